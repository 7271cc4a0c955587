/*
 * Serial, pallet and log-form data access for GoodManager. Most methods fill the shared parameters
 * field with string values, post it to a "Good/..." endpoint through Api and read the "root" table
 * of the reply. A few methods build SQL text themselves and run it through TransactionManager
 * instead. GetSerialInfoByOrder rewrites a copy of the class's strSQL select so that lookup ID
 * columns come back beside their names, then splits the single result row into display items and
 * ID outputs. The pallet helpers derive the next pallet serial from a server maximum and fit it to
 * a fixed length, and InsertGoodItems imports a whole table inside one transaction.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using API;
using Model.View;
using SharedLibrary;
using SharedLibrary.Enum;
using SharedLibrary.Good;
using SharedLibrary.Prop;
using Utility;

#endregion

namespace SelraRio.BusinessLogic
{
    public partial class GoodManager
    {
        /// <summary>
        /// Returns the columns of the good whose Serial matches as name/value items, sorted by
        /// ItemsOrder. When propID names a single-value ComboBox or ComboBoxTree property, that
        /// property's type ID is returned through typesID instead of being listed. When
        /// needPropIDsTypesIDs is set, the same is done for every other such property of the
        /// current product, and each one yields a (property ID, type ID) pair.
        /// </summary>
        public List<GoodInfo> GetSerialInfoByOrder(string Serial, int? propID, out int? typesID, bool needPropIDsTypesIDs, out List<Tuple<int, int>> propIDsTypesIDs)
        {
            // Both outputs start null, so typesID stays null unless an injected ID column comes
            // back, and the list stays null unless it was requested.
            typesID = null;
            propIDsTypesIDs = null;
            // The rewrites below reassign only this local string, so the class's strSQL keeps its
            // original select for later calls.
            var strSQL = this.strSQL;
            // An empty name means no ID column was injected for propID, and the result loop uses
            // it to skip the typesID branch.
            var TypesIDName = "";
            var TypesIDsName = new Dictionary<int, string>();
            if (propID.HasValue)
            {
                var prop = GoodPropertyManager.GetPropertiesByID(propID.Value);
                if (!prop.IsMultiValue)
                {
                    if (prop.SelectionMode == (int)PropModeEnum.ComboBox || prop.SelectionMode == (int)PropModeEnum.ComboBoxTree)
                    {
                        TypesIDName = prop.NameEng + "ID";
                        var newIDSql = "Types_" + prop.NameEng + ".ID AS " + TypesIDName + ", ";
                        var TypeNameSql = "Types_" + prop.NameEng + ".Name AS [" + prop.Name + "]";
                        // The ID column is spliced in just before the matching name column. For
                        // NameEng "Color" and Name "Rang", the text "Types_Color.Name AS [Rang]"
                        // becomes "Types_Color.ID AS ColorID, Types_Color.Name AS [Rang]". If the
                        // select has no such text, nothing changes and typesID stays null.
                        strSQL = strSQL.Replace(TypeNameSql, newIDSql + TypeNameSql);
                    }
                }
            }

            if (needPropIDsTypesIDs)
            {
                propIDsTypesIDs = new List<Tuple<int, int>>();
                // Only properties of General.ProductID whose IsTracking is null are considered.
                var props = GoodPropertyManager.PropertyList.Where(p => p.ProductID == General.ProductID && p.IsTracking == null).ToList();
                foreach (var prop in props)
                {
                    // The propID property was already rewritten above, so it is skipped here to
                    // avoid a second injected ID column and to keep its ID in typesID rather than
                    // in the pair list.
                    if (propID.IsNull() || propID.Value != prop.ID)
                    {
                        if (!prop.IsMultiValue)
                        {
                            if (prop.SelectionMode == (int)PropModeEnum.ComboBox || prop.SelectionMode == (int)PropModeEnum.ComboBoxTree)
                            {
                                var TypesIDtmpName = prop.NameEng + "ID";
                                var newIDSql = "Types_" + prop.NameEng + ".ID AS " + TypesIDtmpName + ", ";
                                var TypeNameSql = "Types_" + prop.NameEng + ".Name AS [" + prop.Name + "]";
                                strSQL = strSQL.Replace(TypeNameSql, newIDSql + TypeNameSql);
                                // The map from property ID to injected column name lets the result
                                // loop tell these columns apart and recover the property ID for
                                // each pair.
                                TypesIDsName.Add(prop.ID, TypesIDtmpName);
                            }
                        }
                    }
                }
            }

            var itemsOrder = ItemsOrderManager.ItemsOrderList;
            // Single quotes in the serial are doubled, so a quote stays part of the string
            // literal. Only the first returned row is read below.
            var data = TransactionManager.ExecuteQuery("declare @json nvarchar(max)=( " + strSQL + " WHERE Serial = '" + Serial?.Replace("'", "''") + "' for json path,INCLUDE_NULL_VALUES,root('root')) select @json", false);

            var rez = new List<GoodInfo>();
            // With no rows the method returns an empty list, and the outputs keep their initial
            // values.
            if (data.Rows.Count > 0)
            {
                foreach (DataColumn col in data.Columns)
                {
                    // The ID column and every injected ID column are kept out of the displayed
                    // items. All other columns become items.
                    if (col.Caption.ToString() != "ID" && col.Caption.ToString() != TypesIDName && !TypesIDsName.Values.Any(a => a == col.Caption))
                    {
                        // PropertyOrder is 0 when ItemsOrder is empty. It is the matching entry's
                        // Row when a name matches the trimmed caption, and otherwise the largest
                        // Row. For example, with rows 1 to 5 and no match, the column gets 5 and
                        // sorts among the last. The name gets a "   =" suffix for display.
                        GoodInfo item = new GoodInfo
                        {
                            PropertyName = col.Caption + "   =",
                            PropertyValue = data.Rows[0][col.Caption].ToString(),
                            PropertyOrder = itemsOrder.Any() ? itemsOrder.Any(r => r.Name == col.Caption.Trim()) ? itemsOrder.Where(r => r.Name == col.Caption.Trim()).FirstOrDefault().Row : itemsOrder.Max(r => r.Row) : 0,
                        };
                        rez.Add(item);
                    }
                    else if (TypesIDName != "" && col.Caption == TypesIDName)
                    {
                        typesID = data.Rows[0][col.Caption].ToInt32();
                    }
                    else if (TypesIDsName.Values.Any(a => a == col.Caption))
                    {
                        // The pair's key is found by looking up the property ID whose injected
                        // column name equals this caption.
                        var tpl = new Tuple<int, int>(TypesIDsName.First(f => f.Value == col.Caption).Key, data.Rows[0][col.Caption].ToInt32());
                        propIDsTypesIDs.Add(tpl);
                    }
                }
            }

            // OrderBy is a stable sort, so items with equal PropertyOrder keep the column order of
            // the query.
            return rez.OrderBy(r => r.PropertyOrder).ToList();
        }
        /// <summary>
        /// Posts the four filters, all sent as strings, and returns the reply table unchanged.
        /// </summary>
        public DataTable GetSumWeight(string ProductDate, int SaloonID, int ShiftID, int NomrehNakhID)
        {
            try
            {
                // The shared parameters field is replaced on every call, so values from an earlier
                // request are not carried into this one.
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductDate", ProductDate);
                parameters.Add("SaloonID", SaloonID.ToString());
                parameters.Add("ShiftID", ShiftID.ToString());
                parameters.Add("NomrehNakhID", NomrehNakhID.ToString());
                return Api.POST("Good/GetSumWeight", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the first cell of the reply as an int. A reply with no rows throws at Rows[0],
        /// and the exception is rethrown to the caller.
        /// </summary>
        public int IsMaxSerialByGoodID(int GoodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodID", GoodID.ToString());
                var dt=  Api.POST("Good/IsMaxSerialByGoodID", parameters, "root");
                return Convert.ToInt32(dt.Rows[0][0]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends only the store ID. The reply is ignored.
        /// </summary>
        public void InsertPDASerials(int StoreID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StoreID", StoreID.ToString());
                Api.POST("Good/InsertPDASerials", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Posts the given serial as a string. The reply is ignored.
        /// </summary>
        public void InsertNextSerial(string NextSerial)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("NextSerial", NextSerial);
                Api.POST("Good/InsertNextSerial", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Uses GET with no parameters, so it does not touch the shared parameters field.
        /// </summary>
        public void DeleteNextSerial()
        {
            try
            {
                Api.GET("Good/DeleteNextSerial", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Serials is posted as one string together with the pallet value.
        /// </summary>
        public void UpdateGoodPaletBySerial(string Serials, string Palet)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Serials", Serials);
                parameters.Add("Palet", Palet);
                Api.POST("Good/UpdateGoodPaletBySerial", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the next pallet serial as "P" followed by the server's maximum plus one.
        /// GoodCodeStartPos is only forwarded to the server.
        /// </summary>
        public string GetMaxPaletSerial(string GoodCode, int GoodCodeStartPos, int GoodCodeLength, string SubProductCode, int TotalLen)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodCode", GoodCode);
                parameters.Add("GoodCodeStartPos", GoodCodeStartPos.ToString());
                parameters.Add("GoodCodeLength", GoodCodeLength.ToString());
                parameters.Add("SubProductCode", SubProductCode);
                // The first cell is read through ToInt64, so the sequence part can exceed the int
                // range.
                string NextPaletSerial = ("P" + (Api.POST("Good/GetMaxPaletSerial", parameters, "root").Rows[0][0].ToInt64() + 1).ToString());
                // "P1" means the server maximum was 0. In that case a first serial is composed as
                // "P" + SubProductCode + GoodCode + "1", followed by "1" left-padded with zeros to
                // TotalLen − (SubProductCode.Length + GoodCodeLength + 3). For SubProductCode "2",
                // GoodCode "345", GoodCodeLength 3 and TotalLen 12, the pad width is 5, giving
                // "P2345100001" (11 characters). If the width comes out negative, PadLeft throws.
                if (NextPaletSerial == "P1")
                {
                    NextPaletSerial = "P" + SubProductCode + GoodCode + "1" + "1".PadLeft(TotalLen - (SubProductCode.Length + GoodCodeLength + 3), '0');
                }
                // Shorter results are padded on the right with zeros, so "P2345100001" becomes
                // "P23451000010" for TotalLen 12, and "P42" becomes "P42000" for TotalLen 6.
                // Longer results are returned as they are.
                if (NextPaletSerial.Length < TotalLen)
                {
                    NextPaletSerial = NextPaletSerial.PadRight(TotalLen, '0');
                }
                return NextPaletSerial;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes the serial proposed by the server and forces GoodCode into its code slot. It
        /// throws when the final length differs from TotalLen.
        /// </summary>
        public string GetMaxPaletSerialPro_MinorLevel(string GoodCode, int GoodCodeStartPos, int GoodCodeLength, int TotalLen)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("TotalLen", TotalLen.ToString());
                parameters.Add("GoodCode", GoodCode);
                parameters.Add("GoodCodeStartPos", GoodCodeStartPos.ToString());
                parameters.Add("GoodCodeLength", GoodCodeLength.ToString());

                string NextPaletSerial = Api.POST("Good/GetMaxPaletSerialPro_MinorLevel", parameters, "root").Rows[0][0].ToString();
                // Substring throws when the reply is shorter than GoodCodeStartPos +
                // GoodCodeLength. For "P00123456" with start 3, length 3 and GoodCode "999", the
                // slot holds "123", so the serial becomes "P00999456".
                if (NextPaletSerial.Substring(GoodCodeStartPos, GoodCodeLength) != GoodCode)
                {
                    NextPaletSerial = NextPaletSerial.Remove(GoodCodeStartPos, GoodCodeLength);
                    NextPaletSerial = NextPaletSerial.Insert(GoodCodeStartPos, GoodCode);
                }
                // This check also catches a GoodCode whose length differs from GoodCodeLength,
                // because the replacement then changes the total length.
                if (NextPaletSerial.Length != TotalLen)
                {
                    throw new Exception("طول بارکد پالت نامعتبر");
                }
                return NextPaletSerial;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Len is forwarded as given, and the first cell of the reply is returned as text.
        /// </summary>
        public string GetMaxPaletSerial_MinorLevel(string Len)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Len", Len);
                return Api.POST("Good/GetMaxPaletSerialMinorLevel", parameters, "root").Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The reply is passed through ToFormatedDataTable with the column set from
        /// GetColumeFromGoodAndGoodCodeForFormatting before it is returned.
        /// </summary>
        public DataTable GetGoodInfoBySerial(string serial)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("serial", serial);
                return Api.POST("Good/GetGoodInfoBySerial", parameters, "root").ToFormatedDataTable(GetColumeFromGoodAndGoodCodeForFormatting());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs a local query joining Good to GoodCode, returning serial, barcode and code name for
        /// the given IDs. Location is built as "X.Y.Z", plus ".T" when
        /// General.IsActivelevel4InLoaction is set.
        /// </summary>
        public DataTable GetGoodInfoByGoodIDs(string GoodIDs)
        {
            try
            {
                // GoodIDs is placed into the IN list as raw text, so it must be a comma-separated
                // list of numbers. An empty string produces "IN ()", which the server rejects. The
                // left join keeps goods that have no location row.
                var sql = "SELECT G.ID as GoodID,G.Serial,G.Barcode, " +
                    "\n       GC.GoodCode, " +
                    "\n       GC.GoodCodeName, " +
                    "\n       G.ID , Location.X + '.' + Location.Y + '.'+ Location.Z "+(General.IsActivelevel4InLoaction ? "+ '.' + Location.T ": "")+" as Location" +
                    "\nFROM   Good                 AS G " +
                    "\n       INNER JOIN GoodCode  AS GC " +
                    "\n            ON  G.GoodCodeID = GC.ID LEFT join Location  ON Location.LocationID = G.LocationID " +
                    "\nWHERE  (G.ID IN (" + GoodIDs + "))";
                return TransactionManager.ExecuteQuery(sql, true);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Same flow as the serial lookup, with the same column formatting applied to the reply.
        /// </summary>
        public DataTable GetGoodInfoByBarcode(string Barcode)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Barcode", Barcode);
                return Api.POST("Good/GetGoodInfoByBarcode", parameters, "root").ToFormatedDataTable(GetColumeFromGoodAndGoodCodeForFormatting());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the reply without the column formatting used by the serial and barcode lookups.
        /// </summary>
        public DataTable GetPaletGoodInfoByPaletSerialGood(string PaletSerialGood)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PaletSerialGood", PaletSerialGood);
                return Api.POST("Good/GetPaletGoodInfoByPaletSerialGood", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The pallet ID is sent as a string, and the reply table is returned unformatted.
        /// </summary>
        public DataTable GetGoodInfoByPaletID(int PaletID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PaletID", PaletID.ToString());
                return Api.POST("Good/GetGoodInfoByPaletID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// When Palet is omitted, the key is still posted, with a null value.
        /// </summary>
        public void DeletGoodPaletToNull(string Palet = null)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Palet", Palet);
                Api.POST("Good/DeletGoodPaletToNull", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// PaletSerialsGood defaults to null and is posted under its key even when absent.
        /// </summary>
        public void EditGoodPaletIDByPaletSerial(string PaletSerial, string PaletSerialsGood = null)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PaletSerial", PaletSerial);
                parameters.Add("PaletSerialsGood", PaletSerialsGood);
                Api.POST("Good/EditGoodPaletIDByPaletSerial", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds the current product and user IDs from General to the pallet serial, so these values
        /// always come from the session and never from the caller.
        /// </summary>
        public void InsertPaletSerialInPalet4PaletInPalet(string PaletSerial)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", General.ProductID.ToString());
                parameters.Add("PaletSerial", PaletSerial);
                parameters.Add("UserID", General.CurrentUserID.ToString());
                Api.POST("Good/InsertPaletSerialInPalet4PaletInPalet", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ItemUpdate is inserted as the start of the SET list and must be one or more valid
        /// assignments, because the operator and weight-date assignments follow it after a comma.
        /// Every Good row with the given serial is updated. Quotes are doubled only in Date and
        /// Serial.
        /// </summary>
        public void UpdateGoodWeight_PropWeightBySerial(string Serial, string ItemUpdate, int OperatorID, string Date)
        {
            try
            {
                var sb = new StringBuilder();
                sb.Append(" Update  i  Set ");
                sb.Append(ItemUpdate);
                sb.Append(", OperatorWeightID=" + OperatorID + ", DateWeight= '" + Date?.Replace("'", "''") + "'");
                sb.Append("  From Good i With(Nolock)");
                sb.Append(" Where Serial='" + Serial?.Replace("'", "''") + "'");
                TransactionManager.ExecuteQuery(sb.ToString(), false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overload that applies only the caller's SET text to every Good row with the given
        /// serial, leaving the operator and date columns untouched.
        /// </summary>
        public void UpdateGoodWeight_PropWeightBySerial(string Serial, string ItemUpdate)
        {
            var dt = new DataTable();
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" Update  Good Set ");
                sb.Append(ItemUpdate);
                sb.Append(" Where Serial='" + Serial?.Replace("'", "''") + "'");
                TransactionManager.ExecuteQuery(sb.ToString(), false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// GoodID is posted as given (a string), and PrintNo is converted to text.
        /// </summary>
        public void UpdatePrintNobyGoodID(string GoodID, int PrintNo)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodID", GoodID);
                parameters.Add("PrintNo", PrintNo.ToString());
                Api.POST("Good/UpdatePrintNobyGoodID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Imports spreadsheet rows as goods in one transaction. For each row it finds or creates
        /// the piece type named by NAME_Profile under projectPart, and finds or creates the
        /// Asmbly_Pos entry under that piece type. It then composes the piece code, finds or
        /// creates its good code, and inserts the good. On success it clears the static
        /// TypesAllList and flags a types change for clients. On failure it rolls back and
        /// rethrows.
        /// </summary>
        public void InsertGoodItems(DataTable dtExcel, string projectType, string projectPart, string projectName, string ProjectBlock, string MaterialPercent, string ProductPercent, string TheoryPercent, string Econtractor, string Tcontractor, string PieceStatusID, string workShop, string wastePercent, string Standard, string ItemTypeID, int DayOFYear, int ProductID, string SolarDateNow, int CurrentUserID, int ExcelType, int SpecialWeight)
        {
            try
            {
                // The transaction spans the whole loop, so a failure on any row rolls back the
                // work already sent through TransactionManager for earlier rows.
                TransactionManager.BeginTransaction();
                var typesManager = new TypesManager();
                var goodCodeManager = new GoodCodeManager();
                var blockManager = new GoodPropertyManager();
                var goodManager = new GoodManager();
                int pieceCode = 0;
                int pieceType = 0;
                string pieceTypeID = "";
                string PieceTypeCode;
                string PieceCode;
                string newWeight;
                DataTable newGoodCode = new DataTable();
                foreach (DataRow item in dtExcel.Rows)
                {
                    var typesDt = new DataTable();
                    // Matching uses the trimmed NAME_Profile among the children of projectPart. No
                    // match means a new piece type is created with all of its links.
                    typesDt = typesManager.GetAllTypesByParentID_Filter(projectPart, item["NAME_Profile"].ToString().Trim());
                    string GoodPieceStatusId;
                    if (typesDt.Rows.Count == 0)
                    {
                        // The new code is the current maximum plus one, formatted to three digits.
                        // A maximum of 7 gives "008". SaveTypes returns the new ID as its first
                        // element.
                        pieceCode = Convert.ToInt32(typesManager.GetMaxTypesByPropIDParentID("208", projectPart)) + 1;
                        pieceTypeID = typesManager.SaveTypes("-1", pieceCode.ToString("000"), item["NAME_Profile"].ToString().Trim(), item["NAME_Profile"].ToString().Trim(), "208", true, false)[0];
                        typesManager.SaveLink(projectPart, pieceTypeID, "208");
                        // ExcelType 1 creates a single "00" status. Any other value creates six
                        // statuses (codes 01 and 10 to 14). In both cases GoodPieceStatusId is the
                        // status that ends up on the goods, and in the second case it is the "01"
                        // entry.
                        if (ExcelType == 1)
                        {
                            GoodPieceStatusId = typesManager.SaveTypes("-1", "00", "-", "-", "216", true, false)[0];
                            typesManager.SaveLink(pieceTypeID, GoodPieceStatusId, "216");
                        }
                        else
                        {
                            GoodPieceStatusId = typesManager.SaveTypes("-1", "01", "01-چاپ اولیه", "NotMade", "216", true, false)[0];
                            string PieceStatusCodeNotColoring = typesManager.SaveTypes("-1", "10", "10-رنگ آميزي", "Coloring", "216", true, false)[0];
                            string PieceStatusCodeNotCompleteColoring = typesManager.SaveTypes("-1", "11", "11-تکمیل رنگ", "CompleteColoring", "216", true, false)[0];
                            string PieceStatusCodeNotPortage = typesManager.SaveTypes("-1", "12", "12-حمل", "Portage", "216", true, false)[0];
                            string PieceStatusCodeNotReceivedByProductionControl = typesManager.SaveTypes("-1", "13", "13-تحويل قطعه", "Delivery", "216", true, false)[0];
                            string PieceStatusCodeNotInstall = typesManager.SaveTypes("-1", "14", "14-نصب قطعه", "Install", "216", true, false)[0];
                            typesManager.SaveLink(pieceTypeID, PieceStatusCodeNotColoring, "216");
                            typesManager.SaveLink(pieceTypeID, PieceStatusCodeNotCompleteColoring, "216");
                            typesManager.SaveLink(pieceTypeID, PieceStatusCodeNotPortage, "216");
                            typesManager.SaveLink(pieceTypeID, PieceStatusCodeNotReceivedByProductionControl, "216");
                            typesManager.SaveLink(pieceTypeID, PieceStatusCodeNotInstall, "216");
                            typesManager.SaveLink(pieceTypeID, GoodPieceStatusId, "216");
                        }
                        // SpecialWeight is linked to the new piece type under "242". This happens
                        // only when the piece type is created, not when an existing one is reused.
                        typesManager.SaveLink(pieceTypeID, SpecialWeight.ToString(), "242");
                        // The position code is the maximum under this piece type plus one,
                        // formatted to four digits, so positions are numbered separately for each
                        // piece type.
                        pieceType = Convert.ToInt32(typesManager.GetMaxTypesByPropIDParentID("215", pieceTypeID)) + 1;
                        PieceTypeCode = typesManager.SaveTypes("-1", pieceType.ToString("0000"), item["Asmbly_Pos"].ToString().Trim(), item["Asmbly_Pos"].ToString().Trim(), "215", true, false)[0];
                        typesManager.SaveLink(pieceTypeID, PieceTypeCode, "215");
                    }
                    else
                    {
                        // For an existing piece type, its ID and code are reused. The link to
                        // projectPart is saved again, and its first linked "216" status is taken,
                        // or an empty string if it has none.
                        pieceTypeID = typesDt.Rows[0]["ID"].ToString();
                        pieceCode = Convert.ToInt32(typesDt.Rows[0]["Code"]);
                        typesManager.SaveLink(projectPart, pieceTypeID, "208");
                        GoodPieceStatusId = typesManager.GetAllTypesByParentID_PropID(pieceTypeID, "216", "").Rows.Count > 0 ? typesManager.GetAllTypesByParentID_PropID(pieceTypeID, "216", "").Rows[0]["ID"].ToString() : "";

                        // The position is looked up by trimmed Asmbly_Pos among the existing piece
                        // type's children, and is created only when missing.
                        var dt = typesManager.GetAllTypesByParentID_Filter(pieceTypeID, item["Asmbly_Pos"].ToString().Trim());
                        if (dt.Rows.Count == 0)
                        {
                            pieceType = Convert.ToInt32(typesManager.GetMaxTypesByPropIDParentID("215", typesDt.Rows[0]["ID"].ToString())) + 1;
                            PieceTypeCode = typesManager.SaveTypes("-1", pieceType.ToString("0000"), item["Asmbly_Pos"].ToString().Trim(), item["Asmbly_Pos"].ToString().Trim(), "215", true, false)[0];
                            typesManager.SaveLink(typesDt.Rows[0]["ID"].ToString(), PieceTypeCode, "215");
                        }
                        else
                        {
                            pieceType = Convert.ToInt32(dt.Rows[0]["Code"]);
                            PieceTypeCode = dt.Rows[0]["ID"].ToString();
                        }
                    }
                    // The piece code concatenates the codes of projectName, ProjectBlock and
                    // projectPart, then pieceCode as three digits and pieceType as four. For codes
                    // "01", "2" and "03", piece 5 and position 12, the result is "012030050012".
                    PieceCode = typesManager.GetTypesByID(Convert.ToInt32(projectName)).Rows[0]["Code"].ToString() + typesManager.GetTypesByID(Convert.ToInt32(ProjectBlock)).Rows[0]["Code"].ToString() + typesManager.GetTypesByID(Convert.ToInt32(projectPart)).Rows[0]["Code"].ToString() + pieceCode.ToString("000") + pieceType.ToString("0000");
                    // An existing good code with this piece code is reused, so importing a
                    // repeated piece does not create a second code. newWeight holds the good code
                    // ID in both branches.
                    newGoodCode = goodCodeManager.GetGoodCodeByGoodCode(PieceCode, false);
                    if (newGoodCode.Rows.Count > 0)
                    {
                        newWeight = newGoodCode.Rows[0]["ID"].ToString();
                    }
                    else
                    {
                        // The column-name list and the value list are separate strings paired by
                        // position. The new code ID is read from the first cell of the reply.
                        newWeight = goodCodeManager.InsertGoodCode(PieceCode, Convert.ToInt32(item["Unit"]), ", ProjectNameID, ProjectPartID, PieceTypeID ,BlockID,PieceCodeID", "," + projectName + "," + projectPart + "," + pieceTypeID + "," + ProjectBlock + "," + PieceTypeCode).Rows[0][0].ToString();
                    }
                    // Extra columns and values are again paired by position. Weight and Area are
                    // quoted with their quotes doubled, the other values are inserted as raw text,
                    // and the tenth column, Qty, receives the row's Area. GoodPieceStatusId
                    // supplies PieceStatusID, and the row's No value is passed as an integer.
                    InsertGood(newWeight, DayOFYear.ToString(), SolarDateNow, "256", "1", "2", "", "", null, CurrentUserID.ToString(), ", ProjectTypeID, TheoryWeight, EContractorID, TContractorID, PieceStatusID, WorkshopNoID, WastePercentID,StandardID, ItemTypeID,Qty,MaterialControlPercentID,ProductControlPercentID,TheoryControlPercentID,SpecialWeightID", "," + projectType + ",'" + item["Weight"].ToString().Replace("'", "''") + "'," + Econtractor + "," + Tcontractor + "," + GoodPieceStatusId + "," + workShop + "," + wastePercent + "," + Standard + "," + ItemTypeID + ",'" + item["Area"].ToString().Replace("'", "''") + "'," + MaterialPercent + "," + ProductPercent + "," + TheoryPercent + "," + SpecialWeight.ToString(), "", Convert.ToInt32(item["No"]), null, null);
                }
                // The cache reset and the client notification run only after a successful commit,
                // so a failed import leaves them untouched.
                TransactionManager.EndTransaction();
                TypesManager.TypesAllList = null;
                ClientChangeDataManager clientChangeDataManager = new ClientChangeDataManager();
                clientChangeDataManager.UpdateClientChangeDataAll_TypesChange(true);
            }
            catch (Exception ex)
            {
                TransactionManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Returns the select text for structure goods joined to their codes and lookup names. The
        /// query is not run here, and the text ends after the joins with no WHERE clause.
        /// IsWarehouse is 1 when any warehouse in/out line references the good.
        /// </summary>
        public string GetProjectProgress(int ProductID)
        {
            DataTable dataTable = new DataTable();
            try
            {
                StringBuilder str = new StringBuilder();
                str.Append(@"                SELECT DISTINCT StructureGood.*,ShiftSupervisor.ShiftSupervisorID AS  ShiftSupervisor ,ShiftPersonnel.ShiftPersonnelID AS ShiftPersonnel,shift.ID AS Shift,  
                ProjectTypes.Name AS ProjectTypes,EContractor.Name AS EContractor,TContractor.Name AS TContractor,  
                PieceStatus.Name AS PieceStatus,PieceStatus.NameEng AS PieceStatusNameEng,PieceStatus.Code AS PieceStatusCode,WastePercent.Name AS WastePercent ,ItemType.Name AS ItemType,PieceCode.Name AS PieceCode,  
                WorkShopNo.Name AS WorkShopNo,GoodCodeUnit.Name AS GoodCodeUnit,ProjectName.Name AS ProjectName,ProjectPart.Name AS ProjectPart,  
                PieceType.Name AS PieceType,(CASE WHEN siol.ID IS NULL THEN 0 ELSE 1 END) AS IsWarehouse  ,BlockType.Name AS Block 
                FROM   StructureGood   
                      LEFT OUTER JOIN StructureGoodCode   
                           ON  StructureGoodCode.ID = StructureGood.GoodCodeID   
                      LEFT OUTER JOIN StructureWarehouseInOutLine siol   
                           ON  siol.GoodID = StructureGood.ID    
                      LEFT OUTER JOIN StructureWarehouseInOut StructureWarehouseInOut   
                           ON  siol.WarehouseInOutID = StructureWarehouseInOut.ID    
                      LEFT OUTER JOIN Users    
                           ON  Users.ID = StructureGood.UserID    
                      LEFT OUTER JOIN ShiftSupervisor    
                           ON  ShiftSupervisor.ShiftSupervisorID = StructureGood.ShiftSupervisorID    
                      LEFT OUTER JOIN ShiftPersonnel   
                           ON  ShiftPersonnel.ShiftPersonnelID = StructureGood.ShiftPersonnelID    
                      LEFT OUTER JOIN shift   
                           ON  shift.ID = StructureGood.ShiftID    
                      LEFT OUTER JOIN Types  AS ProjectTypes   
                           ON  ProjectTypes.ID = StructureGood.ProjectTypeID    
                      LEFT OUTER JOIN types  AS EContractor    
                           ON  EContractor.ID = StructureGood.EContractorID    
                      LEFT OUTER JOIN types  AS TContractor    
                           ON  TContractor.ID = StructureGood.TContractorID    
                      LEFT OUTER JOIN types  AS PieceStatus    
                           ON  PieceStatus.ID = StructureGood.PieceStatusID    
                      LEFT OUTER JOIN types  AS WastePercent   
                           ON  WastePercent.ID = StructureGood.WastePercentID    
                      LEFT OUTER JOIN types  AS ItemType   
                           ON  ItemType.ID = StructureGood.ItemTypeID    
                      LEFT OUTER JOIN types  AS PieceCode    
                           ON  PieceCode.ID = StructureGoodCode.PieceCodeID    
                      LEFT OUTER JOIN types  AS WorkShopNo   
                           ON  WorkShopNo.ID = StructureGood.WorkShopNoID    
                      LEFT OUTER JOIN types  AS GoodCodeUnit    
                           ON  GoodCodeUnit.ID = StructureGoodCode.GoodCodeUnitID    
                      LEFT OUTER JOIN types  AS ProjectName    
                           ON  ProjectName.ID = StructureGoodCode.ProjectNameID    
                      LEFT OUTER JOIN types  AS ProjectPart    
                           ON  ProjectPart.ID = StructureGoodCode.ProjectPartID    
                      LEFT OUTER JOIN types  AS PieceType    
                           ON  PieceType.ID = StructureGoodCode.PieceTypeID 
                      LEFT OUTER JOIN types  AS BlockType    
                           ON  BlockType.ID = StructureGoodCode.BlockID 
                           ");
                return str.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dataTable.Dispose();
                dataTable = null;
            }
        }

        /// <summary>
        /// Posts one log entry as a typed model, with the user always taken from
        /// General.CurrentUserID.
        /// </summary>
        public void InsertLogForms(FormType FormType, DocState DocState, string DocNo)
        {
            try
            {
                InsertLogFormsModel logForms = new InsertLogFormsModel()
                {
                    FormType=FormType,
                    DocNo=DocNo,
                    CurrentUserID=General.CurrentUserID,
                    DocState=DocState
                };
                Api.POST<string>("Good/InsertLogForms", logForms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Posts the whole list in one request under a single form type, with the current user
        /// attached once.
        /// </summary>
        public void BulkInsertLogForm(FormType FormType,List<LogFormsBulkData> insertLogForms)
        {
            try
            {

                BulkInsertLogFormsModel  BulkData = new BulkInsertLogFormsModel()
                {
                    FormType=FormType,
                   BulkData=insertLogForms,
                   UserID=General.CurrentUserID
                };
                Api.POST<string>("Good/BulkInsertLogForms", BulkData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// WhereClause is posted as text for the server to apply. Each reply row becomes a
        /// LogFormsRow, with DocDate converted through ToDateTime and then ToPersianDate.
        /// </summary>
        public List<LogFormsRow> GetLogForms(string WhereClause)
        {
            try
            {
                DataTable tbl = new DataTable();
                List<LogFormsRow> rows = new List<LogFormsRow>();
                parameters = new Dictionary<string, object>();
                parameters.Add("WhereClause", WhereClause);
                tbl = Api.POST("Good/GetLogForms", parameters, "root");
                foreach (DataRow row in tbl.Rows)
                {
                    rows.Add(new LogFormsRow()
                    {
                        ID = Convert.ToInt32(row["ID"]),
                        FormType = Convert.ToInt32(row["FormType"]),
                        DocState = Convert.ToInt32(row["DocState"]),
                        UserID = Convert.ToInt32(row["UserID"]),
                        DocNo = row["DocNo"].ToString(),
                        DocDate = row["DocDate"].ToDateTime().ToPersianDate(),
                        User = Convert.ToString(row["User"]),
                        DocTime = Convert.ToString(row["DocTime"])
                    });
                }
                return rows;
            }
            catch (Exception ex)
            {
                // Unlike the other methods here, errors are passed to HandleException.GetError
                // instead of being rethrown, so callers receive null and must check for it.
                HandleException.GetError(ex);
            }
            return null;
        }

    }
}
