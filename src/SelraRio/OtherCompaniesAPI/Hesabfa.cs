/*
 * Connects the application to the Hesabfa accounting web API. It pages contacts, items and
 * invoices from the API into local storage, and it posts warehouse receipts and invoices built
 * from local warehouse records. The base URL, the API key, the login token and the ListMethod
 * catalogue are static, so every instance shares them and each constructor overwrites them. An
 * instance must be built with a non-null ApiCompany before any call: otherwise the URL and both
 * credentials stay empty strings. Each request body derives from ValidationModel and travels as a
 * POST through HesabfaAPI.CallApi; list results come back as ResultList pages.
 */
using API.Enum;
using API.OtherCompaniesAPI;
using SelraRio.BusinessLogic;
using Model.Table.ApiCompanyModel;
using Model.Table.ApiCompanyModel.Private;
using SharedLibrary;
using SharedLibrary.Enum;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using Utility;

namespace SelraRio.OtherCompaniesAPI
{
    public class Hesabfa
    {
        #region Models
        /// <summary>
        /// Credentials sent inside every request body rather than as headers; every request model
        /// in this class inherits from it so the key and token travel with each call.
        /// </summary>
        private class ValidationModel
        {
            public string apiKey { get; set; }
            public string loginToken { get; set; }
        }

        /// <summary>
        /// Paging and filtering block for list calls. Skip is advanced by the callers after each
        /// page; Take is the page size; Filters is left null when no filtering is wanted.
        /// </summary>
        private class QueryInfoModel
        {
            public string SortBy { get; set; }
            public bool SortDesc { get; set; }
            public int Take { get; set; }
            public int Skip { get; set; }
            public List<Filters> Filters { get; set; }
        }

        /// <summary>
        /// One filter condition for a list query. Operator and Value are strings, so for an "in"
        /// condition Value carries a bracketed list such as "[0,2]", as built in ImportPermission.
        /// </summary>
        private class Filters
        {
            public string Property { get; set; }
            public string Operator { get; set; }
            public string Value { get; set; }
        }
        /// <summary>
        /// Request body for the list calls, adding queryInfo to the credentials.
        /// </summary>
        private class QueryModel : ValidationModel
        {
            public QueryInfoModel queryInfo { get; set; }
        }

        /// <summary>
        /// Invoice list request; type is the numeric invoice type taken from InvType, which is
        /// added beside the paging block.
        /// </summary>
        private class invoice_getinvoicesModel : QueryModel
        {
            public int type { get; set; }
        }

        /// <summary>
        /// One page of a list response. Callers read TotalCount or FilteredCount and To to decide
        /// whether another page is needed, and they serialize List back to JSON for import.
        /// </summary>
        public class ResultList
        {
            public int TotalCount { get; set; }
            public int FilteredCount { get; set; }
            public int From { get; set; }
            public int To { get; set; }
            public List<object> List { get; set; }
        }
        /// <summary>
        /// Base address of the API, set from ApiCompany.Url by the constructors; it stays an empty
        /// string until a constructor receives a non-null ApiCompany.
        /// </summary>
        private static string _url = "";

        /// <summary>
        /// Base address used to build every request URL. A trailing slash is added if missing, so
        /// that an enum-derived path can be appended directly: "base" becomes "base/" and "base/"
        /// is left as it is.
        /// </summary>
        private static string Url
        {
            get
            {
                // When CommonManager.ConfirmToRunAPI() returns true, the prefix is empty and each
                // request URL is only the method path.
                if (CommonManager.ConfirmToRunAPI()) return "";
                else
                {
                    if (!_url.EndsWith("/"))
                        return _url + "/";
                    else
                        return _url;
                }
            }
        }




        /// <summary>
        /// One line of a warehouse receipt, filled from one DataTable row in
        /// invoice_SaveWarehouseReceipt.
        /// </summary>
        private class ItemsReceipt
        {
            public string ItemCode { get; set; }
            public decimal Quantity { get; set; }
            public string Reference { get; set; }
            public string Notes { get; set; }
        }

        /// <summary>
        /// Header of a warehouse receipt. Apart from Items, its values come from the first row of
        /// the DataTable, and WarehouseCode comes from the caller's StoreCode.
        /// </summary>
        private class Receipt
        {
            public string WarehouseCode { get; set; }
            public int InvoiceNumber { get; set; }
            /*
            0 فاکتور فروش
            1 فاکتور خرید
            2 فاکتور برگشت از فروش
            3 فاکتور برگشت از خرید
            4 حواله ضایعات
             */
            public int InvoiceType { get; set; }
            public string Date { get; set; }

