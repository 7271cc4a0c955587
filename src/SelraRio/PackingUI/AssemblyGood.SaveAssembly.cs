/*
 * Saves the assembly screen's component rows (lstBomEx) against one or more parent goods
 * identified by barcode. With several scanned barcodes, the work runs once per barcode under one
 * assembly group, and each assembly record gets that barcode's share of the quantity. With a
 * single barcode, the work runs once. Each pass removes deleted rows and their warehouse lines,
 * checks rows against the BOM, applies edited quantities, then finds or creates the serial and
 * stuff warehouse documents before inserting new rows and linking them to document lines. All
 * database work sits in one transaction that the catch block rolls back.
 */
#region using...

using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SharedLibrary;
using SharedLibrary.WarehouseInOut;
using SelraRio.BusinessLogic;
using Model;
using Model.Table.Good;
using Model.Table.GoodCode;
using Model.Table.Store;
using Model.Table.WarehouseInOutLine;
using rdsControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utility.Classes;
using General = Utility.General;

#endregion

namespace SelraRio.PackingUI
{
    public partial class AssemblyGood : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Two paths share most steps. When Barcodes holds entries, the group path runs. Otherwise
        /// the single Barcode path runs. Both read and write form fields rather than locals:
        /// WarehouseInOutID, StuffWarehouseInOutID, AssemblyGoodGroupID and FromKeyDown. Both also
        /// change each lstBomEx row's State, SavedQty, AssemblyGoodID and DocLineID, and later
        /// saves and deletions read those values back. Rows move through RowStatus Delete, Update
        /// and Insert, and end as Normal once written.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Both tables start empty and are only refilled when a document id is read from
                // the registry or a new document is created. An empty table has Rows.Count of 0,
                // which the later DocDate checks treat as "no usable document" and answer by
                // creating one.
                DataTable dtWarehouseInOutID = new DataTable();
                DataTable dtStuffWarehouseInOutID = new DataTable();

                // Nothing to save when neither a single barcode nor a list of barcodes is present.
                // The method returns before any cursor change or transaction, so ReCalcRemainQty
                // is not called. The finally block still resets the cursor.
                if (SharedLibrary.Extension.IsNullOrEmpty(Barcode) && Barcodes.Count == 0)
                    return;

                Cursor.Current = AdvancedCursors.WaitCursor01;

