/*
 * Manages API users and the method names stored for each of them, and fetches tokens, mostly
 * through the token endpoints of the server API. ListAllUsersAPI is a static cache that fills on
 * first read from Public/Stable/GetAllUsersAPI and is shared by all instances. Save and delete
 * calls pass their values as strings and return nothing. BulkInsertMethod instead writes a whole
 * list through TransactionManager.BulkInsert into api.Methods rather than through API.Api.
 */
using Model.Table.Root;
using SharedLibrary;
using System;
using System.Collections.Generic;

namespace SelraRio.BusinessLogic
{
    public class TokenManager
    {
        Dictionary<string, object> parameters;
        private static List<UsersAPI> _ListAllUsersAPI;
        public static List<UsersAPI> ListAllUsersAPI
        {
            get
            {
                if (_ListAllUsersAPI != null)
                    return _ListAllUsersAPI;

                // The list is loaded once with IsRefresh set to true; setting the property to null
                // makes the next read load it again.
                _ListAllUsersAPI = new TokenManager().GetAllUsersAPI(true);
                return _ListAllUsersAPI;

            }
            set
            {
                _ListAllUsersAPI = value;
            }
        }
        /// <summary>
        /// The method is private, and within this class only the ListAllUsersAPI getter calls it.
        /// </summary>
        private List<UsersAPI> GetAllUsersAPI(bool IsRefresh)
        {
            try
            {
                System.Data.DataTable Dt = new System.Data.DataTable();
                List<UsersAPI> usersapis = new List<UsersAPI>();
                parameters = new Dictionary<string, object>();
                parameters.Add("IsRefresh", IsRefresh);
                Dt = API.Api.POST("Public/Stable/GetAllUsersAPI", parameters);
                foreach (System.Data.DataRow row in Dt.Rows)
                {
                    usersapis.Add(new UsersAPI()
                    {
                        ID = Convert.ToInt32(row["ID"]),
                        UserName = row["UserName"].ToString(),
                        ExpireDateTime = row["ExpireDateTime"].ToDateTime(),
                        IsActive = row["IsActive"].ToBoolean()
                    });
                }
                return usersapis;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public string GetToken(root Token)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The root object is added as the parameter value as is, not turned into a string
                // as the other methods' arguments are.
                parameters.Add("Token", Token);
                // The token is the first cell of the first result row, as text; an empty result
                // throws.
                return API.Api.POST("token/GetToken", parameters).Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region User
        /// <summary>
        /// All four values arrive as strings and are posted unchanged, with no parsing or checks
        /// here.
        /// </summary>
        public void SaveUser(string ID, string UserName, string ExpireDateTime, string IsActive)
        {
            try
            {

                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("UserName", UserName);
                parameters.Add("ExpireDateTime", ExpireDateTime);
                parameters.Add("IsActive", IsActive);
                API.Api.POST("token/SaveUser", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteUserByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                API.Api.POST("token/DeleteUserByID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Method
        public void SaveMethod(string UsersId, string MethodName)
        {
            try
            {

                parameters = new Dictionary<string, object>();
                parameters.Add("UsersId", UsersId);
                parameters.Add("MethodName", MethodName);
                API.Api.POST("token/SaveMethod", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes by user rather than by method. The key here is UserID, while SaveMethod uses
        /// UsersId.
        /// </summary>
        public void DeleteMethodByUserID(string UserID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("UserID", UserID);
                API.Api.POST("token/DeleteMethodByUserID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<Method> GetMethodByUserID(string UserID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("UserID", UserID);
                System.Data.DataTable Dt = API.Api.POST("token/GetMethodByUserID", parameters);
                List<Method> methodApis = new List<Method>();
                // Each row becomes a Method with UsersID and MethodName, and an empty table gives
                // an empty list.
                foreach (System.Data.DataRow row in Dt.Rows)
                {
                    methodApis.Add(new Method()
                    {
                        UsersID = row["UsersID"].ToInt32(),
                        MethodName = row["MethodName"].ToString()
                    });
                }
                return methodApis;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void BulkInsertMethod<T>(List<T> plist)
        {
            try
            {
                // The columns come from plist.ToDataTable(), so the list's element type decides
                // what is written into api.Methods.
                System.Data.DataTable Dt = plist.ToDataTable();
                TransactionManager.BulkInsert("api.Methods", Dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
        #endregion
}
