/*
 * Client-side business layer for warehouse in/out documents and their lines. Most methods copy
 * their arguments into the shared parameters dictionary as text, send them to a
 * "WarehouseInOut/..." endpoint through API.Api, and return the answer table or the Data of a
 * typed result. A second group builds T-SQL text from product property metadata read through
 * objProperty and objFanctionalityField. Some of that text is returned for the caller to run, and
 * some is run here through TransactionManager. DeleteDividedSerials combines both styles: it
 * validates, then deletes lines, documents and the child good and updates the parent good inside
 * one TransactionManager transaction, rolling back on any exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using SharedLibrary;
using System.Data.SqlClient;
using System.Collections;
using System.Globalization;
using Model.Table.WarehouseInOut;
using Model.Table.WarehouseInOutLine;
using SharedLibrary.Common;
using SharedLibrary.Prop;
using SharedLibrary.WarehouseInOut;
using SharedLibrary.WarehouseInOutLine;
using SharedLibrary.FEFO;
using SharedLibrary.Enum;
using Model;
using Model.View;
using Utility;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// Holds no document state of its own. Apart from the four helper managers created with each
    /// instance, the only mutable member is the request dictionary that every call rebuilds.
    /// </summary>
    public class WarehouseInOutManager
    {
        /// <summary>
        /// Request payload shared by the API-calling methods. Each method assigns a fresh
        /// dictionary before adding keys, so values from an earlier call never carry into a later
        /// one, and the field keeps only the most recent request. Keys are the names the endpoints
        /// read, and Add throws ArgumentException on a repeated key.
        /// </summary>
        Dictionary<string, object> parameters;

        #region Methods

        /// <summary>
        /// Saves one document header with every value sent as text. Nullable integers go through
        /// Nullable ToString, so a null CostCenterID, CurrencyID, RequestID, StoreDestinatioanID,
        /// Subject5, Subject6 or LoadingTypeID is sent as an empty string. String arguments are
        /// passed as given, including null. The table the endpoint answers with is returned
        /// unchanged.
        /// </summary>
        public DataTable SaveWarehouseInOut(
        int ID, string UserID, string DocNo, string DocDate, string DocTypeID, string FromToID, string StoreID, string PermissionNo, string PermissionDate, string Driver, string Barname, string CarryMachine, string DriverMobile, string MachineNo, string CertificationNo,
        string RequestNo, int? CostCenterID, int? CurrencyID, string Description, string CustomerAddress, int? RequestID, string RequestDate, int? StoreDestinatioanID, string BeamNo, string IncomingNo,
        string Subject1, string Subject2, string Subject3, string Subject4, int? Subject5, int? Subject6, string AttachmentPath, int? LoadingTypeID, int PeriodID, string WareHouseRefID = null, string TransDate = "")
        {
            try
            {
                // A PeriodID of -1 is rejected here, before the dictionary is built, so no request
                // is ever sent without a period.
                if (PeriodID == -1)
                {
                    throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                }

                parameters = new Dictionary<string, object>();
                // ID is sent as text even though it is an int; every key in this dictionary
                // carries a string or null.
                parameters.Add("ID", ID.ToString());
                parameters.Add("UserID", UserID);
                parameters.Add("DocNo", DocNo);
                parameters.Add("DocDate", DocDate);
                parameters.Add("DocTypeID", DocTypeID);
                parameters.Add("FromToID", FromToID);
                parameters.Add("StoreID", StoreID);
                parameters.Add("PermissionNo", PermissionNo);
                parameters.Add("PermissionDate", PermissionDate);
                parameters.Add("Driver", Driver);
                parameters.Add("Barname", Barname);
                parameters.Add("CarryMachine", CarryMachine);
                parameters.Add("DriverMobile", DriverMobile);
                parameters.Add("MachineNo", MachineNo);
                parameters.Add("CertificationNo", CertificationNo);
                parameters.Add("RequestNo", RequestNo);
                parameters.Add("CostCenterID", CostCenterID.ToString());
                parameters.Add("CurrencyID", CurrencyID.ToString());
                parameters.Add("Description", Description);
                parameters.Add("CustomerAddress", CustomerAddress);
                parameters.Add("RequestID", RequestID.ToString());
                parameters.Add("RequestDate", RequestDate);
                // The key keeps the spelling StoreDestinatioanID, while the mobility save sends
                // StoreDestinationID instead; each key goes out exactly as written.
                parameters.Add("StoreDestinatioanID", StoreDestinatioanID.ToString());
                parameters.Add("BeamNo", BeamNo);
                parameters.Add("IncomingNo", IncomingNo);
                parameters.Add("Subject1", Subject1);
                parameters.Add("Subject2", Subject2);
                parameters.Add("Subject3", Subject3);
                parameters.Add("Subject4", Subject4);
                parameters.Add("Subject5", Subject5.ToString());
                parameters.Add("Subject6", Subject6.ToString());
                parameters.Add("AttachmentPath", AttachmentPath);
                parameters.Add("LoadingTypeID", LoadingTypeID.ToString());
                parameters.Add("PeriodID", PeriodID.ToString());
                // WareHouseRefID defaults to null and TransDate to an empty string when the caller
                // omits them, and both are sent that way.
                parameters.Add("WareHouseRefID", WareHouseRefID);
                parameters.Add("TransDate", TransDate);

                return API.Api.POST("WarehouseInOut/SaveWarehouseInOut", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }
        #region SaveWarehouseMovementInOut


        /// <summary>
        /// Saves a paired movement in one call. ID_Hav and ID_Rec identify the two documents, and
        /// PeriodID_Hav and PeriodID_Rec give their periods. Unlike the single-document save, there
        /// is no DocNo, DocTypeID or FromToID here. IsActiveRefDocMobility is passed through as
        /// text.
        /// </summary>
        public DataTable SaveWarehouseMobilityInOut(
      int ID_Hav, int ID_Rec, string UserID, string DocDate, string StoreID, string PermissionNo, string PermissionDate, string Driver, string Barname, string CarryMachine, string DriverMobile, string MachineNo, string CertificationNo,
      string RequestNo, int? CostCenterID, int? CurrencyID, string Description, string CustomerAddress, int? RequestID, string RequestDate, int? StoreDestinationID, string BeamNo, string IncomingNo,
      string Subject1, string Subject2, string Subject3, string Subject4, int? Subject5, int? Subject6, string AttachmentPath, int? LoadingTypeID, int PeriodID_Hav, int PeriodID_Rec, string IsActiveRefDocMobility)
        {
            try
            {
                // Either period being -1 stops the save before anything is sent, because both
                // sides need a period.
                if (PeriodID_Hav == -1 || PeriodID_Rec == -1)
                {
                    throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                }

                parameters = new Dictionary<string, object>();
                parameters.Add("ID_Hav", ID_Hav.ToString());
                parameters.Add("ID_Rec", ID_Rec.ToString());
                parameters.Add("UserID", UserID);
                parameters.Add("DocDate", DocDate);
                parameters.Add("StoreID", StoreID);
                parameters.Add("PermissionNo", PermissionNo);
                parameters.Add("PermissionDate", PermissionDate);
                parameters.Add("Driver", Driver);
                parameters.Add("Barname", Barname);
                parameters.Add("CarryMachine", CarryMachine);
                parameters.Add("DriverMobile", DriverMobile);
                parameters.Add("MachineNo", MachineNo);
                parameters.Add("CertificationNo", CertificationNo);
                parameters.Add("RequestNo", RequestNo);
                parameters.Add("CostCenterID", CostCenterID.ToString());
                parameters.Add("CurrencyID", CurrencyID.ToString());
                parameters.Add("Description", Description);
                parameters.Add("CustomerAddress", CustomerAddress);
                parameters.Add("RequestID", RequestID.ToString());
                parameters.Add("RequestDate", RequestDate);
                parameters.Add("StoreDestinationID", StoreDestinationID.ToString());
                parameters.Add("BeamNo", BeamNo);
                parameters.Add("IncomingNo", IncomingNo);
                parameters.Add("Subject1", Subject1);
                parameters.Add("Subject2", Subject2);
                parameters.Add("Subject3", Subject3);
                parameters.Add("Subject4", Subject4);
                parameters.Add("Subject5", Subject5.ToString());
                parameters.Add("Subject6", Subject6.ToString());
                parameters.Add("AttachmentPath", AttachmentPath);
                parameters.Add("LoadingTypeID", LoadingTypeID.ToString());
                parameters.Add("PeriodID_Hav", PeriodID_Hav.ToString());
                parameters.Add("PeriodID_Rec", PeriodID_Rec.ToString());
                parameters.Add("IsActiveRefDocMobility", IsActiveRefDocMobility);
                return API.Api.POST("WarehouseInOut/SaveWarehouseMobilityInOut", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }

        #endregion
        /// <summary>
        /// Saves one line. ID and GoodID already arrive as strings. A null UnitPrice, TotalPrice or
        /// PermissionLineID is sent as an empty string through Nullable ToString. Qty2 is sent as
        /// "0" whenever IsNullOrEmpty holds for it, so the endpoint always receives a value for
        /// that key.
        /// </summary>
        public DataTable SaveWarehouseInOutLine(string ID, string GoodID, int WarehouseInOutID, decimal? UnitPrice, decimal? TotalPrice, Int32? PermissionLineID, decimal Qty, decimal? Qty2 = null)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("GoodID", GoodID);
                parameters.Add("WarehouseInOutID", WarehouseInOutID.ToString());
                parameters.Add("UnitPrice", UnitPrice.ToString());
                parameters.Add("TotalPrice", TotalPrice.ToString());
                parameters.Add("PermissionLineID", PermissionLineID.ToString());
                parameters.Add("Qty", Qty.ToString());
                parameters.Add("Qty2", Qty2.IsNullOrEmpty() ? "0" : Qty2.ToString());
                return API.Api.POST("WarehouseInOut/SaveWarehouseInOutLine", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Sends the rows of DT_WIOL for one document in batches of at most MaxRecords rows. Each
        /// batch is serialized to JSON and sent as its own POST. Batches run in row order, and
        /// earlier batches are not undone here if a later one throws.
        /// </summary>
        public void SaveWarehouseInOutLineByDT(int WarehouseInOutID, DataTable DT_WIOL)
        {
            try
            {
                var MaxRecords = 50000;
                var total = DT_WIOL.Rows.Count;
                // The page count is a ceiling division. For 120000 rows, 120000 / 50000 = 2 and
                // the remainder 20000 is positive, so pages becomes 3, covering rows 0–49999,
                // 50000–99999 and 100000–119999. An empty table gives 0 pages, so the loop never
                // runs and CopyToDataTable, which throws on an empty sequence, is never reached.
                var pages = total / MaxRecords;
                pages += total % MaxRecords > 0 ? 1 : 0; // add one more page
                for (int i = 0; i < pages; i++)
                {
                    parameters = new Dictionary<string, object>();
                    parameters.Add("WarehouseInOutID", WarehouseInOutID.ToString());
                    // Skip and Take pick the batch, and CopyToDataTable rebuilds it with the
                    // source schema before serialization, so every batch carries the same columns.
                    parameters.Add("DT_WIOL", CommonManager.ToJsonFromObject(DT_WIOL.AsEnumerable().Skip(i * MaxRecords).Take(MaxRecords).CopyToDataTable()));
                    API.Api.POST("WarehouseInOut/SaveWarehouseInOutLineByDT", parameters);
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Uses the same batching as SaveWarehouseInOutLineByDT and posts to the same endpoint, so
        /// both methods send identical requests for the same input.
        /// </summary>
        public void SaveWarehouseInOutLineByQuery(int WarehouseInOutID, DataTable DT_WIOL)
        {
            try
            {
                var MaxRecords = 50000;
                var total = DT_WIOL.Rows.Count;
                var pages = total / MaxRecords;
                pages += total % MaxRecords > 0 ? 1 : 0; // add one more page
                for (int i = 0; i < pages; i++)
                {
                    parameters = new Dictionary<string, object>();
                    parameters.Add("WarehouseInOutID", WarehouseInOutID.ToString());
                    parameters.Add("DT_WIOL", CommonManager.ToJsonFromObject(DT_WIOL.AsEnumerable().Skip(i * MaxRecords).Take(MaxRecords).CopyToDataTable()));
                    API.Api.POST("WarehouseInOut/SaveWarehouseInOutLineByDT", parameters);
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Adds one serial through the endpoint. DeleteDocReportSerial clears through a GET with no
        /// arguments, and BulkInsertDocReportSerial writes many rows straight into the
        /// DocReportserial table instead.
        /// </summary>
        public void InsertDocReportSerial(string Serial)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Serial", Serial);
                API.Api.POST("WarehouseInOut/InsertDocReportSerial", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// A plain GET with no parameters; the response is not read.
        /// </summary>
        public void DeleteDocReportSerial()
        {
            try
            {
                API.Api.GET("WarehouseInOut/DeleteDocReportSerial");
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Reads a serial's status in one store and period as a decimal. The normal path returns
        /// the first column of the first row and expects the endpoint to return at least one row.
        /// With ForAssemblyGood it reads the second column instead and returns 0 when no row comes
        /// back.
        /// </summary>
        public decimal SerialStatusInWarehouse(string Serial, string StoreID, int PeriodID, bool ForAssemblyGood = false)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("Serial", Serial);
                parameters.Add("StoreID", StoreID);
                parameters.Add("PeriodID", PeriodID.ToString());

                var dt = API.Api.POST("WarehouseInOut/SerialStatusInWarehouse", parameters);

                if (ForAssemblyGood)
                {
                    // Only the assembly path guards against an empty answer; the path below
                    // indexes Rows[0] directly.
                    if (dt.Rows.Count > 0)
                        return Extension.ToDecimal(dt.Rows[0][1]);
                    return 0;
                }

                return Extension.ToDecimal(dt.Rows[0][0]);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Same kind of lookup keyed by good ID and period, taking the first cell of the first row
        /// through the ToDecimal extension.
        /// </summary>
        public decimal SerialStatusInWarehouseByGoodID(int GoodID, int PeriodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodID", GoodID.ToString());
                parameters.Add("PeriodID", PeriodID.ToString());


                return API.Api.POST("WarehouseInOut/SerialStatusInWarehouseByGoodID", parameters).Rows[0][0].ToDecimal();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Uses the same endpoint as SerialsHav_StatusInWarehouse but always sends an empty
        /// PeriodID, while the Hav variant sends the given period. Serials is passed as one string
        /// in whatever list format the endpoint reads, and IsActiveQty is sent as "True" or
        /// "False".
        /// </summary>
        public DataTable SerialsRec_StatusInWarehouse(string Serials, bool IsActiveQty = false)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("Serials", Serials);
                parameters.Add("PeriodID", "");
                parameters.Add("IsActiveQty", IsActiveQty.ToString());

                return API.Api.POST("WarehouseInOut/SerialsStatusInWarehouse", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Differs from SerialsRec_StatusInWarehouse only by sending the period, so the endpoint
        /// can restrict the status to it.
        /// </summary>
        public DataTable SerialsHav_StatusInWarehouse(string Serials, int PeriodID, bool IsActiveQty = false)
        {
            try
            {
                parameters = new Dictionary<string, object>();


                parameters.Add("Serials", Serials);
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("IsActiveQty", IsActiveQty.ToString());

                return API.Api.POST("WarehouseInOut/SerialsStatusInWarehouse", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Parses the first cell's text with decimal.Parse under the current culture, so an empty
        /// or non-numeric cell throws FormatException instead of giving zero. DeleteDividedSerials
        /// treats a result of zero or less for the parent serial as a block on deleting.
        /// </summary>
        public decimal GetSumDocActionBySerial(string Serial)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Serial", Serial);
                return decimal.Parse(API.Api.POST("WarehouseInOut/GetSumDocActionBySerial", parameters).Rows[0][0].ToString());

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Same pattern with int.Parse; a cell whose text is decimal or empty throws
        /// FormatException.
        /// </summary>
        public int SerialActionWithStore(string Serial, int StoreID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Serial", Serial);
                parameters.Add("StoreID", StoreID.ToString());
      
                return int.Parse(API.Api.POST("WarehouseInOut/SerialActionWithStore", parameters).Rows[0][0].ToString());

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// The filter arguments prefixed with F are passed as given; empty or null strings are sent
        /// unchanged.
        /// </summary>
        public DataTable GetWarehouseInOutByDocTypeID(int ProductID, int DocTypeID, string FDocNo, string FDocDate, string FFromTo, string FDesc)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("DocTypeID", DocTypeID.ToString());
                parameters.Add("FDocNo", FDocNo);
                parameters.Add("FDocDate", FDocDate);
                parameters.Add("FFromTo", FFromTo);
                parameters.Add("FDesc", FDesc);
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutByDocTypeID", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// List endpoint for one doc type across the periods named by PeriodsConditions, paged by
        /// Page and RowsOfPage. Filter and UserID are dereferenced with ToString, so both must be
        /// non-null or a NullReferenceException is thrown before anything is sent.
        /// </summary>
        public DataTable GetWarehouseInOutByDocTypeIDAllActivePeriods(int DocTypeId, string PeriodsConditions, int Page, int RowsOfPage, string Filter, string UserID)
        {
            try
            {
                // SQL fragment sent to the endpoint. It pairs each row W with the row whose ID is
                // W.ID-1 when both TransDate values, formatted with CONVERT style 120 and cut to
                // the first 13 characters, agree on date and hour. Two documents saved in the same
                // hour with consecutive IDs therefore match, and the same pair an hour apart does
                // not.
                string QHavNo4Mov = @"LEFT JOIN WarehouseInOut WHav ON WHav.ID = W.ID-1 AND SUBSTRING(CONVERT(VARCHAR,WHav.TransDate,120),1,13) = SUBSTRING(CONVERT(VARCHAR,W.TransDate,120),1,13)";
                parameters = new Dictionary<string, object>();

                parameters.Add("DocTypeId", DocTypeId.ToString());
                parameters.Add("PeriodsConditions", PeriodsConditions);
                parameters.Add("QHavNo4Mov", QHavNo4Mov);
                parameters.Add("Page", Page.ToString());
                parameters.Add("RowsOfPage", RowsOfPage.ToString());
                parameters.Add("Filter", Filter.ToString());
                parameters.Add("UserID", UserID.ToString());

                return API.Api.POST("WarehouseInOut/GetWarehouseInOutByDocTypeIDAllActivePeriods", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Count companion of the paged list. It sends the same pairing fragment so the count is
        /// built on the same join, but takes ProductId and no paging arguments.
        /// </summary>
        public DataTable GetCountOfWarehouseInOutByDocTypeIDAllActivePeriods(int ProductId, int DocTypeId, string PeriodsConditions, string Filter)
        {
            try
            {
                string QHavNo4Mov = @"LEFT JOIN WarehouseInOut WHav ON WHav.ID = W.ID-1 AND SUBSTRING(CONVERT(VARCHAR,WHav.TransDate,120),1,13) = SUBSTRING(CONVERT(VARCHAR,W.TransDate,120),1,13)";
                parameters = new Dictionary<string, object>();

                // Filter goes in as given here, so unlike the list method a null filter does not
                // throw on this side.
                parameters.Add("ProductId", ProductId.ToString());
                parameters.Add("DocTypeId", DocTypeId.ToString());
                parameters.Add("PeriodsConditions", PeriodsConditions);
                parameters.Add("QHavNo4Mov", QHavNo4Mov);
                parameters.Add("Filter", Filter);

                return API.Api.POST("WarehouseInOut/GetCountOfWarehouseInOutByDocTypeIDAllActivePeriods", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Paged list over one or more stores, with StoreIDs sent as one string. DocTypeID is
        /// dereferenced with ToString, so it must be non-null here.
        /// </summary>
        public DataTable GetWarehouseInOutList4WarehouseMobility(string DocTypeID, string PeriodsConditions, string StoreIDs, int Page, int RowsOfPage, string Filter, string UserID, int DocAction, string IsRefDocActive)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("DocTypeID", DocTypeID.ToString());
                parameters.Add("PeriodsConditions", PeriodsConditions);
                parameters.Add("StoreIDs", StoreIDs);
                parameters.Add("Page", Page.ToString());
                parameters.Add("RowsOfPage", RowsOfPage.ToString());
                parameters.Add("Filter", Filter);
                parameters.Add("UserID", UserID);
                // DocAction is sent only together with a doc type: when DocTypeID is empty, an
                // empty string goes in its place.
                parameters.Add("DocAction", DocTypeID.IsNullOrEmpty() ? "" : DocAction.ToString());
                parameters.Add("IsRefDocActive", IsRefDocActive);

                return API.Api.POST("WarehouseInOut/GetWarehouseInOutList4WarehouseMobility", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Count companion of GetWarehouseInOutList4WarehouseMobility. It adds DocTypeID without
        /// ToString, so a null is passed through, and it has no IsRefDocActive key.
        /// </summary>
        public DataTable GetCountOfWarehouseInOutList4WarehouseMobility(string DocTypeID, string PeriodsConditions, string StoreIDs, string Filter, string UserID, int DocAction)
        {
            try
            {


                parameters = new Dictionary<string, object>();
                parameters.Add("DocTypeID", DocTypeID);
                parameters.Add("PeriodsConditions", PeriodsConditions);
                parameters.Add("StoreIDs", StoreIDs);
                parameters.Add("Filter", Filter);
                parameters.Add("UserID", UserID);
                parameters.Add("DocAction", DocTypeID.IsNullOrEmpty() ? "" : DocAction.ToString());

                return API.Api.POST("WarehouseInOut/GetCountOfWarehouseInOutList4WarehouseMobility", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Paged list for one period and store. A null UserID is sent as an empty string, and the
        /// same DocAction rule applies: an empty DocTypeID sends an empty DocAction.
        /// </summary>
        public DataTable GetWarehouseInOutByDocTypeIDStoreID(int PeriodID, string DocTypeID, int StoreID, int? UserID, int Page, int RowsOfPage, string Filter, int DocAction)
        {
            try
            {


                parameters = new Dictionary<string, object>();
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("DocTypeID", DocTypeID.ToString());
                parameters.Add("StoreID", StoreID.ToString());
                parameters.Add("UserID", UserID.ToString());
                parameters.Add("Page", Page.ToString());
                parameters.Add("RowsOfPage", RowsOfPage.ToString());
                parameters.Add("Filter", Filter);
                parameters.Add("DocAction", DocTypeID.IsNullOrEmpty() ? "" : DocAction.ToString());

                return API.Api.POST("WarehouseInOut/GetWarehouseInOutByDocTypeIDStoreID", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Count companion with the same filter keys minus paging. Change both methods together so
        /// the count describes the listed rows.
        /// </summary>
        public DataTable GetCountOfWarehouseInOutByDocTypeIDStoreID(int PeriodID, string DocTypeID, int StoreID, int? UserID, string Filter, int DocAction)
        {
            try
            {


                parameters = new Dictionary<string, object>();
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("DocTypeID", DocTypeID);
                parameters.Add("StoreID", StoreID.ToString());
                parameters.Add("UserID", UserID.ToString());
                parameters.Add("Filter", Filter);
                parameters.Add("DocAction", DocTypeID.IsNullOrEmpty() ? "" : DocAction.ToString());

                return API.Api.POST("WarehouseInOut/GetCountOfWarehouseInOutByDocTypeIDStoreID", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Takes the product from General.ProductID rather than from a parameter, so the result
        /// follows the current session's product.
        /// </summary>
        public DataTable GetWarehouseInOutLineInGroup(int WarehouseInOutID)
        {
            try
            {


                parameters = new Dictionary<string, object>();

                parameters.Add("WarehouseInOutID", WarehouseInOutID.ToString());
                parameters.Add("ProductID", General.ProductID.ToString());
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutLineInGroup", parameters);
            }
            catch (Exception exp)
            {
                // Unlike most of the class, this wraps the failure. The new exception carries the
                // caught message and the caught exception's own inner exception, not the caught
                // exception itself.
                throw new Exception(exp.Message, exp.InnerException);
            }
        }
        /// <summary>
        /// DocTypeID and DocAction arrive as text and are passed through without conversion.
        /// </summary>
        public DataTable GetWarehouseInOutByFilter(int ProductID, string DocTypeID, string DocAction, string FDocNo, string FDocDate, string FFromTo, string FDesc)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("DocTypeID", DocTypeID);
                parameters.Add("DocAction", DocAction);
                parameters.Add("FDocNo", FDocNo);
                parameters.Add("FDocDate", FDocDate);
                parameters.Add("FFromTo", FFromTo);
                parameters.Add("FDesc", FDesc);

                return API.Api.POST("WarehouseInOut/GetWarehouseInOutByFilter", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// The user and store are sent with the document ID, so the endpoint can narrow the lookup
        /// to them.
        /// </summary>
        public DataTable GetWarehouseInOutByID(int WarehouseInOutID, int UserID, int StoreID)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("WarehouseInOutID", WarehouseInOutID.ToString());
                parameters.Add("UserID", UserID.ToString());
                parameters.Add("StoreID", StoreID.ToString());
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutByID", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Same lookup by user and document without a store; the current-period restriction is left
        /// to the endpoint.
        /// </summary>
        public DataTable GetWarehouseInOutByUserIDAndID_InCurrentPeriod(int WarehouseInOutID, int UserID)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("WarehouseInOutID", WarehouseInOutID.ToString());
                parameters.Add("UserID", UserID.ToString());
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutByUserIDAndID_InCurrentPeriod", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }
        public DataTable GetWarehouseInOutByRequestID(int RequestID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("RequestID", RequestID.ToString());

                return API.Api.POST("WarehouseInOut/GetWarehouseInOutByRequestID", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Returns Data.Root, or a new empty list when the response has no Data, so callers can
        /// enumerate the result without a null check.
        /// </summary>
        public IList<WarehouseInOutLineRow> GetWarehouseInOutLineByWarehouseInOutID(WarehouseInOutLineQueryModel QueryModel)
        {
            try
            {
                var result = API.Api.POST<RdApiResultData<WarehouseInOutLineRow>>("WarehouseInOut/GetWarehouseInOutLineByWarehouseInOutID", QueryModel).Data;
                return result != null ? result.Root : new List<WarehouseInOutLineRow>();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Builds the query model here instead of taking it from the caller. JoinQ and ColQ are SQL
        /// fragments: the join uses the alias WL for lines and adds H for the header, and the extra
        /// columns H.DocNo and H.TransDate are read into WarehouseInOutLineWithHeaderRow.
        /// WithTransNo is fixed at false and PeriodID at -1.
        /// </summary>
        public IList<WarehouseInOutLineWithHeaderRow> GetWarehouseInOutLineByWarehouseInOutID(int refWarehouseInOutID)
        {
            try
            {
                var Request = new WarehouseInOutLineQueryModel()
                {
                    WarehouseInOutID = refWarehouseInOutID,
                    WithTransNo = false,
                    PeriodID = -1,
                    JoinQ = " INNER JOIN dbo.WarehouseInOut AS H ON H.ID = WL.WarehouseInOutID ",
                    ColQ = ",H.DocNo, H.TransDate "
                };
                // Same endpoint as the query-model overload, with the response mapped to the row
                // type that has header fields.
                var result = API.Api.POST<RdApiResultData<WarehouseInOutLineWithHeaderRow>>("WarehouseInOut/GetWarehouseInOutLineByWarehouseInOutID", Request).Data;
                return result != null ? result.Root : new List<WarehouseInOutLineWithHeaderRow>();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Returns the first row, or null when Data is null or Root is empty, so callers must
        /// handle null.
        /// </summary>
        public WarehouseInOutLineRow GetWarehouseInOutLineRowByWarehouseInOutID(WarehouseInOutLineGoodQueryModel QueryModel)
        {
            try
            {
                var result = API.Api.POST<RdApiResultData<WarehouseInOutLineRow>>("WarehouseInOut/GetWarehouseInOutLineRowByWarehouseInOutID", QueryModel).Data;
                return result != null && result.Root.Any()
                    ? result.Root.First()
                    : null;

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Posts only the document ID as text and returns the answer table unchanged.
        /// </summary>
        public DataTable GetElvaRioWarehouseInOutLineByInOutID(int WarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("WarehouseInOutID", WarehouseInOutID.ToString());

                return API.Api.POST("WarehouseInOut/GetElvaRioWarehouseInOutLineByInOutID", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Removes the line or lines of one good from one document, and the endpoint's string
        /// answer is discarded. DeleteDividedSerials calls this before DeleteWarehouseInOut for
        /// each affected document.
        /// </summary>
        public void DeleteWarehouseInOutLine(int WarehouseInOutID, int GoodID)
        {
            try
            {
                var Request = new DeleteWarehouseInOutLineQueryModel()
                {
                    GoodID = GoodID,
                    WarehouseInOutID = WarehouseInOutID
                };
                API.Api.POST<string>("WarehouseInOut/DeleteWarehouseInOutLine", Request);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Sends the bare line ID as the body instead of a query model.
        /// </summary>
        public void DeleteWarehouseInOutLineByID(int WarehouseInOutLineID)
        {
            try
            {
                API.Api.POST<string>("WarehouseInOut/DeleteWarehouseInOutLineByID", WarehouseInOutLineID);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Lists documents after the given document that touch the serial. A non-empty result is
        /// how callers learn that the serial has moved since.
        /// </summary>
        public DataTable GetDocsAfterDocIDBySerial(string Serial, int WarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Serial", Serial);
                parameters.Add("WarehouseInOutID", WarehouseInOutID.ToString());

                return API.Api.POST("WarehouseInOut/GetDocsAfterDocIDBySerial", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// The same check keyed by good ID instead of serial text.
        /// </summary>
        public DataTable GetDocsAfterDocIDByGoodID(int GoodID, int WarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodID", GoodID.ToString());
                parameters.Add("WarehouseInOutID", WarehouseInOutID.ToString());

                return API.Api.POST("WarehouseInOut/GetDocsAfterDocIDByGoodID", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Same check anchored on a line ID, with the product taken from General.ProductID.
        /// DeleteDividedSerials refuses to delete when this returns any row.
        /// </summary>
        public DataTable GetWarehouseDocsAfterDocBySerialByWarehouseInOutLineID(string Serial, int WarehouseInOutLineID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", General.ProductID.ToString());
                parameters.Add("Serial", Serial);
                parameters.Add("WarehouseInOutLineID", WarehouseInOutLineID.ToString());

                return API.Api.POST("WarehouseInOut/GetWarehouseDocsAfterDocBySerialByWarehouseInOutLineID", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Deletes a whole document by ID, and the string answer is discarded.
        /// </summary>
        public void DeleteWarehouseInOut(int WarehouseInOutID)
        {
            try
            {
                API.Api.POST<string>("WarehouseInOut/DeleteWarehouseInOut", WarehouseInOutID);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public DataTable GetStoredSerials(int ProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());

                return API.Api.POST("WarehouseInOut/GetStoredSerials", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }


        /// <summary>
        /// RealWeight is passed as text. The returned table is discarded, so the only outcome
        /// visible here is whether the call throws.
        /// </summary>
        public void CheckHavControlPercent(int iD, string RealWeight)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("iD", iD.ToString());
                parameters.Add("RealWeight", RealWeight);

                API.Api.POST("WarehouseInOut/CheckHavControlPercent", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// The period and store are sent as text, and the answer table is returned as is.
        /// </summary>
        public DataTable GetFinisherSerialsByPeriodID(int PeriodID, int StoreID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("StoreID", StoreID.ToString());

                return API.Api.POST("WarehouseInOut/GetFinisherSerialsByPeriodID", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Same -1 period guard as the save methods, applied before the serial list is sent.
        /// </summary>
        public DataTable CheckFinisherDuplicateSerials(int PeriodID, int StoreID, string Serials)
        {
            try
            {
                if (PeriodID == -1)
                {
                    throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                }

                parameters = new Dictionary<string, object>();
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("StoreID", StoreID.ToString());
                parameters.Add("Serials", Serials);

                return API.Api.POST("WarehouseInOut/CheckFinisherDuplicateSerials", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public string MakeWarehouseInOutInfoSQLQuery(int ProductID, string GoodWhereClause, string WarehouseInOutWhereClause, string OrderExpression, bool ShowAllDoc, bool IsEnglishField, bool IsEnglishHeader, bool ShowPairedMovDoc)
        {
            DataTable _DT_Prop = new DataTable();
            DataTable _DT_FunctionalityFields = new DataTable();

            try
            {
                StringBuilder SQlExpr = new StringBuilder();
                var SQlExprTemp = new StringBuilder();
                SQlExpr.Append(" SELECT  Good.ID,Good.Serial ,Good.Palet ,Shift.ShiftName As Shift , ShiftSupervisor.ShiftSupervisorName As ShiftSupervisor,ShiftPersonnel.ShiftPersonnelName As ShiftPersonnel,Good.ProductDate ,GoodCode.GoodCode , GoodCode.SecGoodCode , GoodCode.GoodCodeName , GoodCode.GS1,WarehouseInOutLine.UnitPrice ,WarehouseInOutLine.TotalPrice ,");
                SQlExpr.Append("LoadingType.LoadName,  CostCenter.CostCenterName , Good.CreateDateTime ");
                SQlExpr.Append(" ,GoodCodeUnit.GoodCodeUnitID, GoodCodeUnit.UnitName, GoodCodeUnit.UnitEng");
                SQlExpr.Append(" ,Location.CapacityLoc, Location.X + '.' + Location.Y + '.' + Location.Z AS LocationName");
                // The property rows drive both the column list and the join list below. Each
                // Types_<NameEng> alias that is selected must also be joined, so the SelectionMode
                // tests in the column loop and in the join loops have to stay in agreement.
                _DT_Prop = objProperty.GetBothPropByProductID(ProductID, false);
                _DT_FunctionalityFields = objFanctionalityField.GetFunctionalityFieldByProductID(ProductID, false);

                for (int i = 0; i < _DT_Prop.Rows.Count; i++)
                {
                    if (!_DT_Prop.Rows[i]["IsMultiValue"].ToBoolean())
                    {
                        // Properties with SelectionMode 1 and 2 come from the Types table. Each
                        // adds the name column, Name or NameEng by IsEnglishField, under the
                        // header from the prop row's Name or NameEng column by IsEnglishHeader,
                        // and adds the code as <NameEng>Code. For example, a non-multi-value
                        // property with NameEng Color and mode 2 yields ",Types_Color.Name AS
                        // [<its Name>]" and ",Types_Color.Code AS [ColorCode]".
                        if (Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 1 || Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 2)
                        {
                            SQlExpr.Append(",Types_" + _DT_Prop.Rows[i]["NameEng"].ToString() + ".Name" + (IsEnglishField ? "Eng" : "") + " AS [" + _DT_Prop.Rows[i]["Name" + (IsEnglishHeader ? "Eng" : "")].ToString() + "]");
                            SQlExpr.Append(",Types_" + _DT_Prop.Rows[i]["NameEng"].ToString() + ".Code AS [" + _DT_Prop.Rows[i]["NameEng"].ToString() + "Code]");
                        }
                    }
                }
                SQlExpr.Append(", SubSerial.SubSerial ");
                for (int i = 0; i < _DT_Prop.Rows.Count; i++)
                {
                    if (!_DT_Prop.Rows[i]["IsMultiValue"].ToBoolean())
                    {
                        // Modes 0, 3, 4 and 5 are stored directly on Good, so the column is
                        // Good.<NameEng>. Multi-value properties are skipped in every loop.
                        if (Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 0 || Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 3 || Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 4 || Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 5)
                        {
                            SQlExpr.Append(",Good." + _DT_Prop.Rows[i]["NameEng"].ToString() + " AS [" + _DT_Prop.Rows[i]["Name" + (IsEnglishHeader ? "Eng" : "")].ToString() + "]");
                        }
                    }
                }

                foreach (DataRow r in _DT_FunctionalityFields.Rows)
                {
                    // Each functionality field becomes a call to the scalar function
                    // dbo.<FunctionName> with the good ID. The alias is not bracketed, so the
                    // field name has to be a plain identifier.
                    SQlExpr.Append(" , dbo." + r["FunctionName"].ToString() + "(Good.ID) AS " + r["FieldName" + (IsEnglishHeader ? "Eng" : "")].ToString());
                }

                // Header and lookup columns follow. IsEnglishField chooses between Name and
                // NameEng on DocType, FromTo, Store, the destination store and Currency.
                SQlExpr.Append(" ,Users.FirstName + ' ' + Users.LastName AS StoreKeeper, WarehouseInOut.DocNo,WarehouseInOut.TransDate, ");
                SQlExpr.Append("WarehouseInOut.DocDate,DocType.ID AS DocTypeID, DocType.Name" + (IsEnglishField ? "Eng" : "") + " AS DocType, WarehouseInOut.CustomerAddress AS Address, FromTo.Name" + (IsEnglishField ? "Eng" : "") + " AS FromTo, FromTo.Code FromToCode, ");
                SQlExpr.Append(" FromTo.Mobile As FromToMobile, FromTo.PhoneNumber As FromToPhoneNumber , Store.Name" + (IsEnglishField ? "Eng" : "") + " AS Store,StoreDestination.Name" + (IsEnglishField ? "Eng" : "") + " AS StoreDestination ,");
                SQlExpr.Append("WarehouseInOut.PermissionNo, WarehouseInOut.PermissionDate, ");
                SQlExpr.Append("WarehouseInOut.Driver, WarehouseInOut.Barname, ");
                SQlExpr.Append("WarehouseInOut.RequestNo, WarehouseInOut.RequestDate, WarehouseInOut.RequestID, ");
                SQlExpr.Append("WarehouseInOut.CarryMachine, WarehouseInOut.DriverMobile,WarehouseInOut.CertificationNo,");
                SQlExpr.Append("WarehouseInOut.MachineNo AS MachineNumber, WarehouseInOut.Description AS DocDescription , ");
                SQlExpr.Append("WarehouseInOut.BeamNo , WarehouseInOut.IncomingNo , WarehouseInOut.Subject1 , WarehouseInOut.Subject2 , WarehouseInOut.Subject3 , WarehouseInOut.Subject4 , WarehouseSubject5.Name AS Subject5,WarehouseSubject6.Name AS Subject6, [State].[State], City.City, ");
                SQlExpr.Append("WarehouseInOut.ID AS WarehouseInOutID, DocType.DocAction , Currency.CurrencyName" + (IsEnglishField ? "Eng" : "") + " AS SaleCurrency ");
                SQlExpr.Append(",FromToArea.AreaCode, FromToArea.AreaName, FromToArea.AreaNameEng, FromTo.AreaID AS AreaID");

                // Lines and headers are inner-joined, so only goods that appear on at least one
                // document line are returned.
                SQlExpr.Append(" FROM  Good INNER JOIN GoodCode ON Good.GoodCodeID = GoodCode.ID ");
                SQlExpr.Append(" INNER JOIN WarehouseInOutLine ON WarehouseInOutLine.GoodID = Good.ID ");
                SQlExpr.Append(" INNER JOIN WarehouseInOut ON WarehouseInOutLine.WarehouseInOutID = WarehouseInOut.ID ");
                SQlExpr.Append(" LEFT OUTER JOIN CostCenter ON CostCenter.CostCenterID = WarehouseInOut.CostCenterID ");
                SQlExpr.Append(" LEFT OUTER JOIN      Location ON Location.LocationID = Good.LocationID ");
                SQlExpr.Append(" LEFT OUTER JOIN      LoadingType ON LoadingType.ID = WarehouseInOut.LoadingTypeID ");
                // Mode 1 properties join Types through the good code's <NameEng>ID column, and
                // mode 2 properties (below) join through the good's own column. With the Color
                // example above, mode 2 gives " INNER JOIN Types AS Types_Color ON Good.ColorID =
                // Types_Color.ID". These are inner joins, so a good whose property ID has no Types
                // row drops out.
                for (int i = 0; i < _DT_Prop.Rows.Count; i++)
                {
                    if (!_DT_Prop.Rows[i]["IsMultiValue"].ToBoolean())
                    {
                        if (Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 1)
                        {
                            SQlExpr.Append(" INNER JOIN ");
                            SQlExpr.Append("Types AS Types_" + _DT_Prop.Rows[i]["NameEng"].ToString() + " ON GoodCode." + _DT_Prop.Rows[i]["NameEng"].ToString() + "ID = Types_" + _DT_Prop.Rows[i]["NameEng"].ToString() + ".ID ");
                        }
                    }
                }
                for (int i = 0; i < _DT_Prop.Rows.Count; i++)
                {
                    if (!_DT_Prop.Rows[i]["IsMultiValue"].ToBoolean())
                    {
                        if (Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 2)
                        {
                            SQlExpr.Append(" INNER JOIN ");
                            SQlExpr.Append("Types AS Types_" + _DT_Prop.Rows[i]["NameEng"].ToString() + " ON Good." + _DT_Prop.Rows[i]["NameEng"].ToString() + "ID = Types_" + _DT_Prop.Rows[i]["NameEng"].ToString() + ".ID ");
                        }
                    }
                }
                SQlExpr.Append(" INNER JOIN Users ON WarehouseInOut.UserID = Users.ID ");
                SQlExpr.Append(" INNER JOIN DocType ON WarehouseInOut.DocTypeID = DocType.ID ");
                SQlExpr.Append(" LEFT OUTER JOIN Currency ON WarehouseInOut.CurrencyID = Currency.CurrencyID ");
                SQlExpr.Append(" INNER JOIN FromTo ON WarehouseInOut.FromToID = FromTo.ID ");
                SQlExpr.Append(" LEFT OUTER JOIN Store AS StoreDestination ON WarehouseInOut.StoreDestinationID = StoreDestination.ID  ");
                SQlExpr.Append(" INNER JOIN Store ON WarehouseInOut.StoreID = Store.ID  ");
                SQlExpr.Append(" LEFT JOIN   WarehouseSubject5 ON  WarehouseInOut.Subject5 = WarehouseSubject5.ID ");
                SQlExpr.Append(" LEFT JOIN   WarehouseSubject6 ON WarehouseInOut.Subject6 = WarehouseSubject6.ID   ");
                SQlExpr.Append(" LEFT JOIN City ON City.ID = FromTo.CityID LEFT JOIN dbo.CountyCity ON dbo.City.CountyCityID = dbo.CountyCity.ID LEFT OUTER JOIN dbo.State ON dbo.CountyCity.StateID = dbo.State.ID ");
                // Shift, shift personnel and supervisor are inner joins, so only goods with all
                // three set appear in the report.
                SQlExpr.Append("  INNER JOIN  Shift ON Good.ShiftID = Shift.ID  ");
                SQlExpr.Append("  INNER JOIN  ShiftPersonnel ON Good.ShiftPersonnelID = ShiftPersonnel.ShiftPersonnelID  ");
                SQlExpr.Append("  INNER JOIN  ShiftSupervisor ON Good.ShiftSupervisorID = ShiftSupervisor.ShiftSupervisorID  ");
                SQlExpr.Append("  INNER JOIN GoodCodeUnit ON GoodCode.GoodCodeUnitID = GoodCodeUnit.GoodCodeUnitID ");
                SQlExpr.Append("  LEFT OUTER JOIN FromToArea ON FromTo.AreaID = FromToArea.AreaID ");
                SQlExpr.Append("  LEFT OUTER JOIN SubSerial ON Good.ID = SubSerial.GoodID ");

                // Without paired documents, the filter goes straight onto this query. With
                // ShowAllDoc, the derived table K keeps every document that has at least one good
                // matching GoodWhereClause and then returns all of that document's lines. Without
                // it, GoodWhereClause is ANDed on, so only matching lines remain.
                if (!ShowPairedMovDoc)
                {
                    if (ShowAllDoc)
                    {
                        SQlExpr.Append(" INNER JOIN (SELECT   DISTINCT  WarehouseInOut.ID  ");
                        SQlExpr.Append(" \t\tFROM         WarehouseInOut INNER JOIN ");
                        SQlExpr.Append("   \t    \t  WarehouseInOutLine ON WarehouseInOut.ID = WarehouseInOutLine.WarehouseInOutID INNER JOIN ");
                        SQlExpr.Append(" \t \t      Good ON WarehouseInOutLine.GoodID = Good.ID INNER JOIN ");
                        SQlExpr.Append(" \t    \t  GoodCode ON Good.GoodCodeID = GoodCode.ID ");
                        SQlExpr.Append(" WHERE    " + GoodWhereClause);
                        SQlExpr.Append(") AS K ");
                        SQlExpr.Append(" ON WarehouseInOut.ID = K.ID ");
                    }
                    // WarehouseInOutWhereClause must be non-empty, because " WHERE " is emitted
                    // unconditionally.
                    SQlExpr.Append(" WHERE " + WarehouseInOutWhereClause);
                    if (!ShowAllDoc)
                    {
                        SQlExpr.Append(" AND " + GoodWhereClause);
                    }
                    // OrderExpression is appended as given and needs its own ORDER BY keyword; it
                    // is used only in this branch.
                    SQlExpr.Append(" " + OrderExpression);
                }
                else
                {

                    // Paired mode. The filtered report becomes CTE_Report. CTE_HavRecMov maps each
                    // document with DocTypeID -2 to the ID one above and each one with -1 to the
                    // ID one below. The output is CTE_Report UNION ALL the unfiltered base query
                    // joined to those partner IDs. For example, a matching document 500 with
                    // DocTypeID -2 gives RecMovID 501, so document 501's lines are added even
                    // though the filters did not match them.
                    SQlExprTemp.AppendLine("declare @json nvarchar(max)");
                    SQlExprTemp.AppendLine(" ;WITH CTE_Report \nAS \n(");
                    // The base SELECT/FROM text is used twice, once as the CTE body and once for
                    // the partner half. Both halves therefore have the same column list, which
                    // UNION ALL requires.
                    SQlExprTemp.AppendLine(SQlExpr.ToString());

                    if (ShowAllDoc)
                    {
                        SQlExprTemp.Append(" INNER JOIN (SELECT   DISTINCT  WarehouseInOut.ID  ");
                        SQlExprTemp.Append(" \t\tFROM         WarehouseInOut INNER JOIN ");
                        SQlExprTemp.Append("   \t    \t  WarehouseInOutLine ON WarehouseInOut.ID = WarehouseInOutLine.WarehouseInOutID INNER JOIN ");
                        SQlExprTemp.Append(" \t \t      Good ON WarehouseInOutLine.GoodID = Good.ID INNER JOIN ");
                        SQlExprTemp.Append(" \t    \t  GoodCode ON Good.GoodCodeID = GoodCode.ID ");
                        SQlExprTemp.Append(" WHERE    " + GoodWhereClause);
                        SQlExprTemp.Append(") AS K ");
                        SQlExprTemp.Append(" ON WarehouseInOut.ID = K.ID ");
                    }
                    SQlExprTemp.Append(" WHERE " + WarehouseInOutWhereClause);
                    if (!ShowAllDoc)
                    {
                        SQlExprTemp.Append(" AND " + GoodWhereClause);
                    }
                    // GROUP BY on WarehouseInOutID and DocTypeID reduces the line-level report to
                    // one mapping row per document before partners are looked up.
                    SQlExprTemp.AppendLine(" \n ) \n,CTE_HavRecMov \nAS \n( \n\tSELECT cr.WarehouseInOutID,CASE WHEN cr.DocTypeID = -2 THEN cr.WarehouseInOutID+1 ELSE cr.WarehouseInOutID-1 END AS RecMovID FROM CTE_Report cr \n\tWHERE cr.DocTypeID = -2 OR cr.DocTypeID = -1 \n\tGROUP BY cr.WarehouseInOutID,cr.DocTypeID \n) \nselect @json=(SELECT * FROM (\nSELECT * FROM CTE_Report \n \nUNION ALL \n");

                    SQlExprTemp.AppendLine(SQlExpr.ToString());
                    // The partner half keeps only rows whose DocTypeID is -1 or -2, and
                    // OrderExpression is not applied in this branch.
                    SQlExprTemp.AppendLine(" INNER JOIN CTE_HavRecMov havRecMov ON havRecMov.RecMovID = WarehouseInOut.ID \nWHERE DocTypeID = -1  OR DocTypeID = -2 ) AS tbl FOR json PATH,INCLUDE_NULL_VALUES,ROOT('root')) select @json");

                }
                // Non-paired output wraps the query as the value of @json with FOR JSON PATH,
                // INCLUDE_NULL_VALUES and ROOT('root'), then selects it, so the caller receives
                // one JSON text cell.
                return ShowPairedMovDoc ? SQlExprTemp.ToString() :
                    "declare @json nvarchar(max) =( \n" + SQlExpr.ToString() + "\nfor json path,INCLUDE_NULL_VALUES,root('root')) " +
                    "Select @json ";
            }
            catch (Exception exp)
            {
                throw exp;
            }

        }

        public void CheckMaterialRecTheoryControlPercent(int iD, decimal RealWeight)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("iD", iD.ToString());
                parameters.Add("RealWeight", RealWeight.ToString());

                API.Api.POST("WarehouseInOut/CheckMaterialRecTheoryControlPercent", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Builds a reorder report query in three layers. The inner K keeps each good whose
        /// DocAction sum over the chosen store is positive. F counts those goods per good code as
        /// StoredCount. The outer query keeps codes where StoredCount is at or below
        /// GoodCode.OrderPoint. A code with no stored good is absent from F and is never reported.
        /// Only SelectionMode 1 properties from GetPropByProductID are added.
        /// </summary>
        public string MakeOrderPointInfoSQLQuery(int ProductID, string WhereClause, string StoreID)
        {
            StringBuilder SQlExpr = new StringBuilder();
            DataTable _DT_Prop = new DataTable();

            _DT_Prop = objProperty.GetPropByProductID(ProductID, false);
            SQlExpr.Append("SELECT   F.ID, GoodCode.GoodCode, GoodCode.GoodCodeName, GoodCode.SecGoodCode, GoodCode.OrderPoint, GoodCode.GS1, F.StoredCount ");
            for (int i = 0; i < _DT_Prop.Rows.Count; i++)
            {
                if (!_DT_Prop.Rows[i]["IsMultiValue"].ToBoolean())
                    if (Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 1)
                    {
                        SQlExpr.Append(",Types_" + _DT_Prop.Rows[i]["NameEng"].ToString() + ".Name AS [" + _DT_Prop.Rows[i]["NameEng"].ToString() + "] ");
                    }
            }
            // F is built from K, so StoredCount counts goods, not quantities: three stored goods
            // of one code give 3 whatever their Qty.
            SQlExpr.Append("\n FROM ( SELECT    K.GoodCodeID AS ID, COUNT(K.ID) AS StoredCount ");
            SQlExpr.Append("\n       From  (SELECT  Good.ID ,Good.GoodCodeID ");
            SQlExpr.Append("               From  Good \n");
            SQlExpr.AppendLine("                     INNER JOIN WarehouseInOutLine ON Good.ID = WarehouseInOutLine.GoodID ");
            SQlExpr.AppendLine("                     INNER JOIN WarehouseInOut ON WarehouseInOut.ID = WarehouseInOutLine.WarehouseInOutID ");
            SQlExpr.AppendLine("                     INNER JOIN Store ON Store.ID = WarehouseInOut.StoreID ");
            SQlExpr.AppendLine("                     INNER JOIN DocType ON DocType.ID = WarehouseInOut.DocTypeID ");

            // The StoreID text is placed on both sides of the test. "-1" makes the first
            // comparison true and covers every store; any other value keeps only that store. For
            // StoreID 7 the text reads (7 = -1 OR Store.ID = 7).
            SQlExpr.Append("                 WHERE ((" + StoreID + " = -1  OR  Store.ID = " + StoreID + ")) \n");
            SQlExpr.Append("                 GROUP BY Good.ID , Good.GoodCodeID \n");
            // The sum runs per good over all its documents in the chosen stores, so a good
            // received and then fully issued sums to zero or less and is not counted.
            SQlExpr.Append("                 HAVING      (SUM(DocType.DocAction) >0)) AS K  \n");
            SQlExpr.Append("        GROUP BY K.GoodCodeID ) AS F INNER JOIN GoodCode ON F.ID = GoodCode.ID \n");

            for (int i = 0; i < _DT_Prop.Rows.Count; i++)
            {
                if (!_DT_Prop.Rows[i]["IsMultiValue"].ToBoolean())
                    if (Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 1)
                    {
                        SQlExpr.Append(" INNER JOIN ");
                        SQlExpr.Append("Types AS Types_" + _DT_Prop.Rows[i]["NameEng"].ToString() + " ON GoodCode." + _DT_Prop.Rows[i]["NameEng"].ToString() + "ID = Types_" + _DT_Prop.Rows[i]["NameEng"].ToString() + ".ID \n");
                    }
            }
            // Compares with <=, so a code whose stored count equals its order point is already
            // reported.
            SQlExpr.Append("Where (StoredCount <= GoodCode.OrderPoint) ");
            // The caller's clause is expected to start with WHERE, and every uppercase "WHERE" in
            // it becomes " AND " so it extends the existing condition. The replacement is
            // case-sensitive, and an empty clause adds nothing.
            SQlExpr.Append(WhereClause.Replace("WHERE", " AND "));

            return SQlExpr.ToString();
        }
        /// <summary>
        /// Builds a stored-goods query on top of the good query from GoodManager. The base text is
        /// followed by a derived table K of goods whose DocAction sum in the given stores is above
        /// zero when IsOverflow is true and below zero when it is false, joined back on Good.ID.
        /// The returned StringBuilder is the same one built here, so callers may keep appending to
        /// it.
        /// </summary>
        public StringBuilder MakeStoredInfoSQLQuery_EngFields(int ProductID, string StoreID, bool IsOverflow,
                                                              string WhereCluase, bool HasNetWeightField, bool HasImage, bool HasSubSerial, bool NotShowPermissionSerialOnStore,bool IsFinisherReport)
        {
            string pid = "";
            // Chooses the periods counted. A finisher report uses only the store's active period
            // ID, which needs StoreID to be a single integer. Otherwise every period whose
            // PeriodStatusID is 3 or 4 is used, through a subquery inside IN.
            if (IsFinisherReport)
                pid = General.GetActivePeriodIDByStore(StoreID.ToInt32()).ToString();
            else
                pid = "SELECT ID FROM Period WHERE (PeriodStatusID = 3) OR (PeriodStatusID = 4)";
            StringBuilder SQlExpr = new StringBuilder();
            // Exclusion fragment for goods whose serial appears in a permission that is not
            // drafted and has the RealDocNotExists permission type. The enum is cast to int and
            // passed through ToInt16 into the text.
            var notShowPermissionSerializeOnStoreQ = $@"
----------------- 
                            AND Good.ID NOT IN ( SELECT cg.ID 
								FROM PermissionSerials 
								INNER JOIN PermissionLine pl ON PermissionSerials.PermissionLineID = pl.PermissionLineID 
								INNER JOIN Permission  ON pl.PermissionID = Permission.PermissionID AND Permission.DraftedPermission <> 1  AND Permission.PermissionTypeID={((int)PermissionFormType.RealDocNotExists).ToInt16()} 
								INNER JOIN Good cg ON cg.Serial = PermissionSerials.Serial) 
                            ----------------- 
";
            // The base SELECT and FROM come from GoodManager; everything appended below assumes
            // that text ends where a further JOIN can follow.
            SQlExpr.Append(new GoodManager(ProductID).MakeGoodInfoSQLQuery_EngFields("Farsi", HasImage, HasSubSerial, false, true, true, false));

            // Collapses the double space in "SELECT  ApplianceGood.ID" from the generated text;
            // only that exact substring changes.
            SQlExpr = SQlExpr.Replace("SELECT  ApplianceGood.ID", "SELECT ApplianceGood.ID");
            SQlExpr.Append(" INNER JOIN        (SELECT     Good.ID ");
            SQlExpr.Append("                         FROM   GoodCode INNER JOIN ");
            SQlExpr.Append("                                Good ON GoodCode.ID = Good.GoodCodeID   ");
            // The fragment is inserted right after the GoodCode–Good join condition. It becomes
            // part of that ON clause and removes the excluded goods before the document joins.
            if(NotShowPermissionSerialOnStore)
                   SQlExpr.Append(notShowPermissionSerializeOnStoreQ);
            SQlExpr.Append("                               LEFT OUTER JOIN  DocType INNER JOIN ");
            // The period filter sits in the join condition of the nested document join.
            SQlExpr.Append("                                WarehouseInOut ON DocType.ID = WarehouseInOut.DocTypeID AND WarehouseInOut.PeriodID IN (" + pid +")  INNER JOIN ");
            SQlExpr.Append("                                Store ON Store.ID = WarehouseInOut.StoreID INNER JOIN ");
            SQlExpr.Append("                                WarehouseInOutLine ON WarehouseInOut.ID = WarehouseInOutLine.WarehouseInOutID ");
            SQlExpr.Append("                              ON Good.ID = WarehouseInOutLine.GoodID ");
            // StoreID is a comma-separated list placed inside IN(...), so it must contain at least
            // one value.
            SQlExpr.Append("   WHERE ( Store.ID In( " + StoreID + ")) ");
            SQlExpr.Append(WhereCluase.Replace("WHERE", " AND "));
            SQlExpr.Append("                        GROUP BY Good.ID  ");
            // Only a strict comparison is emitted, so a good whose DocAction values sum to exactly
            // zero is left out in both modes.
            SQlExpr.Append("                        HAVING      (SUM(DocType.DocAction) " + (IsOverflow ? ">" : "<") + " 0)) AS K ON K.ID = Good.ID");

            return SQlExpr;
        }
        /// <summary>
        /// Applies the same stored-goods filter without any period restriction, built on
        /// MakeGoodInfoSQLQuery. K is grouped by good and store name, so a good with a matching
        /// balance in two of the listed stores yields two K rows and appears twice after the join.
        /// </summary>
        public string MakeStoredInfoSQLQuery(int ProductID, string StoreID, bool IsOverflow, string WhereCluase, bool HasNetWeightField, bool HasImage, bool HasSubSerial)
        {
            try
            {

                StringBuilder SQlExpr = new StringBuilder();
                SQlExpr.Append(new GoodManager(ProductID).MakeGoodInfoSQLQuery(ProductID, false, false));
                SQlExpr.Append(" INNER JOIN        (SELECT     Good.ID  , store.Name ");
                SQlExpr.Append("                         FROM   GoodCode INNER JOIN ");
                SQlExpr.Append("                                Good ON GoodCode.ID = Good.GoodCodeID LEFT OUTER JOIN ");
                SQlExpr.Append("                                DocType INNER JOIN ");
                SQlExpr.Append("                                WarehouseInOut ON DocType.ID = WarehouseInOut.DocTypeID INNER JOIN ");
                SQlExpr.Append("                                Store ON Store.ID = WarehouseInOut.StoreID INNER JOIN ");
                SQlExpr.Append("                                WarehouseInOutLine ON WarehouseInOut.ID = WarehouseInOutLine.WarehouseInOutID ");
                SQlExpr.Append("                              ON Good.ID = WarehouseInOutLine.GoodID ");
                SQlExpr.Append("   WHERE ( Store.ID In( " + StoreID + ")) ");
                SQlExpr.Append(WhereCluase.Replace("WHERE", " AND "));
                SQlExpr.Append("                        GROUP BY Good.ID ,store.Name ");
                SQlExpr.Append("                        HAVING      (SUM(DocType.DocAction) " + (IsOverflow ? ">" : "<") + " 0)) AS K ON K.ID = Good.ID");

                return SQlExpr.ToString();

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Builds a stock-versus-request query. The left side w1 is two stored-goods halves joined
        /// with UNION, each from a different GoodManager base query. The right side w2 lists
        /// request lines of requests that have no linked document. The RIGHT OUTER JOIN on GoodCode
        /// keeps every request line, with null stock columns when no stored good of that code
        /// matches.
        /// </summary>
        public string GetStoredXRequestInfoSQLQuery(int ProductID, string StoreID, bool IsOverflow, string WhereCluase, bool HasNetWeightField)
        {
            try
            {
                StringBuilder SQlExpr = new StringBuilder();
                // First half of w1; its select list comes from
                // MakeRequestXStoredInfoSQLQuery_EngFields.
                SQlExpr.Append(new GoodManager(ProductID).MakeRequestXStoredInfoSQLQuery_EngFields(ProductID, "Farsi"));

                SQlExpr.Append(" INNER JOIN        (SELECT     Good.ID ");
                SQlExpr.Append("                         FROM   GoodCode INNER JOIN ");
                SQlExpr.Append("                                Good ON GoodCode.ID = Good.GoodCodeID LEFT OUTER JOIN ");
                SQlExpr.Append("                                DocType INNER JOIN ");
                SQlExpr.Append("                                WarehouseInOut ON DocType.ID = WarehouseInOut.DocTypeID INNER JOIN ");
                SQlExpr.Append("                                Store ON Store.ID = WarehouseInOut.StoreID INNER JOIN ");
                SQlExpr.Append("                                WarehouseInOutLine ON WarehouseInOut.ID = WarehouseInOutLine.WarehouseInOutID ");
                SQlExpr.Append("                              ON Good.ID = WarehouseInOutLine.GoodID ");
                // " AND" is emitted before the caller's clause, and every "WHERE" in that clause
                // is removed. The clause must therefore carry a condition, or the text becomes
                // "AND GROUP BY".
                SQlExpr.Append("                        WHERE ( Store.ID IN( " + StoreID + ")) AND");
                SQlExpr.Append(WhereCluase.Replace("WHERE", ""));
                SQlExpr.Append("                        GROUP BY Good.ID  ");
                SQlExpr.Append("                        HAVING      (SUM(DocType.DocAction) " + (IsOverflow ? ">" : "<") + " 0)) AS K ON K.ID = Good.ID");
                SQlExpr.Append("    INNER JOIN");
                SQlExpr.Append("      GoodCodeUnit ON GoodCode.GoodCodeUnitID = GoodCodeUnit.GoodCodeUnitID");
                // UNION, not UNION ALL, so rows that come out the same from both halves appear
                // once.
                SQlExpr.Append(" UNION ");
                string RequestXStored = new GoodManager(ProductID).MakeNextRequestXStoredInfoSQLQuery_EngFields(ProductID, "Farsi");
                SQlExpr.Append(RequestXStored);
                SQlExpr.Append(" INNER JOIN        (SELECT     Good.ID ");
                SQlExpr.Append("                         FROM   GoodCode INNER JOIN ");
                SQlExpr.Append("                                Good ON GoodCode.ID = Good.GoodCodeID LEFT OUTER JOIN ");
                SQlExpr.Append("                                DocType INNER JOIN ");
                SQlExpr.Append("                                WarehouseInOut ON DocType.ID = WarehouseInOut.DocTypeID INNER JOIN ");
                SQlExpr.Append("                                Store ON Store.ID = WarehouseInOut.StoreID INNER JOIN ");
                SQlExpr.Append("                                WarehouseInOutLine ON WarehouseInOut.ID = WarehouseInOutLine.WarehouseInOutID ");
                SQlExpr.Append("                              ON Good.ID = WarehouseInOutLine.GoodID ");
                SQlExpr.Append("                        WHERE ( Store.ID IN( " + StoreID + ")) AND");
                SQlExpr.Append(WhereCluase.Replace("WHERE", ""));
                SQlExpr.Append("                        GROUP BY Good.ID  ");
                SQlExpr.Append("                        HAVING      (SUM(DocType.DocAction) " + (IsOverflow ? ">" : "<") + " 0)) AS K ON K.ID = Good.ID");

                // This closes the w1 derived table, so the text from
                // MakeRequestXStoredInfoSQLQuery_EngFields has to open it.
                SQlExpr.Append(") AS w1   right outer JOIN  (SELECT ");
                // The request side fills the stock-only columns with constants: ID 0, Serial 0 and
                // PackingUser 'NULL'. This keeps its column list in line with the stored side.
                SQlExpr.Append("GoodCode.GoodCode, GoodCode.SecGoodCode , RequestLine.Qty AS RequestQty, 0 AS ID, 0 AS Serial, 'NULL' AS PackingUser ");
                DataTable _DT_Prop = new DataTable();
                _DT_Prop = objProperty.GetPropByProductID(ProductID, false);
                for (int i = 0; i < _DT_Prop.Rows.Count; i++)
                {
                    if (!_DT_Prop.Rows[i]["IsMultiValue"].ToBoolean())
                        if (Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 1)
                        {
                            // Mode 1 properties read the real Types name, mode 2 properties get
                            // the constant '0', and other modes add no column on the request side.
                            SQlExpr.Append(",Types_" + _DT_Prop.Rows[i]["NameEng"].ToString() + ".Name AS [" + _DT_Prop.Rows[i]["NameEng"].ToString() + "]");
                        }
                        else if (Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 2)
                        {
                            SQlExpr.Append(" ,'0'  AS [" + _DT_Prop.Rows[i]["NameEng"].ToString() + "]");
                        }
                }
                var _DT_FunctionalityFields = new FunctionalityFieldManager();
                // Every functionality field is filled with '0', using the static
                // FunctionalityFieldList.
                foreach (FunctionalityField item in FunctionalityFieldManager.FunctionalityFieldList)
                {
                    SQlExpr.Append(",'0' AS [" + item.FieldNameEng + "]");
                }

                // IsRequest is 1 on this side, which marks request rows in the combined result.
                SQlExpr.Append(" ,1 AS IsRequest, GoodCodeUnit.UnitName ");
                SQlExpr.Append(" FROM    RequestLine INNER JOIN  ");
                SQlExpr.Append("GoodCode ON RequestLine.GoodCodeID =GoodCode.ID");

                // Mode 1 names need the same Types joins here as on the stored side, through the
                // good code's <NameEng>ID column.
                for (int i = 0; i < _DT_Prop.Rows.Count; i++)
                {
                    if (!_DT_Prop.Rows[i]["IsMultiValue"].ToBoolean())
                        if (Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 1)
                        {
                            SQlExpr.Append(" INNER JOIN ");
                            SQlExpr.Append("Types AS Types_" + _DT_Prop.Rows[i]["NameEng"].ToString() + " ON GoodCode." + _DT_Prop.Rows[i]["NameEng"].ToString() + "ID = Types_" + _DT_Prop.Rows[i]["NameEng"].ToString() + ".ID ");
                        }
                }
                SQlExpr.Append("  INNER JOIN   Request   ON Request.RequestID = RequestLine.RequestID INNER JOIN  ");
                SQlExpr.Append(" GoodCodeUnit ON GoodCode.GoodCodeUnitID = GoodCodeUnit.GoodCodeUnitID LEFT OUTER JOIN WarehouseInOut");
                SQlExpr.Append(" ON Request.RequestID =  WarehouseInOut.RequestID");
                // A request counts as open when the left join finds no WarehouseInOut with its
                // RequestID. The caller's clause is applied here as well, with the same non-empty
                // requirement.
                SQlExpr.Append("   WHERE ( WarehouseInOut.RequestID IS NULL) AND ");
                SQlExpr.Append(WhereCluase.Replace("WHERE", ""));
                SQlExpr.Append(" ) AS w2 ON w1.GoodCode = w2.GoodCode");

                return SQlExpr.ToString();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Returns the first cell of the first row as text. The endpoint must return a row, and a
        /// DBNull cell becomes an empty string.
        /// </summary>
        public string GetStoreNameBySerial(string Serial, int ProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Serial", Serial);
                parameters.Add("ProductID", ProductID.ToString());
                return API.Api.POST("WarehouseInOut/GetStoreNameBySerial", parameters).Rows[0][0].ToString();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Same lookup by barcode instead of by serial and product.
        /// </summary>
        public string GetStoreNameByBarcode(string Barcode)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Barcode", Barcode);
                return API.Api.POST("WarehouseInOut/GetStoreNameByBarcode", parameters).Rows[0][0].ToString();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Builds a lookup query for one serial or barcode. The store name is fetched first through
        /// the API and embedded as a literal. The rest is a SELECT over the good, its documents and
        /// lookups, emitted twice: once filtered on the main serial or barcode, and once on a
        /// sub-serial equal to the same value, joined with UNION ALL.
        /// </summary>
        public string MakeSerialInfoSQLQuery_EngFields(int ProductID, string Serial, string Barcode)
        {
            DataTable _DT_Prop = new DataTable();
            DataTable _DT_FunctionalityFields = new DataTable();

            try
            {
                StringBuilder SQlExpr = new StringBuilder();
                string storeName = "";
                // Only an empty string selects the serial path; a null Barcode takes the barcode
                // path.
                if (Barcode == "")
                {
                    storeName = GetStoreNameBySerial(Serial, ProductID);
                }
                else
                {
                    storeName = GetStoreNameByBarcode(Barcode);
                }
                SQlExpr.Append("SELECT Distinct Good.ID,Good.Serial ,Good.Barcode ,Good.ProductDate ,GoodCode.GoodCode ,");
                SQlExpr.Append("Good.CreateDateTime, ");
                // Single quotes in the store name are doubled so the value stays inside the N'...'
                // literal, and a null name gives N''.
                SQlExpr.Append("N'" + storeName?.Replace("'", "''") + "' As StoreName");

                _DT_Prop = objProperty.GetBothPropByProductID(ProductID, false);
                _DT_FunctionalityFields = objFanctionalityField.GetFunctionalityFieldByProductID(ProductID, false);

                // Mode 1 and 2 properties add only the Types name column, captioned with NameEng.
                for (int i = 0; i < _DT_Prop.Rows.Count; i++)
                {
                    if (!_DT_Prop.Rows[i]["IsMultiValue"].ToBoolean())
                        if (Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 1 || Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 2)
                        {
                            SQlExpr.Append(",Types_" + _DT_Prop.Rows[i]["NameEng"].ToString() + ".Name AS [" + _DT_Prop.Rows[i]["NameEng"].ToString() + "]");
                        }
                }
                for (int i = 0; i < _DT_Prop.Rows.Count; i++)
                {
                    // Unlike the Types loop above, this loop does not skip multi-value properties
                    // and covers only modes 0, 3 and 4.
                    if (Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 0 || Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 3 || Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 4)
                    {
                        SQlExpr.Append(",Good." + _DT_Prop.Rows[i]["NameEng"].ToString() + " AS [" + _DT_Prop.Rows[i]["NameEng"].ToString() + "]");
                    }
                }

                // The function alias always uses FieldNameEng here, regardless of language.
                foreach (DataRow r in _DT_FunctionalityFields.Rows)
                {
                    SQlExpr.Append(" , dbo." + r["FunctionName"].ToString() + "(Good.ID) AS " + r["FieldNameEng"].ToString());
                }
                SQlExpr.Append(" ,PackingUser.FirstName + ' ' + PackingUser.LastName AS PackingUser, UnitPrice , TotalPrice, CurrencyName ");
                SQlExpr.Append(" ,WarehouseUser.FirstName + ' ' + WarehouseUser.LastName AS StoreKeeper, WarehouseInOut.DocNo, ");
                SQlExpr.Append("WarehouseInOut.DocDate, DocType.Name AS DocType, FromTo.Name AS FromTo, FromTo.Code AS FromToCode, Store.Name AS Store, ");
                SQlExpr.Append(" DStore.Name AS DestinationStore, WarehouseInOut.PermissionNo, WarehouseInOut.PermissionDate, ");
                SQlExpr.Append("WarehouseInOut.Driver, WarehouseInOut.Barname, ");
                SQlExpr.Append("WarehouseInOut.CarryMachine, WarehouseInOut.DriverMobile,");
                SQlExpr.Append("WarehouseInOut.MachineNo AS MachineNumber, WarehouseInOut.Description AS DocDescription , ");
                SQlExpr.Append("WarehouseInOut.ID AS WarehouseInOutID, DocType.DocAction, WarehouseInOut.IncomingNo, WarehouseInOut.Subject1,WarehouseInOut.Subject2, WarehouseInOut.Subject3,WarehouseInOut.Subject4, WarehouseSubject5.Name AS Subject5, WarehouseSubject6.Name AS Subject6 ");

                // Every table read with WITH (NOLOCK) is read without waiting on locks held by
                // open transactions, and may include uncommitted rows.
                SQlExpr.Append(" FROM            Good WITH (NOLOCK) INNER JOIN GoodCode WITH (NOLOCK) ON Good.GoodCodeID = GoodCode.ID ");
                SQlExpr.Append(" INNER JOIN      WarehouseInOutLine WITH (NOLOCK) ON WarehouseInOutLine.GoodID = Good.ID ");
                SQlExpr.Append(" INNER JOIN      WarehouseInOut WITH(NOLOCK) ON WarehouseInOutLine.WarehouseInOutID = WarehouseInOut.ID ");
                for (int i = 0; i < _DT_Prop.Rows.Count; i++)
                {
                    if (!_DT_Prop.Rows[i]["IsMultiValue"].ToBoolean())
                        if (Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 1)
                        {
                            SQlExpr.Append(" INNER JOIN ");
                            SQlExpr.Append("Types AS Types_" + _DT_Prop.Rows[i]["NameEng"].ToString() + " WITH (NOLOCK) ON GoodCode." + _DT_Prop.Rows[i]["NameEng"].ToString() + "ID = Types_" + _DT_Prop.Rows[i]["NameEng"].ToString() + ".ID ");
                        }
                }
                for (int i = 0; i < _DT_Prop.Rows.Count; i++)
                {
                    if (!_DT_Prop.Rows[i]["IsMultiValue"].ToBoolean())
                        if (Convert.ToInt16(_DT_Prop.Rows[i]["SelectionMode"].ToString()) == 2)
                        {
                            SQlExpr.Append(" INNER JOIN ");
                            SQlExpr.Append("Types AS Types_" + _DT_Prop.Rows[i]["NameEng"].ToString() + " WITH (NOLOCK) ON Good." + _DT_Prop.Rows[i]["NameEng"].ToString() + "ID = Types_" + _DT_Prop.Rows[i]["NameEng"].ToString() + ".ID ");
                        }
                }
                // Users is joined twice under different aliases: once for the good's packing user
                // and once for the document's storekeeper.
                SQlExpr.Append(" INNER JOIN Users AS PackingUser ON Good.UserID = PackingUser.ID ");
                SQlExpr.Append(" INNER JOIN Users AS WarehouseUser ON WarehouseInOut.UserID = WarehouseUser.ID ");
                SQlExpr.Append(" INNER JOIN DocType ON WarehouseInOut.DocTypeID = DocType.ID ");
                SQlExpr.Append(" INNER JOIN FromTo ON WarehouseInOut.FromToID = FromTo.ID ");
                SQlExpr.Append(" INNER JOIN Store ON WarehouseInOut.StoreID = Store.ID ");
                SQlExpr.Append(" LEFT JOIN Store DStore ON WarehouseInOut.StoreDestinationID = DStore.ID ");
                SQlExpr.Append(" LEFT JOIN   WarehouseSubject5 ON WarehouseInOut.Subject5 = WarehouseSubject5.ID ");
                SQlExpr.Append(" LEFT JOIN   WarehouseSubject6 ON WarehouseInOut.Subject6 = WarehouseSubject6.ID ");
                SQlExpr.Append(" FULL OUTER JOIN Currency ON WarehouseInOut.CurrencyID = Currency.CurrencyID ");
                SQlExpr.Append(" LEFT OUTER JOIN SubSerial WITH (NOLOCK) ON Good.ID = SubSerial.GoodID ");
                // The text built so far is copied before any WHERE is added. The second half of
                // the UNION ALL therefore starts from the same SELECT and joins.
                StringBuilder SQlExprTemp = new StringBuilder();
                SQlExprTemp.Append(SQlExpr.ToString());

                if (Barcode == "")
                {
                    SQlExpr.Append(" WHERE Serial = '" + Serial?.Replace("'", "''") + "'");
                }
                else
                {
                    SQlExpr.Append(" WHERE Barcode = '" + Barcode?.Replace("'", "''") + "'");
                }
                SQlExpr.Append(" Union All ");
                SQlExpr.Append(SQlExprTemp.ToString());
                if (Barcode == "")
                {
                    // The second half matches the value as a sub-serial. A value that is only a
                    // sub-serial of good G returns G's rows from this half, while the first half
                    // finds nothing for it.
                    SQlExpr.Append(" WHERE SubSerial.SubSerial = '" + Serial?.Replace("'", "''") + "'");
                }
                else
                {
                    SQlExpr.Append(" WHERE SubSerial.SubSerial = '" + Barcode?.Replace("'", "''") + "'");
                }
                return SQlExpr.ToString();
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                // Only _DT_Prop is disposed here, and it is released whether the build succeeds or
                // throws.
                _DT_Prop.Dispose();
                _DT_Prop = null;
            }
        }
        /// <summary>
        /// The endpoint name has no underscore, unlike the method name.
        /// </summary>
        public DataTable GetWarehouseInOutByDocNo_DocTypeID(int DocNo, int DocTypeID, int PeriodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("DocNo", DocNo.ToString());
                parameters.Add("DocTypeID", DocTypeID.ToString());
                parameters.Add("PeriodID", PeriodID.ToString());
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutByDocNoDocTypeID", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// A response with IsSuccess false gives a new, empty view model instead of an exception.
        /// </summary>
        public GetMaxMinWarehouseInOutDocNoViewModel GetMaxMinWarehouseInOutDocNo(int docTypeID, int periodID)
        {
            try
            {
                var result = API.Api.GET<GetMaxMinWarehouseInOutDocNoViewModel>($"WarehouseInOut/GetMaxMinWarehouseInOutDocNo?DocTypeID={docTypeID}&PeriodID={periodID}");
                return result.IsSuccess ? result.Data : new GetMaxMinWarehouseInOutDocNoViewModel();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns Data.Count when IsSuccess holds and 0 otherwise. GoodID is placed in the
        /// dictionary as an int, not as text.
        /// </summary>
        public int GetTransNoByGoodID(int GoodID)
        {
            try
            {
                var result = API.Api.GET<CountEntityResultModel>("WarehouseInOut/GetTransNoByGoodID", new Dictionary<string, object> { { "GoodID", GoodID } });
                return result.IsSuccess ? result.Data.Count: 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Single-document export; its key is WarehouseInOutID.
        /// </summary>
        public DataTable GetExportData(int WarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("WarehouseInOutID", WarehouseInOutID.ToString());
                return API.Api.POST("WarehouseInOut/GetExportData", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Overload for a pair. The receipt ID goes under the same key, WarehouseInOutID, as in the
        /// single overload, with the other ID added as HavWarehouseInOutID, and the request goes to
        /// a different endpoint.
        /// </summary>
        public DataTable GetExportData(int HavWarehouseInOutID, int RecieptWarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("HavWarehouseInOutID", HavWarehouseInOutID.ToString());
                parameters.Add("WarehouseInOutID", RecieptWarehouseInOutID.ToString());
                return API.Api.POST("WarehouseInOut/GetExportDataHavWarehouseInOutID", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// PeriodWhereClause is SQL condition text passed through as given.
        /// </summary>
        public DataTable GetWarehouseInOutMinMaxInfo(string StartDate, string EndDate, string PeriodWhereClause)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("StartDate", StartDate);
                parameters.Add("EndDate", EndDate);
                parameters.Add("PeriodWhereClause", PeriodWhereClause);

                return API.Api.POST("WarehouseInOut/GetWarehouseInOutMinMaxInfo", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Posted after a document changes, and the result is discarded.
        /// </summary>
        public void WarehouseInOut_AfterChanged(int WarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("WarehouseInOutID", WarehouseInOutID.ToString());

                API.Api.POST("WarehouseInOut/WarehouseInOutAfterChanged", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// The IDs go as comma-separated text and IsFinalize as "True" or "False". On failure, the
        /// message and the caught exception's inner exception are rethrown in a new exception.
        /// </summary>
        public void WarehouseInOut_AfterChangedStatus(string WarehouseInOutIDs, string WarehouseMobilityRecIDs, bool IsFinalize)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("WarehouseInOutIDs", WarehouseInOutIDs);
                parameters.Add("WarehouseMobilityRecIDs", WarehouseMobilityRecIDs);
                parameters.Add("IsFinalize", IsFinalize.ToString());

                API.Api.POST("WarehouseInOut/WarehouseInOutAfterChangedStatus", parameters);
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message, exp.InnerException);
            }
        }

        /// <summary>
        /// Sends the deleted line's ID and its good ID; the result is discarded.
        /// </summary>
        public void WarehouseInOutLine_AfterDeleteLine(int WarehouseInOutLineID, int GoodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("WarehouseInOutLineID", WarehouseInOutLineID.ToString());
                parameters.Add("GoodID", GoodID.ToString());

                API.Api.POST("WarehouseInOut/WarehouseInOutLineAfterDeleteLine", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Serial text is sent as given; the answer table is returned unchanged.
        /// </summary>
        public DataTable GetInformationDocBySerial(string Serial)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Serial", Serial);
                return API.Api.POST("WarehouseInOut/GetInformationDocBySerial", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Like GetInformationDocBySerial but also sends a product ID.
        /// </summary>
        public DataTable GetDocInfoBySerial(int ProductID, string Serial)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("Serial", Serial);

                return API.Api.POST("WarehouseInOut/GetDocInfoBySerial", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// WhereClause is condition text passed to the endpoint as given, together with the doc
        /// type.
        /// </summary>
        public DataTable GetWarehouseInOutByDocTypeElvaRio(int DocTypeID, string WhereClause)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("DocTypeID", DocTypeID.ToString());
                parameters.Add("WhereClause", WhereClause);
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutByDocTypeElvaRio", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// realWeight may be null, in which case the key is sent with a null value.
        /// CalcRecRealWeight calls this after its checks.
        /// </summary>
        public void CalculateRealWeight(int ID, string realWeight = null)
        {

            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("realWeight", realWeight);
                API.Api.POST("WarehouseInOut/CalculateRealWeight", parameters);

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// GoodID is already text and is sent without conversion. DeleteDividedSerials reads this
        /// result's Serial, Qty, ID and WarehouseInOutID columns.
        /// </summary>
        public DataTable GetWarehouseInOutLineByGoodID(string GoodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodID", GoodID);
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutLineByGoodID", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public DataTable GetWarehouseInOutByGoodID(string GoodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodID", GoodID);
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutByGoodID", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// GoodIDs is one string holding several IDs, passed through unparsed.
        /// </summary>
        public DataTable GetWarehouseInOutStateByGoodIDs(string GoodIDs)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodIDs", GoodIDs);
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutStateByGoodIDs", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public DataTable GetWarehouseInOutGroupByGoodCodeByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutGroupByGoodCodeByID", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Builds and runs a per-good-code summary of one document: DocNo, TransDate, Description,
        /// the good code and the number of lines as Qty, plus optional extras chosen by config.
        /// config must hold the keys Description_Item and Additional1_Item, and the indexer throws
        /// KeyNotFoundException when either is missing.
        /// </summary>
        public DataTable GetWarehouseInOutGroupByGoodCodeByID_Pro(string ID, Dictionary<string, string> config)
        {
            try
            {
                // When Description_Item is "Serials", a correlated STUFF(... FOR XML PATH(''))
                // column lists the distinct serials of the same document and good code, joined
                // with commas. STUFF drops the leading comma, so serials A and B give "A,B".
                string SerialsColPart = $@"{(config["Description_Item"].IsNullOrDBNullOrEmpty() || config["Description_Item"] != "Serials" ? "" : @"		,STUFF( 
				(SELECT DISTINCT ',' + Good.Serial FROM dbo.Good  
					INNER JOIN dbo.WarehouseInOutLine StuffWL ON StuffWL.GoodID = Good.ID 
								AND StuffWL.WarehouseInOutID = Wl.WarehouseInOutID 
					INNER JOIN dbo.GoodCode StuffGC ON StuffGC.ID = Good.GoodCodeID 
								AND StuffGC.ID = GoodCode.ID 
				FOR XML PATH ('')), 1, 1, '') AS Serials 
")}";

                // A tuple of join text and column text. PermissionNo joins the line's permission
                // line and header and adds PHeader.PermissionNo. PermissionLineImportID joins only
                // the permission line and adds PLine.ImportID. Any other value leaves both parts
                // empty.
                var ResPart = (AdditionalQRef: "", AdditionalRef: "");
                if (config["Additional1_Item"].IsNullOrDBNullOrEmpty())
                    ResPart = (AdditionalQRef: "", AdditionalRef: "");
                else if(config["Additional1_Item"] == "PermissionNo")
                    ResPart=
($@"		LEFT JOIN dbo.PermissionLine AS PLine ON PLine.PermissionLineID = WL.PermissionLineID 
		LEFT JOIN dbo.Permission AS PHeader ON PHeader.PermissionID = PLine.PermissionID 
", @"       , PHeader.PermissionNo ");
                else if (config["Additional1_Item"] == "PermissionLineImportID")
                    ResPart =
 ($@"		LEFT JOIN dbo.PermissionLine AS PLine ON PLine.PermissionLineID = WL.PermissionLineID 
", @"       , PLine.ImportID ");

                // The extra column also goes into GROUP BY: TrimStart turns "       ,
                // PHeader.PermissionNo " into ", PHeader.PermissionNo ", giving "...
                // GoodCode.GoodCode, PHeader.PermissionNo". GROUP BY keeps WL.WarehouseInOutID and
                // GoodCode.ID so the serial subquery may reference them. ToIdValue parses ID as an
                // integer first, so non-numeric text throws FormatException before any query runs.
                string SQlExpr = $@"SELECT W.DocNo, W.TransDate, W.[Description], GoodCode.GoodCode, COUNT(*) AS Qty 
{SerialsColPart}{ResPart.AdditionalRef}
FROM dbo.WarehouseInOut AS W 
		INNER JOIN dbo.WarehouseInOutLine AS WL ON WL.WarehouseInOutID = W.ID 
		INNER JOIN dbo.Good AS Good ON Good.ID = WL.GoodID 
		INNER JOIN dbo.GoodCode AS GoodCode ON GoodCode.ID = Good.GoodCodeID 
 
{ResPart.AdditionalQRef}WHERE W.ID = {ToIdValue(ID)} 
GROUP BY WL.WarehouseInOutID, W.DocNo, W.TransDate, W.[Description], GoodCode.ID, GoodCode.GoodCode{ResPart.AdditionalRef.TrimStart()}";


                // Runs here through TransactionManager rather than through an endpoint.
                return TransactionManager.ExecuteQuery(SQlExpr, true);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Posts the document ID as text and returns the answer table unchanged; the companion
        /// below does the same against its own endpoint.
        /// </summary>
        public DataTable GetWarehouseInOutForNornevelHav(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutForNornevelHav", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public DataTable GetWarehouseInOutForNornevelRec(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutForNornevelRec", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }


        /// <summary>
        /// Checks that every good in dtDetail has a TheoryWeight before calculating. Each GoodID is
        /// looked up with its own query, and the first null or DBNull weight throws with that
        /// good's serial in the message. Only when all goods pass is a transaction opened around
        /// CalculateRealWeight. Each lookup expects a row for the good.
        /// </summary>
        public void CalcRecRealWeight(int ID, int ItemTypeID, string RealWeight, DataTable dtDetail)
        {

            try
            {
                var _DT1 = new DataTable();
                var objGood = new GoodManager();
                foreach (DataRow item in dtDetail.Rows)
                {
                    // Convert.ToInt32 turns the cell into an integer before it enters the query
                    // text, so a non-numeric GoodID throws here.
                    _DT1 = TransactionManager.ExecuteQuery(objGood.MakeGoodInfoSQLQuery_EngFields("English",true,true,false,false,true,false) + " WHERE Good.ID = " + Convert.ToInt32(item["GoodID"]).ToString(), false);
                    if (_DT1.Rows[0]["TheoryWeight"] == null || _DT1.Rows[0]["TheoryWeight"] == DBNull.Value)
                        throw new Exception("وزن تئوری سریال " + _DT1.Rows[0]["Serial"].ToString() + " وارد نشده است");
                }
                // The transaction starts only after every detail row has passed, so a missing
                // weight never opens one.
                TransactionManager.BeginTransaction();
                CalculateRealWeight(ID, RealWeight.ToString());

                TransactionManager.EndTransaction();
            }
            catch (Exception exp)
            {
                // Any exception, including a failed check before BeginTransaction, leads to
                // RollBackTransaction before it is rethrown.
                TransactionManager.RollBackTransaction();
                throw exp;
            }
        }

        /// <summary>
        /// Undoes a split. It removes the child good GoodID's document lines, returns its property
        /// values to the parent good GoodIDRefer, and deletes the child. PropsForSplitSerial lists
        /// the properties that were divided. Checks run before and inside one TransactionManager
        /// transaction. Any exception rolls the transaction back, and two database messages are
        /// translated into localized text.
        /// </summary>
        public void DeleteDividedSerials(int GoodID, List<GoodPropertyModel> PropsForSplitSerial, int GoodIDRefer, bool IsActiveQty)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // For each split property, DevideValue is the child's value and Value is the
                // parent's. Type and TypeList properties are read as the NameEng of the referenced
                // Types row, and other modes as the Good column text. typesParentID is the child's
                // value in the parent property's ID column, and stays null when the property has
                // no ParentID.
                List<PropXValue> propValues = new List<PropXValue>();
                DataTable _HeaderTable = GetWarehouseInOutLineByGoodID(GoodID.ToString());
                DataTable GoodChildParent = objGood.GetGoodByID(GoodID.ToString());
                DataTable GoodChildRefer = objGood.GetGoodByID(GoodIDRefer.ToString());
                // Only the child's existence is checked, but the parent good's first row is read
                // as well, so the parent has to exist too.
                if (GoodChildParent.Rows.Count == 0)
                    throw new Exception("سریال وجود ندارد");
                foreach (var item in PropsForSplitSerial)
                {
                    propValues.Add(new PropXValue()
                    {
                        propName = item.NameEng,
                        propID = item.ID,
                        propSelectionMode = item.SelectionMode,
                        typesParentID = item.ParentID.IsNullOrDBNull() ? null : (int?)GoodChildParent.Rows[0][GetParentColNameInGood(item.ID)].ToInt32(),
                        DevideValue = !(item.SelectionMode == (short)PropertyType.Type || item.SelectionMode == (short)PropertyType.TypeList) ? GoodChildParent.Rows[0][item.NameEng].ToString() : GetValueFromTypesByID(GoodChildParent.Rows[0][item.NameEng + "ID"].ToString()),
                        Value = !(item.SelectionMode == (short)PropertyType.Type || item.SelectionMode == (short)PropertyType.TypeList) ? GoodChildRefer.Rows[0][item.NameEng].ToString() : GetValueFromTypesByID(GoodChildRefer.Rows[0][item.NameEng + "ID"].ToString())
                    });
                }
                var _DT1 = GetWarehouseInOutLineByGoodID(GoodIDRefer.ToString());
                // If the parent has lines, its serial must still have a positive DocAction sum;
                // zero or less blocks the delete.
                if (_DT1.Rows.Count > 0)
                {
                    decimal x = GetSumDocActionBySerial(_DT1.Rows[0]["Serial"].ToString());
                    if (x <= 0)
                        throw new Exception("به دلیل حواله انبار امکان حذف وجود ندارد");
                }
                // The checks above only read data; every change from here to EndTransaction runs
                // inside this transaction.
                TransactionManager.BeginTransaction();
                if (_HeaderTable.Rows.Count > 0)
                {
                    // Quantity mode. The child's latest line must belong to a
                    // NewDocTypes.KasriEzafiSaze2 document; otherwise the child has moved and
                    // cannot be removed.
                    if (IsActiveQty)
                    {
                        // TOP (1) with ORDER BY WIOLine.ID DESC picks the child's most recently
                        // created line.
                        var sqp1 = $@"SELECT   TOP (1) WIOLine.ID, WIOLine.GoodID, WIO.DocTypeID 
FROM            WarehouseInOutLine AS WIOLine INNER JOIN 
                WarehouseInOut AS WIO ON WIOLine.WarehouseInOutID = WIO.ID 
WHERE        (WIOLine.GoodID = {GoodID.ToString()}) 
ORDER BY WIOLine.ID DESC";
                        var ff = TransactionManager.ExecuteQuery(sqp1);
                        if (ff.Rows.Count > 0 && ff.Rows[0]["DocTypeID"].ToInt32() != (int)NewDocTypes.KasriEzafiSaze2)
                        {
                            throw new Exception("این سریال دارای گردش انبار میباشد و قابل حذف نیست");
                        }
                        // sssumK is the child's quantity in its DocTypeID -14 document, or 0 when
                        // there is none. It is the amount to take off the parent's -15 line.
                        var sqp2 = $@"SELECT TOP(1) Qty FROM dbo.WarehouseInOutLine inner join WarehouseInOut On WarehouseInOutLine.WarehouseInOutID = WarehouseInOut.ID  WHERE GoodID = {GoodID.ToString()} and DocTypeID = -14";
                        var ss = TransactionManager.ExecuteQuery(sqp2);
                        decimal sssumK=0;
                        if (ss.Rows.Count > 0)
                        {
                            sssumK=ss.Rows[0][0].ToDecimal();

                        }
                        // For every document the child appears in, deletes the child's line and
                        // then the whole document.
                        foreach (DataRow c in _HeaderTable.Rows)
                        {
                            DeleteWarehouseInOutLine(c["WarehouseInOutID"].ToInt32(), GoodID);

                            DeleteWarehouseInOut(c["WarehouseInOutID"].ToInt32());
                        }

                   
                        // First looks for the parent's latest -15 line whose Qty equals -sssumK.
                        // If one is found, that line and its document are deleted outright.
                        string sqq = $@"SELECT        TOP (1) WIOLine.ID,WIO.ID as WIOID 
FROM            WarehouseInOutLine AS WIOLine INNER JOIN 
                         WarehouseInOut AS WIO ON WIOLine.WarehouseInOutID = WIO.ID 
WHERE        (WIOLine.GoodID = {GoodIDRefer.ToString()}) AND (WIO.DocTypeID = - 15) AND (WIOLine.Qty = -{sssumK.ToString()}) 
ORDER BY WIOLine.ID DESC";
                        var _DT2 = TransactionManager.ExecuteQuery(sqq);
                        if (_DT2.Rows.Count > 0 && _DT2.Rows[0]["ID"].ToInt32() > 0)
                        {

                            DeleteWarehouseInOutLine(_DT2.Rows[0]["WIOID"].ToInt32(), GoodIDRefer);
                            DeleteWarehouseInOut(_DT2.Rows[0]["WIOID"].ToInt32());
                        }
                        else
                        {
                            string sqq2 = $@"SELECT        TOP (1) WIOLine.ID,WIO.ID as WIOID, WIOLine.Qty as Qty 
FROM            WarehouseInOutLine AS WIOLine INNER JOIN 
                         WarehouseInOut AS WIO ON WIOLine.WarehouseInOutID = WIO.ID 
WHERE        (WIOLine.GoodID = {GoodIDRefer.ToString()}) AND (WIO.DocTypeID = - 15) 
ORDER BY WIOLine.ID DESC";

                            _DT2 = TransactionManager.ExecuteQuery(sqq2);
                            // Otherwise the parent's latest -15 line is reduced by sssumK when its
                            // magnitude exceeds sssumK. For example, Qty -10 and sssumK 4 give (10
                            // - 4) * -1 = -6. When the magnitude is sssumK or less, the line is
                            // left as it is.
                            if (_DT2.Rows.Count > 0 && _DT2.Rows[0]["ID"].ToInt32() > 0 && Math.Abs(_DT2.Rows[0]["Qty"].ToDecimal()) > sssumK)
                            {
                                var up = $"UPDATE WarehouseInOutLine SET Qty = {((Math.Abs(_DT2.Rows[0]["Qty"].ToDecimal()) - sssumK) * -1).ToString()}  WHERE (ID = {_DT2.Rows[0]["ID"].ToString()}) ";
                                TransactionManager.ExecuteQueryVoid(up);
                            }
                        }

                    }
                    else
                    {
                        // Non-quantity mode. The split must be found as a parent/child pair in the
                        // same warehouse, and the child's serial must have no documents after that
                        // split line; either failure throws.
                        var lastSerialNoDel = objGood.FindDivideParentAndChildSameWareHouse(GoodChildParent.Rows[0]["GoodIDRefer"].ToInt32(), GoodID);
                        if (lastSerialNoDel.Rows.Count <= 0)
                            throw new Exception("سند فرزند/والد پیدا نشده است، مشکلی در تفکیک به وجود آمده");
                        var _DT3 = GetWarehouseDocsAfterDocBySerialByWarehouseInOutLineID(GoodChildParent.Rows[0]["Serial"].ToString(), lastSerialNoDel.Rows[0]["WarehouseInOutLineID"].ToInt32());
                        if (_DT3.Rows.Count > 0)
                        {
                            throw new Exception("سریال مورد نظر دارای گردش میباشد و امکان حذف وجود ندارد");
                        }
                        foreach (DataRow row in _HeaderTable.Rows)
                        {
                            // For assembly products, a line linked to an assembly record has the
                            // link deleted, and its absolute Qty is merged back into the parent's
                            // assembly good before the line is deleted.
                            if (ProductManager.Product.IsAssemblyGood)
                            {
                                var assemblayMan = new AssemblyGoodManager();
                                var dt = assemblayMan.GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByWareHouseInOutLineID(row["ID"].ToString());
                                if (dt.Rows.Count > 0)
                                {
                                    assemblayMan.DeleteAssemblyGoodXWareHouseLineXStuffWareHouseLineByID(dt.Rows[0]["ID"].ToString());
                                    assemblayMan.MergeAssemblyGoodForDeleteDivide(dt.Rows[0]["AssemblyGoodID"].ToString(), GoodIDRefer.ToString(),
                                        Math.Abs(row["Qty"].ToDecimal()).ToString());
                                }
                            }
                            DeleteWarehouseInOutLine(row["WarehouseInOutID"].ToInt32(), GoodID);
                        }

                        // When Qty was split, the child's divided quantity is added back onto
                        // every line of the parent, keeping each line's sign. A child quantity of
                        // 4 turns a parent line of 6 into 10, and a line of -6 into -(6 + 4) =
                        // -10.
                        if (propValues.Any(x => x.propName == "Qty"))
                            for (int i = 0; i < _DT1.Rows.Count; i++)
                            {
                                // Takes the first Qty entry with a non-empty DevideValue,
                                // converted with the ToDecimal extension.
                                decimal _Qty = propValues.FirstOrDefault(x => x.propName == "Qty" && !x.DevideValue.IsNullOrEmpty()).DevideValue.ToDecimal();
                                decimal Sum = 0;

                                if (_DT1.Rows[i]["Qty"].ToDecimal() > 0)
                                {
                                    Sum = _DT1.Rows[i]["Qty"].ToDecimal() + _Qty;
                                }
                                else
                                {
                                    Sum = (Math.Abs(_DT1.Rows[i]["Qty"].ToDecimal()) + _Qty) * -1;
                                }
                                var up = $"UPDATE WarehouseInOutLine SET Qty = {Sum.ToString()}  WHERE (ID = {_DT1.Rows[i]["ID"].ToInt32().ToString()}) ";
                                TransactionManager.ExecuteQueryVoid(up);
                            }

                    }



                }

                // Open, non-drafted permissions holding the child serial block the delete, and the
                // message lists each one as PermissionNo(PermissionDate), one per line. This check
                // runs after the line changes, so the throw reaches the catch and rolls the
                // transaction back.
                var _DTPermission = objPermissionManager.GetNotDraftedPermissionSerialsBySerial(GoodChildParent.Rows[0]["Serial"].ToString());
                if (_DTPermission.Rows.Count != 0)
                {
                    var serialsPermission = string.Join("\n", _DTPermission.Rows.Cast<DataRow>().Select(s => s["PermissionNo"].ToString() + "(" + s["PermissionDate"].ToString() + ")"));
                    throw new Exception("سریال مورد نظر در مجوزهای باز زیر وجود دارد:\n" + serialsPermission);
                }

                // Real sub-serials of the child are moved to the parent, and the parent's
                // sub-serial processing runs before the child is deleted.
                if (objGood.GetRealSubSerialCountByGoodID(GoodID.ToString()) > 0)
                {
                    SubSerialManager _SubSerialManager = new SubSerialManager();
                    _SubSerialManager.UpdateSubSerialGoodIDByGoodID(GoodIDRefer.ToString(), GoodID.ToString());
                    _SubSerialManager.AfterSaveSubSerialGood(GoodIDRefer.ToString());
                }
                // The text passed with the delete is "<child serial> from <parent serial>".
                objGood.DeleteGood(GoodID.ToString(), GoodChildParent.Rows[0]["Serial"].ToString() + " from " + GoodChildRefer.Rows[0]["Serial"].ToString(), FormType.Warehouse_DocsInOut_OtherSide, false);
                sb.Append("Update Good Set ");
                foreach (var row in propValues)
                {
                    // In quantity mode, Qty and Qty2 were already handled through the document
                    // lines, so they are left out of the good update.
                    if (IsActiveQty && (row.propName == "Qty" || row.propName == "Qty2")) continue;

                    bool check = (row.propSelectionMode == (short)PropertyType.Type || row.propSelectionMode == (short)PropertyType.TypeList);

                    // Parent and child values are added as decimals, using Convert.ToDecimal under
                    // the current culture, so Type values must have a numeric NameEng. Dividing by
                    // 1 with 28 decimal places strips trailing zeros, because decimal division
                    // keeps the smallest scale that holds the exact result. So 2.50 + 1.50 = 4.00
                    // becomes 4, and Sum.ToString() gives "4", the text matched against
                    // Types.NameEng below.
                    decimal Sum = (Convert.ToDecimal(row.Value) + Convert.ToDecimal(row.DevideValue)) / 1.0000000000000000000000000000m;
                    if (check)
                    {
                        // For Type and TypeList properties, the summed text must match a Types row
                        // with the same property and parent, and that row's ID is written to
                        // <prop>ID. For example, Types values "3" and "5" need a Types row named
                        // "8".
                        var y = TypesManager.TypesAllList.FirstOrDefault(fd => fd.PropID == row.propID && fd.NameEng == Sum.ToString() && fd.ParentID == row.typesParentID);
                        sb.Append(row.propName + "ID= " + y.ID.ToString() + " ,");
                    }
                    else
                        sb.Append(row.propName + "= " + Sum.ToString() + " ,");
                }
                // When every property was skipped, the builder still holds only the prefix, so it
                // is cleared and no update runs.
                if (sb.ToString() == "Update Good Set ")
                    sb.Clear();
                else
                {
                    // Removes only the final comma. The space before it stays, so the text reads
                    // "... = 8 Where ID=<parent>".
                    sb = sb.Remove(sb.Length - 1, 1);
                    sb.Append("Where ID=" + GoodIDRefer.ToString());
                }
                if (sb.Length > 0)
                    TransactionManager.ExecuteQuery(sb.ToString(), false);
                // Reached only after the good update succeeded; every earlier throw goes to the
                // rollback instead.
                TransactionManager.EndTransaction();
            }
            catch (Exception exp)
            {
                TransactionManager.RollBackTransaction();
                // Translates two database failures. A self-reference conflict on delete becomes
                // the already-divided message, and any message mentioning AssemblyGood becomes the
                // assembled message. Everything else is rethrown as it is.
                if (exp.Message.Contains("The DELETE statement conflicted with the SAME TABLE REFERENCE "))
                {
                    throw new Exception("سریال انتخابی تفکیک شده است و قابل حذف نیست.");
                }
                if (exp.Message.Contains("AssemblyGood"))
                {
                    throw new Exception("سریال انتخابی مونتاژ شده است و قابل حذف نیست.");
                }
                throw exp;
            }

        }
        /// <summary>
        /// Normalizes one ID by parsing it as an invariant-culture Int32 and formatting it back, so
        /// only integer text reaches the query. " 42 " gives "42" and "-3" gives "-3". "4a" or an
        /// empty string throws FormatException, a value past the Int32 range throws
        /// OverflowException, and null throws NullReferenceException at Trim.
        /// </summary>
        private static string ToIdValue(string id)
        {
            return int.Parse(id.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Applies ToIdValue to each comma-separated part, so "1, 2,3" gives "1,2,3". An empty
        /// string or a trailing comma produces an empty part and throws FormatException.
        /// </summary>
        private static string ToIdList(string ids)
        {
            return string.Join(",", ids.Split(',').Select(ToIdValue));
        }

        /// <summary>
        /// Looks up a Types entry by ID in TypesManager.TypesList and returns its NameEng. No match
        /// throws a localized exception, and SingleOrDefault throws InvalidOperationException if
        /// two entries share the ID.
        /// </summary>
        private string GetValueFromTypesByID(string typesID)
        {
            try
            {
                // typesID is converted for each element compared, so non-numeric text throws
                // FormatException as soon as the list has an entry.
                var di = TypesManager.TypesList.SingleOrDefault(fd => fd.ID == Convert.ToInt32(typesID));
                if (di != null)
                    return di.NameEng;
                else
                    throw new Exception("مقدار ویژگی مورد نظر یافت نشد");

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Returns the parent property's column name in Good as &lt;NameEng&gt;ID, or an empty
        /// string when GoodPropertyManager reports no parent.
        /// </summary>
        public string GetParentColNameInGood(int PropChildID)
        {
            try
            {
                var kk = GoodPropertyManager.GetParentProp(PropChildID);
                if (kk == null)
                    return "";
                else
                    return kk.NameEng + "ID";
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }


        /// <summary>
        /// The answer is passed to ToFormatedDataTable with column types: ID, FieldName and
        /// FormTypeID as int, and Visible as bool.
        /// </summary>
        public DataTable GetWarehouseSubject()
        {
            try
            {
                DataTable Result = API.Api.GET("WarehouseInOut/GetWarehouseSubject");


                Dictionary<string, Type> fd = new Dictionary<string, Type>();
                fd.Add("ID", typeof(int));
                fd.Add("FieldName", typeof(int));
                fd.Add("FormTypeID", typeof(int));
                fd.Add("Visible", typeof(bool));

                return Result.ToFormatedDataTable(fd);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public DataTable GetFormType()
        {
            try
            {
                return API.Api.GET("WarehouseInOut/GetFormType");
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public DataTable GetFormSubjects()
        {
            try
            {
                return API.Api.GET("WarehouseInOut/GetFormSubjects");
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Insert-or-update of a field caption. An existence check by FormTypeID and FieldName,
        /// built as a condition from the two integers, decides between the Update and Insert
        /// endpoints, which both receive the same four keys. The check and the write are separate
        /// calls.
        /// </summary>
        public void SaveFieldName(int FormTypeID, int FieldName, string Name, string InputLanguage)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // Both values come from ints, so the condition text holds only digits and the
                // fixed words.
                parameters.Add("WhereClause", " FormTypeID = " + FormTypeID.ToString() + "  And FieldName = " + FieldName.ToString());
                int Rows = API.Api.POST("WarehouseInOut/GetFieldNameByWhereClause", parameters).Rows.Count;

                parameters.Clear();
                parameters = new Dictionary<string, object>();
                parameters.Add("FormTypeID", FormTypeID.ToString());
                parameters.Add("FieldName", FieldName.ToString());
                parameters.Add("Name", Name);
                parameters.Add("InputLanguage", InputLanguage);
                if (Rows > 0)
                {
                    API.Api.POST("WarehouseInOut/UpdateFieldName", parameters);
                }
                else
                {
                    API.Api.POST("WarehouseInOut/InsertFieldName", parameters);
                }

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// ID is already text; Visible is sent as "True" or "False".
        /// </summary>
        public void UpdateVisibleFieldName(string ID, bool Visible)
        {
            try
            {

                parameters = new Dictionary<string, object>();

                parameters.Add("ID", ID);
                parameters.Add("Visible", Visible.ToString());


                API.Api.POST("WarehouseInOut/UpdateVisibleFieldName", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// WhereClause is passed through unchanged as condition text.
        /// </summary>
        public DataTable GetFormSubjectsByWhereClause(string WhereClause)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("WhereClause", WhereClause);

                return API.Api.POST("WarehouseInOut/GetFormSubjectsByWhereClause", parameters);

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public DataTable GetFieldNameByFormTypeID(int FormTypeID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("FormTypeID", FormTypeID.ToString());

                return API.Api.POST("WarehouseInOut/GetFieldNameByFormTypeID", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Returns the first cell of the endpoint's answer as text; the endpoint must return a row.
        /// </summary>
        public string To_Duplicate_Table_Structure(int ProductID)
        {

            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());
                return API.Api.POST("WarehouseInOut/ToDuplicateTableStructure", parameters).Rows[0][0].ToString();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public void CheckMaterialRecMaterialControlPercent(int id, decimal realWeight)
        {

            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("id", id.ToString());
                parameters.Add("realWeight", realWeight.ToString());

                API.Api.POST("WarehouseInOut/CheckMaterialRecMaterialControlPercent", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public void UpdateTransDateWarehouseInOut(string WarehouseInOutId)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("WarehouseInOutId", WarehouseInOutId);
                API.Api.POST("WarehouseInOut/UpdateTransDateWarehouseInOut", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Returns DateTime.MinValue when the period has no date for the serial (DBNull). Otherwise
        /// the cell is read through ToDateTime with the en-US culture. The endpoint must return a
        /// row.
        /// </summary>
        public DateTime GetMaxDocDateByPeriodSerial(int PeriodID, string Serial)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("Serial", Serial);

                var dr = API.Api.POST("WarehouseInOut/GetMaxDocDateByPeriodSerial", parameters).Rows[0];
                return dr["MaxTransDate"].Equals(DBNull.Value) ? DateTime.MinValue : dr["MaxTransDate"].ToDateTime("en-US");
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }
        public DataTable GetSumDocActionBySerialInActivePeriod(string Serial)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Serial", Serial);
                return API.Api.POST("WarehouseInOut/GetSumDocActionBySerialInActivePeriod", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// An empty or null GoodIDs list returns without calling the endpoint.
        /// </summary>
        public void AutoUpdateLocationID(string GoodIDs, int StoreID)
        {
            try
            {
                if (string.IsNullOrEmpty(GoodIDs))
                    return;
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodIDs", GoodIDs);
                parameters.Add("StoreID", StoreID.ToString());
                API.Api.POST("WarehouseInOut/AutoUpdateLocationID", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public DataTable GetStatusOfWarehouseDoc()
        {
            try
            {
                return API.Api.GET("WarehouseInOut/GetStatusOfWarehouseDoc");
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Builds and runs the document list for a status screen. Each flag adds its columns
        /// together with the joins they need. WhereClause is appended raw, so it must start with
        /// WHERE or be empty. Rows come back newest ID first.
        /// </summary>
        public DataTable GetListAcceptedDraft(string WhereClause, bool IsMovDoc, bool IsShowLastStatus, bool HasRefID, bool IsReplaceStoreWithFromTo, bool WithWLine)
        {
            try
            {


                // IsMovDoc pairs W with the document whose ID is W.ID + 1 in the same date and
                // hour, and inner-joins the destination store, which drops documents without one.
                // IsReplaceStoreWithFromTo without IsMovDoc left-joins S2 so the IIF has the alias
                // without declaring it twice. The IIF shows the destination name and falls back to
                // FromTo.Name. IsShowLastStatus gives one row per sent record. FIRST_VALUE then
                // gives each of a document's rows the same latest status, and DISTINCT collapses
                // them back to one row.
                string Query = $@"SELECT {(IsShowLastStatus ? "DISTINCT" : "")} W.ID, W.DocNo, FORMAT(W.TransDate,'HH:mm:ss','fa-IR') AS DocTime, W.DocDate, 
       W.[Description]   ,FromTo.Code AS FromToCode,FromTo.DetailCode , {(IsReplaceStoreWithFromTo ? @"IIF(S2.Name IS NULL,FromTo.Name,S2.Name)" : "FromTo.Name")} AS FromToName,(Users.FirstName+' '+Users.LastName) AS Storekeeper, 
       WarehouseStatusID, WarehouseStatusName,W.FromToID 
{(IsMovDoc ? @"       ,S2.Name AS RecStore ,S2.Code AS RecStoreCode ,WRec.ID AS IDRec,WRec.DocNo AS DocNoRec 
" : "")}{(IsShowLastStatus ? @"       ,FIRST_VALUE(SentDoc.IsSuccessfullySentToApiCompany) OVER(PARTITION BY W.ID ORDER BY SentDoc.TransferDateTime DESC) AS LastStatus 
" : "")}{(HasRefID ? @"       ,WRefDoc.ID AS RefDocID,WRefDoc.DocNo AS RefDocDocNo 
" : "")}{(WithWLine ? @"       ,G.Serial AS [سریال],G.ProductDate AS [تاریخ تولید],GC.GoodCode AS [کد کالا],GC.GoodCodeName AS [نام کالا],WL.Qty AS [مقدار سند] 
" : "")}FROM WarehouseInOut AS W  
	INNER JOIN FromTo ON W.FromToID = FromTo.ID  
	INNER JOIN WarehouseStatus ON W.StatusID = WarehouseStatus.WarehouseStatusID  
{(IsMovDoc ? $@"	LEFT JOIN WarehouseInOut WRec ON WRec.ID = W.ID + 1 AND SUBSTRING(CONVERT(VARCHAR, WRec.TransDate, 120), 1, 13) = SUBSTRING(CONVERT(VARCHAR, W.TransDate, 120), 1, 13) 
" : "")}{(IsMovDoc ? $@"	INNER JOIN Store S2 ON S2.ID = W.StoreDestinationID 
" : "")}{(IsReplaceStoreWithFromTo && !IsMovDoc ? $@"	LEFT JOIN Store S2 ON S2.ID = W.StoreDestinationID 
" : "")}{(IsShowLastStatus ? $@"	LEFT JOIN api.SentDocToApiCompany AS SentDoc ON SentDoc.WarehouseInOutID = W.ID 
" : "")}{(HasRefID ? $@"	LEFT JOIN WarehouseInOut WRefDoc ON WRefDoc.ID = W.WareHouseRefID  
" : "")}	INNER JOIN Users ON W.UserID = Users.ID{(WithWLine ? $@"
	INNER JOIN WarehouseInOutLine AS WL ON W.ID = WL.WarehouseInOutID  
	INNER JOIN Good G ON WL.GoodID = G.ID  
	INNER JOIN GoodCode GC ON G.GoodCodeID = GC.ID  " : "")}";


                return TransactionManager.ExecuteQuery(Query + "\n" + WhereClause + "\n Order By W.ID Desc");
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Empty or null IDs return without a call.
        /// </summary>
        public void ChangeStatusOfDocWarehouseInOutByIDs(string IDs, string StatusID)
        {
            try
            {
                if (string.IsNullOrEmpty(IDs))
                    return;
                parameters = new Dictionary<string, object>();
                parameters.Add("IDs", IDs);
                parameters.Add("StatusID", StatusID);
                API.Api.POST("WarehouseInOut/ChangeStatusOfDocWarehouseInOutByIDs", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Converts the list with ToDataTable and bulk-inserts it into the DocReportserial table
        /// through TransactionManager, bypassing the API.
        /// </summary>
        public void BulkInsertDocReportSerial<T>(List<T> plist)
        {
            try
            {
                TransactionManager.BulkInsert("DocReportserial", plist.ToDataTable());
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Sends the good, the edit flag, and the current user's ID and admin status from General.
        /// A null or unsuccessful response becomes IsValid false with a localized message, so
        /// callers always get a model.
        /// </summary>
        public ValidateAutoDocWarehouseInOutForEditResultModel ValidateAutoDocWarehouseInOutForEdit(int GoodID, bool IsEdit)
        {
            try
            {

                var req = new ValidateAutoDocWarehouseInOutForEditQueryModel
                {
                    GoodID = GoodID,
                    IsAdmin = General.CurrentUserIsAdmin,
                    CurrentUserID = General.CurrentUserID,
                    IsEdit = IsEdit,
                };

                var res = API.Api.POST<ValidateAutoDocWarehouseInOutForEditResultModel>("WarehouseInOut/ValidateAutoDocWarehouseInOutForEdit", req);
                return res != null && res.IsSuccess ? res.Data : new ValidateAutoDocWarehouseInOutForEditResultModel { IsValid = false, Message = "خطای نامعلوم در عملیات حذف" };
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Reads the JSON answer twice: the rows under "root" as a DataTable and the total under
        /// "TotalRows". A null answer gives an empty table and 0.
        /// </summary>
        public (DataTable data, int totalRows) GetRefWarehouseInOutByDocTypeIDStoreID(string DocTypeID, int StoreID, int? UserID, int Page, int RowsOfPage, string Filter, int DocAction, string IsRec)
        {
            try
            {


                parameters = new Dictionary<string, object>();
                parameters.Add("DocTypeID", DocTypeID.ToString());
                parameters.Add("StoreID", StoreID.ToString());
                parameters.Add("UserID", UserID.ToString());
                parameters.Add("Page", Page.ToString());
                parameters.Add("RowsOfPage", RowsOfPage.ToString());
                parameters.Add("Filter", Filter);
                parameters.Add("DocAction", DocTypeID.IsNullOrEmpty() ? "" : DocAction.ToString());
                parameters.Add("IsRec", IsRec);

                var result = API.Api.GET_JSON("WarehouseInOut/GetRefWarehouseInOutByDocTypeIDStoreID", parameters);
                if (result != null)
                {
                    var data = CommonManager.ConvertJsonTo<DataTable>(result, "root");
                    var total = CommonManager.ConvertJsonTo<int>(result, "TotalRows");
                    return (data, total);
                }
                return (new DataTable(), 0);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// The ref ID is normalized by ToIdValue before it is placed in the query.
        /// </summary>
        public DataTable GetWareHouseInOutByWarehouseRefIDQuery(string WareHouseRefID)
        {
            try
            {
                string qry = "SELECT * from WareHouseInOut where WareHouseRefID = " + ToIdValue(WareHouseRefID);

                return TransactionManager.ExecuteQuery(qry);

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Posts the ID, DocAction and IsStuff as text and returns the answer table unchanged.
        /// </summary>
        public DataTable GetWarehouseInOutForNegashtDoc(int ID, int DocAction, bool IsStuff)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("DocAction", DocAction.ToString());
                parameters.Add("IsStuff", IsStuff.ToString());
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutForNegashtDoc", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public DataTable GetFinalGoodFromGoodByWarehouseIDForNegashtDo(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                return API.Api.POST("WarehouseInOut/GetFinalGoodFromGoodByWarehouseIDForNegashtDo", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Fields is a raw SET list placed directly before "WHERE" with no space between, so it
        /// must end in whitespace. "StatusID = 2 " for document 7 gives "UPDATE WarehouseInOut SET
        /// StatusID = 2 WHERE (ID = 7)".
        /// </summary>
        public void UpdateWarehouseInOutByField(int WarehouseInOutID, string Fields)
        {
            try
            {
                StringBuilder sqlCommand = new StringBuilder();

                sqlCommand.Append("UPDATE WarehouseInOut SET  " + Fields + "WHERE (ID = " + WarehouseInOutID.ToString() + ")");

                TransactionManager.ExecuteQuery(sqlCommand.ToString(), false);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Posts the ID and IsStuff as text; the overload below builds the same dictionary with an
        /// initializer for a different endpoint.
        /// </summary>
        public DataTable GetWarehouseInOutForHamkaranDoc_V2(int ID, bool IsStuff)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("IsStuff", IsStuff.ToString());
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutForHamkaranDoc_V2", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public DataTable GetWarehouseInOutForHamkaranDoc_Hamkaran(int ID, bool IsStuff)
        {
            try
            {
                parameters = new Dictionary<string, object> { { "ID", ID.ToString() }, { "IsStuff", IsStuff.ToString() } };
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutForHamkaranDoc_Hamkaran", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public void InsertRecOfMovWarehouseInOutLine(int RWarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("RWarehouseInOutID", RWarehouseInOutID.ToString());
                API.Api.POST("WarehouseInOut/InsertRecOfMovWarehouseInOutLine", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Returns -1 when the document does not exist, and the stored StatusID otherwise.
        /// </summary>
        public int GetWarehouesStatusofDocByWarehouseInOutID(int WIO)
        {
            try
            {
                string qry = "SELECT  StatusID FROM WarehouseInOut WHERE (ID = " + WIO.ToString() + ")";
                var dt = TransactionManager.ExecuteQuery(qry);
                if (dt.Rows.Count < 1)
                    return -1;
                return dt.Rows[0]["StatusID"].ToInt32();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// The IDs go through ToIdList. STRING_AGG without GROUP BY always returns one row. With no
        /// matching documents its value is NULL, which ToString turns into an empty string. The
        /// order of the joined numbers is not fixed, since no WITHIN GROUP is given.
        /// </summary>
        public string GetWarehouesDocNoByWarehouseInOutID(string WIOs)
        {
            try
            {
                string qry = "SELECT  string_agg(DocNo,',') as DocNo FROM WarehouseInOut WHERE (ID in( " + ToIdList(WIOs) + "))";
                var dt = TransactionManager.ExecuteQuery(qry);
                if (dt.Rows.Count < 1)
                    return "";
                return dt.Rows[0]["DocNo"].ToString();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// True when the endpoint returns any row at all; the row contents are not read.
        /// </summary>
        public bool CheckBarcodeInPreviousPeriodsWithGoodID(int GoodID)
        {
            try
            {
                parameters = new Dictionary<string, object> { { "GoodID", GoodID.ToString() } };
                var rs = API.Api.POST("WarehouseInOut/CheckBarcodeInPreviousPeriodsWithGoodID", parameters);
                return rs.Rows.Count > 0;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }



        public DataTable GetFixWarehouseInOutByPeriodID(int PeriodID)
        {
            try
            {
                parameters = new Dictionary<string, object> { { "PeriodID", PeriodID.ToString() } };
                return API.Api.POST("WarehouseInOut/GetFixWarehouseInOutByPeriodID", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    

        /// <summary>
        /// Posts to the WarehouseInOut2 controller rather than WarehouseInOut, and either ID may be
        /// null.
        /// </summary>
        public void CompleteDeleteWarehouseDocForFixWarehouse(int? WarehouseInOutID, int? PeriodID = null)
        {

            try
            {
                var postParam = new CommanModel();
                postParam.WarehouseInOutID = WarehouseInOutID;
                postParam.PeriodID = PeriodID;
                API.Api.POST<object>("WarehouseInOut2/CompleteDeleteWarehouseDocForFixWarehouse", postParam);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Finds the store of the good's most recent document, by TransDate, whose doc type has a
        /// positive DocAction. The table is empty when there is none.
        /// </summary>
        public DataTable GetLastStoreByGoodID(int GoodID)
        {
            try
            {
                string query = $@"SELECT TOP(1)  
       WL.GoodID, 
       Store.Name As LastStoreName, 
       store.ID as LastStoreID 
FROM   DocType 
       INNER JOIN WarehouseInOut W 
            ON  DocType.ID = W.DocTypeID 
       INNER JOIN Store 
            ON  Store.ID = W.StoreID 
       INNER JOIN WarehouseInOutLine WL 
            ON  W.ID = WL.WarehouseInOutID 
WHERE  wl.GoodID = {GoodID.ToString()} 
       AND DocType.DocAction > 0 
ORDER BY 
       W.TransDate DESC";

                return TransactionManager.ExecuteQuery(query);
            }
            catch (Exception exp)
            {
                throw exp;
            }

        }


        /// <summary>
        /// Sums the Qty and Qty2 of the serial's lines in one period over doc types with a non-zero
        /// DocAction, and returns the two sums. They are named IsExist and IsExist2 but are totals,
        /// not flags. The serial's quotes are doubled so it stays inside the literal.
        /// </summary>
        public (decimal IsExist, decimal IsExist2) GetSerialStoredByPeriod(int PeriodID, string Serial)
        {
            try
            {
                var escapedSerial = Serial?.Replace("'", "''");
                var x = $@"DECLARE @json NVARCHAR(MAX); 
;WITH CTE_GoodID 
     AS 
     (  
     	SELECT ID 
         FROM   Good 
         WHERE  Good.Serial = '{escapedSerial}' 
     ) 
 
SELECT @Json =(SELECT ID, 
       ISNULL(SUM(IsExist), 0)  AS IsExist,         ISNULL(SUM(IsExist2), 0)  AS IsExist2 
FROM   ( 
           SELECT G.ID, 
                  ISNULL(SUM(WL.Qty), 0) AS IsExist,ISNULL(SUM(WL.Qty2), 0) AS IsExist2 
           FROM   WarehouseInOut W 
                  INNER JOIN WarehouseInOutLine WL 
                       ON  W.ID = WL.WarehouseInOutID 
                  INNER JOIN dbo.DocType DT 
                       ON DT.ID = W.DocTypeID 
                  RIGHT OUTER JOIN CTE_GoodID G 
                       ON  WL.GoodID = G.ID 
           WHERE  W.PeriodID = {PeriodID.ToString()} 
             AND  DT.DocAction <> 0 
           GROUP BY G.ID 
) AS K 
GROUP BY ID  
for json path,INCLUDE_NULL_VALUES,root('root')) 
		   select @json;";
                // The WHERE on W.PeriodID removes goods with no line in the period despite the
                // RIGHT JOIN. A serial with no movement therefore yields no row, and the method
                // returns (0, 0). If several goods share the serial, only the first row is read.
                var dt = TransactionManager.ExecuteQuery(x, false);
                if (dt.Rows.Count < 1)
                    return (decimal.Zero, decimal.Zero);
                return (dt.Rows[0]["IsExist"].ToDecimal() , dt.Rows[0]["IsExist2"].ToDecimal());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// All four values are sent as text; NewQty uses the current culture's decimal format.
        /// </summary>
        public DataTable CheckSerialCardex(int LineID, int GoodID, decimal NewQty, int PeriodID)
        {
            try
            {
                parameters = new Dictionary<string, object> { { "PeriodID", PeriodID.ToString() }, { "LineID", LineID.ToString() }, { "GoodID", GoodID.ToString() }, { "NewQty", NewQty.ToString() } };
                return API.Api.POST("WarehouseInOut/CheckSerialCardex", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// A null Qty2 is sent as null in the update model, not as zero.
        /// </summary>
        public void UpdateWarehouseInOutLineQtyByID(int ID, decimal Qty, decimal? Qty2 = null)
        {
            try
            {
                API.Api.POST<string>("WarehouseInOut/UpdateWarehouseInOutLineQtyByID", new UpdateWarehouseInOutLineQtyByIdUpdateModel
                {
                    ID = ID,
                    Qty = Qty,
                    Qty2 = Qty2
                });
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Reports lines in deficit or additional doc types for one period: the good code, the
        /// serial, a label from IsAdditionalDoc, the absolute Qty, and one column per property. The
        /// header and field flags are fixed to false, so captions come from each property's Name
        /// column and Types values come from Name.
        /// </summary>
        public DataTable KasriEzafiReport(int PeriodID)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(@"SELECT GoodCode.GoodCode, Good.Serial, CASE WHEN IsAdditionalDoc = 1 THEN N'اضافی' ELSE N'کسری' END AS DocType, ABS (WL.Qty) as Qty ");
                DataTable DT = new DataTable();
                DataTable DT_FunctionalityFields = new DataTable();

                bool IsEnglishField = false;
                bool IsEnglishHeader = false;
                DT = objProperty.GetBothPropByProductID(General.ProductID, false);
                DT_FunctionalityFields = objFanctionalityField.GetFunctionalityFieldByProductID(General.ProductID, false);

                // Unlike MakeWarehouseInOutInfoSQLQuery, mode 1 and 2 properties add only the name
                // column, not a code column.
                for (int i = 0; i < DT.Rows.Count; i++)
                {
                    if (!DT.Rows[i]["IsMultiValue"].ToBoolean())
                    {
                        if (Convert.ToInt16(DT.Rows[i]["SelectionMode"].ToString()) == 1 || Convert.ToInt16(DT.Rows[i]["SelectionMode"].ToString()) == 2)
                        {
                            sb.Append(",Types_" + DT.Rows[i]["NameEng"].ToString() + ".Name" + (IsEnglishField ? "Eng" : "") + " AS [" + DT.Rows[i]["Name" + (IsEnglishHeader ? "Eng" : "")].ToString() + "]");
                        }
                        else if (Convert.ToInt16(DT.Rows[i]["SelectionMode"].ToString()) == 0 || Convert.ToInt16(DT.Rows[i]["SelectionMode"].ToString()) == 3 || Convert.ToInt16(DT.Rows[i]["SelectionMode"].ToString()) == 4 || Convert.ToInt16(DT.Rows[i]["SelectionMode"].ToString()) == 5)
                        {
                            sb.Append(",Good." + DT.Rows[i]["NameEng"].ToString() + " AS [" + DT.Rows[i]["Name" + (IsEnglishHeader ? "Eng" : "")].ToString() + "]");
                        }
                    }
                }

                sb.Append(@"FROM dbo.WarehouseInOutLine AS WL INNER JOIN
                         dbo.Good ON WL.GoodID = Good.ID INNER JOIN
                         dbo.DocType AS DT INNER JOIN
                         dbo.WarehouseInOut AS W ON DT.ID = W.DocTypeID ON WL.WarehouseInOutID = W.ID INNER JOIN
                         dbo.GoodCode ON Good.GoodCodeID = GoodCode.ID ");
                // Modes 1 and 2 are joined in one pass using the same tests as the column loop, so
                // every selected Types alias is joined.
                for (int i = 0; i < DT.Rows.Count; i++)
                {
                    if (!DT.Rows[i]["IsMultiValue"].ToBoolean())
                    {
                        if (Convert.ToInt16(DT.Rows[i]["SelectionMode"].ToString()) == 1)
                        {
                            sb.Append(" INNER JOIN ");
                            sb.Append("Types AS Types_" + DT.Rows[i]["NameEng"].ToString() + " ON GoodCode." + DT.Rows[i]["NameEng"].ToString() + "ID = Types_" + DT.Rows[i]["NameEng"].ToString() + ".ID ");
                        }
                        else if (DT.Rows[i]["SelectionMode"].ToInt16() == 2)
                        {
                            sb.Append(" INNER JOIN ");
                            sb.Append("Types AS Types_" + DT.Rows[i]["NameEng"].ToString() + " ON Good." + DT.Rows[i]["NameEng"].ToString() + "ID = Types_" + DT.Rows[i]["NameEng"].ToString() + ".ID ");
                        }
                    }
                }
                // A line qualifies when its doc type is either a deficit or an additional doc,
                // limited to the given period.
                sb.Append(" WHERE ((DT.IsDeficitDoc = 1) OR (DT.IsAdditionalDoc = 1)) AND W.PeriodID = " + PeriodID.ToString());
                return TransactionManager.ExecuteQuery(sb.ToString());
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Null IDs are sent as empty strings, and DocTypeIDs is passed as given.
        /// </summary>
        public DataTable WarehouseInOutLineAndHeaderForInvoiceByDocTypeIDs(string DocTypeIDs, int? WarehouseInOutID, int? FromToID = null)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("DocTypeIDs", DocTypeIDs);
                parameters.Add("WarehouseInOutID", WarehouseInOutID.IsNull() ? "" : WarehouseInOutID.ToString());
                parameters.Add("FromToID", FromToID.IsNull() ? "" : FromToID.ToString());
                return API.Api.POST("WarehouseInOut/WarehouseInOutLineAndHeaderForInvoiceByDocTypeIDs", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// The list is serialized to JSON here, and the JSON string is posted as the body.
        /// </summary>
        public void UpdateStuffWarehouseInOutLinePriceByJson(List<PricingUpdateModel> pricings)
        {
            try
            {
                string json = CommonManager.ToJsonFromObject(pricings);
                API.Api.POST<string>("WarehouseInOut/UpdateWarehouseInOutLinePriceByJson", json);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Price, Qty and Qty2 are typed as decimal on the returned table.
        /// </summary>
        public DataTable GetWareHouseInOut4HavPricing(int StoreID, int  PeriodID, string WhereClause)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StoreID", StoreID.ToString());
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("WhereClause", WhereClause);
                var _DT = API.Api.POST("WarehouseInOut/GetWareHouseInOut4HavPricing", parameters);

                var fd = new Dictionary<string,Type>();
                fd.Add("Price", typeof(decimal));
                fd.Add("Qty", typeof(decimal));
                fd.Add("Qty2", typeof(decimal));
                return _DT.ToFormatedDataTable(fd);
            }
                
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Date defaults to an empty string and is sent as is.
        /// </summary>
        public void PricingDocFromFactor(string Date = "")
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Date", Date);
                API.Api.POST("WarehouseInOut/PricingDocFromFactor", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }

        }

        public void PricingDocForAssembly(string Date = "")
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Date", Date);
                API.Api.POST("WarehouseInOut/PricingDocForAssembly", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }

        public void PricingDocForDivision(bool IsCalcWasteForPrice, string Date = "")
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("IsCalcWasteForPrice", IsCalcWasteForPrice.ToString());
                parameters.Add("Date", Date.ToString());
                API.Api.POST("WarehouseInOut/PricingDocForDivision", parameters);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }


        public void PricingDocForAutoType()
        {
            try
            {
                API.Api.GET("WarehouseInOut/PricingDocForAutoType");
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Runs the three pricing steps in order, all with the same Date: from factors, then
        /// division with the waste flag, then assembly. Each is its own call, so a failure stops
        /// the later steps and leaves earlier ones in place. PricingDocForAutoType is not part of
        /// this run.
        /// </summary>
        public void WarehousePricing(bool IsCalcWasteForPrice, string Date = "")
        {
            try
            {
                PricingDocFromFactor(Date);
                PricingDocForDivision(IsCalcWasteForPrice, Date);
                PricingDocForAssembly(Date);
            }

            catch (Exception exp)
            {
                throw exp;
            }
        }

        public List<GetWarehouseInOutLineByWarehouseInOutIDsViewModel> GetWarehouseInOutLineByWarehouseInOutIDs(string WarehouseInOutIDs, bool IsCheckQC)
        {
            try
            {
                var WIOLine = new List<GetWarehouseInOutLineByWarehouseInOutIDsViewModel>();
                // Normalizes the ID list before it is placed inside IN(...), so a malformed entry
                // throws here.
                WarehouseInOutIDs = ToIdList(WarehouseInOutIDs);
                string Q = "";
                if (IsCheckQC)
                {
                    // The LEFT JOIN looks for a matching child line, and keeping only rows where
                    // ChildWIOLine.GoodID IS NULL leaves lines not yet carried into a child. For
                    // example, document 10 with goods A and B, plus child document 11 with
                    // WareHouseRefID 10 holding A, returns only B.
                    Q = $@" DECLARE @json NVARCHAR(MAX) ;WITH VG_ID(ID,GoodsID) 
			AS( 
				 SELECT MAX(ID) AS ID,GoodsID FROM VerifiedGoods 
				GROUP BY GoodsID 
			) 
select @json =(SELECT WIOLine.WarehouseInOutID, 
       WIOLine.GoodID, 
       WIOLine.Qty, 
       WIOLine.Qty2, 
       WIO.FromToID 
FROM   WarehouseInOutLine         AS WIOLine 
       INNER JOIN WarehouseInOut  AS WIO 
            ON  WIOLine.WarehouseInOutID = WIO.ID 
       LEFT OUTER JOIN WarehouseInOut AS ChildWIO 
       INNER JOIN WarehouseInOutLine AS ChildWIOLine 
            ON  ChildWIO.ID = ChildWIOLine.WarehouseInOutID 
            ON  WIOLine.GoodID = ChildWIOLine.GoodID 
            AND WIO.ID = ChildWIO.WareHouseRefID 
            INNER JOIN VG_ID  ON  VG_ID.GoodsID = WIOLine.GoodID 
            INNER JOIN VerifiedGoods VG ON VG_ID.ID = VG.ID 
WHERE  (WIOLine.WarehouseInOutID IN ({WarehouseInOutIDs})) 
       AND (ChildWIOLine.GoodID IS NULL) AND  vg.IsVerified = 1  for json path,INCLUDE_NULL_VALUES,root('root')) select @json";
                }
                else
                {
                    // The same anti-join written as a RIGHT OUTER JOIN from the child side,
                    // returning plain rows without the verification test.
                    Q = $@"SELECT WIOLine.WarehouseInOutID, 
       WIOLine.GoodID, 
       WIOLine.Qty, 
       WIOLine.Qty2, 
       WIO.FromToID 
FROM   WarehouseInOut             AS ChildWIO 
       INNER JOIN WarehouseInOutLine AS ChildWIOLine 
            ON  ChildWIO.ID = ChildWIOLine.WarehouseInOutID 
       RIGHT OUTER JOIN WarehouseInOutLine AS WIOLine 
       INNER JOIN WarehouseInOut  AS WIO 
            ON  WIOLine.WarehouseInOutID = WIO.ID 
            ON  ChildWIOLine.GoodID = WIOLine.GoodID 
            AND ChildWIO.WareHouseRefID = WIO.ID 
WHERE  (WIOLine.WarehouseInOutID IN ({WarehouseInOutIDs})) 
       AND (ChildWIOLine.GoodID IS NULL)";
                }
                var _DT = TransactionManager.ExecuteQuery(Q);
                if (_DT.Rows.Count > 0)
                {
                    foreach (DataRow dataRow in _DT.Rows)
                    {
                        var warehouseInOutLineViewModel = new GetWarehouseInOutLineByWarehouseInOutIDsViewModel()
                        {
                            WarehouseInOutID = dataRow["WarehouseInOutID"].ToInt32(),
                            GoodID = dataRow["GoodID"].ToInt32(),
                            FromToID = dataRow["FromToID"].ToInt32(),
                            Qty = dataRow["Qty"].ToDecimal(),
                            Qty2 = dataRow["Qty2"].ToDecimalNull(),
                        };
                        WIOLine.Add(warehouseInOutLineViewModel);
                    }
                }

                return WIOLine;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Posts the ID, DocAction and IsStuff as text; the invoice variant below sends the same
        /// keys to its own endpoint.
        /// </summary>
        public DataTable GetWarehouseInOutForHesabfaDoc(int ID, int DocAction,bool IsStuff)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("DocAction", DocAction.ToString());
                parameters.Add("IsStuff", IsStuff.ToString());
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutForHesabfaDoc", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public DataTable GetWarehouseInOutForHesabfaInvoice(int ID, int DocAction, bool IsStuff)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("DocAction", DocAction.ToString());
                parameters.Add("IsStuff", IsStuff.ToString());
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutForHesabfaInvoice", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Sums Qty per good in one period over doc types with a non-zero DocAction; goods with no
        /// such line are absent. GoodIDs goes through ToIdList.
        /// </summary>
        public DataTable GoodCodeStoredQty(int PeriodID, string GoodIDs)
        {
            try
            {
                string qry = $@"SELECT WIOL.GoodID, 
       SUM(WIOL.Qty)                     AS Qty 
FROM   WarehouseInOutLine         AS WIOL 
       INNER JOIN WarehouseInOut  AS WIO 
            ON  WIOL.WarehouseInOutID = WIO.ID 
       INNER JOIN DocType                AS DT 
            ON  WIO.DocTypeID = DT.ID 
WHERE  (DT.DocAction <> 0)  and (WIO.PeriodID =  {PeriodID.ToString()})
       AND (WIOL.GoodID IN ({ToIdList(GoodIDs)})) 
GROUP BY WIOL.GoodID";

                return TransactionManager.ExecuteQuery(qry);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// StoreCode is text, while the doc type code and number are ints sent as text.
        /// </summary>
        public DataTable GetWarehouseInOutInfoByStoreCodeDocTypeCodeAndDocNo(string StoreCode, int DocTypeCode, int DocNo)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StoreCode", StoreCode.ToString());
                parameters.Add("DocTypeCode", DocTypeCode.ToString());
                parameters.Add("DocNo", DocNo.ToString());
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutInfoByStoreCodeDocTypeCodeAndDocNo", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public DataTable GetWarehouseInOutLineInfoByWarehouseInOutID(int WarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("WarehouseInOutID", WarehouseInOutID.ToString());
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutLineInfoByWarehouseInOutID", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public DataTable HavControlSerialWithRefWarehouseInOutID(int WarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("WarehouseInOutID", WarehouseInOutID.ToString());

                return API.Api.POST("WarehouseInOut/HavControlSerialWithRefWarehouseInOutID", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Clears UnitPrice and TotalPrice on every line of the good in documents from TransDate
        /// onward. TransDate is compared as a SQL string literal with its quotes doubled, so it
        /// must be in a format SQL Server can convert to the column's type.
        /// </summary>
        public void SetNullPriceByGoodIDAndTransDate(string TransDate, int GoodID)
        {
            try
            {
                var escapedTransDate = TransDate?.Replace("'", "''");
                string qry = $@"UPDATE WLine 
SET    UnitPrice      = NULL, 
       TotalPrice     = NULL 
FROM   WarehouseInOutLine AS WLine 
       INNER JOIN WarehouseInOut AS W 
            ON  WLine.WarehouseInOutID = W.ID 
WHERE  (W.TransDate >= '{escapedTransDate}') 
       AND (WLine.GoodID = {GoodID.ToString()})";

                TransactionManager.ExecuteQueryVoid(qry);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// The barcode travels as SerialOrPallet, and IsGoodType is always null. A response with
        /// IsSuccess false gives an empty table.
        /// </summary>
        public DataTable CheckFEFOStatus(int PeriodID, int GoodCodeID, string Barcode, string FEFOCHK, string FEFOShow, bool IsDelete, int? WarehouseInOutID)
        {
            try
            {
                var result = API.Api.POST<DataTable>("WarehouseInOut/CheckFEFOStatus", new FEFOModel()
                {
                    PeriodID = PeriodID,
                    IsGoodType = null,
                    SerialOrPallet = Barcode,
                    FEFOCHK = FEFOCHK,
                    FEFOShow = FEFOShow,
                    WarehouseInOutID = WarehouseInOutID,
                    IsDelete = IsDelete
                });
                return result.IsSuccess ? result.Data : new DataTable();

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// PeriodIDs is one string holding several periods, passed through unparsed.
        /// </summary>
        public DataTable GetOrderPointList(string PeriodIDs)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PeriodIDs", PeriodIDs);
                return API.Api.POST("WarehouseInOut/GetOrderPointList", parameters);

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Posts the ID, DocAction and IsStuff as text and returns the answer unchanged.
        /// </summary>
        public DataTable GetWarehouseInOutForVasta_PridaTixDoc(int ID,int DocAction, bool IsStuff)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("DocAction", DocAction.ToString());
                parameters.Add("IsStuff", IsStuff.ToString());
                return API.Api.POST("WarehouseInOut/GetWarehouseInOutForVasta_PridaTixDoc", parameters);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// WarehouseInOutID is added as an int rather than as text. PID, CID and Status are typed
        /// as int on the returned table.
        /// </summary>
        public DataTable GetWarehouseInOutLineAndRefDocInfoByWarehouseInOutID(int WarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("WarehouseInOutID", WarehouseInOutID);
                var dt = API.Api.POST("WarehouseInOut/GetWarehouseInOutLineAndRefDocInfoByWarehouseInOutID", parameters);
                var fd = new Dictionary<string, Type>();
                fd.Add("PID",typeof(int));
                fd.Add("CID",typeof(int));
                fd.Add("Status",typeof(int));
                return dt.ToFormatedDataTable(fd);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Returns the page items and the total count cast to uint. A failed response or null Data
        /// gives an empty list and 0.
        /// </summary>
        public (IList<GetSimplePaginatedWarehouseInOutLineViewModel> data, uint total) GetSimplePaginatedWarehouseInOutLine(GetSimplePaginatedWarehouseInOutLineQueryModel QueryModel)
        {
            try
            {
                var result = API.Api.POST<PagedResultDto<GetSimplePaginatedWarehouseInOutLineViewModel>>("WarehouseInOut/GetSimplePaginatedWarehouseInOutLine", QueryModel);
                return result.IsSuccess && result.Data != null 
                    ? ((IList<GetSimplePaginatedWarehouseInOutLineViewModel>)result.Data.Items, (uint)result.Data.TotalCount) 
                    : (new List<GetSimplePaginatedWarehouseInOutLineViewModel>(),0);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Returns Data.Result when IsSuccess holds, and 0 otherwise.
        /// </summary>
        public decimal GetIsExistReturnByGoodID(int goodID)
        {
            try
            {
                var result = API.Api.GET<ResultModel<decimal>>($"WarehouseInOut/GetIsExistReturnByGoodID?GoodID={goodID}");
                return result.IsSuccess ? result.Data.Result : 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        #endregion

        #region Property


        /// <summary>
        /// Helper managers created with each instance. The property and functionality-field
        /// managers feed the query builders, and the good manager serves DeleteDividedSerials.
        /// </summary>
        private GoodPropertyManager objProperty = new GoodPropertyManager();
        private GoodManager objGood = new GoodManager();
        /// <summary>
        /// Built with PermissionFormType.CheqDoc2 and used only to read the open permissions of a
        /// serial in DeleteDividedSerials.
        /// </summary>
        private PermissionManager objPermissionManager = new PermissionManager(PermissionFormType.CheqDoc2);
        private FunctionalityFieldManager objFanctionalityField = new FunctionalityFieldManager();
        #endregion

    }
}
