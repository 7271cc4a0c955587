/*
 * Writes edits and deletions of goods and reads back serial and barcode details. The two update
 * methods build an UPDATE statement by hand from the name/value pairs in the property list. They
 * run it through TransactionManager alongside form-log entries, and UpdateGood also saves pictures
 * and the warehouse line quantity. Deletions, serial lookups and FIFO serial generation go through
 * Api.POST, and each call resets the shared parameters dictionary first. The two serial-info
 * readers turn the first row of a goods lookup into name/value pairs, optionally ordered by
 * ItemsOrderManager.ItemsOrderList.
 */
using SharedLibrary;
using API;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Collections.Generic;
using Prop = SharedLibrary.Prop;
using Good = SharedLibrary.Good;
using InputType = SharedLibrary.Enum.InputType;

namespace SelraRio.BusinessLogic
{
    public partial class GoodManager
    {
        /// <summary>
        /// Updates one Good row by ID and logs the change. The whole SQL text is built before
        /// BeginTransaction, so a bad numeric value or a duplicate property name fails before
        /// anything is written. Each SET fragment ends in " ,", and the closing GoodCodeID
        /// assignment absorbs the last comma. When WarehouseInOutLineID is given, the Qty entry
        /// must parse to more than zero, otherwise an exception is thrown; Qty2 is optional.
        /// </summary>
        public void UpdateGood(int ID, SharedLibrary.GoodPropPicture.SaveModel saveModelGoodPropPicture,
            List<GoodInfo> lstProp, string GoodCodeID, string Serial, SharedLibrary.Enum.FormType FormType, int? WarehouseInOutLineID,
            string NewSerial = "")
        {
            try
            {
                string query = "";
                decimal qtyFromListProp = 0;
                decimal? qty2 = null;
              
                // Property definitions decide how each matching entry in lstProp is written: as a
                // List foreign key, a number or null, or quoted text.
                var oldListProp = objProperty.GetListPropFromLocal(true,
                    false, false);
                query = "UPDATE Good SET ";
                // Fixed columns are added only when present in lstProp. Single() throws
                // InvalidOperationException if a name appears twice.
                if (lstProp.Where(p => p.PropertyName == "PreSerial").Any())
                {
                    query += lstProp.Where(p => p.PropertyName == "PreSerial").Single().PropertyName + " = '" +
                             EscapeSqlValue(lstProp.Where(p => p.PropertyName == "PreSerial").Single().PropertyValue) + "' ,";
                }

                if (lstProp.Where(p => p.PropertyName == "Palet").Any())
                {
                    query += lstProp.Where(p => p.PropertyName == "Palet").Single().PropertyName + " = '" +
                             EscapeSqlValue(lstProp.Where(p => p.PropertyName == "Palet").Single().PropertyValue) + "' ,";
                }

                // An empty NewSerial leaves the Serial column untouched; otherwise the rename is
                // logged as old-->new further down.
                if (NewSerial != "")
                    query += "Serial = '" + EscapeSqlValue(NewSerial) + "' ,";
                if (lstProp.Where(p => p.PropertyName == "ShiftID").Any())
                    query += lstProp.Where(p => p.PropertyName == "ShiftID").Single().PropertyName + " = '" +
                             EscapeSqlValue(lstProp.Where(p => p.PropertyName == "ShiftID").Single().PropertyValue) + "' ,";
                if (lstProp.Where(p => p.PropertyName == "ShiftPersonnelID").Any())
                    query += lstProp.Where(p => p.PropertyName == "ShiftPersonnelID").Single().PropertyName + " = '" +
                             EscapeSqlValue(lstProp.Where(p => p.PropertyName == "ShiftPersonnelID").Single().PropertyValue) + "' ,";
                if (lstProp.Where(p => p.PropertyName == "ShiftSupervisorID").Any())
                    query += lstProp.Where(p => p.PropertyName == "ShiftSupervisorID").Single().PropertyName + " = '" +
                             EscapeSqlValue(lstProp.Where(p => p.PropertyName == "ShiftSupervisorID").Single().PropertyValue) +
                             "' ,";
                // FromToID is skipped when its value is empty, so an empty selection keeps the
                // stored value instead of writing an empty string.
                if (lstProp.Where(p => p.PropertyName == "FromToID" && !Extension.IsNullOrEmpty(p.PropertyValue)).Any())
                    query += lstProp.Where(p => p.PropertyName == "FromToID").Single().PropertyName + " = '" +
                             EscapeSqlValue(lstProp.Where(p => p.PropertyName == "FromToID").Single().PropertyValue) +
                             "' ,";
                foreach (var item in oldListProp)
                {
                    // SingleOrDefault throws if lstProp holds the same property name twice.
                    var val = lstProp.SingleOrDefault(p => p.PropertyName == item.NameEng);
                    if (val != null)
                    {
                        // List-mode properties store a foreign key, so the column is the property
                        // name plus "ID" and the value must be numeric. RecordNew properties are
                        // never written here.
                        if (item.SelectionMode == (short)EntitySelectionMode.List)
                        {
                            query += item.NameEng + "ID = " + ToSqlNumber(val.PropertyValue) + " ,";
                        }
                        else if (item.SelectionMode != (short)EntitySelectionMode.RecordNew)
                        {
                            // Date and Time values go through ToSqlNumber as well, so they must
                            // arrive as numeric text or "null". Anything else raises
                            // FormatException while the query is still being built.
                            if (item.InputType == (short)InputType.Int || item.InputType == (short)InputType.Decimal ||
                                item.InputType == (short)InputType.Date || item.InputType == (short)InputType.Time)
                                query += item.NameEng + " = " +
                                         (Extension.IsNullOrEmpty(val.PropertyValue) ? "null" : ToSqlNumber(val.PropertyValue)) +
                                         " ,";
                            else
                                query += item.NameEng + " = N'" + EscapeSqlValue(val.PropertyValue) + "' ,";
                        }
                    }
                }

                // ID is an int, so it is appended directly. GoodCodeID must be numeric or "null",
                // or ToSqlNumber throws.
                query += " GoodCodeID = " + ToSqlNumber(GoodCodeID) + " WHERE ID = " + ID;
                // Computed even without a warehouse line, because the quantity also goes into the
                // log text.
                qtyFromListProp  = GetQtyFromListProp(lstProp);
                if (WarehouseInOutLineID.HasValue)
                {
                    var qty2GoodInfo = lstProp.SingleOrDefault(p => p.PropertyName == "Qty2");
                    if (qtyFromListProp <= 0)
                    {
                        throw new Exception("مقدار واحد اصلی نمی تواند کوچکتر/مساوی صفر باشد");
                    }

                    if (qty2GoodInfo != null)
                    {
                        // Qty2 that fails to parse becomes null rather than an error.
                        qty2 =(decimal.TryParse(qty2GoodInfo.PropertyValue, out var qty2Value)
                            ? (decimal?)qty2Value
                            : null);
                    }
                    else
                    {
                        qty2 = null;
                    }
                }

                // The update, picture save, line quantity update and log entry run in this order
                // inside one transaction. An exception in any of them reaches the catch, which
                // rolls back and rethrows.
                TransactionManager.BeginTransaction();
                TransactionManager.ExecuteQuery(query, false);
                if (saveModelGoodPropPicture != null)
                {
                    GoodPropPictureManager goodPropPictureManager = new GoodPropPictureManager();
                    goodPropPictureManager.SaveGoodPropPicture(saveModelGoodPropPicture);
                }
                if (WarehouseInOutLineID.HasValue)
                {
                    WarehouseInOutManager warehouseInOutManager = new WarehouseInOutManager();
                    warehouseInOutManager.UpdateWarehouseInOutLineQtyByID(WarehouseInOutLineID.Value, qtyFromListProp,
                        qty2);
                }
                // For example, Serial "A1", NewSerial "A2" and Qty 5 log "A1-->A2", then the
                // quantity label and 5.
                var serials = (NewSerial == "" ? Serial : Serial + "-->" + NewSerial) + $" مقدار:{qtyFromListProp} " ;
                InsertLogForms(FormType, SharedLibrary.Enum.DocState.Update, serials);
                TransactionManager.EndTransaction();
            }
            catch (Exception ex)
            {
                TransactionManager.RollBackTransaction();
                throw ex;
            }
        }
        /// <summary>
        /// Returns the parsed "Qty" entry, or 0 when it is absent or unparsable. Parsing uses the
        /// current culture, unlike ToSqlNumber. A duplicate "Qty" entry throws from
        /// SingleOrDefault.
        /// </summary>
        private decimal GetQtyFromListProp(List<GoodInfo> goodInfos)
        {
            var qtyInfo = goodInfos.SingleOrDefault(p => p.PropertyName=="Qty");
            if (qtyInfo == null) return 0;
            if (!decimal.TryParse(qtyInfo.PropertyValue, out var qty)) return 0;
            return qty;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal, e.g. O'Neil becomes
        /// O''Neil. Null stays null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Turns text into a SQL numeric literal in invariant culture. Surrounding spaces are
        /// trimmed, and "null" in any case passes through as null.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            var text = value?.Trim();
            if (string.Equals(text, "null", StringComparison.OrdinalIgnoreCase))
                return "null";
            // NumberStyles.Float accepts signs, a decimal point and exponents but not thousands
            // separators. For example, " 12.50 " gives 12.50, "1e3" gives 1000, and "1,000" or a
            // null input throws FormatException.
            if (decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
                return number.ToString(CultureInfo.InvariantCulture);
            throw new FormatException("Invalid numeric value: " + value);
        }

        /// <summary>
        /// Applies one set of property values to several Good rows listed in the comma-separated
        /// IDs, then bulk-inserts one log row per serial. Unlike UpdateGood, non-List properties
        /// are always written as N'...' text whatever their input type. The transaction starts
        /// before the query is built, so a FormatException here is rolled back by the catch.
        /// </summary>
        public void UpdateGoodByIDs(string IDs, List<Prop.GoodPropertyModel> ListProp, List<GoodInfo> lstProp,
            string GoodCodeID, string Serial, int UserID, int FormType, int DocState)
        {
            try
            {
                TransactionManager.BeginTransaction();
                string query = "";
                query = "UPDATE Good SET ";
                if (lstProp.Where(p => p.PropertyName == "PreSerial").Any())
                {
                    query += lstProp.Where(p => p.PropertyName == "PreSerial").Single().PropertyName + " = '" +
                             EscapeSqlValue(lstProp.Where(p => p.PropertyName == "PreSerial").Single().PropertyValue) + "' ,";
                }

                if (lstProp.Where(p => p.PropertyName == "Palet").Any())
                {
                    query += lstProp.Where(p => p.PropertyName == "Palet").Single().PropertyName + " = '" +
                             EscapeSqlValue(lstProp.Where(p => p.PropertyName == "Palet").Single().PropertyValue) + "' ,";
                }
                if (lstProp.Where(p => p.PropertyName == "ShiftID").Any())
                    query += lstProp.Where(p => p.PropertyName == "ShiftID").Single().PropertyName + " = '" +
                             EscapeSqlValue(lstProp.Where(p => p.PropertyName == "ShiftID").Single().PropertyValue) + "' ,";
                if (lstProp.Where(p => p.PropertyName == "ShiftPersonnelID").Any())
                    query += lstProp.Where(p => p.PropertyName == "ShiftPersonnelID").Single().PropertyName + " = '" +
                             EscapeSqlValue(lstProp.Where(p => p.PropertyName == "ShiftPersonnelID").Single().PropertyValue) + "' ,";
                if (lstProp.Where(p => p.PropertyName == "ShiftSupervisorID").Any())
                    query += lstProp.Where(p => p.PropertyName == "ShiftSupervisorID").Single().PropertyName + " = '" +
                             EscapeSqlValue(lstProp.Where(p => p.PropertyName == "ShiftSupervisorID").Single().PropertyValue) + "' ,";

                foreach (var item in ListProp)
                {
                    // SelectionMode is converted with Convert.ToInt16 before comparing, and a
                    // property is written only when lstProp carries a value for it.
                    if (Convert.ToInt16(item.SelectionMode) == (int)EntitySelectionMode.List &&
                        lstProp.Where(p => p.PropertyName == item.NameEng).Any())
                    {
                        query += item.NameEng + "ID = " +
                                 ToSqlNumber(lstProp.Where(p => p.PropertyName == item.NameEng).Single().PropertyValue) + " ,";
                    }
                    else if (Convert.ToInt16(item.SelectionMode) != (int)EntitySelectionMode.RecordNew &&
                             lstProp.Where(p => p.PropertyName == item.NameEng).Any())
                    {
                        query += item.NameEng + " = N'" +
                                 EscapeSqlValue(lstProp.Where(p => p.PropertyName == item.NameEng).Single().PropertyValue) + "' ,";
                    }
                }

                // Without a GoodCodeID the statement would end in the trailing comma of the last
                // fragment, so that character is removed. Otherwise GoodCodeID ends the SET list.
                if (Extension.IsNullOrEmpty(GoodCodeID))
                    query = query.Remove(query.Length - 1);
                else
                    query += " GoodCodeID = " + ToSqlNumber(GoodCodeID);
                // Each ID is validated and normalised, e.g. " 3,7 " becomes "3,7". An empty item
                // such as the middle of "3,,7" throws FormatException.
                var idList = string.Join(",", IDs.Split(',').Select(ToSqlNumber));
                TransactionManager.ExecuteQuery(query + " WHERE ID IN( " + idList + " )", false);
                // Log rows go into LogForms through BulkInsert, inside the same transaction as the
                // update.
                TransactionManager.BulkInsert("LogForms", Insert2LogForms(FormType, DocState, Serial, UserID), null);
                TransactionManager.EndTransaction();
            }
            catch (Exception ex)
            {
                TransactionManager.RollBackTransaction();
                throw ex;
            }
        }
        /// <summary>
        /// Builds an in-memory LogForms table with one row per non-empty serial in the
        /// comma-separated Serial. Row IDs continue from the current maximum ID.
        /// </summary>
        DataTable Insert2LogForms(int FormType, int DocState, string Serial, int UserID)
        {
            try
            {
                DataTable DT = new DataTable("LogForms");
                DataColumn _col;
                _col = new DataColumn();
                _col.DataType = Type.GetType("System.Int32");
                _col.ColumnName = "ID";
                _col.Caption = "ID";
                _col.ReadOnly = false;
                // Unique on the DataTable column makes Rows.Add reject a repeated ID while the
                // table is being filled.
                _col.Unique = true;
                DT.Columns.Add(_col);
                _col = new DataColumn();
                _col.DataType = Type.GetType("System.Int32");
                _col.ColumnName = "FormType";
                _col.Caption = "FormType";
                _col.ReadOnly = false;
                _col.Unique = false;
                DT.Columns.Add(_col);
                _col = new DataColumn();
                _col.DataType = Type.GetType("System.Int32");
                _col.ColumnName = "DocState";
                _col.Caption = "DocState";
                _col.ReadOnly = false;
                _col.Unique = false;
                DT.Columns.Add(_col);
                _col = new DataColumn();
                _col.DataType = Type.GetType("System.String");
                _col.ColumnName = "DocNo";
                _col.Caption = "DocNo";
                _col.ReadOnly = false;
                _col.Unique = false;
                DT.Columns.Add(_col);
                _col = new DataColumn();
                _col.DataType = Type.GetType("System.DateTime");
                _col.ColumnName = "DocDate";
                _col.Caption = "DocDate";
                _col.ReadOnly = false;
                _col.Unique = false;
                DT.Columns.Add(_col);
                _col = new DataColumn();
                _col.DataType = Type.GetType("System.Int32");
                _col.ColumnName = "UserID";
                _col.Caption = "UserID";
                _col.ReadOnly = false;
                _col.Unique = false;
                DT.Columns.Add(_col);
                DataRow _row;
                // The next ID is read once and then incremented locally. With MAX(ID)=41 and
                // Serial "S1,,S2", two rows get IDs 42 and 43, and the empty item is skipped. An
                // empty LogForms table starts at 1.
                int MaxID = Convert
                    .ToInt32(TransactionManager
                        .ExecuteQuery("SELECT ISNULL(MAX(ID),0)+1 AS MaxID  FROM  dbo.LogForms", true).Rows[0][0]);
                foreach (string item in Serial.Split(','))
                {
                    if (!Extension.IsNullOrEmpty(item))
                    {
                        _row = DT.NewRow();
                        _row["ID"] = MaxID++;
                        _row["FormType"] = FormType;
                        _row["DocState"] = DocState;
                        _row["DocNo"] = item;
                        // DocDate is the local clock time when the row is built, not a database
                        // time.
                        _row["DocDate"] = DateTime.Now;
                        _row["UserID"] = UserID;
                        DT.Rows.Add(_row);
                    }
                }

                return DT;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Writes the Delete log entry first, then deletes through the API. With withTransaction,
        /// both steps share one TransactionManager transaction, and a failure in either step rolls
        /// back before rethrowing. Without it, the caller owns any transaction.
        /// </summary>
        public void DeleteGood(string GoodID, string Serial, SharedLibrary.Enum.FormType FormType, bool withTransaction = false)
        {
            try
            {
                if (withTransaction) TransactionManager.BeginTransaction();
                InsertLogForms(FormType, SharedLibrary.Enum.DocState.Delete, Serial);
                DeleteGood(GoodID);
                if (withTransaction)
                    TransactionManager.EndTransaction();
            }
            catch (Exception ex)
            {
                if (withTransaction) TransactionManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Bulk-inserts the prepared log rows under FormType.Good, then deletes all given IDs in
        /// one API call. withTransaction has the same meaning as in DeleteGood.
        /// </summary>
        public void GroupDeleteGood(List<string> GoodID, List<Good.LogFormsBulkData> insertLogForms,
            bool withTransaction = false)
        {
            try
            {
                if (withTransaction) TransactionManager.BeginTransaction();
                BulkInsertLogForm(SharedLibrary.Enum.FormType.Good, insertLogForms);
                GroupDeleteGood(GoodID);
                if (withTransaction)
                    TransactionManager.EndTransaction();
            }
            catch (Exception ex)
            {
                if (withTransaction) TransactionManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Sends the delete to the "Good/DeleteGood" endpoint. parameters is a field shared with
        /// the other API calls, so it is replaced on every call.
        /// </summary>
        public void DeleteGood(string GoodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodID", GoodID);
                Api.POST("Good/DeleteGood", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes the whole list as a single "GoodID" parameter rather than one call per ID.
        /// </summary>
        public void GroupDeleteGood(List<string> GoodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodID", GoodID);
                Api.POST("Good/GroupDeleteGood", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns Serial and Barcode from the first row the API returns, or two empty strings when
        /// no row comes back.
        /// </summary>
        public (string, string) FindGoodSerialBarcodeByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                var Dt = Api.POST("Good/FindGoodSerialBarcodeByID", parameters, "root");
                if (Dt.Rows.Count > 0)
                {
                    return (Dt.Rows[0]["Serial"].ToString(), Dt.Rows[0]["Barcode"].ToString());
                }
                return ("", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Forwards the product, count and type IDs to the server and returns its table unchanged.
        /// ProductID is sent as text like the other values.
        /// </summary>
        public DataTable MakeSerialWithFIFO(int ProductID, string Count, string TypesID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("Count", Count);
                parameters.Add("TypesID", TypesID);
                return Api.POST("Good/MakeSerialWithFIFO", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Turns the first row of a barcode or serial lookup into one GoodInfo per column except
        /// "ID". Each name is the column caption followed by "   =". An empty result gives an empty
        /// list.
        /// </summary>
        public List<GoodInfo> GetSerialInfo(string SerialBarcode, bool IsBarcode)
        {
            try
            {
                var Dt = IsBarcode ? GetGoodFullInfoByBarcode(SerialBarcode, false) : GetGoodsInfoBySerial(SerialBarcode);
                var Dt1 = new List<GoodInfo>();
                if (Dt.Rows.Count > 0)
                {
                    foreach (DataColumn col in Dt.Columns)
                    {
                        if (col.Caption.ToString() != "ID")
                        {
                            var gInfo = new GoodInfo
                            {
                                PropertyName = col.Caption.ToString() + "   =",
                                PropertyValue = Dt.Rows[0][col.Caption].ToString(),
                            };
                            Dt1.Add(gInfo);
                        }
                    }
                }
                return Dt1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Like GetSerialInfo, but sorts the entries by the Row of the matching ItemsOrderList
        /// entry. Captions are trimmed before they are matched.
        /// </summary>
        public List<GoodInfo> GetSerialInfoByOrder(string SerialBarcode, bool IsBarcode)
        {
            try
            {
                var listItemsOrder = ItemsOrderManager.ItemsOrderList;
                var Dt = IsBarcode
                    ? GetGoodFullInfoByBarcode(SerialBarcode, false)
                    : GetGoodsInfoBySerial(SerialBarcode);
                var Dt1 = new List<GoodInfo>();
                if (Dt.Rows.Count > 0)
                {
                    foreach (DataColumn col in Dt.Columns)
                    {
                        if (col.Caption.ToString() != "ID")
                        {
                            var gInfo = new GoodInfo
                            {
                                PropertyName = col.Caption.ToString() + "   =",
                                PropertyValue = Dt.Rows[0][col.Caption].ToString(),
                                PropertyOrder = (listItemsOrder.Any()
                                    ? (listItemsOrder.Where(r => r.Name == col.Caption.ToString().Trim()).Any()
                                        ? listItemsOrder.Where(r => r.Name == col.Caption.ToString().Trim())
                                            .FirstOrDefault()
                                            .Row
                                        : listItemsOrder.Max(r => r.Row))
                                    : 0)
                            };
                            Dt1.Add(gInfo);
                        }
                    }
                }

                // OrderBy is stable, so entries with equal PropertyOrder, such as Qty and Weight
                // above, or all entries when the order list is empty, keep the table's column
                // order.
                return Dt1.OrderBy(r => r.PropertyOrder).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
