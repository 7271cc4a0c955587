/*
 * Merges several child goods into one target good and reverses that merge, keeping the warehouse
 * documents, sub-serials and form log in step. SaveMergeGood adds the children's property values
 * into either an existing parent serial or a new good built from a template row. It then zeroes
 * the children and points them at the target through GoodIDReferMerge, and can add the target to
 * an auto "rec" document and the children to an auto "hav" document. DeleteMergedParentSerial
 * refuses to undo a merge while the parent has other warehouse movement or open permissions.
 * Otherwise it hands the parent's values back to the children, removes the parent from its
 * documents and deletes it. Both methods do all their reads and checks first and their writes
 * inside one TransactionManager transaction, which is rolled back on any exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Model.View;
using SharedLibrary;
using SharedLibrary.Good;
using SharedLibrary.Prop;
using Utility;

namespace SelraRio.BusinessLogic
{
    public partial class GoodManager
    {
        #region Methods
        
        #region merge sarial or serials
        /// <summary>
        /// Returns the ID of the good that receives the merge. A parent entry (IsChild false) in
        /// lstPropXValue is used as that good; with no parent entry, a new good is inserted from
        /// goodTemplate. The two tuples switch the auto documents on and may name an existing
        /// document to reuse. The out IDs report the document actually used, or -1 when none was
        /// touched. ServerDateTime supplies the new good's serial and date and the date of any new
        /// document.
        /// </summary>
        public int SaveMergeGood(DataRow goodTemplate, List<PropXValue_Merge> lstPropXValue,DateTime ServerDateTime,
            List<string> SubSerialsID, (bool isActiveAutoRec, int recID, DateTime recDate, string recDocTypeID, string recFromToID, string recStoreID) AutoRecDoc,
            (bool isActiveAutoHav, int havID, DateTime havDate, string havDocTypeID, string havFromToID, string havStoreID) AutoHavDoc,
            out int WarehouseInOutRecID, out int WarehouseInOutHavID)
        {
            try
            {
                var objDocs = new WarehouseInOutManager();
                // -1 is the "no document chosen yet" marker: the write phase creates a new
                // document only when the ID is still -1 at that point.
                WarehouseInOutHavID = WarehouseInOutRecID = -1;
                // Holds the target good's ID as text because it is spliced straight into SQL. It
                // is replaced by the parent's ID or by the ID InsertGood returns.
                string GoodIDs = "-1";
                // InsertScript updates the target good with the summed values; InsertScript2
                // updates every child good.
                string InsertScript = " Update  Good Set \n";
                string InsertScript2 = " Update  Good Set \n";
                string Serial = "";
                string FromFactNum = "";
                string StringInsertField = "";
                string StringInsertValue = "";
                string GoodCodeID = "";
                string ShiftID = "";
                string ShiftPersonnelID = "";
                string ShiftSupervisorID = "";
                string FromToID = "";
                // Set only when the parent serial's document sum is positive. While true, the
                // target is left out of the rec document entirely.
                var isDocWithMinusSum = false;
                var lstChildID = new List<int>();

                // A null parent means the merge target does not exist yet and is created from
                // goodTemplate further down.
                var objParentSerial = lstPropXValue.FirstOrDefault(f => !f.IsChild);
                if (AutoRecDoc.isActiveAutoRec)
                {
                    // Starts at -1 so that, with no parent, the sum counts as non-positive and a
                    // rec document may still be reused or created.
                    decimal sumDocActionSerial = decimal.MinusOne;
                    if(objParentSerial != null) sumDocActionSerial = objDocs.GetSumDocActionBySerial(objParentSerial.drGood["Eng_Serial"].ToString());
                    // Example: a parent whose sum is 0 and a recID of 12 looks up document 12; a
                    // sum of 3 skips the rec step. A non-positive sum with recID -1 leaves the ID
                    // at -1, so a new document is made later.
                    if (sumDocActionSerial <= 0 && AutoRecDoc.recID != -1)
                    {
                        var sDocRec = objDocs.GetWarehouseInOutByUserIDAndID_InCurrentPeriod(AutoRecDoc.recID, General.CurrentUserID);
                        // The document is reused only if it is not dated after recDate and its
                        // type, FromToID and store all equal the requested ones. Otherwise the ID
                        // stays -1.
                        if (sDocRec.Rows.Count > 0 &&
                            sDocRec.Rows[0]["TransDate"].ToDateTime("en-US") <= AutoRecDoc.recDate &&
                            sDocRec.Rows[0]["DocTypeID"].ToString() == AutoRecDoc.recDocTypeID &&
                            sDocRec.Rows[0]["FromToID"].ToString() == AutoRecDoc.recFromToID &&
                            sDocRec.Rows[0]["StoreID"].ToString() == AutoRecDoc.recStoreID)
                        {
                            WarehouseInOutRecID = sDocRec.Rows[0]["ID"].ToInt32();
                        }
                        isDocWithMinusSum = false;
                    }
                    else if(sumDocActionSerial > 0)
                    {
                        isDocWithMinusSum = true;
                    }
                }
                
                if (AutoHavDoc.isActiveAutoHav)
                {
                    // Groups by GoodID so each child good is checked once, even when it carries
                    // entries for several properties.
                    foreach (IGrouping<int, PropXValue_Merge> group in lstPropXValue.Where(w => w.IsChild).GroupBy(g => g.GoodID))

                    {
                        // The period passed is the key of the first ActivePeriod entry whose
                        // StoreID matches havStoreID, or -1 if none does. Only child goods with a
                        // positive result go into lstChildID and later get a hav line.
                        var warehouseHavID = objDocs.SerialStatusInWarehouseByGoodID(group.Key, General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == AutoHavDoc.havStoreID.ToInt32()) != null ? General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == AutoHavDoc.havStoreID.ToInt32()).Key : -1);
                        if (warehouseHavID > 0)
                        {
                            lstChildID.Add(group.Key);
                        }
                    }
                    if (lstChildID.Count > 0)
                    {
                        // With no eligible child the hav document is never looked up or created.
                        // havID -1 skips the lookup and forces a new document.
                        var sDocHav = AutoHavDoc.havID != -1 ? objDocs.GetWarehouseInOutByUserIDAndID_InCurrentPeriod(AutoHavDoc.havID, General.CurrentUserID) : null;
                        if (sDocHav != null && sDocHav.Rows.Count > 0 &&
                            sDocHav.Rows[0]["TransDate"].ToDateTime("en-US") <= AutoHavDoc.havDate &&
                            sDocHav.Rows[0]["DocTypeID"].ToString() == AutoHavDoc.havDocTypeID &&
                            sDocHav.Rows[0]["FromToID"].ToString() == AutoHavDoc.havFromToID &&
                            sDocHav.Rows[0]["StoreID"].ToString() == AutoHavDoc.havStoreID)
                        {
                            WarehouseInOutHavID = sDocHav.Rows[0]["ID"].ToInt32();
                        }
                        else
                        {
                            WarehouseInOutHavID = -1;
                        }
                    }

                }
                if (objParentSerial == null)
                {
                    // Only needed for a new good: its non-multi-value properties become extra
                    // column/value lists passed to InsertGood.
                    List<GoodPropertyModel> objPropModel = objProperty.GetListPropFromLocal(true, false, false);
                    PersianCalendar pc = new PersianCalendar();
                    int iYear = pc.GetYear(ServerDateTime);
                    int iWeek = pc.GetDayOfYear(ServerDateTime);
                    // The serial is the last two digits of the Persian year followed by the
                    // Persian day of year padded to three digits. For example, day 7 gives a
                    // serial ending in "007".
                    Serial = string.Format("{0:00}{1:000}", iYear.ToString().Substring(2, 2), iWeek);
                    FromFactNum = ServerDateTime.ToPersianDate();
                    foreach (GoodPropertyModel pr in objPropModel.Where(w => !w.IsMultiValue))
                    {
                        int recSelectionMode = pr.SelectionMode;
                        // Each mode appends a leading comma plus the column name to
                        // StringInsertField, and the matching literal to StringInsertValue, so the
                        // two lists stay aligned.
                        switch (recSelectionMode)
                        {
                            case 2:
                                StringInsertField = StringInsertField + ",";
                                StringInsertField = StringInsertField + pr.NameEng + "ID";
                                StringInsertValue = StringInsertValue + ",";
                                // Mode 2 writes the column <NameEng>ID as an N'' literal with
                                // quotes doubled, or NULL when the template value is missing or
                                // blank.
                                StringInsertValue = StringInsertValue + (goodTemplate["Eng_" + pr.NameEng + "ID"] == null ||
                                                                         goodTemplate["Eng_" + pr.NameEng + "ID"].ToString().Trim() == "" ?
                                                                         "NULL" :
                                                                         "N'" + goodTemplate["Eng_" + pr.NameEng + "ID"].ToString().Trim().Replace("'", "''") + "'");
                                break;
                            case 0:
                                StringInsertField = StringInsertField + ",";
                                StringInsertField = StringInsertField + pr.NameEng;
                                StringInsertValue = StringInsertValue + ", N'";
                                // For input types 1, 2, 4 and 5 an empty value turns the
                                // just-appended ", N'" into ", 0". Removing the last two
                                // characters leaves ", " and then "0" is added.
                                if((pr.InputType == 1 || pr.InputType == 2 || pr.InputType == 4 || pr.InputType == 5) && goodTemplate["Eng_" + pr.NameEng].IsNullOrEmpty())
                                {
                                    StringInsertValue = StringInsertValue.Remove(StringInsertValue.Length - 2);
                                    StringInsertValue += "0";
                                }
                                else
                                {
                                    StringInsertValue = StringInsertValue + goodTemplate["Eng_" + pr.NameEng]?.ToString().Replace("'", "''") + "'";
                                }
                                break;
                            case 4:
                                StringInsertField = StringInsertField + ",";
                                StringInsertField = StringInsertField + pr.NameEng;
                                StringInsertValue = StringInsertValue + ",'";
                                // Mode 4 writes '0' for an empty template value.
                                StringInsertValue = StringInsertValue + (goodTemplate["Eng_" + pr.NameEng].IsNullOrEmpty() ? "0'" : goodTemplate["Eng_" + pr.NameEng].ToString().Replace("'", "''") + "'");
                                break;
                            case 3:
                                StringInsertField = StringInsertField + ",";
                                StringInsertField = StringInsertField + pr.NameEng;
                                StringInsertValue = StringInsertValue + ",'";
                                StringInsertValue = StringInsertValue + goodTemplate["Eng_" + pr.NameEng]?.ToString().Replace("'", "''") + "'";
                                break;
                            case 5:
                                StringInsertField = StringInsertField + ",";
                                StringInsertField = StringInsertField + pr.NameEng;
                                StringInsertValue = StringInsertValue + ",'";
                                // Mode 5 reparses the template value as a date and writes it with
                                // millisecond precision.
                                StringInsertValue = StringInsertValue + goodTemplate["Eng_" + pr.NameEng].ToDateTime("en-US").ToString("yyyy/MM/dd HH:mm:ss.fff") + "'";
                                break;
                        }

                    }
                    GoodCodeID = goodTemplate["Eng_GoodCodeID"].ToString();
                    ShiftID = goodTemplate["Eng_ShiftID"].ToString();
                    ShiftPersonnelID = goodTemplate["Eng_ShiftPersonnelID"].ToString();
                    ShiftSupervisorID = goodTemplate["Eng_ShiftSupervisorID"].ToString();
                    FromToID = goodTemplate["Eng_FromToID"].ToString();
                }
                else
                {
                    GoodIDs = objParentSerial.GoodID.ToString();
                }
                // Each property's new value is the sum over all children plus the parent's own
                // value when a parent exists. For example, children 4 and 6 with a parent 5 give
                // 15. The parent must hold an entry for every property the children have, because
                // First throws otherwise.
                foreach (var group in lstPropXValue.Where(w => w.IsChild).GroupBy(g => g.propID).ToList())
                {
                    decimal val = group.Sum(s => s.Value) + (objParentSerial != null ? lstPropXValue.First(f => !f.IsChild && f.propID == group.Key).Value : 0);
                    var recSelectionMode = group.First().propSelectionMode;
                    switch (recSelectionMode)
                    {
                        case 1:
                        case 2:
                            // Modes 1 and 2 write a <propName>ID column chosen by
                            // ReturnTypesID4Divided for the summed value; other modes write the
                            // number itself.
                            InsertScript += " " + group.First().propName + "ID = " + ReturnTypesID4Divided(group.First(), val) + ",";
                            break;
                        case 0: default:
                            InsertScript += " " + group.First().propName + " = " + val + " ,";
                            break;
                    }
                }
                // Drops the comma left by the last SET item, because the WHERE clause follows
                // directly.
                InsertScript = InsertScript.Remove(InsertScript.Length - 1, 1);
                // Builds the children's update, which resets each merged property to 0, or to the
                // type ID ReturnTypesID4Divided gives for 0.
                foreach (var group in lstPropXValue.Where(w => w.IsChild).GroupBy(g => g.propID).ToList())
                {
                    var recSelectionMode = group.First().propSelectionMode;
                    switch (recSelectionMode)
                    {
                        case 1:
                        case 2:
                            InsertScript2 += " " + group.First().propName + "ID = " +
                                             ReturnTypesID4Divided(group.First(), 0) + ",";
                            break;
                        case 0:
                        default:
                            InsertScript2 += " " + group.First().propName + " = 0 ,";
                            break;
                    }
                }
                // Everything before this point only reads. From here on, every write shares the
                // transaction that the catch block rolls back.
                TransactionManager.BeginTransaction();
                if (objParentSerial == null)
                {
                    // InsertGood runs inside the transaction and returns the new good's ID, which
                    // replaces the "-1" placeholder.
                    GoodIDs = InsertGood(GoodCodeID, Serial, FromFactNum,
                        ShiftID,
                        ShiftPersonnelID,
                        ShiftSupervisorID, FromToID,
                        "", null, General.CurrentUserID.ToString(), StringInsertField, StringInsertValue, "", 1, null, null);
                }
                // The target's update must run after the insert, because it needs the ID just
                // obtained.
                TransactionManager.ExecuteQuery(InsertScript + " Where ID= " + GoodIDs, false);
                // InsertScript2 keeps its trailing comma from the loop because GoodIDReferMerge is
                // the final SET item. It links every child to the target.
                InsertScript2 = InsertScript2 + "\n GoodIDReferMerge=" + GoodIDs + "\n ";

                string strGoodIds = string.Join(",", lstPropXValue.Where(w => w.IsChild).GroupBy(g => g.GoodID).Select(s => s.Key));
                InsertScript2 = InsertScript2 + " Where ID IN( " + strGoodIds + ")";


                TransactionManager.ExecuteQuery(InsertScript2.ToString(), false);
                // The target is added to a rec document unless the parent's document sum was
                // positive.
                if (AutoRecDoc.isActiveAutoRec && !isDocWithMinusSum)
                {
                    if (WarehouseInOutRecID == -1)
                    {

                        // A default pair has Key 0 when no active period matches the store. That
                        // case is passed on as -1.
                        var activePeriodKVP = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == AutoRecDoc.recStoreID.ToInt32());
                        var sResult = objDocs.SaveWarehouseInOut(-1, General.CurrentUserID.ToString(), "-1", ServerDateTime.ToPersianDate(), AutoRecDoc.recDocTypeID, AutoRecDoc.recFromToID,
                         AutoRecDoc.recStoreID, "", "", "", "", "", "", "", "", "", null, null, "", "", null, "", null, "", "", "", "", "", "", null, -100, "", null, activePeriodKVP.Key != 0 ? activePeriodKVP.Key : -1, "", "");
                        WarehouseInOutRecID = sResult.Rows[0]["ID"].ToInt32();
                    }

                    objDocs.SaveWarehouseInOutLine("", GoodIDs, WarehouseInOutRecID, null, null, null, 1, null);
                }
                // Only children that passed the warehouse status check are written to the hav
                // document, one line per child good.
                if (AutoHavDoc.isActiveAutoHav && lstChildID.Count > 0)
                {
                    if (WarehouseInOutHavID == -1)
                    {

                        var activePeriodKVP = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == AutoHavDoc.havStoreID.ToInt32());
                        var sResult = objDocs.SaveWarehouseInOut(-1, General.CurrentUserID.ToString(), "-1", ServerDateTime.ToPersianDate(), AutoHavDoc.havDocTypeID, AutoHavDoc.havFromToID,
                         AutoHavDoc.havStoreID, "", "", "", "", "", "", "", "", "", null, null, "", "", null, "", null, "", "", "", "", "", "", null, -200, "", null, activePeriodKVP.Key != 0 ? activePeriodKVP.Key : -1, "", "");
                        WarehouseInOutHavID = sResult.Rows[0]["ID"].ToInt32();
                    }
                    foreach (int groupKey in lstChildID)
                    {
                        objDocs.SaveWarehouseInOutLine("", groupKey.ToString(), WarehouseInOutHavID, null, null, null, 1, null);
                    }
                }

                // Each listed sub-serial is moved to the target good, then AfterSaveSubSerialGood
                // runs once for the target.
                if (SubSerialsID.Count > 0)
                {
                    SubSerialManager objSubSerial = new SubSerialManager();
                    foreach (string strSubSerialID in SubSerialsID)
                    {
                        objSubSerial.UpdateSubSerialGoodIDByIDs(GoodIDs, strSubSerialID);
                    }
                    objSubSerial.AfterSaveSubSerialGood(GoodIDs);
                }

                var logFormsBulkDatas = new List<LogFormsBulkData>();
                // Only entries whose LogData is filled produce a bulk log row, with DocState and
                // the property text as DocNo.
                logFormsBulkDatas = lstPropXValue.Where(w => w.LogData.IsFilled).Select(s => new LogFormsBulkData { DocState = s.LogData.DocState, DocNo = s.LogData.PropText }).ToList();
                if (logFormsBulkDatas.Count > 0)
                BulkInsertLogForm(SharedLibrary.Enum.FormType.Good, logFormsBulkDatas);

                TransactionManager.EndTransaction();
                return GoodIDs.ToInt32();
            }
            catch (Exception ex)
            {
                // Undoes the whole merge, including any good inserted and any documents or lines
                // created, before the exception propagates.
                TransactionManager.RollBackTransaction();
                throw ex;

            }
        }

      
        /// <summary>
        /// Undoes a merge whose target is the parent entry in lstPropXValue, so that entry must
        /// exist. All checks run before the transaction and throw with a user message when the undo
        /// is not allowed. IsActiveChildAutoHavAfterMerge also removes each child from its latest
        /// hav-type document. Each SubSerial pair is applied to the sub-serial records inside the
        /// transaction.
        /// </summary>
        public void DeleteMergedParentSerial(List<PropXValue_Merge> lstPropXValue,List<(string subserialID,string goodID)> SubSerial,bool IsActiveChildAutoHavAfterMerge)
        {
            try
            {
                WarehouseInOutManager objWarehouseInOut = new WarehouseInOutManager();
                var objPermission = new PermissionManager(SharedLibrary.Enum.PermissionFormType.Good);
                List<(int docID, int goodID, string serial, string docNo)> docHavIDHasChildHav = new List<(int docID, int goodID, string serial, string docNo)>();
                var objParentSerial = lstPropXValue.FirstOrDefault(f => !f.IsChild);
                string InsertScript2 = " Update  Good Set \n";
                foreach (var group in lstPropXValue.Where(w => w.IsChild).GroupBy(g => g.propID).ToList())
                {
                    // The parent's current value is split evenly across the entries in this
                    // property group; a non-numeric or non-positive value gives 0. For example, 30
                    // over 3 children restores 10 to each.
                    decimal reForSetParentObjVal = decimal.TryParse(objParentSerial.drGood["Eng_" + group.First().propName].ToString(), out decimal d) ? d : 0;
                    reForSetParentObjVal = reForSetParentObjVal > 0 ? reForSetParentObjVal / group.Count() : 0;
                    var recSelectionMode = group.First().propSelectionMode;
                    switch (recSelectionMode)
                    {
                        case 1:
                        case 2:
                            InsertScript2 += " " + group.First().propName + "ID = " +
                                             ReturnTypesID4Divided(group.First(), reForSetParentObjVal ) + ",";
                            break;
                        case 0:
                        default:
                            InsertScript2 += " " + group.First().propName + " = " + reForSetParentObjVal + " ,";
                            break;
                    }
                }
                // Clearing GoodIDReferMerge detaches the children from the parent that is about to
                // be deleted.
                InsertScript2 = InsertScript2 + "\n GoodIDReferMerge= NULL \n ";
                string strGoodIds = string.Join(",", lstPropXValue.Where(w => w.IsChild).GroupBy(g => g.GoodID).Select(s => s.Key));
                InsertScript2 = InsertScript2 + " Where ID IN( " + strGoodIds + ")";

                // The parent's warehouse rows decide whether the undo may proceed.
                var dtActionSerial = objWarehouseInOut.GetWarehouseInOutByGoodID(objParentSerial.GoodID.ToString());
                if (dtActionSerial.Rows.Count > 0)
                {
                    if(dtActionSerial.Rows.Count > 1)
                    {
                        // With more than one document row, the parent's serial sum must still be
                        // positive, otherwise the undo is refused.
                        decimal sumDocActionSerial = objWarehouseInOut.GetSumDocActionBySerial(objParentSerial.drGood["Eng_Serial"].ToString());
                        if (sumDocActionSerial <= 0)
                        {
                            throw new Exception("به دلیل حواله انبار امکان حذف وجود ندارد");
                        }
                    }
                       
                    // Any row whose Subject6 is not "-100" blocks the undo. SaveMergeGood passes
                    // -100 when it creates a rec document.
                    if (dtActionSerial.Rows.Cast<DataRow>().Any(a => a["Subject6"].ToString() != "-100"))
                    {
                        throw new Exception("به دلیل گردش انبار (توسط گزارش ردیابی سریال می توانید اسناد را پیدا کنید) امکان حذف وجود ندارد");
                    }
                } 

                // Permissions for the parent serial that are not drafted also block the undo; the
                // message lists each number with its date.
                DataTable dtActionPermission = objPermission.GetNotDraftedPermissionSerialsBySerial(objParentSerial.drGood["Eng_Serial"].ToString());
                if (dtActionPermission.Rows.Count > 0)
                {
                    string strpermissions = string.Join("\n", dtActionPermission.Rows.Cast<DataRow>().Select(s => s["PermissionNo"].ToString() + "(" +
                                                      s["PermissionDate"].ToString() + ")"));
                    throw new Exception("سریال مورد نظر در مجوزهای باز زیر وجود دارد:\n" + strpermissions);
                }
                if (IsActiveChildAutoHavAfterMerge)
                {
                    foreach (IGrouping<int, PropXValue_Merge> group in lstPropXValue.Where(w => w.IsChild).GroupBy(g => g.GoodID))
                    {
                        var dt = objWarehouseInOut.GetWarehouseInOutByGoodID(group.Key.ToString());
                        if (dt.Rows.Count > 0)
                        {
                            // Only rows whose Subject6 is "-200" count. The one with the highest
                            // ID is taken as the child's latest document.
                            List<DataRow> lstRow = dt.Rows.Cast<DataRow>().Where(w => w["Subject6"].ToString() == "-200").OrderBy(o => o["ID"].ToInt32()).ToList();
                            if (lstRow.Count > 0)
                            {
                                docHavIDHasChildHav.Add((lstRow.Last()["ID"].ToInt32(), group.Key,
                                                            group.First().drGood["Eng_Serial"].ToString(),
                                                            lstRow.Last()["DocNo"].ToString() + "(" + lstRow.Last()["DocDate"].ToString() + ")"));
                            }
                        }

                    }
                }
                
                // The children's restore, the sub-serial changes, the line deletions, the logs and
                // the good deletion are committed together or not at all.
                TransactionManager.BeginTransaction();
               TransactionManager.ExecuteQuery(InsertScript2.ToString(), false);
                if (SubSerial.Count > 0)
                {
                    SubSerialManager objSubSerial = new SubSerialManager(); ;
                    foreach ((string, string) subSerial in SubSerial)
                    {
                        objSubSerial.UpdateSubSerialGoodIDByIDs(subSerial.Item1, subSerial.Item2);
                        objSubSerial.AfterSaveSubSerialGood(subSerial.Item1);
                    }
                }
                // Removes the parent from every document it appears in and writes one delete log
                // listing those documents.
                if (dtActionSerial.Rows.Count > 0)
                {
                    string strMessages = objParentSerial.drGood["Eng_Serial"]?.ToString() + " حذف از اسناد: ";
                    foreach (DataRow dr in dtActionSerial.Rows)
                    {
                        objWarehouseInOut.DeleteWarehouseInOutLine(dr["ID"].ToInt32(), objParentSerial.GoodID);
                        strMessages += dr["DocNo"].ToString() + "(" + dr["DocDate"].ToString() + "),";
                    }
                    InsertLogForms(SharedLibrary.Enum.FormType.Good, SharedLibrary.Enum.DocState.Delete, strMessages);
                }
                // Removes each child only from the single latest document collected above, and
                // logs serial and document pairs.
                if (docHavIDHasChildHav.Count > 0)
                {
                    string strMessages = " حذف از سند: ";
                    foreach (var tp in docHavIDHasChildHav)
                    {
                        objWarehouseInOut.DeleteWarehouseInOutLine(tp.docID, tp.goodID);
                        strMessages += tp.serial +"="+ tp.docNo + ",";
                    }
                    InsertLogForms(SharedLibrary.Enum.FormType.Good, SharedLibrary.Enum.DocState.Delete, strMessages);
                }
               

                // The delete description is the parent serial followed by the number of distinct
                // child goods in parentheses.
                DeleteGood(objParentSerial.GoodID.ToString(), objParentSerial.drGood["Eng_Serial"]?.ToString() + " (" +
                                                              lstPropXValue.Where(w => w.IsChild).GroupBy(g => g.GoodID).Count().ToString() + ")", SharedLibrary.Enum.FormType.Good, false);
                TransactionManager.EndTransaction();
            }
            catch (Exception ex)
            {
                TransactionManager.RollBackTransaction();
                throw ex;
            }
        }
        #endregion


        #endregion
    }
}