            public string Notes { get; set; }

            /// <summary>
            /// Nullable, so a DBNull column is sent as null rather than as zero.
            /// </summary>
            public decimal? Freight { get; set; }

            public string Delivery { get; set; }
            public string Project { get; set; }
            public List<ItemsReceipt> Items { get; set; }
        }

        /// <summary>
        /// Request body for saving a warehouse receipt; deleteOldReceipts is read from the caller's
        /// Config dictionary.
        /// </summary>
        private class SaveReceiptModel : ValidationModel
        {
            public bool deleteOldReceipts { get; set; }
            public Receipt receipt { get; set; }
        }
        /// <summary>
        /// Outgoing invoice line. UnitPrice, Discount and Tax fall back to 0 when their column is
        /// null.
        /// </summary>
        public class InvoiceItemsItem
        {

            public int RowNumber { get; set; }


            public string Description { get; set; }


            public string ItemCode { get; set; }


            public string Unit { get; set; }


            public decimal Quantity { get; set; }


            public decimal UnitPrice { get; set; }


            public decimal Discount { get; set; }


            public decimal Tax { get; set; }
        }

        /// <summary>
        /// Extra invoice charge entry; invoice_save never fills Others, so it is sent as null.
        /// </summary>
        public class OthersItem
        {
            public string Title { get; set; }
            public decimal Amount { get; set; }

            public string Add { get; set; }
        }
        /// <summary>
        /// Invoice sent by invoice_save. Every field is read from the first DataTable row; only
        /// InvoiceItems is built from all rows.
        /// </summary>
        public class Invoice
        {
            public string Number { get; set; }
            public string Reference { get; set; }
            public string Date { get; set; }

            public string DueDate { get; set; }

            public string ContactCode { get; set; }
            public string ContactTitle { get; set; }
            public string Note { get; set; }
            public bool Sent { get; set; }
            /*
            0 فاکتور فروش
            1 فاکتور خرید
            2 فاکتور برگشت از فروش
            3 فاکتور برگشت از خرید
            4 حواله ضایعات
             */

            public int InvoiceType { get; set; }
            /*
            0 پیش نویس
            1 در انتظار تسویه
            2 تأئید نهائی
            3 تسویه شده توسط مشتری
             */
            public int? Status { get; set; }
            public string Tag { get; set; }
            public decimal? Freight { get; set; }
            public int WarehouseReceiptStatus { get; set; }

            public string Project { get; set; }

            public int? SalesmanCode { get; set; }

            public int? SalesmanPercent { get; set; }

            public string Currency { get; set; }

            public List<InvoiceItemsItem> InvoiceItems { get; set; }

            public List<OthersItem> Others { get; set; }
            public decimal? CurrencyRate { get; set; }
        }

        /// <summary>
        /// Request body for saving an invoice.
        /// </summary>
        private class SaveInvoiceModel : ValidationModel
        {
            public Invoice invoice { get; set; }
        }

