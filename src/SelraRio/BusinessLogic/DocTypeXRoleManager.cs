using System;
using System.Collections.Generic;
using System.Data;
using API;
using SharedLibrary;
using Common;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// مدیریت ارتباط نوع سند با نقش
    /// </summary>
    public class DocTypeXRoleManager
    {
        #region Class

        /// <summary>
        /// مدل ارتباط نوع سند با نقش
        /// </summary>
        public class clsDocTypeXRole
        {
            /// <summary>
            /// Mirrors one row of the joined result. RoleCode, RoleTitle and DocTypeTitle come from
            /// the service's result columns, not from the link table itself.
            /// </summary>
            public int ID { get; set; }
            public int RoleID { get; set; }
            public string RoleCode { get; set; }
            public int DocTypeID { get; set; }
            public string RoleTitle { get; set; }
            public string DocTypeTitle { get; set; }
        }

        /// <summary>
        /// مدل دیتابیسی ارتباط نوع سند با نقش
        /// </summary>
        public class clsDocTypeXRoleDbModel
        {
            /// <summary>
            /// Holds only the link table's own columns, without the joined titles and code.
            /// </summary>
            public int ID { get; set; }
            public int RoleID { get; set; }
            public int DocTypeID { get; set; }
        }

        #endregion

        #region Function
              
        /// <summary>
        /// Each method replaces this field with a new dictionary before adding keys, so no keys
        /// carry over from an earlier call on the same instance.
        /// </summary>
        private Dictionary<string, object> parameters;

        /// <summary>
        /// گرفتن همه اطلاعات جدول
        /// </summary>
        /// <returns>اطلاعات جدول</returns>
        public DataTable GetDocTypeXRole()
        {
            try
            {
                // Returns the service result as-is; FillDocTypeXRoleList turns it into typed
                // objects.
                return Api.GET("DocTypeXRole/GetDocTypeXRole", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// گرفتن لیست ارتباط نوع سند با نقش
        /// </summary>
        /// <returns>لیست ارتباط نوع سند با نقش</returns>
        public List<clsDocTypeXRole> GetDocTypeXRoleList()
        {
            try
            {
                return FillDocTypeXRoleList(GetDocTypeXRole());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// گرفتن لیست ارتباط نوع سند با نقش
        /// </summary>
        /// <returns>لیست ارتباط نوع سند با نقش</returns>
        public List<clsDocTypeXRole> GetDocTypeXRoleFilter()
        {
            try
            {
                // Takes no filter argument and makes the same request as GetDocTypeXRoleList, so
                // both return the same rows.
                return FillDocTypeXRoleList(GetDocTypeXRole());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// پر کردن لیست ارتباط نوع سند با نقش
        /// </summary>
        /// <param name="dt">دیتاتیبل ارتباط نوع سند با نقش</param>
        /// <returns>لیست ارتباط نوع سند با نقش</returns>
        public List<clsDocTypeXRole> FillDocTypeXRoleList(DataTable dt)
        {
            // An empty table gives an empty list, never null.
            List<clsDocTypeXRole> models = new List<clsDocTypeXRole>();
            foreach (DataRow dr in dt.Rows)
            {
                // ID, RoleID and DocTypeID must hold integer text. A DBNull or empty cell becomes
                // "" and int.Parse throws a FormatException. The text columns turn DBNull into "".
                clsDocTypeXRole docTypeXRoleModel = new clsDocTypeXRole()
                {
                    ID = int.Parse(dr["ID"].ToString()),
                    RoleID = int.Parse(dr["RoleID"].ToString()),
                    RoleCode = dr["RoleCode"].ToString(),
                    DocTypeID = int.Parse(dr["DocTypeID"].ToString()),
                    RoleTitle = dr["RoleTitle"].ToString(),
                    DocTypeTitle = dr["DocTypeTitle"].ToString()

                };
                models.Add(docTypeXRoleModel);
            }
            return models;
        }

        /// <summary> 
        /// گرفتن یک رکورد از جدول ارتباط نوع سند با نقش
        /// </summary>
        /// <param name="ID">شماره شناسه</param>
        /// <returns>رکورد با شماره شناسه ورودی</returns>
        public DataTable GetDocTypeXRoleByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                // The ID is sent exactly as the caller passes it, with no parsing. The numeric
                // methods instead send int.ToString().
                parameters.Add("ID", ID);

                string path = "DocTypeXRole/GetDocTypeXRoleByID";
                return Api.POST(path, parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary> 
        /// گرفتن رکوردهای جدول ارتباط نوع سند با نقش
        /// </summary>
        /// <param name="pDocTypeID">شماره شناسه نوع سند</param>
        /// <returns>رکورد با شماره شناسه نوع سند ورودی</returns>
        public DataTable GetDocTypeXRoleByDocTypeID(int pDocTypeID)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                // The key is "pDocTypeID", not "DocTypeID". The service reads parameters by these
                // exact names.
                parameters.Add("pDocTypeID", pDocTypeID.ToString());

                string path = "DocTypeXRole/GetDocTypeXRoleByDocTypeID";
                return Api.POST(path, parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ذخیره کردن ارتباط نوع سند با نقش
        /// </summary>
        /// <param name="ID">شماره شناسه</param>
        /// <param name="RoleID">شماره شناسه نقش</param>
        /// <param name="DocTypeID">شماره شناسه نوع سند</param>
        /// <returns>نتیجه ذخیره سازی</returns>
        public DataTable SaveDocTypeXRole(int ID, int RoleID, int DocTypeID)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                // The ID is sent together with RoleID and DocTypeID. The service endpoint decides
                // whether this inserts or updates.
                parameters.Add("ID", ID.ToString());
                parameters.Add("RoleID", RoleID.ToString());
                parameters.Add("DocTypeID", DocTypeID.ToString());

                string path = "DocTypeXRole/SaveDocTypeXRole";
                return Api.POST(path, parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// حذف رکورد در جدول ارتباط نوع سند با نقش
        /// </summary>
        /// <param name="ID">شماره شناسه </param>

        public DataTable DeleteDocTypeXRoleByID(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                string path = "DocTypeXRole/DeleteDocTypeXRoleByID";
                return Api.POST(path, parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// حذف رکوردهای جدول ارتباط نوع سند با نقش
        /// </summary>
        /// <param name="pDocTypeID">شماره شناسه نوع سند</param>

        public DataTable DeleteDocTypeXRoleByDocTypeID(int pDocTypeID)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                // Removes every link for the given document type. DeleteDocTypeXRoleByID removes a
                // single row.
                parameters.Add("pDocTypeID", pDocTypeID.ToString());

                string path = "DocTypeXRole/DeleteDocTypeXRoleByDocTypeID";
                return Api.POST(path, parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// درج گروهی ارتباط نوع سند با نقش
        /// </summary>
        public void BulkInsertDocTypeXRole<T>(List<T> plist)
        {
            try
            {
                // ToDataTable builds the table from T's members, so T's shape must match the
                // DocTypeXRole table's columns. The call goes through TransactionManager, not the
                // web service.
                TransactionManager.BulkInsert("DocTypeXRole", plist.ToDataTable(), null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
