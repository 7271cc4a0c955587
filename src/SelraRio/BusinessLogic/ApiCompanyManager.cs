/*
 * Wraps server calls for API companies and their methods. Each public method packs its arguments
 * into a name/value dictionary or a save model, then posts it to a relative endpoint, mostly with
 * "root" as the last argument. The read methods turn the returned DataTable rows into model
 * objects. Two static lists cache all companies and all company methods; each loads on its first
 * read and is reused until something assigns it, so assigning null forces a reload on the next
 * read. Sent-document tracking comes in two parallel sets, one keyed by stuff warehouse in/out IDs
 * and one by warehouse in/out IDs, while bulk insert of company methods goes through
 * TransactionManager instead of an endpoint.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SharedLibrary;
using Model.Table.ApiCompanyModel;
using System.Data.SqlClient;
using API;
using Utility;
using Model.Table;

namespace SelraRio.BusinessLogic
{
    public class ApiCompanyManager
    {
        /// <summary>
        /// Shared by every instance method; each one replaces it with a fresh dictionary before
        /// filling it, so no values carry over from an earlier call on the same instance.
        /// </summary>
        Dictionary<string, object> parameters;

        /// <summary>
        /// Loads every API company method from the server and maps each returned row to an
        /// ApiCompanyMethod; an empty table gives an empty list. Used only by the
        /// ListAllApiCompanyMethod cache.
        /// </summary>
        private List<ApiCompanyMethod> GetApiCompanyMethod(bool IsRefresh)
        {
            try
            {
                DataTable dt = new DataTable();
           
                List<ApiCompanyMethod> list = new List<ApiCompanyMethod>();
                parameters = new Dictionary<string, object>();
                parameters.Add("IsRefresh", IsRefresh);
                // IsRefresh goes out as a bool, while most other methods here send their ints as
                // strings.
                dt = API.Api.POST("Public/Stable/GetApiCompanyMethod", parameters, "root");
                foreach (DataRow row in dt.Rows)
                {
                    // Three columns hold JSON text that is parsed into dictionaries:
                    // OptionalParameter keyed by string, UseFor mapping int to bool, and
                    // UseForConfig mapping int to a string-to-string dictionary.
                    list.Add(new ApiCompanyMethod(null)
                    {
                        ID = row["ID"].ToInt32(),
                        ApiCompanyID = row["ApiCompanyID"].ToInt32(),
                        MethodID = row["MethodID"].ToInt32(),
                        OptionalParameter = row["OptionalParameter"].ToString().ToDictionaryFromJson<string, ApiMethodDescrib>(),
                        UseFor = row["UseFor"].ToString().ToDictionaryFromJson<int, bool>() ,
                        UseForConfig = row["UseForConfig"].ToString().ToDictionaryFromJson<int, Dictionary<string, string>>(),
                    });
                }
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lazily loaded, process-wide cache: the first read fetches the list and later reads
        /// return the same list object without calling the server again.
        /// </summary>
        public static List<ApiCompanyMethod> ListAllApiCompanyMethod
        {
            get
            {
                if (_ListAllApiCompanyMethod != null)
                    return _ListAllApiCompanyMethod;
                // The cache fill always asks for a refresh, whatever the caller wanted.
                _ListAllApiCompanyMethod = new ApiCompanyManager().GetApiCompanyMethod(true);
                return _ListAllApiCompanyMethod;
            }
            set
            {
                // Assigning replaces the cached list; assigning null makes the next read fetch
                // again.
                _ListAllApiCompanyMethod = value;
            }
        }

        static List<ApiCompanyMethod> _ListAllApiCompanyMethod;


        /// <summary>
        /// Loads every API company from the server; one list entry per returned row, in server
        /// order.
        /// </summary>
        private List<Model.Table.ApiCompanyModel.ApiCompany> GetApiCompany(bool IsRefresh)
        {
            try
            {
                DataTable dt = new DataTable();

                List<Model.Table.ApiCompanyModel.ApiCompany> list = new List<Model.Table.ApiCompanyModel.ApiCompany>();
                parameters = new Dictionary<string, object>();
                parameters.Add("IsRefresh", IsRefresh);
                dt = API.Api.POST("Public/Stable/GetApiCompany", parameters, "root");
                foreach (DataRow row in dt.Rows)
                {
                    // ApiKey is stored as JSON and parsed to a string dictionary; Url is taken as
                    // plain text.
                    list.Add(new Model.Table.ApiCompanyModel.ApiCompany()
                    {
                        CompanyID = row["CompanyID"].ToInt32(),
                        ApiKey = row["ApiKey"].ToString().ToDictionaryFromJson<string, string>(),
                        Url = row["Url"].ToString(),
                    });
                }
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static List<Model.Table.ApiCompanyModel.ApiCompany> ListAllApiCompany
        {
            get
            {
                if (_ListAllApiCompany != null)
                    return _ListAllApiCompany;
                _ListAllApiCompany = new ApiCompanyManager().GetApiCompany(true);
                return _ListAllApiCompany;
            }
            set
            {
                _ListAllApiCompany = value;
            }
        }

        static List<Model.Table.ApiCompanyModel.ApiCompany> _ListAllApiCompany;

        /// <summary>
        /// Sends one company's URL and keys to the server, with ApiKey serialized back to the JSON
        /// form that GetApiCompany parses. The static ListAllApiCompany cache is not touched, so it
        /// keeps its old contents until it is reassigned.
        /// </summary>
        public void SaveApiCompany(int CompanyID, string Url, Dictionary<string, string> ApiKey)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("CompanyID", CompanyID.ToString());
                parameters.Add("Url", Url);
                parameters.Add("ApiKey", ApiKey.ToJsonFromDictionary());
                API.Api.POST("apicompany/SaveApiCompany", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Asks the server to delete one API company by its ID; the cached company list is left as
        /// it is.
        /// </summary>
        public void DeleteApiCompanyByID(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                API.Api.POST("apicompany/DeleteApiCompanyByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Removes the method link identified by the pair of company ID and method ID, both sent as
        /// strings.
        /// </summary>
        public void DeleteApiCompanyMethodByApiCompanyIDAndMethodID(int ApiCompanyID, int MethodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ApiCompanyID", ApiCompanyID.ToString());
                parameters.Add("MethodID", MethodID.ToString());
                API.Api.POST("apicompany/DeleteApiCompanyMethodByApiCompanyIDAndMethodID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Bypasses the API endpoints: the list is turned into a DataTable and bulk-inserted
        /// straight into the api.ApiCompanyMethod table through TransactionManager.
        /// </summary>
        public void BulkInsertApiCompanyMethod<T>(List<T> plist)
        {
            try
            {
                TransactionManager.BulkInsert("api.ApiCompanyMethod", plist.ToDataTable());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Forwards the raw JSON text unchanged, together with the product ID; parsing happens on
        /// the server.
        /// </summary>
        public void ImportFromToDataFromAPI(string ProductID, string json)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID);
                parameters.Add("json", json);
                API.Api.POST("apicompany/ImportFromToDataFromAPI", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Forwards the raw JSON text unchanged to the good-code import endpoint.
        /// </summary>
        public void ImportGoodCodeDataFromAPI(string json)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("json", json);
                API.Api.POST("apicompany/ImportGoodCodeDataFromAPI", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Same as ImportGoodCodeDataFromAPI but posts to the stuff good-code import endpoint.
        /// </summary>
        public void ImportStuffGoodCodeDataFromAPI(string json)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("json", json);
                API.Api.POST("apicompany/ImportStuffGoodCodeDataFromAPI", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Records whether a stuff warehouse document was sent to a company. It uses the typed POST
        /// with a save model instead of a dictionary and stamps the current user's ID from General.
        /// </summary>
        public void InsertUpdateSentStuffDocToApiCompany(int StuffWarehouseInOutID, int CompanyID, bool IsSuccessfullySentToApiCompany, bool ForceToNewRecord)
        {
            try
            {
                SharedLibrary.SentStuffDocToApiCompany.SaveModel sendStuffDocToApiCompany = new SharedLibrary.SentStuffDocToApiCompany.SaveModel()
                {
                    StuffWarehouseInOutID= StuffWarehouseInOutID,
                    CompanyID= CompanyID,
                    IsSuccessfullySentToApiCompany = IsSuccessfullySentToApiCompany,
                    ForceToNewRecord = ForceToNewRecord,
                    UserID = General.CurrentUserID
                };
                API.Api.POST<string>("SendStuffDocToApiCompany/SaveSendStuffDocToApiCompany", sendStuffDocToApiCompany);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the raw server table for one stuff document and company pair.
        /// </summary>
        public DataTable GetSentStuffDocToApiCompanyByID(int StuffWarehouseInOutID, int CompanyID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffWarehouseInOutID", StuffWarehouseInOutID.ToString());
                parameters.Add("CompanyID", CompanyID.ToString());
                return API.Api.POST("apicompany/GetSentStuffDocToApiCompanyByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the raw server table for one stuff document across all companies.
        /// </summary>
        public DataTable GetSentStuffDocToApiCompanyByDocID(int StuffWarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffWarehouseInOutID", StuffWarehouseInOutID.ToString());
                return API.Api.POST("apicompany/GetSentStuffDocToApiCompanyByDocID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Mirror of InsertUpdateSentStuffDocToApiCompany for ordinary warehouse documents, keyed
        /// by WarehouseInOutID.
        /// </summary>
        public void InsertUpdateSentDocToApiCompany(int WarehouseInOutID, int CompanyID, bool IsSuccessfullySentToApiCompany, bool ForceToNewRecord)
        {
            try
            {
                SharedLibrary.SentDocToApiCompany.SaveModel sendDocToApiCompany = new SharedLibrary.SentDocToApiCompany.SaveModel()
                {
                    WarehouseInOutID = WarehouseInOutID,
                    CompanyID = CompanyID,
                    IsSuccessfullySentToApiCompany = IsSuccessfullySentToApiCompany,
                    ForceToNewRecord = ForceToNewRecord,
                    UserID = General.CurrentUserID
                };
                API.Api.POST<string>("SendDocToApiCompany/SaveSendDocToApiCompany", sendDocToApiCompany);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the raw server table for one warehouse document and company pair.
        /// </summary>
        public DataTable GetSentDocToApiCompanyByID(int WarehouseInOutID, int CompanyID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("WarehouseInOutID", WarehouseInOutID.ToString());
                parameters.Add("CompanyID", CompanyID.ToString());
                return API.Api.POST("apicompany/GetSentDocToApiCompanyByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the raw server table for one warehouse document across all companies.
        /// </summary>
        public DataTable GetSentDocToApiCompanyByDocID(int WarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("WarehouseInOutID", WarehouseInOutID.ToString());
                return API.Api.POST("apicompany/GetSentDocToApiCompanyByDocID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// isStuff picks the endpoint. For example, with isStuff true only json and UserID go to
        /// ImportStuffPermissionByJson, and PermissionTypeID is ignored; with false,
        /// PermissionTypeID is added and the call goes to ImportPermissionByJson.
        /// </summary>
        public void ImportPermissionByJson(bool isStuff,string json, string userID, string PermissionTypeID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("json", json);
                parameters.Add("UserID", userID);
                if (isStuff)
                {
                    API.Api.POST("apicompany/ImportStuffPermissionByJson", parameters, "root");
                }
                else
                {
                    parameters.Add("PermissionTypeID", PermissionTypeID);
                    API.Api.POST("apicompany/ImportPermissionByJson", parameters, "root");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
