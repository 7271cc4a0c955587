/*
 * Builds a warehouse document from local database rows and posts it to the Negasht service,
 * returning either the new document ID or an error text. The URL, credentials and catalogue of
 * supported methods are static, so each constructor call overwrites the connection settings for
 * all instances and merges per-method settings into the one shared ListMethod.
 * AddWarehouseTransaction reads the document rows, resolves the reference draft and optional
 * final-good data through Config switches, and maps each row to an item before sending one POST.
 * Helpers raise an internal "Error" message for expected not-found cases, which their catch blocks
 * turn into a user-facing message.
 */
using Model.Table.ApiCompanyModel;
using Model.Table.ApiCompanyModel.Private;
using SharedLibrary.Enum;
using System;
using static API.OtherCompaniesAPI.NegashtAPI;
using System.Collections.Generic;
using SelraRio.BusinessLogic;
using SharedLibrary;
using API;
using Utility;
using System.Data;
using Model.Table.StuffAndStuffBatch;
using System.Linq;

namespace SelraRio.OtherCompaniesAPI
{
    public class Negasht
    {
        #region ~\Properties
        /// <summary>
        /// Shared by all instances. The private constructor fills it once, and the public
        /// constructors then change its entries, so settings applied for one ApiCompany stay
        /// visible to later instances.
        /// </summary>
        public static List<ApiCompanyMethod> ListMethod = new List<ApiCompanyMethod>();

        static string _url = "";
        /// <summary>
        /// When CommonManager.ConfirmToRunAPI() returns true the base URL is empty. Otherwise a
        /// trailing slash is added only if missing, e.g. "srv/api" becomes "srv/api/", so appending
        /// "{NameInLink}/AddWarehouseTransaction" gives a proper path.
        /// </summary>
        static string Url => CommonManager.ConfirmToRunAPI() ? "" : _url.EndsWith("/") ? _url : _url + "/";
        /// <summary>
        /// Username, Password and NameInLink are static like _url: each public constructor writes
        /// them from ApiCompany.ApiKey, and AddWarehouseTransaction reads them.
        /// </summary>
        static string Username = "";
        static string Password = "";
        static string NameInLink = "";

        ApiCompanyManager objApiCompanyManager = new ApiCompanyManager();
        StuffWarehouseInOutManager objStuffWarehouseInOutManager = new StuffWarehouseInOutManager();
        WarehouseInOutManager objWarehouseInOutManager = new WarehouseInOutManager();
        #endregion

