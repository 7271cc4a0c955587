/*
 * Splits part of an existing good (row zero of dtGood) off into a new good row and returns the new
 * good's ID plus any document numbers it created. SaveDivideSerials copies the source good's
 * property columns into a new good. It reduces the source by the divided amounts, writes the
 * divided amounts and a GoodIDRefer link onto the new good, and then moves quantity through
 * warehouse lines. All of these writes run in one TransactionManager transaction, which is rolled
 * back on any exception. ReturnTypesID4Divided turns a numeric amount into a Types row ID,
 * creating the row and updating the in-memory type caches when no match exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using SharedLibrary;
using SharedLibrary.Prop;
using Model;

using Model;
using Model.View;
using SelraRio.BusinessLogic;
using System.Text;
using Utility;
using System.Globalization;

namespace SelraRio.BusinessLogic
{
    #region Good
    public partial class GoodManager
    {
        #region Methods

        #region SaveGood

        /// <summary>
        /// lstPropXValue is grouped by propID; for each property, the entry with a non-null Value
        /// holds the source amount and the entry with a non-null DevideValue holds the amount moved
        /// to the new good. IsActiveQty decides whether quantity moves through two new warehouse
        /// documents or through the source's existing warehouse lines.
        /// </summary>
        public (int, string, string) SaveDivideSerials(DataTable dtGood, List<PropXValue> lstPropXValue, DateTime ServerDateTime, int CurrentUserID, string SubSerialsID, string SerialNo, bool IsActiveQty, int PeriodID, int StoreID)
        {
            try
            {
                WarehouseInOutManager WarehouseInOutManagerObj = new WarehouseInOutManager();
                AssemblyGoodManager AssemblyGoodManagerObj = new AssemblyGoodManager();
                var persianCalendar = new PersianCalendar();
                string DestDocNo = "";
                string SourceDocNo = "";
                // The day number combines the last two digits of the Persian year with the
                // zero-padded day of year. For example, year 1402 and day 45 give "02" + "045",
                // which is 2045; this value is passed to InsertGood.
                var doy = persianCalendar.GetDayOfYear(ServerDateTime);
                var year = persianCalendar.GetYear(ServerDateTime).ToString();
                doy = Convert.ToInt32(year.ToString().Substring(2, 2) + doy.ToString("0##"));
                // lstProp drives which columns are copied into the inserted good, grouped by
                // SelectionMode below.
                List<GoodPropertyModel> lstProp = objProperty.GetListPropFromLocal(true);

                System.Text.StringBuilder sbqrGoodAtt = new System.Text.StringBuilder();
                DataTable dtGoodResult = new DataTable();

                sbqrGoodAtt = new System.Text.StringBuilder();
                sbqrGoodAtt.Append(" Update  Good Set ");
                foreach (var row in lstPropXValue.GroupBy(r => r.propID))
                {
                    // With IsActiveQty, Qty and Qty2 on the source are left unchanged here,
                    // because the quantity change is recorded by the two warehouse documents
                    // created further down.
                    if (IsActiveQty && (row.First().propName == "Qty" || row.First().propName == "Qty2")) { continue; }
                    // Each property is set to its remaining amount, Value minus DevideValue, with
                    // an empty string counting as 0. For example, Value "10" and DevideValue "4"
                    // leave 6.
                    switch (row.First().propSelectionMode)
                    {
                        case 1:
                        case 2:
                            {
                                // Selection modes 1 and 2 store a reference column named propName
                                // + "ID", so the remainder is mapped to a Types row ID rather than
                                // written as a number.
                                sbqrGoodAtt.Append(" " + row.First().propName + "ID = " + ReturnTypesID4Divided(row.First(f => f.DevideValue != null)
                                    , (lstPropXValue.FirstOrDefault(r => r.propID == row.Key && r.Value != null).Value == "" ? 0 : Convert.ToDecimal(lstPropXValue.FirstOrDefault(r => r.propID == row.Key && r.Value != null).Value)) -
                                    (lstPropXValue.FirstOrDefault(r => r.propID == row.Key && r.DevideValue != null).DevideValue == "" ? 0 : Convert.ToDecimal(lstPropXValue.FirstOrDefault(r => r.propID == row.Key && r.DevideValue != null && r.Value != "").DevideValue))) + ",");

                                break;
                            }

                        default:
                            {
                                // Other modes write the remainder itself, formatted with the
                                // invariant culture so the SQL literal always uses a dot decimal
                                // separator.
                                sbqrGoodAtt.Append(" " + row.First().propName + " = " +
                                    Convert.ToString(((lstPropXValue.FirstOrDefault(r => r.propID == row.Key && r.Value != null).Value == "" ? 0 : Convert.ToDecimal(lstPropXValue.FirstOrDefault(r => r.propID == row.Key && r.Value != null).Value)) -
                                    (lstPropXValue.FirstOrDefault(r => r.propID == row.Key && r.DevideValue != null).DevideValue == "" ? 0 : Convert.ToDecimal(lstPropXValue.FirstOrDefault(r => r.propID == row.Key && r.DevideValue != null && r.Value != "").DevideValue))), CultureInfo.InvariantCulture) + ",");
                                break;
                            }
                    }
                }

                // When no property was appended, the builder is emptied so the Length check before
                // execution skips the update. Otherwise the trailing comma is dropped and the
                // update is limited to the source good's Serial.
                if (sbqrGoodAtt.ToString() == " Update  Good Set ") sbqrGoodAtt.Clear();
                else { sbqrGoodAtt = sbqrGoodAtt.Remove(sbqrGoodAtt.Length - 1, 1); sbqrGoodAtt.Append(" Where Serial='" + dtGood.Rows[0]["Serial"].ToString().Replace("'", "''") + "'"); }

                // columns and values are built in parallel, each item prefixed with a comma, and
                // are handed to InsertGood as extra column and value lists for the new good.
                string columns = "";
                string values = "";
                // Mode 2 properties copy the source's ID column, writing NULL when it is empty.
                foreach (var prop in lstProp.Where(r => r.SelectionMode == 2))
                {
                    columns += ",";
                    columns = columns + prop.NameEng + "ID";
                    values += ",";
                    values = values + (dtGood.Rows[0][prop.NameEng + "ID"] == null || dtGood.Rows[0][prop.NameEng + "ID"].ToString().Trim() == "" ? "NULL" : dtGood.Rows[0][prop.NameEng + "ID"])?.ToString();
                }

                // Mode 0 values are emitted as N'...' literals with quotes doubled.
                foreach (var prop in lstProp.Where(p => p.SelectionMode == 0 && !p.IsMultiValue))
                {
                    columns += ",";
                    columns += prop.NameEng;
                    values += ",N'";
                    bool isNumericInput = prop.InputType == 1 || prop.InputType == 2 || prop.InputType == 4 || prop.InputType == 5;
                    // An empty numeric input (types 1, 2, 4, 5) cannot be an empty string literal,
                    // so the else branch trims the opening "N'" and writes 0. For example, ",N'"
                    // becomes "," and then ",0".
                    if (!isNumericInput || !Extension.IsNullOrEmpty(dtGood.Rows[0][prop.NameEng]))
                    {
                        values = values + dtGood.Rows[0][prop.NameEng]?.ToString().Replace("'", "''") + "'";
                    }
                    else
                    {
                        values = values.Remove(values.Length - 2);
                        values += "0";
                    }
                }

                // Mode 4 values are quoted, and an empty value becomes '0'.
                foreach (var prop in lstProp.Where(p => p.SelectionMode == 4 && !p.IsMultiValue))
                {
                    columns += ",";
                    columns += prop.NameEng;
                    values += ",'";
                    values += (Extension.IsNullOrEmpty(dtGood.Rows[0][prop.NameEng]) ? "0" : dtGood.Rows[0][prop.NameEng].ToString().Replace("'", "''")) + "'";
                }

                foreach (var prop in lstProp.Where(p => p.SelectionMode == 3 && !p.IsMultiValue))
                {
                    columns += ",";
                    columns += prop.NameEng;
                    values += ",'";
                    values = values + dtGood.Rows[0][prop.NameEng]?.ToString().Replace("'", "''") + "'";
                }

                // Mode 5 values are dates written as 'yyyy/MM/dd'. An empty or DBNull value is
                // written as an unquoted NULL, which is why the opening quote is conditional.
                foreach (var prop in lstProp.Where(p => p.SelectionMode == 5 && !p.IsMultiValue))
                {
                    columns += ",";
                    columns += prop.NameEng;
                    values += Extension.IsNullOrDBNullOrEmpty(dtGood.Rows[0][prop.NameEng]) ? "," : ",'";
                    values += Extension.IsNullOrDBNullOrEmpty(dtGood.Rows[0][prop.NameEng]) ? "NULL" : Extension.ToEnglishDate(Extension.ToDateTime(dtGood.Rows[0][prop.NameEng], "en-US"), "yyyy/MM/dd") + "'";
                }

                string goodCodeID = dtGood.Rows[0]["GoodCodeID"].ToString();
                string productDate = dtGood.Rows[0]["ProductDate"].ToString();
                string shiftID = dtGood.Rows[0]["ShiftID"].ToString();
                string shiftPersonnelID = dtGood.Rows[0]["ShiftPersonnelID"].ToString();
                string shiftSupervisorID = dtGood.Rows[0]["ShiftSupervisorID"].ToString();
                string fromToID = dtGood.Rows[0]["FromToID"].ToString();
                string palet = dtGood.Rows[0]["Palet"].ToString();
                // A DBNull PaletID is passed as -1.
                int? paletID = Convert.IsDBNull(dtGood.Rows[0]["PaletID"]) == true ? -1 : Convert.ToInt32(dtGood.Rows[0]["PaletID"]);
                string userID = dtGood.Rows[0]["UserID"].ToString();
                string preSerial = dtGood.Rows[0]["PreSerial"].ToString();

                // Everything from here to EndTransaction commits together, and the catch block
                // rolls it all back.
                TransactionManager.BeginTransaction();

                // InsertGood returns the new good's ID as a string; this ID is used by every later
                // step. An empty SerialNo is passed as null.
                string GoodIDWareHouesInOut = InsertGood(goodCodeID, doy.ToString(), productDate, shiftID, shiftPersonnelID, shiftSupervisorID, fromToID, palet, paletID, userID,
                    columns, values, preSerial, 1, Extension.IsNullOrEmpty(SerialNo) ? null : SerialNo, null);

                // Sub-serials listed in SubSerialsID are reassigned to the new good before their
                // after-save processing runs.
                if (SubSerialsID != "")
                {
                    SubSerialManager SubSerialManagerObj = new SubSerialManager();
                    SubSerialManagerObj.UpdateSubSerialGoodIDByIDs(GoodIDWareHouesInOut, SubSerialsID);
                    SubSerialManagerObj.AfterSaveSubSerialGood(GoodIDWareHouesInOut);
                }





                // The source reduction built earlier is applied only after the insert, inside the
                // same transaction.
                if (sbqrGoodAtt.Length > 0) { TransactionManager.ExecuteQuery(sbqrGoodAtt.ToString(), false); }

                //آيدي مبدا را در گود واقعي بودن درج ميکنيم
                sbqrGoodAtt = new System.Text.StringBuilder();
                // The second update targets the new good. It writes each property's DevideValue
                // rather than the remainder, and it does not skip Qty or Qty2. Because every
                // appended item ends with a comma, GoodIDRefer can follow without one.
                sbqrGoodAtt.Append(" Update  Good Set ");
                foreach (var row in lstPropXValue.GroupBy(r => r.propID))
                {
                    switch (row.First().propSelectionMode)
                    {
                        case 1:
                        case 2:
                            {
                                // For reference properties, the divided amount alone is resolved
                                // to a Types ID. This may create a different Types row from the
                                // one chosen for the source remainder.
                                sbqrGoodAtt.Append(" " + row.First().propName + "ID = " + ReturnTypesID4Divided(row.First(f => f.DevideValue != null)
                                    , lstPropXValue.FirstOrDefault(r => r.propID == row.Key && r.DevideValue != null).DevideValue == "" ? 0 : lstPropXValue.FirstOrDefault(r => r.propID == row.Key && r.DevideValue != null).DevideValue.ToDecimal()) + ",");

                                break;
                            }

                        default:
                            {
                                sbqrGoodAtt.Append(" " + row.First().propName + " = " +
                                    (lstPropXValue.FirstOrDefault(r => r.propID == row.Key && r.DevideValue != null).DevideValue == "" ? "0" : Convert.ToString(Convert.ToDecimal(lstPropXValue.FirstOrDefault(r => r.propID == row.Key && r.DevideValue != null).DevideValue), CultureInfo.InvariantCulture)) + ",");
                                break;
                            }
                    }
                }
                // GoodIDRefer links the new good back to the source good's ID.
                sbqrGoodAtt.Append(" GoodIDRefer=" + dtGood.Rows[0]["ID"].ToString());
                sbqrGoodAtt.Append(" Where ID=" + GoodIDWareHouesInOut);
                TransactionManager.ExecuteQuery(sbqrGoodAtt.ToString(), false);


            #endregion

                // update حواله از منبع 
                if (IsActiveQty == false && Extension.IsNullOrDBNull(dtGood.Rows[0]["TransNo"]) == false && Convert.ToInt32(dtGood.Rows[0]["TransNo"]) > 0)
                {
                    // In this branch the source already sits on warehouse lines.
                    // valDecreaseorIncrease is the divided Qty, and it is 0 when no Qty entry has
                    // a DevideValue.
                    var valDecreaseorIncrease = Extension.ToDecimal(lstPropXValue.FirstOrDefault(x => (x.propName == "Qty" && Extension.IsNullOrEmpty(x.DevideValue) == false))?.DevideValue);

                    DataTable dbInOutLine = WarehouseInOutManagerObj.GetWarehouseInOutLineByGoodID(dtGood.Rows[0]["ID"].ToString());

                    foreach (DataRow row in dbInOutLine.Rows)
                    {
                        decimal? Qty = Extension.ToDecimal(row["Qty"]);
                        decimal? Qty2 = Extension.ToDecimalNull(row["Qty2"]);
                        decimal itemVal = 0;

                        // Each line's magnitude shrinks by the divided amount whatever its sign.
                        // For example, Qty 10 with 4 divided becomes 6, and Qty -10 becomes -6.
                        if (Extension.ToDecimal(row["Qty"]) > 0)
                            itemVal = Extension.ToDecimal(row["Qty"]) - valDecreaseorIncrease;
                        else
                            itemVal = Extension.ToDecimal(row["Qty"]) + valDecreaseorIncrease;
                        var sqlWarehouseInOutLine = "UPDATE WarehouseInOutLine SET Qty = " + Convert.ToString(itemVal) + "  WHERE (ID = " + Extension.ToInt32(row["ID"]).ToString() + ") ";
                        TransactionManager.ExecuteQueryVoid(sqlWarehouseInOutLine);

                        // A matching line for the new good is added to the same WarehouseInOut,
                        // carrying the divided amount with the source line's sign and the source
                        // line's Qty2.
                        var lineID = Extension.ToInt32(WarehouseInOutManagerObj.SaveWarehouseInOutLine("", GoodIDWareHouesInOut.ToString(), Convert.ToInt32(row["WarehouseInOutID"]), null, null, null
                              , Extension.ToDecimal(row["Qty"]) > 0 ? valDecreaseorIncrease : -valDecreaseorIncrease, Qty2).Rows[0]["ID"]);

                        // For assembly products, a source line linked to an assembly good gets
                        // that assembly duplicated for the new good with the divided amount, and
                        // the duplicate is linked to the new line.
                        if (ProductManager.Product.IsAssemblyGood)
                        {
                            DataTable dtAssemblGoodLine = AssemblyGoodManagerObj.GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByWareHouseInOutLineID(row["ID"].ToString());
                            if (dtAssemblGoodLine.Rows.Count > 0)
                            {
                                var assGoodID = AssemblyGoodManagerObj.DuplicateAssemblyGoodByChildGoodID(dtAssemblGoodLine.Rows[0]["AssemblyGoodID"].ToString(), GoodIDWareHouesInOut, CurrentUserID.ToString(),
                                                                                        valDecreaseorIncrease.ToString());
                                AssemblyGoodManagerObj.SaveAssemblyGoodXWareHouseLineXStuffWareHouseLine("-1", assGoodID.Value.ToString(), lineID.ToString(), "");
                            }
                        }
                    }

                }
                else if (IsActiveQty)
                {//ایجاد دو حواله 1_ کاهش 2_ افزایش
                 //حواله خودکار کاهش منبع
                    DataTable result = WarehouseInOutManagerObj.SaveWarehouseInOut(-1, General.CurrentUserID.ToString(), "-1", Extension.ToPersianDate(DateTime.Now), "-15", "-1",
                                      StoreID.ToString(), "", "", "", "", "", "", "", "", "", null, null, "حواله خودکار تفکیک"
                                    , "", null, null, null, "", "", "", "", "", "", null, null, "", null, PeriodID);
                    // The first document receives the source good's negated quantities, and its
                    // DocNo is returned as DestDocNo.
                    DestDocNo = result.Rows[0]["DocNo"].ToString();

                    int lastObjIDD = Extension.ToInt32(result.Rows[0]["ID"]);

                    //حواله خودکار افزایش مقصد
                    DataTable result2 = WarehouseInOutManagerObj.SaveWarehouseInOut(-1, General.CurrentUserID.ToString(), "-1", Extension.ToPersianDate(DateTime.Now), "-14", "-1",
                        StoreID.ToString(), "", "", "", "", "", "", "", "", "", null, null, "رسید خودکار تفکیک"
                                     , "", null, null, null, "", "", "", "", "", "", null, null, "", null, PeriodID);
                    // The second document receives the new good's positive quantities, and its
                    // DocNo is returned as SourceDocNo.
                    SourceDocNo = result2.Rows[0]["DocNo"].ToString();
                    int lastObjIDA = Extension.ToInt32(result2.Rows[0]["ID"]);


                    var valQty = Extension.ToDecimal(lstPropXValue.FirstOrDefault(x => (x.propName == "Qty" && Extension.IsNullOrEmpty(x.DevideValue) == false))?.DevideValue);
                    // valQty2 falls back to "0" when no Qty2 entry has a DevideValue, so the two
                    // lines below always carry a Qty2.
                    var valQty2 = Extension.ToDecimal(lstPropXValue.FirstOrDefault(x => (x.propName == "Qty2" && Extension.IsNullOrEmpty(x.DevideValue) == false))?.DevideValue ?? "0");
                    /////حواله کاهش مقدار منبع
                    WarehouseInOutManagerObj.SaveWarehouseInOutLine("", dtGood.Rows[0]["ID"].ToString(), lastObjIDD, null, null, null, valQty * -1, valQty2 * -1);

                    //حواله افزایش مقدار مقصد
                    WarehouseInOutManagerObj.SaveWarehouseInOutLine("", GoodIDWareHouesInOut.ToString(), lastObjIDA, null, null, null, valQty, valQty2);

                }

                //انتقال گواهي بازرسي به محصول تفکيک شده
                DataTable dtVerifiedLast = new VerifiedGoodsManager(General.ProductID).GetLastVerifiedIDByGoodID(dtGood.Rows[0]["ID"].ToString());
                // The new good receives a copy of the source's most recent verification record,
                // but only if that record's first column holds a positive value. The new record
                // has a fixed suffix appended to its comment.
                if (dtVerifiedLast.Rows.Count > 0 && dtVerifiedLast.Rows[0][0].ToInt32() > 0)
                {
                    new VerifiedGoodsManager(General.ProductID).SaveVerifiedGoods(GoodIDWareHouesInOut,
                            dtVerifiedLast.Rows[0]["UserID"].ToString(), dtVerifiedLast.Rows[0]["IsVerified"].ToString(), "",
                            dtVerifiedLast.Rows[0]["Comment"].ToString() + "سریال تفکیک شده", "");
                }

                TransactionManager.EndTransaction();
                // DestDocNo and SourceDocNo stay empty unless the IsActiveQty branch ran.
                return (Extension.ToInt32(GoodIDWareHouesInOut), DestDocNo, SourceDocNo);
            }
            catch (Exception ex)
            {
                // Every write in the method shares the one transaction, so a failure in any step
                // undoes the insert, both updates and the document lines.
                TransactionManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Returns the ID of the Types row for propXVal's property whose NameEng equals Newval. If
        /// no such row exists, it saves a new row with the lowest free code, links it to the parent
        /// type when the property has a parent, and adds it to TypesList and TypesAllList so later
        /// calls in the same run find it.
        /// </summary>
        private string ReturnTypesID4Divided(PropXValue propXVal, decimal Newval)
        {
            try
            {

                // Dividing by this decimal one drops trailing zeros, so 6.000m and 6m both give
                // "6" and match the same NameEng.
                string strNewval = (Newval / 1.0000000000000000000000000000m).ToString();

                TypesClass newType = null;
                TypesManager objTypes = new TypesManager();


                var propType = GoodPropertyManager.GetPropertiesByID(propXVal.propID);
                string newVal = "";
                string newCode = "";

                // The first search requires the same parent type, but only when the property has a
                // parent property; otherwise the ParentID must be null.
                newType = TypesManager.TypesAllList.FirstOrDefault(fd => (fd.PropID == propXVal.propID && fd.NameEng == strNewval && fd.ParentID == (!Extension.IsNull(propType.ParentID) ? propXVal.typesParentID : null)));
                if (newType == null)
                {
                    if (propType.RelationType == 3)
                    {
                        // For RelationType 3, any type with a matching name is reused regardless
                        // of its parent.
                        newType = TypesManager.TypesAllList.FirstOrDefault(fd => (fd.PropID == propXVal.propID && fd.NameEng == strNewval));

                    }
                    if (newType == null)
                    {

                        var lstTypesCodes = TypesManager.TypesAllList.Where(w => w.PropID == propXVal.propID).Select(s => new Tuple<int, int?>(Extension.ToInt32(s.Code), s.ParentID)).OrderBy(o => o).ToList();

                        // Candidate codes run from 1 to the largest value that FormatCode's width
                        // allows. For example, FormatCode "000" gives "1000", so the candidates
                        // are 1 to 999.
                        var allCodes = Enumerable.Range(1, (Extension.ToInt32("1" + propType.FormatCode) - 1));
                        List<int> excludeArray = new List<int>();
                        // With a parent property and RelationType 1, codes need only be unique
                        // among siblings under the same parent type; otherwise every code already
                        // used by the property is excluded.
                        if (propType.ParentID != null && propType.RelationType == 1)
                        {
                            var lstFilterInserted = lstTypesCodes.Where(w => w.Item2 == (!Extension.IsNull(propType.ParentID) ? propXVal.typesParentID : null))
                                  .Select(s => s.Item1).ToList();
                            excludeArray = allCodes.Except(lstFilterInserted).ToList();
                        }
                        else
                        {
                            List<int> lstFilterInserted = lstTypesCodes.Select(s => s.Item1).Distinct().ToList();
                            excludeArray = allCodes.Except(lstFilterInserted).ToList();
                        }

                        // Codes recorded in lstTypesCodesInserted for this property, and for the
                        // same parent when RelationType is 1, are also treated as taken.
                        excludeArray = excludeArray.Except(lstTypesCodesInserted.Where(w =>
                                (w.Item3 == propType.ID) && (propType.RelationType == 1 ? w.Item2 == propXVal.typesParentID : true)).Select(s => s.Item1).ToList()).ToList();


                        // The smallest free code is formatted with FormatCode. For example, with
                        // codes 1, 2 and 4 taken and FormatCode "000", the new code is "003". When
                        // no code is free, "001" is used.
                        newCode = excludeArray.Count == 0 ? 1.ToString(propType.FormatCode) : excludeArray.Min().ToString(propType.FormatCode);
                        // The first element returned by SaveTypes is used as the new type's ID.
                        newVal = objTypes.SaveTypes("-1", newCode, strNewval, strNewval, propXVal.propID.ToString(), false, false, false)[0];

                        // The new code is recorded so that a later call cannot issue it again.
                        lstTypesCodesInserted.Add(new Tuple<int, int?, int>(Extension.ToInt32(newCode), propType.RelationType == 1 ? propXVal.typesParentID : null, propXVal.propID));
                    }
                    else
                    {
                        newVal = newType.ID.ToString();
                    }

                    if (propType.ParentID != null)
                    {
                        // Both new and reused types are linked to propXVal.typesParentID whenever
                        // the property has a parent property.
                        objTypes.SaveLink(propXVal.typesParentID.ToString(), newVal, "0", false);
                    }
                    if (newType == null)
                    {
                        // A newly created type is added to both caches as not visible, with the
                        // same text as both Name and NameEng.
                        TypesManager.TypesList.Add(new TypesClass { ID = Extension.ToInt32(newVal), Name = strNewval, NameEng = strNewval, Code = newCode, PropID = propXVal.propID, ParentID = propXVal.typesParentID, Visible = false });

                        TypesManager.TypesAllList.Add(new TypesClass { ID = Extension.ToInt32(newVal), Name = strNewval, NameEng = strNewval, Code = newCode, PropID = propXVal.propID, ParentID = propXVal.typesParentID, Visible = false });
                    }
                    else
                    {
                        // A type reused through the RelationType 3 search is re-parented in the
                        // cache to match the link saved above.
                        newType.ParentID = propXVal.typesParentID;
                    }
                }
                else
                {
                    newVal = newType.ID.ToString();
                }

                return newVal;
            }
            catch (Exception ex)
            {
                // The exception is passed to the caller, so inside SaveDivideSerials it triggers
                // the transaction rollback.
                throw ex;

            }
        }

        #endregion







    }
    #endregion


}
