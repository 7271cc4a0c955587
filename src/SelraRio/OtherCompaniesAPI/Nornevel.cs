/*
 * Connects local warehouse documents to the Nornevel web API and imports that API's customer and
 * product lists into local data. A constructor must run before any call, because the base URL and
 * credentials live in static fields that each constructor overwrites; every instance then posts to
 * whatever the latest constructor stored. The private constructor fills a shared method catalogue
 * once, and the public constructors merge caller settings into it in place. Each insert method
 * reads rows through a manager, builds a request object from the first row plus one item per row,
 * posts it, and turns the reply into an (error, number) tuple.
 */
using API.OtherCompaniesAPI;
using SelraRio.BusinessLogic;
using Model;
using Model.Table.ApiCompanyModel;
using Model.Table.ApiCompanyModel.Private;
using SharedLibrary;
using SharedLibrary.Enum;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Utility;

namespace SelraRio.OtherCompaniesAPI
{
    /// <summary>
    /// Client for the Nornevel web API. Connection settings and the method list are static, so every
    /// instance shares whatever the most recent constructor set.
    /// </summary>
    public class Nornevel
    {
        #region Variabel
        /// <summary>
        /// Shared catalogue of the Nornevel methods this client supports. It is filled once by the
        /// private constructor and later adjusted in place by the public constructors, so changes
        /// from one instance are seen by all others.
        /// </summary>
        public static List<ApiCompanyMethod> ListMethod = new List<ApiCompanyMethod>();

        /// <summary>
        /// Per-instance managers: the first handles the two import methods, and the other two
        /// supply the rows for the StuffWarehouseInOut-based and WarehouseInOut-based insert
        /// overloads.
        /// </summary>
        ApiCompanyManager objApiCompanyManager = new ApiCompanyManager();
        StuffWarehouseInOutManager objStuffWarehouseInOutManager = new StuffWarehouseInOutManager();
        WarehouseInOutManager objWarehouseInOutManager = new WarehouseInOutManager();


        /// <summary>
        /// Raw base address, shared by all instances and replaced by each public constructor given
        /// a non-null ApiCompany; read it through Url, never directly.
        /// </summary>
        private static string _url = "";

        /// <summary>
        /// Read on every call, so a later constructor changing _url redirects calls made by
        /// instances that already exist.
        /// </summary>
        private static string Url
        {
            get
            {
                // When ConfirmToRunAPI returns true, the base is empty and each action address
                // becomes just the bare action name, such as "GetAllCustomerInfo".
                if (CommonManager.ConfirmToRunAPI())
                    return "";
                if (!_url.EndsWith("/"))
                {
                    return _url + "/";
                }
                return _url;
            }
        }

