/*
 * Sends inventory document (permission) requests to the server and returns their results: most
 * public methods pack their arguments into a request, post it to a "Permission" or "Permission2"
 * endpoint and return a DataTable, scalar, list or model. The constructor decides once, from
 * product settings and the form type, which good property is attached to document lines. Several
 * query models and the barcode lookup reuse that choice. String-keyed calls go through the shared
 * parameters field, and typed calls build dedicated query models. A few methods build SQL text for
 * stuff goods, filters and paging, and the distribution settings are cached in a static property
 * after their first load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Linq;
using API;
using DevExpress.XtraEditors;
using Model;
using Model.Table.Good;
using Model.Table.Permission;
using Model.Table.Store;
using SharedLibrary;
using SharedLibrary.Common;
using SharedLibrary.Enum;
using SharedLibrary.GridOption;
using SharedLibrary.LocationXPermission;
using SharedLibrary.Permission;
using SharedLibrary.Prop;
using Utility;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// Each instance is tied to one form type through PropForPermissionLine, so a different form
    /// type needs a new instance. The only state shared between instances is the static
    /// distribution configuration cache.
    /// </summary>
    public class PermissionManager
    {
        /// <summary>
        /// Scratch dictionary for the string-keyed API calls. Every such method replaces it before
        /// posting, so it only holds the arguments of the latest request made through this
        /// instance. Values travel as strings: booleans as "True"/"False", and absent numbers as ""
        /// or "-1" depending on the method.
        /// </summary>
        private Dictionary<string, object> parameters;

        /// <summary>
        /// The good property attached to document lines for this instance's form type. It is null
        /// when no property ID is configured or the form's flag is off. It is fixed at construction
        /// and read by the line, serial and barcode queries below.
        /// </summary>
        public GoodPropertyModel PropForPermissionLine { get; }
        /// <summary>
        /// Property manager instance used by MakeGoodInfoSQLQueryByFilter to load the current
        /// product's property definitions when a non-simple filter is built.
        /// </summary>
        private GoodPropertyManager objProperty = new GoodPropertyManager();
        /// <summary>
        /// Backing field of the static DistributionConfig property. Null means not loaded yet, and
        /// the value is shared by every instance in the process.
        /// </summary>
        private static DistributionConfigViewModel _DistributionConfig;


        public PermissionManager(PermissionFormType formType)
        {
            // The product settings are read here, once per instance. If they cannot be read, the
            // constructor throws the wrapped exception that CheckPropIDForPermissionLine produces.
            this.PropForPermissionLine = CheckPropIDForPermissionLine(formType);
        }

        #region نوع ویژگی مربوط به خط سندها
        /// <summary>
        /// بازخوانی ویژگی که بعنوان نوع ویژگی در خط سند پذیرش، خروج و تولید استفاده خواهد شد
        /// </summary>
        public GoodPropertyModel CheckPropIDForPermissionLine(PermissionFormType formType)
        {
            try
            {
                // Both settings come from the product record. PropIDForPermissionLine holds one
                // property ID for all document kinds, and ActivePropIDForPermissionLine is a flag
                // string read one character per form, so that one ID can be switched on or off per
                // form.
                var productView = ProductManager.Product;
                int? propId = productView.PropIDForPermissionLine;
                string activeProp = productView.ActivePropIDForPermissionLine;

                // Character positions used: index 1 for ReceiptForm, 0 for ExitForm, 2 for
                // ProductionReceiptForm. Distribution reuses index 0, so exit and distribution
                // forms are enabled or disabled together. Any other form type keeps the configured
                // ID unchanged. A flag string shorter than the needed index throws, and the catch
                // below wraps that exception.
                switch (formType)
                {
                    // If the character at index 1 converts to false, a receipt form drops the
                    // property ID here, even though it is configured for the product.
                    case PermissionFormType.ReceiptForm:

                        //چک کردن فعال فرم پذیرش از داخل برنامه
                        if (propId != null && !activeProp[1].ToBoolean())
                            propId = null;
                        break;

                    case PermissionFormType.ExitForm:
                        //چک کردن فعال فرم خروج از داخل برنامه
                        if (propId != null && !activeProp[0].ToBoolean())
                            propId = null;
                        break;

                    case PermissionFormType.ProductionReceiptForm:

                        //چک کردن فعال فرم تولید از داخل برنامه
                        if (propId != null && !activeProp[2].ToBoolean())
                            propId = null;
                        break;

                    case PermissionFormType.Distribution:
                        //چک کردن فعال فرم توزیع
                        if (propId != null && !activeProp[0].ToBoolean())
                            propId = null;
                        break;
                }

                // Null tells callers, through a null PropForPermissionLine, that document lines of
                // this form carry no property.
                if (propId == null)
                {
                    return null;
                }


                // The cast cannot fail after the null check above. The full property definition is
                // loaded by its ID.
                return GoodPropertyManager.GetPropertiesByID((int)propId);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception with the same message. Its InnerException is
                // the caught exception's own inner exception, not the caught exception itself.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        #endregion

        /// <summary>
        /// Parameterless read of the documents through GET. The "root" argument is passed by every
        /// string-keyed call in this class.
        /// </summary>
        public DataTable GetPermission()
        {
            try
            {
                return API.Api.GET("Permission/GetPermission", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetPermissionByID(string ID)
        {
            try
            {
                // The ID is sent exactly as given. It is not parsed or validated on the client.
                parameters = new Dictionary<string, object> {
                      { "ID", ID}};

                return API.Api.POST("Permission/GetPermissionByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Creates or updates a document header. Every value travels as a string, and the saved
        /// document's ID comes back in the first cell of the first row.
        /// </summary>
        public int SavePermission(string PermissionID, string PermissionNo, string FromToID, string UserID,
            string PermissionDate, string Comment, string PeriodID, string DraftedPermission, string ProductID,
            string StoreDestinationID, string PermissionTypeID, string IsCheckPermissionsBySecondUnit, string BasePermissionID = null)
        {
            try
            {
                // A PeriodID of "-1" is accepted only for production receipt documents. For every
                // other type, the save stops here with an exception before any request is made.
                if (PeriodID == "-1")
                {
                    // The comparison uses the string form of the enum's numeric value.
                    // PermissionTypeID must therefore arrive as that number, not as the enum name.
                    if (PermissionTypeID != ((Int16)PermissionFormType.ProductionReceiptForm).ToString())
                        throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                }


                // A StoreDestinationID of "-1" is sent as an empty string. BasePermissionID is
                // sent as null when the caller omits it.
                parameters = new Dictionary<string, object> {
                      { "PermissionID", PermissionID},
                      { "PermissionNo", PermissionNo},
                      { "FromToID", FromToID},
                      { "UserID", UserID},
                      { "PermissionDate", PermissionDate},
                      { "Comment", Comment},
                      { "PeriodID", PeriodID},
                      { "DraftedPermission", DraftedPermission},
                      { "ProductID", ProductID},
                      { "StoreDestinationID", StoreDestinationID == "-1"? "": StoreDestinationID},
                      { "PermissionTypeID", PermissionTypeID},
                      { "IsCheckPermissionsBySecondUnit",IsCheckPermissionsBySecondUnit},
                      {"BasePermissionID", BasePermissionID }};

                // Int32.Parse throws if the response has no rows or the first cell is not an
                // integer. That exception is rethrown like any other.
                return Int32.Parse(API.Api.POST("Permission/SavePermission", parameters, "root").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void ImportPermission(string UserID, string PeriodID, string ProductID, string StoreID, string PermissionTypeID)
        {
            try
            {
                // This is the same period guard as in SavePermission. The "-1" sentinel is
                // rejected for everything except production receipts.
                if (PeriodID == "-1")
                {
                    if (PermissionTypeID != ((Int16)PermissionFormType.ProductionReceiptForm).ToString())
                        throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                }

                parameters = new Dictionary<string, object> {
                      { "UserID", UserID},
                      { "PeriodID", PeriodID},
                      { "ProductID", ProductID},
                      { "StoreID", StoreID},
                      { "PermissionTypeID", PermissionTypeID}};

                // The response is not read, so a failure shows only as an exception from the API
                // call.
                API.Api.POST("Permission/ImportPermission", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeletePermissionSerialByIDs(string IDs)
        {
            try
            {
                // The IDs string is passed through unchanged. Its format is whatever the endpoint
                // accepts.
                parameters = new Dictionary<string, object> {
                      { "IDs", IDs}};

                API.Api.POST("Permission/DeletePermissionSerialByIDs", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteAllPermissionSerialByPermissionID(string ID)
        {
            try
            {
                // Removes every serial of one document in a single request, keyed by the document
                // ID.
                parameters = new Dictionary<string, object> {
                      { "ID", ID}};

                API.Api.POST("Permission/DeleteAllPermissionSerialByPermissionID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Every value is sent as a string. Booleans become "True" or "False", and a null
        /// WarehouseInOutID becomes "-1". The endpoint's answer is read as an integer.
        /// </summary>
        public int DeletePermissionSerialsBySerials_FullCheck(int PermissionID, string Serial, int GoodID, bool ActiveStorePermission, bool IsExitPermission
            , int? WarehouseInOutID)
        {
            int result;

            try
            {
                parameters = new Dictionary<string, object> {
                      { "PermissionID", PermissionID.ToString()},
                      { "Serial", Serial},
                      { "GoodID", GoodID.ToString()},
                      { "ActiveStorePermission", ActiveStorePermission.ToString()},
                      { "IsExitPermission", IsExitPermission.ToString()},
                      { "WarehouseInOutID", WarehouseInOutID == null?"-1":WarehouseInOutID.Value.ToString()},
                        };

                // ToInt32 on Rows[0][0] needs at least one row. An empty table throws before
                // result is assigned, so the return below is only reached after a readable answer.
                result = API.Api.POST("Permission/DeletePermissionSerialsBySerials_FullCheck", parameters, "root")
                    .Rows[0][0].ToInt32();
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return result;
        }

        /// <summary>
        /// Same inputs and result handling as DeletePermissionSerialsBySerials_FullCheck; only the
        /// endpoint differs. The two parameter lists have to change together to stay aligned.
        /// </summary>
        public int DeletePermissionSerialsBySerials_FullCheckForExitPermissionLevel(int PermissionID, string Serial, int GoodID, bool ActiveStorePermission, bool IsExitPermission
           , int? WarehouseInOutID)
        {
            int result;

            try
            {
                parameters = new Dictionary<string, object> {
                      { "PermissionID", PermissionID.ToString()},
                      { "Serial", Serial},
                      { "GoodID", GoodID.ToString()},
                      { "ActiveStorePermission", ActiveStorePermission.ToString()},
                      { "IsExitPermission", IsExitPermission.ToString()},
                      { "WarehouseInOutID", WarehouseInOutID == null?"-1":WarehouseInOutID.Value.ToString()},
                        };

                // The integer answer is read from the first cell of the first row, exactly as in
                // the sibling method.
                result = API.Api.POST("Permission/DeletePermissionSerialsBySerials_FullCheckForExitPermissionLevel", parameters, "root").Rows[0][0].ToInt32();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        public void DeletePermissionByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object> {
                      { "ID", ID}};

                // Deletes a document header by ID. Whether lines and serials are removed as well
                // is decided by the endpoint.
                API.Api.POST("Permission/DeletePermissionByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// گرفتن اطلاعات کالا و واحد سند بوسیله شماره سند      
        /// </summary>
        public DataTable MakeGoodInfoSQLQueryByPermissionID(List<GridOptionModel> lstOption, int PermissionID, int PermissionTypeID, int periodID)
        {
            try
            {
                // Good properties in selection mode 1 are sent without the tracking ones; a
                // property whose IsTracking is null counts as non-tracking and is kept. Every
                // good-info query here uses the same filter, so changing it in one place alone
                // makes their column sets differ.
                var model = new MakeGoodInfoSQLQueryByPermissionLineIDQueryModel
                {
                    PermissionID = PermissionID,
                    IsActiveMultiGTIN = General.IsActiveMultiGTIN,
                    lstOption = lstOption,
                    lstGoodProperty = GoodPropertyManager.GetPropertiesBySelectionMode(1)
                                                            .Where(w => w.IsTracking == null || !w.IsTracking.Value).ToList(),
                    PeriodID = periodID,
                    PermissionTypeID = PermissionTypeID,
                    FromWeb = false
                };
                var res = API.Api.POST<PagedResultDto>("Permission/MakeGoodInfoSQLQueryByPermissionID", model);
                // A missing Data payload becomes an empty DataTable, so callers can bind it or
                // count its rows without a null check.
                if (res.Data.IsNull())
                {
                    return new DataTable();
                }
                return res.Data.Items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a typed query for a document's lines. PermissionID must parse as an integer, and
        /// only the first character of the product's batch flag is sent.
        /// </summary>
        public DataTable GetSimplePermissionLineByPermissionID(string PermissionID, bool FromStuff, bool WithStuffBatch = false, int? GroupNo = null, int? PermissionType = null)
        {
            try
            {
                // When IsNullOrEmpty reports the instance's line property as empty, the property
                // is sent as null, so the server receives either a real property or nothing.
                var model = new GetSimplePermissionLineQueryModel
                {
                    PermissionID = PermissionID.ToInt32(),
                    FromStuff = FromStuff,
                    WithStuffBatch = WithStuffBatch,
                    GroupNo = GroupNo,
                    PermissionType = PermissionType,
                    ActiveBatchForStuffPermissionLine = ProductManager.Product
                                                            .ActiveBatchForStuffPermissionLine.ToString()[0],
                    PropForPermissionLine = PropForPermissionLine.IsNullOrEmpty()
                                                ? null
                                                : PropForPermissionLine,
                    lstProp = GoodPropertyManager.GetPropertiesBySelectionMode(1),
                    WithEngFields = false,
                };
                // The lines come back inside a PagedResultDto. Only its Items table is returned;
                // the paging count is not used here.
                var res = API.Api.POST<PagedResultDto>("Permission/GetSimplePermissionLineByPermissionID", model);
                if (res.Data.IsNull())
                {
                    return new DataTable();
                }
                return res.Data.Items;
            }
            catch (Exception ex)
            {
                // A server error whose message starts with this prefix is replaced by a message
                // about the goods unit settings. Any other error is rethrown unchanged.
                if (ex.Message.StartsWith("برنامه به روز رسانی شود (خطا در نام ستون)"))
                {
                    throw new Exception(@"تنظیمات مربوط به واحد کالا به درستی انجام نشده است");
                }
                throw ex;
            }
        }

        /// <summary>
        /// گرفتن اطلاعات کالا و واحد سند بوسیله شماره سند      
        /// </summary>

        public DataTable MakeSimpleGoodInfoSQLQueryByPermissionIDFProduce(List<GridOptionModel> lstOption, int PermissionID)
        {
            try
            {
                // Production variant of the line query. No period or type is sent, and the
                // instance's line property is passed as is, null included.
                var model = new MakeSimpleGoodInfoSQLQueryByPermissionIDFProduceQueryModel
                {
                    PermissionID = PermissionID,
                    IsActiveMultiGTIN = General.IsActiveMultiGTIN,
                    lstOption = lstOption,
                    lstGoodProperty = GoodPropertyManager.GetPropertiesBySelectionMode(1)
                                                            .Where(w => w.IsTracking == null || !w.IsTracking.Value).ToList(),
                    PropForPermissionLine = this.PropForPermissionLine,
                    FromWeb = false,
                };
                var res = API.Api.POST<PagedResultDto>("Permission/MakeSimpleGoodInfoSQLQueryByPermissionIDFProduce", model);

                if (res.Data.IsNull())
                {
                    return new DataTable();
                }
                return res.Data.Items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// گرفتن اطلاعات کالا و واحد سند بوسیله شماره خط سند
        /// </summary>
        public DataTable MakeGoodInfoSQLQueryByPermissionLineIDFReceipt(List<GridOptionModel> lstOption, int PermissionID, int periodID)
        {
            try
            {
                // Receipt variant of the line query. The type is fixed to ReceiptForm, and
                // PropForPermissionLine is always sent as null, whatever this instance resolved.
                var model = new MakeGoodInfoSQLQueryByPermissionLineIDQueryModel
                {
                    PermissionID = PermissionID,
                    IsActiveMultiGTIN = General.IsActiveMultiGTIN,
                    lstOption = lstOption,
                    lstGoodProperty = GoodPropertyManager.GetPropertiesBySelectionMode(1)
                                                            .Where(w => w.IsTracking == null || !w.IsTracking.Value).ToList(),

                    PeriodID = periodID,
                    PermissionTypeID = ((Int16)PermissionFormType.ReceiptForm).ToInt16(),
                    PropForPermissionLine = null,
                    FromWeb = false,
                };
                // No payload gives an empty table, the same as in the other good-info queries.
                var res = API.Api.POST<PagedResultDto>("Permission/MakeGoodInfoSQLQueryByPermissionLineIDFReceipt", model);

                if (res.Data.IsNull())
                {
                    return new DataTable();
                }
                return res.Data.Items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetOtherCol4PermissionLine(PermissionFormType PermissionType, int GoodCodeID, int[] StoreIDs, bool IsActiveProColumn)
        {
            try
            {
                // The enum and the store ID array go straight into the model. An empty or null
                // StoreIDs is sent without a client-side check.
                GetOtherCol4PermissionLineQueryModel model = new GetOtherCol4PermissionLineQueryModel
                {
                    PermissionType = PermissionType,
                    GoodCodeID = GoodCodeID,
                    StoreIDs= StoreIDs,
                    IsActiveProColumn= IsActiveProColumn,
                };
                var res = API.Api.POST<PagedResultDto>("Permission/GetOtherCol4PermissionLine", model);

                if (res.Data.IsNull())
                {
                    return new DataTable();
                }
                return res.Data.Items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// گرفتن اطلاعات کالا و واحد سند بوسیله شماره خط سند
        /// جهت استفاده در قسمت سریال کالاهای سند
        /// </summary>
        public DataTable MakeGoodInfoSQLQueryByPermissionForPermissionSerials((bool, string) MultiUnit, int PermissionID, int? Level = null)
        {
            try
            {
                // MultiUnit is a (bool, string) pair forwarded untouched. Level stays null unless
                // the caller asks for one.
                var model = new MakeGoodInfoSQLQueryByPermissionForPermissionSerialsQueryModel
                {
                    MultiUnit = MultiUnit,
                    PermissionID = PermissionID,
                    Level = Level,
                    IsActiveMultiGTIN = General.IsActiveMultiGTIN,
                    lstGoodProperty = GoodPropertyManager.GetPropertiesBySelectionMode(1)
                        .Where(w => w.IsTracking == null || !w.IsTracking.Value).ToList(),
                    PropForPermissionLine = this.PropForPermissionLine
                };

                var res = API.Api.POST<PagedResultDto>("Permission/MakeGoodInfoSQLQueryByPermissionForPermissionSerials", model);

                if (res.Data.IsNull())
                {
                    return new DataTable();
                }
                return res.Data.Items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// گرفتن جمع موجودی سریال های سند
        /// </summary>
        public DataTable GetSimplePermissionLineSerialCountFProduceByPermissionID(string PermissionLineID)
        {
            try
            {
                // PermissionLineID must parse as an integer.
                var model = new GetSimplePermissionLineSerialCountQueryModel
                {
                    PermissionLineID = PermissionLineID.ToInt32()
                };
                var res = API.Api.POST<PagedResultDto>("Permission/GetSimplePermissionLineSerialCountFProduceByPermissionID", model);

                // Unlike most reads in this class, a missing payload returns null here rather than
                // an empty table, so callers have to test for null before reading rows.
                return res.Data.IsNull() ? null : res.Data.Items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public DataTable GetBasePermissionByPermissionID(int PermissionID, bool FindTopLevelID)
        {
            try
            {
                // FindTopLevelID is forwarded to the server. IsAllPermissionForMidLevelCompleted
                // calls this method with false and reads the first cell as the base document ID.
                var model = new GetBasePermissionByPermissionIDQueryModel
                {
                    PermissionID = PermissionID,
                    FindTopLevelID = FindTopLevelID
                };
                var res = API.Api.POST<PagedResultDto>("Permission/GetBasePermissionByPermissionID", model);
                if (res.Data.IsNull())
                {
                    return new DataTable();
                }
                return res.Data.Items;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetPermissionTypes()
        {
            try
            {
                // Document types are listed through a parameterless GET. No payload gives an empty
                // table.
                var res = API.Api.GET<PagedResultDto>("Permission/GetPermissionTypes");
                if (res.Data.IsNull())
                {
                    return new DataTable();
                }
                return res.Data.Items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// گرفتن اطلاعات کالا و واحد سند بوسیله شماره خط سند
        /// </summary>
        public DataTable MakeGoodInfoSQLQueryByPermissionLineID_MultiUnit(List<GridOptionModel> lstOption
            , List<SharedLibrary.GoodCodeUnit.GoodCodeUnitRow> lstGoodCodeUnit
            , int PermissionID, int PermissionTypeID, bool? Drafted, int? storeID
            , string WhichQty = null)
        {
            try
            {
                // Multi-unit variant of the good-info query. Besides the shared property filter it
                // forwards the unit list, an optional drafted state, an optional store and
                // WhichQty, any of which may be null.
                var model = new MakeGoodInfoSQLQueryByPermissionLineID_MultiUnitQueryModel
                {
                    PermissionID = PermissionID,
                    IsActiveMultiGTIN = General.IsActiveMultiGTIN,
                    lstOption = lstOption,
                    lstGoodProperty = GoodPropertyManager.GetPropertiesBySelectionMode(1).Where(w => w.IsTracking == null || !w.IsTracking.Value).ToList(),
                    Drafted = Drafted,
                    storeID = storeID,
                    PermissionTypeID = PermissionTypeID,
                    WhichQty = WhichQty,
                    lstGoodCodeUnit = lstGoodCodeUnit,
                    FromWeb = false
                };

                var res = API.Api.POST<PagedResultDto>("Permission/MakeGoodInfoSQLQueryByPermissionLineID_MultiUnit", model);

                if (res.Data.IsNull())
                {
                    return new DataTable();
                }
                return res.Data.Items;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// گرفتن جمع موجودی های سندریال های یک سند 
        /// </summary>
        public string GetSimplePermissionLineSerialCountFProduceFMultiUnitByPermissionID(int PermissionLineID, string GoodColumns)
        {
            try
            {
                var model = new GetSimplePermissionLineSerialCountFProduceFMultiUnitByPermissionIDQueryModel
                {
                    PermissionLineID = PermissionLineID,
                    GoodColumns = GoodColumns
                };

                var res = API.Api.POST<PagedResultDto>("Permission/GetSimplePermissionLineSerialCountFProduceFMultiUnitByPermissionID", model);
                // Returns "0" when the call fails or yields no rows, and otherwise the first cell
                // as text. The || short-circuits, so Data is only read when IsSuccess is true. A
                // successful call with null Data would still throw when Items is read.
                return !res.IsSuccess || res.Data.Items.Rows.Count == 0 ? "0" : res.Data.Items.Rows[0][0].ToString();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// گرفتن اطلاعات کالا و واحد سند برای انتخاب کالا 
        /// </summary>
        public (DataTable, int) MakeGoodInfoWithoutTotalQtySQLQuery(int pageNumber, string txtFilter, bool IsSimple, int? GoodCodeIDFilter = null, int rowInPage = 12)
        {
            try
            {
                // The property list is computed once and shared by the model and its optional
                // filter, so both describe the same columns.
                var lstPropColumns = GoodPropertyManager.GetPropertiesBySelectionMode(1)
                        .Where(w => w.IsTracking == null || !w.IsTracking.Value).ToList();

                // !(txtFilter?.Length > 0) is true for both null and an empty string, because a
                // null length compares as false. So null and "" send no filter object, while "ab"
                // sends one. Counting and paging are switched on for this overload.
                var model = new MakeGoodCodeInfoWithoutTotalQtyQueryModel
                {
                    lstGoodProperty = lstPropColumns,
                    IsActiveMultiGTIN = General.IsActiveMultiGTIN,
                    Count = true,
                    HavPaging = true,
                    pageNumber = pageNumber,
                    rowOfPage = rowInPage,
                    MakeFilter = !(txtFilter?.Length
                        > 0) ? null : new MakeFilterForGoodCodeInfoQueryModel
                        {
                            IsActiveMultiGTIN = General.IsActiveMultiGTIN,
                            lstGoodProperty = lstPropColumns,
                            IsSimple = IsSimple,
                            IsStuff = false,
                            WithStuff = false,
                            txtFilterRequesttext = txtFilter
                        },
                    GoodCodeIDFilter = GoodCodeIDFilter
                };
                var res = API.Api.POST<PagedResultDto>("Permission/MakeGoodInfoWithoutTotalQtySQLQuery", model);

                if (res.Data.IsNull())
                {
                    return (new DataTable(), 0);
                }
                // Returns the requested page's rows together with the total count reported by the
                // server. No payload yields an empty table and 0.
                return (res.Data.Items, res.Data.TotalCount);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// گرفتن اطلاعات کالا و واحد سند برای انتخاب کالا 
        /// </summary>
        public DataTable MakeGoodInfoWithoutTotalQtySQLQuery(string txtFilter, bool IsSimple, int? GoodCodeIDFilter)
        {
            try
            {
                var lstPropColumns = GoodPropertyManager.GetPropertiesBySelectionMode(1)
                        .Where(w => w.IsTracking == null || !w.IsTracking.Value).ToList();

                // Unpaged overload: Count and HavPaging are off, pageNumber and rowOfPage are set
                // to 1, and only the table is returned. The filter rule is the same as in the
                // paged overload.
                var model = new MakeGoodCodeInfoWithoutTotalQtyQueryModel
                {
                    lstGoodProperty = lstPropColumns,
                    IsActiveMultiGTIN = General.IsActiveMultiGTIN,
                    Count = false,
                    HavPaging = false,
                    pageNumber = 1,
                    rowOfPage = 1,
                    MakeFilter = !(txtFilter?.Length
                        > 0) ? null : new MakeFilterForGoodCodeInfoQueryModel
                        {
                            IsActiveMultiGTIN = General.IsActiveMultiGTIN,
                            lstGoodProperty = lstPropColumns,
                            IsSimple = IsSimple,
                            IsStuff = false,
                            WithStuff = false,
                            txtFilterRequesttext = txtFilter
                        },
                    GoodCodeIDFilter = GoodCodeIDFilter
                };
                var res = API.Api.POST<PagedResultDto>("Permission/MakeGoodInfoWithoutTotalQtySQLQuery", model);

                if (res.Data.IsNull())
                {
                    return new DataTable();
                }
                return res.Data.Items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable MakeGoodInfoSQLQuery(int? storeID, bool Visible, string GoodCodeIds, bool? IsStuff = null)
        {
            try
            {
                // PeriodIDs is a comma-separated list of the cached periods of this store whose
                // status ID is 3 or 2. With no match, the empty string is sent as is;
                // MakeGoodInfoStuffSQLQuery substitutes "-1" in that case. A null storeID only
                // matches periods whose StoreID compares equal to null.
                var model = new MakeGoodInfoQueryModel
                {
                    IsActiveMultiGTIN = General.IsActiveMultiGTIN,
                    lstGoodProperty = GoodPropertyManager.GetPropertiesBySelectionMode(1)
                                                            .Where(w => w.IsTracking == null || !w.IsTracking.Value).ToList(),
                    GoodCodeIds = GoodCodeIds,
                    PeriodIDs = String.Join(",", PeriodManager.PeriodsAllList
                                                                .Where(w => w.StoreID == storeID && (w.PeriodStatusID == 3 || w.PeriodStatusID == 2))
                                                                .Select(s => s.ID)
                                                                .ToArray()),
                    Visible = Visible,
                    IsStuff = IsStuff
                };
                var res = API.Api.POST<PagedResultDto>("Permission/MakeGoodInfoSQLQuery", model);
                if (res.Data.IsNull())
                {
                    return new DataTable();
                }
                return res.Data.Items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ExistLocationXPermission(int PermissionLineID, string LocationID, int UserID)
        {
            try
            {
                // Checks one line, location and user combination. The answer is in the returned
                // rows, and no payload gives an empty table.
                ExistLocationXPermissionQueryModel model = new ExistLocationXPermissionQueryModel
                {
                    PermissionLineID = PermissionLineID,
                    LocationID = LocationID,
                    UserID = UserID
                };
                var res = API.Api.POST<PagedResultDto>("Permission/ExistLocationXPermission", model);
                if (res.Data.IsNull())
                {
                    return new DataTable();
                }
                return res.Data.Items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// گرفتن اطلاعاتی از سندهای با نوع سند برگشت از مصرف داخلی 
        /// </summary>
        public DataTable GetQtyInTransit_BOM(string GoodCodeID, string StoresID, bool IsStuff, string StoreIDs = "")
        {
            try
            {
                // Both StoresID and StoreIDs are forwarded. StoreIDs defaults to "" when the
                // caller passes only the first.
                var model = new GetQtyInTransitBOMQueryModel
                {
                    GoodCodeID = GoodCodeID,
                    StoresID = StoresID,
                    IsStuff = IsStuff,
                    StoreIDs = StoreIDs
                };

                var res = API.Api.POST<PagedResultDto>("Permission/GetQtyInTransitBOM", model);
                if (res.Data.IsNull())
                {
                    return new DataTable();
                }
                return res.Data.Items;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public DataTable GetAvailableQty(PermissionFormType PermissionFormType, string GoodCodeID, bool IsMultiUnit, string GoodColumnName, string DataType, string StoreIDs)
        {
            try
            {
                // The form type enum is sent as its Int16 value. The store IDs travel as one
                // string.
                var model = new GetAvailableQtyQueryModel
                {
                    PermissionFormType = PermissionFormType.ToInt16(),
                    GoodCodeID = GoodCodeID,
                    IsMultiUnit = IsMultiUnit,
                    GoodColumnName = GoodColumnName,
                    DataType = DataType,
                    StoreIDs = StoreIDs
                };
                var res = API.Api.POST<PagedResultDto>("Permission/GetAvailableQty", model);
                if (res.Data.IsNull())
                {
                    return new DataTable();
                }
                return res.Data.Items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        public PagedResultDto GetPermissionByDraftedPermissionID(GetPermissionByDraftedPermissionIDModel model)
        {
            try
            {
                var res = API.Api.POST<PagedResultDto>("Permission/GetPermissionByDraftedPermissionID", model);
                // A failed call becomes an empty result with a zero TotalCount instead of null. A
                // successful call returns Data as is.
                if (res.IsSuccess)
                {
                    return res.Data;
                }
                else
                {
                    return new PagedResultDto { Items = new DataTable(), TotalCount = 0 };
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// مشخخص می شود ایا در سند حواله با خطوط با کالای یکسان قبلا
        /// با توجه به ویژگی سند جمع شده ارسال خطوط جمع شده 
        /// و یا خیر
        /// </summary>
        public DataTable GetGroupByLinesByPermissionIDs(string PermissionIDs)
        {
            try
            {
                // PermissionIDs is one string holding several IDs, passed through unchanged.
                var model = new GetGroupByLinesByPermissionIDsQueryModel
                {
                    PermissionIDs = PermissionIDs
                };
                var res = API.Api.POST<PagedResultDto>("Permission/GetGroupByLinesByPermissionIDs", model);
                if (res.Data.IsNull())
                {
                    return new DataTable();
                }
                return res.Data.Items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// تشخیص این موضوع که ایا در سطح
        /// خروجی هستیم یا خیر
        /// </summary>
        public DataTable GetBasePermissionSerialForTopLevel(int BasePermissionID, string Serial)
        {
            try
            {
                // The serial is sent exactly as passed, without trimming. No payload gives an
                // empty table.
                var model = new GetBasePermissionSerialForTopLevelQueryModel()
                {
                    BasePermissionID = BasePermissionID,
                    Serial = Serial
                };
                var res = API.Api.POST<PagedResultDto>("Permission/GetBasePermissionSerialForTopLevel", model);
                if (res.Data.IsNull())
                {
                    return new DataTable();
                }
                return res.Data.Items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetPermissionWithUserNameByBasepermissionID(int BasePermissionID)
        {
            try
            {
                // Shares its query model with GetAllPermissionChildByPermissionID, since only
                // BasePermissionID is needed. The endpoints differ.
                var model = new GetAllPermissionChildByPermissionIDQueryModel()
                {
                    BasePermissionID = BasePermissionID
                };
                var res = API.Api.POST<PagedResultDto>("Permission/GetPermissionWithUserNameByBasepermissionID", model);
                if (res.Data.IsNull())
                {
                    return new DataTable();
                }
                return res.Data.Items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetGoodIDForPermissionExitLevel(int PermissionID, bool WithPermissionLineID = false)
        {
            try
            {
                // WithPermissionLineID defaults to false and is forwarded as a flag on the model.
                var model = new GetGoodIDForPermissionExitLevelQueryModel()
                {
                    PermissionID = PermissionID,
                    WithPermissionLineID = WithPermissionLineID
                };
                var res = API.Api.POST<PagedResultDto>("Permission/GetGoodIDForPermissionExitLevel", model);
                if (res.Data.IsNull())
                {
                    return new DataTable();
                }
                return res.Data.Items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetBasePermissionLineByBasePermissionIDAndGoodCodeID(int BasePermissionID, int GoodCodeID)
        {
            try
            {
                // Looks up the base document's line for one good code. No payload gives an empty
                // table.
                var model = new GetBasePermissionLineByBasePermissionIDAndGoodCodeIDQueryModel()
                {
                    BasePermissionID = BasePermissionID,
                    GoodCodeID = GoodCodeID
                };
                var res = API.Api.POST<PagedResultDto>("Permission/GetBasePermissionLineByBasePermissionIDAndGoodCodeID", model);
                if (res.Data.IsNull())
                {
                    return new DataTable();
                }
                return res.Data.Items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool GetPermissiondDraftInfoByPermissionID(int PermissionID)
        {
            try
            {
                var model = new GetPermissiondDraftInfoByPermissionIDQueryModel()
                {
                    PermissionID = PermissionID
                };
                var res = API.Api.POST<PagedResultDto>("Permission/GetPermissiondDraftInfoByPermissionID", model);
                DataTable dtData = res.Data.Items;
                // The first cell of the first row is read as a boolean without checking the
                // payload or the row count. An empty result or null Data throws, and that
                // exception is rethrown.
                return dtData.Rows[0][0].ToBoolean();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        public decimal GetAmountOfSerialByGood(string GoodColName, (string col, int? val) Good)
        {
            try
            {
                // An empty column name returns 1 without any request.
                if (GoodColName.IsNullOrEmpty())
                {
                    return 1;
                }
                var model = new GetAmountOfSerialByGoodQueryModel
                {
                    GoodColName = GoodColName,
                    Good = Good
                };
                var res = API.Api.POST<PagedResultDto>("Permission/GetAmountOfSerialByGood", model);
                DataTable dtData = res.Data.Items;
                // No rows give 0. A first cell that decimal.TryParse rejects also gives 0; DBNull
                // is one such case, because its string form is empty. Parsing follows the current
                // culture, so "12.5" yields 12.5 only where the dot is the decimal separator.
                return dtData.Rows.Count == 0
                    ? 0
                    : decimal.TryParse(dtData.Rows[0][0].ToString(), out decimal t) ? t : 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// بررسی این موضوع که آیا در سند های سطح میانی آیتم های سند سطح پایین مصرف شده است یا خیر
        /// </summary>
        public bool IsAllPermissionForMidLevelCompleted(int PermissionID)
        {
            try
            {
                // This method makes two round trips. The base document ID comes from the first
                // cell of GetBasePermissionByPermissionID with FindTopLevelID false. That method
                // returns an empty table when there is no payload, so for an unknown document the
                // read of Rows[0] throws here.
                int BasePermissionID = GetBasePermissionByPermissionID(PermissionID, false).Rows[0][0].ToInt32();
                var model = new IsAllPermissionForMidLevelCompletedQueryModel
                {
                    BasePermissionID = BasePermissionID
                };
                var res = API.Api.POST<PagedResultDto>("Permission/IsAllPermissionForMidLevelCompleted", model);
                DataTable dt = res.Data.Items;
                // True only when exactly one row comes back and its DraftedPermission converts to
                // true. Zero rows give false, and so do two rows even if both flags are true.
                return dt.Rows.Count == 1 && dt.Rows[0]["DraftedPermission"].ToBoolean();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region GetPermissionForPermissionSerials

        /// <summary>
        /// گرفتن سندهایی که قابل پردازش هستند
        /// جهت نمایش سریال های سند
        /// </summary>

        public DataTable GetAllPermissionSuppliesByTypeAndID(string BasePermissionID, string PermissionTypeID)
        {
            try
            {
                // Sends the base document ID and type to the GetAllPermissionRefrenceByTypeAndID
                // endpoint.
                parameters = new Dictionary<string, object> {
                      { "BasePermissionID", BasePermissionID},
                        {"PermissionTypeID", PermissionTypeID } };

                return API.Api.POST("Permission/GetAllPermissionRefrenceByTypeAndID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This method has no try/catch, so exceptions from the request reach the caller directly.
        /// </summary>
        public string GetAllPermissionChildByPermissionID(int BasePermissionID)
        {
            var model = new GetAllPermissionChildByPermissionIDQueryModel()
            {
                BasePermissionID = BasePermissionID
            };
            var res = API.Api.POST<PagedResultDto>("Permission/GetAllPermissionChildByPermissionID", model);
            // A missing payload and an empty table both return an empty string.
            if (res.Data.IsNull())
            {
                return "";
            }
            DataTable dtData = res.Data.Items;
            if (dtData.Rows.Count < 1)
            {
                return "";
            }
            string PermissionNoStr = "";
            // Each PermissionNo is followed by a comma, so the result keeps a trailing comma. Rows
            // 15 and 16 give "15,16,", and splitting that string on commas leaves an empty last
            // entry.
            foreach (DataRow item in dtData.Rows)
            {
                PermissionNoStr = PermissionNoStr + item["PermissionNo"].ToString() + ",";
            }
            return PermissionNoStr;
        }

        public void UpdateBasePermissionID(int PermissionID, int? BasePermissionID)
        {
            try
            {
                var model = new UpdateBasePermissionIDQueryModel
                {
                    PermissionID = PermissionID,
                    BasePermissionID = BasePermissionID
                };
                // The response is captured but not inspected, so only an exception shows a
                // failure. A null BasePermissionID is forwarded as null.
                var res = API.Api.POST<string>("Permission/UpdateBasePermissionID", model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns a WHERE fragment, not a full query. It starts with " AND (", so it has to be
        /// appended after an existing WHERE condition in a statement that exposes the names it
        /// uses: GoodCode, GoodCodeName, SecGoodCode, GS1, Batch, t1 and the Types-prefixed
        /// property aliases.
        /// </summary>
        public string MakeGoodInfoSQLQueryByFilter(string txtFilterRequesttext,
            bool IsSimple, bool IsStuff, bool WithStuff = true)
        {
            try
            {
                DataTable dtProp = new DataTable();
                System.Text.StringBuilder sqlQ = new System.Text.StringBuilder();
                // Single quotes are doubled so the text stays inside its N'...' literal. A null
                // filter stays null and concatenates as nothing, which gives '%%' and matches
                // every non-null value.
                string filterText = txtFilterRequesttext?.Replace("'", "''");
                // Property definitions are loaded only for non-simple filters, because only that
                // branch reads dtProp.
                if (!IsSimple)
                {
                    dtProp = objProperty.GetBothPropByProductID(General.ProductID);
                }
                // With filter "ab" the fragment begins " AND ((GoodCode  LIKE N'%ab%') OR
                // (GoodCodeName  LIKE N'%ab%') OR (SecGoodCode  LIKE N'%ab%') ". Each later branch
                // adds one more OR term before the closing parenthesis.
                sqlQ.Append(" AND ((GoodCode  LIKE N'%" + filterText + "%') ");
                sqlQ.Append("OR (GoodCodeName  LIKE N'%" + filterText + "%') ");
                sqlQ.Append("OR (SecGoodCode  LIKE N'%" + filterText + "%') ");
                // GS1 is searched only when multi-GTIN is off, in line with the column list in
                // MakeGoodInfoSQLQueryGetColumesName, which also includes GS1 only then.
                if (!General.IsActiveMultiGTIN)
                {
                    sqlQ.Append("OR (GS1  LIKE N'%" + filterText + "%') ");
                }
                // The batch name term needs both IsStuff and WithStuff. WithStuff defaults to
                // true, so stuff filters include it unless the caller passes false.
                if (IsStuff)
                {
                    if (WithStuff)
                    {
                        sqlQ.Append("OR (Batch.StuffBatchName  LIKE N'%" + filterText + "%') ");
                    }
                }
                if (!IsSimple)
                {
                    sqlQ.Append("OR (t1.QTY  LIKE N'%" + filterText + "%') ");
                    // Adds one term per property whose SelectionMode is 1, using Types followed by
                    // the property's NameEng as the alias. A property with NameEng X becomes
                    // (TypesX.Name LIKE ...). Convert.ToInt16 throws on a non-numeric
                    // SelectionMode.
                    for (int j = 0; j < dtProp.Rows.Count; j++)
                    {
                        if (Convert.ToInt16(dtProp.Rows[j]["SelectionMode"].ToString()) == 1)
                        {
                            sqlQ.Append("OR (Types" + dtProp.Rows[j]["NameEng"].ToString() + ".Name LIKE N'%" + filterText + "%') ");
                        }
                    }
                }
                // Closes the parenthesis opened after AND, so all the OR terms form one condition
                // and leave the caller's other conditions intact.
                sqlQ.Append(")");
                return sqlQ.ToString();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// بدست آوردن آخرین شماره سند
        /// </summary>
        public string GetLastPermissionNo(string PeriodID, string PermissionTypeID)
        {
            try
            {
                // Same "-1" period guard as SavePermission, applied before asking for the last
                // number.
                if (PeriodID == "-1")
                {
                    if (PermissionTypeID != ((Int16)PermissionFormType.ProductionReceiptForm).ToString())
                        throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                }

                parameters = new Dictionary<string, object> {
                      { "PeriodID", PeriodID},
                      { "PermissionTypeID", PermissionTypeID}};

                // Returns the first cell as text. An empty response throws on Rows[0].
                return API.Api.POST("Permission/GetLastPermissionNo", parameters, "root").Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// بدنست آور سند با شماره سند
        /// </summary>
        public DataTable GetPermissionByPermissionNo(string PermissionNo, string PeriodID, string PermissionTypeID)
        {
            try
            {
                // Looks up a document by number within one period and type. All three values are
                // sent as strings.
                parameters = new Dictionary<string, object> {
                      { "PermissionNo", PermissionNo},
                      { "PeriodID", PeriodID},
                    {"PermissionTypeID", PermissionTypeID }
                };

                return API.Api.POST("Permission/GetPermissionByPermissionNo", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetPermissionByPermissionNoAndPermissionID(string PermissionNo, string PermissionID, string PeriodID, string PermissionType)
        {
            try
            {
                // The type is sent under the key "PermissionType", not "PermissionTypeID" as in
                // the neighbouring lookups.
                parameters = new Dictionary<string, object> {
                      { "PermissionNo", PermissionNo},
                      { "PermissionID", PermissionID},
                      { "PeriodID", PeriodID},
                      { "PermissionType",PermissionType}
                };

                return API.Api.POST("Permission/GetPermissionByPermissionNoAndPermissionID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetPermissionByPermissionNoAndPermissionDate(string PermissionNo, string PermissionDate, int PeriodID)
        {
            try
            {
                int PermissionNoInt = 0;
                // Only numeric document numbers reach the server. "12" is sent as the original
                // string, not as the parsed value, while "12a" returns an empty table without a
                // request.
                if (int.TryParse(PermissionNo, out PermissionNoInt))
                {
                    parameters = new Dictionary<string, object> {
                        {"PermissionNo", PermissionNo },
                        { "PermissionDate", PermissionDate},
                        { "PeriodID", PeriodID.ToString()}
                    };
                    return API.Api.POST("Permission/GetPermissionByPermissionNoAndPermissionDate", parameters, "root");
                }

                return new DataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region PermissionLine
        /// <summary>
        /// ذخیره خطوط سند
        /// </summary>
        public int SavePermissionLine(string PermissionLineID, string PermissionID, string GoodCodeID, string Qty, string UserID,
                            string Comment, string NotAllowedLoading, string TypesID, string Qty2 = null, string StuffBatchID = null, int? BOMRevisionID = null)
        {
            try
            {

                // The line's timestamp comes from this machine's clock, formatted by ToEnglishDate
                // with a 24-hour pattern, not from the server.
                string strDate = DateTime.Now.ToEnglishDate("yyyy/MM/dd HH:mm:ss");
                // Optional Qty2 and StuffBatchID are sent as null when omitted. A null
                // BOMRevisionID becomes "" through the ?? fallback.
                this.parameters = new Dictionary<string, object> {
                    {"PermissionLineID", PermissionLineID },
                    { "PermissionID", PermissionID },
                    {"GoodCodeID",GoodCodeID },
                    { "Qty", Qty},
                    { "DateTime", strDate},
                    { "UserID", UserID},
                    { "Comment", Comment},
                    { "NotAllowedLoading", NotAllowedLoading},
                    { "TypesID", TypesID },
                    { "Qty2", Qty2},
                    { "StuffBatchID", StuffBatchID},
                    { "BOMRevisionID" , BOMRevisionID?.ToString() ?? ""}
                };

                // The saved line's ID is parsed from the first cell. int.Parse throws on an empty
                // or non-numeric value.
                return int.Parse(API.Api.POST("Permission/SavePermissionLine", parameters, "root").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// گرفتن خطوط سند
        /// </summary>
        public DataTable GetPermissionSerialsByPermissionLineID(string PermissionLineID)
        {
            try
            {
                // Reads the serials registered on one line, keyed by the line's ID.
                parameters = new Dictionary<string, object> {
                      { "PermissionLineID", PermissionLineID}};

                return API.Api.POST("Permission/GetPermissionSerialsByPermissionLineID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetAllSerialsByPermissionID(string PermissionID)
        {
            try
            {
                // Reads every serial across all lines of a document.
                parameters = new Dictionary<string, object> {
                      { "PermissionID", PermissionID}};

                return API.Api.POST("Permission/GetAllSerialsByPermissionID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeletePermissionLineByID(string ID)
        {
            try
            {
                // Deletes one line by its ID.
                parameters = new Dictionary<string, object> {
                      { "ID", ID}};

                API.Api.POST("Permission/DeletePermissionLineByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetPermissionLineByPermissionID(string PermissionID)
        {
            try
            {
                parameters = new Dictionary<string, object> {
                      { "PermissionID", PermissionID}};

                return API.Api.POST("Permission/GetPermissionLineByPermissionID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetPermissionDetailByPermissionID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object> {
                      { "ID", ID}};

                return API.Api.POST("Permission/GetPermissionDetailByPermissionID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetPermissionSerialsByPermissionID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object> {
                      { "ID", ID}};

                return API.Api.POST("Permission/GetPermissionSerialsByPermissionID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<GoodInfoRow> GetPermissionSerialsAndInfoByPermissionID(GetPermissionSerialsAndInfoByPermissionIDQueryModel QueryModel)
        {
            try
            {
                // The typed call returns Data.Root. When Data is null, ?. yields null instead of
                // throwing, so callers get null rather than an empty list.
                RdApiResultData<GoodInfoRow> v = API.Api.POST<RdApiResultData<GoodInfoRow>>("Permission/GetPermissionSerialsAndInfoByPermissionID", QueryModel).Data;
                return v?.Root;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetPermissionUnitStoredByPermissionID(string PermissionID)
        {
            try
            {
                parameters = new Dictionary<string, object> {
                      { "PermissionID", PermissionID}};

                return API.Api.POST("Permission/GetPermissionUnitStoredByPermissionID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdateDraftedPermission(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object> {
                      { "ID", ID}};

                API.Api.POST("Permission/UpdateDraftedPermission", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void InsertUpdatePermissionControlFEFO(string PermissionID, bool IsActiveFEFO, int LastUserID)
        {
            try
            {
                // The FEFO flag and the user ID are sent as strings together with the document ID.
                parameters = new Dictionary<string, object> {
                      { "PermissionID", PermissionID},
                        { "IsActiveFEFO", IsActiveFEFO.ToString()},
                         { "LastUserID",LastUserID.ToString()}
                    };

                API.Api.POST("Permission/InsertUpdatePermissionControlFEFO", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void UpdatePermissionByPermissionID(string PermissionID, string Comment)
        {
            try
            {

                // Only the comment field of the document is sent for update.
                parameters = new Dictionary<string, object> {
                      { "PermissionID", PermissionID},
                        { "Comment" , Comment}};

                API.Api.POST("Permission/UpdatePermissionByPermissionID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private int CheckAndReturnStoreIDByStoreCode(List<StoreRow> lstStore, string storeCode)
        {
            try
            {
                // Looks up a store by exact code in the given list. SingleOrDefault throws if two
                // stores share the code.
                var row = lstStore.SingleOrDefault(s => s.Code == storeCode);
                if (row == null)
                    throw new Exception("انبار با کد " + storeCode + " یا در سیستم وجود ندارد یا کاربر جاری به آن دسترسی ندارد");

                return row.StoreID;
            }
            catch
            {
                // The bare catch replaces every exception with a general store-read message,
                // including the not-found one thrown just above, so the code-specific text does
                // not reach the caller.
                throw new Exception("خطا در بازخوانی کد انبار");
            }
        }
        /// <summary>
        /// Same lookup as CheckAndReturnStoreIDByStoreCode, but returns the store name. Its catch
        /// likewise replaces any error with a general store-name message.
        /// </summary>
        private string ReturnStoreNameByStoreCode(List<StoreRow> lstStore, string storeCode)
        {
            try
            {
                var row = lstStore.SingleOrDefault(s => s.Code == storeCode);
                if (row == null)
                    throw new Exception("انبار با کد " + storeCode + " یا در سیستم وجود ندارد یا کاربر جاری به آن دسترسی ندارد");

                return row.Name;
            }
            catch
            {
                throw new Exception("خطا در بازخوانی نام انبار");
            }
        }
        /// <summary>
        /// Returns the code unchanged when present, and throws when it is null, DBNull or empty.
        /// </summary>
        private string CheckTypesCodeIsEmptyOrNot(string typesCode)
        {
            if (typesCode.IsNullOrDBNullOrEmpty())
            {
                throw new Exception("کد ویژگی وارد نشده است");
            }
            return typesCode;
        }
        #endregion

        #region PermissionSerials
        /// <summary>
        /// سندهای کالاها
        /// PermissionID این تابع بوسیله متد مسیر سند پارامازرای 
        /// فراخوانی می‌شود که PermissionID درخواستی مورد استفاده قرار خواهد گرفت
        /// </summary>

        public void InsertPermissionSerials(string ID, string Serial, string PermissionLineID, string PermissionTypeID,
            string UserID, decimal? Qty, decimal? Qty2, string GoodID = "")
        {
            try
            {
                // Nullable quantities are sent as "" when null. Otherwise they use ToString, which
                // follows the current culture's decimal separator. GoodID defaults to "".
                parameters = new Dictionary<string, object> {
                      { "ID", ID},
                        { "Serial", Serial},
                        { "PermissionLineID", PermissionLineID},
                         { "PermissionTypeID", PermissionTypeID},
                        { "UserID", UserID },
                        { "GoodID" , GoodID},
                        { "Qty" , Qty == null? "" : Qty.ToString() },
                        { "Qty2" , Qty2 == null? "" : Qty2.ToString() }
                    };
                API.Api.POST("Permission/InsertPermissionSerials", parameters, "root");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Tolerances, formula text and quantity are sent as strings, with the double and decimal
        /// formatted by the current culture.
        /// </summary>
        public int InsertPermissionSerialsPro(int GoodCodeID, string Serial, string GoodColName, double Tolerances
            , string FormulaCount, int PermissionID, string PermissionLineID, int UserID, bool HasWarehouseDoc, decimal Qty)
        {
            try
            {
                parameters = new Dictionary<string, object> {
                     {"GoodCodeID", GoodCodeID.ToString() },
                    {"Serial", Serial },
                    {"GoodColName" , GoodColName},
                    {"Tolerances", Tolerances.ToString() },
                    {"FormulaCount" , FormulaCount },
                    {"PermissionID" , PermissionID.ToString() },
                    {"PermissionLineID" , PermissionLineID },
                    {"UserID" , UserID.ToString()},
                    {"HasWarehouseDoc" , HasWarehouseDoc.ToString()},
                    {"Qty",Qty.ToString() }
                    };
                // The result is the first cell of the first row, converted with ToInt32. An empty
                // table throws.
                return API.Api.POST("Permission/InsertPermissionSerialsPro", parameters, "root").Rows[0][0].ToInt32();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// بدست آوردن خطوط سند جاری براس سند سطح میانی وصل شده به آن در صورت ارسال شدن شماره سند سطح پایین
        /// </summary>
        public bool ThisPermissionNotDrafted(string PermissionID)
        {
            try
            {
                parameters = new Dictionary<string, object> {
                     { "PermissionID",PermissionID}
                  };
                // Calls the ThisPermissionDrafted endpoint.
                DataRowCollection dr = API.Api.POST("Permission/ThisPermissionDrafted", parameters, "root").Rows;
                if (dr.Count < 1)
                {
                    return false;
                }
                // The endpoint's flag is inverted: the method returns true when DraftedPermission
                // is false. It returns false when the flag is true or, above, when no row comes
                // back. Convert.ToBoolean throws on a DBNull value.
                return Convert.ToBoolean(dr[0]["DraftedPermission"]) == false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// بدست آوردن تعداد سریال های ثبت شده برای یک سند
        /// </summary>
        public string GetCountOfAllSerialsInPermissionByPermissionID(string PermissionID)
        {
            try
            {
                parameters = new Dictionary<string, object> {
                     { "PermissionID",PermissionID}
                  };
                DataRowCollection dr = API.Api.POST("Permission/GetCountOfAllSerialsInPermissionByPermissionID", parameters, "root").Rows;
                if (dr.Count < 1)
                {
                    // An empty result is reported as "0". Otherwise the first cell is returned as
                    // text.
                    return "0";
                }
                return dr[0][0].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int GetCountOfSerialsInPermissionLineByPermissionLineID(string PermissionLineID)
        {
            try
            {
                parameters = new Dictionary<string, object> {
                     { "PermissionLineID",PermissionLineID}
                  };
                DataRowCollection dr = API.Api.POST("Permission/GetCountOfSerialsInPermissionLineByPermissionLineID", parameters, "root").Rows;
                if (dr.Count < 1)
                {
                    return 0;
                }
                // No rows give 0 above. Convert.ToInt32 throws when the first cell is DBNull.
                return Convert.ToInt32(dr[0][0]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }





        /// <summary>
        /// گرفتن لیست کالاهایی با نوع کالای تولید همراه با انبار ان
        /// </summary>
        public DataTable GetVisibleStuffListWithStore()
        {
            try
            {
                // Parameterless GET. The existing summary describes the rows as production goods
                // together with their store.
                return API.Api.GET("Permission/GetVisibleStuffListWithStore", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ازبین بردن سریال های سند
        /// </summary>
        public void DeleteAllPermissionSerialByProductionPermissionID(string ID, string DocState, string FormType, string UserID)
        {
            try
            {
                // DocState, FormType and UserID are passed through as strings together with the
                // document ID.
                parameters = new Dictionary<string, object> {
                      { "ID", ID},
                        { "DocState", DocState},
                        { "FormType" , FormType},
                        { "UserID" , UserID}};

                API.Api.POST("Permission/DeleteAllPermissionSerialByProductionPermissionID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //اطلاعات سند بر اساس سریال برداشت می شود
        public DataTable GetPermissionLineBySerialNumber(string SerialNumber)
        {
            try
            {
                // The key is "SerialNumber", and the endpoint path ends in "Serialnumber" with a
                // lower-case n.
                parameters = new Dictionary<string, object> {
                      { "SerialNumber",SerialNumber }};

                return API.Api.POST("Permission/GetPermissionLineBySerialnumber", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Resolves a scanned barcode to a PermissionGoodInfo, or returns null when nothing
        /// matches.
        /// </summary>
        public PermissionGoodInfo GetGoodByBarcodeForPermissionSerials(string Barcode, int? StoreID, int PeriodID,
            int PermissionTypeID, int PermissionID)
        {
            try
            {
                var g = new PermissionGoodInfo();
                // A null StoreID is sent as "". ContainThisColumnName is the line property's
                // NameEng plus "ID", so NameEng X gives "XID". Without a line property it is "".
                parameters = new Dictionary<string, object> {
                    {"Barcode", Barcode },
                    {"StoreID", StoreID == null? "":StoreID.Value.ToString() },
                    {"PeriodID" , PeriodID.ToString() },
                    {"PermissionTypeID" , PermissionTypeID.ToString() },
                    {"PermissionID" , PermissionID.ToString() },
                    {"ContainThisColumnName" , PropForPermissionLine != null ? PropForPermissionLine.NameEng + "ID": "" }
                };
                // Only the first row of the reply is read. Any further rows are ignored.
                var res = API.Api.POST("Permission/GetGoodByBarcodeForPermissionSerials", parameters, "root");
                if (res.Rows.Count > 0)
                {
                    // A row whose GoodID is null, DBNull or empty counts as no match, so null is
                    // returned before any field is filled.
                    if (res.Rows[0]["GoodID"].IsNullOrDBNullOrEmpty())
                        return null;
                    // The other columns are converted directly, so the ToInt32 and ToBooleanNull
                    // extensions decide how DBNull is handled. IsVerified keeps a nullable value.
                    g.GoodID = res.Rows[0]["GoodID"].ToInt32();
                    g.GoodCodeID = res.Rows[0]["GoodCodeID"].ToInt32();
                    g.Serial = res.Rows[0]["Serial"].ToString();
                    g.SumDocAction = res.Rows[0]["SumDocAction"].ToInt32();
                    g.TransNo = res.Rows[0]["TransNo"].ToInt32();
                    g.SerialRepetedMsg = res.Rows[0]["SerialRepetedMsg"].ToString();
                    g.IsVerified = res.Rows[0]["IsVerified"].ToBooleanNull();
                    g.GoodCodeUnitID = res.Rows[0]["GoodCodeUnitID"].ToInt32();
                    // GoodTypesID is read only when a line property exists. Without one it is set
                    // to -1, and the column is not touched.
                    g.GoodTypesID = PropForPermissionLine != null
                        ? res.Rows[0]["GoodTypesID"].ToInt32()
                        : -1;
                    return g;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// گرفتن اطلاعات سریال های پیش نویس نشده بوسیله سریال
        /// </summary>
        public DataTable GetNotDraftedPermissionSerialsBySerial(string Serial)
        {
            try
            {
                parameters = new Dictionary<string, object> {
                      { "Serial" , Serial}};
                return API.Api.POST("Permission/GetNotDraftedPermissionSerialsBySerial", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public DataTable GetPermissionBySupplieID(string SupplieID)
        {
            try
            {
                parameters = new Dictionary<string, object> {
                      { "SupplieID",SupplieID }};
                return API.Api.POST("Permission/GetPermissionBySupplieID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetPermissionByBasepermissionID(string BasePermissionID)
        {
            try
            {
                parameters = new Dictionary<string, object> {
                      { "BasePermissionID",BasePermissionID }};
                return API.Api.POST("Permission/GetPermissionByBasepermissionID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Distribution variant of InsertPermissionSerialsPro. No quantity is sent; instead the
        /// base serial ID, the level to fill and the line on that level are added as strings.
        /// </summary>
        public int InsertPermissionSerialsProForDistribution(int GoodCodeID, string Serial, string GoodColName,
            double Tolerances
           , string FormulaCount, int PermissionID, string PermissionLineID, int UserID, bool HasWarehouseDoc,
            int BasePermissionSerialID, int LevelToFill, int PermissionLineIDLevel)
        {
            try
            {
                parameters = new Dictionary<string, object> {
                     {"GoodCodeID", GoodCodeID.ToString() },
                    {"Serial", Serial },
                    {"GoodColName" , GoodColName},
                    {"Tolerances", Tolerances.ToString() },
                    {"FormulaCount" , FormulaCount },
                    {"PermissionID" , PermissionID.ToString() },
                    {"PermissionLineID" , PermissionLineID },
                    {"UserID" , UserID.ToString()},
                    {"HasWarehouseDoc" , HasWarehouseDoc.ToString()},
                    {"BasePermissionSerialID", BasePermissionSerialID.ToString() },
                    {"LevelToFill" , LevelToFill.ToString()},
                    {"PermissionLineIDLevel" , PermissionLineIDLevel.ToString()}};
                return API.Api.POST("Permission/InsertPermissionSerialsProForDistribution", parameters, "root")
                    .Rows[0][0].ToInt32();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public (DataTable, int) GetPermissionForUserXPermission(int PermissionTypeID, int PeriodID, int Page,
            int RowsOfPage, bool WithTotalRows)
        {
            try
            {
                parameters = new Dictionary<string, object>
                {
                    {"PermissionTypeID", PermissionTypeID.ToString()},
                    {"PeriodID", PeriodID.ToString()},
                    {"Page", Page.ToString()},
                    {"RowsOfPage", RowsOfPage.ToString()},
                    {"WithTotalRows", WithTotalRows.ToString()}
                };
                // Reads raw JSON so that two values can be taken from one response: the rows under
                // "root" and, optionally, the count under "TotalRows".
                var json = API.Api.GET_JSON("Permission/GetPermissionForUserXPermission", parameters);
                if (!json.IsNullOrEmpty())
                {
                    var dt = json.ConvertJsonTo<DataTable>("root");
                    // The count is parsed only when WithTotalRows is true, and is -1 otherwise.
                    var totalCount = WithTotalRows ? json.ConvertJsonTo<int>("TotalRows") : -1;
                    return (dt, totalCount);
                }
                else
                {
                    // An empty response returns a null table with count 0. This differs from the
                    // empty-table convention used elsewhere in this class.
                    return (null, 0);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private DistributionConfigViewModel GetDistributionConfig()
        {
            try
            {
                var v = API.Api.GET<DistributionConfigViewModel>("Permission/GetDistributionConfig");
                // A failed call yields defaults: the three string flags as "00" and both booleans
                // false. An exception from the call is rethrown, so the static property stays
                // unloaded and the next read tries again.
                return !v.IsSuccess
                    ? new DistributionConfigViewModel
                    {
                        IsActiveAutoFillLowerLevelForPermissionExit = "00",
                        IsFillUserXPermissionWhenOpenByUser = "00",
                        StoreExitPermissionLevel = "00",
                        IsActiveAutoDocForOtherAPIWhenMidLevelIsComplete = false,
                        IsActivePermissionMidLevel = false
                    }
                    : v.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lazily loads and caches the configuration for the whole process. Defaults returned after
        /// a failed call are cached as well and persist until the setter replaces them.
        /// </summary>
        public static DistributionConfigViewModel DistributionConfig
        {
            get
            {
                if (_DistributionConfig != null)
                {
                    return _DistributionConfig;
                }

                // The first read creates a Distribution-type manager only to fetch the config.
                // That constructor also resolves a line property from the product settings, so a
                // failure there surfaces here too.
                _DistributionConfig = new PermissionManager(PermissionFormType.Distribution).GetDistributionConfig();
                return _DistributionConfig;
            }
            // Setting null forces a reload on the next read. Setting an object replaces the cached
            // one for every instance.
            set => _DistributionConfig = value;
        }

        /// <summary>
        /// Writes one named property of the distribution configuration. The static
        /// DistributionConfig cache is not updated, so reads return the old object until it is
        /// reset through the setter.
        /// </summary>
        public DataTable InsertUpdateDistributionConfig(int ID, string PropertyName, string PropertyValue)
        {
            try
            {
                parameters = new Dictionary<string, object>
                {
                    { "ID", ID.ToString()},
                    { "PropertyName", PropertyName},
                    { "PropertyValue", PropertyValue}
                };

                return API.Api.POST("Permission/InsertUpdateDistributionConfig", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int GetLastPermissionSerialBySerial(string Serial)
        {
            try
            {
                int LastPermissionNo = -1;
                parameters = new Dictionary<string, object>
                {
                    { "Serial", Serial}
                };

                DataTable dt = API.Api.POST("Permission/GetLastPermissionSerialBySerial", parameters, "root");
                if (dt.Rows.Count > 0)
                {
                    // Returns the PermissionNo column of the first row, or -1 when the serial has
                    // no rows.
                    LastPermissionNo = dt.Rows[0]["PermissionNo"].ToInt32();
                }

                return LastPermissionNo;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetPermissionSerialByGoodID(int GoodID)
        {
            try
            {
                parameters = new Dictionary<string, object> {
                      { "GoodID", GoodID.ToString()}};

                return API.Api.POST("Permission/GetPermissionSerialByGoodID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetLocationXPermissionByPermissionID(int PermissionID)
        {
            try
            {
                parameters = new Dictionary<string, object> {
                      { "PermissionID", PermissionID.ToString()}};

                return API.Api.POST("Permission/GetLocationXPermissionByPermissionID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public CheckDeleteProducePermissionQueryModel CheckDeleteProducePermissionByID(int PermissionID)
        {
            try
            {
                // Posts the bare integer ID to the Permission2 controller and returns Data without
                // checking IsSuccess.
                var res = API.Api.POST<CheckDeleteProducePermissionQueryModel>("Permission2/CheckDeleteProducePermission", PermissionID);
                return res.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        public void DeleteProducePermissionAndSupplies(int PermissionID, int ReqGoodSupplieID, int AccReqGoodSupplieID, int ReqBuyGoodSupplieID)
        {
            try
            {
                var model = new DeleteProducePermissionAndSuppliesCommandModel()
                {
                    ID = PermissionID,
                    ReqGoodSupplieID = ReqGoodSupplieID,
                    AccReqGoodSupplieID = AccReqGoodSupplieID,
                    ReqBuyGoodSupplieID = ReqBuyGoodSupplieID
                };
                // Bundles the document ID with three supply IDs for one Permission2 call. The
                // string result is discarded, so only an exception shows a failure.
                var res = API.Api.POST<string>("Permission2/DeleteProducePermissionAndSupplies", model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




        /// <summary>
        /// گرفتن سندهایی که در طراحی جریان سند تعریف شده اند
        /// که قابل پردازش هستند
        /// جهت نمایش سریال های سند
        /// </summary>
        public DataTable GetPermissionToCreateBasePermission(int PermissionTypeID, int PeriodID, int Page,
            int RowsOfPage, bool WithTotalRows)
        {
            try
            {
                parameters = new Dictionary<string, object>
                {
                    {"PermissionTypeID", PermissionTypeID.ToString()},
                    {"PeriodID", PeriodID.ToString()},
                    {"Page", Page.ToString()},
                    {"RowsOfPage", RowsOfPage.ToString()},
                    {"WithTotalRows", WithTotalRows.ToString()}
                };

                // Only the table is returned. Unlike GetPermissionForUserXPermission, any
                // TotalRows value in the response is not exposed to the caller.
                return API.Api.POST("Permission/GetPermissionToCreateBasePermission", parameters,
                    "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// گرفتن سندهایی که
        /// در طراحی جریان سند تعریف شده اند
        /// و ارجاع متقاطعی از انواع سند به نوع سند های دیگر آغاز شده
        /// که قابل پردازش هستند
        /// جهت نمایش سریال های سند
        /// </summary>
        public (DataTable, int) GetPermissionForDocTypeXPermission(int PermissionTypeID, int PeriodID, int DocTypeID,
            int Page, int RowsOfPage, bool WithTotalRows = false)
        {
            // Same JSON handling as GetPermissionForUserXPermission, with DocTypeID added.
            // WithTotalRows defaults to false, so the count is -1 unless it is requested.
            try
            {
                parameters = new Dictionary<string, object>
                {
                    {"PermissionTypeID", PermissionTypeID.ToString()},
                    {"PeriodID", PeriodID.ToString()},
                    {"DocTypeID", DocTypeID.ToString()},
                    {"Page", Page.ToString()},
                    {"RowsOfPage", RowsOfPage.ToString()},
                    {"WithTotalRows", WithTotalRows.ToString()}
                };

                var json = API.Api.GET_JSON("Permission/GetPermissionForDocTypeXPermission", parameters);
                if (!json.IsNullOrEmpty())
                {
                    var dt = json.ConvertJsonTo<DataTable>("root");
                    // The count is parsed only when requested. An empty response returns a null
                    // table and 0.
                    var totalCount = WithTotalRows ? json.ConvertJsonTo<int>("TotalRows") : -1;
                    return (dt, totalCount);
                }
                else
                {
                    return (null, 0);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetPermissionByPermissionNoAndPermissionTypeID(int PermissionNo, int PermissionTypeID, int StoreID)
        {
            try
            {
                // Looks up a document by number and type within one store. All values are sent as
                // strings.
                parameters = new Dictionary<string, object>() {
                    { "PermissionNo", PermissionNo.ToString()},
                    { "PermissionTypeID", PermissionTypeID.ToString()},
                    { "StoreID", StoreID.ToString()},
                };

                return API.Api.POST("Permission/GetPermissionByPermissionNoAndPermissionTypeID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        public int SerialPalletsStatusInWarehouseQCInsertPermSerial(string PaletSerial, int PeriodID, int PermissionID, string IsGoodPalet
            , string WarehouseInOutID, bool CheckQC)
        {
            // result is assigned only inside the try block. The catch always rethrows, so the
            // return below is reached only after a successful call.
            int result;
            try
            {
                // The user is always the current session user, not a parameter. IsGoodPalet is
                // already a string, so its ToString gives the same text and throws on null.
                // WarehouseInOutID and PaletSerial pass through unchanged.
                parameters = new Dictionary<string, object>() {
                    { "PaletSerial", PaletSerial},
                    { "PeriodID", PeriodID.ToString() },
                    { "PermissionID", PermissionID.ToString()},
                    { "UserID", General.CurrentUserID.ToString() },
                    { "IsGoodPalet", IsGoodPalet.ToString() },
                    { "WarehouseInOutID", WarehouseInOutID },     // این آی دی همان آی دی انبار است  
                    { "GoodIDs", ""},     // این قسمت جدید برای نمایش خطای سریال تکراری  
                    { "CheckQC", CheckQC.ToString() }

                };

                // The status answer is the first cell of the first row, converted with ToInt32.
                result = API.Api.POST("Permission/SerialPalletsStatusInWarehouseQCInsertPermSerial", parameters, "root").Rows[0][0].ToInt32();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }


        public int DeleteExitPermissionSerialAndWarehouseForLevelPermissionByPallet(int PermissionID, string HWarehouseInOutID, string Palet
            , string MultiPalet, int PermissionType, string IsStoreExitPermission)
        {
            try
            {
                // The pallet goes under the key "Pallet", even though the parameter is spelled
                // Palet. Palet.ToString throws on null.
                parameters = new Dictionary<string, object>() {
                    { "PermissionID", PermissionID.ToString()},
                    { "HWarehouseInOutID", HWarehouseInOutID },
                    { "Pallet", Palet.ToString() },
                    { "MultiPalet", MultiPalet },
                    { "PermissionType", PermissionType.ToString()},
                    { "IsStoreExitPermission", IsStoreExitPermission}

                };

                return API.Api.POST("Permission/DeleteExitPermissionSerialAndWarehouseForLevelPermissionByPallet", parameters, "root").Rows[0][0].ToInt32();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public void UpdateAndDeleteBasePermissionByBasePermissionID(int BasePermissionID)
        {
            try
            {
                // The request is stamped with the current session user from General.
                parameters = new Dictionary<string, object>() {
                    { "BasePermissionID", BasePermissionID.ToString()},
                    { "UserID", General.CurrentUserID.ToString() }                 
                };

                API.Api.POST("Permission/UpdateAndDeleteBasePermissionByBasePermissionID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public void UpdatePermissionSerialsHasWarehouseDoc(int PermissionID, int WarehouseInOutID, bool HasWarehouseDoc)
        {
            try
            {
                // Sets HasWarehouseDoc for the serials of a document that are linked to the given
                // warehouse document. All three values are sent as strings.
                parameters = new Dictionary<string, object>() {
                    { "PermissionID", PermissionID.ToString() },
                    { "WarehouseInOutID", WarehouseInOutID.ToString() },
                    { "HasWarehouseDoc", HasWarehouseDoc.ToString() }

                };

                API.Api.POST("Permission/UpdatePermissionSerialsHasWarehouseDoc", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void SaveGoodLocationXPermission(SaveModel saveModel)
        {
            try
            {
                // Posts the model unchanged and discards the string response.
                API.Api.POST<string>("Permission/SaveLocationXPermission", saveModel);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public List<ViewModelForPermissionAppend> PermissionLocationToAppendForUser(QueryModelForPermissionAppend QueryModel)
        {
            try
            {
                // ToList copies Data into a new list. A null Data makes ToList throw
                // ArgumentNullException, which is rethrown.
                var res = API.Api.POST<List<ViewModelForPermissionAppend>>("Permission/PermissionLocationToAppendForUser", QueryModel);
                return res.Data.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// حذف تمام ردیف های بارچینی پالت بر اساس شماره سند
        /// </summary>
        public void FullDeleteLocationXPermissionByPermissionID(int PermissionID)
        {
            try
            {
                // Removes all location rows of a document in one call.
                DeleteLocationXPermissionByPermissionIDModel model = new DeleteLocationXPermissionByPermissionIDModel
                {
                    PermissionID = PermissionID
                };
                API.Api.POST<string>("Permission/FullDeleteLocationXPermissionByPermissionID", model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }





        /// <summary>
        /// The caller supplies UserID and a non-nullable DestinationStoreID, and ProductID is not
        /// set on the model. ImportPermissionFromExcel posts to the same endpoint but takes the
        /// user and product from General.
        /// </summary>
        public void ImportPermissionFromExecel(List<PermissionExcel> lstPermissionExcel, GoodPropertyModel PropForPermissionLine,
            int DestinationStoreID, int PeriodID, int PermissionType, bool MovementPermission, int UserID, int StoreID, bool GroupByLines
            , bool HasPropIDForPermissionLine)
        {
            try
            {
                var model = new ImportPermissionFromExcelSaveModel
                {
                    lstPermissionExcel = lstPermissionExcel,
                    PropForPermissionLine = PropForPermissionLine,
                    DestinationStoreID = DestinationStoreID,
                    PeriodID = PeriodID,
                    PermissionType = PermissionType,
                    MovementPermission = MovementPermission,
                    UserID = UserID,
                    StoreID = StoreID,
                    GroupByLines = GroupByLines,
                    HasPropIDForPermissionLine = HasPropIDForPermissionLine
                };
                API.Api.POST<string>("Permission/ImportPermissionFromExcel", model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public List<string[]> MakeGoodInfoSQLQueryGetColumesName(bool ForStuff)
        {
            try
            {
                // Returns [column name, caption] pairs in display order. With ForStuff false and
                // multi-GTIN off, the order is GoodCode, GoodCodeName, ID, GS1, the non-tracking
                // properties, then UnitName, TotalQty, Qty, QtyReservation and QtyReadyToLoad.
                List<string[]> lstColNames = new List<string[]>();


                lstColNames.AddRange(new List<string[]>()
                {
                    new string[]{"GoodCode","کد کالا"},
                    new string[]{"GoodCodeName","شرح کالا"}
                });


                // Only non-stuff lists carry the ID column. Stuff lists identify the good through
                // GoodCodeID, which is added at the end.
                if (!ForStuff)
                {
                    lstColNames.Add(new string[] { "ID", "ID" });

                }

                // Batch columns depend on the first character of the product's
                // ActiveBatchForStuffPermissionLine being '1'. Both batch entries share one
                // caption.
                if (ForStuff && ProductManager.Product.ActiveBatchForStuffPermissionLine.ToString()[0] == '1')
                {
                    lstColNames.Add(new string[] { "StuffBatchID", "بچ" });
                    lstColNames.Add(new string[] { "StuffBatchName", "بچ" });
                }
                // GS1 is listed only for non-stuff goods when multi-GTIN is off, which is the same
                // condition the filter builder uses.
                if (!General.IsActiveMultiGTIN && !ForStuff)
                {
                    lstColNames.Add(new string[] { "GS1", "GTIN" });
                }

                if (!ForStuff)
                {
                    // Property columns use NameEng as the column name and Name as the caption.
                    // Tracking properties are skipped, as in the query models above.
                    foreach (var item in GoodPropertyManager.GetPropertiesBySelectionMode(1))
                    {
                        if (item.IsTracking != null && item.IsTracking.Value) // ویژگی های ردیابی
                        {
                            continue;
                        }
                        lstColNames.Add(new string[] { item.NameEng, item.Name });
                    }
                }
                if (!ForStuff)
                {
                    lstColNames.AddRange(new List<string[]>()
                {
                    new string[]{"UnitName","واحد"},
                    new string[]{"TotalQty","موجودی"},
                    new string[]{"Qty","موجودی قابل خروج"},
                    new string[]{"QtyReservation","QtyReservation"},
                    new string[]{"QtyReadyToLoad","QtyReadyToLoad"}
                });
                }
                else
                {
                    // Stuff lists use paired columns for the main unit (suffix 1) and the
                    // secondary unit (suffix 2), ending with GoodCodeID.
                    lstColNames.AddRange(new List<string[]>()
                    {

                        new string[]{"UnitName","واحد"},
                        new string[]{"TotalQty1","موجودی واحد اصلی"},
                        new string[]{"TotalQty2","موجودی واحد فرعی"},
                        new string[]{"Qty1","موجودی قابل خروج واحد اصلی"},
                        new string[]{"Qty2","موجودی قابل خروج واحد فرعی"},
                        new string[]{"QtyReservation1","QtyReservation1"},
                        new string[]{"QtyReservation2","QtyReservation2"},
                        new string[]{"QtyReadyToLoad1","QtyReadyToLoad1"},
                        new string[]{"QtyReadyToLoad2","QtyReadyToLoad2"},
                        new string[]{"GoodCodeID","GoodCodeID"}
                    });
                }
                return lstColNames;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<PermissionExcel> FillFromToList(DataTable dt, ImportExcelConfigType ConfigType, int UserID, bool HasPropIDForPermissionLine)
        {
            try
            {
                // Default column names. They are used as they are when the import configuration
                // has no rows, and overridden field by field when it has rows.
                string PermissionNoCol = "PermissionNo";
                string PermissionDateCol = "PermissionDate";
                string CustomerNoCol = "CustomerNo";
                string StoreCol = "Store";
                string StoreToCol = "StoreTo";
                string GoodCodeCol = "GoodCode";
                string QtyCol = "Qty";
                string CommentCol = "Comment";
                string TypesCodeCol = "TypesCode";

                // dtConfig is replaced by the configuration rows for this import type. No rows
                // means the sheet's own column names are used.
                DataTable dtConfig = new DataTable();
                var manager = new ImportExcelConfigManager();
                dtConfig = manager.GetImportExcelConfigByType((int)ConfigType);

                // A non-empty ExcelColName replaces the default name. An empty one keeps the
                // default if the sheet has that column, and otherwise marks the field "-1"
                // (absent).
                foreach (DataRow dr in dtConfig.Rows)
                {
                    switch (dr["FieldName"].ToString())
                    {
                        case "GoodCode":
                            GoodCodeCol = string.IsNullOrEmpty(dr["ExcelColName"].ToString()) ? (dt.Columns.Contains("GoodCode") ? "GoodCode" : "-1")
                                : dr["ExcelColName"].ToString();
                            break;
                        case "Qty":
                            QtyCol = string.IsNullOrEmpty(dr["ExcelColName"].ToString()) ? (dt.Columns.Contains("Qty") ? "Qty" : "-1")
                                : dr["ExcelColName"].ToString();
                            break;
                        case "Comment":
                            CommentCol = string.IsNullOrEmpty(dr["ExcelColName"].ToString()) ? (dt.Columns.Contains("Comment") ? "Comment" : "-1")
                                : dr["ExcelColName"].ToString();
                            break;
                        // The configuration names these fields DocNo, DocDate and CustomerCode.
                        // They map to PermissionNo, PermissionDate and CustomerNo.
                        case "DocNo":
                            PermissionNoCol = string.IsNullOrEmpty(dr["ExcelColName"].ToString()) ? (dt.Columns.Contains("PermissionNo") ? "PermissionNo" : "-1")
                                : dr["ExcelColName"].ToString();
                            break;
                        case "DocDate":
                            PermissionDateCol = string.IsNullOrEmpty(dr["ExcelColName"].ToString()) ? (dt.Columns.Contains("PermissionDate") ? "PermissionDate" : "-1")
                                : dr["ExcelColName"].ToString();
                            break;
                        case "CustomerCode":
                            CustomerNoCol = string.IsNullOrEmpty(dr["ExcelColName"].ToString()) ? (dt.Columns.Contains("CustomerNo") ? "CustomerNo" : "-1")
                                : dr["ExcelColName"].ToString();
                            break;
                        case "Store":
                            StoreCol = string.IsNullOrEmpty(dr["ExcelColName"].ToString()) ? (dt.Columns.Contains("Store") ? "Store" : "-1")
                                : dr["ExcelColName"].ToString();
                            break;
                        case "StoreTo":
                            StoreToCol = string.IsNullOrEmpty(dr["ExcelColName"].ToString()) ? (dt.Columns.Contains("StoreTo") ? "StoreTo" : "-1")
                                : dr["ExcelColName"].ToString();
                            break;

                        case "TypesCode":
                            // TypesCode is mapped only when lines carry a property. Otherwise the
                            // default name stays and is never checked.
                            if (HasPropIDForPermissionLine)
                            {
                                TypesCodeCol = string.IsNullOrEmpty(dr["ExcelColName"].ToString()) ? (dt.Columns.Contains("TypesCode") ? "TypesCode" : "-1")
                                    : dr["ExcelColName"].ToString();
                            }

                            break;
                    }
                }

                // Missing columns are gathered into one message, each name followed by "|". Any
                // "|" in the message triggers the throw, so the user sees every missing column at
                // once.
                var lstPermissionExcel = new List<PermissionExcel>();
                //در صورتی که نام ستون های فایل اکسل با سند خروج همخوانی نداشت فرم خروج باز نمی شود
                if (dtConfig.Rows.Count > 0)
                {
                    string message = "ستون های ذیل در فایل اکسل وجود ندارد: \n";
                    // Header fields are checked only when the document number column is mapped.
                    // Store columns absent from the sheet become "-1".
                    if (PermissionNoCol != "-1")
                    {
                        StoreCol = dt.Columns.Contains(StoreCol) ? StoreCol : "-1";
                        StoreToCol = dt.Columns.Contains(StoreToCol) ? StoreToCol : "-1";
                        // The customer column is required only when there is no destination store
                        // column, so a sheet with StoreTo does not need CustomerNo.
                        message += dt.Columns.Contains(PermissionNoCol) ? "" : (PermissionNoCol == "-1" ? "PermissionNo" : PermissionNoCol) + "|";
                        message += dt.Columns.Contains(PermissionDateCol) ? "" : (PermissionDateCol == "-1" ? "PermissionDate" : PermissionDateCol) + "|";
                        if (StoreToCol == "-1")
                        {
                            message += dt.Columns.Contains(CustomerNoCol) ? "" : (CustomerNoCol == "-1" ? "CustomerNo" : CustomerNoCol) + "|";
                        }
                    }
                    // Good code and quantity are always required, and the types code is required
                    // when lines carry a property.
                    message += dt.Columns.Contains(GoodCodeCol) ? "" : (GoodCodeCol.IsNullOrEmpty() ? "GoodCode" : GoodCodeCol) + "|";
                    message += dt.Columns.Contains(QtyCol) ? "" : (QtyCol.IsNullOrEmpty() ? "Qty" : QtyCol) + "|";
                    if (HasPropIDForPermissionLine)
                    {
                        message += dt.Columns.Contains(TypesCodeCol) ? "" : (TypesCodeCol.IsNullOrEmpty() ? "TypesCode" : TypesCodeCol) + "|";
                    }
                    // Nothing below runs if any column is missing.
                    if (message.Contains("|"))
                    {
                        throw new Exception(message);

                    }
                }
                else
                {
                    // Without configuration, absent optional columns are set to "-1" first.
                    StoreCol = dt.Columns.Contains(StoreCol) ? StoreCol : "-1";
                    StoreToCol = dt.Columns.Contains(StoreToCol) ? StoreToCol : "-1";
                    PermissionNoCol = dt.Columns.Contains(PermissionNoCol) ? PermissionNoCol : "-1";
                    PermissionDateCol = dt.Columns.Contains(PermissionDateCol) ? PermissionDateCol : "-1";
                    CustomerNoCol = dt.Columns.Contains(CustomerNoCol) ? CustomerNoCol : "-1";

                    string message = "ستون های ذیل در فایل اکسل وجود ندارد: \n";
                    // Header columns are required only when the sheet has more than two columns. A
                    // sheet with just GoodCode and Qty passes with lines only. A third column
                    // makes PermissionNo, PermissionDate and, when there is no StoreTo, CustomerNo
                    // required.
                    if (dt.Columns.Count > 2)
                    {
                        message += PermissionNoCol != "-1" ? "" : "PermissionNo|";
                        message += PermissionDateCol != "-1" ? "" : "PermissionDate|";
                        if (StoreToCol == "-1")
                        {
                            message += CustomerNoCol != "-1" ? "" : "CustomerNo|";


                        }
                    }
                    // Good code and quantity must still be present under their resolved names.
                    message += dt.Columns.Contains(GoodCodeCol) ? "" : "GoodCode|";
                    message += dt.Columns.Contains(QtyCol) ? "" : "Qty|";
                    if (HasPropIDForPermissionLine)
                    {
                        message += dt.Columns.Contains(TypesCodeCol) ? "" : "TypesCode|";
                    }
                    if (message.Contains("|"))
                    {
                        throw new Exception(message);
                    }
                }

                List<Model.Table.Store.StoreRow> lstStore = new List<Model.Table.Store.StoreRow>();
                List<Model.Table.Store.StoreRow> lstStoreTo = new List<Model.Table.Store.StoreRow>();
                if (StoreCol != "-1")
                {
                    StoreManager mng = new StoreManager();
                    // Store lists are fetched only for mapped store columns and are limited to the
                    // user's access. Receipt types pass true as the first flag, draft types pass
                    // true as the second, and the last argument is true for Draft or Receipt.
                    lstStore = mng.GetStoreListByUserAccess(UserID,
                        ConfigType == ImportExcelConfigType.WarehouseReceipt || ConfigType == ImportExcelConfigType.Receipt ? true : (bool?)null,
                        ConfigType == ImportExcelConfigType.Draft || ConfigType == ImportExcelConfigType.WarehouseDraft ? true : (bool?)null,
                        null, ConfigType == ImportExcelConfigType.Draft || ConfigType == ImportExcelConfigType.Receipt);
                }
                if (StoreToCol != "-1")
                {
                    StoreManager mng = new StoreManager();
                    // The destination list always passes false as its first flag and null as its
                    // second. The third flag and the last argument follow the same rules as the
                    // source list.
                    lstStoreTo = mng.GetStoreListByUserAccess(UserID, false,
                              null, ConfigType == ImportExcelConfigType.Draft || ConfigType == ImportExcelConfigType.WarehouseDraft ? true : (bool?)null, ConfigType == ImportExcelConfigType.Draft || ConfigType == ImportExcelConfigType.Receipt);

                }


                List<SharedLibrary.Store.ViewModel> lstStoreTransCode = new List<SharedLibrary.Store.ViewModel>();
                List<SharedLibrary.Store.ViewModel> lstStoreToTransCode = new List<SharedLibrary.Store.ViewModel>();
                // The two conversion loops cross their lists: source stores fill
                // lstStoreToTransCode and destination stores fill lstStoreTransCode. The model
                // below crosses them back, so lstStore still receives source stores and lstStoreTo
                // destination stores. Both swaps have to change together.
                foreach (var item in lstStore)
                {
                    var wp = new SharedLibrary.Store.ViewModel();
                    wp.StoreID = item.StoreID;
                    wp.Name = item.Name;
                    wp.NameEng = item.NameEng;
                    wp.Code = item.Code;
                    lstStoreToTransCode.Add(wp);
                }
                foreach (var item in lstStoreTo)
                {
                    var wp = new SharedLibrary.Store.ViewModel();
                    wp.StoreID = item.StoreID;
                    wp.Name = item.Name;
                    wp.NameEng = item.NameEng;
                    wp.Code = item.Code;
                    lstStoreTransCode.Add(wp);
                }

                // The whole DataTable is sent to the server together with the resolved column
                // names, where "-1" marks a column resolved as absent.
                var queryModel = new FillPermissionLineFormExcel()
                {
                    dt = dt,
                    Comment = CommentCol,
                    CustomerNo = CustomerNoCol,
                    GoodCode = GoodCodeCol,
                    PermissionDate = PermissionDateCol,
                    Store = StoreCol,
                    StoreTo = StoreToCol,
                    Qty = QtyCol,
                    PermissionNo = PermissionNoCol,
                    TypesCode = TypesCodeCol,
                    HasPropIDForPermissionLine = HasPropIDForPermissionLine,
                    lstStore = lstStoreToTransCode,
                    lstStoreTo = lstStoreTransCode
                };

                // Returns Data as it arrives, including null when the server sends none.
                var res = API.Api.POST<List<PermissionExcel>>("Permission/FillPermissionLineFromExcel", queryModel);
                return res.Data;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void ImportPermissionFromExcel(List<PermissionExcel> lstPermissionExcel, GoodPropertyModel PropForPermissionLine,
            int? DestinationStoreID, int PeriodID, int PermissionType, bool MovementPermission, int StoreID, bool GroupByLines, bool HasPropIDForPermissionLine)
        {
            try
            {
                // ProductID and UserID come from General, and a null destination store is allowed.
                var model = new ImportPermissionFromExcelSaveModel
                {
                    lstPermissionExcel = lstPermissionExcel,
                    PropForPermissionLine = PropForPermissionLine,
                    DestinationStoreID = DestinationStoreID,
                    PeriodID = PeriodID,
                    PermissionType = PermissionType,
                    MovementPermission = MovementPermission,
                    GroupByLines = GroupByLines,
                    StoreID = StoreID,
                    HasPropIDForPermissionLine = HasPropIDForPermissionLine,
                    ProductID = General.ProductID,
                    UserID = General.CurrentUserID
                };
                API.Api.POST<string>("Permission/ImportPermissionFromExcel", model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




        #endregion

        #region MakeGoodInfoStuffSQLQuery
        /// <summary>
        /// گرفتن اطلاعات کالا و واحد سند برای انتخاب کالا
        /// </summary>
        public string MakeGoodInfoStuffSQLQuery(int? storeID, bool withBatch = true)
        {
            try
            {
                // Returns SQL text rather than data. The batch declares @json, computes stock in
                // CTE_Stored and selects the goods as one JSON document under "root", keeping null
                // columns.
                string sqlQ = "";
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Same period selection as MakeGoodInfoSQLQuery: the IDs of the store's periods
                // with status 3 or 2, joined by commas.
                string PeriodIDs = String.Join(",", PeriodManager.PeriodsAllList
                                                                .Where(w => w.StoreID == storeID && (w.PeriodStatusID == 3 || w.PeriodStatusID == 2))
                                                                .Select(s => s.ID)
                                                                .ToArray());

                // An empty list becomes "-1" so that the IN (...) clause stays valid SQL; IN ()
                // would be a syntax error.
                if (PeriodIDs.IsNullOrEmpty())
                {
                    PeriodIDs = "-1";
                }

                if (withBatch)
                {
                    // Stock per batch sums quantity times DocType.DocAction over the selected
                    // periods, separately for the main and secondary units. ISNULL turns a missing
                    // quantity into 0 before the multiplication.
                    sqlQ = @"declare @json nvarchar(max) 
;WITH CTE_Stored 
  AS  
  ( 
  		SELECT StuffLine.StuffBatchID, SUM(IsNull(StuffLine.Qty,0) * DocType.DocAction) AS StoredMainUnit, SUM(IsNull(StuffLine.Qty2,0) * DocType.DocAction) AS StoredSecondaryUnit  
          FROM StuffWarehouseInOutLine StuffLine  
              INNER JOIN StuffWarehouseInOut StuffW ON StuffW.ID = StuffLine.IOHeaderID   
              ----------------------------------------  
              INNER JOIN DocType ON DocType.ID = StuffW.DocTypeID 
              ----------------------------------------  
              where  StuffW.periodID IN(" + PeriodIDs + @")             
              -----------------------------------------------------------------------  
          GROUP BY StuffLine.StuffBatchID  
           
  ) 
------- 
";
                    sb.Append(sqlQ);

                    // Goods are joined to batches with INNER JOIN, so goods without a batch are
                    // left out. Units and stock use LEFT JOIN, so a batch with no movements keeps
                    // null TotalQty1 and TotalQty2.
                    sb.Append("select @json=(  SELECT Batch.GoodCodeID, Batch.StuffBatchID, Batch.StuffBatchName, Batch.ProductionDate, Batch.ExpireDate, Stuff.GoodCode, Stuff.GoodCodeName, Stuff.GS1, MainUnit.UnitName, CTE_Stored.StoredMainUnit as TotalQty1, SecUnit.UnitName AS SecUnitName, CTE_Stored.StoredSecondaryUnit as TotalQty2, Stuff.IsStuff FROM GoodCode AS Stuff INNER JOIN \n");
                    sb.Append("   StuffBatch AS Batch ON Stuff.ID = Batch.GoodCodeID LEFT OUTER JOIN ");
                    sb.Append("   GoodCodeUnit AS SecUnit ON Stuff.SecGoodCodeUnitID = SecUnit.GoodCodeUnitID LEFT OUTER JOIN \n");
                    sb.Append("   GoodCodeUnit AS MainUnit ON MainUnit.GoodCodeUnitID = Stuff.GoodCodeUnitID LEFT OUTER JOIN \n");
                    sb.Append("   CTE_Stored ON Batch.StuffBatchID = CTE_Stored.StuffBatchID \n");
                    sb.Append(" WHERE Stuff.Visible = 1 ");
                    sb.Append(" /*$filter$*/ ");
                    // FOR JSON PATH with INCLUDE_NULL_VALUES and ROOT('root') produces one JSON
                    // text, which the final select @json returns as a single value.
                    sb.Append(" for json path,INCLUDE_NULL_VALUES,root('root')) select @json");
                }
                else
                {
                    // Without batches, stock is summed per good and store across all batches, and
                    // only visible stuff goods are selected. ISNULL supplies 0 for missing stock
                    // and a fixed label for a missing secondary unit. CTE_Stored is joined on
                    // GoodCodeID alone, so a good stocked in several stores returns one row per
                    // store.
                    sqlQ = "  declare @json nvarchar(max);  \n" +
          @"		WITH CTE_Stored 
		AS 
		( 
SELECT        SUM(ISNULL(StuffLine.Qty, 0) * DocType.DocAction) AS StoredMainUnit, SUM(ISNULL(StuffLine.Qty2, 0) * DocType.DocAction) AS StoredSecondaryUnit, StuffBatch.GoodCodeID, StuffW.StoreID  ,CONVERT(Bit, 0) As IsSelected 
FROM            StuffWarehouseInOutLine AS StuffLine INNER JOIN 
                         StuffWarehouseInOut AS StuffW ON StuffW.ID = StuffLine.IOHeaderID INNER JOIN 
                         DocType ON DocType.ID = StuffW.DocTypeID INNER JOIN 
                         StuffBatch ON StuffLine.StuffBatchID = StuffBatch.StuffBatchID                               where  StuffW.periodID IN(" + PeriodIDs + @")  
GROUP BY StuffBatch.GoodCodeID, StuffW.StoreID 
		) 
select @json=(  SELECT   stuff.ID AS GoodCodeID ,Stuff.GoodCode, Stuff.GoodCodeName, Stuff.GS1, MainUnit.UnitName, ISNULL(CTE_Stored.StoredMainUnit,0) AS TotalQty1,  ISNULL(CTE_Stored.StoredSecondaryUnit,0) AS TotalQty2,ISNULL(SecUnit.UnitName,N'ندارد') AS SecUnitName, Stuff.IsStuff FROM GoodCode AS Stuff LEFT OUTER JOIN 
                         GoodCodeUnit AS SecUnit ON Stuff.SecGoodCodeUnitID = SecUnit.GoodCodeUnitID LEFT OUTER JOIN 
                         GoodCodeUnit AS MainUnit ON MainUnit.GoodCodeUnitID = Stuff.GoodCodeUnitID LEFT OUTER JOIN 
                         CTE_Stored ON Stuff.ID = CTE_Stored.GoodCodeID 
WHERE        (Stuff.Visible = 1) AND Stuff.IsStuff = 1 
";
                    sb.Append(sqlQ);
                    // The filter marker is placed after the WHERE condition in this branch too.
                    sb.Append(" /*$filter$*/ ");
                    sb.Append(" for json path,INCLUDE_NULL_VALUES,root('root')) select @json");
                }


                return sb.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string MakePagination4StuffSQLQuer(int pageNumber, int rowsOfPage = 12)
        {
            try
            {
                // Returns a paging suffix; ORDER BY is there because SQL Server requires it for
                // OFFSET and FETCH. Page 3 with 12 rows gives OFFSET (3-1)*12, which skips 24 rows
                // and returns rows 25 to 36. Page 0 gives a negative offset, which SQL Server
                // rejects.
                return @"
 ORDER BY Stuff.GoodCode 
 OFFSET (" + pageNumber.ToString() + @"-1)*" + rowsOfPage.ToString() + @" ROWS 
 FETCH NEXT " + rowsOfPage.ToString() + " ROWS ONLY";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int GetTotalCountOfStuffGoodCodeByPagination(string sqlQ, int rowsOfPage = 12)
        {
            try
            {
                // The regex is case-sensitive, and . does not cross line breaks. A span is
                // replaced only when upper-case SELECT and FROM GoodCode are on the same line, and
                // the greedy .* runs to the last FROM GoodCode on that line. Regex.Replace
                // rewrites every such span.
                string Pattern = "SELECT(.*)FROM GoodCode";
                // The select list is replaced by the whole-page quotient and the remainder of the
                // row count divided by rowsOfPage.
                string Replacement = "SELECT COUNT(*)/" + rowsOfPage.ToString() + " AS [Integer],COUNT(*)%" + rowsOfPage.ToString() + " AS [Remainder] FROM GoodCode";

                string sql = System.Text.RegularExpressions.Regex.Replace(sqlQ, Pattern, Replacement);
                // The rewritten SQL runs directly through TransactionManager.ExecuteQuery instead
                // of the API, and its first row must exist.
                DataRow dr = TransactionManager.ExecuteQuery(sql, false).Rows[0];
                // Returns a number of pages, not rows: the quotient plus one for a partial page.
                // For example, 25 goods at 12 per page give 2 remainder 1, so 3 pages; 24 goods
                // give 2 remainder 0, so 2 pages.
                return dr["Integer"].ToInt32() + (dr["Remainder"].ToInt32() > 0 ? 1 : 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// ذخیره ی اطلاعات در جدول سریال سند
        /// </summary>
        public void UpsertPermissionSerialsForWarehouse(UpsertPermissionSerialsForWarehouseSaveModel model)
        {
            try
            {
                // The SaveEntityResultModel response is not examined, so only an exception shows a
                // failure.
                var res = API.Api.POST<SaveEntityResultModel>("Permission/UpsertPermissionSerialsForWarehouse", model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public string GetPermissionDocInfoByPermissionLineID(int permissionLineID)
        {
            try
            {
                // The line ID is placed in the query string of the GET URL, not sent as a body.
                Common.RdApiResultModel<List<GetPermissionDocInfoByPermissionLineIDViewModel>> result =
                    API.Api.GET<List<GetPermissionDocInfoByPermissionLineIDViewModel>>(
                        $"Permission/GetPermissionDocInfoByPermissionLineID?PermissionLineID={permissionLineID}");

                // Joins one line per returned document: the type name, a label and the document
                // number, separated by Environment.NewLine. A failed call yields an empty string,
                // and a successful one with null Data throws in Select.
                return result.IsSuccess ? string.Join(Environment.NewLine, result.Data.Select(s => $"{s.DocTypeName} شماره: {s.DocNo}")) : "";

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public List<PermissionLineForWarehouseModel> GetPermissionLineForWarehouseByPermissionID(int permissionID, int warehouseInOutID)
        {
            try
            {
                // A permissionID of -1 returns an empty list without any request.
                if (permissionID == -1)
                {
                    return new List<PermissionLineForWarehouseModel>();
                }

                Common.RdApiResultModel<List<PermissionLineForWarehouseModel>> result =
                    API.Api.GET<List<PermissionLineForWarehouseModel>>("Permission/GetPermissionLineForWarehouseByPermissionID", new Dictionary<string, object>() { { "PermissionID", permissionID }, { "WarehouseInOutID", warehouseInOutID } });

                // A failed call also returns an empty list, so callers cannot tell a failure apart
                // from a document with no lines.
                return result.IsSuccess ? result.Data : new List<PermissionLineForWarehouseModel>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