        /// <summary>
        /// Contact record as returned by the API; it is nested in ResultInvoice.
        /// </summary>
        public class ContactResult
        {
            public int Id { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
            public string Company { get; set; }
            public int ContactType { get; set; }
            public string NationalCode { get; set; }
            public string EconomicCode { get; set; }
            public string RegistrationNumber { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Email { get; set; }
            public string Address { get; set; }
            public string Country { get; set; }
            public string City { get; set; }
            public string State { get; set; }
            public string PostalCode { get; set; }
            public string Phone { get; set; }
            public string Fax { get; set; }
            public string Mobile { get; set; }
            public string ContactEmail { get; set; }
            public string Website { get; set; }
            public string RegistrationDate { get; set; }
            public string Note { get; set; }
            public string IsShareHolder { get; set; }
            public string IsCustomer { get; set; }
            public string IsVendor { get; set; }
            public decimal SharePercent { get; set; }
            public decimal Liability { get; set; }
            public decimal Credits { get; set; }
            public decimal ContactCredit { get; set; }
            public int HesabfaKey { get; set; }
            public int NodeId { get; set; }
            public string NodeName { get; set; }
            public string NodeFamily { get; set; }
            public string Tag { get; set; }
            public string Active { get; set; }
            public int TaxType { get; set; }
        }

        /// <summary>
        /// Item record as returned by the API, nested in each returned invoice line.
        /// </summary>
        public class ItemResult
        {
            public int Id { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
            public int ItemType { get; set; }
            public string Unit { get; set; }
            public string Barcode { get; set; }
            public decimal Stock { get; set; }
            public decimal BuyPrice { get; set; }
            public decimal SellPrice { get; set; }
            public string PurchasesTitle { get; set; }
            public string SalesTitle { get; set; }
            public int NodeId { get; set; }
            public string NodeName { get; set; }
            public string NodeFamily { get; set; }
            public string Tag { get; set; }
            public string Description { get; set; }
            public string ProductCode { get; set; }
            public string Active { get; set; }
        }

        /// <summary>
        /// Returned invoice line: the outgoing line fields plus the server id, the item record and
        /// the computed amounts.
        /// </summary>
        public class InvoiceItemsItemResult : InvoiceItemsItem
        {
            public int Id { get; set; }
            public ItemResult Item { get; set; }
            public decimal Sum { get; set; }
            public decimal TotalAmount { get; set; }
        }

        /// <summary>
        /// Invoice as returned by the save call. invoice_save reads only Number from it, as the
        /// success value.
        /// </summary>
        public class ResultInvoice
        {
            public int Id { get; set; }
            public string Number { get; set; }
            public string Reference { get; set; }
            public string Date { get; set; }
            public string DueDate { get; set; }
            public string ContactCode { get; set; }
            public ContactResult Contact { get; set; }
            public string ContactTitle { get; set; }
            public decimal Sum { get; set; }
            public decimal Payable { get; set; }
            public decimal Paid { get; set; }
            public decimal Rest { get; set; }
            public decimal Freight { get; set; }
            public string Note { get; set; }
            public string Sent { get; set; }
            public string Returned { get; set; }
            public int InvoiceType { get; set; }
            public int Status { get; set; }
            public List<InvoiceItemsItemResult> InvoiceItems { get; set; }
            public string Tag { get; set; }
            public int WarehouseReceiptStatus { get; set; }
            public string Project { get; set; }
            public string SalesmanCode { get; set; }
            public decimal SalesmanPercent { get; set; }
            public List<string> Others { get; set; }
            public string Currency { get; set; }
            public decimal CurrencyRate { get; set; }
        }
        /// <summary>
        /// Invoice status values used for the Status filter. The first four names get 0 to 3 in
        /// order. The last four are given the same numbers explicitly, so each value has two names,
        /// and a filter built from either name sends the same number.
        /// </summary>
        public enum InvStatus
        {
            draft,
            waiting,
            isConfirmed,
            hasBeenPaid,
            // The names the permission form uses (0 to 3)
            StatusTemporary = 0, StatusDraft = 1, StatusApproved = 2, StatusFinal = 3
        }
        /// <summary>
        /// Invoice types, numbered 0 to 4 in declaration order to match the numbered list on
        /// Receipt.InvoiceType; ImportPermission sends them as integers.
        /// </summary>
        public enum InvType
        {
            sales,
            purchase,
            returnsFromSales,
            returnFromPurchase,
            Waste
        }
        #endregion

        #region Public

        /// <summary>
        /// Shared catalogue of the five supported API methods, with IDs 1 to 5. It is filled once
        /// by the private constructor, and the public constructors then change its entries in
        /// place, so those changes persist for later instances.
        /// </summary>
        public static List<ApiCompanyMethod> ListMethod = new List<ApiCompanyMethod>();
        /// <summary>
        /// Static credentials copied from ApiCompany.ApiKey; they are sent in every request body.
        /// </summary>
        private static string ApiKey { get; set; } = "";
        private static string LoginToken { get; set; } = "";
        /// <summary>
        /// Per-instance managers. ApiCompanyManager receives the imported JSON pages, and
        /// WarehouseInOutManager supplies the DataTables for the save calls.
        /// </summary>
        ApiCompanyManager objApiCompanyManager = new ApiCompanyManager();
        StuffWarehouseInOutManager objStuffWarehouseInOutManager = new StuffWarehouseInOutManager();
        WarehouseInOutManager objWarehouseInOutManager = new WarehouseInOutManager();
        /// <summary>
        /// Seeds ListMethod only while it is empty, so repeated construction does not add duplicate
        /// entries. Both public constructors chain here first, so the catalogue exists before they
        /// look entries up by MethodID.
        /// </summary>
        private Hesabfa()
        {
            if (ListMethod.Count == 0)
            {

                // Methods 1 to 3 are list calls whose Take parameter is required and defaults to a
                // page size of 250.
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Hesabfa)
                {
                    MethodID = 1,
                    MethodName = "دریافت لیست کالا و خدمات",
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>()
                    {
                        { "Take",new PrivateMethodDescrib(){IsActive=true, IsRequired=true,DefaultValue="250" }}
                    }
                });

                // The invoice list method also has an optional Status parameter with a default of
                // "2".
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Hesabfa)
                {
                    MethodID = 2,
                    MethodName = "دریافت لیست فاکتورها",
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>()
                    {
                        { "Take",new PrivateMethodDescrib(){IsActive=true, IsRequired=true,DefaultValue="250" }},
                        { "Status",new PrivateMethodDescrib(){IsActive=true, IsRequired=false,DefaultValue="2" }}
                    }
                });
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Hesabfa)
                {
                    MethodID = 3,
                    MethodName = "دریافت لیست اشخاص",
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>()
                    {
                        { "Take",new PrivateMethodDescrib(){IsActive=true, IsRequired=true,DefaultValue="250" }}
                    }
                });
                // Methods 4 and 5 are save calls with an empty parameter set; the list constructor
                // therefore skips the merge for them.
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Hesabfa)
                {
                    MethodID = 4,
                    MethodName = "ذخیره حواله انبار",
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>()
                });
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Hesabfa)
                {
                    MethodID = 5,
                    MethodName = "ذخیره فاکتور",
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>()
                });
            }
        }
        /// <summary>
        /// Loads the connection settings and applies one stored method configuration. If the
        /// MethodID matches a catalogue entry, its OptionalParameter is replaced wholesale, without
        /// the merge that the list constructor does; unknown IDs are ignored.
        /// </summary>
        public Hesabfa(ApiCompany apiCompany, ApiCompanyMethod apiCompanyMethod) : this()
        {
            if (apiCompany is not null)
            {
                Hesabfa._url = apiCompany.Url;
                // The ApiKey collection must hold both "ApiKey" and "LoginToken" entries.
                ApiKey = apiCompany.ApiKey["ApiKey"];
                LoginToken = apiCompany.ApiKey["LoginToken"];
            }
            if (apiCompanyMethod is not null)
            {
                var hesabfaMethod = ListMethod.FirstOrDefault(fd => fd.MethodID == apiCompanyMethod.MethodID);
                if (hesabfaMethod is not null)
                {
                    hesabfaMethod.OptionalParameter = apiCompanyMethod.OptionalParameter;
                    hesabfaMethod.UseFor = apiCompanyMethod.UseFor;
                    hesabfaMethod.UseForConfig=apiCompanyMethod.UseForConfig;
                }
            }
        }
        /// <summary>
        /// Loads the connection settings and merges each stored method configuration into the
        /// matching catalogue entry. Stored entries with no matching MethodID are ignored. UseFor
        /// and UseForConfig are always copied from the stored entry.
        /// </summary>
        public Hesabfa(ApiCompany apiCompany, List<ApiCompanyMethod> lstApiCompanyMethod) : this()
        {
            if (apiCompany is not null)
            {
                Hesabfa._url = apiCompany.Url;
                ApiKey = apiCompany.ApiKey["ApiKey"];
                LoginToken = apiCompany.ApiKey["LoginToken"];
            }
            if (lstApiCompanyMethod is not null)
            {
                foreach (var item in lstApiCompanyMethod)
                {
                    var hesabfaMethod = ListMethod.FirstOrDefault(fd => fd.MethodID == item.MethodID);
                    if (hesabfaMethod is not null)
                    {
                        // The merge runs only when the catalogue entry defines parameters; for
                        // methods 4 and 5 their empty dictionaries are kept as they are.
                        if (hesabfaMethod.OptionalParameter is not null && hesabfaMethod.OptionalParameter.Count > 0)
                        {
                            // A left join on parameter key: every catalogue key is kept once,
                            // paired with the stored entry of the same key if there is one. Stored
                            // keys that are not in the catalogue are dropped. A null stored
                            // dictionary is treated as empty.
                            var marge= from fix in hesabfaMethod.OptionalParameter
                                       join db in item.OptionalParameter ?? new Dictionary<string, ApiMethodDescrib>() on fix.Key equals db.Key into temp
                                       from x in temp.DefaultIfEmpty()
                                       select new { fix,db=x};

                            // When there is no stored match, x is a default pair with a null Key,
                            // so the catalogue values are kept. IsActive and DefaultValue
                            // otherwise come from the stored entry, while IsRequired always comes
                            // from the catalogue. Example: catalogue Status {active, not required,
                            // "2"} merged with stored Status {inactive, "1"} gives {inactive, not
                            // required, "1"}.
                            var dic = marge.ToList().Select(s => new { key = s.fix.Key, val = new PrivateMethodDescrib {IsActive= s.db.Key.IsNull()?s.fix.Value.IsActive:s.db.Value.IsActive,IsRequired=s.fix.Value.IsRequired,DefaultValue= s.db.Key.IsNull() ? s.fix.Value.DefaultValue : s.db.Value.DefaultValue} }).ToDictionary(dic => dic.key, dic => (ApiMethodDescrib)dic.val);
                            hesabfaMethod.OptionalParameter = dic;
                        }
                        hesabfaMethod.UseFor = item.UseFor;
                        hesabfaMethod.UseForConfig = item.UseForConfig;
                    }
                }
            }
        }
        #endregion

        #region Hesabfa
        /// <summary>
        /// Pages through the contact list and hands each page, as JSON, to ImportFromToDataFromAPI
        /// together with General.ProductID. Nothing is imported when TotalCount is 0.
        /// </summary>
        public void GetAllCustomerInfo(int Take)
        {
            try
            {
                string urlServise = "";
                // The enum name becomes the path by turning underscores into slashes:
                // person_getpersons becomes "person/getpersons".
                urlServise = Url + HesabfaMethod.person_getpersons.ToString().Replace("_", "/");


                QueryModel queryModel = new QueryModel()
                {
                    apiKey = ApiKey,
                    loginToken = LoginToken,
                    queryInfo = new QueryInfoModel()
                    {
                        Take = Take,
                        Skip = 0
                    }
                };

                // The first page is fetched before the loop, so TotalCount can be checked; that
                // check reads resultApi.Result, so a call that returns no Result cannot get past
                // it.
                var resultApi = HesabfaAPI.CallApi<ResultList>(urlServise, queryModel, API.Enum.Method.POST);
                if (resultApi.Result.TotalCount > 0)
                {
                    do
                    {
                        // Skip is 0 only on the first pass, whose page is already loaded; later
                        // passes fetch the page that starts at the previous To.
                        if (queryModel.queryInfo.Skip != 0)
                        {
                            resultApi = HesabfaAPI.CallApi<ResultList>(urlServise, queryModel, API.Enum.Method.POST);
                        }
                        objApiCompanyManager.ImportFromToDataFromAPI(General.ProductID.ToString(), resultApi.Result.List.ToJsonFromObject());
                        // Paging trace: TotalCount 600 and Take 250, with pages reporting To as
                        // 250, 500 and 600. That gives three calls, and the loop ends when To
                        // reaches 600. If To stops growing, the loop keeps requesting the same
                        // page.
                        queryModel.queryInfo.Skip = resultApi.Result.To;
                    } while (resultApi.Result.TotalCount > resultApi.Result.To);
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the original message and that exception's own inner exception; the
                // caught exception object itself is not attached.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Same paging loop as GetAllCustomerInfo over the item list. Each page goes to the
        /// stuff-specific import when isStuff is true and to the general goods import otherwise.
        /// </summary>
        public void item_getitems(int Take, bool isStuff)
        {
            try
            {
                string urlServise = "";
                urlServise = Url + HesabfaMethod.item_getitems.ToString().Replace("_", "/");


                QueryModel queryModel = new QueryModel()
                {
                    apiKey = ApiKey,
                    loginToken = LoginToken,
                    queryInfo = new QueryInfoModel()
                    {
                        Take = Take,
                        Skip = 0
                    }
                };

                var resultApi = HesabfaAPI.CallApi<ResultList>(urlServise, queryModel, API.Enum.Method.POST);
                if (resultApi.Result.TotalCount > 0)
                {
                    do
                    {
                        if (queryModel.queryInfo.Skip != 0)
                        {
                            resultApi = HesabfaAPI.CallApi<ResultList>(urlServise, queryModel, API.Enum.Method.POST);
                        }
                        if (isStuff)
                        {
                            objApiCompanyManager.ImportStuffGoodCodeDataFromAPI(resultApi.Result.List.ToJsonFromObject());
                        }
                        else
                        {
                            objApiCompanyManager.ImportGoodCodeDataFromAPI(resultApi.Result.List.ToJsonFromObject());
                        }
                        queryModel.queryInfo.Skip = resultApi.Result.To;
                    } while (resultApi.Result.TotalCount > resultApi.Result.To);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Builds a warehouse receipt from the local warehouse record and posts it. The result
        /// pairs a message with a code: 1 with an empty message on success, and -1 with an
        /// explanatory message when no rows are found or the API rejects the receipt. Config must
        /// contain "deleteOldReceipts", or the lookup throws.
        /// </summary>
        public Tuple<string, int> invoice_SaveWarehouseReceipt(int WarehouseInOutID, int DocAction, string StoreCode, Dictionary<string, ApiMethodDescrib> OptionalParameter
           , Dictionary<string, string> Config, bool isStuff)
        {
            try
            {
                #region Var

                (string strError, int idError) SetValueErrorDefault = ("-1", -1);

                string url = "";
                // invoice_save_warehouse_receipt becomes "invoice/save/warehouse/receipt".
                url = Url + HesabfaMethod.invoice_save_warehouse_receipt.ToString().Replace("_", "/");

                DataTable dt = objWarehouseInOutManager.GetWarehouseInOutForHesabfaDoc(WarehouseInOutID, DocAction, isStuff);
                // Returns before any request is made when the record has no rows to send.
                if (dt.Rows.Count == 0)
                    return new Tuple<string, int>("سطری جهت ثیت یافت نشد", -1);
                SaveReceiptModel SaveReceiptModel = new SaveReceiptModel()
                {
                    apiKey = ApiKey,
                    loginToken = LoginToken,
                    deleteOldReceipts = Config["deleteOldReceipts"].ToBoolean()
                };
                List<ItemsReceipt> MyItem = new List<ItemsReceipt>();
                // Each row becomes one receipt line, while the header fields below are taken only
                // from row 0; the query therefore repeats header values on every row.
                foreach (DataRow itm in dt.Rows)
                {
                    MyItem.Add(new ItemsReceipt()
                    {
                        ItemCode = itm["GoodCode"].ToString(),
                        Quantity = itm["Qty"].ToDecimal(),
                        Notes = itm["Comment"].ToString(),
                        Reference = itm["Reference"].IsNullOrDBNullOrEmpty() ? "" : itm["Reference"].ToString()
                    });
                }
                // Empty or DBNull text columns become "" rather than null, while Freight stays
                // null when the column has no value.
                SaveReceiptModel.receipt = new Receipt()
                {
                    WarehouseCode = StoreCode,
                    InvoiceNumber = dt.Rows[0]["InvoiceNumber"].ToInt32(),
                    InvoiceType = dt.Rows[0]["InvoiceType"].ToInt32(),
                    Date = dt.Rows[0]["Date"].IsNullOrDBNullOrEmpty() ? "" : dt.Rows[0]["Date"].ToString(),
                    Notes = dt.Rows[0]["Notes"].IsNullOrDBNullOrEmpty() ? "" : dt.Rows[0]["Notes"].ToString(),
                    Freight = dt.Rows[0]["Freight"].ToDecimalNull(),
                    Delivery = dt.Rows[0]["Delivery"].IsNullOrDBNullOrEmpty() ? "" : dt.Rows[0]["Delivery"].ToString(),
                    Project = dt.Rows[0]["Project"].IsNullOrDBNullOrEmpty() ? "" : dt.Rows[0]["Project"].ToString(),
                    Items = MyItem
                };
                var resultApi = HesabfaAPI.CallApi<object>(url, SaveReceiptModel, API.Enum.Method.POST);
                // The error message joins a fixed prefix, a newline, and the API's own message and
                // code.
                if (!resultApi.Success)
                {
                    SetValueErrorDefault = ("سند در سیستم حسابفا ثبت نشد" + "\n" + resultApi.ErrorMessage + " " + resultApi.ErrorCode, -1);
                }
                else
                {
                    SetValueErrorDefault = ("", 1);
                }

                // Reads the optional IsUpdateDocNoToHesabfa flag after a successful save; the
                // parsed value is not used further here.
                if (resultApi.Success && Config.TryGetValue("IsUpdateDocNoToHesabfa", out var matchStirng))
                {
                    var isEditNo = matchStirng.ToBoolean();
                }
                #endregion
                return new Tuple<string, int>(SetValueErrorDefault.strError, SetValueErrorDefault.idError);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Builds an invoice from the local warehouse record and posts it. On success it returns
        /// the invoice Number assigned in the API's response, with code 1. When no rows are found
        /// or the API rejects the invoice, it returns a message with code -1.
        /// </summary>
        public Tuple<string, int> invoice_save(int WarehouseInOutID, int DocAction, Dictionary<string, ApiMethodDescrib> OptionalParameter
          , Dictionary<string, string> Config, bool isStuff)
        {
            try
            {
                #region Var

                (string strError, int idError) SetValueErrorDefault = ("-1", -1);

                string url = "";
                url = Url + HesabfaMethod.invoice_save.ToString().Replace("_", "/");

                // Uses a different query from the receipt path; this DataTable must carry the
                // invoice header columns as well as the line columns.
                DataTable dt = objWarehouseInOutManager.GetWarehouseInOutForHesabfaInvoice(WarehouseInOutID, DocAction, isStuff);
                if (dt.Rows.Count == 0)
                    return new Tuple<string, int>("سطری جهت ثیت یافت نشد", -1);

                SaveInvoiceModel SaveInvoiceModel = new SaveInvoiceModel()
                {
                    apiKey = ApiKey,
                    loginToken = LoginToken
                };
                List<InvoiceItemsItem> invItem = new List<InvoiceItemsItem>();
                foreach (DataRow itm in dt.Rows)
                {
                    // Lines keep the RowNumber from the query. Unit falls back to "", and the
                    // numeric columns fall back to 0 when null.
                    invItem.Add(new InvoiceItemsItem()
                    {
                        RowNumber = itm["RowNumber"].ToInt32(),
                        ItemCode = itm["GoodCode"].ToString(),
                        Quantity = itm["Qty"].ToDecimal(),
                        Description = itm["Description"].ToString(),
                        Unit = itm["Unit"].IsNullOrDBNullOrEmpty() ? "" : itm["Unit"].ToString(),
                        UnitPrice = itm["UnitPrice"].ToDecimalNull().GetValueOrDefault(),
                        Discount = itm["Discount"].ToDecimalNull().GetValueOrDefault(),
                        Tax = itm["Tax"].ToDecimalNull().GetValueOrDefault(),

                    });
                }
                // Date, DueDate and ContactCode have no empty check, so a DBNull value is sent
                // through ToString. Status, SalesmanCode and SalesmanPercent stay null when the
                // column is empty.
                SaveInvoiceModel.invoice = new Invoice()
                {
                    Number = dt.Rows[0]["Number"].IsNullOrDBNullOrEmpty() ? "" : dt.Rows[0]["Number"].ToString(),
                    Reference = dt.Rows[0]["Reference"].IsNullOrDBNullOrEmpty() ? "" : dt.Rows[0]["Reference"].ToString(),
                    Date = dt.Rows[0]["Date"].ToString(),
                    DueDate = dt.Rows[0]["DueDate"].ToString(),
                    ContactCode = dt.Rows[0]["ContactCode"].ToString(),
                    ContactTitle = dt.Rows[0]["ContactTitle"].IsNullOrDBNullOrEmpty() ? "" : dt.Rows[0]["ContactTitle"].ToString(),
                    Note = dt.Rows[0]["Note"].IsNullOrDBNullOrEmpty() ? "" : dt.Rows[0]["Note"].ToString(),
                    Sent = dt.Rows[0]["Sent"].IsNullOrDBNullOrEmpty() ? false : dt.Rows[0]["Sent"].ToBoolean(),
                    InvoiceType = dt.Rows[0]["InvoiceType"].ToInt32(),
                    Status = dt.Rows[0]["Status"].ToIntNull(),
                    Tag = dt.Rows[0]["Tag"].IsNullOrDBNullOrEmpty() ? "" : dt.Rows[0]["Tag"].ToString(),
                    Freight = dt.Rows[0]["Freight"].ToDecimalNull(),
                    WarehouseReceiptStatus = dt.Rows[0]["WarehouseReceiptStatus"].ToInt32(),
                    Project = dt.Rows[0]["Project"].IsNullOrDBNullOrEmpty() ? "" : dt.Rows[0]["Project"].ToString(),
                    SalesmanCode = dt.Rows[0]["SalesmanCode"].ToIntNull(),
                    SalesmanPercent = dt.Rows[0]["SalesmanPercent"].ToIntNull(),
                    Currency = dt.Rows[0]["Currency"].IsNullOrDBNullOrEmpty() ? "" : dt.Rows[0]["Currency"].ToString(),
                    CurrencyRate = dt.Rows[0]["CurrencyRate"].ToDecimalNull(),
                    InvoiceItems = invItem
                };
                var resultApi = HesabfaAPI.CallApi<ResultInvoice>(url, SaveInvoiceModel, API.Enum.Method.POST);
                if (!resultApi.Success)
                {
                    SetValueErrorDefault = ("فاکتور در سیستم حسابفا ثبت نشد" + "\n" + resultApi.ErrorMessage + " " + resultApi.ErrorCode, -1);
                }
                else
                {
                    // The success value is the number from the saved invoice in the response,
                    // which can differ from the Number that was sent.
                    SetValueErrorDefault = (resultApi.Result.Number, 1);
                }
                #endregion
                return new Tuple<string, int>(SetValueErrorDefault.strError, SetValueErrorDefault.idError);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Imports invoices from the API as permission records for one user and form type. It pages
        /// through each invoice type that belongs to the form, optionally filtered by status. Each
        /// page is passed as JSON to ImportPermissionByJson.
        /// </summary>
        public void ImportPermission(bool isStuff, int UserID, PermissionFormType PermissionTypeID,int Take, InvStatus[] status)
        {
            try
            {
                string urlServise = "";
                urlServise = Url + HesabfaMethod.invoice_getinvoices.ToString().Replace("_", "/");
                // Form types other than the four below leave the array empty, so no request is
                // made and nothing is imported.
                InvType[] _Type = new InvType[] { };
                // Sales-side forms fetch sales invoices and returns of purchases (types 0 and 3),
                // and purchase-side forms fetch purchases and returns of sales (types 1 and 2).
                // Each type is queried and paged separately.
                if (PermissionTypeID == PermissionFormType.FactorFroosh || PermissionTypeID == PermissionFormType.Standby)
                {
                    _Type = new InvType[] { InvType.sales, InvType.returnFromPurchase };
                }
                else if (PermissionTypeID == PermissionFormType.FactorKharid || PermissionTypeID == PermissionFormType.RahkaehEtebari)
                {
                    _Type = new InvType[] { InvType.purchase, InvType.returnsFromSales };
                }

                for (int i = 0; i < _Type.Length; i++)
                {
                    // A null status array sends no filter. More than one status gives "in" with a
                    // bracketed list, for example draft and isConfirmed give "[0,2]". A single
                    // status gives "=" with its number. A non-null array must not be empty,
                    // because status[0] is read.
                    var filters = status == null ? null : new List<Filters>() {
                        new Filters()
                    {
                        Property = "Status",
                        Operator =status.Length>1?"in":"=",
                        Value = status.Length>1?"["+string.Join(",", status.Select(s=>s.ToInt16().ToString()))+"]":status[0].ToInt16().ToString()
                    }
                };
                    // The request is rebuilt for each type, so Skip starts at 0 again for every
                    // type.
                    invoice_getinvoicesModel invoice_Getinvoices = new invoice_getinvoicesModel()
                    {
                        apiKey = ApiKey,
                        loginToken = LoginToken,
                        queryInfo = new QueryInfoModel()
                        {
                            Take = Take,
                            Skip = 0,
                            Filters = filters
                        },
                        type = _Type[i].ToInt32()
                    };

                    var resultApi = HesabfaAPI.CallApi<ResultList>(urlServise, invoice_Getinvoices, API.Enum.Method.POST);
                    // FilteredCount is used instead of TotalCount, so the paging follows the
                    // number of invoices that match the status filter and type.
                    if (resultApi.Result.FilteredCount > 0)
                    {
                        do
                        {
                            if (invoice_Getinvoices.queryInfo.Skip != 0)
                            {
                                resultApi = HesabfaAPI.CallApi<ResultList>(urlServise, invoice_Getinvoices, API.Enum.Method.POST);
                            }
                            // The form type is passed as its numeric value in text form, alongside
                            // the user ID.
                            objApiCompanyManager.ImportPermissionByJson(isStuff, resultApi.Result.List.ToJsonFromObject(), UserID.ToString(), PermissionTypeID.ToInt16().ToString());
                            // Same Skip-to-To advance as the other list loops; the loop stops once
                            // To reaches FilteredCount.
                            invoice_Getinvoices.queryInfo.Skip = resultApi.Result.To;
                        } while (resultApi.Result.FilteredCount > resultApi.Result.To);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        #endregion
    }
}
