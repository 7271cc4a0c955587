using Common;
using System;
using System.Collections.Generic;
using System.Data;
using SharedLibrary.Role;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// مدیریت نقش ها
    /// </summary>
    public class RoleManager
    {
        /// <summary>
        /// کلاس نقش
        /// </summary>
        public class clsRole
        {
            /// <summary>
            /// شماره شناسایی
            /// </summary>
            public int ID { get; set; }
            /// <summary>
            /// کد نقش
            /// </summary>
            public string Code { get; set; }
            /// <summary>
            /// نام نقش
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// نام نقش به انگلیسی
            /// </summary>
            public string NameEng { get; set; }
            /// <summary>
            /// وضعیت فعال بودن
            /// </summary>
            public bool Active { get; set; }
            /// <summary>
            /// Not filled by FillRoleList; it is set by callers, such as a selection list.
            /// </summary>
            public bool IsSelect { get; set; }
        }
        #region Field
        /// <summary>
        /// پارامترها
        /// </summary>
        Dictionary<string, object> parameters;
        #endregion
        /// <summary>
        /// دریافت نقشها
        /// </summary>
        /// <returns></returns>
        public DataTable GetRole()
        {
            try
            {
                return API.Api.GET("Role/GetRole", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// دریافت لیست نقشها 
        /// </summary>
        /// <returns></returns>
        public List<clsRole> GetRoleList()
        {
            try
            {
                return FillRoleList(GetRole());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// پرکردن لیست نقشها
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private List<clsRole> FillRoleList(DataTable dt)
        {
            List<clsRole> result = new List<clsRole>();
            foreach (DataRow row in dt.Rows)
            {
                result.Add(new clsRole()
                {
                    ID = int.Parse(row["ID"].ToString()),
                    Code = row["Code"].ToString(),
                    Name = row["Name"] == DBNull.Value ? "" : row["Name"].ToString(),
                    NameEng = row["NameEng"] == DBNull.Value ? "" : row["NameEng"].ToString(),
                    Active = row["Active"] != DBNull.Value && Convert.ToBoolean(row["Active"].ToString())
                });
            }
            return result;
        }
        /// <summary>
        /// دریافت نقش ها توسط شماره شناسایی
        /// </summary>
        /// <param name="ID">شماره شناسایی</param>
        /// <returns></returns>
        public DataTable GetRoleByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                return API.Api.POST("Role/GetRoleByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// دریافت نقش ها توسط کد نقش
        /// </summary>
        /// <param name="pCode">کد نقش</param>
        /// <returns></returns>
        public ViewModel GetRoleByCode(string pCode)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("pCode", pCode);
                // A typed request without the "root" argument, unlike the table requests in this
                // class.
                RdApiResultModel<SharedLibrary.Role.ViewModel> res = API.Api.POST<SharedLibrary.Role.ViewModel>("Role/GetRoleByCode", parameters);
                // A failed result gives null rather than an exception, so callers must check for
                // null.
                if (res.IsSuccess == true)
                {
                    return res.Data;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// ثبت و یا ویرایش نقش
        /// </summary>
        /// <param name="saveModel">اطلاعات نقش</param>
        public void SaveRole(SharedLibrary.Role.SaveModel saveModel)
        {
            try
            {
                // The returned result is discarded, so a save the server rejects without throwing
                // goes unnoticed here.
                API.Api.POST<string>("Role/SaveRole", saveModel);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// حذف نقش توسط شماره شناسایی
        /// </summary>
        /// <param name="ID">شماره شناسایی</param>
        /// <returns></returns>
        public void DeleteRoleByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                // The response table is ignored; only an exception signals failure.
                API.Api.POST("Role/DeleteRoleByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
