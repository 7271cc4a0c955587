/*
 * Sends warehouse in/out documents to a remote API and imports customer, good-code and permission
 * data from it, all through TadbirAPI.CallApiNew. A private constructor fills the static
 * ListMethod catalog once per process with the callable methods and their default optional
 * parameters. The public constructors chain to it, then set the static connection Config and
 * company name and copy the caller's settings onto matching catalog entries. Because Config and
 * _companyName are static, every instance uses whatever the latest constructor given a non-null
 * ApiCompany set. Each call builds its URL as the company name, a slash and a TadbirMethod name,
 * always sends the config key first, and reads the reply's ErrorCode and Description.
 */
#region Using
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
using Utility;
using static API.OtherCompaniesAPI.TadbirAPI;
#endregion
namespace SelraRio.OtherCompaniesAPI
{
    public class Tadbir
    {
        #region Define Global
        /// <summary>
        /// Shared by all instances and filled only while empty, so the first constructor call
        /// decides its entries and later calls only edit those entries in place.
        /// </summary>
        public static List<ApiCompanyMethod> ListMethod = new List<ApiCompanyMethod>();
        static string _companyName = "";
        /// <summary>
        /// Replaced by each public constructor that receives a non-null ApiCompany; until then
        /// every call uses a default TadbirAPI_Config.
        /// </summary>
        static TadbirAPI_Config Config = new TadbirAPI_Config();
        /// <summary>
        /// Prefix for every request URL. When CommonManager.ConfirmToRunAPI returns true it is
        /// empty, so a URL becomes just a slash and the method name, e.g. "/GetAllCustomer".
        /// </summary>
        static string CompanyName
        {
            get
            {
                if (CommonManager.ConfirmToRunAPI())
                    return "";
                else
                    return _companyName;
            }
        }
        /// <summary>
        /// Managers used to read the documents to send and to store imported data or a returned
        /// document number.
        /// </summary>
        ApiCompanyManager objApiCompanyManager = new ApiCompanyManager();
        StuffWarehouseInOutManager objStuffWarehouseInOutManager = new StuffWarehouseInOutManager();
        WarehouseInOutManager objWarehouseInOutManager = new WarehouseInOutManager();
        /// <summary>
        /// Registers the catalog of methods. Each of the four approve variants gets the single
        /// optional parameter IsUpdateDocNoToTadbir, inactive, not required and defaulting to
        /// "false". These are the defaults the list constructor merges against.
        /// </summary>
        private Tadbir()
        {
            if (ListMethod.Count == 0)
            {
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Tadbir)
                {
                    MethodID = (int)TadbirMethod.InitializeWarehouseInOutForTadbir,
                    MethodName = nameof(TadbirMethod.InitializeWarehouseInOutForTadbir),
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>()
                });
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Tadbir)
                {
                    MethodID = (int)TadbirMethod.ApproveWarehouseInOutForTadbir,
                    MethodName = nameof(TadbirMethod.ApproveWarehouseInOutForTadbir),
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>()
                    {
                        {"IsUpdateDocNoToTadbir",
                         new PrivateMethodDescrib()
                        {
                             IsActive=false,
                             IsRequired = false,
                              DefaultValue = "false"
                        }
                        }
                    }
                });
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Tadbir)
                {
                    MethodID = (int)TadbirMethod.InitializeWarehouseInOutForTadbir_Out,
                    MethodName = nameof(TadbirMethod.InitializeWarehouseInOutForTadbir_Out),
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>()
                });
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Tadbir)
                {
                    MethodID = (int)TadbirMethod.ApproveWarehouseInOutForTadbir_Out,
                    MethodName = nameof(TadbirMethod.ApproveWarehouseInOutForTadbir_Out),
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>()
                    {
                        {"IsUpdateDocNoToTadbir",
                         new PrivateMethodDescrib()
                        {
                             IsActive=false,
                             IsRequired = false,
                              DefaultValue = "false"
                        }
                        }
                    }
                });
                // The import methods set no OptionalParameter here, and their calls below send
                // only the key.
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Tadbir)
                {
                    MethodID = (int)TadbirMethod.GetAllCustomer,
                    MethodName = nameof(TadbirMethod.GetAllCustomer)
                });
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Tadbir)
                {
                    MethodID = (int)TadbirMethod.GetAllGoodCodeWithLevel,
                    MethodName = nameof(TadbirMethod.GetAllGoodCodeWithLevel)
                });
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Tadbir)
                {
                    MethodID = (int)TadbirMethod.GetAllPermissionStuffWarehouseInOut,
                    MethodName = nameof(TadbirMethod.GetAllPermissionStuffWarehouseInOut)
                });
                ListMethod.AddRange(new List<ApiCompanyMethod>(){
                new ApiCompanyMethod(CompanyOfApi.Tadbir)
                {
                    MethodID = (int)TadbirMethod.InitializeWarehouseInOutForTadbir_Return,
                    MethodName = nameof(TadbirMethod.InitializeWarehouseInOutForTadbir_Return),
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>()
                },
                new ApiCompanyMethod(CompanyOfApi.Tadbir)
                {
                    MethodID = (int)TadbirMethod.InitializeWarehouseInOutForTadbir_Move,
                    MethodName = nameof(TadbirMethod.InitializeWarehouseInOutForTadbir_Move),
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>()
                },
                new ApiCompanyMethod(CompanyOfApi.Tadbir)
                {
                    MethodID = (int)TadbirMethod.ApproveWarehouseInOutForTadbir_Return,
                    MethodName = nameof(TadbirMethod.ApproveWarehouseInOutForTadbir_Return),
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>()
                    {
                        {"IsUpdateDocNoToTadbir",
                         new PrivateMethodDescrib()
                        {
                             IsActive=false,
                             IsRequired = false,
                              DefaultValue = "false"
                        }
                        }
                    }
                },
                new ApiCompanyMethod(CompanyOfApi.Tadbir)
                {
                    MethodID = (int)TadbirMethod.ApproveWarehouseInOutForTadbir_Move,
                    MethodName = nameof(TadbirMethod.ApproveWarehouseInOutForTadbir_Move),
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>()
                    {
                        {"IsUpdateDocNoToTadbir",
                         new PrivateMethodDescrib()
                        {
                             IsActive=false,
                             IsRequired = false,
                              DefaultValue = "false"
                        }
                        }
                    }
                },});
            }
        }
        #endregion
        #region ctor
        /// <summary>
        /// Matches the one given method by MethodID and overwrites its OptionalParameter, UseFor
        /// and UseForConfig outright, with no merge against the registered defaults; a MethodID not
        /// in the catalog is ignored.
        /// </summary>
        public Tadbir(ApiCompany apiCompany, ApiCompanyMethod apiCompanyMethod) : this()
        {
            if (apiCompany != null)
            {
                // ApiKey is read by the exact names "key" (lowercase), "Password", "UserName" and
                // "CompanyName", so the stored company settings must use those names.
                Config = new TadbirAPI_Config
                {
                    BaseUrl = apiCompany.Url,
                    Key = apiCompany.ApiKey["key"],
                    Password = apiCompany.ApiKey["Password"],
                    UserName = apiCompany.ApiKey["UserName"],
                };
                _companyName = apiCompany.ApiKey["CompanyName"];
            }

            if (apiCompanyMethod != null)
            {
                var methodInList = ListMethod.FirstOrDefault((fd) => fd.MethodID == apiCompanyMethod.MethodID);
                if (methodInList != null)
                {
                    methodInList.OptionalParameter = apiCompanyMethod.OptionalParameter;
                    methodInList.UseFor = apiCompanyMethod.UseFor;
                    methodInList.UseForConfig = apiCompanyMethod.UseForConfig;
                }

            }
        }

        /// <summary>
        /// Applies each listed method by MethodID and skips ids not in the catalog. With
        /// ResetOptionalParameterFromList false, the supplied parameters are merged onto the
        /// registered ones. With it true, they replace them when supplied; a null supplied
        /// dictionary leaves the registered ones.
        /// </summary>
        public Tadbir(ApiCompany apiCompany, List<ApiCompanyMethod> lstApiCompanyMethod, bool ResetOptionalParameterFromList = false) : this()
        {
            if (apiCompany != null)
            {
                Config = new TadbirAPI_Config
                {
                    BaseUrl = apiCompany.Url,
                    Key = apiCompany.ApiKey["key"],
                    Password = apiCompany.ApiKey["Password"],
                    UserName = apiCompany.ApiKey["UserName"],
                };
                _companyName = apiCompany.ApiKey["CompanyName"];
            }

            if (lstApiCompanyMethod != null)
                foreach (var item in lstApiCompanyMethod)
                {
                    var methodInList = ListMethod.FirstOrDefault((fd) => fd.MethodID == item.MethodID);
                    if (methodInList != null)
                    {
                        if (methodInList.OptionalParameter != null && !ResetOptionalParameterFromList)
                        {
                            // Left join of the registered keys against the supplied ones. Supplied
                            // keys unknown to the catalog are dropped. IsRequired always comes
                            // from the registered entry. When a key has no supplied match
                            // (DefaultIfEmpty yields a default pair, tested with IsNull on its
                            // Key), IsActive falls back to IsRequired and DefaultValue to the
                            // registered default. Example: IsUpdateDocNoToTadbir supplied with
                            // IsActive true and "true" gives true/false/"true"; left unsupplied it
                            // gives false/false/"false".
                            var OptionalParameter = methodInList.OptionalParameter.GroupJoin(item.OptionalParameter ?? new Dictionary<string, ApiMethodDescrib>(),
                                        fix => fix.Key, db => db.Key,
                                        (fix, db) => new { fix, db })
                                .SelectMany(x => x.db.DefaultIfEmpty(), (x, db) => new { x.fix, db })
                                .ToList()
                                .Select(s => new KeyValuePair<string, PrivateMethodDescrib>(s.fix.Key,
                                new PrivateMethodDescrib()
                                {
                                    IsActive = s.db.Key.IsNull() ? s.fix.Value.IsRequired : s.db.Value.IsActive,
                                    IsRequired = s.fix.Value.IsRequired,
                                    DefaultValue = s.db.Key.IsNull() ? s.fix.Value.DefaultValue : s.db.Value.DefaultValue,
                                })).ToDictionary((dic) => dic.Key, (dic) => (ApiMethodDescrib)dic.Value);
                            methodInList.OptionalParameter = OptionalParameter;
                        }
                        else if (item.OptionalParameter != null & ResetOptionalParameterFromList)
                        {
                            // Reset mode uses the supplied dictionary as it is, including keys the
                            // catalog never registered.
                            methodInList.OptionalParameter = item.OptionalParameter;
                        }

                        // UseFor and UseForConfig are always copied from the supplied entry,
                        // whichever parameter branch ran.
                        methodInList.UseFor = item.UseFor;
                        methodInList.UseForConfig = item.UseForConfig;
                    }

                }
        }

        #endregion
        #region Methods
        /// <summary>
        /// Sends one document row by row to the initialize method and, if every sent row succeeds,
        /// calls the matching approve method once. It may then write the returned document number
        /// back to the local record. The OptionalParameterApprove keys choose which fields are sent
        /// to approve, and ConfigInitialize controls the write-back.
        /// </summary>
        public Tuple<string, string> InitializeDoc(int WarehouseInOutID, int DocAction, bool IsStuff,
            GetWarehouseInOutType Mode, Dictionary<string, ApiMethodDescrib> OptionalParameter, Dictionary<string, ApiMethodDescrib> OptionalParameterApprove, Dictionary<string, string> ConfigInitialize)
        {
            try
            {
                TadbirResult ResultValidation = new TadbirResult() { ErrorCode = -1 };
                string InitializeUrl = "";
                string AprooveUrl = "";
                // A DocAction above zero picks the inbound Normal methods, and zero or below picks
                // the _Out ones. For example, company "C", Normal and DocAction 1 give
                // "C/InitializeWarehouseInOutForTadbir" and "C/ApproveWarehouseInOutForTadbir". A
                // Mode outside the three cases leaves both URLs empty.
                switch (Mode)
                {
                    case GetWarehouseInOutType.Normal:
                        InitializeUrl = $"{CompanyName}/{(DocAction > 0 ? nameof(TadbirMethod.InitializeWarehouseInOutForTadbir) : nameof(TadbirMethod.InitializeWarehouseInOutForTadbir_Out))}";
                        AprooveUrl = $"{CompanyName}/{(DocAction > 0 ? nameof(TadbirMethod.ApproveWarehouseInOutForTadbir) : nameof(TadbirMethod.ApproveWarehouseInOutForTadbir_Out))}";
                        break;
                    case GetWarehouseInOutType.Move:
                        InitializeUrl = $"{CompanyName}/{nameof(TadbirMethod.InitializeWarehouseInOutForTadbir_Move)}";
                        AprooveUrl = $"{CompanyName}/{nameof(TadbirMethod.ApproveWarehouseInOutForTadbir_Move)}";
                        break;
                    case GetWarehouseInOutType.Return:
                        InitializeUrl = $"{CompanyName}/{nameof(TadbirMethod.InitializeWarehouseInOutForTadbir_Return)}";
                        AprooveUrl = $"{CompanyName}/{nameof(TadbirMethod.ApproveWarehouseInOutForTadbir_Return)}";
                        break;
                    default:
                        break;
                }
                DataTable WarehouseInOut = objStuffWarehouseInOutManager.GetStuffWarehouseInOutForTadbir(WarehouseInOutID, IsStuff, DocAction, Mode.ToInt32());
                // One slot for the leading key plus one per column. Every row fills all the slots,
                // so the same array is reused row after row.
                KeyValuePair<string, string>[] keyValuePairs = new KeyValuePair<string, string>[WarehouseInOut.Columns.Count + 1];
                foreach (DataRow row in WarehouseInOut.Rows)
                {
                    int i = 0;
                    keyValuePairs[i++] = new KeyValuePair<string, string>("key", Config.Key);
                    foreach (DataColumn column in WarehouseInOut.Columns)
                    {
                        keyValuePairs[i++] = new KeyValuePair<string, string>(column.ColumnName, row[column.ColumnName].ToString());
                    }

                    // Each row is sent separately. The loop stops at the first reply whose
                    // ErrorCode is not 98, so the rows after it are never sent.
                    ResultValidation = TadbirAPI.CallApiNew(Config, InitializeUrl, keyValuePairs, 98);
                    if (ResultValidation.ErrorCode != 98)
                        break;

                }
                // Approval runs only when rows existed and the last initialize reply, and
                // therefore every sent row, returned 98. With no rows, ResultValidation keeps
                // ErrorCode -1.
                if (WarehouseInOut.Rows.Count > 0 && ResultValidation.ErrorCode == 98)
                {
                    KeyValuePair<string, string>[] approveKeyValuePairs = new KeyValuePair<string, string>[OptionalParameterApprove.Count + 1];
                    int i = 0;
                    approveKeyValuePairs[i++] = new KeyValuePair<string, string>("key", Config.Key);
                    foreach (var item in OptionalParameterApprove)
                    {

                        // Values come from the first row's column named by each key, so every key
                        // of OptionalParameterApprove must be a column of the table, or the
                        // DataRow indexer throws.
                        approveKeyValuePairs[i++] = new KeyValuePair<string, string>(item.Key, WarehouseInOut.Rows[0][item.Key].ToString());

                    }

                    ResultValidation = TadbirAPI.CallApiNew(Config, AprooveUrl, approveKeyValuePairs, 100);

                    // The document number in ValidationItem is written back only on ErrorCode 100
                    // and when ConfigInitialize holds IsUpdateDocNoToTadbir converting to true.
                    // IsStuff decides which table gets the DocNo update.
                    if (ResultValidation.ErrorCode == 100 &&
                        ConfigInitialize.TryGetValue("IsUpdateDocNoToTadbir", out string IsUpdateDocNoToTadbir) && IsUpdateDocNoToTadbir.ToBoolean())
                    {
                        if (!IsStuff)
                            objWarehouseInOutManager.UpdateWarehouseInOutByField(WarehouseInOutID, $"DocNo={ResultValidation.ValidationItem}");

                        else
                            objStuffWarehouseInOutManager.UpdateStuffWarehouseInOutByField(WarehouseInOutID, $"DocNo={ResultValidation.ValidationItem}");
                    }

                }

                // Returns the last reply's Description, or a fixed message when the table had no
                // rows, paired with the last ErrorCode as text, e.g. "-1" for an empty table.
                return new Tuple<string, string>(WarehouseInOut.Rows.Count > 0 ? ResultValidation.Description : "سطری جهت ارسال یافت نشد"
                    ,
                    $"{ResultValidation.ErrorCode}");


            }
            catch (Exception exp)
            {
                // Re-throws as a plain Exception that keeps the caught message and its inner
                // exception, so callers do not see the original exception type.
                throw new Exception(exp.Message, exp.InnerException);
            }
        }

        /// <summary>
        /// Fetches all customers with only the key and passes the reply's Description to
        /// ImportFromToDataFromAPI, together with General.ProductID as text.
        /// </summary>
        public void GetAllCustomerInfo()
        {
            try
            {
                string url = "";
                url = $"{CompanyName}/{nameof(TadbirMethod.GetAllCustomer)}";
                TadbirResult ResultValidation = TadbirAPI.CallApiNew(
                    Config,
                    url,
                    new[] { new KeyValuePair<string, string>("key", Config.Key) },
                    0
                    );
                // ErrorCode -1 is the only failure value checked. Its Description becomes the
                // message of the thrown exception, which the catch below wraps again with the same
                // message.
                if (ResultValidation.ErrorCode != -1)
                {
                    objApiCompanyManager.ImportFromToDataFromAPI(General.ProductID.ToString(), ResultValidation.Description);
                }
                else
                {
                    throw new Exception(ResultValidation.Description);
                }

            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message, exp.InnerException);
            }
        }

        /// <summary>
        /// Fetches good codes and sends the Description to the stuff or the plain good-code import,
        /// chosen by isStuff. A reply with ErrorCode -1 is handled as a failure, as in
        /// GetAllCustomerInfo.
        /// </summary>
        public void GetAllGoodCodeWithLevel(bool isStuff)
        {
            try
            {
                string url = "";
                url = CompanyName + "/" + nameof(TadbirMethod.GetAllGoodCodeWithLevel);
                TadbirResult ResultValidation = TadbirAPI.CallApiNew(
                    Config,
                    url,
                    new[] { new KeyValuePair<string, string>("key", Config.Key) },
                    0
                    );
                if (ResultValidation.ErrorCode != -1)
                {
                    if (isStuff)
                        objApiCompanyManager.ImportStuffGoodCodeDataFromAPI(ResultValidation.Description);
                    else
                        objApiCompanyManager.ImportGoodCodeDataFromAPI(ResultValidation.Description);
                }
                else
                {
                    throw new Exception(ResultValidation.Description);
                }

            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message, exp.InnerException);
            }


        }

        /// <summary>
        /// Fetches permissions and stores them through ImportPermissionByJson, using the reply's
        /// Description as the data and passing isStuff, the user id and the permission type as
        /// strings.
        /// </summary>
        public void ImportPermission(bool isStuff, int UserID, Int16 PermissionTypeID)
        {
            try
            {
                string url = "";
                url = $"{CompanyName}/{nameof(TadbirMethod.GetAllPermissionStuffWarehouseInOut)}";
                TadbirResult ResultValidation = TadbirAPI.CallApiNew(
                    Config,
                    url,
                    new[] { new KeyValuePair<string, string>("key", Config.Key) },
                    0
                    );
                if (ResultValidation.ErrorCode != -1)
                {
                    objApiCompanyManager.ImportPermissionByJson(isStuff, ResultValidation.Description, UserID.ToString(), PermissionTypeID.ToString());
                }
                else
                {
                    throw new Exception(ResultValidation.Description);
                }

            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message, exp.InnerException);
            }


        }

        #endregion
        #region Enum

        /// <summary>
        /// Chooses the URL pair in InitializeDoc and is passed through ToInt32 to
        /// GetStuffWarehouseInOutForTadbir.
        /// </summary>
        public enum GetWarehouseInOutType
        {
            Normal = 1,
            Move = 2,
            Return = 3,
            // The names the stuff document list uses
            In = Normal, InTransfer = Move, Out = Return
        }


        #endregion
    }
}
