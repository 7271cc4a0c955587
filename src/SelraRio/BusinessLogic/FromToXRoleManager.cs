/*
 * Wraps the server's "FromToXRole" routes, which manage records that pair a RoleID with a
 * FromToID. Each request method rebuilds the shared parameters dictionary, fills it with string
 * values and posts it through API.Api, getting a DataTable back. The list-returning methods pass
 * that table through FillFromToXRoleList, which turns each row into a clsFromToXRole.
 * BulkInsertFromToXRole is the one path that skips API.Api and writes through TransactionManager.
 */
using SelraRio.BusinessLogic;
using System;
using System.Collections.Generic;
using System.Data;
using SharedLibrary;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// status دسترسی به فرمها
    /// </summary>
    public class FromToXRoleManager
    {
        #region Field
        /// <summary>
        /// Shared by every request method and replaced with a new dictionary at the start of each
        /// call, so it only ever holds the last request's values.
        /// </summary>
        Dictionary<string, object> parameters;
        #endregion

        /// <summary>
        ///  دریافت  فرمها و دسترسی ها
        /// </summary>
        /// <returns></returns>

        private DataTable GetFromToXRole(bool WithoutFromToField)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The flag is sent as the text produced by bool.ToString, "True" or "False", so
                // all values in the request are strings.
                parameters.Add("WithoutFromToField", (WithoutFromToField).ToString());
                return API.Api.POST("FromToXRole/GetFromToXRole", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// دریافت فرم ها و دسترسی ها توسط فیلتر
        /// </summary>
        /// <param name="Filter"></param>
        /// <returns></returns>
        public DataTable GetFromToXRoleByFilter(string Filter)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The key sent is "FilterName", not the parameter's own name.
                parameters.Add("FilterName", Filter);
                return API.Api.POST("FromToXRole/GetFromToXRoleByFilter", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the result in two steps: the private GetFromToXRole fetches the table and
        /// FillFromToXRoleList maps it. When no argument is given, the flag is sent as "False".
        /// </summary>
        public List<clsFromToXRole> GetFromToXRoleList(bool WithoutFromToField = false)
        {
            try
            {
                return FillFromToXRoleList(GetFromToXRole(WithoutFromToField));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// پرکردن لیست 
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<clsFromToXRole> FillFromToXRoleList(DataTable dt)
        {
            // An empty table yields an empty list. Each row must carry all seven columns. ID,
            // RoleID and FromToID must hold integer text, because DBNull.ToString gives an empty
            // string and int.Parse then throws FormatException. RowState is never set here, so it
            // keeps its default value.
            List<clsFromToXRole> result = new List<clsFromToXRole>();
            foreach (DataRow row in dt.Rows)
            {
                result.Add(new clsFromToXRole()
                {
                    ID = int.Parse(row["ID"].ToString()),
                    RoleID = int.Parse(row["RoleID"].ToString()),
                    RoleCode = row["RoleCode"].ToString(),
                    RoleTitle = row["RoleTitle"].ToString(),
                    FromToID = int.Parse(row["FromToID"].ToString()),
                    FromToCode = row["FromToCode"].ToString(),
                    FromToTitle = row["FromToTitle"].ToString(),
                });
            }
            return result;
        }
        /// <summary>
        /// دریافت  فرم ها و دسترسی  توسط شماره شناسایی
        /// </summary>
        /// <returns></returns>
        public DataTable GetFromToXRoleByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The ID string is forwarded unchanged, with no parsing or validation.
                parameters.Add("ID", ID);
                return API.Api.POST("FromToXRole/GetFromToXRoleByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<clsFromToXRole> GetFromToXRoleByRoleID(int pRoleID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The role id is sent under the key "pRoleID".
                parameters.Add("pRoleID", pRoleID.ToString());
                DataTable dt= API.Api.POST("FromToXRole/GetFromToXRoleByRoleID", parameters, "root");
                // The same row mapper is reused here, so this route's response must have the same
                // columns as GetFromToXRole.
                return FillFromToXRoleList(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// ثبت و یا ویرایش فرم ها و دسترسی
        /// </summary>   
        /// <returns></returns>
        public DataTable SaveFromToXRole(int ID, int RoleID, int FromToID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());     
                parameters.Add("RoleID", RoleID.ToString());
                parameters.Add("FromToID", FromToID.ToString());
                return API.Api.POST("FromToXRole/SaveFromToXRole", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The list is turned into a DataTable by the ToDataTable extension and handed to
        /// TransactionManager.BulkInsert with the table name "FromToXRole" and null as the third
        /// argument.
        /// </summary>
        public void BulkInsertFromToXRole<T>(List<T> plist)
        {
            try
            {
                TransactionManager.BulkInsert("FromToXRole", plist.ToDataTable(), null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// حذف  فرم ها و دسترسی  توسط شماره شناسایی
        /// </summary>   
        /// <returns></returns>
        public DataTable DeleteFromToXRoleByID(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                return API.Api.POST("FromToXRole/DeleteFromToXRoleByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// حذف  فرم ها و دسترسی  توسط شماره شناسایی فرم
        /// </summary>   
        /// <returns></returns>
        public DataTable DeleteFromToXRoleByFromToID(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The form id is sent under the key "ID". Only the route name separates this call
                // from a delete by record ID.
                parameters.Add("ID", ID.ToString());
                return API.Api.POST("FromToXRole/DeleteFromToXRoleByFromToID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable DeleteFromToXRoleByRoleID(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // Same pattern as the form-id delete: the role id goes under the key "ID", and the
                // route decides how it is matched.
                parameters.Add("ID", ID.ToString());
                return API.Api.POST("FromToXRole/DeleteFromToXRoleByRoleID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// دریافت دسترسی ها از روی فرم 
        /// </summary>
        /// <param name="fromToID"></param>
        /// <returns></returns>
        public List<clsFromToXRole> GetListFromToXRoleByFromToID(int fromToID)
        {
            try
            {
                // Works like GetFromToXRoleList, but the table comes from a GET request filtered
                // by form.
                return FillFromToXRoleList(GetFromToXRoleByFromToID(fromToID));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// دریافت دسترسی ها از روی فرم 
        /// </summary>
        /// <param name="fromToID"></param>
        /// <returns></returns>
        private DataTable GetFromToXRoleByFromToID(int fromToID)
        {
            try
            {
                // Unlike the other lookups, this one is a GET. The integer id is placed in the
                // query string by string.Format instead of a parameters dictionary.
                return API.Api.GET(string.Format("FromToXRole/GetFromToXRoleByFromToID?FromToID={0}", fromToID), "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Row model produced by FillFromToXRoleList. It adds the role and form codes and titles to
        /// the three key columns.
        /// </summary>
        public class clsFromToXRole
        {
            public int ID { get; set; }
            public int RoleID { get; set; }
            public string RoleCode { get; set; }
            public string RoleTitle { get; set; }
            public int FromToID { get; set; }
            public string FromToCode { get; set; }
            public string FromToTitle { get; set; }
            public RowState RowState { get; set; }
        }
        /// <summary>
        /// Holds only the three key columns, without the display fields of clsFromToXRole.
        /// </summary>
        public class clsFromToXRoleDbModel
        {
            public int ID { get; set; }
            public int RoleID  { get; set; }
            public int FromToID { get; set; }
        }

    }
}