        /// <summary>
        /// Credentials copied into every request body; static like _url, so they hold the values
        /// from the latest constructor that received an ApiCompany.
        /// </summary>
        private static string Username = "";
        private static string Password = "";
        #endregion
        #region Constractor
        /// <summary>
        /// Seeds the catalogue only while it is empty, so later instances keep any settings earlier
        /// constructors wrote into the shared entries instead of resetting them.
        /// </summary>
        private Nornevel()
        {
            // The Count check only guards against refilling; it does not lock, so two constructors
            // running at once on an empty list could both add entries.
            if (ListMethod.Count == 0)
            {
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Nornevel) { MethodID = (int)NornevelMethod.GetAllCustomerInfo, MethodName = NornevelMethod.GetAllCustomerInfo.ToString() });
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Nornevel) { MethodID = (int)NornevelMethod.GetAllProductInfo, MethodName = NornevelMethod.GetAllProductInfo.ToString() });
                // The two insert methods start with SourceID active, required and defaulting to
                // "1", and Tracing inactive and optional; the list-taking constructor later treats
                // these entries as the base that supplied settings are merged onto.
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Nornevel)
                {
                    MethodID = (int)NornevelMethod.InsertInventoryReceipt,
                    MethodName = NornevelMethod.InsertInventoryReceipt.ToString(),
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>()
                    {
                        {
                            "SourceID",new PrivateMethodDescrib()
                            {
                                IsActive=true,
                                IsRequired=true,
                                DefaultValue="1"
                            }
                        },
                        {
                            "Tracing",new PrivateMethodDescrib()
                            {
                                IsActive = false,
                                IsRequired = false,
                                DefaultValue = ""
                            }
                        }
                    }
                });
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Nornevel)
                {
                    MethodID = (int)NornevelMethod.InsertInventoryDelivery,
                    MethodName = NornevelMethod.InsertInventoryDelivery.ToString(),
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>()
                    {
                        {
                            "SourceID",new PrivateMethodDescrib()
                            {
                                IsActive=true,
                                IsRequired=true,
                                DefaultValue="1"
                            }
                        },
                        {
                            "Tracing",new PrivateMethodDescrib()
                            {
                                IsActive = false,
                                IsRequired = false,
                                DefaultValue = ""
                            }
                        }
                    }
                });
                // Starts with an empty parameter set, so the list-taking constructor skips its
                // merge for this method and only copies UseFor and UseForConfig.
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Nornevel)
                {
                    MethodID = (int)NornevelMethod.InsertInvoiceInventoryDelivery,
                    MethodName = NornevelMethod.InsertInvoiceInventoryDelivery.ToString(),
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>()
                });
            }
        }
        /// <summary>
        /// Applies one method's settings to the shared catalogue entry with the same MethodID; a
        /// MethodID not in the catalogue is ignored.
        /// </summary>
        public Nornevel(ApiCompany apiCompany, ApiCompanyMethod apiCompanyMethod) : this()
        {
            if (apiCompany != null)
            {
                // ApiKey is read by the exact keys "Username" and "Password", so the company
                // record must carry both.
                _url = apiCompany.Url;
                Username = apiCompany.ApiKey["Username"];
                Password = apiCompany.ApiKey["Password"];
            }
            if (apiCompanyMethod != null)
            {
                // Matches on MethodID only, so the first catalogue entry with that ID is the one
                // that gets changed.
                var currentMethod = ListMethod.FirstOrDefault(fd => fd.MethodID == apiCompanyMethod.MethodID);
                if (currentMethod != null)
                {
                    // Replaces the parameter set wholesale with no merge, so a null or partial set
                    // from the caller becomes the catalogue's value for every instance.
                    currentMethod.OptionalParameter = apiCompanyMethod.OptionalParameter;
                    currentMethod.UseFor = apiCompanyMethod.UseFor;
                    currentMethod.UseForConfig = apiCompanyMethod.UseForConfig;
                }
            }
        }
        /// <summary>
        /// Like the single-method constructor, but merges each supplied parameter set onto the
        /// catalogue's set instead of replacing it, for every listed method that matches a
        /// catalogue entry.
        /// </summary>
        public Nornevel(ApiCompany apiCompany, List<ApiCompanyMethod> lstApiCompanyMethod) : this()
        {
            if (apiCompany != null)
            {
                _url = apiCompany.Url;
                Username = apiCompany.ApiKey["Username"];
                Password = apiCompany.ApiKey["Password"];
            }
            // A null list leaves the catalogue untouched; methods that are not listed keep their
            // current settings.
            if (lstApiCompanyMethod != null)
            {
                foreach (var item in lstApiCompanyMethod)
                {
                    // If the list holds the same MethodID twice, both are applied in order, and
                    // the second merges onto the result of the first.
                    var currentMethod = ListMethod.FirstOrDefault(fd => fd.MethodID == item.MethodID);
                    if (currentMethod != null)
                    {
                        // Left-joins the stored parameters with the supplied ones by key, keeping
                        // only stored keys, so supplied keys the catalogue lacks are dropped.
                        // IsRequired always stays the stored value. A stored key with no match
                        // gets a default pair whose Key is null, so IsActive falls back to the
                        // stored IsRequired and DefaultValue to the stored default. Example:
                        // stored SourceID {active, required, "1"} and Tracing {inactive, optional,
                        // ""}, supplied only Tracing {active, "T1"}, gives SourceID {active,
                        // required, "1"} and Tracing {active, optional, "T1"}. The stored side is
                        // whatever an earlier constructor left there.
                        if (currentMethod.OptionalParameter != null && currentMethod.OptionalParameter.Count > 0)
                            currentMethod.OptionalParameter = currentMethod.OptionalParameter
                                .GroupJoin(item.OptionalParameter ?? new Dictionary<string, ApiMethodDescrib>(), fix => fix.Key, db => db.Key, (fix, db) => new { fix, db })
                                .SelectMany(x => x.db.DefaultIfEmpty(), (x, db) => new { fix = x.fix, db })
                                .ToList()
                                .Select(s => new
                                {
                                    key = s.fix.Key,
                                    val = new PrivateMethodDescrib()
                                    {
                                        IsActive = (SharedLibrary.Extension.IsNull(s.db.Key)) ? s.fix.Value.IsRequired : s.db.Value.IsActive,
                                        IsRequired = s.fix.Value.IsRequired,
                                        DefaultValue = (SharedLibrary.Extension.IsNull(s.db.Key)) ? s.fix.Value.DefaultValue : s.db.Value.DefaultValue
                                    }
                                })
                                .ToDictionary(dic => dic.key, dic => (ApiMethodDescrib)dic.val);

                        // Copied even when the merge was skipped because the stored parameter set
                        // was null or empty.
                        currentMethod.UseFor = item.UseFor;
                        currentMethod.UseForConfig = item.UseForConfig;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// برگرداندن همه اشخاص
        /// </summary>
        public void GetAllCustomerInfo()
        {
            try
            {
                string actionApi = "";
                // Empty base plus the action name; see Url for what it yields when the API run
                // check passes.
                actionApi = Url + "GetAllCustomerInfo";
                Dictionary<string, object> param = new Dictionary<string, object>()
                {
                    { "Username",Username},
                    { "Password",Password}
                };
                // Only the first element of CallApi's result is used here; the other element is
                // discarded.
                var result = API.OtherCompaniesAPI.NornevelAPI.CallApi(actionApi, param, API.Enum.Method.POST).Item1;

                // An empty or null reply triggers no import, and the method returns without
                // signalling it to the caller.
                if (!result.IsNullOrEmpty())
                {
                    // The reply is imported along with the current product ID as a string, which
                    // the manager receives as its first argument.
                    objApiCompanyManager.ImportFromToDataFromAPI(General.ProductID.ToString(), result);
                }
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception that carries the caught exception's message and
                // its inner exception; the caught exception's own type and stack are not passed
                // on.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// برگرداندن همه کالاها
        /// </summary>
        public void GetAllProductInfo()
        {
            try
            {
                string actionApi = "";
                actionApi = Url + "GetAllProductInfo";
                Dictionary<string, object> param = new Dictionary<string, object>
                {
                    { "Username",Username},
                    { "Password",Password}
                };



                // Same credentials-only POST as the customer import, but the reply goes to the
                // goods-code import.
                var result = API.OtherCompaniesAPI.NornevelAPI.CallApi(actionApi, param, API.Enum.Method.POST).Item1;

                if (!result.IsNullOrEmpty())
                {
                    // Unlike the customer import, no product ID is passed here.
                    objApiCompanyManager.ImportStuffGoodCodeDataFromAPI(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// ثبت حواله ورود
        /// </summary>
        public Tuple<string, int> InsertInventoryReceipt(int StuffWarehouseInOutID, int DocAction, string StoreCode, string FromToCode, Dictionary<string, ApiMethodDescrib> OptionalParameter, Dictionary<string, string> Config)
        {
            try
            {
                (string error, int number) result = ("-1", -1);
                string actionApi = "";
                actionApi = Url + "InsertInventoryReceipt";
                // One row per document line; the header fields below are all taken from the first
                // row, so rows are expected to share the header values.
                DataTable getinfo = objStuffWarehouseInOutManager.GetStuffWarehouseInOutForNornevel(StuffWarehouseInOutID, DocAction);
                // With no rows, the method returns an error tuple and -1 without calling the API.
                if (getinfo.Rows.Count == 0)
                    return new Tuple<string, int>("سطری جهت ثیت یافت نشد", -1);

                InventoryReceipt objInventoryReceipt = new InventoryReceipt();

                List<InventoryReceiptItems> objInventoryReceiptItems = new List<InventoryReceiptItems>();
                int count = 1;

                // Config must contain Number, DocType, SLAccountCode, UserID, Tax and Duty; the
                // indexer throws for a missing key, which the catch rewraps. A Number of "Auto"
                // sends "0", otherwise the first row's DocNo. StockCode and DelivererCode prefer
                // non-empty columns in the row and fall back to the parameters. IsReturn is "true"
                // only when IsReturnHav exists and converts to true. A non-empty Config
                // SLAccountCode overrides the row's value.
                objInventoryReceipt = new InventoryReceipt
                {
                    Number = (Config["Number"] == "Auto") ? "0" : getinfo.Rows[0]["DocNo"].ToString(),
                    Date = getinfo.Rows[0]["CreateDateTime"].ToDateTime("en-US").ToEnglishDate("yyyy-MM-dd"),
                    StockCode = (getinfo.Columns.Contains("StoreCode") && !(getinfo.Rows[0]["StoreCode"].IsNullOrDBNullOrEmpty())) ? getinfo.Rows[0]["StoreCode"].ToString() : StoreCode,
                    DelivererCode = (getinfo.Columns.Contains("FromToCode") && !(getinfo.Rows[0]["FromToCode"].IsNullOrDBNullOrEmpty())) ? getinfo.Rows[0]["FromToCode"].ToString() : FromToCode,
                    DocType = Config["DocType"].ToString(),
                    IsReturn = (Config.TryGetValue("IsReturnHav", out var IsReturn) && IsReturn.ToBoolean()) ? "true" : "false",
                    SLAccountCode = Config["SLAccountCode"].IsNullOrEmpty()
                        ? getinfo.Rows[0]["SLAccountCode"].ToString()
                        : Config["SLAccountCode"],
                    UserID = Config["UserID"].ToString(),
                    Username = Username,
                    Password = Password
                };

                // RowNumber counts from 1 in row order, so three rows are sent as "1", "2" and
                // "3".
                foreach (DataRow item in getinfo.Rows)
                {
                    // Tracing comes from the passed OptionalParameter, which must not be null, and
                    // is the same for every item. Tax and Duty are the same for every item as
                    // well: a Config value that ToDecimalNull cannot turn into a number is sent as
                    // "0".
                    objInventoryReceiptItems.Add(new InventoryReceiptItems
                    {
                        RowNumber = (count++).ToString(),
                        ItemCode = item["GoodCode"].ToString(),
                        Tracing = (OptionalParameter.ContainsKey("Tracing") && !OptionalParameter["Tracing"].DefaultValue.IsNullOrDBNullOrEmpty()) ? OptionalParameter["Tracing"].DefaultValue : null,
                        Quantity = item["Qty"].ToString(),
                        SecondaryQuantity = (item["Qty2"].IsNullOrDBNullOrEmpty()) ? null : item["Qty2"].ToString(),
                        Price = item["Price"].ToString(),
                        Tax = Config["Tax"].ToDecimalNull().GetValueOrDefault().ToString(),
                        Duty = Config["Duty"].ToDecimalNull().GetValueOrDefault().ToString(),
                        ItemDescription = item["Comment"].ToString()
                    });
                }
                objInventoryReceipt.InventoryReceiptItems = objInventoryReceiptItems;

                // The reply's ID decides success; the returned number comes from its Number field
                // instead.
                var RestResult = API.OtherCompaniesAPI.NornevelAPI.CallApi<InventoryReceipt>(actionApi, objInventoryReceipt, API.Enum.Method.POST);
                // Success requires the returned ID to parse as a positive integer. Anything else,
                // including a missing ID, is reported with Nornevel's error message and -1.
                if (!int.TryParse(RestResult.ID, out var _result) || (_result <= 0))
                {
                    result = ("سند در سیستم سپیدار ثبت نشد" + '\n' + RestResult.ErrorMessage, -1);
                }
                else
                {
                    // An empty error string marks success; Number must convert through ToInt32,
                    // and a value that fails to convert raises an exception that the catch
                    // rewraps.
                    result = ("", RestResult.Number.ToInt32());
                }
                return new Tuple<string, int>(result.error, result.number);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Receipt built from a WarehouseInOut record. It differs from the StuffWarehouseInOut
        /// overload in three ways: rows come from GetWarehouseInOutForNornevelRec, every item's
        /// Price is sent as "0", and item text is taken from the Description column instead of
        /// Comment.
        /// </summary>
        public Tuple<string, int> InsertInventoryReceipt(int WarehouseInOutID, string StoreCode, string FromToCode, Dictionary<string, ApiMethodDescrib> OptionalParameter, Dictionary<string, string> Config)
        {
            try
            {
                (string error, int number) result = ("-1", -1);
                string actionApi = "";
                actionApi = Url + "InsertInventoryReceipt";
                // No DocAction is passed here; only the WarehouseInOut ID selects the rows.
                DataTable getinfo = objWarehouseInOutManager.GetWarehouseInOutForNornevelRec(WarehouseInOutID);
                if (getinfo.Rows.Count == 0)
                    return new Tuple<string, int>("سطری جهت ثیت یافت نشد", -1);

                InventoryReceipt objInventoryReceipt = new InventoryReceipt();

                List<InventoryReceiptItems> objInventoryReceiptItems = new List<InventoryReceiptItems>();
                int count = 1;

                // Same header rules as the other receipt overload: the same Config keys are
                // required, and row columns win over the StoreCode and FromToCode parameters when
                // they are present and non-empty.
                objInventoryReceipt = new InventoryReceipt
                {
                    Number = (Config["Number"] == "Auto") ? "0" : getinfo.Rows[0]["DocNo"].ToString(),
                    Date = getinfo.Rows[0]["CreateDateTime"].ToDateTime("en-US").ToEnglishDate("yyyy-MM-dd"),
                    StockCode = (getinfo.Columns.Contains("StoreCode") && !(getinfo.Rows[0]["StoreCode"].IsNullOrDBNullOrEmpty())) ? getinfo.Rows[0]["StoreCode"].ToString() : StoreCode,
                    DelivererCode = (getinfo.Columns.Contains("FromToCode") && !(getinfo.Rows[0]["FromToCode"].IsNullOrDBNullOrEmpty())) ? getinfo.Rows[0]["FromToCode"].ToString() : FromToCode,
                    DocType = Config["DocType"].ToString(),
                    IsReturn = (Config.TryGetValue("IsReturnHav", out var IsReturn) && IsReturn.ToBoolean()) ? "true" : "false",
                    SLAccountCode = Config["SLAccountCode"].IsNullOrEmpty()
                        ? getinfo.Rows[0]["SLAccountCode"].ToString()
                        : Config["SLAccountCode"],
                    UserID = Config["UserID"].ToString(),
                    Username = Username,
                    Password = Password
                };

                // Per-row items as in the other overload, except that Price is fixed at "0" and
                // the source row has to include a Description column.
                foreach (DataRow item in getinfo.Rows)
                {
                    objInventoryReceiptItems.Add(new InventoryReceiptItems
                    {
                        RowNumber = (count++).ToString(),
                        ItemCode = item["GoodCode"].ToString(),
                        Tracing = (OptionalParameter.ContainsKey("Tracing") && !OptionalParameter["Tracing"].DefaultValue.IsNullOrDBNullOrEmpty()) ? OptionalParameter["Tracing"].DefaultValue : null,
                        Quantity = item["Qty"].ToString(),
                        SecondaryQuantity = (item["Qty2"].IsNullOrDBNullOrEmpty()) ? null : item["Qty2"].ToString(),
                        Price = "0",
                        Tax = Config["Tax"].ToDecimalNull().GetValueOrDefault().ToString(),
                        Duty = Config["Duty"].ToDecimalNull().GetValueOrDefault().ToString(),
                        ItemDescription = item["Description"].ToString()
                    });
                }
                objInventoryReceipt.InventoryReceiptItems = objInventoryReceiptItems;

                // Success check and result tuple follow the same rules as the other receipt
                // overload.
                var RestResult = API.OtherCompaniesAPI.NornevelAPI.CallApi<InventoryReceipt>(actionApi, objInventoryReceipt, API.Enum.Method.POST);
                if (!int.TryParse(RestResult.ID, out var _result) || (_result <= 0))
                {
                    result = ("سند در سیستم سپیدار ثبت نشد" + '\n' + RestResult.ErrorMessage, -1);
                }
                else
                {
                    result = ("", RestResult.Number.ToInt32());
                }
                return new Tuple<string, int>(result.error, result.number);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// ثبت حواله خروج
        /// </summary>
        public Tuple<string, int> InsertInventoryDelivery(int StuffWarehouseInOutID, int DocAction, string StoreCode, string FromToCode, bool IsReturnDoc, Dictionary<string, ApiMethodDescrib> OptionalParameter, Dictionary<string, string> Config)
        {
            // Outgoing document for a StuffWarehouseInOut record. Unlike a receipt, IsReturn comes
            // from the IsReturnDoc argument, DocType falls back to "1" when Config lacks it, and
            // items carry no price, tax or duty. Config must still contain Number, SLAccountCode
            // and UserID.
            try
            {
                (string error, int number) result = ("-1", -1);
                string actionApi = "";
                actionApi = Url + "InsertInventoryDelivery";
                // Reads the same rows as the matching receipt overload, selected by the same ID
                // and DocAction pair.
                DataTable getinfo = objStuffWarehouseInOutManager.GetStuffWarehouseInOutForNornevel(StuffWarehouseInOutID, DocAction);
                if (getinfo.Rows.Count == 0)
                    return new Tuple<string, int>("سطری جهت ثیت یافت نشد", -1);

                InventoryDelivery objInventoryDelivery = new InventoryDelivery();
                List<InventoryDeliveryItems> objInventoryDeliveryItems = new List<InventoryDeliveryItems>();
                int count = 1;

                // FromToCode fills CustomerCode here instead of DelivererCode. BaseInvoiceID and
                // BaseQuotationID come from the first row and are sent as null when empty; the
                // rows must contain both columns, because they are read without a Columns.Contains
                // check.
                objInventoryDelivery = new InventoryDelivery
                {
                    Number = (Config["Number"] == "Auto") ? "0" : getinfo.Rows[0]["DocNo"].ToString(),
                    Date = getinfo.Rows[0]["CreateDateTime"].ToDateTime("en-US").ToEnglishDate("yyyy-MM-dd"),
                    StockCode = (getinfo.Columns.Contains("StoreCode") && !(getinfo.Rows[0]["StoreCode"].IsNullOrDBNullOrEmpty())) ? getinfo.Rows[0]["StoreCode"].ToString() : StoreCode,
                    CustomerCode = (getinfo.Columns.Contains("FromToCode") && !(getinfo.Rows[0]["FromToCode"].IsNullOrDBNullOrEmpty())) ? getinfo.Rows[0]["FromToCode"].ToString() : FromToCode,
                    DocType = (Config.TryGetValue("DocType", out var DocType)) ? DocType : "1",
                    IsReturn = (IsReturnDoc) ? "true" : "false",
                    SLAccountCode = Config["SLAccountCode"].IsNullOrEmpty()
                        ? getinfo.Rows[0]["SLAccountCode"].ToString()
                        : Config["SLAccountCode"],
                    BaseInvoiceID = (getinfo.Rows[0]["BaseInvoiceID"].IsNullOrDBNullOrEmpty()) ? null : getinfo.Rows[0]["BaseInvoiceID"].ToString(),
                    BaseQuotationID = (getinfo.Rows[0]["BaseQuotationID"].IsNullOrDBNullOrEmpty()) ? null : getinfo.Rows[0]["BaseQuotationID"].ToString(),
                    UserID = Config["UserID"].ToString(),
                    Username = Username,
                    Password = Password
                };
                // One item per row, numbered from 1; ItemDescription is taken from the Comment
                // column.
                foreach (DataRow item in getinfo.Rows)
                {
                    objInventoryDeliveryItems.Add(new InventoryDeliveryItems()
                    {
                        RowNumber = (count++).ToString(),
                        ItemCode = item["GoodCode"].ToString(),
                        Tracing = (OptionalParameter.ContainsKey("Tracing") && !OptionalParameter["Tracing"].DefaultValue.IsNullOrDBNullOrEmpty()) ? OptionalParameter["Tracing"].DefaultValue : null,
                        Quantity = item["Qty"].ToString(),
                        SecondaryQuantity = (item["Qty2"].IsNullOrDBNullOrEmpty()) ? null : item["Qty2"].ToString(),
                        ItemDescription = item["Comment"].ToString()
                    });
                }
                objInventoryDelivery.InventoryDeliveryItems = objInventoryDeliveryItems;
                // A positive integer ID means success and returns Number; any other reply returns
                // the error text joined with the API's ErrorMessage, and -1.
                var RestResult = API.OtherCompaniesAPI.NornevelAPI.CallApi<InventoryDelivery>(actionApi, objInventoryDelivery, API.Enum.Method.POST);
                if (!int.TryParse(RestResult.ID, out var _result) || (_result <= 0))
                {
                    result = ("سند در سیستم سپیدار ثبت نشد" + '\n' + RestResult.ErrorMessage, -1);
                }else
                {
                    result = ("", RestResult.Number.ToInt32());
                }
                return new Tuple<string, int>(result.error, result.number);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// WarehouseInOut-based delivery. Rows come from GetWarehouseInOutForNornevelHav and item
        /// text from the Description column; the header rules are the same as in the other delivery
        /// overload.
        /// </summary>
        public Tuple<string, int> InsertInventoryDelivery(int WarehouseInOutID, string StoreCode, string FromToCode, bool IsReturnDoc, Dictionary<string, ApiMethodDescrib> OptionalParameter, Dictionary<string, string> Config)
        {
            try
            {
                (string error, int number) result = ("-1", -1);
                string actionApi = "";
                actionApi = Url + "InsertInventoryDelivery";
                // The source rows must include BaseInvoiceID and BaseQuotationID columns, because
                // the header reads them without checking that they exist.
                DataTable getinfo = objWarehouseInOutManager.GetWarehouseInOutForNornevelHav(WarehouseInOutID);
                if (getinfo.Rows.Count == 0)
                    return new Tuple<string, int>("سطری جهت ثیت یافت نشد", -1);

                InventoryDelivery objInventoryDelivery = new InventoryDelivery();
                List<InventoryDeliveryItems> objInventoryDeliveryItems = new List<InventoryDeliveryItems>();
                int count = 1;

                objInventoryDelivery = new InventoryDelivery
                {
                    Number = (Config["Number"] == "Auto") ? "0" : getinfo.Rows[0]["DocNo"].ToString(),
                    Date = getinfo.Rows[0]["CreateDateTime"].ToDateTime("en-US").ToEnglishDate("yyyy-MM-dd"),
                    StockCode = (getinfo.Columns.Contains("StoreCode") && !(getinfo.Rows[0]["StoreCode"].IsNullOrDBNullOrEmpty())) ? getinfo.Rows[0]["StoreCode"].ToString() : StoreCode,
                    CustomerCode = (getinfo.Columns.Contains("FromToCode") && !(getinfo.Rows[0]["FromToCode"].IsNullOrDBNullOrEmpty())) ? getinfo.Rows[0]["FromToCode"].ToString() : FromToCode,
                    DocType = (Config.TryGetValue("DocType", out var DocType)) ? DocType : "1",
                    IsReturn = (IsReturnDoc) ? "true" : "false",
                    SLAccountCode = Config["SLAccountCode"].IsNullOrEmpty()
                        ? getinfo.Rows[0]["SLAccountCode"].ToString()
                        : Config["SLAccountCode"],
                    BaseInvoiceID = (getinfo.Rows[0]["BaseInvoiceID"].IsNullOrDBNullOrEmpty()) ? null : getinfo.Rows[0]["BaseInvoiceID"].ToString(),
                    BaseQuotationID = (getinfo.Rows[0]["BaseQuotationID"].IsNullOrDBNullOrEmpty()) ? null : getinfo.Rows[0]["BaseQuotationID"].ToString(),
                    UserID = Config["UserID"].ToString(),
                    Username = Username,
                    Password = Password
                };
                foreach (DataRow item in getinfo.Rows)
                {
                    objInventoryDeliveryItems.Add(new InventoryDeliveryItems()
                    {
                        RowNumber = (count++).ToString(),
                        ItemCode = item["GoodCode"].ToString(),
                        Tracing = (OptionalParameter.ContainsKey("Tracing") && !OptionalParameter["Tracing"].DefaultValue.IsNullOrDBNullOrEmpty()) ? OptionalParameter["Tracing"].DefaultValue : null,
                        Quantity = item["Qty"].ToString(),
                        SecondaryQuantity = (item["Qty2"].IsNullOrDBNullOrEmpty()) ? null : item["Qty2"].ToString(),
                        ItemDescription = item["Description"].ToString()
                    });
                }
                objInventoryDelivery.InventoryDeliveryItems = objInventoryDeliveryItems;
                // Same reply handling as every other insert method: the ID decides success and
                // Number becomes the returned value.
                var RestResult = API.OtherCompaniesAPI.NornevelAPI.CallApi<InventoryDelivery>(actionApi, objInventoryDelivery, API.Enum.Method.POST);
                if (!int.TryParse(RestResult.ID, out var _result) || (_result <= 0))
                {
                    result = ("سند در سیستم سپیدار ثبت نشد" + '\n' + RestResult.ErrorMessage, -1);
                }
                else
                {
                    result = ("", RestResult.Number.ToInt32());
                }
                return new Tuple<string, int>(result.error, result.number);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// ثبت فاکتور در سپیدار
        /// </summary>
        public Tuple<string, int> InsertInvoiceInventoryDelivery(int PermissionNo, Dictionary<string, ApiMethodDescrib> OptionalParameter, Dictionary<string, string> Config)
        {
            try
            {
                (string error, int number) result = ("-1", -1);
                string actionApi = "";
                // Posts no local document rows, only the reference number plus two Config values,
                // so it needs no manager lookup and no empty-row check.
                actionApi = Url + "InsertInvoiceInventoryDelivery";

                // SaleTypeNumber is read from the SLAccountCode key and Creator from UserID; both
                // go through ToInt32, and Config must contain both keys.
                InvoiceInventoryDelivery objInventoryDelivery = new InvoiceInventoryDelivery
                {
                    InvoiceNumber = PermissionNo,
                    SaleTypeNumber = Config["SLAccountCode"].ToInt32(),
                    Creator = Config["UserID"].ToInt32(),
                    Username = Username,
                    Password = Password
                };

                // Unlike the inventory requests, this body carries integers, not strings, for its
                // numbers.
                var RestResult = API.OtherCompaniesAPI.NornevelAPI.CallApi<InvoiceInventoryDelivery>(actionApi, objInventoryDelivery, API.Enum.Method.POST);
                if (!int.TryParse(RestResult.ID, out var _result) || (_result <= 0))
                {
                    result = ("سند در سیستم سپیدار ثبت نشد" + '\n' + RestResult.ErrorMessage, -1);
                }
                else
                {
                    result = ("", RestResult.Number.ToInt32());
                }
                return new Tuple<string, int>(result.error, result.number);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        #region Internal Class
        /// <summary>
        /// Header fields shared by receipt and delivery requests; every value, numbers and flags
        /// included, is held as a string.
        /// </summary>
        class InventoryBase
        {
            public string Number { get; set; }
            public string Date { get; set; }
            public string StockCode { get; set; }
            public string DocType { get; set; }
            public string IsReturn { get; set; }
            public string UserID { get; set; }
            public string SLAccountCode { get; set; }
            public string Username { get; set; }
            public string Password { get; set; }
        }
        /// <summary>
        /// Line fields shared by both item types; each item gets its RowNumber from the per-request
        /// counter.
        /// </summary>
        class InventoryItemsBase
        {
            public string RowNumber { get; set; }
            public string ItemCode { get; set; }
            public string Tracing { get; set; }
            public string Quantity { get; set; }
            public string SecondaryQuantity { get; set; }
            public string ItemDescription { get; set; }
        }

        /// <summary>
        /// ثبت حواله ورود
        /// </summary>
        class InventoryReceipt : InventoryBase
        {
            public string DelivererCode { get; set; }

            /// <summary>
            /// Filled with one entry per source row before the request is posted.
            /// </summary>
            public List<InventoryReceiptItems> InventoryReceiptItems { get; set; }
        }
        /// <summary>
        /// Receipt lines are the only item type that carries price, tax and duty.
        /// </summary>
        class InventoryReceiptItems : InventoryItemsBase
        {

            public string Price { get; set; }
            public string Tax { get; set; }
            public string Duty { get; set; }
        }

        /// <summary>
        /// ثبت حواله خروج
        /// </summary>
        class InventoryDelivery : InventoryBase
        {
            /// <summary>
            /// Holds the FromToCode value, which plays the role that DelivererCode has in a
            /// receipt.
            /// </summary>
            public string CustomerCode { get; set; }
            /// <summary>
            /// BaseInvoiceID and BaseQuotationID are null when the source row's column is empty.
            /// </summary>
            public string BaseInvoiceID { get; set; }
            public string BaseQuotationID { get; set; }
            public List<InventoryDeliveryItems> InventoryDeliveryItems { get; set; }
        }
        /// <summary>
        /// Adds nothing to the shared line fields; it exists so a delivery has its own item type.
        /// </summary>
        class InventoryDeliveryItems : InventoryItemsBase
        {
        }

        /// <summary>
        /// ثبت فاکتور در سپیدار
        /// </summary>
        class InvoiceInventoryDelivery
        {

            /// <summary>
            /// Filled from the PermissionNo argument of InsertInvoiceInventoryDelivery.
            /// </summary>
            public int InvoiceNumber { get; set; }
            /// <summary>
            /// Filled from the Config entry SLAccountCode, not from a key with a matching name.
            /// </summary>
            public int SaleTypeNumber { get; set; }
            public int Creator { get; set; }
            public string Username { get; set; }
            public string Password { get; set; }
        }
        public class InventoryTransport
        {
            public int SourceID { get; set; }
            public int Number { get; set; }
            public string Date { get; set; }
            public int StockCode { get; set; }
            public int RowNumber { get; set; }
            public string ItemCode { get; set; }
            public string Tracing { get; set; }
            public decimal Quantity { get; set; }
            public decimal SecondaryQuantity { get; set; }
            public int DestinationStockcode { get; set; }
            public string Description { get; set; }
            public string RDate { get; set; }
            public int Creator { get; set; }
            public string Username { get; set; }
            public string Password { get; set; }
        }
        #endregion
    }
}