        #region ~\Constructor
        private Negasht()
        {
            // The Count check stops the two entries from being added again on every construction.
            if (ListMethod.Count == 0)
            {
                // Registered with an empty parameter dictionary, while AddDocToSanad gets none, so
                // the key-by-key merge in the list constructor has nothing to merge for either
                // entry as registered here.
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Negasht)
                {
                    MethodID = (int)NegashtMethod.AddWarehouseTransaction,
                    MethodName = NegashtMethod.AddWarehouseTransaction.ToString(),
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>()
                    {

                    },
                });
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Negasht)
                {
                    MethodID = (int)NegashtMethod.AddDocToSanad,
                    MethodName = NegashtMethod.AddDocToSanad.ToString(),
                });
            }
        }
        /// <summary>
        /// This constructor is use to preparing methods of Api company by ApiCompany from database
        /// </summary>
        /// <param name="apiCompany"></param>
        public Negasht(ApiCompany apiCompany, ApiCompanyMethod apiCompanyMethod) : this()
        {
            // A null ApiCompany leaves the URL and credentials from an earlier construction in
            // place. ApiKey is read by the keys Username, Password and NameInLink.
            if (apiCompany != null)
            {
                _url = apiCompany.Url;
                Username = apiCompany.ApiKey["Username"];
                Password = apiCompany.ApiKey["Password"];
                NameInLink = apiCompany.ApiKey["NameInLink"];
            }

            if (apiCompanyMethod != null)
            {
                // Only methods already registered are updated; an apiCompanyMethod with an unknown
                // MethodID is ignored.
                var fLm = ListMethod.FirstOrDefault(fd => fd.MethodID == apiCompanyMethod.MethodID);
                if (fLm != null)
                {
                    // Non-null parameters replace the registered ones wholesale here, unlike the
                    // list constructor, which merges them key by key.
                    if (apiCompanyMethod.OptionalParameter != null)
                        fLm.OptionalParameter = apiCompanyMethod.OptionalParameter;
                    fLm.UseFor = apiCompanyMethod.UseFor;
                    fLm.UseForConfig = apiCompanyMethod.UseForConfig;
                }
            }
        }
        public Negasht(ApiCompany apiCompany, List<ApiCompanyMethod> lstApiCompanyMethod) : this()
        {
            if (apiCompany != null)
            {
                _url = apiCompany.Url;
                Username = apiCompany.ApiKey["Username"];
                Password = apiCompany.ApiKey["Password"];
                NameInLink = apiCompany.ApiKey["NameInLink"];
            }

            if (lstApiCompanyMethod != null)
            {
                foreach (var item in lstApiCompanyMethod)
                {
                    var fLm = ListMethod.FirstOrDefault(fd => fd.MethodID == item.MethodID);
                    if (fLm != null)
                    {
                        // The merge runs only when the registered entry declares parameters.
                        // Otherwise only UseFor and UseForConfig are copied below.
                        if (fLm.OptionalParameter != null && fLm.OptionalParameter.Count > 0)
                        {
                            // Left join on the key: every registered parameter is kept, paired
                            // with the database entry of the same key or with a default
                            // KeyValuePair whose Key is null. Database keys that were never
                            // registered are dropped.
                            var transferDics = from fix in fLm.OptionalParameter
                                               join db in item.OptionalParameter ?? new Dictionary<string, ApiMethodDescrib>()
                                               on fix.Key
                                               equals db.Key
                                               into res
                                               from x in res.DefaultIfEmpty()
                                               select new { fix, db = x };

                            // IsRequired always comes from the registration. IsActive and
                            // DefaultValue come from the database when it has the key. E.g.
                            // registered A{IsRequired=true, Default="x"} with database
                            // A{IsActive=false, Default="y"} gives A{IsActive=false,
                            // IsRequired=true, Default="y"}. Without a database A, it gives
                            // A{IsActive=true, Default="x"}.
                            Dictionary<string, ApiMethodDescrib> optionalParameters = (from s in transferDics.ToList()
                                                                        select new { key = s.fix.Key, val = new PrivateMethodDescrib() { IsActive = !s.db.Key.IsNull() ? s.db.Value.IsActive : s.fix.Value.IsRequired, IsRequired = s.fix.Value.IsRequired, DefaultValue = !s.db.Key.IsNull() ? s.db.Value.DefaultValue : s.fix.Value.DefaultValue } }).ToDictionary(dic => dic.key, dic => (ApiMethodDescrib)dic.val);

                            fLm.OptionalParameter = optionalParameters;
                        }

                        fLm.UseFor = item.UseFor;
                        fLm.UseForConfig = item.UseForConfig;
                    }
                }

            }
        }
        #endregion

        /// <summary>
        /// Final-good code and serial for an item. Stuff documents (mode 0) match items on
        /// WarehouseInOutLineID and good documents (mode 2) on BatchNo; the key not used is -1 or
        /// empty.
        /// </summary>
        class FinalGoodData
        {
            public string GoodCode { get; set; }
            public string Serial { get; set; }
            public int WarehouseInOutLineID { get; set; }
            public string BatchNo { get; set; }
        }
        #region ~\Region Warehouse
        /// <summary>
        /// Returns (error text, document ID): ("", id) when the service returns a non-negative
        /// integer, otherwise an error text with -1. Config is read by the keys ReferenceDraft,
        /// FinalGoodInfoType, CompanyCode and TransactionTypeId.
        /// </summary>
        public Tuple<string, int> AddWarehouseTransaction(int WarehouseInOutID, string StoreCode, string FromToCode, bool IsReturnDoc, int DocAction, string RefDocNo, Dictionary<string, ApiMethodDescrib> OptionalParameter, Dictionary<string, string> Config, bool IsStuff)
        {
            // Placeholder result; both branches after the service call overwrite it.
            var (SanadError, SanadID) = ("-1", -1);
            try
            {
                var BaseUrl = Url;
                var objNegasht_Config = new NegashtAPI_Config() { BaseUrl = BaseUrl, UserName = Username, Password = Password };
                var dtWarehouseMaster = objWarehouseInOutManager.GetWarehouseInOutForNegashtDoc(WarehouseInOutID, DocAction, IsStuff);
                // With no rows there is nothing to send, so a fixed message with ID -1 is returned
                // without calling the service.
                if (dtWarehouseMaster.Rows.Count == 0)
                    return new Tuple<string, int>("سطری جهت ثیت یافت نشد", -1);
                // "No" sends an empty reference. The literal compared second takes PermissionNo
                // from the first row, and GetPermissionNo throws when it is empty. Any other value
                // uses RefDocNo.
                var referenceDraft = Config["ReferenceDraft"] == "No" ? "" : Config["ReferenceDraft"] == "شماره مجوز" ? GetPermissionNo(dtWarehouseMaster.Rows[0]["PermissionNo"].ToString()) : RefDocNo;
                var finalGoodList = new List<FinalGoodData>();
                // For goods, "No" sends no final-good data, and the literal compared second
                // selects mode 1, which always throws; any other value uses mode 2. For stuff,
                // only that literal loads data (mode 0). When data is loaded, an empty result
                // throws and stops the whole transaction.
                if(!IsStuff)
                    finalGoodList = Config["FinalGoodInfoType"] == "No" ? null : Config["FinalGoodInfoType"] == "اسمبلی" ? GetFinalGoodData(WarehouseInOutID, 1) : GetFinalGoodData(WarehouseInOutID, 2);
                else
                    finalGoodList = Config["FinalGoodInfoType"] == "اسمبلی" ? GetFinalGoodData(WarehouseInOutID, 0) : null;

                // Header fields come from the first row only. SupplierCode prefers a non-empty
                // FromToCode column and falls back to the FromToCode argument.
                var objNegasht_TransactionEntity = new TransactionEntity()
                {
                    CompanyCode = Config["CompanyCode"],
                    WarehouseCode = StoreCode,
                    PartnerWarehouseCode = dtWarehouseMaster.Rows[0]["PartnerWarehouseCode"].ToString(),
                    ReferenceDraftId = referenceDraft,
                    SupplierCode = dtWarehouseMaster.Columns.Contains("FromToCode") && !dtWarehouseMaster.Rows[0]["FromToCode"].IsNullOrDBNullOrEmpty() ? dtWarehouseMaster.Rows[0]["FromToCode"].ToString() : FromToCode,
                    TransactionTypeId = Config["TransactionTypeId"],
                    RefCode = dtWarehouseMaster.Rows[0]["DocNo"].ToString(),
                    Date = dtWarehouseMaster.Rows[0]["CreateDateTime"].ToDateTime().ToEnglishDate("yyyy/MM/dd"),
                    Description = dtWarehouseMaster.Rows[0]["Description"].ToString(),
                    Items = new List<TransactionItemEntity>(),
                };

                // Each row becomes one item. A row with no matching final good sends empty
                // FinalGoodsCode and FinalGoodsSerialNumber.
                foreach (DataRow data in dtWarehouseMaster.Rows)
                {

                    StuffAndStuffBatchRow objStuffBatchRow = null;
                    FinalGoodData finalGoodData = null;
                    if (IsStuff)
                    {
                        // Batch name and dates come from the in-memory stuff list, and a missing
                        // StuffBatchID throws. The final good is matched on the line ID.
                        objStuffBatchRow = GetStuffInfoByID(data["StuffBatchID"].ToInt32());
                        finalGoodData = finalGoodList?.FirstOrDefault(fd => fd.WarehouseInOutLineID == data["WarehouseInOutLineID"].ToInt32());
                    }
                    else
                    {
                        // For goods, batch data is read straight from the row, with dates
                        // formatted like the header date.
                        objStuffBatchRow = new StuffAndStuffBatchRow()
                        {
                            StuffBatchName = data["BatchNo"].ToString(),
                            ExpireDateBatch = data["ExpirationDate"].ToDateTime().ToEnglishDate("yyyy/MM/dd"),
                            ProductionDateBatch = data["ProductionDate"].ToDateTime().ToEnglishDate("yyyy/MM/dd"),
                        };
                        // The final good is matched on BatchNo; when several share a batch, only
                        // the first is used.
                        finalGoodData = finalGoodList?.FirstOrDefault(fd => fd.BatchNo == data["BatchNo"].ToString());
                    }

                    // Barcodes "a,b,c" become the serial list ["a","b","c"], and an empty value
                    // sends null. A null or DBNull price becomes "0", but an empty string is sent
                    // as is.
                    objNegasht_TransactionEntity.Items.Add(
                        new TransactionItemEntity()
                        {
                            GoodsCode = data["GoodCode"].ToString(),
                            Count = data["Qty"].ToString(),
                            BatchNo = objStuffBatchRow.StuffBatchName,
                            SerialNumbers = data["Barcodes"].IsNullOrDBNullOrEmpty() ? null : data["Barcodes"].ToString().Split(',').ToList(),
                            Price = data["Price"].IsNullOrDBNull() ? "0" : data["Price"].ToString(),
                            ExpirationDate = objStuffBatchRow.ExpireDateBatch,
                            ProductionDate = objStuffBatchRow.ProductionDateBatch,
                            EnterToWarehouse = data["CreateDateTime"].ToDateTime().ToEnglishDate("yyyy/MM/dd"),
                            FinalGoodsCode = finalGoodData?.GoodCode ?? "",
                            FinalGoodsSerialNumber = finalGoodData?.Serial ?? ""
                        });
                }

                // One POST carries the header and every item. respond.Item1 holds the text added
                // to the error message and Item2 the returned ID.
                var respond = API.OtherCompaniesAPI.NegashtAPI.CallApi<TransactionEntity>(objNegasht_Config,
                    $"{NameInLink}/AddWarehouseTransaction", objNegasht_TransactionEntity, API.Enum.Method.POST);

                // "125" gives ("", 125). "-1", "abc" or null give the error prefix plus
                // respond.Item1, with ID -1.
                if (!int.TryParse(respond.Item2, out int respondInt) || respondInt < 0)
                {
                    (SanadError, SanadID) = ("سند در سیستم نگاشت ثبت نشد\n" + respond.Item1, -1);
                }
                else
                {
                    (SanadError, SanadID) = ("", respondInt);
                }

            }
            catch (Exception ex)
            {
                // Every failure, helper messages included, reaches the caller as a new Exception
                // with the same message and the caught exception's InnerException.
                throw new Exception(ex.Message, ex.InnerException);
            }
           
            return new Tuple<string, int>(SanadError, SanadID);
        }

        /// <summary>
        /// Request body handed to CallApi. Counts, prices and dates are all sent as strings.
        /// </summary>
        private class TransactionEntity
        {
            public string CompanyCode { get; set; }
            public string WarehouseCode { get; set; }
            public string PartnerWarehouseCode { get; set; }
            public string ReferenceDraftId { get; set; }
            public string SupplierCode { get; set; }
            public string TransactionTypeId { get; set; }
            public string RefCode { get; set; }
            public string Date { get; set; }
            public string Description { get; set; }
            public List<TransactionItemEntity> Items { get; set; }
        }

        private class TransactionItemEntity
        {
            public string GoodsCode { get; set; }
            public string Count { get; set; }
            public string BatchNo { get; set; }
            public List<string> SerialNumbers { get; set; }
            public string Price { get; set; }
            public string ExpirationDate { get; set; }
            public string ProductionDate { get; set; }
            public string EnterToWarehouse { get; set; }
            public string FinalGoodsCode { get; set; }
            public string FinalGoodsSerialNumber { get; set; }
        }

        /// <summary>
        /// Mode 0 reads assembly final goods for a stuff document, mode 2 reads final goods for a
        /// good document, and mode 1 throws. Any other mode leaves the table empty and ends in the
        /// not-found message.
        /// </summary>
        private List<FinalGoodData> GetFinalGoodData(int warehouseInOutID, int mode)
        {
            try
            {
                List<FinalGoodData> lstFinalGoodData = new List<FinalGoodData>();
                DataTable dt = new DataTable();
                switch (mode)
                {
                    case 0: //Stuff Finalgood
                        dt = objStuffWarehouseInOutManager.GetFinalGoodFromAssemblyDocByStuffWarehouseIDForNegashtDoc(warehouseInOutID);
                        break;
                    case 1: //Bom
                        throw new Exception("Developing...");
                    case 2: //Good
                        dt = objWarehouseInOutManager.GetFinalGoodFromGoodByWarehouseIDForNegashtDo(warehouseInOutID);
                        break;
                    default:
                        break;
                }



                // An empty result is signalled with the "Error" sentinel so the catch block turns
                // it into the not-found message.
                if (dt.Rows.Count == 0) throw new Exception("Error");

                // Mode 0 fills only the line ID, and mode 2 only the batch number, matching the
                // key AddWarehouseTransaction uses for each document type.
                foreach (DataRow row in dt.Rows)
                {
                    lstFinalGoodData.Add(
                        new FinalGoodData()
                        {
                            GoodCode = row["GoodCode"].ToString(),
                            Serial = row["Serial"].ToString(),
                            WarehouseInOutLineID = mode == 0 ? row["StuffWarehouseInOutLineID"].ToInt32() : -1,
                            BatchNo = mode == 2 ? row["BatchNo"].ToString() : "",
                        });
                }

                return lstFinalGoodData;
            }
            catch (Exception ex)
            {
                // Anything other than the sentinel, including the mode 1 exception, is rethrown
                // with the method name prefixed.
                if (ex.Message != "Error")
                    throw new Exception("GetFinalGoodData: " + ex.Message, ex.InnerException);

                throw new Exception("سریال محصول (اسمبلی) برای سند جاری یافت نشد");
            }
        }

        /// <summary>
        /// Empty, non-numeric or unknown IDs all end in the same not-found message.
        /// </summary>
        private string GetPermissionNoByID(string ID)
        {
            try
            {
                if (ID.IsNullOrDBNullOrEmpty())
                    throw new Exception("Error");

                if (!long.TryParse(ID.Trim(), out long permissionID))
                    throw new Exception("Error");

                // Only the value parsed as long is concatenated into the query, so the SQL text
                // receives digits and an optional sign.
                var dt = TransactionManager.ExecuteQuery("SELECT PermissionNo FROM dbo.Permission WHERE PermissionID=" + permissionID, true);
                if (dt.Rows.Count == 0)
                    throw new Exception("Error");

                return dt.Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                if (ex.Message != "Error")
                    throw new Exception("GetPermissionNoByID: " + ex.Message, ex.InnerException);

                throw new Exception("شماره مجوز برای سند جاری یافت نشد");
            }
        }

        /// <summary>
        /// Returns PermissionNo unchanged when it has a value. Empty, null or DBNull input ends in
        /// the not-found message.
        /// </summary>
        private string GetPermissionNo(string PermissionNo)
        {
            try
            {
                if (PermissionNo.IsNullOrDBNullOrEmpty())
                    throw new Exception("Error");

                return PermissionNo;
            }
            catch (Exception ex)
            {
                if (ex.Message != "Error")
                    throw new Exception("GetPermissionNoByID: " + ex.Message, ex.InnerException);

                throw new Exception("شماره مجوز برای سند جاری یافت نشد");
            }
        }

        /// <summary>
        /// Looks up StuffBatchID in StuffManager.lstAllStuffAndStuffBatch and takes the first
        /// match. A missing batch ends in the not-found message.
        /// </summary>
        private StuffAndStuffBatchRow GetStuffInfoByID(int ID)
        {
            try
            {
                var objStuffRow = StuffManager.lstAllStuffAndStuffBatch.FirstOrDefault(f => f.StuffBatchID == ID);
                if (objStuffRow == null)
                    throw new Exception("Error");

                return objStuffRow;
            }
            catch (Exception ex)
            {
                if (ex.Message != "Error")
                    throw new Exception("GetStuffInfoByID: " + ex.Message, ex.InnerException);

                throw new Exception("بچ محصول برای سند جاری یافت نشد");
            }
        }
        #endregion

    }
}
