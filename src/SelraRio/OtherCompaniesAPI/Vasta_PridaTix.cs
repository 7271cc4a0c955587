/*
 * Sends warehouse in/out documents to an outside inventory service and returns a message with a
 * numeric id. A private constructor fills the static ListMethod registry once with two methods.
 * The public constructors then copy the company's URL and credentials into static fields and
 * overlay per-method settings onto the registered entries. SaveInventoryDocument and Confirmation
 * each load rows for a warehouse document through WarehouseInOutManager, shape them into a request
 * object, post it through Vasta_PridaTixAPI.CallApi and turn the returned id into the result.
 * Because the URL and credentials are static, every instance uses whatever the most recent
 * constructor with a non-null company stored.
 */
using API.Enum;
using API.OtherCompaniesAPI;
using static API.OtherCompaniesAPI.Vasta_PridaTixAPI;
using SelraRio.BusinessLogic;
using Model.Table.ApiCompanyModel;
using Model.Table.ApiCompanyModel.Private;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SharedLibrary.Enum;

namespace SelraRio.OtherCompaniesAPI
{
    public class Vasta_PridaTix
    {
        #region Propreties
        /// <summary>
        /// Shared by all instances. The constructors change its entries in place, so settings
        /// applied by one construction remain visible to later ones.
        /// </summary>
        public static List<ApiCompanyMethod> ListMethod = new List<ApiCompanyMethod>();
        /// <summary>
        /// Written by the public constructors and read only through Url; static like Username and
        /// Password, so shared across instances.
        /// </summary>
        static string _url = "";
        static string Url
        {
            get
            {
                // Returns an empty base URL whenever CommonManager.ConfirmToRunAPI() is true.
                // Otherwise it ensures one trailing slash: "base" becomes "base/", while "base/"
                // is left unchanged.
                if (CommonManager.ConfirmToRunAPI() == true) return "";
                else
                    return !_url.EndsWith("/") ? _url + "/" : _url;
            }
        }
        static string Username = "";
        static string Password = "";
        #endregion

        #region Cnstractor

