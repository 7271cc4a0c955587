/*
 * Gives the rest of the program one object through which it reads and changes warehouse in/out
 * documents, their lines, tracking serials, prices and stock-count (FixStuffWarehouse) records.
 * Most methods copy their arguments into the shared parameters dictionary, turning numbers and
 * flags into strings, and post it to a StuffWarehouseInOut/... endpoint of Api. The caller gets
 * back the DataTable the endpoint returns, or a single value read from its first cell. The other
 * methods build SQL text themselves and run it through TransactionManager. Only CalcRecRealWeight
 * and FillFixStuffWarehouseFromStoreQty open a transaction of their own, and each one ends it or
 * rolls it back before returning.
 */
using API;
using Common;
using Model;
using SharedLibrary;
using SharedLibrary.Common;
using SharedLibrary.Good;
using SharedLibrary.WarehouseInOutLine;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Utility;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// Keeps no state beyond the last request's parameters, so creating one instance per screen or
    /// per call is enough. Every method catches an exception only to throw it on, except
    /// GetStuffWarehouseInOutForTadbir, which swaps one server message for a more specific one, and
    /// the two transactional methods, which roll back first.
    /// </summary>
    public class StuffWarehouseInOutManager
    {
        /// <summary>
        /// Each method that posts a dictionary replaces this field with a new one before filling
        /// it. Its contents therefore describe only the request being built at that moment.
        /// </summary>
        Dictionary<string, object> parameters;

        /// <summary>
        /// Doubles every single quote so the value can sit between the quotes of an SQL string
        /// literal. For example a'b becomes a''b. A null input returns null, and concatenating that
        /// into the query text adds nothing, so the literal ends up as ''.
        /// </summary>
        private static string EscapeSqlString(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region === StuffWarehouseInOut

        public DataTable SaveStuffWarehouseInOut(int ID, string UserID, string DocNo, string DocDate, string
            DocTypeID, string FromToID, string PermissionID, string StoreID, string Barname, string Description,
            string CustomerAddress, string StoreDestinatioanID, string IncomingNo, string Subject1,
            string Subject2, string Subject3, string Subject4, string Subject5, string Subject6,
            string AttachmentPath, int PeriodID, string StatusOfDocID, string CostCenterID, string DriverID,
            string StuffWareHouseRefID, string ReturnDocID = "")
        {
            try
            {
                // The value -1 is how callers mark that no active period was found, and the method
                // refuses to save when it sees it. It throws before any request is built, so
                // nothing is sent in that case.
                if (PeriodID == -1)
                {
                    throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                }
                parameters = new Dictionary<string, object>();
                // The endpoint receives every value as a string. Numeric arguments are converted
                // here and the string arguments go through unchanged, null included.
                parameters.Add("ID", ID.ToString());
                parameters.Add("UserID", UserID);
                parameters.Add("DocNo", DocNo);
                parameters.Add("DocDate", DocDate);
                parameters.Add("DocTypeID", DocTypeID.ToString());
                parameters.Add("FromToID", FromToID);
                parameters.Add("PermissionID", PermissionID);
                parameters.Add("StoreID", StoreID);
                parameters.Add("Barname", Barname);
                parameters.Add("Description", Description);
                parameters.Add("CustomerAddress", CustomerAddress);
                // The key keeps its spelling StoreDestinatioanID, which differs from the
                // StoreDestinationID key used by the mobility save. Each endpoint expects its own
                // spelling, so neither should be changed on its own.
                parameters.Add("StoreDestinatioanID", StoreDestinatioanID);
                parameters.Add("IncomingNo", IncomingNo);
                parameters.Add("Subject1", Subject1);
                parameters.Add("Subject2", Subject2);
                parameters.Add("Subject3", Subject3);
                parameters.Add("Subject4", Subject4);
                parameters.Add("Subject5", Subject5);
                parameters.Add("Subject6", Subject6);
                parameters.Add("AttachmentPath", AttachmentPath);
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("StatusOfDocID", StatusOfDocID);
                parameters.Add("CostCenterID", CostCenterID);
                parameters.Add("DriverID", DriverID);
                parameters.Add("StuffWareHouseRefID", StuffWareHouseRefID);
                // ReturnDocID defaults to an empty string, so callers that do not save a return
                // document still send the key.
                parameters.Add("ReturnDocID", ReturnDocID);

                // The returned DataTable is whatever the save endpoint answers with. This method
                // neither reads it nor checks it.
                return Api.POST("StuffWarehouseInOut/SaveStuffWarehouseInOut", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Saves the two linked documents of a stock movement in one request. ID_Hav/PeriodID_Hav
        /// belong to one side and ID_Rec/PeriodID_Rec to the other.
        /// </summary>
        public DataTable SaveStuffWarehouseMobilityInOut(int ID_Hav, int ID_Rec, string DocDate,
            string StoreID, string PermissionID, string CustomerAddress, string UserID, string Description, string
            StoreDestinationID, string IncomingNo, string Barname, string Subject1, string Subject2,
            string Subject3, string Subject4, string Subject5, string Subject6, string AttachmentPath,
            int PeriodID_Hav, int PeriodID_Rec, string IsActiveAutoRef, string CostCenterID = "")
        {
            try
            {

                // Both periods must be resolved. If either one is -1 the save is refused before a
                // request is built.
                if (PeriodID_Hav == -1 || PeriodID_Rec == -1)
                {
                    throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                }
                parameters = new Dictionary<string, object>();
                parameters.Add("ID_Hav", ID_Hav.ToString());
                parameters.Add("ID_Rec", ID_Rec.ToString());
                parameters.Add("DocDate", DocDate);
                parameters.Add("StoreID", StoreID);
                parameters.Add("PermissionID", PermissionID);
                parameters.Add("CustomerAddress", CustomerAddress);
                parameters.Add("UserID", UserID);
                parameters.Add("Description", Description);
                // Spelled StoreDestinationID here, unlike the key used by SaveStuffWarehouseInOut.
                parameters.Add("StoreDestinationID", StoreDestinationID);
                parameters.Add("IncomingNo", IncomingNo);
                parameters.Add("Barname", Barname);
                parameters.Add("Subject1", Subject1);
                parameters.Add("Subject2", Subject2);
                parameters.Add("Subject3", Subject3);
                parameters.Add("Subject4", Subject4);
                parameters.Add("Subject5", Subject5);
                parameters.Add("Subject6", Subject6);
                parameters.Add("AttachmentPath", AttachmentPath);
                parameters.Add("PeriodID_Hav", PeriodID_Hav.ToString());
                parameters.Add("PeriodID_Rec", PeriodID_Rec.ToString());
                parameters.Add("IsActiveAutoRef", IsActiveAutoRef);
                // CostCenterID is optional and is sent as an empty string when the caller leaves
                // it out.
                parameters.Add("CostCenterID", CostCenterID);
                return Api.POST("StuffWarehouseInOut/SaveStuffWarehouseMobilityInOut", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Saves a whole set of document lines for one header in a single request instead of one
        /// call per line.
        /// </summary>
        public DataTable SaveStuffWarehouseInOutLineByDT(int StuffWarehouseInOutID, DataTable DT_WIOL)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffWarehouseInOutID", StuffWarehouseInOutID.ToString());
                // The lines travel as a JSON string produced by CommonManager.ToJsonFromObject.
                // The server therefore sees the DataTable's columns under the names they carry on
                // the client.
                parameters.Add("DT_WIOL", CommonManager.ToJsonFromObject(DT_WIOL));
                return Api.POST("StuffWarehouseInOut/SaveStuffWarehouseInOutLineByDT", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Asks the server to reprice lines for the given document, store, period and goods.
        /// GoodCodeIDs is passed through as one string, in whatever list form the endpoint accepts.
        /// </summary>
        public void UpdatePriceStuffWarehouseInOutByDate(string StuffWareHouseInhoutID, int StoreID,
            int PeriodID, string GoodCodeIDs)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The key keeps its spelling StuffWareHouseInhoutID exactly as the endpoint
                // expects it.
                parameters.Add("StuffWareHouseInhoutID", StuffWareHouseInhoutID);
                parameters.Add("GoodCodeIDs", GoodCodeIDs);
                parameters.Add("StoreID", StoreID.ToString());
                parameters.Add("PeriodID", PeriodID.ToString());
                // The response is discarded, so success is known only from the absence of an
                // exception.
                Api.POST("StuffWarehouseInOut/UpdatePriceStuffWarehouseInOutByDate", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the rows that pricing works on for one store and period. WhereClause is
        /// forwarded as text for the server to apply.
        /// </summary>
        public DataTable GetStuffWareHouseInOut4HavPricing(int StoreID, int PeriodID, string WhereClause)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StoreID", StoreID.ToString());
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("WhereClause", WhereClause);
                DataTable dataTable = Api.POST("StuffWarehouseInOut/GetStuffWareHouseInOut4HavPricing", parameters);
                // Maps column names to the CLR types they should end up with: Price and Qty2
                // become decimal and Qty becomes float. Only these three columns are named, so the
                // others keep the types they arrived with.
                var x = new Dictionary<string, Type>
                {
                    { "Price", typeof(decimal) },
                    { "Qty", typeof(float) },
                    { "Qty2", typeof(decimal) }
                };
                // ToFormatedDataTable receives the type map and produces the table handed back to
                // the caller.
                return dataTable.ToFormatedDataTable(x);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void UpdatePriceStuffWarehouseInOut(int StoreID, int PeriodID, string GoodCodeID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StoreID", StoreID.ToString());
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("GoodCodeID", GoodCodeID);
                Api.POST("StuffWarehouseInOut/UpdatePriceStuffWarehouseInOut", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Inserts or updates one document line in a single request. The endpoint works out from ID
        /// whether the line is new.
        /// </summary>
        public DataTable InsertUpdateStuffWarehouseInOutLine(int ID, int IOHeaderID, Nullable<int> StuffBatchID,
            string Qty, string Qty2, string Price, string PermissionLineID, string Comment, string Barcode = null)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("IOHeaderID", IOHeaderID.ToString());
                // A null StuffBatchID turns into an empty string here, because
                // Nullable<int>.ToString returns "" when there is no value.
                parameters.Add("StuffBatchID", StuffBatchID.ToString());
                parameters.Add("Qty", Qty);
                parameters.Add("Qty2", Qty2);
                parameters.Add("Price", Price);
                parameters.Add("PermissionLineID", PermissionLineID);
                parameters.Add("Comment", Comment);
                parameters.Add("Barcode", Barcode);
                return Api.POST("StuffWarehouseInOut/InsertUpdateStuffWarehouseInOutLine", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the integer in the first cell of the first row of the endpoint's answer.
        /// </summary>
        public int SerialStatusInWarehouse(string Serial, string StoreID, int PeriodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Serial", Serial);
                parameters.Add("StoreID", StoreID);
                parameters.Add("PeriodID", PeriodID.ToString());
                DataTable dataTable = Api.POST("StuffWarehouseInOut/SerialStatusInWarehouse", parameters);
                // An empty result throws when row 0 is indexed, and a cell that is not an integer
                // throws FormatException. Both propagate to the caller.
                return int.Parse(dataTable.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the single integer the endpoint computes for this serial, read the same way as
        /// in SerialStatusInWarehouse and with the same failures on an empty or non-numeric answer.
        /// </summary>
        public int GetSumDocActionBySerial(string Serial)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Serial", Serial);
                DataTable dataTable = Api.POST("StuffWarehouseInOut/GetSumDocActionBySerial", parameters);
                // Rows[0][0] must hold an integer. Empty or DBNull cells fail int.Parse.
                return int.Parse(dataTable.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Fetches stock status for one good code in the given period, optionally limited by the
        /// current document's date.
        /// </summary>
        public DataTable GetStuffStoreStatusByGoodCodeID(string GoodCodeID, string ActivePeriodID, DateTime? TransDateCurrentDoc)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodCodeID", GoodCodeID);
                parameters.Add("ActivePeriodID", ActivePeriodID);

                // A missing date is sent as an empty string. A present date is formatted by the
                // ToEnglishDate extension before it is sent.
                parameters.Add("TransDateCurrentDoc", TransDateCurrentDoc.HasValue ?
                    TransDateCurrentDoc.Value.ToEnglishDate() : "");
                return Api.POST("StuffWarehouseInOut/GetStuffStoreStatusByGoodCodeID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetStuffBatchPriceByBatchID(string StuffBatchID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffBatchID", StuffBatchID);
                return Api.POST("StuffWarehouseInOut/GetStuffBatchPriceByBatchID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the first-cell integer that the endpoint reports for this serial and store, with
        /// the same failure on an empty result as the other single-value lookups.
        /// </summary>
        public int SerialActionWithStore(string Serial, int StoreID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Serial", Serial);
                parameters.Add("StoreID", StoreID.ToString());
                DataTable dataTable = Api.POST("StuffWarehouseInOut/SerialActionWithStore", parameters);
                return int.Parse(dataTable.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Posts to the GetStuffWarehouseInOut endpoint, whose name does not include ByDocTypeID.
        /// The F-prefixed arguments are filter texts forwarded unchanged.
        /// </summary>
        public DataTable GetStuffWarehouseInOutByDocTypeID(int ProductID, int DocTypeID, string FDocNo, string FDocDate, string FFromTo, string FDesc)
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
                return Api.POST("StuffWarehouseInOut/GetStuffWarehouseInOut", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same filters as GetStuffWarehouseInOutByDocTypeID plus a period condition and the two
        /// store filters. PeriodsConditions is passed as text for the endpoint to use.
        /// </summary>
        public DataTable GetStuffWarehouseInOutByDocTypeIDAllActivePeriods(int ProductId, int DocTypeId,
            string FDocNo, string FDocDate,
            string FFromTo, string FDesc, string PeriodsConditions,
            string StoreRec, string StoreHav)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductId", ProductId.ToString());
                parameters.Add("DocTypeId", DocTypeId.ToString());
                parameters.Add("FDocNo", FDocNo);
                parameters.Add("FDocDate", FDocDate);
                parameters.Add("FFromTo", FFromTo);
                parameters.Add("FDesc", FDesc);
                parameters.Add("PeriodsConditions", PeriodsConditions);
                parameters.Add("StoreRec", StoreRec);
                parameters.Add("StoreHav", StoreHav);
                return Api.POST("StuffWarehouseInOut/GetStuffWarehouseInOutByDocTypeIDAllActivePeriods", parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns one page of documents of the given type for a store and user. Page and
        /// RowsOfPage pick the slice, and Filter is forwarded as text.
        /// </summary>
        public DataTable GetStuffWarehouseInOutByDocTypeIDStoreID(int ProductID, string
            DocTypeID, int StoreID, int UserID, int Page, int RowsOfPage, string Filter, int? PermissionID = null)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("DocTypeID", DocTypeID);
                // The four F-prefixed filters are always sent empty from here. Only Filter narrows
                // the result.
                parameters.Add("FDocNo", "");
                parameters.Add("FDocDate", "");
                parameters.Add("FFromTo", "");
                parameters.Add("FDesc", "");
                parameters.Add("StoreID", StoreID.ToString());
                parameters.Add("UserID", UserID.ToString());
                parameters.Add("Page", Page.ToString());
                parameters.Add("RowsOfPage", RowsOfPage.ToString());
                parameters.Add("Filter", Filter);
                // A null PermissionID is sent as an empty string and otherwise as its number.
                parameters.Add("PermissionID", PermissionID.IsNullOrEmpty() ? "" : PermissionID.ToString());
                // Always asks the endpoint to leave out the total row count.
                // GetCountOfStuffWarehouseInOutByDocTypeIDStoreID supplies that number separately.
                parameters.Add("WithTotalRows", "0");
                return Api.POST("StuffWarehouseInOut/GetStuffWarehouseInOutByDocTypeIDStoreID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Companion to the paged list above. It takes the same filters without paging, so the two
        /// together give a page of rows and the total number of rows.
        /// </summary>
        public DataTable GetCountOfStuffWarehouseInOutByDocTypeIDStoreID(int ProductID, string
            DocTypeID, int StoreID, int UserID, string Filter)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("DocTypeID", DocTypeID);
                parameters.Add("FDocNo", "");
                parameters.Add("FDocDate", "");
                parameters.Add("FFromTo", "");
                parameters.Add("FDesc", "");
                parameters.Add("StoreID", StoreID.ToString());
                parameters.Add("UserID", UserID.ToString());
                parameters.Add("Filter", Filter);
                return Api.POST("StuffWarehouseInOut/GetCountOfStuffWarehouseInOutByDocTypeIDStoreID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Paged list of documents for stock movement across several periods and stores. PeriodIDs
        /// and StoreIDs are each passed as one string.
        /// </summary>
        public DataTable GetStuffWarehouseInOutList4StuffMobility(
            string DocTypeID, string PeriodIDs, string StoreIDs, int Page, int RowsOfPage, string Filter)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("DocTypeID", DocTypeID);
                parameters.Add("PeriodIDs", PeriodIDs);
                parameters.Add("StoreIDs", StoreIDs);
                parameters.Add("Page", Page.ToString());
                parameters.Add("RowsOfPage", RowsOfPage.ToString());
                // Filter.ToString() throws NullReferenceException when Filter is null, while the
                // count method below passes Filter as it is.
                parameters.Add("Filter", Filter.ToString());
                return Api.POST("StuffWarehouseInOut/GetStuffWarehouseInOutList4StuffMobility", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Gives the total for GetStuffWarehouseInOutList4StuffMobility, using the same filters
        /// without paging.
        /// </summary>
        public DataTable GetCountOfStuffWarehouseInOutList4StuffMobility(
            string DocTypeID, string PeriodIDs, string StoreIDs, string Filter)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("DocTypeID", DocTypeID);
                parameters.Add("PeriodIDs", PeriodIDs);
                parameters.Add("StoreIDs", StoreIDs);
                parameters.Add("Filter", Filter);
                return Api.POST("StuffWarehouseInOut/GetCountOfStuffWarehouseInOutList4StuffMobility", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads one document header, limited to the given period.
        /// </summary>
        public DataTable GetStuffWarehouseInOutByID(int StuffWarehouseInOutID, int PeriodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffWarehouseInOutID", StuffWarehouseInOutID.ToString());
                parameters.Add("PeriodID", PeriodID.ToString());
                return Api.POST("StuffWarehouseInOut/GetStuffWarehouseInOutByID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the header rows straight from the table with a direct query, not through the API.
        /// </summary>
        public DataTable GetStuffWarehouseInOutByPermissionID(int PermissionID)
        {
            try
            {
                // PermissionID is an int, so only its digits go into the text. Every row carrying
                // that permission is returned, which may be none or several.
                string SP = "SELECT * FROM dbo.StuffWarehouseInOut WHERE PermissionID = " + PermissionID.ToString() +
                    " ";
                return TransactionManager.ExecuteQuery(SP, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the lines that belong to one header.
        /// </summary>
        public DataTable GetStuffWarehouseInOutLineByStuffWarehouseInOutID(int StuffWarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffWarehouseInOutID", StuffWarehouseInOutID.ToString());
                return Api.POST("StuffWarehouseInOut/GetStuffWarehouseInOutLineByStuffWarehouseInOutID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads a header's lines in the form the endpoint prepares for building a return document.
        /// </summary>
        public DataTable GetStuffWarehouseInOutLineByStuffWarehouseInOutIDForReturnDoc(int StuffWarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffWarehouseInOutID", StuffWarehouseInOutID.ToString());
                return Api.POST("StuffWarehouseInOut/GetStuffWarehouseInOutLineByStuffWarehouseInOutIDForReturnDoc", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes a single line on the server. Any follow-up work is done by
        /// StuffWarehouseInOutLine_AfterDeleteLine when the caller invokes it.
        /// </summary>
        public void DeleteStuffWarehouseInOutLine(int StuffWarehouseInOutLineID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffWarehouseInOutLineID", StuffWarehouseInOutLineID.ToString());
                Api.POST("StuffWarehouseInOut/DeleteStuffWarehouseInOutLine", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes a whole document on the server by its ID.
        /// </summary>
        public void DeleteStuffWarehouseInOut(int StuffWarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffWarehouseInOutID", StuffWarehouseInOutID.ToString());
                Api.POST("StuffWarehouseInOut/DeleteStuffWarehouseInOut", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the serials that the endpoint reports for one period and store.
        /// </summary>
        public DataTable GetFinisherSerialsByPeriodID(int PeriodID, int StoreID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("StoreID", StoreID.ToString());
                return Api.POST("StuffWarehouseInOut/GetFinisherSerialsByPeriodID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up a document by its number and type within one period. The endpoint name has no
        /// underscore.
        /// </summary>
        public DataTable GetStuffWarehouseInOutByDocNo_DocTypeID(int DocNo, int DocTypeID, int PeriodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("DocNo", DocNo.ToString());
                parameters.Add("DocTypeID", DocTypeID.ToString());
                parameters.Add("PeriodID", PeriodID.ToString());
                return Api.POST("StuffWarehouseInOut/GetStuffWarehouseInOutByDocNoDocTypeID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns a document number found for a source store, destination store, document type and
        /// date-time string.
        /// </summary>
        public int GetStuffWarehouseInOutDocNoByStoreSD_DateTime_DocTypeID(string StoreS, string StoreD, string DocTypeID, string DateTime)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StoreS", StoreS);
                parameters.Add("StoreD", StoreD);
                parameters.Add("DocTypeID", DocTypeID);
                parameters.Add("DateTime", DateTime);
                DataTable dataTable = Api.POST("StuffWarehouseInOut/GetStuffWarehouseInOutDocNoByStoreSDDateTimeDocTypeID", parameters);
                // Only the first cell of the first row is used, and it must convert to an int.
                if (dataTable.Rows.Count > 0)
                {
                    return Convert.ToInt32(dataTable.Rows[0][0]);
                }
                // The value -1 signals that no document matched, so callers can test for it
                // without catching an exception.
                return -1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the first-cell integer the endpoint gives for a good within a product. An empty
        /// result throws.
        /// </summary>
        public int GetTransNoByGoodID(int ProductID, int GoodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("GoodID", GoodID.ToString());
                DataTable dataTable = Api.POST("StuffWarehouseInOut/GetTransNoByGoodID", parameters);
                return int.Parse(dataTable.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unlike most methods, this one sends the bare batch ID as the request body and gets back
        /// a typed result instead of a DataTable.
        /// </summary>
        public int GetTransNoByStuffBatchID(int StuffBatchID)
        {
            try
            {
                var rs = Api.POST<RdApiResultData<GoodTransInfo>>("StuffWarehouseInOut/GetTransNoByStuffBatchID",
                    StuffBatchID);
                // A missing payload or a missing Root list gives 0.
                if (rs.Data != null && rs.Data.Root != null)
                {
                    // Only the first entry's TransNo is used. A Root that is present but empty
                    // makes First() throw InvalidOperationException.
                    return rs.Data.Root.First().TransNo;
                }

                return 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads a document's data in the form the export endpoint returns.
        /// </summary>
        public DataTable GetExportData(int StuffWarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffWarehouseInOutID", StuffWarehouseInOutID.ToString());
                return Api.POST("StuffWarehouseInOut/GetExportData", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the minimum and maximum information for documents between the two dates.
        /// PeriodWhereClause is forwarded as SQL text for the server to apply.
        /// </summary>
        public DataTable GetStuffWarehouseInOutMinMaxInfo(string StartDate, string EndDate, string PeriodWhereClause)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StartDate", StartDate);
                parameters.Add("EndDate", EndDate);
                parameters.Add("PeriodWhereClause", PeriodWhereClause);
                return Api.POST("StuffWarehouseInOut/GetStuffWarehouseInOutMinMaxInfo", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lets the server run its post-change processing for one document after the caller has
        /// saved it.
        /// </summary>
        public void StuffWarehouseInOut_AfterChanged(int StuffWarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffWarehouseInOutID", StuffWarehouseInOutID.ToString());
                Api.POST("StuffWarehouseInOut/StuffWarehouseInOutAfterChanged", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs the post-status-change processing for several documents and their linked receipt
        /// documents at once. Both ID lists are passed as single strings.
        /// </summary>
        public void StuffWarehouseInOut_AfterChangedStatus(string StuffWarehouseInOutIDs, string WarehouseMobilityRecIDs, bool IsFinalize)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffWarehouseInOutIDs", StuffWarehouseInOutIDs);
                // The key is StuffWarehouseMobilityRecIDs even though the argument is named
                // WarehouseMobilityRecIDs.
                parameters.Add("StuffWarehouseMobilityRecIDs", WarehouseMobilityRecIDs);
                // bool.ToString sends "True" or "False".
                parameters.Add("IsFinalize", IsFinalize.ToString());
                Api.POST("StuffWarehouseInOut/StuffWarehouseInOutAfterChangedStatus", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Post-delete processing for one line. It needs the good as well as the line ID, because
        /// the line itself has already gone.
        /// </summary>
        public void StuffWarehouseInOutLine_AfterDeleteLine(int StuffWarehouseInOutLineID, int GoodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffWarehouseInOutLineID", StuffWarehouseInOutLineID.ToString());
                parameters.Add("GoodID", GoodID.ToString());
                Api.POST("StuffWarehouseInOut/StuffWarehouseInOutLineAfterDeleteLine", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up document information for a serial.
        /// </summary>
        public DataTable GetInformationDocBySerial(string Serial)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Serial", Serial);
                return Api.POST("StuffWarehouseInOut/GetInformationDocBySerial", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up document information for a serial within one product.
        /// </summary>
        public DataTable GetDocInfoBySerial(int ProductID, string Serial)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("Serial", Serial);

                return Api.POST("StuffWarehouseInOut/GetDocInfoBySerial", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns documents of one type filtered by a WhereClause text that the endpoint applies.
        /// </summary>
        public DataTable GetStuffWarehouseInOutByDocTypeElvaRio(int DocTypeID, string WhereClause)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("DocTypeID", DocTypeID.ToString());
                parameters.Add("WhereClause", WhereClause);

                return Api.POST("StuffWarehouseInOut/GetStuffWarehouseInOutByDocTypeElvaRio", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends the real weight as a string, unparsed, for document ID. It performs none of the
        /// theory-weight checks made by CalcRecRealWeight.
        /// </summary>
        public void CalculateRealWeight(int ID, string realWeight)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("realWeight", realWeight);

                Api.POST("StuffWarehouseInOut/CalculateRealWeight", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns document state for batches named in BatchNames, a single string in the form the
        /// endpoint accepts.
        /// </summary>
        public DataTable GetStuffWarehouseInOutStateByStuffBatchFromPacking(string BatchNames)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("BatchNames", BatchNames);

                return Api.POST("StuffWarehouseInOut/GetStuffWarehouseInOutStateByStuffBatchFromPacking", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Checks that every good in dtDetail has a theory weight and only then asks the server to
        /// calculate the real weight for document ID. If dtDetail has no rows, nothing is checked
        /// and the request goes out straight away.
        /// </summary>
        public void CalcRecRealWeight(int ID, int ItemTypeID, string RealWeight, DataTable dtDetail)
        {
            try
            {
                // The checks and the request run inside one TransactionManager transaction, and
                // every failure path below rolls it back.
                TransactionManager.BeginTransaction();
                DataTable dt = new DataTable();
                GoodManager GManager = new GoodManager();
                foreach (DataRow dr in dtDetail.Rows)
                {
                    // Runs one good-info query per detail row, built from GoodManager's query text
                    // with a WHERE on the row's GoodID. A GoodID that cannot convert to an int
                    // throws before the query runs.
                    dt = TransactionManager.ExecuteQuery(GManager.MakeGoodInfoSQLQuery_EngFields("English",
                    true, true, false, false, true, false) +
                    " WHERE Good.ID = " + Convert.ToInt32(dr["GoodID"]).ToString(), false);
                    // The check is on the first returned row only. The first row whose weight is
                    // null or DBNull stops the loop, so later rows are not examined.
                    if (dt.Rows[0]["TheoryWeight"] == null || dt.Rows[0]["TheoryWeight"] == DBNull.Value)
                    {
                        // The message includes that good's Serial so the user can see which item
                        // lacks the weight.
                        throw new Exception("وزن تئوری سریال " + dt.Rows[0]["Serial"]?.ToString() + " وارد نشده است");
                    }
                }
                parameters = new Dictionary<string, object>();
                // Here ID is added as an int, whereas CalculateRealWeight sends it as a string.
                parameters.Add("ID", ID);
                // A null RealWeight throws NullReferenceException here, and the catch then rolls
                // back.
                parameters.Add("RealWeight", RealWeight.ToString());

                Api.POST("StuffWarehouseInOut/CalculateRealWeight", parameters);
                // The transaction is committed only after the request has returned without an
                // exception.
                TransactionManager.EndTransaction();
            }
            catch (Exception ex)
            {
                // Rolls back whatever the transaction holds, then rethrows the original exception.
                TransactionManager.RollBackTransaction();
                throw ex;
            }
        }
        /// <summary>
        /// Returns, as a string, the first cell of the endpoint's answer for the given table name
        /// and product. An empty result throws.
        /// </summary>
        public String To_Duplicate_Table_Structure(String TableName, int ProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("TableName", TableName);
                parameters.Add("ProductID", ProductID.ToString());

                DataTable dataTable = Api.POST("StuffWarehouseInOut/ToDuplicateTableStructure", parameters);
                // A DBNull cell becomes an empty string through ToString.
                return dataTable.Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Asks the server to update the transaction date of one document. The ID is passed as a
        /// string.
        /// </summary>
        public void UpdateTransDateStuffWarehouseInOut(string StuffWarehouseInOutId)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffWarehouseInOutId", StuffWarehouseInOutId);
                Api.POST("StuffWarehouseInOut/UpdateTransDateStuffWarehouseInOut", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike GetSumDocActionBySerial, this version returns the whole DataTable and leaves
        /// reading it to the caller.
        /// </summary>
        public DataTable GetSumDocActionBySerialInActivePeriod(string Serial)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Serial", Serial);
                return Api.POST("StuffWarehouseInOut/GetSumDocActionBySerialInActivePeriod", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Updates location IDs for the listed goods in one store.
        /// </summary>
        public void AutoUpdateLocationID(string GoodIDs, int StoreID)
        {
            try
            {
                // A null or empty list returns at once without sending a request.
                if (string.IsNullOrEmpty(GoodIDs))
                {
                    return;
                }
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodIDs", GoodIDs);
                parameters.Add("StoreID", StoreID.ToString());
                Api.POST("StuffWarehouseInOut/AutoUpdateLocationID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the order-point list for the periods named in PeriodIDs.
        /// </summary>
        public DataTable GetStuffOrderPointList(string PeriodIDs)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PeriodIDs", PeriodIDs);
                return Api.POST("StuffWarehouseInOut/GetStuffOrderPointList", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the largest batch ID and batch name the endpoint reports for a good code, as a
        /// pair (ID, name).
        /// </summary>
        public Tuple<int, string> AutoGenerateMaxBatchNo4Stuff(string GoodCodeID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodCodeID", GoodCodeID);
                var dataTable = Api.POST("StuffWarehouseInOut/AutoGenerateMaxBatchNo4Stuff", parameters);
                // Both columns are read from the first row. A missing row throws, and a DBNull
                // MaxBatchID fails Convert.ToInt32 with InvalidCastException.
                var maxBatchID = Convert.ToInt32(dataTable.Rows[0]["MaxBatchID"]);
                // The name is kept as object and turned into a string only when the pair is built,
                // so DBNull becomes "".
                var maxBatchName = dataTable.Rows[0]["MaxBatchName"];
                return new Tuple<int, string>(maxBatchID, maxBatchName.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// One of the few GET calls. It sends no parameters and returns every document status row.
        /// </summary>
        public DataTable GetStatusOfStuffWarehouseDoc()
        {
            try
            {
                return Api.GET("StuffWarehouseInOut/GetStatusOfStuffWarehouseDoc");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the highest status ID, computed on the client from the full status list.
        /// </summary>
        public int GetMaxStatusIDOfStuffWarehouseDoc()
        {
            try
            {
                var dataTable = GetStatusOfStuffWarehouseDoc();

                if (dataTable.Rows.Count > 0)
                {
                    // For status IDs 1, 2 and 5 the result is 5. Every ID cell must convert
                    // through ToInt32.
                    return dataTable.Rows.Cast<DataRow>().Max(m => m["ID"].ToInt32());
                }
                else
                {
                    // An empty status table is treated as an error, not as a default value.
                    throw new Exception("هیچ وضعیتی برای اسناد انبار تعدادی یافت نشد");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Mirrors GetMaxStatusIDOfStuffWarehouseDoc but takes the minimum. For IDs 1, 2 and 5 the
        /// result is 1.
        /// </summary>
        public int GetMinStatusIDOfStuffWarehouseDoc()
        {
            try
            {
                var dataTable = GetStatusOfStuffWarehouseDoc();

                if (dataTable.Rows.Count > 0)
                {
                    // Makes a second full GET of the status list instead of sharing the one used
                    // by the max lookup.
                    return dataTable.Rows.Cast<DataRow>().Min(m => m["ID"].ToInt32());
                }
                else
                {
                    throw new Exception("هیچ وضعیتی برای اسناد انبار تعدادی یافت نشد");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the last document for one batch within the given active period.
        /// </summary>
        public DataTable GetLastDocStuffByBatchID(string StuffBatchID, string ActivePeriodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffBatchID", StuffBatchID);
                parameters.Add("ActivePeriodID", ActivePeriodID);
                return Api.POST("StuffWarehouseInOut/GetLastDocStuffByBatchID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the documents for a batch that come after CreateDateTime within the period. The
        /// date-time goes as the caller's string.
        /// </summary>
        public DataTable GetAllDocStuffAfterThisByBatchID(string StuffBatchID, string ActivePeriodID, string CreateDateTime)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffBatchID", StuffBatchID);
                parameters.Add("ActivePeriodID", ActivePeriodID);
                parameters.Add("CreateDateTime", CreateDateTime);
                return Api.POST("StuffWarehouseInOut/GetAllDocStuffAfterThisByBatchID", parameters); ;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Loads the lines of one document in the shape its list view uses.
        /// </summary>
        public DataTable GetStuffWarehouseInOutLineForWIOListByID(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                return Api.POST("StuffWarehouseInOut/GetStuffWarehouseInOutLineForWIOListByID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Final quantity check before documents are finalized, for several batches at once in one
        /// period.
        /// </summary>
        public DataTable StuffWareHouseDocFinalCheckQtyByStoreAndBatchID(string StuffBatchIDs, int PeriodID)
        {
            try
            {
                // The whole batch list is sent under the singular key StuffBatchID.
                parameters = new Dictionary<string, object>()
                {
                    {
                    "StuffBatchID",StuffBatchIDs
                    },
                    {
                    "PeriodID",PeriodID.ToString()
                    }
                };
                return Api.POST("StuffWarehouseInOut/StuffWareHouseDocFinalCheckQtyByStoreAndBatchID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region

        /// <summary>
        /// Builds and runs, on the client, the list query for documents matching WhereClause. Each
        /// flag adds its own columns and the joins those columns need.
        /// </summary>
        public DataTable GetListAcceptedDraft(string WhereClause, bool IsMovDoc, bool HasRefID,
            bool IsReplaceStoreWithFromTo, bool WithWLine)
        {
            try
            {
                // DocTime is the CreateDateTime time of day, using style 108 (hh:mi:ss). The
                // user's first and last names are joined with a space into Storekeeper.
                var SP = "SELECT W.ID, W.DocNo, CONVERT (VarChar(8),W.CreateDateTime, 108) AS DocTime, W.DocDate, " +
                "\n       W.[Description]   ,FromTo.Code AS FromToCode, " +
                   (IsReplaceStoreWithFromTo ? "IIF(S2.Name IS NULL,FromTo.Name,S2.Name)" : "FromTo.Name") +
                " AS FromToName,(Users.FirstName+' '+Users.LastName) AS Storekeeper, " +
                "\n       StatusW.ID AS WarehouseStatusID,StatusW.Name AS WarehouseStatusName " +
                "\n" +
                (IsMovDoc ? "       ,S2.Name AS RecStore ,S2.Code AS RecStoreCode ,WRec.ID AS IDRec," +
                "WRec.DocNo AS DocNoRec " + "\n" : "") +
                (HasRefID ? "       ,WRefDoc.ID AS RefDocID,WRefDoc.DocNo AS RefDocDocNo " + "\n" : "") +
                (WithWLine ? "       ,SB.StuffBatchName AS [بچ کالا],GC.GoodCode AS [کد کالا],GC.GoodCodeName AS [نام کالا],WL.Qty AS [مقدار سند] " +
                "\n" : "") +
                "FROM StuffWarehouseInOut AS W  " + "\n" +
                "\tINNER JOIN dbo.FromTo ON W.FromToID = FromTo.ID  " + "\n" +
                "\tINNER JOIN dbo.StatusOfStuffWarehouseDoc AS StatusW ON W.StatusOfDocID = StatusW.ID  " + "\n" +
                (IsMovDoc ? "\tLEFT JOIN StuffWarehouseInOut WRec ON WRec.ID = W.ID + 1 AND " +
                "SUBSTRING(CONVERT(VARCHAR, WRec.CreateDateTime, 120), 1, 13) = SUBSTRING(CONVERT(VARCHAR, W.CreateDateTime, 120), 1, 13) " + "\n" : "") +
                (IsMovDoc ? "\tINNER JOIN Store S2 ON S2.ID = W.StoreDestinationID " + "\n" : "") +
                (IsReplaceStoreWithFromTo && !IsMovDoc ? "\tLEFT JOIN Store S2 ON S2.ID = W.StoreDestinationID " + "\n" : "") +
                (HasRefID ? "\tLEFT JOIN StuffWarehouseInOut WRefDoc ON WRefDoc.ID = W.StuffWareHouseRefID  " + "\n" : "") +
                "\tINNER JOIN Users ON W.UserID = Users.ID" +
                (WithWLine ? "\n" + "\tINNER JOIN dbo.StuffWarehouseInOutLine AS WL ON WL.IOHeaderID = W.ID  " + "\n" +
                "\tINNER JOIN dbo.StuffBatch AS SB ON SB.StuffBatchID = WL.StuffBatchID  " + "\n" +
                "\tINNER JOIN dbo.GoodCode AS GC ON GC.ID = SB.GoodCodeID  " : "") +
                "";
                // WhereClause is appended directly after the last join. Without WithWLine that
                // join ends in Users.ID with no trailing space, so WhereClause must begin with
                // whitespace, as in " WHERE ...". Rows come back newest first, by ID.
                return TransactionManager.ExecuteQuery(SP + WhereClause + "\n" +
                    " Order By W.ID Desc", true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads a header by ID with a direct query. The ID is compared as a quoted string after
        /// its quotes are doubled.
        /// </summary>
        public DataTable GetStuffWareHouseInOutByIDQuery(string ID)
        {
            try
            {
                string sp = "SELECT * from StuffWareHouseInOut where ID = '" + EscapeSqlString(ID) + "'";
                return TransactionManager.ExecuteQuery(sp, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every header whose StuffWareHouseRefID equals the given value, which finds
        /// documents made from another document. An empty result means none refers to it.
        /// </summary>
        public DataTable GetStuffWareHouseInOutByStuffWareHouseRefIDQuery(string StuffWareHouseRefID)
        {
            try
            {
                string sp = "SELECT * from StuffWareHouseInOut where StuffWareHouseRefID = '" + EscapeSqlString(StuffWareHouseRefID) + "'";
                return TransactionManager.ExecuteQuery(sp, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lets the server check a return document by its ID and returns its answer unchanged.
        /// </summary>
        public DataTable CheckReturnDocByReturnDocID(string ReturnDocID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ReturnDocID", ReturnDocID);

                return Api.POST("StuffWarehouseInOut/CheckReturnDocByReturnDocID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region

        /// <summary>
        /// Sets one status on several documents in a single request. IDs is a single string holding
        /// the list.
        /// </summary>
        public void ChangeStatusOfDocStuffWarehouseInOutByIDs(string IDs, int StatusID)
        {
            try
            {
                // A null or empty list returns at once, so no request is made when nothing is
                // selected.
                if (string.IsNullOrEmpty(IDs))
                {
                    return;
                }
                parameters = new Dictionary<string, object>();
                parameters.Add("IDs", IDs);
                parameters.Add("StatusID", StatusID.ToString());
                Api.POST("StuffWarehouseInOut/ChangeStatusOfDocStuffWarehouseInOutByIDs", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region StuffMobility
        /// <summary>
        /// Deletes a movement line, identified by the ID of its issue-side line.
        /// </summary>
        public void DeleteStuffWarehouseInOutLineMobility(int StuffWarehouseInOutLineHavID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffWarehouseInOutLineHavID", StuffWarehouseInOutLineHavID.ToString());

                Api.POST("StuffWarehouseInOut/DeleteStuffWarehouseInOutLineMobility", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The movement version of InsertUpdateStuffWarehouseInOutLine, with an OnlyInsertHav
        /// switch and a required Barcode.
        /// </summary>
        public DataTable InsertUpdateStuffWarehouseInOutLineMobility(int ID, int IOHeaderID, Nullable<int> StuffBatchID,
            string Qty, string Qty2, string Price, string PermissionLineID, string Comment,
            string OnlyInsertHav, string Barcode)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("IOHeaderID", IOHeaderID.ToString());
                // As in the plain line save, a null StuffBatchID goes out as an empty string.
                parameters.Add("StuffBatchID", StuffBatchID.ToString());
                parameters.Add("Qty", Qty);
                parameters.Add("Qty2", Qty2);
                parameters.Add("Price", Price);
                parameters.Add("PermissionLineID", PermissionLineID);
                parameters.Add("Comment", Comment);
                // An empty OnlyInsertHav becomes "0". A null value does not equal "" and is
                // therefore sent as null.
                parameters.Add("OnlyInsertHav", OnlyInsertHav == "" ? "0" : OnlyInsertHav);
                parameters.Add("Barcode", Barcode);
                return Api.POST("StuffWarehouseInOut/InsertUpdateStuffWarehouseInOutLineMobility", parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Paged list of documents that can serve as a reference, with the same fixed empty
        /// F-prefixed filters as GetStuffWarehouseInOutByDocTypeIDStoreID.
        /// </summary>
        public DataTable GetRefDocStuffWarehouseInOutByDocTypeIDStoreID(int ProductID, string
            DocTypeID, int StoreID, int UserID, int Page, int RowsOfPage, string Filter, string IsRec)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("DocTypeID", DocTypeID);
                parameters.Add("FDocNo", "");
                parameters.Add("FDocDate", "");
                parameters.Add("FFromTo", "");
                parameters.Add("FDesc", "");
                parameters.Add("StoreID", StoreID.ToString());
                parameters.Add("UserID", UserID.ToString());
                parameters.Add("Page", Page.ToString());
                parameters.Add("RowsOfPage", RowsOfPage.ToString());
                parameters.Add("Filter", Filter);
                // IsRec goes as the caller's string. It is the one key that sets this request
                // apart from the plain paged list.
                parameters.Add("IsRec", IsRec);
                return Api.POST("StuffWarehouseInOut/GetRefDocStuffWarehouseInOutByDocTypeIDStoreID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Return

        /// <summary>
        /// Paged list of return documents, filtered by the Filter text.
        /// </summary>
        public DataTable GetStuffReturnDoc(int Page, int RowsOfPage, string Filter)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Page", Page.ToString());
                parameters.Add("RowsOfPage", RowsOfPage.ToString());
                parameters.Add("Filter", Filter);
                return Api.POST("StuffWarehouseInOut/GetStuffReturnDoc", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the final goods the endpoint links to the assembly document with this ID.
        /// </summary>
        public DataTable GetFinalGoodFromAssemblyDocByStuffWarehouseIDForNegashtDoc(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("ID", ID.ToString());
                return Api.POST("StuffWarehouseInOut/GetFinalGoodFromAssemblyDocByStuffWarehouseIDForNegashtDoc", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Updates arbitrary columns of one header by splicing the caller's SET text into an UPDATE
        /// statement.
        /// </summary>
        public void UpdateStuffWarehouseInOutByField(int StuffWarehouseInOutID, string Fields)
        {
            try
            {
                StringBuilder sp = new StringBuilder();

                // Fields is placed directly before WHERE, so it must end with a space. For example
                // "DocNo = 5 " with ID 12 gives UPDATE StuffWarehouseInOut SET  DocNo = 5 WHERE
                // (ID = 12).
                sp.Append("UPDATE StuffWarehouseInOut SET  " + Fields + "WHERE (ID = " + StuffWarehouseInOutID.ToString() + ")");
                TransactionManager.ExecuteQuery(sp.ToString(), false);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Asks the server whether changing one line to NewQty fits the batch's stock card in the
        /// period.
        /// </summary>
        public DataTable CheckStuffCardex(int StuffBatchID, int PeriodID, int LineID, string NewQty)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffBatchID", StuffBatchID.ToString());
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("LineID", LineID.ToString());
                parameters.Add("NewQty", NewQty);

                return Api.POST("StuffWarehouseInOut/CheckStuffCardex", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Asks the server to create the receipt-side lines for the movement receipt document
        /// RWarehouseInOutID.
        /// </summary>
        public DataTable InsertRecOfMovStuffWarehouseInOutLine(int RWarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("RWarehouseInOutID", RWarehouseInOutID.ToString());
                return Api.POST("StuffWarehouseInOut/InsertRecOfMovStuffWarehouseInOutLine", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the data the GetStuffWarehouseInOutForNornevel endpoint prepares for one
        /// document and DocAction.
        /// </summary>
        public DataTable GetStuffWarehouseInOutForNornevel(int ID, int DocAction)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("DocAction", DocAction.ToString());
                return Api.POST("StuffWarehouseInOut/GetStuffWarehouseInOutForNornevel", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads a header's StatusOfDocID with a direct query and returns it as an int.
        /// </summary>
        public int GetStuffWarehouesStatusofDocByStuffWarehouseInOutID(int SWIO)
        {
            try
            {
                string sp = "SELECT       StatusOfDocID AS StatusID " + "\n" +
                            "FROM            StuffWarehouseInOut " + "\n" +
                            "WHERE        (ID = " + SWIO.ToString() + ")";
                DataTable dt = TransactionManager.ExecuteQuery(sp);
                // The value -1 means no document with that ID exists. Callers must tell it apart
                // from a real status.
                if (dt.Rows.Count < 1)
                {
                    return -1;
                }

                return dt.Rows[0]["StatusID"].ToInt32();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Checks the quantity held for a tracked serial of a good code in a period, optionally
        /// narrowed to one batch.
        /// </summary>
        public DataTable CheckStuffTrackingQty(int GoodCodeID, int PeriodID, string Serial, int DocAction, int? StuffBatchID = null)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodCodeID", GoodCodeID.ToString());
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("Serial", Serial);
                parameters.Add("DocAction", DocAction.ToString());
                // A null StuffBatchID is sent as an empty string, so the endpoint gets no batch
                // filter.
                parameters.Add("StuffBatchID", StuffBatchID.IsNullOrEmpty() ? "" : StuffBatchID.ToString());
                return Api.POST("StuffWarehouseInOut/CheckStuffTrackingQty", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves or updates one tracking-number row for a document line. When left out, Barcode is
        /// "" and DocAction is 1.
        /// </summary>
        public DataTable SaveUpdateStuffTrackingNo(string ID, int UserID, string CreationDateTime, string
            GoodCodeID, string StuffWarehouseInOutLineID, string Serial, string Barcode = "", int DocAction = 1)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("UserID", UserID.ToString());
                parameters.Add("CreationDateTime", CreationDateTime);
                parameters.Add("GoodCodeID", GoodCodeID);
                parameters.Add("StuffWarehouseInOutLineID", StuffWarehouseInOutLineID);
                parameters.Add("Serial", Serial);
                parameters.Add("Barcode", Barcode);
                parameters.Add("DocAction", DocAction.ToString());

                return Api.POST("StuffWarehouseInOut/SaveUpdateStuffTrackingNo", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the tracking numbers recorded against one document line.
        /// </summary>
        public DataTable GetStuffTrackingNoByStuffWareHouseInOutLineID(int StuffWarehouseInOutLineID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffWarehouseInOutLineID", StuffWarehouseInOutLineID.ToString());
                return Api.POST("StuffWarehouseInOut/GetStuffTrackingNoByStuffWareHouseInOutLineID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the documents that come after the given document for the same serial in a
        /// period. It can be used to see whether a serial moved later on.
        /// </summary>
        public DataTable GetStuffWarehouseDocsAfterDocBySerial(int PeriodID, string Serial, int
            StuffWarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("Serial", Serial);
                parameters.Add("StuffWarehouseInOutID", StuffWarehouseInOutID.ToString());
                return Api.POST("StuffWarehouseInOut/GetStuffWarehouseDocsAfterDocBySerial", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes the tracking row matching all three keys. Serial.ToString() throws when Serial
        /// is null.
        /// </summary>
        public void DeleteStuffTrackingNoBySerialAndGoodCodeIDAndStuffLineID(int StuffWarehouseInOutLineID,
               int GoodCodeID, string Serial)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffWarehouseInOutLineID", StuffWarehouseInOutLineID.ToString());
                parameters.Add("GoodCodeID", GoodCodeID.ToString());
                parameters.Add("Serial", Serial.ToString());
                Api.POST("StuffWarehouseInOut/DeleteStuffTrackingNoBySerialAndGoodCodeIDAndStuffLineID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns a document's data as the GetStuffWarehouseInOutForTadbir endpoint shapes it.
        /// IsStuff goes out as "True" or "False".
        /// </summary>
        public DataTable GetStuffWarehouseInOutForTadbir(int ID, bool IsStuff, int DocAction, int Mode)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("IsStuff", IsStuff.ToString());
                parameters.Add("DocAction", DocAction.ToString());
                parameters.Add("Mode", Mode.ToString());
                //1 = normal 
                //2 = move 
                //3 = return
                return Api.POST("StuffWarehouseInOut/GetStuffWarehouseInOutForTadbir", parameters);
            }
            catch (Exception ex)
            {
                // A failure whose message contains "too many arguments" is replaced by a message
                // naming the stored procedure and the parameters it expects. Every other failure
                // is rethrown as it is.
                if (ex.Message.Contains("too many arguments"))
                {
                    throw new Exception("پارامترهای ورودی SP_GetWarehouseInOutDoc_Tadbir را کنترل کنید" +
                        "\n@ID,@IsStuff,@DocAction,@Mode(Normal=1,Move=2,Return=3)");
                }
                throw ex;
            }
        }

        /// <summary>
        /// Inserts or updates one team assignment for a good code in a given counting round and
        /// period.
        /// </summary>
        public DataTable InsertUpdateFixWarehouseTeam(int ID, int PeriodID, int UserID, int GoodCodeID, int CountingNo)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("UserID", UserID.ToString());
                parameters.Add("GoodCodeID", GoodCodeID.ToString());
                parameters.Add("CountingNo", CountingNo.ToString());
                return Api.POST("StuffWarehouseInOut/InsertUpdateFixWarehouseTeam", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes many team rows in one bulk operation instead of one call each.
        /// </summary>
        public void BulkInsertFixWarehouseTeam<T>(List<T> plist)
        {
            try
            {
                // ToDataTable builds the table from plist's items, and that table is what gets
                // bulk-inserted into FixWarehouseTeam.
                DataTable dt = plist.ToDataTable();
                TransactionManager.BulkInsert("FixWarehouseTeam", dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the team rows for a period and counting round.
        /// </summary>
        public DataTable GetFixWarehouseTeamByPerioIDAndCountingNo(int PeriodID, int CountingNo)
        {
            try
            {
                DataTable dataTable = new DataTable();
                // A negative round returns an empty DataTable without calling the server.
                if (CountingNo < 0)
                {
                    return dataTable;
                }
                parameters = new Dictionary<string, object>();
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("CountingNo", CountingNo.ToString());
                return Api.POST("StuffWarehouseInOut/GetFixWarehouseTeamByPeriodIDAndCountingNo", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the good code IDs whose latest count in the period matches the stored quantity
        /// exactly.
        /// </summary>
        public List<int> GetNotShownGoodCodeForFixWarehouseTeam(int PeriodID, int CountingNo)
        {
            try
            {
                List<int> GoodCodeIDs = new List<int>();
                // A negative round gives an empty list without querying.
                if (CountingNo < 0)
                {
                    return GoodCodeIDs;
                }
                // Joins count rows to their batches so that good codes can be returned instead of
                // batch IDs. There is no DISTINCT, so a good code with several matching batches
                // appears several times.
                string sp = " SELECT        StuffBatch.GoodCodeID " + "\n" +
                    "FROM            FixStuffWarehouse INNER JOIN " + "\n" +
                    "                         StuffBatch ON FixStuffWarehouse.StuffBatchID = StuffBatch.StuffBatchID " +
                    "\n";
                // The CASE is 0 only when the difference is exactly 0. A NULL difference lands in
                // ELSE 1, so those rows are left out.
                if (CountingNo == 1)
                {
                    sp += " WHERE  (CASE WHEN QtyStored - QtyNo" +
                        CountingNo.ToString() + " = 0 THEN 0 ELSE 1 END = 0) AND (FixStuffWarehouse.PeriodID = " +
                        PeriodID.ToString() + ")";
                }
                else if (CountingNo == 2)
                {
                    // Round 2 uses QtyNo2 and falls back to QtyNo1 where it is NULL. With
                    // QtyStored 10, QtyNo2 NULL and QtyNo1 10, the difference is 0 and the good is
                    // returned.
                    sp += " WHERE        (CASE WHEN QtyStored - ISNULL(QtyNo" + CountingNo.ToString() +
                        ",QtyNo1) = 0 THEN 0 ELSE 1 END = 0) AND (FixStuffWarehouse.PeriodID = " + PeriodID.ToString()
                        + ")  " + "\n";
                }
                else if (CountingNo == 3)
                {
                    // Round 3 falls back from QtyNo3 to QtyNo2 to QtyNo1, so the latest count that
                    // exists is the one compared.
                    sp += " WHERE        (CASE WHEN QtyStored - ISNULL(QtyNo" + CountingNo.ToString() +
                        ",isnull(QtyNo2,QtyNo1)) = 0 THEN 0 ELSE 1 END = 0) AND (FixStuffWarehouse.PeriodID = " +
                        PeriodID.ToString() + ")  " + "\n";
                }
                // For any non-negative round other than 1, 2 or 3, no WHERE is appended, so every
                // joined row is returned whatever its period.
                DataTable dataTable = TransactionManager.ExecuteQuery(sp, true);
                if (dataTable.Rows.Count > 0)
                {
                    // Each GoodCodeID cell is converted with ToInt32 and added in query order.
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        GoodCodeIDs.Add(dr["GoodCodeID"].ToInt32());
                    }
                }
                return GoodCodeIDs;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the distinct packing numbers on a document's lines, with lines that have none
        /// counted as P0001.
        /// </summary>
        public List<string> GetPackingNumberByStuffWarehouseID(int StuffWarehouseInOutID)
        {
            try
            {
                List<string> p = new List<string>();
                // ISNULL in both the select and the GROUP BY merges unset packing numbers with any
                // stored P0001 into a single entry.
                string sp = "SELECT ISNULL(PackingNumber, 'P0001') AS PackingNumber " + "\n" +
                    "FROM  StuffWarehouseInOutLine  AS SWLine " + "\n" +
                    "WHERE (IOHeaderID = " + StuffWarehouseInOutID.ToString() + ") " + "\n" +
                    "GROUP BY ISNULL(PackingNumber, 'P0001')";
                DataTable dataTable = TransactionManager.ExecuteQuery(sp, true);
                if (dataTable.Rows.Count > 0)
                {
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        p.Add(dr[0].ToString());
                    }
                }
                else
                {
                    // A document with no lines still gets P0001, so the list is never empty.
                    p.Add("P0001");
                }
                return p;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Removes one team row by its numeric ID.
        /// </summary>
        public void DeleteFixWarehouseTeamByID(int ID)
        {
            try
            {
                string sp = "DELETE FROM FixWarehouseTeam WHERE (ID = " + ID.ToString() + ")";
                TransactionManager.ExecuteQuery(sp, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Removes every team row of a period.
        /// </summary>
        public void DeleteFixWarehouseTeamByPeriodID(int PeriodID)
        {
            try
            {
                string sp = "DELETE FROM FixWarehouseTeam WHERE (PeriodID = " + PeriodID.ToString() + ")";
                TransactionManager.ExecuteQuery(sp, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Clears all count data for a period: first the serial rows, then the count rows.
        /// </summary>
        public void FullDeleteFixWarehouseCounting(int PeriodID)
        {
            try
            {
                // The serial rows are found through their parent count row's PeriodID. This delete
                // therefore has to run before the parents are removed, or the join would no longer
                // find them.
                string sp = "DELETE FROM FixStuffWarehouseTrackingNo " + "\n" +
                    "FROM            FixStuffWarehouseTrackingNo INNER JOIN " + "\n" +
                    "                         FixStuffWarehouse ON FixStuffWarehouseTrackingNo.FixStuffWarehouseID = FixStuffWarehouse.ID " + "\n" +
                    "WHERE        (FixStuffWarehouse.PeriodID = " + PeriodID.ToString() + ")";
                string sp2 = "DELETE  " + "\n" +
                    "FROM   FixStuffWarehouse " + "\n" +
                    "WHERE  (PeriodID = " + PeriodID.ToString() + ")";
                // The two statements run one after the other without a transaction opened here.
                TransactionManager.ExecuteQuery(sp, false);
                TransactionManager.ExecuteQuery(sp2, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Asks the server to set the columns for one stage level to NULL for the period.
        /// </summary>
        public void SetNULLFixStuffWarehouseWithStageLevel(int StageLevel, int PeriodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StageLevel", StageLevel.ToString());
                parameters.Add("PeriodID", PeriodID.ToString());
                Api.POST("StuffWarehouseInOut/SetNULLFixStuffWarehouseWithStageLevel", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills FixStuffWarehouse for a period with the current stock of every batch in one store.
        /// Each batch's stored quantity becomes QtyStored, the starting point for counting.
        /// </summary>
        public void FillFixStuffWarehouseFromStoreQty(int StoreID, int PeriodID)
        {
            try
            {
                // The CTE adds up each batch's line quantities multiplied by DocType.DocAction,
                // using only periods with PeriodStatusID 3 or 4 and only the given store. For
                // example 10 at DocAction 1 and 4 at DocAction -1 gives 6.
                string sp = @"DECLARE @json NVARCHAR(MAX)   ;WITH CTE_Stored    
                AS    
                (   
                    SELECT StuffLine.StuffBatchID,   
                           SUM(ISNULL(StuffLine.Qty, 0) * DocType.DocAction) AS StoredMainUnit,   
                           SUM(ISNULL(StuffLine.Qty2, 0) * DocType.DocAction) AS StoredSecondaryUnit,   
                           Store.Name               AS StoreName,   
                           Store.ID                 AS StoreID   
                    FROM   StuffWarehouseInOutLine  AS StuffLine   
                           INNER JOIN StuffWarehouseInOut AS StuffW   
                                ON  StuffW.ID = StuffLine.IOHeaderID   
                           INNER JOIN DocType   
                                ON  DocType.ID = StuffW.DocTypeID   
                           INNER JOIN Store   
                                ON  StuffW.StoreID = Store.ID   
                    WHERE  StuffW.PeriodID IN (SELECT ID FROM   dbo.[Period] WHERE  PeriodStatusID = 3 OR  PeriodStatusID = 4) " +
                           @" AND StuffW.StoreID =  " + StoreID.ToString() + @"  
                    GROUP BY   
                           StuffLine.StuffBatchID,Store.Name,Store.ID   
                )      
                             
SELECT @json = (SELECT StuffBatch.StuffBatchID,ISNULL(SUM(CTE_Stored.StoredMainUnit),0) AS Qty, ISNULL(SUM(CTE_Stored.StoredSecondaryUnit),0) AS Qty2 " + "\n" +
                    @"FROM   GoodCode 
       INNER JOIN StuffBatch 
            ON  StuffBatch.GoodCodeID = GoodCode.ID 
       LEFT JOIN CTE_Stored 
            ON  StuffBatch.StuffBatchID = CTE_Stored.StuffBatchID   
      GROUP BY  
	         StuffBatch.StuffBatchID  
 for json path,INCLUDE_NULL_VALUES,root('root')) SELECT @json    
";
                // The rows read below must carry StuffBatchID and Qty columns. No rows means
                // nothing is inserted and no transaction is opened.
                DataTable dt = TransactionManager.ExecuteQuery(sp, false);
                if (dt.Rows.Count > 0)
                {
                    List<Model.Table.StuffWarehouse.FixStuffWarehouse> fixStuffWarehouses = new List<Model.Table.StuffWarehouse.FixStuffWarehouse>();
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Each row gets a new Guid as its ID. Qty2 is computed by the query but is
                        // not copied into the model.
                        Model.Table.StuffWarehouse.FixStuffWarehouse fixStuffWarehous = new Model.Table.StuffWarehouse.FixStuffWarehouse();
                        fixStuffWarehous.ID = Guid.NewGuid();
                        fixStuffWarehous.PeriodID = PeriodID;
                        fixStuffWarehous.StuffBatchID = dr["StuffBatchID"].ToInt32();
                        // Only the main-unit sum is stored, as QtyStored. The count columns for
                        // each stage are left for later counting rounds to fill.
                        fixStuffWarehous.QtyStored = dr["Qty"].ToDecimal();
                        fixStuffWarehouses.Add(fixStuffWarehous);
                    }
                    // The transaction covers only the bulk insert. The stock query above ran
                    // before it was opened.
                    TransactionManager.BeginTransaction();
                    try
                    {
                        Dictionary<string, Type> dicColTypes = new Dictionary<string, Type>();
                        // Declares ID as Guid, so the bulk insert writes a GUID column instead of
                        // whatever type ToDataTable would infer.
                        dicColTypes.Add("ID", typeof(Guid));
                        TransactionManager.BulkInsert("FixStuffWarehouse", fixStuffWarehouses.ToDataTable(), dicColTypes);
                        TransactionManager.EndTransaction();
                    }
                    catch
                    {
                        // On failure the insert is rolled back and the same exception rethrown.
                        // Rows already in FixStuffWarehouse for the period are never deleted here.
                        TransactionManager.RollBackTransaction();
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the current stock per batch for one store as the JSON result of a direct query.
        /// </summary>
        public DataTable GetStuffWarehouseCurrentQty(int StoreID)
        {
            try
            {
                // Follows the same signed-sum method as FillFixStuffWarehouseFromStoreQty but
                // admits PeriodStatusID 4.4 as well. It filters the store after the CTE and joins
                // INNER, so only batches that have movements appear.
                string sp = @"DECLARE @json NVARCHAR(MAX)   ;WITH CTE_Stored  
     AS  
     ( 
         SELECT StuffLine.StuffBatchID, 
                SUM(ISNULL(StuffLine.Qty, 0) * DocType.DocAction) AS StoredMainUnit, 
                SUM(ISNULL(StuffLine.Qty2, 0) * DocType.DocAction) AS StoredSecondaryUnit, 
                Store.Name               AS StoreName, 
                Store.ID                 AS StoreID 
         FROM   StuffWarehouseInOutLine  AS StuffLine 
                INNER JOIN StuffWarehouseInOut AS StuffW 
                     ON  StuffW.ID = StuffLine.IOHeaderID 
                INNER JOIN DocType 
                     ON  DocType.ID = StuffW.DocTypeID 
                INNER JOIN Store 
                     ON  StuffW.StoreID = Store.ID 
         WHERE  StuffW.PeriodID IN (SELECT ID FROM   dbo.[Period] WHERE  PeriodStatusID = 3 OR  PeriodStatusID = 4 OR PeriodStatusID = 4.4) 
         GROUP BY 
                StuffLine.StuffBatchID,Store.Name,Store.ID 
     )    
                
SELECT @json = (SELECT StuffBatch.StuffBatchID, 
       SUM(CTE_Stored.StoredMainUnit) AS Qty, 
       SUM(CTE_Stored.StoredSecondaryUnit) AS Qty2 
FROM   CTE_Stored 
       INNER JOIN StuffBatch 
            ON  StuffBatch.StuffBatchID = CTE_Stored.StuffBatchID 
       INNER JOIN GoodCode 
            ON  GoodCode.ID = StuffBatch.GoodCodeID 
WHERE  CTE_Stored.StoreID = " + StoreID.ToString() + @" 
GROUP BY 
       StuffBatch.StuffBatchID, 
       StuffBatch.GoodCodeID, 
       CTE_Stored.StoreName, 
       CTE_Stored.StoreID   
 for json path,INCLUDE_NULL_VALUES,root('root')) SELECT @json    
";
                return TransactionManager.ExecuteQuery(sp, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the differences between stored and counted quantities for a period and counting
        /// round. A negative round gives an empty table without a call.
        /// </summary>
        public DataTable GetStuffStoreDiffrenceForFixWarehouse(int PeriodID, int CountingNo)
        {
            try
            {
                DataTable dataTable = new DataTable();
                if (CountingNo < 0)
                {
                    return dataTable;
                }
                parameters = new Dictionary<string, object>();
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("CountingNo", CountingNo.ToString());
                return Api.POST("StuffWarehouseInOut/GetStuffStoreDiffrenceForFixWarehouse", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists the tracked serials of a period whose DocAction total is positive, together with
        /// their batch and good code.
        /// </summary>
        public List<Model.View.StuffBatchIDQty> GetStuffTrackingSerialsByPeriodID(int PeriodID)
        {
            try
            {
                List<Model.View.StuffBatchIDQty> stuffBatchIDQties = new List<Model.View.StuffBatchIDQty>();
                // Grouping by batch, serial and good code and keeping SUM(DocAction) > 0 drops
                // serials whose entries cancel out. A serial with +1 then -1 sums to 0 and is
                // excluded.
                string sp = "SELECT        SWLine.StuffBatchID, ST.Serial, ST.GoodCodeID " + "\n" +
                            "FROM            StuffTrackingNo AS ST INNER JOIN " + "\n" +
                            "                         StuffWarehouseInOutLine AS SWLine ON ST.StuffWarehouseInOutLineID = SWLine.ID INNER JOIN " + "\n" +
                            "                         StuffWarehouseInOut AS SW ON SWLine.IOHeaderID = SW.ID " + "\n" +
                            "WHERE        (SW.PeriodID = " + PeriodID.ToString() + ") " + "\n" +
                            "GROUP BY SWLine.StuffBatchID, ST.Serial, ST.GoodCodeID " + "\n" +
                            "HAVING        (ISNULL(SUM(ST.DocAction), 0) > 0)";
                DataTable dataTable = TransactionManager.ExecuteQuery(sp, true);
                if (dataTable.Rows.Count > 0)
                {
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        Model.View.StuffBatchIDQty stuffBatchIDQty = new Model.View.StuffBatchIDQty();
                        stuffBatchIDQty.StuffBatchID = dr["StuffBatchID"].ToInt32();
                        stuffBatchIDQty.GoodCodeID = dr["GoodCodeID"].ToInt32();
                        // Each row's Serial is split on commas into a list, so a serial containing
                        // commas becomes several entries. A null or empty value leaves the list
                        // null.
                        stuffBatchIDQty.Serial = dr["Serial"].IsNullOrEmpty() ? null :
                            dr["Serial"].ToString().Split(',').ToList();
                        stuffBatchIDQties.Add(stuffBatchIDQty);
                    }
                }
                return stuffBatchIDQties;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Asks the server to remove, for the period, everything the
        /// CompleteDeleteStuffWarehouseAdditionalAndDeficitByPeriodID endpoint clears.
        /// </summary>
        public void CompleteDeleteStuffWarehouseAdditionalAndDeficitByPeriodID(int PeriodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PeriodID", PeriodID.ToString());
                Api.POST("StuffWarehouseInOut/CompleteDeleteStuffWarehouseAdditionalAndDeficitByPeriodID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the count report for the periods named in PeriodIDs.
        /// </summary>
        public DataTable GetFixStuffWarehouseReportByPeriodIDs(string PeriodIDs)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PeriodIDs", PeriodIDs.ToString());
                return Api.POST("StuffWarehouseInOut/GetFixStuffWarehouseReportByPeriodIDs", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Carries the previous stage's count forward to the current stage, but only for count rows
        /// that have serial rows.
        /// </summary>
        public void UpdateNextLevelQtyForTrackingSerials(int PeriodID, int StageLevel)
        {
            try
            {
                // The column names are built from StageLevel. With StageLevel 2, QtyNo2, UserID2
                // and CreateDateTime2 receive the values of QtyNo1, UserID1 and CreateDateTime1.
                string sp = "UPDATE FixStuffWarehouse " + "\n" +
                            "SET    QtyNo" + StageLevel.ToString() + "   = FixStuffWarehouse.QtyNo" + (StageLevel - 1).ToString() + ", " + "\n" +
                            "       UserID" + StageLevel.ToString() + "  = FixStuffWarehouse.UserID" + (StageLevel - 1).ToString() + ", " + "\n" +
                            "       CreateDateTime" + StageLevel.ToString() + " = FixStuffWarehouse.CreateDateTime" + (StageLevel - 1).ToString() + " " + "\n" +
                            "FROM   FixStuffWarehouse " + "\n" +
                            "       INNER JOIN FixStuffWarehouseTrackingNo " + "\n" +
                            "       ON  FixStuffWarehouse.ID = FixStuffWarehouseTrackingNo.FixStuffWarehouseID " + "\n" +
                            "WHERE  (FixStuffWarehouse.PeriodID = " + PeriodID.ToString() + ")";
                TransactionManager.ExecuteQuery(sp, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns a period's count rows for one round. It also sends the logged-in user from
        /// General.CurrentUserID.
        /// </summary>
        public DataTable GetFixStuffWarehouseByPeriodID(int PeriodID, int CountingNo)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("UserID", General.CurrentUserID.ToString());
                parameters.Add("CountingNo", CountingNo.ToString());
                return Api.POST("StuffWarehouseInOut/GetFixStuffWarehouseByPeriodID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the serials recorded for one count row and returns them as tracking items.
        /// </summary>
        public List<Model.Table.StuffWarehouse.StuffTracking> GetFixStuffWarehouseSerialsByFixStuffWarehouseID(string ID)
        {
            try
            {
                List<Model.Table.StuffWarehouse.StuffTracking> stuffTrackings = new List<Model.Table.StuffWarehouse.StuffTracking>();
                string sp = "SELECT ID, Serial FROM FixStuffWarehouseTrackingNo WHERE (FixStuffWarehouseID = '" + EscapeSqlString(ID) + "')";
                DataTable dataTable = TransactionManager.ExecuteQuery(sp, true);
                if (dataTable.Rows.Count > 0)
                {
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        Model.Table.StuffWarehouse.StuffTracking stuffTracking = new Model.Table.StuffWarehouse.StuffTracking();
                        stuffTracking.ID = dr["ID"].ToGuid();
                        stuffTracking.Serial = dr["Serial"].ToString();
                        // Every item returned starts marked RowStatus.Delete.
                        stuffTracking.ActionOfItem = SharedLibrary.RowStatus.Delete;
                        stuffTrackings.Add(stuffTracking);
                    }
                }
                return stuffTrackings;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Records a count value for one row and stage, stamping the current time and user in that
        /// stage's columns.
        /// </summary>
        public void UpdteQtyInFixStuffWarehouse(string ID, decimal Value, int StageLevel, bool Qty2 = false)
        {
            try
            {
                StringBuilder sp = new StringBuilder();
                sp.Append("Update FixStuffWarehouse set ");
                // The flag and the stage choose the column, QtyNo or Qty2No followed by the stage.
                // InvariantCulture gives a dot decimal separator, so 12.5 at stage 2 writes QtyNo2
                // = 12.5. Zero is written as "0" because a zero with a scale, such as 0.00m, would
                // otherwise print as 0.00.
                sp.Append((Qty2 ? "Qty2No" : "QtyNo") + StageLevel.ToString() + " = " + (Value == decimal.Zero ? "0" : Value.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                // CreateDateTime and UserID for the same stage are set by the database's GetDate()
                // and General.CurrentUserID.
                sp.Append(" ,CreateDateTime" + StageLevel.ToString() + " = GetDate() , UserID" + StageLevel.ToString() + " = " + General.CurrentUserID.ToString() + " ");
                // The row ID is compared as a quoted string after its quotes are doubled.
                sp.Append(" Where ID = '" + EscapeSqlString(ID) + "'");
                TransactionManager.ExecuteQuery(sp.ToString(), false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes one serial row of a count by its ID.
        /// </summary>
        public void DeleteFixStuffWarehouseTrackingByID(string ID)
        {
            try
            {
                string sp = "DELETE FROM FixStuffWarehouseTrackingNo WHERE (ID = '" + EscapeSqlString(ID) + "')";
                TransactionManager.ExecuteQuery(sp, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds one serial under a count row. The database generates the row's ID with NEWID().
        /// </summary>
        public void InsertFixStuffWarehouseTracking(string FixStuffWarehouseID, string Serial)
        {
            try
            {
                // Trims surrounding whitespace and single quotes before parsing, so both a bare
                // GUID and one wrapped in quotes are accepted. Anything else throws
                // FormatException before any SQL is built.
                Guid fixStuffWarehouseGuid = Guid.Parse(FixStuffWarehouseID.Trim().Trim('\''));
                string sp = "INSERT INTO FixStuffWarehouseTrackingNo (ID, Serial, FixStuffWarehouseID) VALUES (NEWID(),'"
                    + EscapeSqlString(Serial) + "','" + fixStuffWarehouseGuid.ToString() + "')";
                TransactionManager.ExecuteQuery(sp, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Removes every tracking row that belongs to one document line.
        /// </summary>
        public void DeleteStuffTrackingNoByStuffWarehouseLineID(int StuffWarehouseLineID)
        {
            try
            {
                string sp = " DELETE FROM StuffTrackingNo WHERE(StuffWarehouseInOutLineID = " +
                    StuffWarehouseLineID.ToString() + ")";
                TransactionManager.ExecuteQueryVoid(sp);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the invoice number linked to a warehouse document, fetched with a GET that
        /// carries ID as a query parameter.
        /// </summary>
        public string GetInvoiceNoForWareHouseByID(int ID)
        {
            try
            {
                var rs = Api.GET<ResultModel<string>>("StuffWarehouseInOut/GetInvoiceNoForWareHouseByID"
               , new Dictionary<string, object>() { { nameof(ID), ID } });

                // An unsuccessful result gives an empty string, not an exception.
                return rs.IsSuccess ? rs.Data.Result : "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Asks the server to move the period's count on from round CountingNo to the next one.
        /// </summary>
        public void UpdateFixStuffWarehouseNextLevel(int PeriodID, int CountingNo)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("CountingNo", CountingNo.ToString());
                Api.POST("StuffWarehouseInOut/UpdateFixStuffWarehouseNextLevel", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes a header only when it has no lines left.
        /// </summary>
        public void CheckAndDeleteStuffWarehouseInOut(int StuffWarehouseInOutID)
        {
            try
            {
                // The INNER JOIN counts the header's lines. COUNT(*) always returns one row,
                // holding 0 when there are none.
                string sp = "SELECT COUNT(*) AS C FROM StuffWarehouseInOut AS SW INNER JOIN StuffWarehouseInOutLine AS SWLine ON SW.ID = SWLine.IOHeaderID WHERE (SW.ID = " +
                StuffWarehouseInOutID.ToString() + ")";
                DataTable dataTable = TransactionManager.ExecuteQuery(sp, true);
                if (dataTable.Rows.Count > 0)
                {
                    // A header that still has lines is left in place, and no message is returned.
                    if (dataTable.Rows[0][0].ToInt32() <= 0)
                    {
                        string SP = "DELETE FROM dbo.StuffWarehouseInOut Where ID = " + StuffWarehouseInOutID.ToString();
                        TransactionManager.ExecuteQueryVoid(SP);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        public void UpdatePriceForStuffWarehouseMobility()
        {
            try
            {
                Api.POST("StuffWarehouseInOut/UpdatePriceForStuffWarehouseMobility", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the server-side BOM pricing of assembly documents. It has no inputs.
        /// </summary>
        public void PricingDocForAssemblyByStuffBOM()
        {
            try
            {
                // Posts a null body and discards the string response.
                Api.POST<string>("StuffWarehouseInOut/PricingDocForAssemblyByStuffBOM", null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns false when the serial of this good already has a tracking row with DocAction -1
        /// in this store, and true otherwise.
        /// </summary>
        public bool CanInsertStuffTrackingSerialInRecipt(int StoreID, string Serial, int GoodCodeID)
        {
            try
            {
                // The statement lists full rows, but only whether any row exists is used.
                string sp = "SELECT         ST.GoodCodeID, ST.Serial, ST.DocAction, SW.StoreID " + "\n" +
                "FROM            StuffTrackingNo AS ST INNER JOIN " + "\n" +
                "                         StuffWarehouseInOutLine AS SWLine ON ST.StuffWarehouseInOutLineID = SWLine.ID INNER JOIN " + "\n" +
                "                         StuffWarehouseInOut AS SW ON SWLine.IOHeaderID = SW.ID " + "\n" +
                "WHERE        (ST.DocAction = - 1) AND (SW.StoreID = " + StoreID.ToString() + ") AND (ST.Serial = '" + EscapeSqlString(Serial) +
                "') AND (ST.GoodCodeID = " + GoodCodeID.ToString() + ")";
                DataTable dt = TransactionManager.ExecuteQuery(sp, true);
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Despite the name, it returns the line row with this line ID from
        /// StuffWarehouseInOutLine, not its header.
        /// </summary>
        public DataTable GetStuffWarehouseInOutByStuffWarehouseInOutLineID(int ID)
        {
            try
            {
                string sp = "SELECT * FROM dbo.StuffWarehouseInOutLine WHERE ID = " + ID.ToString();
                return TransactionManager.ExecuteQuery(sp, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Counts a header's lines by fetching all their columns and counting the rows on the
        /// client. A header with no lines gives 0.
        /// </summary>
        public int GetStuffWarehouseInOutLineCountByIOHeaderID(int ID)
        {
            try
            {
                string sp = "SELECT * FROM dbo.StuffWarehouseInOutLine WHERE IOHeaderID = " + ID.ToString();
                return TransactionManager.ExecuteQuery(sp, true).Rows.Count;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Totals Qty of the batch's lines on documents whose type has DocAction 1, across all
        /// periods and stores.
        /// </summary>
        public decimal GetTotalReciptQtyByStuffBatchID(int StuffBatchID)
        {
            try
            {
                // SUM over no matching rows yields NULL, which the check below turns into 0.
                string sp = "SELECT SUM(SWL.Qty)         AS Qty " + "\n" +
                            "FROM   StuffWarehouseInOut  AS SW " + "\n" +
                            "       INNER JOIN DocType   AS DT " + "\n" +
                            "            ON  SW.DocTypeID = DT.ID " + "\n" +
                            "       INNER JOIN StuffWarehouseInOutLine AS SWL " + "\n" +
                            "            ON  SW.ID = SWL.IOHeaderID " + "\n" +
                            "WHERE  (DT.DocAction = 1) " + "\n" +
                            "       AND (SWL.StuffBatchID = " + StuffBatchID.ToString() + ")";
                decimal result = default(decimal);
                DataTable dataTable = TransactionManager.ExecuteQuery(sp, true);
                if (dataTable.Rows.Count > 0)
                {
                    // A DBNull or empty cell leaves the result at its default of 0.
                    if (!dataTable.Rows[0][0].IsNullOrDBNullOrEmpty())
                        result = dataTable.Rows[0][0].ToDecimal();
                }
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the batch's remaining quantity from labeling through a GET with StuffBatchID in
        /// the query string. An unsuccessful result gives 0.
        /// </summary>
        public decimal GetTotalRemainingQtyForBatchFromlabeling(int StuffBatchID)
        {
            try
            {
                var rs = Api.GET<ResultModel<decimal>>(string.Format("StuffWarehouseInOut/GetTotalRemainingQtyForBatchFromlabeling?" +
                    "StuffBatchID={0}", StuffBatchID));

                return rs.IsSuccess ? rs.Data.Result : decimal.Zero;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends many line price updates in one request, serialized to JSON by CommonManager and
        /// posted as a string body. The response is discarded.
        /// </summary>
        public void UpdateStuffWarehouseInOutLinePriceByJson(List<PricingUpdateModel> pricings)
        {
            try
            {
                string json = CommonManager.ToJsonFromObject(pricings);
                Api.POST<string>("StuffWarehouseInOut/UpdateStuffWarehouseInOutLinePriceByJson", json);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
