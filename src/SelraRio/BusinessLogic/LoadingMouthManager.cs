using System;
using System.Collections.Generic;
using System.Data;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// Loading bays are passed as string IDs and codes and come back as tables.
    /// </summary>
    public class LoadingMouthManager
    {
        #region Field
        Dictionary<string, object> parameters;
        #endregion
        /// <summary>
        /// دریافت دهانه ها
        /// </summary>
        /// <returns></returns>
        public DataTable GetLoadingMouth()
        {
            try
            {
                return API.Api.GET("LoadingMouth/GetLoadingMouth", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// ثبت و یا ویرایش دهانه
        /// </summary>
        /// <param name="ID">شماره شناسایی</param>
        /// <param name="Name">عنوان</param>
        /// <param name="NameEng">عنوان لاتین</param>
        /// <param name="PermissionID">شماره شناسایی دستگاه</param>
        /// <param name="Code">کد</param>
        /// <returns></returns>
        public void InsertUpdateLoadingMouth(string ID, string Name, string NameEng, string PermissionID, string Code)
        {
            // One endpoint both inserts and updates; the server decides by ID. PermissionID is the
            // device the bay is assigned to.
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("Name", Name);
                parameters.Add("NameEng", NameEng);
                parameters.Add("PermissionID", PermissionID);
                parameters.Add("Code", Code);
                API.Api.POST("LoadingMouth/InsertUpdateLoadingMouth", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// دریافت دهانه ها توسط شماره شناسایی
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public DataTable GetLoadingMouthByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                return API.Api.POST("LoadingMouth/GetLoadingMouthByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// حذف دهانه توسط شماره شناسایی
        /// </summary>
        /// <param name="ID">شماره شناسایی</param>
        /// <returns></returns>
        public void DeleteLoadingMouthByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                API.Api.POST("LoadingMouth/DeleteLoadingMouthByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// دریافت دهانه ها توسط کد
        /// </summary>
        /// <param name="Code">کد</param>
        /// <returns></returns>
        public DataTable GetLoadingMouthByCode(string Code)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Code", Code);
                return API.Api.POST("LoadingMouth/GetLoadingMouthByCode", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// دریافت دهانه ها توسط کد و شماره شناسایی
        /// </summary>
        /// <param name="Code">کد</param>
        /// <param name="ID">شماره شناسایی</param>
        /// <returns></returns>
        public DataTable GetLoadingMouthByCodeAndID(string Code, string ID)
        {
            // Sends both values so the server can look for the code on rows other than this ID,
            // for example when checking for duplicates while editing.
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Code", Code);
                parameters.Add("ID", ID);
                return API.Api.POST("LoadingMouth/GetLoadingMouthByCodeAndID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// دریافت دهانه ها که به دستگاه اختصاص داده نشده اند
        /// </summary>
        /// <returns></returns>
        public DataTable GetLoadingMouthNotAssignment()
        {
            try
            {
                // Returns only the bays that have no device assigned.
                return API.Api.GET("LoadingMouth/GetLoadingMouthNotAssignment", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// دریافت دهانه های اختصاص داده شده به دستگاه توسط شماره شناسایی دستگاه
        /// </summary>
        /// <param name="PermissionID">شماره شناسایی دستگاه</param>
        /// <returns></returns>
        public DataTable GetLoadingMouthAssignedByPermissionID(string PermissionID)
        {
            try
            {
                // Returns the bays assigned to the given device.
                parameters = new Dictionary<string, object>();
                parameters.Add("PermissionID", PermissionID);
                return API.Api.POST("LoadingMouth/GetLoadingMouthAssignedByPermissionID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