        ApiCompanyManager objApiCompanyManager = new ApiCompanyManager();
        StuffWarehouseInOutManager objStuffWarehouseInOutManager = new StuffWarehouseInOutManager();
        /// <summary>
        /// Supplies the DataTable rows that both API calls are built from.
        /// </summary>
        WarehouseInOutManager objWarehouseInOutManager = new WarehouseInOutManager();
        private Vasta_PridaTix()
        {
            // Registers the two supported methods only while the list is empty, so repeated
            // construction adds no duplicates. Both start with empty optional-parameter
            // dictionaries.
            if (ListMethod.Count == 0)
            {
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Vasta_PridaTix) { MethodID = (int)Vasta_PridaTixMethod.SaveInventoryDocument, MethodName = Vasta_PridaTixMethod.SaveInventoryDocument.ToString(), OptionalParameter = new Dictionary<string, ApiMethodDescrib>() { } });
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Vasta_PridaTix) { MethodID = (int)Vasta_PridaTixMethod.Confirmation, MethodName = Vasta_PridaTixMethod.Confirmation.ToString(), OptionalParameter = new Dictionary<string, ApiMethodDescrib>() { } });

            }
        }

        public Vasta_PridaTix(ApiCompany apiCompany, ApiCompanyMethod apiCompanyMethod) : this()
        {

            if (apiCompany != null)
            {
                _url = apiCompany.Url;
                // Credentials are read by key from ApiKey, so the company's ApiKey needs both a
                // "Username" and a "Password" entry.
                Username = apiCompany.ApiKey["Username"];
                Password = apiCompany.ApiKey["Password"];
            }
            if (apiCompanyMethod != null)
            {
                // Only a method already registered under the same MethodID is updated; an unknown
                // ID is ignored.
                var currMethod = ListMethod.FirstOrDefault(fd => fd.MethodID == apiCompanyMethod.MethodID);
                if (currMethod != null)
                {
                    if (apiCompanyMethod.OptionalParameter != null)
                    {
                        // A non-null incoming dictionary replaces the registered one wholesale,
                        // unlike the key-by-key merge in the list constructor.
                        currMethod.OptionalParameter = apiCompanyMethod.OptionalParameter;
                    }
                    currMethod.UseFor = apiCompanyMethod.UseFor;
                    currMethod.UseForConfig = apiCompanyMethod.UseForConfig;
                }
            }
        }
        public Vasta_PridaTix(ApiCompany apiCompany, List<ApiCompanyMethod> lstApiCompanyMethod) : this()
        {
            if (apiCompany != null)
            {
                _url = apiCompany.Url;
                Username = apiCompany.ApiKey["Username"];
                Password = apiCompany.ApiKey["Password"];
            }
            if (lstApiCompanyMethod != null)
            {
                foreach (var method in lstApiCompanyMethod)
                {
                    var currMethod = ListMethod.FirstOrDefault(fd => fd.MethodID == method.MethodID);
                    if (currMethod != null)
                    {
                        // Merging runs only when the registered method already holds optional
                        // parameters. With the empty dictionaries set at registration it is
                        // skipped, and only UseFor and UseForConfig are copied.
                        if (currMethod.OptionalParameter != null && currMethod.OptionalParameter.Count > 0)
                        {

                            // The left join keeps every registered key and drops keys found only
                            // in the incoming dictionary. An unmatched key gets a default pair
                            // whose Key is null, so it falls back to registered values: IsActive
                            // becomes the registered IsRequired and DefaultValue the registered
                            // default. A matched key takes IsActive and DefaultValue from the
                            // incoming entry, while IsRequired always stays as registered.
                            // Example: registered {A required, B optional} plus incoming {A
                            // inactive, C} yields A inactive and B inactive, and C is dropped.
                            var Dic = (from fix in currMethod.OptionalParameter
                                       join db in method.OptionalParameter on fix.Key equals db.Key into DictionaryApiMethodDescrib
                                       from db in DictionaryApiMethodDescrib.DefaultIfEmpty()
                                       select new
                                       {
                                           fix,
                                           db,
                                       }).ToList().Select(s => new
                                       {
                                           key = s.fix.Key,
                                           val = new PrivateMethodDescrib()
                                           {
                                               IsActive = !s.db.Key.IsNull() ? s.db.Value.IsActive : s.fix.Value.IsRequired,
                                               IsRequired = s.fix.Value.IsRequired,
                                               DefaultValue = !s.db.Key.IsNull() ? s.db.Value.DefaultValue : s.fix.Value.DefaultValue
                                           }
                                       });


                            Dictionary<string, ApiMethodDescrib> newDictionary =
                                     Dic.ToDictionary(dic => dic.key, dic => (ApiMethodDescrib)dic.val);

                            currMethod.OptionalParameter = newDictionary;
                        }
                        currMethod.UseFor = method.UseFor;
                        currMethod.UseForConfig = method.UseForConfig;
                    }
                }
            }

        }
        #endregion

        #region Vasta_PridaTix Aapi
        /// <returns>FiscalId درصورت Success==true </returns>
        public Tuple<string, int> SaveInventoryDocument(int WarehouseInOutID, int DocAction, bool IsStuff, Dictionary<string, ApiMethodDescrib> OptionalParameter, Dictionary<string, string> Config)
        {
            // Builds the request from the document rows: header fields come from the first row,
            // and each row adds one item. Returns the service message with the parsed id, or -1
            // when there are no rows or the id is unusable.
            try
            {
                (string Result, int DralaviaDocID) Result = ("-1", -1);
                string baseUrl = Url;
                var vasta_PridaTixAPI_Config = new Vasta_PridaTixAPI_Config
                {
                    BaseUrl = baseUrl,
                    UserName = Username,
                    Password = Password
                };

                var dt = objWarehouseInOutManager.GetWarehouseInOutForVasta_PridaTixDoc(WarehouseInOutID, DocAction, IsStuff);
                if (dt.Rows.Count == 0)
                    return new Tuple<string, int>("سطری جهت ثیت یافت نشد", -1);

                // factorPk becomes an empty string when the column is null or DBNull; the other
                // header columns are converted with ToString as they stand.
                var InventoryDocument_ = new InventoryDocument()
                {
                    storeCode = dt.Rows[0]["storeCode"].ToString(),
                    description = dt.Rows[0]["description"].ToString(),
                    date = dt.Rows[0]["date"].ToString(),
                    storeTransactionCode = dt.Rows[0]["storeTransactionCode"].ToString(),
                    accountPartyCode = dt.Rows[0]["accountPartyCode"].ToString(),
                    factorPk = dt.Rows[0]["factorPk"].IsNullOrDBNull() ? "" : dt.Rows[0]["factorPk"].ToString(),
                    items = new List<InventoryDocumentItem>()
                };

                // Every row, including the first, contributes one item, so a document with three
                // rows sends three items.
                foreach (DataRow row in dt.Rows)
                {
                    InventoryDocument_.items.Add(new InventoryDocumentItem()
                    {
                        productCode = row["GoodCode"].ToString(),
                        qty = row["Qty"].ToString()
                    });
                }

                var resultParse = Vasta_PridaTixAPI.CallApi(vasta_PridaTixAPI_Config, "SaveInventoryDocument", InventoryDocument_, Method.POST);

                // Item2 of the response must parse to a non-negative int. "125" yields id 125 with
                // the service message, while "abc" or "-3" yields -1 with the message prefixed by
                // a failure note and a newline.
                if (!int.TryParse(resultParse.Item2, out int FiscalId) || FiscalId < 0)
                {
                    Result = ("سند در سیستم Vasta ثبت نشد" + "\n" + resultParse.Item1, -1);
                }
                else
                {
                    Result = (resultParse.Item1, FiscalId);
                }

                return new Tuple<string, int>(Result.Result, Result.DralaviaDocID);
            }
            catch (Exception e)
            {
                // Rethrows as a plain Exception carrying the caught message and that exception's
                // InnerException, so callers see only the base type.
                throw new Exception(e.Message, e.InnerException);
            }

        }
        #endregion

        /// <summary>
        /// Sends only header fields (store code, date and serial number from the first row) to the
        /// Confirmation endpoint. It interprets the returned id with the same rules as
        /// SaveInventoryDocument.
        /// </summary>
        public Tuple<string, int> Confirmation(int WarehouseInOutID, int DocAction, bool IsStuff, Dictionary<string, ApiMethodDescrib> OptionalParameter, Dictionary<string, string> Config)
        {
            try
            {
                (string Result, int DralaviaDocID) Result = ("-1", -1);
                string baseUrl = Url;
                var vasta_PridaTixAPI_Config = new Vasta_PridaTixAPI_Config
                {
                    BaseUrl = baseUrl,
                    UserName = Username,
                    Password = Password
                };
                var dt = objWarehouseInOutManager.GetWarehouseInOutForVasta_PridaTixDoc(WarehouseInOutID, DocAction, IsStuff);
                if (dt.Rows.Count == 0)
                    return new Tuple<string, int>("سطری جهت ثیت یافت نشد", -1);

                var InventoryDocumentConfirmation_ = new InventoryDocumentConfirmation()
                {
                    storeCode = dt.Rows[0]["storeCode"].ToString(),
                    date = dt.Rows[0]["date"].ToString(),
                    serialNo = dt.Rows[0]["serialNo"].ToString(),
                };

                var resultParse = Vasta_PridaTixAPI.CallApi(vasta_PridaTixAPI_Config, "Confirmation", InventoryDocumentConfirmation_, Method.POST);

                // Same parse rule and the same failure text as in SaveInventoryDocument.
                if (!int.TryParse(resultParse.Item2, out int FiscalId) || FiscalId < 0)
                {
                    Result = ("سند در سیستم Vasta ثبت نشد" + "\n" + resultParse.Item1, -1);
                }
                else
                {
                    Result = (resultParse.Item1, FiscalId);
                }

                return new Tuple<string, int>(Result.Result, Result.DralaviaDocID);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message, e.InnerException);
            }

        }
        #region Class

        #region IntentoryDocument
        /// <summary>
        /// One line of an InventoryDocument; the quantity travels as text taken from the Qty
        /// column.
        /// </summary>
        public class InventoryDocumentItem
        {
            public string productCode { get; set; }
            public string qty { get; set; }

        }
        /// <summary>
        /// Request body handed to CallApi for the SaveInventoryDocument endpoint, with its
        /// lower-case property names as they stand.
        /// </summary>
        public class InventoryDocument
        {
            public string storeCode { get; set; }
            public string description { get; set; }

            public string date { get; set; }
            public string storeTransactionCode { get; set; }
            public string accountPartyCode { get; set; }
            public string factorPk { get; set; }
            public List<InventoryDocumentItem> items { get; set; }

        }
        /// <summary>
        /// Request body for the Confirmation endpoint, filled entirely from the first document row.
        /// </summary>
        public class InventoryDocumentConfirmation
        {
            public string storeCode { get; set; }
            public string serialNo { get; set; }

            public string date { get; set; }

        }
        #endregion
        #endregion
    }
}
