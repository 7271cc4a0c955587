/*
 * Handles the buttons of a form that moves stock from one warehouse to another, where each move is
 * kept as a pair of documents: an issue from the source store and a receipt into the destination
 * store. btn_Click first checks the user's permission for the pressed button, then starts a new
 * document, deletes an empty one, prints it, or saves it. Saving runs in two phases. Every check
 * (periods, stores, good codes, the reference document, permission quantities, stock on hand) runs
 * before any database write. Then the header, lines, serials, locations and permission-read
 * records are written inside one transaction, which is rolled back on any error. The steps share
 * form state such as lstStuffs, HavWarehouseInOutID, RecieptWarehouseInOutID, EditBool and
 * FillRefRec.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using Model.Table.Location;
using Model.Table.StuffWarehouse;
using Model.View;
using SharedLibrary;
using SharedLibrary.Period;
using SharedLibrary.Store;
using Utility.Classes;
using Utility;
using SelraRio.ReportViewer.Stuff;

namespace SelraRio.WarehouseUI
{
    public partial class StuffWarehouseMobility : XtraForm
    {
        /// <summary>
        /// Single click handler for the document buttons; it dispatches on the button's Name, so a
        /// renamed button silently stops working. Errors that escape a case reach the outer catch,
        /// which resets the cursor and passes the exception to HandleException. The exceptions are
        /// the save transaction's own catch and the early Close paths.
        /// </summary>
        public void btn_Click(object sender, EventArgs e)
        {
            LocationManager objlocationManager = new LocationManager();
            var button = (SimpleButton)sender;
            try
            {
                // Permission is looked up by the button's Name in lstButtonPermission. A denied
                // user gets a warning and nothing else runs, including the finally block's only
                // effect, which is resetting the cursor.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, button.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return;
                }

                // Only the four names btnNew, btnDelete, btnPrint and btnSave have cases; any
                // other button name falls through the switch and does nothing.
                switch (button.Name)
                {
                    case "btnNew":

                        // NewDoc runs before the store prompt, so the form is cleared even when
                        // the user later cancels the store selection and the form closes.
                        NewDoc();

                        try
                        {
                            // The store dialog is shown only while selectedStore is false; once
                            // stores are chosen, later New clicks only clear the document and keep
                            // the same source and destination stores.
                            if (!selectedStore)
                            {
                                // Location addresses belong to the previously chosen store, so
                                // they are cleared before a possibly different store is picked.
                                lstLocationAddress.Clear();
                                // Asks for the stores the current user may use as a source;
                                // HasSourceAccess limits the list to source-side access.
                                var lstStores = new StoreManager().GetStoreByUserAccess(new QueryModel
                                {
                                    UserID = General.CurrentUserID,
                                    HasSourceAccess = true
                                });
                                // With no accessible source store the form cannot be used at all,
                                // so it shows an information message and closes itself.
                                if (lstStores.Count <= 0)
                                {
                                    rdsMessageBox.Show("شما به هیچ انباری (مبدا) دسترسی ندارید", "عدم دسترسی به انبار",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    Close();
                                    return;
                                }
                                // The dialog is seeded with the currently selected source and
                                // destination IDs; the nullable casts let an empty combo pass null
                                // instead of throwing.
                                var frmSelectStore = new SelectStore(true, true) { StoreId = (int?)cmbStore.SelectedValue, DestinationStoreId = (int?)cmbDestinationStore.SelectedValue };
                                frmSelectStore.ShowDialog();
                                if (frmSelectStore.DialogResult == DialogResult.Cancel)
                                    Close();
                                // The dialog's choices are copied back before it is disposed. Both
                                // combos are then locked so the stores cannot change for the rest
                                // of the document.
                                cmbStore.SelectedValue = frmSelectStore.StoreId;
                                cmbDestinationStore.SelectedValue = frmSelectStore.DestinationStoreId;
                                frmSelectStore.Dispose();
                                cmbDestinationStore.Enabled = cmbStore.Enabled = false;
                                // Resetting HavWarehouseInOutID to 0 marks the document as
                                // unsaved, and FillRefRec false means its lines are not being
                                // filled from a reference receipt.
                                HavWarehouseInOutID = 0;
                                FillRefRec = false;
                            }
                        }
                        catch (Exception exp)
                        {
                            // A failure while choosing stores leaves the form without valid
                            // stores, so after reporting the error the form is closed.
                            HandleException.GetError(exp);
                            Close();
                        }
                        break;
                    case "btnDelete":
                        // Deletion is allowed only for a document with no lines; if
                        // GetStuffWarehouseInOutLineByStuffWarehouseInOutID returns any row, an
                        // error is shown and the case ends.
                        if (objStuffWarehouseInOut.GetStuffWarehouseInOutLineByStuffWarehouseInOutID(HavWarehouseInOutID).Rows.Count > 0)
                        {
                            rdsMessageBox.Show("سند فوق دارای ردیف مي باشد و اجازه حذف آن را ندارید", "خطا",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            break;
                        }
                        if (
                            rdsMessageBox.Show("آيا حذف سند انجام گیرد؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                // Both halves of the move are removed together: the receipt first,
                                // then the issue, inside one transaction so neither can survive
                                // without the other.
                                TransactionManager.BeginTransaction();
                                objStuffWarehouseInOut.DeleteStuffWarehouseInOut(RecieptWarehouseInOutID);
                                objStuffWarehouseInOut.DeleteStuffWarehouseInOut(HavWarehouseInOutID);
                                TransactionManager.EndTransaction();
                            }
                            catch (Exception exp)
                            {
                                // On failure the transaction is rolled back and the exception is
                                // rethrown, so the success message and NewDoc are skipped and the
                                // outer catch reports the error.
                                TransactionManager.RollBackTransaction();
                                throw exp;
                            }

                            rdsMessageBox.Show("حذف سند با موفقیت انجام شد", "حذف سند انبار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            // After a successful delete the form is cleared for a new document.
                            NewDoc();
                        }
                        break;
                    case "btnPrint":
                        // The report is opened for the issue document (HavWarehouseInOutID) with
                        // the form name MovReport, and its all-pages navigation is hidden.
                        string FormName="MovReport";

                        AcceptedDraftReport objStuffWarehouse = new AcceptedDraftReport(HavWarehouseInOutID, FormName);
                        objStuffWarehouse.navigationAllPage.Visible = false;
                        objStuffWarehouse.ShowDialog();
                        objStuffWarehouse.Dispose();
                        break;
                    case "btnSave":
                        General.chkTL();
                        // When the status combo has data, a document whose status is the highest
                        // ID in the list cannot be edited. For example, with status IDs 1, 2 and 3
                        // and 3 selected, an exception carrying the status text goes to the outer
                        // handler.
                        if (!cmbStatusOfDoc.DataSource.IsNullOrEmpty())
                           if (cmbStatusOfDoc.SelectedValue.ToInt32() == cmbStatusOfDoc.Items.Cast<DataRowView>().Select(s => s["ID"].ToInt32()).Max())
                               throw new Exception("سند "+cmbStatusOfDoc.Text+" می باشد. جهت ویرایش سند با مدیر انبار تماس بگیرید! ");
                        // The active period for a store is the first period in PeriodsAllList with
                        // that StoreID and PeriodStatusID 3. Both the source and the destination
                        // store must have one, or saving is stopped with an exception.
                        var activePeriod =
                            PeriodManager.PeriodsAllList.Where(w => w.StoreID == cmbStore.SelectedValue.ToInt32() && w.PeriodStatusID == 3).FirstOrDefault();
                        var activePeriodDestinationStore =
                            PeriodManager.PeriodsAllList.Where(w => w.StoreID == cmbDestinationStore.SelectedValue.ToInt32() && w.PeriodStatusID == 3).FirstOrDefault();
                        if (activePeriod == null)
                            throw new Exception("دوره در جریان برای انبار مبدا وجود ندارد");
                        if (activePeriodDestinationStore == null)
                            throw new Exception("دوره در جریان برای انبار مقصد وجود ندارد");
                        if (activePeriod.PeriodStatusID == 5)
                        {
                            rdsMessageBox.Show(String.Format("اجازه ثبت سند را ندارید\nدوره جاری انبار مبدا ({0}) در وضعیت انتقال یافته به دوره بعد می باشد", activePeriod.Name), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // A locked period on the source store blocks saving with an error message
                        // naming that period.
                        if (activePeriod.IsLock)
                        {
                            rdsMessageBox.Show(String.Format("اجازه ثبت سند را ندارید\nدوره جاری انبار مبدا ({0}) قفل می باشد", activePeriod.Name), "خطا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // The destination store's period is checked for a lock separately, because
                        // the receipt half of the move is written into that period.
                        if (activePeriodDestinationStore.IsLock)
                        {
                            rdsMessageBox.Show(String.Format("اجازه ثبت سند را ندارید\nدوره جاری انبارمقصد ({0}) قفل می باشد", activePeriodDestinationStore.Name), "خطا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (activePeriod.PeriodStatusID == 4)
                        {
                            rdsMessageBox.Show("انبار مبدا در وضعیت انبارگردانی است نمی توانید ثبت انجام دهید", "خطا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // Both stores must have visible text, and their IDs must differ. A move
                        // from a store to itself is rejected before any other line check.
                        if (cmbDestinationStore.Text == string.Empty)
                        {
                            rdsMessageBox.Show("انبار مقصد وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (cmbStore.Text == string.Empty)
                        {
                            rdsMessageBox.Show("انبار مبدا وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (cmbDestinationStore.SelectedValue.ToInt32() == cmbStore.SelectedValue.ToInt32())
                        {
                            rdsMessageBox.Show("انبار مبدا با انبار مقصد نمی تواند برابر باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // When the destination store's row has IsCheckGoodCode set, every
                        // non-deleted line's GoodCodeID must appear in aValidGoodCodeForStore. The
                        // comparison is done as strings, and an empty list rejects the save
                        // outright.
                        if (((Model.Table.Store.StoreRow)cmbDestinationStore.SelectedItem).IsCheckGoodCode)
                        {
                            if (aValidGoodCodeForStore.Count() == 0)
                            {
                                rdsMessageBox.Show("هیچ کد کالایی برای این انبار مقصد تعریف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            // Stops at the first line whose good code is not allowed, naming that
                            // good code in the message.
                            foreach (var item in lstStuffs.Where(x => x.ActionOfItem!=RowStatus.Deleted))
                            {
                                if (!aValidGoodCodeForStore.Any(x => x == item.GoodCodeID.ToString()))
                                {
                                    rdsMessageBox.Show("کد کالای " + item.GoodCode + " برای  انبار مقصد تعریف نشده است ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                            }
                        }
                        // SaveValidation is a further check whose false result ends the save
                        // quietly, since its message, if any, comes from that method.
                        if (!SaveValidation())
                            return;
                        // When reference documents are active and the form is editing an existing
                        // document that was not itself filled from a reference, the document is
                        // frozen if another document uses it as its reference. The number of the
                        // first such document is shown.
                        if (dtProduct.IsActiveStuffRefDocMobility && !FillRefRec&&HavWarehouseInOutID>0)
                        {
                            DataTable dt = objStuffWarehouseInOut.GetStuffWareHouseInOutByStuffWareHouseRefIDQuery(HavWarehouseInOutID.ToString());

                            if (dt.Rows.Count > 0)
                            {

                                rdsMessageBox.Show(" این سند مبنای سند مبنای سند شماره  "+dt.Rows[0]["DocNo"].ToString() +" میباشد و امکان تغییر ان وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }

                        // CheckStuffTrackingStatus must pass before the reference and permission
                        // comparisons; a false result ends the save.
                        if (!CheckStuffTrackingStatus())
                            return;
                        // When the lines came from a reference receipt, the per-batch totals on
                        // the form must equal those of the reference lines (lstRefStuffs). Deleted
                        // form lines are excluded from the form side only.
                        if (FillRefRec)
                        {
                        
                            // Lines are grouped by StuffBatchID and their Qty summed. The good
                            // code ID and text are taken from the first line of each group.
                            var MainGridView = lstStuffs.Where(x => x.ActionOfItem!=RowStatus.Deleted)
                               .GroupBy(i => i.StuffBatchID)
                            .Select(x => new
                            {
                                qty = x.Sum(j => j.Qty),
                                id = x.First().StuffBatchID,
                                GoodCodeId = x.First().GoodCodeID,
                                GC = x.First().GoodCode
                            }).ToList();

                           var Mainlist = lstRefStuffs
                               .GroupBy(i=>i.StuffBatchID)
                            .Select(x => new
                            {
                                qty = x.Sum(j => j.Qty),
                                id = x.First().StuffBatchID,
                                GoodCodeId = x.First().GoodCodeID,
                                GC = x.First().GoodCode
                            }).ToList();
                            // Except compares these anonymous objects by value over all four
                            // properties, so a batch matches only when quantity, batch, good code
                            // ID and good code text all agree. For example, reference batch 12
                            // with qty 5 against form batch 12 with qty 4 appears in both
                            // CompareQty and CompareQty2.
                            var CompareQty = Mainlist.Except(MainGridView).ToList();
                            var CompareQty2 = MainGridView.Except(Mainlist).ToList();
                            // Items in the reference but missing or different on the form are
                            // reported by good code, comma-joined. The next block reports the
                            // opposite direction.
                            if (CompareQty.Count > 0)
                            {
                                var GoodCodes=string.Join(",", CompareQty.Select(x => x.GC));
                                rdsMessageBox.Show("اقلام ذکر شده با مبنا مغایرت دارند \n" + GoodCodes, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;

                            }
                            if (CompareQty2.Count > 0)
                            {
                                var GoodCodes = string.Join(",", CompareQty2.Select(x => x.GC));
                                rdsMessageBox.Show("اقلام ذکر شده با مبنا مغایرت دارند \n" + GoodCodes, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;

                            }
                        }
                        // ChkStuffPermissionInMobility is read as a string of flag characters.
                        // Position 0 turns permission checking on; position 1 selects the strict
                        // mode. Otherwise position 2 rejects items outside the permission and
                        // position 3 checks quantities.
                        var CheckStuffPermission =  dtProduct.ChkStuffPermissionInMobility;
                        if (CheckStuffPermission[0] == '1')
                        {
                         // Permission checks run only if some non-deleted line already carries a
                         // PermissionLineID, or a permission was chosen so that PermissionID4Chk
                         // is not -1.
                         if ( lstStuffs.Where(r => r.ActionOfItem != RowStatus.Deleted && r.PermissionLineID != null) .Any()||PermissionID4Chk != -1)
                            {



                                // Builds one entry per permission line with its allowed Qty and
                                // the quantity already read against it. The read quantity comes
                                // from ReadedQty2 when the permission counts by the second unit
                                // and from ReadedQty otherwise. A missing batch becomes -1, and
                                // dtPermission must have at least one row.
                                var PermissionGridView = dtPermissionLine.Rows.Cast<DataRow>()
                              .Select(s => new StuffPermissionReadedView
                              {
                                  GoodCodeID = s["GoodCodeID"].ToInt32(),
                                  Qty = s["Qty"].ToDecimal(),
                                  ReadedQty = s[dtPermission.Rows[0]["IsCheckPermissionsBySecondUnit"].ToBoolean() ? "ReadedQty2" : "ReadedQty"].ToDecimal(),
                                  GoodCode = s["GoodCode"].ToString(),
                                  StuffBatchID = s["StuffBatchID"].IsNullOrDBNullOrEmpty() ? -1 : s["StuffBatchID"].ToInt32(),

                              }).ToList();


                                // Keeps the lines covered by the permission. With the batch
                                // setting's first character '1', a line is kept when its
                                // StuffBatchID (or -1 if null) equals some permission line's
                                // batch. Otherwise the value looked up is always -1, so lines are
                                // kept only when some permission line has an empty StuffBatchID.
                                List<StuffWarehouseInOutLine> MainGridViewPPermission = lstStuffs.Where(W => W.ActionOfItem != RowStatus.Deleted
                      && dtPermissionLine.Rows.Cast<DataRow>().Select(s => s["StuffBatchID"].IsNullOrDBNullOrEmpty() ? -1 : s["StuffBatchID"].ToInt32()).Contains(ProductManager.Product.ActiveBatchForStuffPermissionLine.ToString()[0] == '1' ? W.StuffBatchID ?? -1 : -1))
                      .ToList();
                                // The remaining non-deleted lines are the ones outside the
                                // permission. Each of them gets StatusCode set to the Deleted
                                // value and a status name, and this happens before the mode flags
                                // decide whether to stop the save.
                                var differencesPermission = lstStuffs.Except(MainGridViewPPermission).Where(W => W.ActionOfItem != RowStatus.Deleted);
                                differencesPermission.ToList().ForEach(FE=> { FE.StatusCode = RowStatus.Deleted.ToInt32(); FE.StatusName = "خارج از مجوز"; });
                                // Strict mode: any line outside the permission aborts the save.
                                // Quantities are then compared per batch or per good code
                                // according to the batch setting.
                                if (CheckStuffPermission[1] == '1')
                                {
                                    if (differencesPermission.Any())
                                    {
                                        throw new Exception("کالا وارده با مجوز مغایرت دارد");

                                    }
                                    decimal totalPQty=0;

                                    // For lines being edited, their earlier saved quantity is
                                    // taken off the permission's read total so the line is not
                                    // counted twice. For example, ReadedQty 7 and SavedQty 3 give
                                    // 4, while SavedQty 9 clamps the result to 0. Each edited line
                                    // must have a permission row with its good code.
                                    foreach (var item in MainGridViewPPermission.Where(x => x.ActionOfItem == RowStatus.Edited))
                                    {
                                        // The second-unit flag picks whether SavedQty2 or SavedQty
                                        // is subtracted, matching the unit used for ReadedQty
                                        // above.
                                        var SecondQty = dtPermission.Rows[0]["IsCheckPermissionsBySecondUnit"].ToBoolean();
                                        totalPQty = PermissionGridView.FirstOrDefault(x => x.GoodCodeID == item.GoodCodeID).ReadedQty;
                                        if (SecondQty)
                                        {
                                            totalPQty -= ((object)item.SavedQty2).ToDecimal();

                                        }
                                        else
                                        totalPQty -= item.SavedQty;
                                        if (totalPQty <= 0)
                                        {
                                            PermissionGridView.FirstOrDefault(x => x.GoodCodeID == item.GoodCodeID).ReadedQty = 0;


                                        }
                                        else
                                            PermissionGridView.FirstOrDefault(x => x.GoodCodeID == item.GoodCodeID).ReadedQty = totalPQty;
                                    }
                                    // Batch mode: entered quantities are summed per good code and
                                    // batch, using Qty2 when the permission counts by the second
                                    // unit. Null Qty2 values are skipped by the nullable Sum.
                                    // Every grouped line needs a batch, since the Value of a null
                                    // StuffBatchID throws.
                                    if (ProductManager.Product.ActiveBatchForStuffPermissionLine.ToString()[0] == '1')
                                    {
                                        // بر اساس بچ بودن کالا در مجوز
                                        var voodQty = MainGridViewPPermission.Where(w => w.ActionOfItem != RowStatus.None).GroupBy(g => new { g.GoodCodeID, g.StuffBatchID })

                                        .Select(s => new
                                        {
                                            GoodCodeID = s.Key.GoodCodeID,
                                            StuffBatchID = s.Key.StuffBatchID.Value,

                                            Qty = ((object)s.Sum(c => dtPermission.Rows[0]["IsCheckPermissionsBySecondUnit"].ToBoolean() ? (c.Qty2?.ToDecimal()) : (decimal?)c.Qty)).ToDecimal()
                                        });

                                        // GroupJoin with SelectMany over DefaultIfEmpty is a left
                                        // join, so a permission line with nothing entered still
                                        // appears with chkQty null. Only pairs whose remaining
                                        // allowance (Qty minus ReadedQty) differs from the entered
                                        // total are kept.
                                        var PermissionByBatch = PermissionGridView.GroupJoin(voodQty,
                                                                                           P_QTY => new { P_QTY.GoodCodeID, P_QTY.StuffBatchID },
                                                                                ch_qty => new { ch_qty.GoodCodeID, ch_qty.StuffBatchID },
                                                                                           (P_QTY, ch_qty) => new { P_QTY, ch_qty })
                                                                                       .SelectMany(sm => sm.ch_qty.DefaultIfEmpty(), (sm, ch_qty) => new
                                                                                       {
                                                                                           GoodCodeID = sm.P_QTY.GoodCodeID,
                                                                                           GoodCodeName = sm.P_QTY.GoodCode,
                                                                                           RemainingQty = sm.P_QTY.Qty - sm.P_QTY.ReadedQty,
                                                                                           chkQty = ch_qty?.Qty
                                                                                       }).Where(W => W.RemainingQty != (W.chkQty ?? 0));
                                        if (PermissionByBatch.Any())
                                        {
                                            string QtyError = "";
                                            // Builds one message line per mismatch, stating by how
                                            // much the entry is over or under. For example,
                                            // remaining 6 with 8 entered reports 2 over, and
                                            // remaining 6 with 5 entered reports 1 under.
                                            foreach (var m in PermissionByBatch)
                                            {
                                                var w = (m.chkQty ?? 0);

                                                QtyError += "\n" + "کدکالا: " + m.GoodCodeName + (m.RemainingQty < w ? "تعداد: " + (w - m.RemainingQty).ToString() + " کالا بیش از تعداد مجاز " : "تعداد: " + (m.RemainingQty - w).ToString() + " کالا کمتراز تعداد مجاز ");
                                            }
                                            // If any mismatch is an excess, the save is aborted
                                            // with the full list. If every mismatch is a
                                            // shortfall, the user may confirm and continue;
                                            // answering No aborts with the same list.
                                            if (PermissionByBatch.Where(W => W.RemainingQty > (W.chkQty ?? 0)).Count() != PermissionByBatch.Count())
                                            {
                                                throw new Exception("تعداد،کالا وارده با مجوز مغایرت دارد" + QtyError);

                                            }
                                            else if (rdsMessageBox.Show("تعداد برخی از کالاها کمتر از مجوز انتخابی می باشد\nآیا عملیات ثبت سند را ادامه می دهید؟ ", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                                throw new Exception(QtyError);
                                        }

                                    }
                                    else
                                    {
                                        // Same comparison without batches: entered quantities are
                                        // grouped by good code only and joined to permission lines
                                        // on GoodCodeID alone.
                                        var voodQty = MainGridViewPPermission.Where(w => w.ActionOfItem != RowStatus.None).GroupBy(g => new { g.GoodCodeID })

                                                                                                   .Select(s => new
                                                                                                   {
                                                                                                       GoodCodeID = s.Key.GoodCodeID,
                                                                                                       Qty = ((object)s.Sum(c => dtPermission.Rows[0]["IsCheckPermissionsBySecondUnit"].ToBoolean() ? (c.Qty2?.ToDecimal()) : (decimal?)c.Qty)).ToDecimal()
                                                                                                   });
                                        var PermissionByBatch = PermissionGridView.GroupJoin(voodQty,
                                                                                           P_QTY => new { P_QTY.GoodCodeID },
                                                                                ch_qty => new { ch_qty.GoodCodeID },
                                                                                           (P_QTY, ch_qty) => new { P_QTY, ch_qty })
                                                                                       .SelectMany(sm => sm.ch_qty.DefaultIfEmpty(), (sm, ch_qty) => new
                                                                                       {
                                                                                           GoodCodeID = sm.P_QTY.GoodCodeID,
                                                                                           GoodCodeName = sm.P_QTY.GoodCode,
                                                                                           RemainingQty = sm.P_QTY.Qty - sm.P_QTY.ReadedQty,
                                                                                           chkQty = ch_qty?.Qty
                                                                                       }).Where(W => W.RemainingQty != (W.chkQty ?? 0));
                                        if (PermissionByBatch.Any())
                                        {
                                            string QtyError = "";
                                            foreach (var m in PermissionByBatch)
                                            {
                                                var w = (m.chkQty ?? 0);

                                                QtyError += "\nکدکالا: " + m.GoodCodeName + (m.RemainingQty < w ? "تعداد: " + (w - m.RemainingQty).ToString() + " کالا بیش از تعداد مجاز " : "تعداد: " + (m.RemainingQty - w).ToString() + " کالا کمتراز تعداد مجاز ");
                                            }
                                            // As in batch mode, any over-quantity aborts the save,
                                            // while shortfalls only need the user's confirmation
                                            // to continue.
                                            if (PermissionByBatch.Where(W => W.RemainingQty > (W.chkQty ?? 0)).Count() != PermissionByBatch.Count())
                                            {
                                                throw new Exception("تعداد،مواد وارده با مجوز مغایرت دارد" + QtyError);

                                            }
                                            else if (rdsMessageBox.Show("تعداد برخی از مواد کمتر از مجوز انتخابی می باشد\nآیا عملیات ثبت سند را ادامه می دهید؟ ", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                                throw new Exception(QtyError);
                                        }
                                    }



                                }
                                else
                                {
                                    // Non-strict mode: items outside the permission abort the save
                                    // only when flag position 2 is '1'.
                                    if (CheckStuffPermission[2] == '1')
                                    {

                                        if (differencesPermission.Where(W=>W.ActionOfItem != RowStatus.Deleted).Any())
                                        {
                                            throw new Exception("کالای وارده با مجوز مغایرت دارد");//در واقع یعنی خارج از مجوز
                                        }
                                    }


                                    // Flag position 3 enables the quantity comparison in
                                    // non-strict mode. The entered totals are always grouped by
                                    // good code and batch here, and the batch setting only decides
                                    // the join key.
                                    if (CheckStuffPermission[3] == '1')
                                    {
                                        var voodQty = MainGridViewPPermission.Where(w => w.ActionOfItem != RowStatus.None).GroupBy(g => new { g.GoodCodeID, g.StuffBatchID })

                                        .Select(s => new
                                        {
                                            GoodCodeID = s.Key.GoodCodeID,
                                            StuffBatchID = s.Key.StuffBatchID.Value,
                                            Qty = ((object)s.Sum(c => dtPermission.Rows[0]["IsCheckPermissionsBySecondUnit"].ToBoolean() ? (c.Qty2?.ToDecimal()) : (decimal?)c.Qty)).ToDecimal()
                                        });
                                        if (ProductManager.Product.ActiveBatchForStuffPermissionLine.ToString()[0] == '1')
                                        {
                                            // Batch-keyed left join, identical in rule to the
                                            // strict branch: a mismatch is any remaining allowance
                                            // that differs from the entered total.
                                            var PermissionByBatch = PermissionGridView.GroupJoin(voodQty,
                                                                                               P_QTY => new { P_QTY.GoodCodeID, P_QTY.StuffBatchID },
                                                                                    ch_qty => new { ch_qty.GoodCodeID, ch_qty.StuffBatchID },
                                                                                               (P_QTY, ch_qty) => new { P_QTY, ch_qty })
                                                                                           .SelectMany(sm => sm.ch_qty.DefaultIfEmpty(), (sm, ch_qty) => new
                                                                                           {
                                                                                               GoodCodeID = sm.P_QTY.GoodCodeID,
                                                                                               GoodCodeName = sm.P_QTY.GoodCode,
                                                                                               RemainingQty = sm.P_QTY.Qty - sm.P_QTY.ReadedQty,
                                                                                               chkQty = ch_qty?.Qty
                                                                                           }).Where(W => W.RemainingQty != (W.chkQty ?? 0));
                                            if (PermissionByBatch.Any())
                                            {
                                                string QtyError = "";
                                                foreach (var m in PermissionByBatch)
                                                {
                                                    var w = (m.chkQty ?? 0);

                                                    QtyError += "\n" + "کدکالا: " + m.GoodCodeName + (m.RemainingQty < w ? "تعداد: " + (w - m.RemainingQty).ToString() + " مواد بیش از تعداد مجاز " : "تعداد: " + (m.RemainingQty - w).ToString() + " مواد کمتراز تعداد مجاز ");
                                                }
                                                // Any excess aborts the save. Pure shortfalls ask
                                                // the user, and No aborts with the per-item details.
                                                if (PermissionByBatch.Where(W => W.RemainingQty > (W.chkQty ?? 0)).Count() != PermissionByBatch.Count())
                                                {
                                                    throw new Exception("تعداد،مواد وارده با مجوز مغایرت دارد" + QtyError);

                                                }
                                                else if (rdsMessageBox.Show("تعداد برخی از مواد ها کمتر از مجوز انتخابی می باشد\nآیا عملیات ثبت سند را ادامه می دهید؟ ", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                                    throw new Exception(QtyError);

                                            }
                                        }
                                        else
                                        {
                                            // Good-code-keyed join; because voodQty here may hold
                                            // several batch groups for one code, a permission line
                                            // can pair with more than one entered total.
                                            var PermissionByBatch = PermissionGridView.GroupJoin(voodQty,
                                                                                               P_QTY => new { P_QTY.GoodCodeID },
                                                                                    ch_qty => new { ch_qty.GoodCodeID },
                                                                                               (P_QTY, ch_qty) => new { P_QTY, ch_qty })
                                                                                           .SelectMany(sm => sm.ch_qty.DefaultIfEmpty(), (sm, ch_qty) => new
                                                                                           {
                                                                                               GoodCodeID = sm.P_QTY.GoodCodeID,
                                                                                               GoodCodeName = sm.P_QTY.GoodCode,
                                                                                               RemainingQty = sm.P_QTY.Qty - sm.P_QTY.ReadedQty,
                                                                                               chkQty = ch_qty?.Qty
                                                                                           }).Where(W => W.RemainingQty != (W.chkQty ?? 0));
                                            if (PermissionByBatch.Any())
                                            {
                                                string QtyError = "";
                                                foreach (var m in PermissionByBatch)
                                                {
                                                    var w = (m.chkQty ?? 0);

                                                    QtyError += "\nکدکالا: " + m.GoodCodeName + (m.RemainingQty < w ? "تعداد: " + (w - m.RemainingQty).ToString() + " مواد بیش از تعداد مجاز " : "تعداد: " + (m.RemainingQty - w).ToString() + " مواد کمتراز تعداد مجاز ");
                                                }
                                                // Same outcome rule: an excess throws, while
                                                // shortfalls alone ask whether to continue.
                                                if (PermissionByBatch.Where(W => W.RemainingQty > (W.chkQty ?? 0)).Count() != PermissionByBatch.Count())
                                                {
                                                    throw new Exception("تعداد،مواد وارده با مجوز مغایرت دارد" + QtyError);

                                                }
                                                else if (rdsMessageBox.Show("تعداد برخی از مواد ها کمتر از مجوز انتخابی می باشد\nآیا عملیات ثبت سند را ادامه می دهید؟ ", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                                    throw new Exception(QtyError);

                                            }
                                        }
                                    }
                                }
                            }

                        }
                        // When editing and ChangeStoreDocs is not -1, it is a day limit counted
                        // from the document's CreateDateTime, which is parsed with the en-US
                        // culture. For example, with 7, a document created more than 7 days before
                        // now can no longer be changed. A value of -1 disables the limit.
                        if (EditBool && Convert.ToInt32(AppConfiguration.ChangeStoreDocs) != -1)
                        {
                            DateTime ss = objStuffWarehouseInOut.GetStuffWarehouseInOutByID(HavWarehouseInOutID, activePeriod.ID).Rows[0]["CreateDateTime"].ToDateTime("en-US");
                            DateTime s = DateTime.Now;
                            if (s.CompareTo(ss.AddDays(Convert.ToInt32(AppConfiguration.ChangeStoreDocs))) > 0)
                            {
                                rdsMessageBox.Show("شما مجوز اصلاح و تغییر این سند انبار را ندارید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        // A new document needs at least one line with StatusCode 1, the value the
                        // line loop below saves; an existing document may be saved without such
                        // lines.
                        if (lstStuffs.Where(p => p.StatusCode == 1).Count() == 0 && !EditBool)
                        {
                            rdsMessageBox.Show("سند فوق داراي هيچ سريال معتبري نمي باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1);
                            break;
                        }
                        // The last confirmation before any write; answering No ends the case
                        // without changing data.
                        if (rdsMessageBox.Show("آیا سند ثبت گردد؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                            DialogResult.Yes)
                        {
                            try
                            {
                                Cursor.Current = AdvancedCursors.WaitCursor01;
                                var grp = "";
                                // Stock check: changed lines that are not deleted, not untouched,
                                // and whose Qty differs from SavedQty are grouped by good code and
                                // batch, and NewQty is summed. Every such line needs a batch,
                                // since its Value is read.
                                var grpBach =
                                    lstStuffs.Where(x => x.ActionOfItem != RowStatus.Deleted && x.ActionOfItem != RowStatus.None && x.Qty != x.SavedQty).GroupBy(g => new { g.GoodCodeID, g.StuffBatchID })
                                        .Select(s => new { GoodCodeID = s.Key.GoodCodeID, StuffBatchID = s.Key.StuffBatchID.Value, Qty = s.Sum(c => c.NewQty) }).ToList();
                                if (grpBach.Count > 0)
                                {
                                    grp = string.Join(",", grpBach.Select(x => x.StuffBatchID));
                                    // Fetches stock per batch in the source store's active valid
                                    // period, sending the batch IDs as a comma-joined string such
                                    // as 12,15.
                                    var answer = objStuffWarehouseInOut.StuffWareHouseDocFinalCheckQtyByStoreAndBatchID(grp, General.GetActiveAndStatusValidPeriodIDByStore(cmbStore.SelectedValue.ToInt32(), false));
                                    string strMessage = "";
                                    if (answer.Rows.Count > 0)
                                    {
                                        foreach (var item in grpBach)
                                        {
                                            // A batch is reported when its summed NewQty exceeds
                                            // the StoredMainUnit in its stock row, or when no
                                            // stock row came back for it. Its good code is taken
                                            // from the first form line with that batch.
                                            if (answer.Select("StuffBatchID = " + item.StuffBatchID).Length > 0)
                                            {
                                                if (item.Qty > answer.Select("StuffBatchID = " + item.StuffBatchID)[0]["StoredMainUnit"].ToDecimal())
                                                {
                                                    var stuffLine = lstStuffs.FirstOrDefault(i => i.StuffBatchID == item.StuffBatchID);
                                                    strMessage += stuffLine.GoodCode + "\n";
                                                }
                                            }
                                            else
                                            {
                                                var stuffLine = lstStuffs.FirstOrDefault(i => i.StuffBatchID == item.StuffBatchID);
                                                strMessage += stuffLine.GoodCode + "\n";
                                            }
                                        }
                                    }
                                    else
                                        strMessage = " (همه) ";
                                    if (!string.IsNullOrWhiteSpace(strMessage))
                                    {
                                        rdsMessageBox.Show("کد کالا های  \n" + strMessage + "از تعداد موجودی انبار بیشتر میباشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                        // Returning here is safe for the data because the
                                        // transaction has not begun yet; the finally block still
                                        // resets the cursor.
                                        return;
                                    }
                                }
                                // Everything from the header save to EndTransaction is one unit.
                                // Any exception below, including the validation throws inside the
                                // loop, is caught at the end of this try and rolled back.
                                TransactionManager.BeginTransaction();
                                // Saves both header halves in one call. Passing -1 for the issue
                                // and receipt IDs creates a new pair, while an edit passes the
                                // existing IDs. Source and destination period IDs of 0 are sent as
                                // -1.
                                DataTable dtHavale = objStuffWarehouseInOut.SaveStuffWarehouseMobilityInOut(EditBool ? HavWarehouseInOutID : -1, EditBool ? RecieptWarehouseInOutID : -1,
                                    cmbDocDate.Text,
                                    cmbStore.SelectedValue.ToString(),
                                    PermissionID.ToString(),
                                    txtCustomerAddress.Text,
                                    cmbUser.SelectedValue.ToString(),
                                    txtDescription.Text,
                                    cmbDestinationStore.SelectedValue.ToString(),
                                    txtIncomingNo.Text, txtBarname.Text, txtSubject1.Text, txtSubject2.Text, txtSubject3.Text, txtSubject4.Text,
                                    (cmbSubject5.SelectedValue == null ? "" : cmbSubject5.SelectedValue.ToString()),
                                    (cmbSubject6.SelectedValue == null ? "" : cmbSubject6.SelectedValue.ToString()), "",
                                    (activePeriod.ID == 0 ? -1 : activePeriod.ID),
                                   ( activePeriodDestinationStore.ID==0 ?-1:activePeriodDestinationStore.ID),"1","");

                                // For an edit the working document ID is the issue ID; for a new
                                // document it is taken from the returned ID_Rec column.
                                if (EditBool)
                                    StuffWarehouseInOutID = HavWarehouseInOutID;
                                else
                                    StuffWarehouseInOutID = Convert.ToInt32(dtHavale.Rows[0]["ID_Rec"].ToString());
                                // A first column that is not -1 means the call produced IDs, so
                                // the issue and receipt IDs are refreshed from ID_Hav and ID_Rec.
                                if (Convert.ToInt32(dtHavale.Rows[0][0].ToString()) != -1)
                                {
                                    HavWarehouseInOutID = Convert.ToInt32(dtHavale.Rows[0]["ID_Hav"].ToString());
                                    RecieptWarehouseInOutID = Convert.ToInt32(dtHavale.Rows[0]["ID_Rec"].ToString());
                                }
                                // LocationAddressLineID holds the line ID that tracking serials
                                // are attached to. In reference mode it starts from the first
                                // receipt line created by InsertRecOfMovStuffWarehouseInOutLine.
                                var LocationAddressLineID = 0;
                                if (FillRefRec)
                                {
                                    var dtt = objStuffWarehouseInOut.InsertRecOfMovStuffWarehouseInOutLine(RecieptWarehouseInOutID);
                                     LocationAddressLineID = dtt.Rows[0]["ID"].ToInt32();
                                }
                                // For a new document with the location column shown and DocAction
                                // below 0, any batch that has location addresses must have a
                                // LocationID chosen. Otherwise the save throws inside the
                                // transaction and is rolled back.
                                if (!EditBool && LocationAddressID.Visible && DocAction < 0)
                                {
                                    foreach (var item in lstStuffs.Where(x => x.ActionOfItem != RowStatus.Deleted))
                                    {
                                        if (lstLocationAddress.Exists(x => x.StuffBatchID == item.StuffBatchID) && item.LocationID.IsNullOrEmpty())
                                            throw new Exception("بچ " + item.StuffBatchID + " دارای موقعیت می باشد حتما باید یک موقعیت را در نظر بگیرید");
                                    }
                                }
                                // Only lines with StatusCode 1 are written, so lines marked
                                // outside the permission earlier are not saved through this loop.
                                foreach (var item in lstStuffs.Where(p => p.StatusCode == 1))
                                {
                                    // A nonzero ID is advanced before each line is used. With a
                                    // first returned ID of 500, the first line uses 501 and the
                                    // second 502 in reference mode. In the other branch the value
                                    // is overwritten by the line's own saved ID before use.
                                    if (LocationAddressLineID != 0)
                                        LocationAddressLineID++;
                                    // A line without a valid batch gets one when automatic system
                                    // batches are on: the first batch returned for its good code.
                                    // If none exists, the line keeps its empty batch.
                                    if (item.StuffBatchID.IsNullOrDBNullOrEmpty() || item.StuffBatchID < 1)
                                    {
                                        if (dtProduct.IsActiveAutoSystemBatch)
                                        {
                                            var dtBatch = objStuffBatch.GetStuffBatchByParentID(item.GoodCodeID.ToString());
                                            if (dtBatch.Rows.Count > 0)
                                                item.StuffBatchID = dtBatch.Rows[0]["StuffBatchID"].ToInt32();
                                        }
                                    }
                                    // In reference mode the receipt lines already exist, so only
                                    // newly added serials are recorded, with direction 1, against
                                    // the current LocationAddressLineID.
                                    if (FillRefRec)
                                    {
                                        if (item.ActionOfItem != RowStatus.Deleted && !item.lstTracking.IsNullOrDBNullOrEmpty())
                                        {
                                            foreach (var sn in item.lstTracking.Where(x => x.ActionOfItem == RowStatus.Inserted))
                                            {
                                                objStuffWarehouseInOut.SaveUpdateStuffTrackingNo("", General.CurrentUserID, "", item.GoodCodeID.ToString(), LocationAddressLineID + "", sn.Serial, sn.Barcode, 1);

                                            }
                                        }
                                    }
                                    else if (item.ActionOfItem.ToInt32() >= 1)
                                    {
                                        // Inserts the line (ID -1) or updates it (its own ID when
                                        // Edited) on the issue document. Null Qty2, Price and
                                        // PermissionLineID are sent as empty strings, and the
                                        // reference flag is "1" when IsActiveStuffRefDocMobility
                                        // is on.
                                        DataTable dtResult = objStuffWarehouseInOut.InsertUpdateStuffWarehouseInOutLineMobility(item.ActionOfItem == RowStatus.Edited ? item.ID : -1, HavWarehouseInOutID,
                                                                                                                                      item.StuffBatchID, item.Qty.ToString(),
                                                                                                                                      item.Qty2.IsNullOrDBNull() ? "" : item.Qty2.ToString(),
                                                                                                                                      item.Price.IsNullOrDBNull() ? "" : item.Price.ToString(),
                                                                                                                                      item.PermissionLineID.IsNullOrDBNull() ? "" : item.PermissionLineID.ToString(),
                                                                                                                                      item.Comment, dtProduct.IsActiveStuffRefDocMobility ? "1" : "", "");
                                        // The saved line's ID becomes the anchor for this line's
                                        // serials and location entry.
                                        LocationAddressLineID = dtResult.Rows[0]["ID"].ToInt32();

                                        // With locations shown, DocAction below 0, and a non-empty
                                        // LocationID, the quantity is taken out of that location
                                        // by sending its negative. For example, Qty 5 is sent as
                                        // -5.
                                        if (LocationAddressID.Visible && DocAction < 0 && item.LocationID != null && item.LocationID != Guid.Empty)
                                        {
                                            objlocation.SaveLocationXGood(item.StuffBatchID.ToString(), null, item.LocationID.ToString(), (-1M * ((object)item.Qty).ToDecimal()).ToString(), General.CurrentUserID.ToString(), "false");
                                        }
                                        // A line with no tracking list skips only the serial
                                        // handling below.
                                        if ( item.ActionOfItem != RowStatus.Deleted && !item.lstTracking.IsNullOrDBNullOrEmpty())
                                        {
                                            // A serial removed from the line can be deleted only
                                            // if no later document in the destination period uses
                                            // it. Its records are then removed from both this
                                            // line's ID and ID+1, the paired receipt line's ID by
                                            // the code's own numbering.
                                            foreach (var sn in item.lstTracking.Where(x => x.ActionOfItem == RowStatus.Deleted))
                                            {
                                                DataTable dt = objStuffWarehouseInOut.GetStuffWarehouseDocsAfterDocBySerial(activePeriodDestinationStore.ID, sn.Serial, StuffWarehouseInOutID);
                                                if (dt.Rows.Count > 0)
                                                {
                                                    throw new Exception("سریال " + sn.Serial + "  برای کد کالای : " + item.GoodCode + " دارای گردش میباشد و امکان حذف وجود ندارد");
                                                }
                                                else
                                                {
                                                    objStuffWarehouseInOut.DeleteStuffTrackingNoBySerialAndGoodCodeIDAndStuffLineID(item.ID, item.GoodCodeID, sn.Serial);
                                                    objStuffWarehouseInOut.DeleteStuffTrackingNoBySerialAndGoodCodeIDAndStuffLineID(item.ID + 1, item.GoodCodeID, sn.Serial);
                                                }

                                            }
                                            // New serials are recorded as leaving on the issue
                                            // line (-1). They are recorded as arriving on the line
                                            // at ID+1 (1) only when IsActiveRefDocMobility is off.
                                            foreach (var sn in item.lstTracking.Where(x => x.ActionOfItem == RowStatus.Inserted))
                                            {
                                                objStuffWarehouseInOut.SaveUpdateStuffTrackingNo("", General.CurrentUserID, "", item.GoodCodeID.ToString(), LocationAddressLineID + "", sn.Serial, sn.Barcode, -1);
                                                if (!dtProduct.IsActiveRefDocMobility) {
                                                    objStuffWarehouseInOut.SaveUpdateStuffTrackingNo("", General.CurrentUserID, "", item.GoodCodeID.ToString(), (LocationAddressLineID + 1) + "", sn.Serial, sn.Barcode, 1);
                                                }
                                               
                                            }
                                        }
                                        // Permission bookkeeping runs only when permission lines
                                        // are loaded, DocAction is below 0, and permission
                                        // checking is enabled.
                                        if (dtPermissionLine.Rows.Count > 0 && DocAction < 0 && CheckStuffPermission[0] == '1')
                                        {
                                            // Matches the line to a permission line by
                                            // StuffBatchID in batch mode or by GoodCodeId
                                            // otherwise, reading the column as long. The first
                                            // matching row wins.
                                            DataRow item2permission = dtPermissionLine.AsEnumerable().FirstOrDefault(dr =>
                                     dr.Field<long>(ProductManager.Product.ActiveBatchForStuffPermissionLine.ToString()[0] == '1' ? "StuffBatchID" : "GoodCodeId") == (long?)(ProductManager.Product.ActiveBatchForStuffPermissionLine.ToString()[0] == '1' ? item.StuffBatchID : item.GoodCodeID));
                                            // A match marks the line as covered and copies its
                                            // PermissionLineID, so the records below and a later
                                            // delete can find it.
                                            if (!item2permission.IsNullOrDBNull())
                                            {
                                                item.HasPermission = true;
                                                item.PermissionLineID = item2permission["PermissionLineID"].ToInt32();

                                            }
                                            // A line with no read record yet (StuffPermissionID 0)
                                            // under a chosen permission gets a new read record;
                                            // "-1" asks for an insert.
                                            if (PermissionID != null && PermissionID > 0 && item.StuffPermissionID == 0)
                                            {
                                                objStuffPermission.InsertUpdateStuffPermissionReaded("-1", item.PermissionLineID.ToString(), General.CurrentUserID.ToString(), item.Qty.ToString(), item.Qty2.ToString(), null, "1");
                                            }
                                            else if (item.StuffPermissionID != 0)
                                            {
                                                // An existing read record is found by the quantity
                                                // stored with it. That is SavedQty when it is
                                                // nonzero and differs from Qty, otherwise Qty. For
                                                // example, SavedQty 4 and Qty 6 search by 4, then
                                                // update the record to 6.
                                                var dt = objStuffPermission.GetStuffPermissionReadedByPermissionLineIDAndBatchID(item.PermissionLineID.ToString(), (item.SavedQty != 0 && item.SavedQty != item.Qty ? item.SavedQty.ToString() : item.Qty.ToString()), item.StuffBatchID.ToString(), "0");
                                                if (dt.Rows.Count > 0)
                                                    objStuffPermission.InsertUpdateStuffPermissionReaded(item.StuffPermissionID.ToString(), item.PermissionLineID.ToString(), General.CurrentUserID.ToString(), item.Qty.ToString(),
                                                        item.Qty2.ToString(), dt.Rows[0]["StuffBatchID"].ToString(), "1");
                                            }
                                        }
                                    }
                                    else
                                        if (item.ActionOfItem == RowStatus.Deleted)
                                    {
                                        // Serials on a deleted line follow the same rule as edits:
                                        // any later movement in the destination period blocks the
                                        // delete. Otherwise both the issue and the ID+1 receipt
                                        // records are removed.
                                        if (!item.lstTracking.IsNullOrEmpty())
                                        {
                                            if (item.lstTracking.Count > 0)
                                            {
                                                foreach (var sn in item.lstTracking.Where(x => x.ActionOfItem == RowStatus.Deleted))
                                                {
                                                    DataTable dt = objStuffWarehouseInOut.GetStuffWarehouseDocsAfterDocBySerial(activePeriodDestinationStore.ID, sn.Serial, RecieptWarehouseInOutID);
                                                    if (dt.Rows.Count > 0)
                                                    {
                                                        throw new Exception("سریال " + sn.Serial + "  برای کد کالای : " + item.GoodCode + " دارای گردش میباشد و امکان حذف وجود ندارد");
                                                    }
                                                    else
                                                    {
                                                        objStuffWarehouseInOut.DeleteStuffTrackingNoBySerialAndGoodCodeIDAndStuffLineID(item.ID, item.GoodCodeID, sn.Serial);
                                                        objStuffWarehouseInOut.DeleteStuffTrackingNoBySerialAndGoodCodeIDAndStuffLineID(item.ID+1, item.GoodCodeID, sn.Serial);
                                                    }

                                                }
                                            }
                                        }
                                       // Only lines that were stored (ID above 0) are deleted from
                                       // the database; a line added and removed before saving has
                                       // nothing to delete.
                                       if(item.ID>0)
                                            objStuffWarehouseInOut.DeleteStuffWarehouseInOutLineMobility(item.ID.ToInt32());
                                        // For a covered line, its read record is looked up by the
                                        // saved quantity if it changed, otherwise by Qty. A record
                                        // without a batch is deleted, and one with a batch is
                                        // rewritten from its own values with the flag "0".
                                        if (item.HasPermission)
                                        {
                                            DataTable dt = new DataTable();
                                            if (item.SavedQty == item.Qty)
                                                dt = objStuffPermission.GetStuffPermissionReadedByPermissionLineIDAndBatchID(item.PermissionLineID.ToString(), item.Qty.ToString(), item.StuffBatchID.ToString(), "1");
                                            else
                                                dt = objStuffPermission.GetStuffPermissionReadedByPermissionLineIDAndBatchID(item.PermissionLineID.ToString(), item.SavedQty.ToString(), item.StuffBatchID.ToString(), "1");
                                            if (dt.Rows.Count > 0)
                                            {
                                                if (dt.Rows[0]["StuffBatchID"].IsNullOrDBNullOrEmpty())
                                                    objStuffPermission.DeleteStuffPermissionReadedByID(dt.Rows[0]["StuffPermissionID"].ToString());
                                                else
                                                    objStuffPermission.InsertUpdateStuffPermissionReaded(dt.Rows[0]["StuffPermissionID"].ToString(), dt.Rows[0]["PermissionLineID"].ToString(),
                                                        dt.Rows[0]["UserID"].ToString(), dt.Rows[0]["ReadedQty"].ToString(), dt.Rows[0]["ReadedQty2"].ToString(), null, "0");
                                            }
                                        }
                                    }
                                }
                                // From here on the form treats the document as saved, so the next
                                // Save edits it instead of creating another pair.
                                EditBool = true;
                                // Committed before the document is reloaded and before the
                                // optional permission close, so those steps are not part of the
                                // saved unit.
                                TransactionManager.EndTransaction();
                                ShowDocInformation(HavWarehouseInOutID);
                                rdsMessageBox.Show("جابه جایی بین انبار با موفقیت ثبت شد", "ذخیره/ویرایش", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                // If a permission is attached and not yet drafted, the user may
                                // close it. The form is then cleared, and any open permission
                                // browser named PermissionBrowser_ plus this form's Handle is
                                // closed.
                                if (!txtPermissionNo.Tag.IsNullOrEmpty() && !((object)txtPermissionNo.Text).IsNullOrEmpty() && objPermission.ThisPermissionNotDrafted(txtPermissionNo.Tag.ToString()))
                                {
                                    if (rdsMessageBox.Show("آیا می خواهید مجوز شماره " + txtPermissionNo.Text + " بسته شود؟ ", "سوال", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                   MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        objPermission.UpdateDraftedPermission(txtPermissionNo.Tag.ToString());
                                    }
                                    NewDoc();
                                    var openForm = Application.OpenForms.Cast<Form>().FirstOrDefault(w => w.Name == "PermissionBrowser_" + Handle);
                                    if (openForm != null) openForm.Close();
                                }
                            }
                            catch (Exception exp)
                            {
                                // Rolls back every write since BeginTransaction and shows the
                                // exception text. Because of this, validation messages thrown
                                // inside the save loop reach the user directly instead of going
                                // through HandleException.
                                TransactionManager.RollBackTransaction();
                                rdsMessageBox.Show(exp.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                        Cursor.Current = Cursors.Default;
                        break;
                }
            }
            catch (Exception exp2)
            {
                // Exceptions from the checks before the transaction, such as permission mismatches
                // and period errors, arrive here and go through HandleException.
                Cursor.Current = Cursors.Default;
                HandleException.GetError(exp2);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


    }
}