                // A non-empty Barcodes list takes the group path, even if Barcode is also set. The
                // single-barcode path is the else branch that starts at the "parent" lookup
                // further down.
                if (Barcodes.Count > 0)
                {
                    // The transaction opened here covers the group record, every deletion, update,
                    // document header and line written below, up to EndTransaction after the
                    // barcode loop. Any exception thrown in between lands in the catch block and
                    // is rolled back.
                    TransactionManager.BeginTransaction();

                    // A group record is created only when the form has no positive group id yet.
                    // The new id is kept in AssemblyGoodGroupID, so a later save from the same
                    // form adds to the same group. Both failure checks throw, which rolls the
                    // transaction back.
                    if (AssemblyGoodGroupID <= 0)
                    {
                        var dtGoodCodeID = objGoodCodeLogic.GetGoodCodeByGoodCode(GoodCode, false);

                        if (dtGoodCodeID.Rows.Count <= 0)
                            throw new Exception("ثبت مونتاژ گروهی با خطا مواجه شد ");

                        // The group row stores the good-code ID found from GoodCode, GroupName and
                        // today's date formatted by ToPersianDate. The first and last arguments
                        // are passed as empty strings.
                        var dt = objAG.SaveAssemblyGoodGroup("", dtGoodCodeID.Rows[0]["ID"].ToString(), GroupName, SharedLibrary.Extension.ToPersianDate(DateTime.Now, false), "");

                        if (dt.Rows.Count < 1)
                            throw new Exception("ثبت مونتاژ گروهی با خطا مواجه شد ");

                        // The new group id is read from the first column of the first returned
                        // row. The save is expected to return at least one row, which the check
                        // just above enforces.
                        AssemblyGoodGroupID = SharedLibrary.Extension.ToInt32(dt.Rows[0][0]);
                    }

                    // totalQty is the sum of the second tuple item over all barcodes and is the
                    // divisor for the quantity shares below. For example, barcodes with quantities
                    // 2 and 1 give totalQty 3. A row with ReadedQty 12 is then recorded as 8 for
                    // the first parent and 4 for the second.
                    var totalQty = Barcodes.Sum(x => x.Item2);
                    // firstRun stays false only during the first barcode pass. The insert loop
                    // uses it to write document lines and links once, while assembly records are
                    // written on every pass. It is set to true at the end of each pass.
                    var firstRun = false;
                    // Each pass handles one parent barcode. Rows set to RowStatus.Normal during a
                    // pass are no longer picked up by the State filters in later passes. For that
                    // reason, update rows are processed only on the first pass, while insert rows
                    // are kept in Insert state until the last pass.
                    foreach (var rootBarcode in Barcodes)
                    {
                        // An unknown barcode aborts the whole save, including a group record
                        // created above, because the throw rolls the transaction back.
                        var ParentID = objGood.GetGoodIDByBarcode(rootBarcode.Item1);

                        if (!ParentID.HasValue)
                        {
                            throw new Exception("بارکد " + rootBarcode.Item1 + " نامعتبر، عملیات ثبت را مجدد انجام دهید!");
                        }

                        var parent = ParentID.GetValueOrDefault();

                        // Both flags are recomputed at the start of every barcode pass and fall
                        // back to false when objConfigModel is null. The else branches below can
                        // clear them part-way through a pass, which affects the rows that follow
                        // in that pass.
                        var serialActive = !SharedLibrary.Extension.IsNull(objConfigModel) ? objConfigModel.Serial.IsActive : false;
                        var stuffActive = !SharedLibrary.Extension.IsNull(objConfigModel) ? objConfigModel.Stuff.IsActive : false;

                        // Deleted rows are those marked Delete whose ChildID has been cleared.
                        // Rows whose OldChildID is -1 are skipped entirely. OldChildID is the
                        // child value passed to the document matching and to DeleteAssemblyGood
                        // below.
                        foreach (var item in lstBomEx.Where(x => x.State == RowStatus.Delete && x.ChildID == null && x.OldChildID != -1))
                        {
                            // Warehouse document cleanup runs only when the configuration is
                            // loaded and AutoDocForBOM is non-zero. Otherwise only the assembly
                            // records are removed by the DeleteAssemblyGood loop at the end of
                            // this row's processing.
                            if (!SharedLibrary.Extension.IsNull(objConfigModel) && AutoDocForBOM != 0)
                            {
                                if (!item.IsStuff && serialActive)
                                {
                                    // AutoDocConfigTypeInAssemblyGood picks between two document
                                    // modes. When true, each assembly record reaches its own
                                    // document lines through the link table. When false, all
                                    // assemblies share one document whose id is kept in the
                                    // registry value IA_AssemblyGood_WareHouseInOutID.
                                    if (objConfigModel.AutoDocConfigTypeInAssemblyGood)
                                    {
                                        // The Any test checks whether any row has an
                                        // AssemblyGoodID. The link lookup that follows uses this
                                        // deleted row's own AssemblyGoodID, and only the first
                                        // returned link row is used.
                                        if (lstBomEx.Any(x => !SharedLibrary.Extension.IsNull(x.AssemblyGoodID)))
                                        {
                                            var dtLink = objAG.GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByAssemblyGoodID(item.AssemblyGoodID.ToString());
                                            if (dtLink.Rows.Count > 0)
                                            {
                                                var status = objWareHouseInOut.GetWarehouesStatusofDocByWarehouseInOutID(SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["WarehouseInOutID"]));
                                                // A positive document status equal to
                                                // MaxSerialStatusDoc blocks the edit. The throw
                                                // rolls back everything done so far in this save.
                                                if (status > 0 && status == MaxSerialStatusDoc)
                                                    throw new Exception("وضعیت اسناد قطعی شده است و امکان ویرایش وجود ندارد");

                                                // The line to remove is chosen by the good whose
                                                // barcode is typed in txtBarcode, not by the row's
                                                // child. If that barcode resolves to nothing, -1 is
                                                // passed as the good id.
                                                var GoodID = objGood.GetGoodIDByBarcode(txtBarcode.Text.Trim());
                                                // The link row is deleted before the document line
                                                // it points to.
                                                objAG.DeleteAssemblyGoodXWareHouseLineXStuffWareHouseLineByID(dtLink.Rows[0]["ID"].ToString());
                                                objWareHouseInOut.DeleteWarehouseInOutLine(SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["WarehouseInOutID"]), GoodID.GetValueOrDefault(-1));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // In registry mode, the shared document id is read from
                                        // the registry as text and converted with ToInt32. When
                                        // the value is empty, the else branch turns serial cleanup
                                        // off for the rest of this pass.
                                        if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_WareHouseInOutID")))
                                        {
                                            var WarehouseInOutIDT = RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_WareHouseInOutID");
                                            WarehouseInOutID = SharedLibrary.Extension.ToInt32(WarehouseInOutIDT);

                                            dtWarehouseInOutID = objWareHouseInOut.GetWarehouseInOutByID(WarehouseInOutID, General.CurrentUserID, objConfigModel.Serial.StoreID);

                                            if (dtWarehouseInOutID.Rows.Count > 0 || dtWarehouseInOutID.Rows.Count == 0)
                                            {
                                                // The lines of the shared document are scanned, and
                                                // only those whose GoodID equals the txtBarcode good
                                                // are adjusted.
                                                var lst = objWareHouseInOut.GetWarehouseInOutLineByWarehouseInOutID(new WarehouseInOutLineQueryModel
                                                {
                                                    WarehouseInOutID = WarehouseInOutID
                                                });
                                                if (lst.Count > 0)
                                                {

                                                    foreach (var itm in lst)
                                                    {
                                                        var GoodID = objGood.GetGoodIDByBarcode(txtBarcode.Text.Trim());

                                                        if (itm.GoodID == GoodID)
                                                        {
                                                            // Before the shared line is changed, the deleted
                                                            // row's link record is removed when the row still
                                                            // carries an AssemblyGoodID.
                                                            if (!SharedLibrary.Extension.IsNull(item.AssemblyGoodID))
                                                            {
                                                                var dtLink =
                                                                    objAG.GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByAssemblyGoodID(
                                                                        item.AssemblyGoodID.ToString());
                                                                if (dtLink.Rows.Count > 0)
                                                                {
                                                                    objAG.DeleteAssemblyGoodXWareHouseLineXStuffWareHouseLineByID(
                                                                            dtLink.Rows[0]["ID"].ToString());
                                                                }
                                                            }

                                                            var status = objWareHouseInOut.GetWarehouesStatusofDocByWarehouseInOutID(WarehouseInOutID);
                                                            if (status > 0 && status == MaxSerialStatusDoc)
                                                                throw new Exception("وضعیت اسناد قطعی شده است و امکان ویرایش وجود ندارد");

                                                            // Serial lines are stored as negative quantities. A
                                                            // line is deleted when its size is no larger than
                                                            // the row's saved quantity. Otherwise it is reduced
                                                            // by that amount. For example, a line of -10 with
                                                            // SavedQty 4 is rewritten as (10 - 4) * -1 = -6. A
                                                            // line of -3 with SavedQty 4 is deleted.
                                                            if (Math.Abs(itm.Qty) <= item.SavedQty)
                                                            {
                                                                objWareHouseInOut.DeleteWarehouseInOutLine(WarehouseInOutID, GoodID.GetValueOrDefault(-1));
                                                            }
                                                            else
                                                            {
                                                                var IDT = objWareHouseInOut.SaveWarehouseInOutLine(itm.ID.ToString(), GoodID.ToString(), WarehouseInOutID, null, null, null, (Math.Abs(itm.Qty) - item.SavedQty.Value) * -1);
                                                                var ID = SharedLibrary.Extension.ToInt32(IDT.Rows[0]["ID"]);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // No shared serial document is recorded, so
                                            // serialActive is cleared. Later deleted rows in this
                                            // barcode pass then skip serial cleanup.
                                            serialActive = false;
                                        }
                                    }
                                }
                                else
                                {
                                    // This branch is also reached by stuff rows. Once a stuff row
                                    // is processed, serialActive is false, so non-stuff rows after
                                    // it in the same pass skip serial cleanup until the next pass
                                    // recomputes the flag.
                                    serialActive = false;
                                }

                                // Stuff rows are handled only while stuffActive holds. That flag
                                // is cleared below when no shared stuff document is recorded in
                                // the registry.
                                if (item.IsStuff && stuffActive)
                                {
                                    if (objConfigModel.AutoDocConfigTypeInAssemblyGood)
                                    {
                                        if (lstBomEx.Any(x => !SharedLibrary.Extension.IsNull(x.AssemblyGoodID)))
                                        {
                                            // The loop repeats once per row that has an
                                            // AssemblyGoodID, and each repetition queries the link
                                            // of the deleted row item.
                                            foreach (var itmStaff in lstBomEx.Where(x => !SharedLibrary.Extension.IsNull(x.AssemblyGoodID)))
                                            {
                                                var dtLink = objAG.GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByAssemblyGoodID(item.AssemblyGoodID.ToString());

                                                if (dtLink.Rows.Count > 0)
                                                {
                                                    var status = objStuffWareHouseInOut.GetStuffWarehouesStatusofDocByStuffWarehouseInOutID(
                                                        SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["IOHeaderID"]));
                                                    // Status check on the stuff document header
                                                    // (IOHeaderID) before its link and line are removed.
                                                    // A match throws and rolls the save back.
                                                    if (status > 0 && status == MaxSerialStatusDoc)
                                                        throw new Exception("وضعیت اسناد قطعی شده است و امکان ویرایش وجود ندارد");

                                                    objAG.DeleteAssemblyGoodXWareHouseLineXStuffWareHouseLineByID(
                                                           dtLink.Rows[0]["ID"].ToString());

                                                    // The stock check runs after the link row is removed
                                                    // and before the stuff line is deleted. It passes
                                                    // the old child and the row's DocLineID. If the
                                                    // second tuple item comes back false, the save is
                                                    // aborted with an exception, so no stuff line is
                                                    // removed.
                                                    var isNotCheckQty = CheckQty(null, 0, 0, 0, false, new Model.Table.GoodCode.BOMForSerial { ChildID = item.OldChildID }, 0, false, item.DocLineID, true).Item2;

                                                    if (!isNotCheckQty)
                                                    {
                                                        throw new Exception("با حذف این لاین (ها) کاردکس انبار منفی میشود");
                                                    }

                                                    objStuffWareHouseInOut.DeleteStuffWarehouseInOutLine(SharedLibrary.Extension.ToInt32(
                                                          dtLink.Rows[0]["StuffWareHouseInOutLineID"]));
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Registry mode for stuff documents needs an active
                                        // period. It takes the first ActivePeriod entry whose
                                        // value's StoreID equals the stuff store and throws when
                                        // none exists. A period key of 0 is passed on as -1.
                                        if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_StuffWareHouseInOutID")))
                                        {
                                            var ActivePeriodItem = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == objConfigModel.Stuff.StoreID);
                                            if (ActivePeriodItem.Value == null)
                                                throw new Exception("دوره فعالی برای این انبار سریالی و کاربر جاری،وجود ندارد");

                                            var StuffWarehouseInOutIDT = RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_StuffWareHouseInOutID");
                                            StuffWarehouseInOutID = SharedLibrary.Extension.ToInt32(StuffWarehouseInOutIDT);

                                            dtStuffWarehouseInOutID = objStuffWareHouseInOut.GetStuffWarehouseInOutByID(StuffWarehouseInOutID, ActivePeriodItem.Key == 0 ? -1 : ActivePeriodItem.Key);

                                            if (dtStuffWarehouseInOutID.Rows.Count == 0 || dtStuffWarehouseInOutID.Rows.Count > 0)
                                            {
                                                var lst = objStuffWareHouseInOut.GetStuffWarehouseInOutLineByStuffWarehouseInOutID(StuffWarehouseInOutID);
                                                if (lst.Rows.Count > 0)
                                                {
                                                    foreach (DataRow itm in lst.Rows)
                                                    {
                                                        // A stuff line is removed only when its StuffBatchID
                                                        // equals the row's OldChildID and its Qty exactly
                                                        // equals DeletetReadedQty. A line whose quantity
                                                        // differs is left in place.
                                                        if (SharedLibrary.Extension.ToInt32(itm["StuffBatchID"]) == item.OldChildID)
                                                        {
                                                            if (SharedLibrary.Extension.ToDecimal(itm["Qty"]) == item.DeletetReadedQty)
                                                            {
                                                                if (!SharedLibrary.Extension.IsNull(item.AssemblyGoodID))
                                                                {
                                                                    var dtLink =
                                                                        objAG.GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByAssemblyGoodID(
                                                                            item.AssemblyGoodID.ToString());
                                                                    if (dtLink.Rows.Count > 0)
                                                                    {
                                                                        objAG.DeleteAssemblyGoodXWareHouseLineXStuffWareHouseLineByID(
                                                                                dtLink.Rows[0]["ID"].ToString());
                                                                    }
                                                                }

                                                                var status = objStuffWareHouseInOut.GetStuffWarehouesStatusofDocByStuffWarehouseInOutID(StuffWarehouseInOutID);
                                                                if (status > 0 && status == MaxSerialStatusDoc)
                                                                    throw new Exception("وضعیت اسناد قطعی شده است و امکان ویرایش وجود ندارد");

                                                                // The stuff line is deleted by its own ID from the
                                                                // shared document. Its link and status were handled
                                                                // just above.
                                                                objStuffWareHouseInOut.DeleteStuffWarehouseInOutLine(SharedLibrary.Extension.ToInt32(itm["ID"]));
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // No shared stuff document is recorded, so stuff
                                            // cleanup is turned off for the remaining deleted rows
                                            // of this pass.
                                            stuffActive = false;
                                        }
                                    }
                                }
                            }

                            // The deleted child's assembly record is removed for every parent
                            // barcode, passing revision, a "1"/"0" stuff flag and SavedQty.
                            // Because this sits inside the outer barcode pass as well, each
                            // deleted row makes Barcodes.Count squared calls. For example, 3
                            // barcodes give 9 calls. ID.Value throws if a barcode does not
                            // resolve.
                            foreach (var rootBarcode2 in Barcodes)
                            {
                                var ID = objGood.GetGoodIDByBarcode(rootBarcode2.Item1);
                                var deleteChild = ID.Value;
                                objAG.DeleteAssemblyGood(deleteChild.ToString(), item.OldChildID,
                                    SharedLibrary.Extension.IsNullOrEmpty(cmbRevision.EditValue) ? "" : cmbRevision.EditValue.ToString(),
                                    item.IsStuff ? "1" : "0", item.SavedQty.ToString(), item.IsStuff);
                            }
                        }
                        // Called after the deletions have been written and before the BOM check,
                        // so the check and the update and insert loops below run over the list as
                        // DeleteFromlstBomEx leaves it.
                        DeleteFromlstBomEx();
                        // Unless NoBom is set, every remaining row's GoodCodeID must appear in
                        // BOM. One mismatch aborts and rolls back the whole save.
                        if (!NoBom)
                        {
                            foreach (var item in lstBomEx)
                            {
                                if (!BOM.Any(x => x.GoodCodeID == item.GoodCodeID))
                                    throw new Exception("لیست شما مطابق BOM تعریف شده برای این محصول نمیباشد");
                            }
                        }

                        // Edited rows and document headers are handled only with a loaded
                        // configuration and a non-zero AutoDocForBOM. Without those, Update rows
                        // in this path are not written and keep their state.
                        if (!SharedLibrary.Extension.IsNull(objConfigModel) && AutoDocForBOM != 0)
                        {
                            // Stuff rows record their full ReadedQty against the current parent
                            // and this group. Because they are set to Normal at the end, only the
                            // first barcode pass writes them.
                            foreach (var UpdateItem in lstBomEx.Where(x => x.State == RowStatus.Update && !SharedLibrary.Extension.IsNull(x.AssemblyGoodID) && x.IsStuff))
                            {
                                objAG.InsertUpdateAssemblyGood(UpdateItem.AssemblyGoodID.ToString(), parent.ToString(),
                                    SharedLibrary.Extension.IsNullOrEmpty(cmbRevision.EditValue) ? null : cmbRevision.EditValue.ToString(),
                                    UpdateItem.ChildID.Value, UserID.ToString(), UpdateItem.ReadedQty.ToString(), AssemblyGoodGroupID.ToString(), UpdateItem.IsStuff);

                                var dtLink = objAG.GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByAssemblyGoodID(UpdateItem.AssemblyGoodID.ToString());

                                if (dtLink.Rows.Count > 0)
                                {
                                    var status = objStuffWareHouseInOut.GetStuffWarehouesStatusofDocByStuffWarehouseInOutID(SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["IOHeaderID"]));
                                    // Stuff documents compare against MaxStuffStatusDoc, serial
                                    // documents against MaxSerialStatusDoc.
                                    if (status > 0 && status == MaxStuffStatusDoc)
                                        throw new Exception("وضعیت اسناد قطعی شده است و امکان ویرایش وجود ندارد");

                                    // The linked stuff line, taken from StuffWareHouseInOutLineID
                                    // and IOHeaderID, is rewritten with the new ReadedQty. Stuff
                                    // lines hold positive quantities.
                                    objStuffWareHouseInOut.InsertUpdateStuffWarehouseInOutLine(SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["StuffWareHouseInOutLineID"]), SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["IOHeaderID"]),
                                            UpdateItem.ChildID.Value, UpdateItem.ReadedQty.ToString(), "", "", "", "سند خودکار از مونتاژ", "");

                                    // The header's DocDate is set to today's Persian date, and
                                    // CreateDateTime is set to the database server's GETDATE().
                                    string fildsUpdate = "DocDate =N'" + SharedLibrary.Extension.ToPersianDate(DateTime.Now, false) + "', CreateDateTime = GETDATE() ";
                                    objStuffWareHouseInOut.UpdateStuffWarehouseInOutByField(SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["IOHeaderID"]), fildsUpdate);
                                }

                                // SavedQty is synced to what was just written, because later
                                // deletions and serial recalculations measure changes against it.
                                UpdateItem.SavedQty = UpdateItem.ReadedQty;
                                UpdateItem.State = RowStatus.Normal;
                            }

                            // Non-stuff update rows are written with this barcode's share of
                            // ReadedQty. Where _Qty is non-zero, the expression works out to
                            // ReadedQty * Item2 / totalQty. For example, ReadedQty 9 with Item2 1
                            // and totalQty 3 gives 3.
                            foreach (var UpdateItem in lstBomEx.Where(x => x.State == RowStatus.Update && !SharedLibrary.Extension.IsNull(x.AssemblyGoodID) && !x.IsStuff))
                            {
                                objAG.InsertUpdateAssemblyGood(UpdateItem.AssemblyGoodID.ToString(), parent.ToString(),
                                    SharedLibrary.Extension.IsNullOrEmpty(cmbRevision.EditValue) ? null : cmbRevision.EditValue.ToString(),
                                    UpdateItem.ChildID.Value, UserID.ToString(), (UpdateItem.ReadedQty *
                                    (UpdateItem._Qty / totalQty * rootBarcode.Item2) / UpdateItem._Qty).ToString(), AssemblyGoodGroupID.ToString(), false);

                                // Other BOM-group children with the same Batch_Serial belong to
                                // other parents. Each is rewritten with the share for its own
                                // parent. The share is found by looking up that parent's barcode
                                // and its quantity in Barcodes.
                                foreach (var child in lstBomOtherChildInBomGroup.Where(x => x.Batch_Serial == UpdateItem.Batch_Serial).ToList())
                                {
                                    var OtherParentBarcode = objGood.GetGoodInfoByGoodIDs(child.ParentGoodID.ToString()).Rows[0]["Barcode"].ToString();
                                    objAG.InsertUpdateAssemblyGood(child.AssemblyGoodID.ToString(), child.ParentGoodID.ToString(),
                                     SharedLibrary.Extension.IsNullOrEmpty(cmbRevision.EditValue) ? null : cmbRevision.EditValue.ToString()
                                     , UpdateItem.ChildID.Value, UserID.ToString(), (UpdateItem.ReadedQty *
                                     (UpdateItem._Qty / totalQty * Barcodes.FirstOrDefault(x => x.Item1 == OtherParentBarcode).Item2) / UpdateItem._Qty).ToString(), AssemblyGoodGroupID.ToString(), false);
                                }

                                var dtLink = objAG.GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByAssemblyGoodID(UpdateItem.AssemblyGoodID.ToString());
                                if (dtLink.Rows.Count > 0)
                                {
                                    var status = objWareHouseInOut.GetWarehouesStatusofDocByWarehouseInOutID(SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["WarehouseInOutID"]));
                                    if (status > 0 && status == MaxSerialStatusDoc)
                                        throw new Exception("وضعیت اسناد قطعی شده است و امکان ویرایش وجود ندارد");

                                    // In registry mode the shared line is adjusted by the change
                                    // in quantity. A line of -10 with SavedQty 4 and ReadedQty 6
                                    // becomes (10 - (4 - 6)) * -1 = -12. First throws when no line
                                    // for the child exists, which rolls the save back.
                                    if (!objConfigModel.AutoDocConfigTypeInAssemblyGood)
                                    {
                                        var lst = objWareHouseInOut.GetWarehouseInOutLineByWarehouseInOutID(new WarehouseInOutLineQueryModel
                                        {
                                            WarehouseInOutID = SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["WarehouseInOutID"])
                                        });
                                        var itm = lst.First(w => w.GoodID == UpdateItem.ChildID.Value);
                                        objWareHouseInOut.SaveWarehouseInOutLine(itm.ID.ToString(), UpdateItem.ChildID.Value.ToString(), SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["WarehouseInOutID"]), null, null, null,
                                            (Math.Abs(itm.Qty) - (UpdateItem.SavedQty.Value - UpdateItem.ReadedQty)) * -1);
                                    }
                                    else
                                    {
                                        // In per-assembly mode the linked line belongs only to
                                        // this record, so it is simply set to -ReadedQty.
                                        objWareHouseInOut.SaveWarehouseInOutLine(dtLink.Rows[0]["WarehouseInOutLineID"].ToString(),
                                           UpdateItem.ChildID.Value.ToString(), SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["WarehouseInOutID"]), null, null, null,
                                           UpdateItem.ReadedQty * -1);
                                    }

                                    // Only DocDate is refreshed on serial headers here. The stuff
                                    // header update above also resets CreateDateTime.
                                    string fildsUpdate = "DocDate =N'" + SharedLibrary.Extension.ToPersianDate(DateTime.Now, false) + "'  ";
                                    objWareHouseInOut.UpdateWarehouseInOutByField(SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["WarehouseInOutID"]), fildsUpdate);
                                }
                                UpdateItem.SavedQty = UpdateItem.ReadedQty;
                                UpdateItem.State = RowStatus.Normal;
                            }

                            #region SerialWarehouse

                            // This region leaves WarehouseInOutID pointing at the serial document
                            // that the insert loop below writes into. objConfigModel is not
                            // null-checked here because the enclosing condition already requires
                            // it.
                            if (objConfigModel.Serial.IsActive)
                            {
                                // A serial header is needed only when a new non-stuff row with a
                                // child exists.
                                if (lstBomEx.Any(x => x.State == RowStatus.Insert && !x.IsStuff && x.ChildID != null))
                                {
                                    if (objConfigModel.AutoDocConfigTypeInAssemblyGood)
                                    {
                                        if (lstBomEx.Any(x => !SharedLibrary.Extension.IsNull(x.AssemblyGoodID)))
                                        {
                                            // In per-assembly mode the first linked document found
                                            // with a positive WarehouseInOutID is reused. Its
                                            // DocDate and TransDate are refreshed, and the loop
                                            // stops. A blank WarehouseInOutID column sets the
                                            // field to 0.
                                            foreach (var item in lstBomEx.Where(x => !SharedLibrary.Extension.IsNull(x.AssemblyGoodID)))
                                            {
                                                var dtLink = objAG.GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByAssemblyGoodID(item.AssemblyGoodID.ToString());

                                                if (dtLink.Rows.Count > 0)
                                                {
                                                    string dtWarehouseInOutIDEx = dtLink.Rows[0]["WarehouseInOutID"].ToString();
                                                    if (string.IsNullOrEmpty(dtWarehouseInOutIDEx))
                                                    {
                                                        WarehouseInOutID = 0;
                                                    }
                                                    else
                                                    {
                                                        WarehouseInOutID = SharedLibrary.Extension.ToInt32(dtWarehouseInOutIDEx);
                                                    }

                                                    if (WarehouseInOutID > 0)
                                                    {
                                                        string fildsUpdate = "DocDate =N'" + SharedLibrary.Extension.ToPersianDate(DateTime.Now, false) + "', TransDate = GETDATE() ";
                                                        objWareHouseInOut.UpdateWarehouseInOutByField(WarehouseInOutID, fildsUpdate);
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                        // WarehouseInOutID is a form field, so a positive value
                                        // left from an earlier pass or an earlier save also skips
                                        // creation. A new header is created only when the field is
                                        // still below 1.
                                        if (WarehouseInOutID < 1)
                                        {
                                            var ActivePeriodItem = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == objConfigModel.Serial.StoreID);
                                            if (ActivePeriodItem.Value == null)
                                                throw new Exception("دوره فعالی برای این انبار سریالی و کاربر جاری،وجود ندارد");

                                            // Passing -1 as the id with today's date and the
                                            // Serial store, document type and FromToID settings
                                            // creates a new header. Its id is read from the ID
                                            // column of the first returned row.
                                            dtWarehouseInOutID = objWareHouseInOut.SaveWarehouseInOut(-1, General.CurrentUserID.ToString(), "-1",
                                                                    SharedLibrary.Extension.ToPersianDate(DateTime.Now, false),
                                                                    objConfigModel.Serial.DocTypeID.ToString(),
                                                                    objConfigModel.Serial.FromToID.ToString(),
                                                                    objConfigModel.Serial.StoreID.ToString(),
                                                                    "", "", "", "", "", "", "", "", "",
                                                                    null, null, "سند خودکار مونتاژ", "",
                                                                    null, "", null, "", "", "", "", "",
                                                                    "", null, null, "", null, ActivePeriodItem.Key == 0 ? -1 : ActivePeriodItem.Key, "", "");

                                            WarehouseInOutID = Convert.ToInt32(dtWarehouseInOutID.Rows[0]["ID"].ToString());
                                        }
                                    }
                                    else
                                    {
                                        // Registry mode needs an active period for the serial
                                        // store before any document lookup. It throws otherwise.
                                        var ActivePeriodItem = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == objConfigModel.Serial.StoreID);
                                        if (ActivePeriodItem.Value == null)
                                            throw new Exception("دوره فعالی برای این انبار سریالی و کاربر جاری،وجود ندارد");
                                        if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_WareHouseInOutID")))
                                        {
                                            var WarehouseInOutIDT = RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_WareHouseInOutID");
                                            WarehouseInOutID = SharedLibrary.Extension.ToInt32(WarehouseInOutIDT);
                                            dtWarehouseInOutID = objWareHouseInOut.GetWarehouseInOutByID(WarehouseInOutID, General.CurrentUserID, objConfigModel.Serial.StoreID);
                                        }

                                        // There is one shared document per day. A new one is
                                        // created when no header was loaded, or when the stored
                                        // header's DocDate string differs from today's Persian
                                        // date. For example, yesterday's id in the registry leads
                                        // to a new document whose id replaces it.
                                        if (dtWarehouseInOutID.Rows.Count == 0 ||
                                            (dtWarehouseInOutID.Rows.Count > 0 && dtWarehouseInOutID.Rows[0]["DocDate"].ToString().CompareTo(SharedLibrary.Extension.ToPersianDate(DateTime.Now, false)) != 0))
                                        {
                                            dtWarehouseInOutID = objWareHouseInOut.SaveWarehouseInOut(-1, General.CurrentUserID.ToString(), "-1",
                                                                SharedLibrary.Extension.ToPersianDate(DateTime.Now, false),
                                                                objConfigModel.Serial.DocTypeID.ToString(),
                                                                objConfigModel.Serial.FromToID.ToString(),
                                                                objConfigModel.Serial.StoreID.ToString(),
                                                                "", "", "", "", "", "", "", "", "",
                                                                null, null, "سند خودکار مونتاژ", "",
                                                                null, "", null, "", "", "", "", "",
                                                                "", null, null, "", null, ActivePeriodItem.Key == 0 ? -1 : ActivePeriodItem.Key, "", "");

                                            WarehouseInOutID = Convert.ToInt32(dtWarehouseInOutID.Rows[0]["ID"].ToString());
                                            RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_WareHouseInOutID", WarehouseInOutID.ToString(), true);
                                        }

                                    }
                                }
                            }
                            #endregion

                            #region StuffWarehouse
                            // This region mirrors the serial one for stuff documents. It uses
                            // IOHeaderID from the link, refreshes CreateDateTime instead of
                            // TransDate, and keeps its id in
                            // IA_AssemblyGood_StuffWareHouseInOutID.
                            if (objConfigModel.Stuff.IsActive)
                            {
                                // A stuff header is needed only when a new stuff row has a
                                // positive ReadedQty.
                                if (lstBomEx.Any(x => x.State == RowStatus.Insert && x.IsStuff && x.ReadedQty > 0))
                                {
                                    if (objConfigModel.AutoDocConfigTypeInAssemblyGood)
                                    {
                                        if (lstBomEx.Any(x => !SharedLibrary.Extension.IsNull(x.AssemblyGoodID)))
                                        {
                                            foreach (var item in lstBomEx.Where(x => !SharedLibrary.Extension.IsNull(x.AssemblyGoodID)))
                                            {
                                                var dtLink = objAG.GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByAssemblyGoodID(item.AssemblyGoodID.ToString());

                                                if (dtLink.Rows.Count > 0)
                                                {
                                                    StuffWarehouseInOutID = SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["IOHeaderID"]);
                                                    if (StuffWarehouseInOutID > 0)
                                                    {
                                                        string fildsUpdate = "DocDate =N'" + SharedLibrary.Extension.ToPersianDate(DateTime.Now, false) + "', CreateDateTime = GETDATE() ";
                                                        objStuffWareHouseInOut.UpdateStuffWarehouseInOutByField(StuffWarehouseInOutID, fildsUpdate);
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                        // As with the serial field, a positive
                                        // StuffWarehouseInOutID left from earlier work skips
                                        // creation.
                                        if (StuffWarehouseInOutID < 1)
                                        {
                                            var ActivePeriodItem = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == objConfigModel.Stuff.StoreID);
                                            if (ActivePeriodItem.Value == null)
                                                throw new Exception("دوره فعالی برای این انبار سریالی و کاربر جاری،وجود ندارد");

                                            dtStuffWarehouseInOutID = objStuffWareHouseInOut.SaveStuffWarehouseInOut(-1, General.CurrentUserID.ToString(), "-1",
                                                                        SharedLibrary.Extension.ToPersianDate(DateTime.Now, false),
                                                                        objConfigModel.Stuff.DocTypeID.ToString(),
                                                                        objConfigModel.Stuff.FromToID.ToString(),
                                                                        "",
                                                                        objConfigModel.Stuff.StoreID.ToString(),
                                                                        "", "سند خودکار مونتاژ", "", "", "", "", "",
                                                                        "", "", "", "", "", ActivePeriodItem.Key == 0 ? -1 : ActivePeriodItem.Key, "1", "", "", "", "");
                                            StuffWarehouseInOutID = Convert.ToInt32(dtStuffWarehouseInOutID.Rows[0]["ID"].ToString());
                                        }
                                    }
                                    else
                                    {
                                        var ActivePeriodItem = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == objConfigModel.Stuff.StoreID);
                                        if (ActivePeriodItem.Value == null)
                                            throw new Exception("دوره فعالی برای این انبار سریالی و کاربر جاری،وجود ندارد");
                                        if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_StuffWareHouseInOutID")))
                                        {
                                            var StuffWarehouseInOutIDT = RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_StuffWareHouseInOutID");
                                            StuffWarehouseInOutID = SharedLibrary.Extension.ToInt32(StuffWarehouseInOutIDT);
                                            dtStuffWarehouseInOutID = objStuffWareHouseInOut.GetStuffWarehouseInOutByID(StuffWarehouseInOutID, ActivePeriodItem.Key == 0 ? -1 : ActivePeriodItem.Key);
                                        }

                                        // The same daily rollover as for serial documents. With no
                                        // stored header, or a header dated on another day, a new
                                        // stuff document is created and its id is written back to
                                        // the registry.
                                        if (dtStuffWarehouseInOutID.Rows.Count == 0 ||
                                             (dtStuffWarehouseInOutID.Rows.Count > 0 && dtStuffWarehouseInOutID.Rows[0]["DocDate"].ToString().CompareTo(SharedLibrary.Extension.ToPersianDate(DateTime.Now, false)) != 0))
                                        {
                                            dtStuffWarehouseInOutID = objStuffWareHouseInOut.SaveStuffWarehouseInOut(-1, General.CurrentUserID.ToString(), "-1",
                                                                SharedLibrary.Extension.ToPersianDate(DateTime.Now, false),
                                                                objConfigModel.Stuff.DocTypeID.ToString(),
                                                                objConfigModel.Stuff.FromToID.ToString(),
                                                                "",
                                                                objConfigModel.Stuff.StoreID.ToString(),
                                                                "", "سند خودکار مونتاژ", "", "", "", "", "",
                                                                "", "", "", "", "", ActivePeriodItem.Key == 0 ? -1 : ActivePeriodItem.Key, "1", "", "", "", "");
                                            StuffWarehouseInOutID = Convert.ToInt32(dtStuffWarehouseInOutID.Rows[0]["ID"].ToString());
                                            RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_StuffWareHouseInOutID", StuffWarehouseInOutID.ToString(), true);
                                        }

                                    }
                                }
                            }
                            #endregion
                        }

                        // New rows with a positive quantity are written on every barcode pass.
                        // Each pass adds one assembly record for the current parent.
                        foreach (var item in lstBomEx.Where(x => x.State == RowStatus.Insert && x.ReadedQty > 0))
                        {
                            int WarehouseInOutLineID = -1;
                            int StuffWarehouseInOutIDLine = -1;
                            int AssemblyGoodsID = -1;

                            // Rows are kept only when they are non-stuff with a ChildID, or stuff
                            // with a positive ReadedQty. Everything else is skipped without
                            // touching its state.
                            if (!((!item.IsStuff && item.ChildID != null)
                                || (item.IsStuff && item.ReadedQty > 0)))
                                continue;

                            // Passing "-1" inserts a new assembly record for this parent. It holds
                            // this barcode's share of ReadedQty, for example 8 of 12 when Item2 is
                            // 2 and totalQty is 3. The new id is read from the ID column of the
                            // first returned row.
                            AssemblyGoodsID = SharedLibrary.Extension.ToInt32(objAG.InsertUpdateAssemblyGood("-1", parent.ToString(),
                               SharedLibrary.Extension.IsNullOrEmpty(cmbRevision.EditValue) ? null : cmbRevision.EditValue.ToString(),
                               item.ChildID.Value, UserID.ToString(), (item.ReadedQty * (item._Qty / totalQty * rootBarcode.Item2) / item._Qty).ToString(), AssemblyGoodGroupID.ToString(), item.IsStuff).Rows[0]["ID"]);

                            // Document lines and links are written only on the first barcode pass
                            // and carry the row's full ReadedQty. Later passes add only assembly
                            // records.
                            if (!SharedLibrary.Extension.IsNull(objConfigModel) && firstRun == false)
                            {
                                // The row keeps the AssemblyGoodID of the first pass's record,
                                // which later edits and deletions use to find its link.
                                item.AssemblyGoodID = AssemblyGoodsID;
                                if (objConfigModel.Serial.IsActive && WarehouseInOutID > 0 && !item.IsStuff)
                                {
                                    if (!objConfigModel.AutoDocConfigTypeInAssemblyGood)
                                    {
                                        var lst = objWareHouseInOut.GetWarehouseInOutLineByWarehouseInOutID(new WarehouseInOutLineQueryModel
                                        {
                                            WarehouseInOutID = WarehouseInOutID
                                        });
                                        // In registry mode a child already on the shared document
                                        // is merged into its line rather than added twice. An
                                        // existing -5 line with ReadedQty 3 becomes (5 + 3) * -1 =
                                        // -8. A child not yet on the document gets a new line of
                                        // -ReadedQty.
                                        if (lst.Count <= 0)
                                        {
                                            WarehouseInOutLineID = SharedLibrary.Extension.ToInt32(objWareHouseInOut.SaveWarehouseInOutLine("", item.ChildID.Value.ToString(), WarehouseInOutID, null, null, null,
                                            (item.ReadedQty * -1)).Rows[0]["ID"]);
                                        }
                                        else
                                        {
                                            var itm = lst.FirstOrDefault(w => w.GoodID == item.ChildID.Value);
                                            if (itm == null)
                                            {
                                                WarehouseInOutLineID = SharedLibrary.Extension.ToInt32(objWareHouseInOut.SaveWarehouseInOutLine("", item.ChildID.Value.ToString(), WarehouseInOutID, null, null, null,
                                                    (item.ReadedQty * -1)).Rows[0]["ID"]);
                                            }
                                            else
                                            {
                                                WarehouseInOutLineID = SharedLibrary.Extension.ToInt32(objWareHouseInOut.SaveWarehouseInOutLine(itm.ID.ToString(), item.ChildID.Value.ToString(), WarehouseInOutID, null, null, null,
                                                    ((Math.Abs(itm.Qty) + item.ReadedQty) * -1)).Rows[0]["ID"]);
                                            }

                                        }
                                    }
                                    else
                                    {
                                        // In per-assembly mode every new row gets its own line, so
                                        // each link points at exactly one line.
                                        WarehouseInOutLineID = SharedLibrary.Extension.ToInt32(objWareHouseInOut.SaveWarehouseInOutLine("", item.ChildID.Value.ToString(), WarehouseInOutID, null, null, null,
                                            (item.ReadedQty * -1)).Rows[0]["ID"]);
                                    }

                                }

                                // A stuff line is added only when stuff documents are active and a
                                // stuff header id was resolved above. Stuff quantities are written
                                // as positive values.
                                if (objConfigModel.Stuff.IsActive && StuffWarehouseInOutID > 0 && item.IsStuff)
                                {
                                    StuffWarehouseInOutIDLine = SharedLibrary.Extension.ToInt32(objStuffWareHouseInOut.InsertUpdateStuffWarehouseInOutLine(-1, StuffWarehouseInOutID,
                                         item.ChildID.Value, item.ReadedQty.ToString(), "", "", "", "سند خودکار از مونتاژ", "").Rows[0]["ID"]);
                                }

                                // A link is saved when at least one document line was created. The
                                // side that was not created is passed as "-1".
                                if (WarehouseInOutLineID > 0 || StuffWarehouseInOutIDLine > 0)
                                {
                                    objAG.SaveAssemblyGoodXWareHouseLineXStuffWareHouseLine("-1", AssemblyGoodsID.ToString(),
                                        WarehouseInOutLineID.ToString(), StuffWarehouseInOutIDLine.ToString());

                                    if (IsEdit)
                                        item.ParentGoodID = parent;
                                }

                                // The row is set to Normal only on the last barcode pass. Earlier
                                // passes leave it in Insert so that every parent gets its assembly
                                // record.
                                if (Barcodes.Last() == rootBarcode)
                                    item.State = RowStatus.Normal;

                                item.SavedQty = item.ReadedQty;


                                // DocLineID holds the line id of the matching document, and -1
                                // when none was made. The delete branch later passes it to
                                // CheckQty.
                                if (item.IsStuff)
                                    item.DocLineID = StuffWarehouseInOutIDLine;
                                else
                                    item.DocLineID = WarehouseInOutLineID;
                            }
                            else
                            {
                                // Rows skipped for document work still need to reach Normal after
                                // the last barcode, or they would be inserted again on the next
                                // save.
                                if (Barcodes.Last() == rootBarcode)
                                    item.State = RowStatus.Normal;
                            }
                        }
                        // Set after every pass, so from the second barcode on only assembly
                        // records are written for new rows.
                        firstRun = true;
                    }

                    // Commits all passes together. The success message is shown only when the save
                    // was not triggered from a key press, and FromKeyDown is cleared after the
                    // form refresh.
                    TransactionManager.EndTransaction();
                    if (!FromKeyDown)
                    {
                        rdsMessageBox.Show("آیتم ها با موفقیت ثبت شدند", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    FormRefresh(true);
                    FromKeyDown = false;
                }
                else
                {
                    // The single-barcode path. Value throws when Barcode does not resolve, before
                    // any transaction is begun, and the catch block handles it.
                    var parent = objGood.GetGoodIDByBarcode(Barcode).Value;

                    // The two flags come from AutoDocForBOM. A value of 1 enables both, 2 only the
                    // serial one and 3 only the stuff one. Zero or any other value enables
                    // neither, and each flag also needs its store active in the configuration.
                    var oldSerialAutoDoc = !SharedLibrary.Extension.IsNull(objConfigModel) && objConfigModel.Serial.IsActive && (new int[] { 1, 2 }.Contains(AutoDocForBOM));
                    var oldStuffAutoDoc = !SharedLibrary.Extension.IsNull(objConfigModel) && objConfigModel.Stuff.IsActive && (new int[] { 1, 3 }.Contains(AutoDocForBOM));

                    Cursor.Current = AdvancedCursors.WaitCursor01;
                    TransactionManager.BeginTransaction();

                    // The same deleted-row selection as the group path. Here the flags are
                    // computed once per save, so clearing one below affects every later deleted
                    // row.
                    foreach (var item in lstBomEx.Where(x => x.State == RowStatus.Delete && x.ChildID == null && x.OldChildID != -1))
                    {
                        if (!SharedLibrary.Extension.IsNull(objConfigModel))
                        {
                            if (!item.IsStuff && oldSerialAutoDoc)
                            {
                                if (objConfigModel.AutoDocConfigTypeInAssemblyGood)
                                {
                                    if (lstBomEx.Any(x => !SharedLibrary.Extension.IsNull(x.AssemblyGoodID)))
                                    {
                                        var dtLink = objAG.GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByAssemblyGoodID(item.AssemblyGoodID.ToString());
                                        if (dtLink.Rows.Count > 0)
                                        {
                                            var status = objWareHouseInOut.GetWarehouesStatusofDocByWarehouseInOutID(SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["WarehouseInOutID"]));
                                            if (status > 0 && status == MaxSerialStatusDoc)
                                                throw new Exception("وضعیت اسناد قطعی شده است و امکان ویرایش وجود ندارد");

                                            var GoodID = objGood.GetGoodIDByBarcode(txtBarcode.Text.Trim());
                                            objAG.DeleteAssemblyGoodXWareHouseLineXStuffWareHouseLineByID(dtLink.Rows[0]["ID"].ToString());
                                            objWareHouseInOut.DeleteWarehouseInOutLine(SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["WarehouseInOutID"]), GoodID.GetValueOrDefault(-1));
                                        }
                                    }
                                }
                                else
                                {


                                    if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_WareHouseInOutID")))
                                    {

                                        var WarehouseInOutIDT = RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_WareHouseInOutID");
                                        WarehouseInOutID = SharedLibrary.Extension.ToInt32(WarehouseInOutIDT);

                                        dtWarehouseInOutID = objWareHouseInOut.GetWarehouseInOutByID(WarehouseInOutID, General.CurrentUserID, objConfigModel.Serial.StoreID);

                                        if (dtWarehouseInOutID.Rows.Count > 0 || dtWarehouseInOutID.Rows.Count == 0)
                                        {
                                            var lst = objWareHouseInOut.GetWarehouseInOutLineByWarehouseInOutID(new WarehouseInOutLineQueryModel
                                            {
                                                WarehouseInOutID = WarehouseInOutID
                                            });
                                            if (lst.Count > 0)
                                            {

                                                foreach (var itm in lst)
                                                {
                                                    var GoodID = objGood.GetGoodIDByBarcode(txtBarcode.Text.Trim());

                                                    if (itm.GoodID == GoodID)
                                                    {

                                                        if (!SharedLibrary.Extension.IsNull(item.AssemblyGoodID))
                                                        {
                                                            var dtLink =
                                                                objAG.GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByAssemblyGoodID(
                                                                    item.AssemblyGoodID.ToString());
                                                            if (dtLink.Rows.Count > 0)
                                                            {
                                                                objAG.DeleteAssemblyGoodXWareHouseLineXStuffWareHouseLineByID(
                                                                        dtLink.Rows[0]["ID"].ToString());
                                                            }
                                                        }

                                                        var status = objWareHouseInOut.GetWarehouesStatusofDocByWarehouseInOutID(WarehouseInOutID);
                                                        if (status > 0 && status == MaxSerialStatusDoc)
                                                            throw new Exception("وضعیت اسناد قطعی شده است و امکان ویرایش وجود ندارد");

                                                        if (Math.Abs(itm.Qty) <= item.SavedQty)
                                                        {
                                                            objWareHouseInOut.DeleteWarehouseInOutLine(WarehouseInOutID, GoodID.Value);
                                                        }
                                                        else
                                                        {
                                                            var IDT = objWareHouseInOut.SaveWarehouseInOutLine(itm.ID.ToString(), GoodID.ToString(), WarehouseInOutID, null, null, null, (Math.Abs(itm.Qty) - item.SavedQty.Value) * -1);
                                                            var ID = SharedLibrary.Extension.ToInt32(IDT.Rows[0]["ID"]);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // No shared serial document is recorded, so serial cleanup
                                        // is turned off for all remaining deleted rows of this
                                        // save.
                                        oldSerialAutoDoc = false;
                                    }
                                }
                            }
                            else
                            {
                                // This branch is also reached by stuff rows. After one is
                                // processed, later non-stuff rows skip serial cleanup for the rest
                                // of this save.
                                oldSerialAutoDoc = false;
                            }

                            if (item.IsStuff && oldStuffAutoDoc)
                            {
                                if (objConfigModel.AutoDocConfigTypeInAssemblyGood)
                                {
                                    if (lstBomEx.Any(x => !SharedLibrary.Extension.IsNull(x.AssemblyGoodID)))
                                    {
                                        foreach (var itmStaff in lstBomEx.Where(x => !SharedLibrary.Extension.IsNull(x.AssemblyGoodID)))
                                        {
                                            var dtLink = objAG.GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByAssemblyGoodID(item.AssemblyGoodID.ToString());

                                            if (dtLink.Rows.Count > 0)
                                            {
                                                var status = objStuffWareHouseInOut.GetStuffWarehouesStatusofDocByStuffWarehouseInOutID(SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["IOHeaderID"]));
                                                // Status check on the linked stuff header before the
                                                // link is removed and the stock check runs.
                                                if (status > 0 && status == MaxSerialStatusDoc)
                                                    throw new Exception("وضعیت اسناد قطعی شده است و امکان ویرایش وجود ندارد");

                                                objAG.DeleteAssemblyGoodXWareHouseLineXStuffWareHouseLineByID(dtLink.Rows[0]["ID"].ToString());

                                                // As in the group path, a false second tuple item
                                                // from CheckQty aborts the save before the stuff
                                                // line is deleted.
                                                var isNotCheckQty = CheckQty(null, 0, 0, 0, false, new Model.Table.GoodCode.BOMForSerial { ChildID = item.OldChildID }, 0, false, item.DocLineID, true).Item2;

                                                if (!isNotCheckQty)
                                                {
                                                    throw new Exception("با حذف این لاین (ها) کاردکس انبار منفی میشود");
                                                }

                                                objStuffWareHouseInOut.DeleteStuffWarehouseInOutLine(SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["StuffWareHouseInOutLineID"]));
                                            }
                                        }
                                    }
                                }
                                else
                                {

                                    if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_StuffWareHouseInOutID")))
                                    {
                                        // Registry stuff cleanup throws when no active period
                                        // exists for the stuff store.
                                        var ActivePeriodItem = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == objConfigModel.Stuff.StoreID);
                                        if (ActivePeriodItem.Value == null)
                                            throw new Exception("دوره فعالی برای این انبار سریالی و کاربر جاری،وجود ندارد");

                                        var StuffWarehouseInOutIDT = RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_StuffWareHouseInOutID");
                                        StuffWarehouseInOutID = SharedLibrary.Extension.ToInt32(StuffWarehouseInOutIDT);

                                        dtStuffWarehouseInOutID = objStuffWareHouseInOut.GetStuffWarehouseInOutByID(StuffWarehouseInOutID, ActivePeriodItem.Key == 0 ? -1 : ActivePeriodItem.Key);

                                        if (dtStuffWarehouseInOutID.Rows.Count == 0 || dtStuffWarehouseInOutID.Rows.Count > 0)
                                        {
                                            var lst = objStuffWareHouseInOut.GetStuffWarehouseInOutLineByStuffWarehouseInOutID(StuffWarehouseInOutID);
                                            if (lst.Rows.Count > 0)
                                            {
                                                foreach (DataRow itm in lst.Rows)
                                                {
                                                    // Only a shared stuff line whose batch equals
                                                    // OldChildID and whose Qty exactly equals
                                                    // DeletetReadedQty is deleted.
                                                    if (SharedLibrary.Extension.ToInt32(itm["StuffBatchID"]) == item.OldChildID)
                                                    {
                                                        if (SharedLibrary.Extension.ToDecimal(itm["Qty"]) == item.DeletetReadedQty)
                                                        {
                                                            if (!SharedLibrary.Extension.IsNull(item.AssemblyGoodID))
                                                            {
                                                                var dtLink =
                                                                    objAG.GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByAssemblyGoodID(
                                                                        item.AssemblyGoodID.ToString());
                                                                if (dtLink.Rows.Count > 0)
                                                                {
                                                                    objAG.DeleteAssemblyGoodXWareHouseLineXStuffWareHouseLineByID(
                                                                            dtLink.Rows[0]["ID"].ToString());
                                                                }
                                                            }

                                                            var status = objStuffWareHouseInOut.GetStuffWarehouesStatusofDocByStuffWarehouseInOutID(StuffWarehouseInOutID);
                                                            if (status > 0 && status == MaxSerialStatusDoc)
                                                                throw new Exception("وضعیت اسناد قطعی شده است و امکان ویرایش وجود ندارد");

                                                            objStuffWareHouseInOut.DeleteStuffWarehouseInOutLine(SharedLibrary.Extension.ToInt32(itm["ID"]));
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                    }
                                    else
                                    {
                                        // No shared stuff document is recorded, so stuff cleanup
                                        // stops for the remaining deleted rows.
                                        oldStuffAutoDoc = false;
                                    }
                                }
                            }
                        }

                        // The deleted child's assembly record is removed once for the single
                        // parent, with revision, stuff flag and SavedQty.
                        objAG.DeleteAssemblyGood(parent.ToString(), item.OldChildID,
                            SharedLibrary.Extension.IsNullOrEmpty(cmbRevision.EditValue) ? "" : cmbRevision.EditValue.ToString(),
                            item.IsStuff ? "1" : "0", item.SavedQty.ToString(), item.IsStuff);
                    }

                    DeleteFromlstBomEx();

                    if (!NoBom)
                    {
                        foreach (var item in lstBomEx)
                        {
                            if (!BOM.Any(x => x.GoodCodeID == item.GoodCodeID))
                                throw new Exception("لیست شما مطابق BOM تعریف شده برای این محصول نمیباشد");
                        }
                    }

                    // Update rows and document headers are processed either when no automatic
                    // documents are wanted or when a configuration is loaded. So with
                    // AutoDocForBOM at 0, edited rows are saved even without a configuration.
                    if (AutoDocForBOM == 0 || !SharedLibrary.Extension.IsNull(objConfigModel))
                    {
                        // With AutoDocForBOM at 0, stuff rows are updated even when they have no
                        // AssemblyGoodID. Otherwise they need one. The group argument is empty
                        // because this path has no group.
                        foreach (var UpdateItem in lstBomEx.Where(x => x.State == RowStatus.Update && (AutoDocForBOM == 0 || !SharedLibrary.Extension.IsNull(x.AssemblyGoodID)) && x.IsStuff))
                        {
                            objAG.InsertUpdateAssemblyGood(UpdateItem.AssemblyGoodID.ToString(), parent.ToString(),
                                SharedLibrary.Extension.IsNullOrEmpty(cmbRevision.EditValue) ? null : cmbRevision.EditValue.ToString(),
                                UpdateItem.ChildID.Value, UserID.ToString(), UpdateItem.ReadedQty.ToString(), "", UpdateItem.IsStuff);

                            // Document lines are touched only when automatic documents are
                            // enabled. The assembly record above is written either way.
                            if (AutoDocForBOM != 0)
                            {
                                var dtLink = objAG.GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByAssemblyGoodID(UpdateItem.AssemblyGoodID.ToString());

                                if (dtLink.Rows.Count > 0)
                                {
                                    var status = objStuffWareHouseInOut.GetStuffWarehouesStatusofDocByStuffWarehouseInOutID(SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["IOHeaderID"]));
                                    if (status > 0 && status == MaxStuffStatusDoc)
                                        throw new Exception("وضعیت اسناد قطعی شده است و امکان ویرایش وجود ندارد");

                                    objStuffWareHouseInOut.InsertUpdateStuffWarehouseInOutLine(SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["StuffWareHouseInOutLineID"]), SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["IOHeaderID"]),
                                        UpdateItem.ChildID.Value, UpdateItem.ReadedQty.ToString(), "", "", "", "سند خودکار از مونتاژ", "");

                                    string fildsUpdate = "DocDate =N'" + SharedLibrary.Extension.ToPersianDate(DateTime.Now, false) + "', CreateDateTime = GETDATE() ";
                                    objStuffWareHouseInOut.UpdateStuffWarehouseInOutByField(SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["IOHeaderID"]), fildsUpdate);
                                }
                            }

                            UpdateItem.SavedQty = UpdateItem.ReadedQty;
                            UpdateItem.State = RowStatus.Normal;
                        }

                        // Non-stuff update rows always need an AssemblyGoodID in this path. The
                        // quantity recorded is the full ReadedQty rather than a share.
                        foreach (var UpdateItem in lstBomEx.Where(x => x.State == RowStatus.Update && !SharedLibrary.Extension.IsNull(x.AssemblyGoodID) && !x.IsStuff))
                        {
                            objAG.InsertUpdateAssemblyGood(UpdateItem.AssemblyGoodID.ToString(), parent.ToString(),
                                SharedLibrary.Extension.IsNullOrEmpty(cmbRevision.EditValue) ? null : cmbRevision.EditValue.ToString(),
                                UpdateItem.ChildID.Value, UserID.ToString(), UpdateItem.ReadedQty.ToString(), "", false);

                            if (AutoDocForBOM != 0)
                            {
                                var dtLink = objAG.GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByAssemblyGoodID(UpdateItem.AssemblyGoodID.ToString());
                                if (dtLink.Rows.Count > 0)
                                {
                                    var status = objWareHouseInOut.GetWarehouesStatusofDocByWarehouseInOutID(SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["WarehouseInOutID"]));
                                    if (status > 0 && status == MaxSerialStatusDoc)
                                        throw new Exception("وضعیت اسناد قطعی شده است و امکان ویرایش وجود ندارد");

                                    // As in the group path, registry mode shifts the shared line
                                    // by the change in quantity, while per-assembly mode sets the
                                    // linked line to -ReadedQty.
                                    if (!objConfigModel.AutoDocConfigTypeInAssemblyGood)
                                    {
                                        var lst = objWareHouseInOut.GetWarehouseInOutLineByWarehouseInOutID(new WarehouseInOutLineQueryModel
                                        {
                                            WarehouseInOutID = SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["WarehouseInOutID"])
                                        });
                                        var itm = lst.First(w => w.GoodID == UpdateItem.ChildID.Value);
                                        objWareHouseInOut.SaveWarehouseInOutLine(itm.ID.ToString(), UpdateItem.ChildID.Value.ToString(), SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["WarehouseInOutID"]), null, null, null,
                                            (Math.Abs(itm.Qty) - (UpdateItem.SavedQty.Value - UpdateItem.ReadedQty)) * -1);
                                    }
                                    else
                                    {
                                        objWareHouseInOut.SaveWarehouseInOutLine(dtLink.Rows[0]["WarehouseInOutLineID"].ToString(),
                                           UpdateItem.ChildID.Value.ToString(), SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["WarehouseInOutID"]), null, null, null,
                                           UpdateItem.ReadedQty * -1);
                                    }


                                    string fildsUpdate = "DocDate =N'" + SharedLibrary.Extension.ToPersianDate(DateTime.Now, false) + "'  ";
                                    objWareHouseInOut.UpdateWarehouseInOutByField(SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["WarehouseInOutID"]), fildsUpdate);
                                }
                            }

                            UpdateItem.SavedQty = UpdateItem.ReadedQty;
                            UpdateItem.State = RowStatus.Normal;
                        }

                        // This path needs its own null check on objConfigModel, because the
                        // enclosing condition also passes when the configuration is null and
                        // AutoDocForBOM is 0.
                        if (!SharedLibrary.Extension.IsNull(objConfigModel) && objConfigModel.Serial.IsActive)
                        {
                            if (lstBomEx.Any(x => x.State == RowStatus.Insert && !x.IsStuff && x.ChildID != null))
                            {
                                if (objConfigModel.AutoDocConfigTypeInAssemblyGood)
                                {
                                    if (lstBomEx.Any(x => !SharedLibrary.Extension.IsNull(x.AssemblyGoodID)))
                                    {
                                        foreach (var item in lstBomEx.Where(x => !SharedLibrary.Extension.IsNull(x.AssemblyGoodID)))
                                        {
                                            var dtLink = objAG.GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByAssemblyGoodID(item.AssemblyGoodID.ToString());

                                            if (dtLink.Rows.Count > 0)
                                            {
                                                string dtWarehouseInOutIDEx = dtLink.Rows[0]["WarehouseInOutID"].ToString();
                                                if (string.IsNullOrEmpty(dtWarehouseInOutIDEx))
                                                {
                                                    WarehouseInOutID = 0;
                                                }
                                                else
                                                {
                                                    WarehouseInOutID = SharedLibrary.Extension.ToInt32(dtWarehouseInOutIDEx);
                                                }

                                                if (WarehouseInOutID > 0)
                                                {
                                                    string fildsUpdate = "DocDate =N'" + SharedLibrary.Extension.ToPersianDate(DateTime.Now, false) + "', TransDate = GETDATE() ";
                                                    objWareHouseInOut.UpdateWarehouseInOutByField(WarehouseInOutID, fildsUpdate);
                                                    break;
                                                }
                                            }
                                        }
                                    }

                                    if (WarehouseInOutID < 1)
                                    {
                                        var ActivePeriodItem = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == objConfigModel.Serial.StoreID);
                                        if (ActivePeriodItem.Value == null)
                                            throw new Exception("دوره فعالی برای این انبار سریالی و کاربر جاری،وجود ندارد");

                                        dtWarehouseInOutID = objWareHouseInOut.SaveWarehouseInOut(-1, General.CurrentUserID.ToString(), "-1",
                                                                SharedLibrary.Extension.ToPersianDate(DateTime.Now, false),
                                                                objConfigModel.Serial.DocTypeID.ToString(),
                                                                objConfigModel.Serial.FromToID.ToString(),
                                                                objConfigModel.Serial.StoreID.ToString(),
                                                                "", "", "", "", "", "", "", "", "",
                                                                null, null, "سند خودکار مونتاژ", "",
                                                                null, "", null, "", "", "", "", "",
                                                                "", null, null, "", null, ActivePeriodItem.Key == 0 ? -1 : ActivePeriodItem.Key, "", "");

                                        WarehouseInOutID = Convert.ToInt32(dtWarehouseInOutID.Rows[0]["ID"].ToString());
                                    }
                                }
                                else
                                {
                                    var ActivePeriodItem = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == objConfigModel.Serial.StoreID);
                                    if (ActivePeriodItem.Value == null)
                                        throw new Exception("دوره فعالی برای این انبار سریالی و کاربر جاری،وجود ندارد");
                                    if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_WareHouseInOutID")))
                                    {
                                        var WarehouseInOutIDT = RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_WareHouseInOutID");
                                        WarehouseInOutID = SharedLibrary.Extension.ToInt32(WarehouseInOutIDT);
                                        dtWarehouseInOutID = objWareHouseInOut.GetWarehouseInOutByID(WarehouseInOutID, General.CurrentUserID, objConfigModel.Serial.StoreID);
                                    }

                                    if (dtWarehouseInOutID.Rows.Count == 0 ||
                                        (dtWarehouseInOutID.Rows.Count > 0 && dtWarehouseInOutID.Rows[0]["DocDate"].ToString().CompareTo(SharedLibrary.Extension.ToPersianDate(DateTime.Now, false)) != 0))
                                    {
                                        dtWarehouseInOutID = objWareHouseInOut.SaveWarehouseInOut(-1, General.CurrentUserID.ToString(), "-1",
                                                            SharedLibrary.Extension.ToPersianDate(DateTime.Now, false),
                                                            objConfigModel.Serial.DocTypeID.ToString(),
                                                            objConfigModel.Serial.FromToID.ToString(),
                                                            objConfigModel.Serial.StoreID.ToString(),
                                                            "", "", "", "", "", "", "", "", "",
                                                            null, null, "سند خودکار مونتاژ", "",
                                                            null, "", null, "", "", "", "", "",
                                                            "", null, null, "", null, ActivePeriodItem.Key == 0 ? -1 : ActivePeriodItem.Key, "", "");

                                        WarehouseInOutID = Convert.ToInt32(dtWarehouseInOutID.Rows[0]["ID"].ToString());
                                        RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_WareHouseInOutID", WarehouseInOutID.ToString(), true);
                                    }

                                }
                            }
                        }

                        // Resolves or creates the stuff document header with the same rules as in
                        // the group path, for stuff rows being inserted with a positive quantity.
                        if (!SharedLibrary.Extension.IsNull(objConfigModel) && objConfigModel.Stuff.IsActive)
                        {
                            if (lstBomEx.Any(x => x.State == RowStatus.Insert && x.IsStuff && x.ReadedQty > 0))
                            {
                                if (objConfigModel.AutoDocConfigTypeInAssemblyGood)
                                {
                                    if (lstBomEx.Any(x => !SharedLibrary.Extension.IsNull(x.AssemblyGoodID)))
                                    {
                                        foreach (var item in lstBomEx.Where(x => !SharedLibrary.Extension.IsNull(x.AssemblyGoodID)))
                                        {
                                            var dtLink = objAG.GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByAssemblyGoodID(item.AssemblyGoodID.ToString());

                                            if (dtLink.Rows.Count > 0)
                                            {
                                                StuffWarehouseInOutID = SharedLibrary.Extension.ToInt32(dtLink.Rows[0]["IOHeaderID"]);
                                                if (StuffWarehouseInOutID > 0)
                                                {
                                                    string fildsUpdate = "DocDate =N'" + SharedLibrary.Extension.ToPersianDate(DateTime.Now, false) + "', CreateDateTime = GETDATE() ";
                                                    objStuffWareHouseInOut.UpdateStuffWarehouseInOutByField(StuffWarehouseInOutID, fildsUpdate);
                                                    break;
                                                }
                                            }
                                        }
                                    }

                                    if (StuffWarehouseInOutID < 1)
                                    {
                                        var ActivePeriodItem = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == objConfigModel.Stuff.StoreID);
                                        if (ActivePeriodItem.Value == null)
                                            throw new Exception("دوره فعالی برای این انبار سریالی و کاربر جاری،وجود ندارد");

                                        dtStuffWarehouseInOutID = objStuffWareHouseInOut.SaveStuffWarehouseInOut(-1, General.CurrentUserID.ToString(), "-1",
                                                                    SharedLibrary.Extension.ToPersianDate(DateTime.Now, false),
                                                                    objConfigModel.Stuff.DocTypeID.ToString(),
                                                                    objConfigModel.Stuff.FromToID.ToString(),
                                                                    "",
                                                                    objConfigModel.Stuff.StoreID.ToString(),
                                                                    "", "سند خودکار مونتاژ", "", "", "", "", "",
                                                                    "", "", "", "", "", ActivePeriodItem.Key == 0 ? -1 : ActivePeriodItem.Key, "1", "", "", "", "");
                                        StuffWarehouseInOutID = Convert.ToInt32(dtStuffWarehouseInOutID.Rows[0]["ID"].ToString());
                                    }
                                }
                                else
                                {
                                    var ActivePeriodItem = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == objConfigModel.Stuff.StoreID);
                                    if (ActivePeriodItem.Value == null)
                                        throw new Exception("دوره فعالی برای این انبار سریالی و کاربر جاری،وجود ندارد");

                                    if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_StuffWareHouseInOutID")))
                                    {
                                        var StuffWarehouseInOutIDT = RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_StuffWareHouseInOutID");
                                        StuffWarehouseInOutID = SharedLibrary.Extension.ToInt32(StuffWarehouseInOutIDT);
                                        dtStuffWarehouseInOutID = objStuffWareHouseInOut.GetStuffWarehouseInOutByID(StuffWarehouseInOutID, ActivePeriodItem.Key == 0 ? -1 : ActivePeriodItem.Key);
                                    }

                                    if (dtStuffWarehouseInOutID.Rows.Count == 0 ||
                                         (dtStuffWarehouseInOutID.Rows.Count > 0 && dtStuffWarehouseInOutID.Rows[0]["DocDate"].ToString().CompareTo(SharedLibrary.Extension.ToPersianDate(DateTime.Now, false)) != 0))
                                    {
                                        dtStuffWarehouseInOutID = objStuffWareHouseInOut.SaveStuffWarehouseInOut(-1, General.CurrentUserID.ToString(), "-1",
                                                            SharedLibrary.Extension.ToPersianDate(DateTime.Now, false),
                                                            objConfigModel.Stuff.DocTypeID.ToString(),
                                                            objConfigModel.Stuff.FromToID.ToString(),
                                                            "",
                                                            objConfigModel.Stuff.StoreID.ToString(),
                                                            "", "سند خودکار مونتاژ", "", "", "", "", "",
                                                            "", "", "", "", "", ActivePeriodItem.Key == 0 ? -1 : ActivePeriodItem.Key, "1", "", "", "", "");
                                        StuffWarehouseInOutID = Convert.ToInt32(dtStuffWarehouseInOutID.Rows[0]["ID"].ToString());
                                        RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_AssemblyGood_StuffWareHouseInOutID", StuffWarehouseInOutID.ToString(), true);
                                    }

                                }
                            }
                        }

                    }
                    // With AutoDocForBOM at 0, every Insert row is written even with a zero
                    // ReadedQty. Otherwise a positive ReadedQty is required.
                    foreach (var item in lstBomEx.Where(x => x.State == RowStatus.Insert && (AutoDocForBOM == 0
                    || x.ReadedQty > 0)))
                    {
                        int WarehouseInOutLineID = -1;
                        int StuffWarehouseInOutIDLine = -1;

                        // The nested test skips exactly the non-stuff rows that lack a ChildID.
                        // The outer condition already makes !item.IsStuff true, so the inner one
                        // always continues. Stuff rows are never skipped here.
                        if (AutoDocForBOM != 0)
                        {
                            if ((!item.IsStuff && item.ChildID == null))
                                if (!item.IsStuff || !(item.ReadedQty > 0))
                                    continue;
                        }

                        // A new assembly record with the full ReadedQty and no group is inserted,
                        // and its id is stored on the row at once.
                        var AssemblyGoodsID = SharedLibrary.Extension.ToInt32(objAG.InsertUpdateAssemblyGood("-1", parent.ToString(),
                             SharedLibrary.Extension.IsNullOrEmpty(cmbRevision.EditValue) ? null : cmbRevision.EditValue.ToString(),
                             item.ChildID.Value, UserID.ToString(), item.ReadedQty.ToString(), "", item.IsStuff).Rows[0]["ID"]);

                        item.AssemblyGoodID = AssemblyGoodsID;

                        // Without a configuration, no document work is done, and the row keeps
                        // Insert state and its old SavedQty.
                        if (!SharedLibrary.Extension.IsNull(objConfigModel))
                        {
                            if (AutoDocForBOM != 0)
                            {
                                if (objConfigModel.Serial.IsActive && WarehouseInOutID > 0 && !item.IsStuff)
                                {
                                    if (!objConfigModel.AutoDocConfigTypeInAssemblyGood)
                                    {
                                        var lst = objWareHouseInOut.GetWarehouseInOutLineByWarehouseInOutID(new WarehouseInOutLineQueryModel
                                        {
                                            WarehouseInOutID = WarehouseInOutID
                                        });
                                        if (lst.Count <= 0)
                                        {
                                            WarehouseInOutLineID = SharedLibrary.Extension.ToInt32(objWareHouseInOut.SaveWarehouseInOutLine("", item.ChildID.Value.ToString(), WarehouseInOutID, null, null, null,
                                            (item.ReadedQty * -1)).Rows[0]["ID"]);
                                        }
                                        else
                                        {

                                            var itm = lst.FirstOrDefault(w => w.GoodID == item.ChildID.Value);
                                            if (itm == null)
                                            {
                                                WarehouseInOutLineID = SharedLibrary.Extension.ToInt32(objWareHouseInOut.SaveWarehouseInOutLine("", item.ChildID.Value.ToString(), WarehouseInOutID, null, null, null,
                                                    (item.ReadedQty * -1)).Rows[0]["ID"]);
                                            }
                                            else
                                            {
                                                WarehouseInOutLineID = SharedLibrary.Extension.ToInt32(objWareHouseInOut.SaveWarehouseInOutLine(itm.ID.ToString(), item.ChildID.Value.ToString(), WarehouseInOutID, null, null, null,
                                                    ((Math.Abs(itm.Qty) + item.ReadedQty) * -1)).Rows[0]["ID"]);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        WarehouseInOutLineID = SharedLibrary.Extension.ToInt32(objWareHouseInOut.SaveWarehouseInOutLine("", item.ChildID.Value.ToString(), WarehouseInOutID, null, null, null,
                                                (item.ReadedQty * -1)).Rows[0]["ID"]);
                                    }
                                }

                                if (objConfigModel.Stuff.IsActive && StuffWarehouseInOutID > 0 && item.IsStuff)
                                {
                                    StuffWarehouseInOutIDLine = SharedLibrary.Extension.ToInt32(objStuffWareHouseInOut.InsertUpdateStuffWarehouseInOutLine(-1, StuffWarehouseInOutID,
                                         item.ChildID.Value, item.ReadedQty.ToString(), "", "", "", "سند خودکار از مونتاژ", "").Rows[0]["ID"]);
                                }
                            }

                            // The link, and the DocLineID set below, record which document line,
                            // if any, was created for this assembly record.
                            if (WarehouseInOutLineID > 0 || StuffWarehouseInOutIDLine > 0)
                            {
                                objAG.SaveAssemblyGoodXWareHouseLineXStuffWareHouseLine("-1", AssemblyGoodsID.ToString(),
                                        WarehouseInOutLineID.ToString(), StuffWarehouseInOutIDLine.ToString());
                            }

                            item.State = RowStatus.Normal;
                            item.SavedQty = item.ReadedQty;

                            if (item.IsStuff)
                                item.DocLineID = StuffWarehouseInOutIDLine;
                            else
                                item.DocLineID = WarehouseInOutLineID;
                        }
                    }

                    TransactionManager.EndTransaction();
                    if (!FromKeyDown)
                    {
                        rdsMessageBox.Show("آیتم ها با موفقیت ثبت شدند", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    FormRefresh(true);
                    FromKeyDown = false;
                }

                // Runs after either path commits. It is skipped on the early return and on any
                // exception.
                ReCalcRemainQty();
            }
            catch (Exception ex)
            {
                // The rollback undoes the database work done since BeginTransaction. The State,
                // SavedQty, AssemblyGoodID and DocLineID values already changed on lstBomEx rows
                // are not reset here. The error is then passed to HandleException.GetError.
                Cursor.Current = Cursors.Default;
                TransactionManager.RollBackTransaction();
                HandleException.GetError(ex);
            }
            finally
            {
                // Restores the normal cursor on every exit, including the early return before any
                // wait cursor was set.
                Cursor.Current = Cursors.Default;

            }
        }
    }
}
