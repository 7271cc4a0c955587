/*
 * Runs every toolbar action of the warehouse receipt and issue document form from one click
 * handler, choosing the action by the clicked button's Name. New starts a blank document and may
 * force a store choice, Delete removes a line-less document and can roll back permission readings,
 * Print opens a report, and GS1 adds lines from scanned barcodes. Save is the long path: period
 * and status checks, reference-document and permission matching, stock checks, then one
 * transaction that writes the header, the lines, tracking serials, locations, permission readings
 * and prices, and then sends new documents to configured external accounting APIs. The form's
 * fields lstStuffs, lstRefDocStuffs, dtPermissionLine, PermissionID, StuffWarehouseInOutID,
 * EditBool and ReadyForDelete are shared across these steps, so their values at each stage matter.
 * Errors thrown anywhere inside roll back the transaction and are shown to the user by the outer
 * catch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using SharedLibrary;

namespace SelraRio.WarehouseUI
{
    public partial class StuffWarehouseInOut : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared click handler for the toolbar buttons. It is also called by itself: Save ends
        /// with btnDelete.PerformClick() when the document became empty, and GS1 calls it again
        /// with btnGS1 after each successful scan so that scanning continues.
        /// </summary>
        public void btn_Click(object sender, EventArgs e)
        {
            // Created on each click; location writes later in Save go through the form field
            // objlocation instead.
            var objLocation = new BusinessLogic.LocationManager();
            var btn = (SimpleButton)sender;
            try
            {
                // The permission list is checked against the button's Name before anything else
                // runs, so a denied user gets a warning and no action of any button starts.
                if (!global::Utility.General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // The cases match the designer Name strings exactly; renaming a button makes its
                // case unreachable without any error.
                switch (btn.Name)
                {
                    case "btnNew":
                        // The document is cleared before the store question, so even if the form
                        // closes below, no half-filled document stays on screen.
                        NewDoc();
                        //در فرمهای چند انباره هنگام ورود از لیست اسناد انبار یا افزودن سند انبار جدید ابتدا انبار را بپرسد
                        try
                        {
                            // When the form was opened without a preselected store, the user must
                            // pick one before entering a new document.
                            if (!selectedStore)
                            {
                                var objStore = new BusinessLogic.StoreManager();
                                // The store list is only used to learn whether the current user
                                // has any store at all; the actual choice is made in the
                                // SelectStore dialog.
                                List<SharedLibrary.Store.ViewModel> lstStore = objStore.GetStoreByUserAccess(new SharedLibrary.Store.QueryModel() { UserID = global::Utility.General.CurrentUserID, HasFullAccess = true });
                                if (lstStore.Count > 0)
                                {
                                    // The dialog starts from the store currently in the combo, and
                                    // its chosen StoreId is written back to the combo afterwards.
                                    var frm = new SelectStore(DocTypeID, false, true);
                                    frm.StoreId = (int?)cmbStore.SelectedValue;
                                    frm.ShowDialog();
                                    // Cancelling the store choice closes the whole form, since a
                                    // document cannot be entered without a store.
                                    if (frm.DialogResult == DialogResult.Cancel)
                                    {
                                        this.Close();
                                    }
                                    cmbStore.SelectedValue = frm.StoreId;
                                    frm.Dispose();
                                    frm = null;
                                    // The combo is locked so the store cannot change under a
                                    // document whose lines and period checks depend on it.
                                    cmbStore.Enabled = false;
                                }
                                else
                                {
                                    // With no accessible store there is nothing the form can do,
                                    // so it informs the user and closes.
                                    rdsMessageBox.Show("شما به هیچ انباری دسترسی ندارید", "عدم دسترسی به انبار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    this.Close();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors here are handled locally and close the form instead of
                            // reaching the outer catch, which would roll back a transaction.
                            BusinessLogic.HandleException.GetError(ex);
                            this.Close();
                        }
                        break;
                    case "btnDelete":
                        // Deletion is refused while the document still has line rows in the
                        // database. When reached through PerformClick after a save that emptied
                        // the document, the lines were already deleted in that save, so this check
                        // passes.
                        if (objStuffWarehouseInOut.GetStuffWarehouseInOutLineByStuffWarehouseInOutID(StuffWarehouseInOutID).Rows.Count > 0)
                        {
                            rdsMessageBox.Show("سند فوق دارای ردیف مي باشد و اجازه حذف آن را ندارید",
                                               "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // ReadyForDelete is set by Save when every line was removed and the user
                        // agreed to delete the document; in that case the user already confirmed,
                        // so no second question is asked.
                        if (ReadyForDelete)
                        {
                            // The first character of the product's flag string switches permission
                            // checking on; issues (DocAction below zero) use the Hav flags and
                            // receipts use the Receipt flags. The same string is read again in
                            // Save.
                            string str = DocAction < 0 ? this.dtProduct.ChkStuffPermissionInHav : this.dtProduct.ChkStuffPermissionInReceipt;
                            if (str[0] == '1')
                            {
                                // The period ID is the key of the ActivePeriod entry whose value
                                // has this store's StoreID, or -1 when the store has no active
                                // period. The same lookup is repeated in Save for the creation
                                // date and for price updates.
                                var docHeader = objStuffWarehouseInOut.GetStuffWarehouseInOutByID(StuffWarehouseInOutID,
                                    global::Utility.General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == cmbStore.SelectedValue.ToInt32()) == null
                                        ? -1
                                        : global::Utility.General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == cmbStore.SelectedValue.ToInt32()).Key);
                                if (docHeader.Rows.Count > 0)
                                    if (!docHeader.Rows[0]["PermissionID"].IsNullOrEmpty())
                                    {
                                        var docsWithPermission = this.objStuffWarehouseInOut.GetStuffWarehouseInOutByPermissionID(docHeader.Rows[0]["PermissionID"].ToInt32());
                                        // Readings are reverted only when this document is the
                                        // single one using the permission; otherwise other
                                        // documents still depend on those readings.
                                        if (docsWithPermission.Rows.Count == 1)
                                        {
                                            DataTable StuffPermissionReaded = this.objStuffPermission.GetAllStuffPermissionReadedByPermissionID(docHeader.Rows[0]["PermissionID"].ToString());
                                            foreach (DataRow row in StuffPermissionReaded.Rows)
                                            {
                                                // A reading without a batch is deleted outright; a
                                                // reading with a batch is saved again with the last
                                                // argument "0", keeping the row but changing its
                                                // state.
                                                if (row["StuffbatchID"].IsNullOrDBNullOrEmpty())
                                                {
                                                    this.objStuffPermission.DeleteStuffPermissionReadedByID(row["ID"].ToString());
                                                }
                                                else
                                                    this.objStuffPermission.InsertUpdateStuffPermissionReaded(row["StuffPermissionID"].ToString(), row["PermissionLineID"].ToString(),
                                                                                                              row["UserID"].ToString(),
                                                                                                              row["ReadedQty"].ToString(),
                                                                                                              row["ReadedQty2"].ToString(),
                                                                                                              row["StuffBatchID"].ToString(), "0");
                                            }
                                        }
                                    }
                            }
                            // Deletes the header without asking, as the confirmation was given
                            // during Save.
                            objStuffWarehouseInOut.DeleteStuffWarehouseInOut(this.StuffWarehouseInOutID);
                        }
                        else
                        {
                            // A normal delete asks first; answering No leaves the document in the
                            // database but the form is still reset below.
                            if (rdsMessageBox.Show("آيا حذف سند انجام گیرد؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                   MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                objStuffWarehouseInOut.DeleteStuffWarehouseInOut(this.StuffWarehouseInOutID);
                                rdsMessageBox.Show("حذف سند با موفقیت انجام شد", "حذف سند انبار", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                   MessageBoxDefaultButton.Button1);
                            }
                        }
                        // The form is reset after both branches, so the deleted or kept document
                        // is no longer shown.
                        NewDoc();
                        break;
                    // The report name defaults from DocAction: exactly -1 gives the issue report,
                    // any other value the receipt report. A non-empty btnPrint.Tag overrides both.
                    case "btnPrint":

                        // تنظیم نام گزارش بر اساس مقدار DocAction
                        string reportName = (DocAction == -1) ? "HavReport" : "RecReport";

                        // تعیین نام گزارش بر اساس مقدار btnPrint.Tag
                        reportName = string.IsNullOrEmpty(btnPrint.Tag?.ToString()) ? reportName : btnPrint.Tag.ToString();

                        // نمایش گزارش
                        var reportForm = new SelraRio.ReportViewer.Stuff.AcceptedDraftReport(StuffWarehouseInOutID, reportName);
                        // The viewer's page navigation is hidden for this single-document report.
                        reportForm.navigationAllPage.Visible = false;
                        reportForm.ShowDialog();
                        // The report form is disposed right after its modal dialog closes.
                        reportForm.Dispose();
                        reportForm = null;
                        break;
                    case "btnSave":
                        // Opening and closing documents are edited in the stock-counting form, so
                        // Save stops here for them.
                        if (IsBeginerOrFinisher)
                        {
                            rdsMessageBox.Show("برای ثبت و ویرایش اسناد افتتاحیه و اختتامیه از فرم انبار گردانی استفاده کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        global::Utility.General.chkTL();
                        // The status with the largest ID in the status combo is treated as the
                        // final, non-editable state. For statuses 1, 2 and 3, a document set to 3
                        // cannot be saved; the thrown message is shown by the outer catch.
                        if (!cmbStatusOfDoc.DataSource.IsNullOrEmpty())
                            if (cmbStatusOfDoc.SelectedValue.ToInt32() == cmbStatusOfDoc.Items.Cast<DataRowView>().Select(s => s["ID"].ToInt32()).Max())
                                throw new Exception("سند در وضعیت «" + cmbStatusOfDoc.Text + "» قرار دارد. \nبرای ویرایش سند، لطفاً ابتدا از طریق فرم «لیست اسناد انبار» وضعیت سند را به حالت قابل ویرایش تغییر دهید.");
                        // For an existing document the stored status is read from the database
                        // too, so a status changed elsewhere after loading still blocks the save.
                        if (EditBool)
                            if (objStuffWarehouseInOut.GetStuffWarehouesStatusofDocByStuffWarehouseInOutID(StuffWarehouseInOutID) == cmbStatusOfDoc.Items.Cast<DataRowView>().Select(s => s["ID"].ToInt32()).Max())
                                throw new Exception("سند در وضعیت «" + cmbStatusOfDoc.Text + "» قرار دارد. \nبرای ویرایش سند، لطفاً ابتدا از طریق فرم «لیست اسناد انبار» وضعیت سند را به حالت قابل ویرایش تغییر دهید.");
                        // FirstOrDefault over the dictionary yields a default pair with a null
                        // Value and Key 0 when no active period matches this store, which the next
                        // line detects. Later uses turn Key 0 into -1.
                        var objActivePeriod = global::Utility.General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == cmbStore.SelectedValue.ToInt32());
                        if (objActivePeriod.Value == null)
                            throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                        // Period status checks run in order and each stops the save with its own
                        // message: status 5 is described as moved to the next period, a locked
                        // period blocks, status 4 as stock counting, and status 1 as needing an
                        // opening document first.
                        if (objActivePeriod.Value.PeriodStatusID == 5)
                        {
                            rdsMessageBox.Show(string.Format("اجازه ثبت سند را ندارید\nدوره جاری ({0}) در وضعیت انتقال یافته به دوره بعد می باشد", objActivePeriod.Value.Name),
                                               "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (objActivePeriod.Value.IsLock)
                        {
                            rdsMessageBox.Show(string.Format("اجازه ثبت سند را ندارید\nدوره جاری ({0}) قفل می باشد", objActivePeriod.Value.Name),
                                               "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (objActivePeriod.Value.PeriodStatusID == 5)
                        {
                            rdsMessageBox.Show("دوره جاری به دوره بعد انتقال یافته است و نمی توانید آن را تغییر دهید", "خطا",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // Stock-counting status blocks ordinary documents; opening and closing
                        // documents were already sent away at the top of Save.
                        if (objActivePeriod.Value.PeriodStatusID == 4 && !IsBeginerOrFinisher)
                        {
                            rdsMessageBox.Show("انبار در وضعیت انبارگردانی است نمی توانید ثبت انجام دهید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // A period in status 2 cannot take documents while another period of the
                        // same store has status 3, which the message calls in progress.
                        if (objActivePeriod.Value.PeriodStatusID == 2 && BusinessLogic.PeriodManager.PeriodsAllList.Where(w => w.StoreID == cmbStore.SelectedValue.ToInt32() && w.PeriodStatusID == 3).Count() > 0)
                        {
                            rdsMessageBox.Show(@"درحال حاضر یک دوره با وضعیت درجریان برای این انبار وجود دارد", "خطا",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (objActivePeriod.Value.PeriodStatusID == 1)
                        {
                            rdsMessageBox.Show("ابتدا یک سند افتتاحیه ثبت کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // For receipts (DocAction exactly 1) into a store marked IsCheckGoodCode,
                        // every live line's goods code must be in the store's allowed list.
                        if (this.DocAction == 1)
                        {
                            if (((Model.Table.Store.StoreRow)cmbStore.SelectedItem).IsCheckGoodCode)
                            {
                                // An empty allowed list blocks the whole save rather than letting
                                // every line through.
                                if (aValidGoodCodeForStore.Count() == 0)
                                {
                                    rdsMessageBox.Show("هیچ کد کالایی برای این انبار تعریف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                var validItems = lstStuffs.Where(x => x.ActionOfItem != SharedLibrary.RowStatus.Delete);
                                foreach (var item in validItems)
                                {
                                    // The allowed list holds strings, so the line's GoodCodeID is
                                    // compared as text; the first code not found stops the save
                                    // with its code in the message.
                                    if (!aValidGoodCodeForStore.Any(x => x == item.GoodCodeID.ToString()))
                                    {
                                        rdsMessageBox.Show("کد کالای " + item.GoodCode + " برای این انبار تعریف نشده است ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                }
                            }
                        }

                        // SaveValidation reports its own problems; false stops the save.
                        if (!SaveValidation())
                            return;
                        // Forms restricted to permission-based documents need a chosen permission;
                        // PermissionID of zero or below means none.
                        if (WithPermissionOnly && PermissionID <= 0)
                        {
                            rdsMessageBox.Show("مجوز انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // Reset on every save so that a previous answer to the delete question
                        // cannot carry over.
                        ReadyForDelete = false;

                        // When there are no lines, or every line is marked Delete, the user may
                        // choose to delete the whole document. Yes sets ReadyForDelete, which
                        // skips the reference-document quantity match and triggers btnDelete after
                        // saving.
                        if (lstStuffs.Count == 0 || lstStuffs.Where(x => x.ActionOfItem == SharedLibrary.RowStatus.Delete).Count() == lstStuffs.Count())
                            if (rdsMessageBox.Show(" هیچ آیتمی برای سند ثبت نشده است آیا مایل به حذف کامل سند میباشید ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                ReadyForDelete = true;


                        //بررسی اسناد مبنا در خروج
                        if (DocAction < 0 && StuffWarehouseInOutID > 0)
                        {
                            var StuffWareHouseInOutQuery = objStuffWarehouseInOut.GetStuffWareHouseInOutByStuffWareHouseRefIDQuery(StuffWarehouseInOutID.ToString());
                            if (StuffWareHouseInOutQuery.Rows.Count > 0)
                            {
                                // The first referencing document's DocNo is named in the message.
                                rdsMessageBox.Show(" این سند  مبنای سند شماره  " + StuffWareHouseInOutQuery.Rows[0]["DocNo"].ToString() + " میباشد و امکان تغییر آن وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            var StuffWarehouseInOutReturnDoc = objStuffWarehouseInOut.CheckReturnDocByReturnDocID(StuffWarehouseInOutID.ToString());
                            if (StuffWarehouseInOutReturnDoc.Rows.Count > 0)
                            {
                                rdsMessageBox.Show(" این سند در  سند شماره  " + StuffWarehouseInOutReturnDoc.Rows[0]["DocNo"].ToString() + "مرجوع شده است  و امکان تغییر آن وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        // A saved document linked to an invoice while automatic warehouse
                        // documents are on came from sales and is locked here.
                        if (StuffWarehouseInOutID > 0)
                        {
                            SharedLibrary.Invoice.InvoiceConfig InvoiceConfig = BusinessLogic.InvoiceManager.GetInvoiceConfigObject();
                            if (InvoiceConfig.AutoStuffWareHouoseInoutDoc)
                            {
                                DataTable InvoiceXPermissionDT = objInvoice.GetInvoiceXPermissionByStuffHeaderID(StuffWarehouseInOutID);
                                if (InvoiceXPermissionDT.Rows.Count > 0)
                                {
                                    rdsMessageBox.Show("این سند به صورت خودکار از قسمت فروش ثبت شده است و امکان تغییر آن وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                            }
                        }

                        // CheckStuffTrackingStatus decides whether the serial-tracking state
                        // allows saving; false stops the save.
                        if (CheckStuffTrackingStatus() == false)
                        {
                            return;
                        }


                        // Non-return documents are matched against their reference document;
                        // return documents take the else branch.
                        if (!IsReturn)
                        {
                            // A reference document is required when the allowed reference types
                            // include a type other than WarehouseAdjustment and none is chosen. If
                            // WarehouseAdjustment is also in the list, the inner test lets the
                            // document through without one; for "A,B" with B being
                            // WarehouseAdjustment, no reference is demanded.
                            if (RefDocTypeIDs.Split(',').Any(x => x.ToInt32() != (int)PredefinedDocType.WarehouseAdjustment) &&
                            RefStuffWarehouseInOutID < 1)
                            {
                                if (!RefDocTypeIDs.Split(',').Any(x => x.ToInt32() == (int)PredefinedDocType.WarehouseAdjustment))//حالت خاص که برای سند تعدیل خروج محدودیت انتخاب سند مبنا را غیر فعال می کنیم
                                {
                                    rdsMessageBox.Show("لطفا سند مبنا را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                            }

                            // The exact match runs only when a reference document is chosen,
                            // checking is on, and the document is not about to be deleted.
                            if (RefDocTypeIDs.Split(',').Any(x => x.ToInt32() > 0) && IsCheckRefDoc && !ReadyForDelete && RefStuffWarehouseInOutID > 0)
                            {

                                // Current live lines are summed per batch. Lines of 6 and 4 on
                                // batch 7 become one entry with Qty 10 for batch 7.
                                var lstGroupByBatchID = lstStuffs.Where(x => x.ActionOfItem != SharedLibrary.RowStatus.Delete).GroupBy(i => new { i.StuffBatchID })
                              .Select(x => new
                              {
                                  Qty = x.Sum(j => j.Qty),
                                  StuffBatchID = x.First().StuffBatchID,
                                  GoodCodeId = x.First().GoodCodeID,
                                  GC = x.First().GoodCode
                              }).ToList();


                                // Reference lines are summed per batch in the same shape, so both
                                // lists hold anonymous objects with identical property names and
                                // types.
                                var lstGroupByRefLineID = lstRefDocStuffs.GroupBy(i => i.StuffBatchID)
                           .Select(x => new
                           {
                               Qty = x.Sum(j => j.Qty),
                               StuffBatchID = x.First().StuffBatchID,
                               GoodCodeId = x.First().GoodCodeID,
                               GC = x.First().GoodCode
                           }).ToList();

                                // Anonymous types compare by all their properties, so Except in
                                // both directions finds batches whose quantity, goods code or
                                // presence differs. A reference of 10 on batch 7 against a current
                                // total of 10 matches; a current total of 9 appears in both
                                // differences.
                                var CheckHavIsCorrect = lstGroupByRefLineID.Except(lstGroupByBatchID).ToList();
                                var CheckStuffIsCorrect = lstGroupByBatchID.Except(lstGroupByRefLineID).ToList();
                                // The first non-empty difference is reported with its goods codes
                                // joined by commas, and the save stops.
                                if (CheckHavIsCorrect.Count > 0)
                                {
                                    string strItems = string.Join(",", CheckHavIsCorrect.Select(x => x.GC));
                                    rdsMessageBox.Show("اقلام ذکر شده با مبنا مغایرت دارند \n" + strItems, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                if (CheckStuffIsCorrect.Count > 0)
                                {
                                    string strItems = string.Join(",", CheckStuffIsCorrect.Select(x => x.GC));
                                    rdsMessageBox.Show("اقلام ذکر شده با مبنا مغایرت دارند \n" + strItems, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                            }

                        }
                        else//حواله مرجوعی
                        {
                            // For return documents only inserted and edited lines are checked, and
                            // only for presence: quantity is left out of the grouped objects, so
                            // Except reports batches that are not in the returned document.
                            var lstGroupByBatchID = lstStuffs.Where(x => x.ActionOfItem == SharedLibrary.RowStatus.Insert || x.ActionOfItem == SharedLibrary.RowStatus.Edit).GroupBy(i => new { i.StuffBatchID })
                            .Select(x => new
                            {
                                StuffBatchID = x.First().StuffBatchID,
                                GoodCodeId = x.First().GoodCodeID,
                                GC = x.First().GoodCode
                            }).ToList();


                            var lstGroupByRefLineID = lstRefDocStuffs.GroupBy(i => i.StuffBatchID)
                       .Select(x => new
                       {
                           StuffBatchID = x.First().StuffBatchID,
                           GoodCodeId = x.First().GoodCodeID,
                           GC = x.First().GoodCode
                       }).ToList();

                            var ExceptResult = lstGroupByBatchID.Except(lstGroupByRefLineID).ToList();
                            if (ExceptResult.Count > 0)
                            {
                                string strItems = string.Join(",", ExceptResult.Select(x => x.GC));
                                rdsMessageBox.Show("اقلام ذکر شده با حواله مرجوعی مغایرت دارند \n" + strItems, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                return;
                            }


                            // Per-line quantity checks cover lines with StatusCode 1 or higher;
                            // lines marked -1 as outside a permission are skipped.
                            var lstSavedQty = lstStuffs
                                .Where(x => x.StatusCode >= 1);
                            foreach (var DocItem in lstSavedQty)
                            {
                                if (DocItem.ActionOfItem == SharedLibrary.RowStatus.None)
                                {
                                    // For an unchanged line whose saved quantity is below its
                                    // current quantity, the referenced line's quantity is compared
                                    // with SavedQty minus Qty before the general check below.
                                    if (DocItem.SavedQty < DocItem.Qty)//اگر موجودی هر بچ در درخواست با موجودی همان بچ در حواله مبنا منطبق نیست
                                    {
                                        if (lstRefDocStuffs.FirstOrDefault(x => x.ID == DocItem.RefLineID).Qty < DocItem.SavedQty - DocItem.Qty)
                                        {
                                            rdsMessageBox.Show(" مقدار اقلام ذکر شده با حواله مرجوعی مغایرت دارند \n" + DocItem.GoodCode, "خطا",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                            return;
                                        }
                                    }
                                }
                                // A line may not exceed the quantity of the reference line it
                                // points to: a reference of 5 with a line of 7 stops the save.
                                // When no reference line matches RefLineID, the lifted comparison
                                // with null is false and the line passes.
                                if (lstRefDocStuffs.FirstOrDefault(x => x.ID == DocItem.RefLineID)?.Qty < DocItem.Qty)
                                {
                                    rdsMessageBox.Show(" مقدار اقلام ذکر شده با حواله مرجوعی مغایرت دارند \n" + DocItem.GoodCode, "خطا",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                            }

                        }

                        // The flag string positions used below: 0 turns permission checks on, 1
                        // selects strict mode, and in non-strict mode 2 checks goods, 3 checks
                        // quantities and 4 checks the counterpart.
                        string Check = this.DocAction < 0 ? this.dtProduct.ChkStuffPermissionInHav : this.dtProduct.ChkStuffPermissionInReceipt;
                        if (Check[0] == '1')
                        {
                            // Checks run when some live line is tied to a permission line or a
                            // permission is chosen for the document (PermissionID other than -1).
                            if (lstStuffs.Where(r => r.ActionOfItem != SharedLibrary.RowStatus.Delete && !r.PermissionLineID.IsNull()).Any() ||
                               PermissionID != -1)
                            {
                                // Readings are taken from ReadedQty2 when the permission header
                                // says to check by the second unit; with no header row or a null
                                // flag, ReadedQty is used.
                                String WhichQty = (this.dtPermission.Rows.Count < 1) ? "ReadedQty" :
                                                  (this.dtPermission.Rows[0]["IsCheckPermissionsBySecondUnit"].IsNullOrDBNullOrEmpty()
                                                        ? "ReadedQty"
                                                        : (this.dtPermission.Rows[0]["IsCheckPermissionsBySecondUnit"].ToBoolean()
                                                            ? "ReadedQty2"
                                                            : "ReadedQty"));
                                // An in-memory snapshot of the permission lines; a permission line
                                // without a batch gets StuffBatchID -1, matching the -1 given to
                                // batch-less document lines in the non-strict quantity check.
                                List<Model.View.StuffPermissionReadedView>
                                    Permission_QTY = (from DataRow s in this.dtPermissionLine.Rows
                                                      select new Model.View.StuffPermissionReadedView
                                                      {
                                                          GoodCodeID = s["GoodCodeID"].ToInt32(),
                                                          Qty = s["Qty"].ToDecimal(),
                                                          ReadedQty = s[WhichQty].ToDecimal(),
                                                          GoodCode = s["GoodCode"].ToString(),
                                                          StuffBatchID = s["StuffBatchID"].IsNullOrDBNullOrEmpty() ? -1 : s["StuffBatchID"].ToInt32(),
                                                      }).ToList();

                                // Include_GC keeps live lines found in the permission. Permission
                                // lines contribute their batch ID, or their goods code when they
                                // have no batch; document lines use their batch (falling back to
                                // goods code) when batch-level permissions are active, else their
                                // goods code.
                                var Include_GC = lstStuffs.Where(W =>
                                {
                                    if (W.ActionOfItem != SharedLibrary.RowStatus.Delete)
                                    {
                                        var some = from DataRow s in this.dtPermissionLine.Rows
                                                   select s["StuffBatchID"].IsNullOrDBNullOrEmpty() ? s["GoodCodeID"].ToInt32() : s["StuffBatchID"].ToInt32();
                                        return some.Contains(BusinessLogic.ProductManager.Product.ActiveBatchForStuffPermissionLine.ToString()[0] == '1' ? W.StuffBatchID ?? W.GoodCodeID : W.GoodCodeID);
                                    }
                                    else
                                        return false;
                                }).ToList();

                                // Live lines outside the permission are marked StatusCode -1 with
                                // an outside-permission label in the grid; the StatusCode filters
                                // later in Save then leave them out of saving.
                                var ExceptIncludeGc = lstStuffs.Except(Include_GC).Where(W => W.ActionOfItem != SharedLibrary.RowStatus.Delete);

                                ExceptIncludeGc.ToList().ForEach(FE =>
                                {
                                    FE.StatusCode = -1;
                                    FE.StatusName = "خارج از مجوز";
                                });

                                // Strict mode: any line outside the permission stops the save, and
                                // quantities must fit what is left on the permission.
                                if (Check[1] == '1')
                                {
                                    if (ExceptIncludeGc.Any())
                                        throw new Exception("کالا(ها) وارده با مجوز مغایرت دارد");

                                    // An edited line's earlier saved amount is already counted in
                                    // the permission's reading, so it is taken off before
                                    // comparing; ReadedQty 40 and SavedQty 15 leave 25. Results
                                    // below zero are clamped to 0.
                                    var itemsToSubtract = Include_GC.Where(x => x.ActionOfItem == SharedLibrary.RowStatus.Edit);
                                    decimal Qty;
                                    foreach (var item in itemsToSubtract)
                                    {
                                        bool BoolQty = this.dtPermission.Rows[0]["IsCheckPermissionsBySecondUnit"].ToBoolean();
                                        Qty = Permission_QTY.Where(x => x.GoodCodeID == item.GoodCodeID).FirstOrDefault().ReadedQty;
                                        Qty = (BoolQty) ? Qty - item.SavedQty2.ToDecimal() : Qty - item.SavedQty;
                                        Permission_QTY.Where(x => x.GoodCodeID == item.GoodCodeID).FirstOrDefault().ReadedQty = (Qty) <= 0 ? 0 : Qty;
                                    }


                                    // With batch-level permissions, document quantities are summed
                                    // per goods code and batch and compared with each permission
                                    // line.
                                    if (BusinessLogic.ProductManager.Product.ActiveBatchForStuffPermissionLine.ToString()[0] == '1')
                                    {
                                        // Lines whose ActionOfItem is 0 are left out of the sums;
                                        // the quantity summed is Qty2 when checking by the second
                                        // unit, otherwise Qty.
                                        var Include_GST = Include_GC.Where(w => w.ActionOfItem != 0).GroupBy(g => new { g.GoodCodeID, g.StuffBatchID })
                                            .Select(s => new
                                            {
                                                GoodCodeID = s.Key.GoodCodeID,
                                                StuffBatchID = s.Key.StuffBatchID.Value,
                                                Qty = s.Sum(c => (this.dtPermission.Rows[0]["IsCheckPermissionsBySecondUnit"].ToBoolean()) ? c.Qty2.ToDecimal() : c.Qty.ToDecimal()).ToDecimal()
                                            }
                                         );
                                        // The left join keeps every permission line; RemainingQty
                                        // is its quantity minus what was read, and chkQty is null
                                        // when the document has nothing for it. Only lines where
                                        // the two differ are kept.
                                        var item_qty = (from P_QTY in Permission_QTY
                                                        join ch_qty in Include_GST on new { P_QTY.GoodCodeID, P_QTY.StuffBatchID } equals
                                                                                       new { ch_qty.GoodCodeID, ch_qty.StuffBatchID } into request
                                                        from sm in request.DefaultIfEmpty()
                                                        select new
                                                        {
                                                            GoodCodeID = P_QTY.GoodCodeID,
                                                            GoodCodeName = P_QTY.GoodCode,
                                                            RemainingQty = P_QTY.Qty - P_QTY.ReadedQty,
                                                            chkQty = sm?.Qty,
                                                        }).Where(W => W.RemainingQty != (W.chkQty ?? 0.ToDecimal()));
                                        // With remaining 60 and a document total of 50, every
                                        // mismatch is a shortfall and the user is asked whether to
                                        // continue; with a total of 70, one line is over and the
                                        // save fails. Answering No also fails, carrying the
                                        // details.
                                        if (item_qty.Any())
                                        {
                                            string strqty = "";
                                            foreach (var item in item_qty)
                                            {
                                                // A null document total counts as 0, so a permission
                                                // line not used at all is reported as fully short.
                                                decimal QTY = (EqualityComparer<decimal?>.Default.Equals(item.chkQty, null)) ? 0.ToDecimal() : item.chkQty.Value;
                                                strqty += "\nکدکالا: " + item.GoodCodeName + (item.RemainingQty < QTY ? ("تعداد: " + (QTY - item.RemainingQty) + " کالا بیش از تعداد مجاز ") : ("تعداد: " + (item.RemainingQty - QTY) + " کالا کمتراز تعداد مجاز "));
                                            }
                                            // If any mismatch is not a shortfall, some line
                                            // exceeds the permission and the save is refused with
                                            // the per-item details.
                                            if (item_qty.Where(W => W.RemainingQty > (W.chkQty ?? 0.ToDecimal())).Count() != item_qty.Count())
                                                throw new Exception("تعداد،مواد وارده با مجوز مغایرت دارد" + strqty);

                                            if (rdsMessageBox.Show("تعداد برخی از مواد کمتر از مجوز انتخابی می باشد" +
                                                                   "\nآیا عملیات ثبت سند را ادامه می دهید؟ ",
                                                 "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)
                                                 == DialogResult.No) throw new Exception(strqty);
                                        }

                                    }
                                    else
                                    {
                                        // Without batch-level permissions, both sides are summed
                                        // per goods code before comparing.
                                        var Include_GST = Include_GC.Where(w => w.ActionOfItem != 0).GroupBy(g => new { g.GoodCodeID })
                                            .Select(s => new
                                            {
                                                GoodCodeID = s.Key.GoodCodeID,
                                                Qty = s.Sum(c => (this.dtPermission.Rows[0]["IsCheckPermissionsBySecondUnit"].ToBoolean()) ? c.Qty2.ToDecimal() : c.Qty.ToDecimal())
                                            }
                                         );
                                        // Permission lines sharing a goods code are merged: two
                                        // lines of 10 with 4 read on each give Qty 20, ReadedQty 8
                                        // and a remaining 12.
                                        var lstPermissionQty = Permission_QTY.GroupBy(x => new { x.GoodCodeID })
                                            .Select(y => new BusinessLogic.lstPermissionLine_Qty
                                            {
                                                GoodCodeID = y.Key.GoodCodeID,
                                                Qty = Permission_QTY.Where(x => x.GoodCodeID == y.Key.GoodCodeID).Sum(x => x.Qty).ToDecimal(),
                                                ReadedQty = Permission_QTY.Where(x => x.GoodCodeID == y.Key.GoodCodeID).Sum(x => x.ReadedQty).ToDecimal(),
                                                GoodCode = Permission_QTY.FirstOrDefault(x => x.GoodCodeID == y.Key.GoodCodeID).GoodCode
                                            }).ToList();
                                        var item_qty = (from P_QTY in lstPermissionQty
                                                        join ch_qty in Include_GST on new { P_QTY.GoodCodeID } equals
                                                                                         new { ch_qty.GoodCodeID } into request
                                                        from sm in request.DefaultIfEmpty()
                                                        select new
                                                        {
                                                            GoodCodeID = P_QTY.GoodCodeID,
                                                            GoodCodeName = P_QTY.GoodCode,
                                                            RemainingQty = P_QTY.Qty - P_QTY.ReadedQty,
                                                            chkQty = sm?.Qty,
                                                        }).Where(W => W.RemainingQty != (W.chkQty ?? 0.ToDecimal()));
                                        if (item_qty.Any())
                                        {
                                            string strqty = "";
                                            foreach (var item in item_qty)
                                            {
                                                decimal QTY = (EqualityComparer<decimal?>.Default.Equals(item.chkQty, null)) ? 0.ToDecimal() : item.chkQty.Value;
                                                strqty += "\nکدکالا: " + item.GoodCodeName + (item.RemainingQty < QTY ? ("تعداد: " + (QTY - item.RemainingQty) + " کالا بیش از تعداد مجاز ") : ("تعداد: " + (item.RemainingQty - QTY) + " کالا کمتراز تعداد مجاز "));
                                            }
                                            if (item_qty.Where(W => W.RemainingQty > (W.chkQty ?? 0.ToDecimal())).Count() != item_qty.Count())
                                                throw new Exception("تعداد،مواد وارده با مجوز مغایرت دارد" + strqty);

                                            if (rdsMessageBox.Show("تعداد برخی از مواد کمتر از مجوز انتخابی می باشد" +
                                                                   "\nآیا عملیات ثبت سند را ادامه می دهید؟ ",
                                                 "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)
                                                 == DialogResult.No) throw new Exception(strqty);
                                        }
                                    }

                                    // In strict mode the chosen counterpart must be the
                                    // permission's counterpart, myFromToID; focus moves to that
                                    // field before the error is raised.
                                    if (txtFromToName.Tag == null || txtFromToName.Tag.ToInt32() != myFromToID)
                                    {
                                        txtFromToName.Focus();
                                        throw new Exception("طرف حساب انتخابی با مجوز مغایرت دارد");
                                    }
                                }
                                else
                                {
                                    // Non-strict mode runs only the checks whose flags are set.
                                    if (Check[2] == '1')
                                    {
                                        if (ExceptIncludeGc.Any())
                                            throw new Exception("مواد وارده با مجوز مغایرت دارد");
                                    }
                                    if (Check[3] == '1')
                                    {
                                        // A batch-less line is grouped under StuffBatchID -1 so it
                                        // meets permission lines that were given -1 for a missing
                                        // batch.
                                        var Include_GST = Include_GC.Where(w => w.ActionOfItem != 0).GroupBy(g => new { g.GoodCodeID, g.StuffBatchID })
                                            .Select(s => new
                                            {
                                                GoodCodeID = s.Key.GoodCodeID,
                                                StuffBatchID = s.Key.StuffBatchID ?? -1,
                                                Qty = s.Sum(c => (this.dtPermission.Rows[0]["IsCheckPermissionsBySecondUnit"].ToBoolean()) ? c.Qty2 : c.Qty).ToDecimal()
                                            }
                                         );
                                        // Batch-level permissions compare per goods code and
                                        // batch; otherwise the branch below regroups both sides
                                        // per goods code.
                                        if (BusinessLogic.ProductManager.Product.ActiveBatchForStuffPermissionLine.ToString()[0] == '1')
                                        {
                                            var item_qty = (from P_QTY in Permission_QTY
                                                            join ch_qty in Include_GST on new { P_QTY.GoodCodeID, P_QTY.StuffBatchID } equals
                                                                                           new { ch_qty.GoodCodeID, ch_qty.StuffBatchID } into request
                                                            from sm in request.DefaultIfEmpty()
                                                            select new
                                                            {
                                                                GoodCodeID = P_QTY.GoodCodeID,
                                                                GoodCodeName = P_QTY.GoodCode,
                                                                RemainingQty = P_QTY.Qty - P_QTY.ReadedQty,
                                                                chkQty = sm?.Qty,
                                                            }).Where(W => W.RemainingQty != (W.chkQty ?? 0.ToDecimal()));
                                            if (item_qty.Any())
                                            {
                                                string strqty = "";
                                                foreach (var item in item_qty)
                                                {
                                                    decimal QTY = (EqualityComparer<decimal?>.Default.Equals(item.chkQty, null)) ? 0.ToDecimal() : item.chkQty.Value;
                                                    strqty += "\nکدکالا: " + item.GoodCodeName + (item.RemainingQty < QTY ? ("تعداد: " + (QTY - item.RemainingQty) + " مواد بیش از تعداد مجاز ") : ("تعداد: " + (item.RemainingQty - QTY) + " مواد کمتراز تعداد مجاز "));
                                                }
                                                if (item_qty.Where(W => W.RemainingQty > (W.chkQty ?? 0.ToDecimal())).Count() != item_qty.Count())
                                                    throw new Exception("تعداد،مواد وارده با مجوز مغایرت دارد" + strqty);

                                                if (rdsMessageBox.Show("تعداد برخی از مواد ها کمتر از مجوز انتخابی می باشد" +
                                                                       "\nآیا عملیات ثبت سند را ادامه می دهید؟ ",
                                                     "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)
                                                     == DialogResult.No) throw new Exception(strqty);
                                            }
                                        }
                                        else
                                        {
                                            // Both the permission snapshot and the document totals
                                            // are regrouped by goods code inside the query, so
                                            // several batches of one code are compared as a single
                                            // total.
                                            var item_qty = (from P_QTY in Permission_QTY.GroupBy(x => x.GoodCodeID)
                                                                .Select(y => new { GoodCodeID = y.Key, GoodCode = y.First().GoodCode, Qty = y.Sum(x => x.Qty), ReadedQty = y.Sum(x => x.ReadedQty) })
                                                            join ch_qty in Include_GST.GroupBy(x => x.GoodCodeID)
                                                                .Select(y => new { GoodCodeID = y.Key, Qty = y.Sum(x => x.Qty) }) on new { P_QTY.GoodCodeID } equals
                                                                                           new { ch_qty.GoodCodeID } into request
                                                            from sm in request.DefaultIfEmpty()
                                                            select new
                                                            {
                                                                GoodCodeID = P_QTY.GoodCodeID,
                                                                GoodCodeName = P_QTY.GoodCode,
                                                                RemainingQty = P_QTY.Qty - P_QTY.ReadedQty,
                                                                chkQty = sm?.Qty,
                                                            }).Where(W => W.RemainingQty != (W.chkQty ?? 0.ToDecimal()));
                                            if (item_qty.Any())
                                            {
                                                string strqty = "";
                                                foreach (var item in item_qty)
                                                {
                                                    decimal QTY = (EqualityComparer<decimal?>.Default.Equals(item.chkQty, null)) ? 0.ToDecimal() : item.chkQty.Value;
                                                    strqty += "\nکدکالا: " + item.GoodCodeName + (item.RemainingQty < QTY ? ("تعداد: " + (QTY - item.RemainingQty) + " مواد بیش از تعداد مجاز ") : ("تعداد: " + (item.RemainingQty - QTY) + " مواد کمتراز تعداد مجاز "));
                                                }
                                                if (item_qty.Where(W => W.RemainingQty > (W.chkQty ?? 0.ToDecimal())).Count() != item_qty.Count())
                                                    throw new Exception("تعداد،مواد وارده با مجوز مغایرت دارد" + strqty);

                                                if (rdsMessageBox.Show("تعداد برخی از مواد ها کمتر از مجوز انتخابی می باشد" +
                                                                       "\nآیا عملیات ثبت سند را ادامه می دهید؟ ",
                                                     "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)
                                                     == DialogResult.No) throw new Exception(strqty);
                                            }
                                        }

                                    }

                                    // The counterpart check of non-strict mode, switched by the
                                    // fifth flag.
                                    if (Check[4] == '1')
                                    {
                                        if (txtFromToName.Tag == null || (int)txtFromToName.Tag != myFromToID)
                                        {
                                            txtFromToName.Focus();
                                            throw new Exception("طرف حساب انتخابی با مجوز مغایرت دارد");
                                        }
                                    }
                                }
                            }
                        }

                        // pass becomes true when the document is too old for line edits and the
                        // user accepts saving only the header.
                        bool pass = false;
                        // ChangeStoreDocs is a number of days after creation during which lines
                        // may be changed; -1 turns the limit off. It applies only to documents
                        // being edited.
                        if (EditBool && Convert.ToInt32(AppConfiguration.ChangeStoreDocs) != -1)
                        {
                            var MyDate = objStuffWarehouseInOut.GetStuffWarehouseInOutByID(StuffWarehouseInOutID,
                                global::Utility.General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == cmbStore.SelectedValue.ToInt32()) == null
                                    ? -1
                                    : global::Utility.General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == cmbStore.SelectedValue.ToInt32()).Key).Rows[0]["CreateDateTime"].ToDateTime();
                            DateTime dateTime = DateTime.Now;

                            // With a limit of 3 days, a document created 5 days ago gives a
                            // positive comparison and lines are frozen.
                            int result = dateTime.CompareTo(MyDate.AddDays(Convert.ToInt32(AppConfiguration.ChangeStoreDocs)));
                            if (result > 0)
                            {
                                if (rdsMessageBox.Show(" شما مجوز اصلاح و تغییر ردیفهای این سند انبار را ندارید و فقط می توانید سربرگ را ویرایش نمایید. آیا ادامه می دهید؟",
                                              "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                                              == DialogResult.No)
                                    return;
                                // Setting pass skips the final confirmation below and the whole
                                // line-writing block, so only the header is saved.
                                pass = true;
                            }
                        }

                        // A new document needs at least one valid line (StatusCode 1); lines
                        // marked outside a permission do not count.
                        if (lstStuffs.Where(p => p.StatusCode == 1).Count() == 0 && !EditBool)
                        {
                            rdsMessageBox.Show("سند فوق داراي هيچ محصول معتبري نمي باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // A counterpart is required unless this is a transfer to a destination
                        // store. With a non-return reference document, the storekeeper is filled
                        // in as the default before the error, so the next save attempt gets past
                        // this check.
                        if (txtFromToName.Tag == null && !FillStoreDestination)
                        {
                            if (RefStuffWarehouseInOutID > 0 && !IsReturn)
                            {
                                txtFromToName.Tag = -1;
                                txtFromToName.Text = "انباردار";
                            }
                            txtFromToName.Focus();
                            throw new Exception("طرف حساب مشخص نشده است");
                        }
                        // Transfers need a destination store instead of a counterpart.
                        if (FillStoreDestination && cmbDestinationStore.EditValue.IsNullOrEmpty())
                        {
                            cmbDestinationStore.Focus();
                            throw new Exception("انبار مقصد را مشخص کنید");
                        }

                        if (cmbCostCenter.SelectedIndex == -1)
                        {
                            txtFromToName.Focus();
                            throw new Exception("مرکز هزینه مشخص نشده است");
                        }

                        // The user confirms the save unless pass already stood for their answer.
                        if (pass || rdsMessageBox.Show("آیا سند ثبت گردد؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // For issues, changed lines are checked against stock before anything
                            // is written.
                            if (this.DocAction < 0)
                            {
                                var overQTY = "";

                                // Only added or edited lines whose quantity changed are summed per
                                // goods code and batch, using NewQty.
                                var lstChangedBatch = lstStuffs.Where(x => x.ActionOfItem != SharedLibrary.RowStatus.Delete
                                    && x.ActionOfItem != SharedLibrary.RowStatus.None
                                    && x.Qty != x.SavedQty)
                                    .GroupBy(g => new { g.GoodCodeID, g.StuffBatchID })
                                    .Select(s => new
                                    {
                                        GoodCodeID = s.Key.GoodCodeID,
                                        StuffBatchID = s.Key.StuffBatchID.Value,
                                        Qty = s.Sum(c => c.NewQty)
                                    }).ToList();

                                if (lstChangedBatch.Count > 0)
                                {
                                    // Stock is read for the changed batches in the store's active,
                                    // valid period, and the batch IDs are passed as a
                                    // comma-separated list.
                                    var lstStoreValid = objStuffWarehouseInOut.StuffWareHouseDocFinalCheckQtyByStoreAndBatchID(string.Join(",", lstChangedBatch.Select(x => x.StuffBatchID)),
                                           global::Utility.General.GetActiveAndStatusValidPeriodIDByStore(cmbStore.SelectedValue.ToInt32(), false)
                                        );

                                    // An empty stock result means none of the batches is in stock,
                                    // so every changed line is reported as "(all)".
                                    if (lstStoreValid.Rows.Count > 0)
                                    {
                                        foreach (var item in lstChangedBatch)
                                        {
                                            // A batch missing from the stock result, or one whose
                                            // total exceeds StoredMainUnit, adds that line's goods
                                            // code to the report.
                                            var validItem = lstStoreValid.Select("StuffBatchID = " + item.StuffBatchID.ToString());
                                            if (validItem.Count() != 0)
                                            {
                                                if (item.Qty > validItem[0]["StoredMainUnit"].ToDecimal())
                                                {
                                                    var firstLine = lstStuffs.FirstOrDefault(x => x.GoodCodeID == item.GoodCodeID && x.StuffBatchID == item.StuffBatchID
                                                        && x.ActionOfItem != SharedLibrary.RowStatus.Delete);
                                                    overQTY += firstLine.GoodCode + "\n";
                                                }
                                            }
                                            else
                                            {
                                                var firstLine = lstStuffs.FirstOrDefault(x => x.GoodCodeID == item.GoodCodeID && x.StuffBatchID == item.StuffBatchID
                                                    && x.ActionOfItem != SharedLibrary.RowStatus.Delete);
                                                overQTY += firstLine.GoodCode + "\n";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        overQTY = " (همه) ";
                                    }

                                    // Any reported goods code stops the save before the
                                    // transaction starts.
                                    if (!string.IsNullOrWhiteSpace(overQTY))
                                    {
                                        rdsMessageBox.Show("کد کالا های  \n" + overQTY
                                        + "از تعداد موجودی انبار بیشتر میباشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                }
                            }

                            // For receipts, lines on batches of the labeling type may not exceed
                            // what is left of that batch.
                            if (this.DocAction > 0)
                            {
                                var overQtyLineStr = "";
                                // Lines are joined to the full goods-and-batch list on
                                // StuffBatchID to learn each batch's type, and only live lines on
                                // labeling batches are kept.
                                var overQtyLine = lstStuffs.Join(lstAllStuffAndStuffBatch, grdList => grdList.StuffBatchID, allData => allData.StuffBatchID,
                                        (GrdList, allData) => new { GrdList, allData.HasAutoBatch })
                                    .Where(w => w.GrdList.StuffBatchID.HasValue && w.GrdList.ActionOfItem != SharedLibrary.RowStatus.Delete
                                        && w.HasAutoBatch == SharedLibrary.Enum.StuffBatchType.FromLabeling.ToInt32())
                                    .Select(s => new Model.Table.StuffWarehouse.StuffWarehouseInOutLine
                                    {
                                        StuffBatchID = s.GrdList.StuffBatchID,
                                        Qty = s.GrdList.Qty,
                                        GoodCode = s.GrdList.GoodCode,
                                        StuffBatchName = s.GrdList.StuffBatchName
                                    }).ToArray();
                                foreach (var item in overQtyLine)
                                {
                                    // The remaining amount is read per line, not per batch total,
                                    // and compared with that line's Qty.
                                    decimal? ValidQty = objStuffWarehouseInOut.GetTotalRemainingQtyForBatchFromlabeling((int)item.StuffBatchID);
                                    if (item.Qty > ValidQty)
                                    {
                                        overQtyLineStr += (item.GoodCode + " - " + item.StuffBatchName + " \n");
                                    }
                                }
                                if (overQtyLineStr.Length > 0)
                                {
                                    rdsMessageBox.Show("کالا(ها) با نوع «بچ از لیبلینگ» مقدار وارده بیش از باقیمانده می\u200Cباشد:\n"
                                     + overQtyLineStr, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                            }


                            // From here to EndTransaction, header, lines, tracking, locations,
                            // permission readings and prices are written together; an exception
                            // before the end reaches the outer catch, which rolls them back.
                            BusinessLogic.TransactionManager.BeginTransaction();
                            // The header is saved with ID -1 for a new document. The document
                            // number is the typed value or "-1" for new documents and txtDocNo.Tag
                            // for edits. Transfers pass "-10" as counterpart and the destination
                            // store ID. The chosen reference ID goes to the base-document column
                            // for ordinary documents and to the return column for return
                            // documents.
                            DataTable InsertHeaderDT = objStuffWarehouseInOut.SaveStuffWarehouseInOut(EditBool ? StuffWarehouseInOutID : -1, cmbUser.SelectedValue.ToString(),
                                                                                                      !EditBool ? (!this.txtDocNo.Text.IsNullOrEmpty() ? txtDocNo.Value.ToString() : "-1") : this.txtDocNo.Tag.ToString(),
                                                                                                      cmbDocDate.Text, DocTypeID.ToString(),
                                                                                                      (FillStoreDestination?"-10": txtFromToName.Tag.ToString()),
                                                                                                      PermissionID > 0 ? PermissionID.ToString() : "",
                                                                                                      cmbStore.SelectedValue.ToString(), txtBarname.Text,
                                                                                                      txtDescription.Text, txtCustomerAddress.Text,
                                                                                                      FillStoreDestination?cmbDestinationStore.EditValue.ToString():"",
                                                                                                      txtIncomingNo.Text, txtSubject1.Text, txtSubject2.Text, txtSubject3.Text,
                                                                                                      txtSubject4.Text, (cmbSubject5.SelectedValue == null ? "" : cmbSubject5.SelectedValue.ToString()),
                                                                                                      (cmbSubject6.SelectedValue == null ? "" : cmbSubject6.SelectedValue.ToString()),
                                                                                                      "", (objActivePeriod.Key != 0) ? objActivePeriod.Key : -1,cmbStatusOfDoc.SelectedValue.ToString(), cmbCostCenter.SelectedValue.ToString(), DriverID != 0 ? DriverID.ToString() : null,
                                                                                                        (RefStuffWarehouseInOutID > 0 && !IsReturn) ? RefStuffWarehouseInOutID.ToString() : "",
                                                                                                        (IsReturn && RefStuffWarehouseInOutID > 0) ? RefStuffWarehouseInOutID.ToString() : "");
                            // The returned ID replaces the form's document ID so the line save,
                            // tracking, readings and the reload below use the saved header.
                            StuffWarehouseInOutID = Convert.ToInt32(InsertHeaderDT.Rows[0]["ID"].ToString());
                            txtDocNo.Text = InsertHeaderDT.Rows[0]["DocNo"].ToString();

                            // The table sent to SaveStuffWarehouseInOutLineByDT; its columns are
                            // the line fields the save writes.
                            DataTable dtInvoices = new DataTable("TStuffWarehouseInOutLine");
                            dtInvoices.Columns.Add(new DataColumn("ID", typeof(int)));
                            dtInvoices.Columns.Add(new DataColumn("StuffBatchID", typeof(int)));
                            dtInvoices.Columns.Add(new DataColumn("Qty", typeof(decimal)));
                            dtInvoices.Columns.Add(new DataColumn("Qty2", typeof(decimal)));
                            dtInvoices.Columns.Add(new DataColumn("Price", typeof(decimal)));
                            dtInvoices.Columns.Add(new DataColumn("PermissionLineID", typeof(int)));
                            dtInvoices.Columns.Add(new DataColumn("Comment", typeof(string)));
                            dtInvoices.Columns.Add(new DataColumn("RefLineID", typeof(int)));
                            dtInvoices.Columns.Add(new DataColumn("Barcode", typeof(string)));
                            dtInvoices.Columns.Add(new DataColumn("PackingNo", typeof(string)));
                            dtInvoices.Columns["ID"].AllowDBNull = false;
                            dtInvoices.Columns["StuffBatchID"].AllowDBNull = false;
                            // ID, StuffBatchID and Qty may not be DBNull. Assigning a C# null to
                            // StuffBatchID throws an ArgumentException whose text is matched in
                            // the outer catch to report a missing batch.
                            dtInvoices.Columns["Qty"].AllowDBNull = false;

                            dtInvoices.Columns["PackingNo"].AllowDBNull = true;
                            // Lines are written only when the user did not accept a header-only
                            // save.
                            if (!pass)
                            {
                                // Permission lines are read again so allocations start from the
                                // database's current readings; the allocation below raises
                                // ReadedQty in this copy.
                                this.dtPermissionLine = this.objStuffPermission.GetPermissionLineForStuffPermissoinByPermissionID(PermissionID.ToString());
                                foreach (var item in lstStuffs.Where(p => p.StatusCode == 1))
                                {
                                    // Lines whose action value is at least 1 become rows of the
                                    // table; deleted lines are removed one by one in the branch
                                    // below.
                                    if (SharedLibrary.Extension.ToInt32(item.ActionOfItem) >= 1)
                                    {
                                        var NewRowTStuffWarehouseInOutLine = dtInvoices.NewRow();
                                        NewRowTStuffWarehouseInOutLine["ID"] = item.ID;
                                        // With automatic system batches on, a line without a batch
                                        // gets the first batch of its goods code; if the code has
                                        // none, StuffBatchID stays unset.
                                        if (item.StuffBatchID.IsNullOrDBNullOrEmpty() && this.dtProduct.IsActiveAutoSystemBatch)
                                        {
                                            DataTable dt = objStuffBatch.GetStuffBatchByParentID(item.GoodCodeID.ToString());
                                            if (dt.Rows.Count > 0)
                                            {
                                                NewRowTStuffWarehouseInOutLine["StuffBatchID"] = dt.Rows[0]["StuffBatchID"];
                                            }
                                        }
                                        else
                                        {
                                            // A null StuffBatchID boxes to null here, raising the
                                            // exception mapped to the missing-batch message.
                                            NewRowTStuffWarehouseInOutLine["StuffBatchID"] = item.StuffBatchID;
                                        }
                                        NewRowTStuffWarehouseInOutLine["Qty"] = item.Qty;
                                        // Qty2 and Price become DBNull when empty so the database
                                        // receives NULL.
                                        NewRowTStuffWarehouseInOutLine["Qty2"] = item.Qty2.IsNullOrDBNull() ? DBNull.Value : (object)item.Qty2;
                                        NewRowTStuffWarehouseInOutLine["Price"] = item.Price.IsNullOrDBNull() ? DBNull.Value : (object)item.Price;
                                        NewRowTStuffWarehouseInOutLine["Barcode"] = DBNull.Value;
                                        NewRowTStuffWarehouseInOutLine["PackingNo"] = DBNull.Value;
                                        // With batch-level permissions, a line is tied to the
                                        // permission line of its batch when one exists.
                                        if (BusinessLogic.ProductManager.Product.ActiveBatchForStuffPermissionLine.ToString()[0] == '1')
                                        {
                                            if (this.dtPermissionLine.AsEnumerable().Any(p => p.Field<long>("StuffBatchID") == item.StuffBatchID))
                                                item.PermissionLineID = this.dtPermissionLine.AsEnumerable().
                                                    Where(dr => dr.Field<long>("StuffBatchID") == item.StuffBatchID).
                                                    Select(dr => dr.Field<long>("PermissionLineID")).FirstOrDefault().ToInt32();
                                        }
                                        else//IsBatch== false
                                        {
                                            if (this.dtPermissionLine?.AsEnumerable().Any(P => P.Field<long>("GoodCodeID") == item.GoodCodeID) ?? false)
                                            {
                                                // When several permission lines share a goods code,
                                                // the first one whose remaining quantity still
                                                // covers item.Qty is chosen. Its ReadedQty is then
                                                // raised in memory, so the next document line with
                                                // the same code is steered to another permission
                                                // line. For example, lines of 10 and 10 with items
                                                // of 8 and 8: the first takes line 1, and the second
                                                // no longer fits there and takes line 2. If none
                                                // fits, the first line of the code takes it, as the
                                                // check above allows up to their sum.
                                                if (this.dtPermissionLine.AsEnumerable().Where(dr => dr.Field<long>("GoodCodeID") == item.GoodCodeID).Count() > 1)//اقلام مشابه در مجوز موجود است
                                                {

                                                    //شماره ردیف مجوز که کالا را میتوان از آن برداشت
                                                    item.PermissionLineID = this.dtPermissionLine.AsEnumerable().
                                                    Where(dr => dr.Field<long>("GoodCodeID") == item.GoodCodeID).OrderBy(dr => dr["Qty"].ToDecimal() - dr["ReadedQty"].ToDecimal() < item.Qty).
                                                    Select(dr => dr.Field<long>("PermissionLineID")).FirstOrDefault().ToInt32();

                                                    //بروز رسانی میزان برداشت
                                                    this.dtPermissionLine.AsEnumerable().
                                                                        Where(dr => dr.Field<long>("GoodCodeID") == item.GoodCodeID).OrderBy(dr => dr["Qty"].ToDecimal() - dr["ReadedQty"].ToDecimal() < item.Qty).
                                                                        FirstOrDefault()["ReadedQty"] = this.dtPermissionLine.AsEnumerable().
                                                                        Where(dr => dr.Field<long>("GoodCodeID") == item.GoodCodeID).OrderBy(dr => dr["Qty"].ToDecimal() - dr["ReadedQty"].ToDecimal() < item.Qty).
                                                                        FirstOrDefault()["ReadedQty"].ToDecimal() + item.Qty;
                                                }
                                                else//جاری سند،اقلم مشابه در مجوز ندارد
                                                {
                                                    // With one permission line for the goods code, that
                                                    // line takes the document line regardless of what is
                                                    // left on it.
                                                    item.PermissionLineID = this.dtPermissionLine.AsEnumerable().
                                                    Where(dr => dr.Field<long>("GoodCodeID") == item.GoodCodeID).
                                                    Select(dr => dr.Field<long>("PermissionLineID")).FirstOrDefault().ToInt32();
                                                }
                                            }
                                        }

                                        // The permission line chosen above, or DBNull when none
                                        // was found.
                                        NewRowTStuffWarehouseInOutLine["PermissionLineID"] = item.PermissionLineID.IsNullOrDBNull() ? DBNull.Value : (object)item.PermissionLineID;
                                        NewRowTStuffWarehouseInOutLine["Comment"] = item.Comment;
                                        // RefLineID is sent only for return documents with a
                                        // chosen reference and a line reference.
                                        if (IsReturn && RefStuffWarehouseInOutID > 0 && !item.RefLineID.IsNull()) NewRowTStuffWarehouseInOutLine["RefLineID"] = item.RefLineID;

                                        dtInvoices.Rows.Add(NewRowTStuffWarehouseInOutLine);
                                    }

                                    else if (item.ActionOfItem == SharedLibrary.RowStatus.Delete)
                                    {
                                        #region DeleteAndUpdate

                                        // For a deleted line, each removed tracking serial is
                                        // deleted unless a later document already moved that
                                        // serial, in which case the whole save fails and rolls
                                        // back.
                                        if (!item.lstTracking.IsNullOrEmpty())
                                        {
                                            if (item.lstTracking.Count > 0)
                                            {
                                                foreach (var tracking in item.lstTracking.Where(x => x.ActionOfItem == SharedLibrary.RowStatus.Delete))
                                                {

                                                    #region Update&Delete tracking


                                                    //اگر سریالی خروج داده باشد 
                                                    var docsAfter = objStuffWarehouseInOut.GetStuffWarehouseDocsAfterDocBySerial(objActivePeriod.Key, tracking.Serial, StuffWarehouseInOutID);
                                                    if (docsAfter.Rows.Count > 0)
                                                    {
                                                        throw new Exception("سریال " + tracking.Serial + "  برای کد کالای : " + item.GoodCode + " دارای گردش میباشد و امکان حذف وجود ندارد");
                                                    }

                                                    objStuffWarehouseInOut.DeleteStuffTrackingNoBySerialAndGoodCodeIDAndStuffLineID(item.ID, item.GoodCodeID, tracking.Serial);

                                                    #endregion
                                                }
                                            }
                                        }

                                        // The line row is deleted after its serials.
                                        objStuffWarehouseInOut.DeleteStuffWarehouseInOutLine(Convert.ToInt32(item.ID));
                                        // A deleted line that used a permission gives back its
                                        // reading.
                                        if (item.HasPermission)
                                        {
                                            var StuffPermissionReaded = new DataTable();
                                            // The reading is found by permission line and
                                            // quantity, the saved quantity when it differs from
                                            // the current one; the batch is sent only when
                                            // sendBatchId is set.
                                            StuffPermissionReaded = objStuffPermission.GetStuffPermissionReadedByPermissionLineIDAndBatchID(
                                                item.PermissionLineID.ToString(),
                                                (item.SavedQty != item.Qty) ? item.SavedQty.ToString() : item.Qty.ToString(),
                                                (sendBatchId) ? item.StuffBatchID.ToString() : "", "1");
                                            if (StuffPermissionReaded.Rows.Count > 0)
                                            {
                                                // A batch-less reading is deleted; one with a batch
                                                // is saved again with a null batch and state "0".
                                                if (StuffPermissionReaded.Rows[0]["StuffBatchID"].IsNullOrDBNullOrEmpty())
                                                {
                                                    objStuffPermission.DeleteStuffPermissionReadedByID(StuffPermissionReaded.Rows[0]["StuffPermissionID"].ToString());
                                                }
                                                else
                                                {
                                                    objStuffPermission.InsertUpdateStuffPermissionReaded(StuffPermissionReaded.Rows[0]["StuffPermissionID"].ToString(),
                                                                                                StuffPermissionReaded.Rows[0]["PermissionLineID"].ToString(),
                                                                                                StuffPermissionReaded.Rows[0]["UserID"].ToString(),
                                                                                                StuffPermissionReaded.Rows[0]["ReadedQty"].ToString(),
                                                                                                StuffPermissionReaded.Rows[0]["ReadedQty2"].ToString(),
                                                                                                null, "0");
                                                }

                                                // With automatic warehouse documents, the invoice
                                                // link of this line is cleared when exactly one link
                                                // row exists, by saving it with null warehouse
                                                // fields.
                                                SharedLibrary.Invoice.InvoiceConfig InvoiceConfig = BusinessLogic.InvoiceManager.GetInvoiceConfigObject();
                                                if (InvoiceConfig.AutoStuffWareHouoseInoutDoc && PermissionID > 0)
                                                {
                                                    DataTable InvoiceXPermissionDT = objInvoice.
                                                    GetInvoiceXPermissionBySlineIDAndPLineID(StuffPermissionReaded.Rows[0]["PermissionLineID"].ToInt32(), item.ID);
                                                    if (InvoiceXPermissionDT.Rows.Count > 0 && InvoiceXPermissionDT.Rows.Count == 1)
                                                    {
                                                        //Delete InvoiceXPermissionXWarehouseXStuffWareHouse
                                                        objInvoice.InsertUpdateInvoiceXPermissionXWarehouseXStuffWareHouse(InvoiceXPermissionDT.Rows[0]["ID"].ToInt32(),
                                                       InvoiceXPermissionDT.Rows[0]["InvoiceLineID"].ToIntNull(),
                                                       InvoiceXPermissionDT.Rows[0]["PermissionLineID"].ToIntNull(),
                                                       null, null);
                                                    }
                                                }
                                            }

                                        }

                                        #endregion
                                    }
                                }
                                // Lines are saved only if at least one row was built; when none
                                // was, the tracking, location, reading and price steps below are
                                // skipped as well.
                                if (dtInvoices.Rows.Count > 0)
                                {
                                    // The result's MaxID is used below to give serials of new
                                    // lines a line ID.
                                    var lineResult = objStuffWarehouseInOut.SaveStuffWarehouseInOutLineByDT(StuffWarehouseInOutID, dtInvoices);

                                    var maxID = lineResult.Rows[0]["MaxID"].ToInt32();
                                    foreach (var item in lstStuffs.Where(x => x.ActionOfItem != SharedLibrary.RowStatus.Delete))
                                    {
                                        if (!item.lstTracking.IsNullOrDBNullOrEmpty())
                                        {
                                            // Removed serials of kept lines are deleted under the
                                            // same later-movement rule as for deleted lines.
                                            foreach (var tracking in item.lstTracking.Where(x => x.ActionOfItem == SharedLibrary.RowStatus.Delete))
                                            {
                                                #region Update&Delete tracking

                                                //اگر سریالی خروج داده باشد 
                                                var docsAfter = objStuffWarehouseInOut.GetStuffWarehouseDocsAfterDocBySerial(objActivePeriod.Key, tracking.Serial, StuffWarehouseInOutID);
                                                if (docsAfter.Rows.Count > 0)
                                                {
                                                    throw new Exception("سریال " + tracking.Serial + "  برای کد کالای : " + item.GoodCode + " دارای گردش میباشد و امکان حذف وجود ندارد");
                                                }

                                                objStuffWarehouseInOut.DeleteStuffTrackingNoBySerialAndGoodCodeIDAndStuffLineID(item.ID, item.GoodCodeID, tracking.Serial);

                                                #endregion
                                            }
                                            foreach (var tracking in item.lstTracking.Where(x => x.ActionOfItem == SharedLibrary.RowStatus.Insert))
                                            {
                                                #region Save Tracking

                                                // Edited lines keep their ID; other lines get maxID
                                                // minus their own ID, so with MaxID 500 and a line
                                                // ID of -2 the serial is saved against 502.
                                                objStuffWarehouseInOut.SaveUpdateStuffTrackingNo("", global::Utility.General.CurrentUserID, "", item.GoodCodeID.ToString(),
                                                                                                 (item.ActionOfItem != SharedLibrary.RowStatus.Edit ? maxID + item.ID * -1 : item.ID).ToString(),
                                                                                                 tracking.Serial, tracking.Barcode, DocAction);
                                                #endregion
                                            }
                                        }
                                    }

                                    // For issues with the location column shown, changed lines
                                    // take their quantity out of their location: a Qty of 5 is
                                    // saved as -5.
                                    if (this.LocationAddressID.Visible && this.DocAction < 0)
                                    {
                                        foreach (var s in lstStuffs.Where(x => x.ActionOfItem != SharedLibrary.RowStatus.Delete && x.ActionOfItem != SharedLibrary.RowStatus.None))
                                        {
                                            if (s.LocationID != null)
                                            {
                                                // A line whose location is null or Guid.Empty has no
                                                // location movement.
                                                if (s.LocationID != System.Guid.Empty)
                                                    objlocation.SaveLocationXGood(s.StuffBatchID.ToString(),
                                                    null, s.LocationID.ToString(),
                                                                              (decimal.MinusOne * s.Qty.ToDecimal()).ToString(),
                                                                              global::Utility.General.CurrentUserID.ToString(), "false");
                                            }
                                        }
                                    }

                                    // Permission readings are written for valid lines that carry a
                                    // permission line.
                                    if (this.dtPermissionLine.Rows.Count > 0)
                                    {
                                        foreach (var item in lstStuffs.Where(p => p.StatusCode == 1 && !p.PermissionLineID.IsNullOrDBNullOrEmpty()))
                                        {
                                            DataRow drPermission = null;
                                            // When several permission rows match, the first whose
                                            // remaining quantity still covers the line is taken,
                                            // using the ReadedQty raised in memory during
                                            // allocation; otherwise the first matching row is
                                            // used.
                                            if (this.dtPermissionLine.AsEnumerable().Where(dr => (BusinessLogic.ProductManager.Product.ActiveBatchForStuffPermissionLine.ToString()[0] == '1') ? dr.Field<long>("StuffBatchID") == item.StuffBatchID : dr.Field<long>("GoodCodeId") == item.GoodCodeID).Count() > 1)
                                                drPermission = this.dtPermissionLine.AsEnumerable().Where(dr => ((BusinessLogic.ProductManager.Product.ActiveBatchForStuffPermissionLine.ToString()[0] == '1') ? dr.Field<long>("StuffBatchID") == item.StuffBatchID : dr.Field<long>("GoodCodeId") == item.GoodCodeID) && (dr["Qty"].ToDecimal() - dr["ReadedQty"].ToDecimal()) >= item.Qty).FirstOrDefault();
                                            else
                                                drPermission = this.dtPermissionLine.AsEnumerable().Where(dr => (BusinessLogic.ProductManager.Product.ActiveBatchForStuffPermissionLine.ToString()[0] == '1') ? dr.Field<long>("StuffBatchID") == item.StuffBatchID : dr.Field<long>("GoodCodeId") == item.GoodCodeID).FirstOrDefault();
                                            // The row found is used only to fill in a missing
                                            // permission line; a line that already has one keeps
                                            // it.
                                            if (item.PermissionLineID == null || item.PermissionLineID <= 0 || item.PermissionLineID.IsNullOrEmpty())
                                            {
                                                if (!drPermission.IsNullOrDBNull())
                                                {
                                                    item.HasPermission = true;
                                                    item.PermissionLineID = drPermission["PermissionLineID"].ToInt32();
                                                }
                                            }
                                            // A line without a reading (StuffPermissionID 0) gets
                                            // a new one saved with ID "-1" for its quantity.
                                            if (this.PermissionID > 0 && item.StuffPermissionID == 0)
                                            {
                                                SharedLibrary.Invoice.InvoiceConfig InvoiceConfig = BusinessLogic.InvoiceManager.GetInvoiceConfigObject();
                                                if (InvoiceConfig.AutoStuffWareHouoseInoutDoc)
                                                {
                                                    DataTable InvoiceXPermissionToStuffWareHouseDT = objInvoice.GetInvoiceXPermissionXWarehouseXStuffWareHouseByPermissionLineID(item.PermissionLineID.ToInt32(), item.GoodCodeID);
                                                    if (InvoiceXPermissionToStuffWareHouseDT.Rows.Count > 0)
                                                    {
                                                        // With one invoice link row, that row is updated
                                                        // with this line's ID; with more than one, a new
                                                        // link is inserted with ID -1 copying the first
                                                        // row's invoice and permission lines.
                                                        if (InvoiceXPermissionToStuffWareHouseDT.Rows.Count == 1)
                                                        {
                                                            objInvoice.InsertUpdateInvoiceXPermissionXWarehouseXStuffWareHouse(InvoiceXPermissionToStuffWareHouseDT.Rows[0]["ID"].ToInt32(),
                                                                InvoiceXPermissionToStuffWareHouseDT.Rows[0]["InvoiceLineID"].ToIntNull(),
                                                                InvoiceXPermissionToStuffWareHouseDT.Rows[0]["PermissionLineID"].ToIntNull(),
                                                                null, item.ID.ToIntNull());
                                                        }
                                                        else if (InvoiceXPermissionToStuffWareHouseDT.Rows.Count > 1)
                                                        {
                                                            objInvoice.InsertUpdateInvoiceXPermissionXWarehouseXStuffWareHouse(-1,
                                                                InvoiceXPermissionToStuffWareHouseDT.Rows[0]["InvoiceLineID"].ToIntNull(),
                                                                InvoiceXPermissionToStuffWareHouseDT.Rows[0]["PermissionLineID"].ToIntNull(),
                                                                null, item.ID.ToIntNull());
                                                        }
                                                    }
                                                }

                                                objStuffPermission.InsertUpdateStuffPermissionReaded("-1", item.PermissionLineID.ToString(),
                                                                                              global::Utility.General.CurrentUserID.ToString(),
                                                                                              item.Qty.ToString(), item.Qty2.ToString(),
                                                                                              null, "1");
                                            }
                                            else if (item.StuffPermissionID != 0)
                                            {

                                                // An existing reading is looked up by permission
                                                // line and saved quantity, then saved again with the
                                                // line's current quantities and the reading's batch.
                                                var StuffPermissionReaded = objStuffPermission.GetStuffPermissionReadedByPermissionLineIDAndBatchID(item.PermissionLineID.ToString(),
                                                                                        (item.SavedQty != 0 && item.SavedQty == item.SavedQty) ? item.SavedQty.ToString() : item.Qty.ToString(),
                                                                                        (sendBatchId) ? item.StuffBatchID.ToString() : "", "1");
                                                if (StuffPermissionReaded.Rows.Count > 0)
                                                {
                                                    objStuffPermission.InsertUpdateStuffPermissionReaded(StuffPermissionReaded.Rows[0]["StuffPermissionID"].ToString(),
                                                                                                  item.PermissionLineID.ToString(),
                                                                                                  global::Utility.General.CurrentUserID.ToString(),
                                                                                                  item.Qty.ToString(), item.Qty2.ToString(),
                                                                                                  StuffPermissionReaded.Rows[0]["StuffBatchID"].ToString(), "1");
                                                }
                                            }
                                        }
                                    }

                                    // Prices are recalculated for issues, and for receipts only
                                    // when some line has a price above zero.
                                    if (this.DocAction < 0 || (this.DocAction > 0 && lstStuffs.Any(x => !x.Price.IsNullOrEmpty() && x.Price > 0)))
                                    {
                                        // Goods codes of saved lines are kept only if no unchanged
                                        // line has the same code; with saved codes 3 and 5 and an
                                        // unchanged line on code 5, only "3" is sent.
                                        var lstGoodCode = lstStuffs.Where(x => x.ActionOfItem == SharedLibrary.RowStatus.None).Select(x => x.GoodCodeID).ToList();
                                        var lstGoodCodeSave = lstStuffs.Where(p => p.StatusCode == 1 && p.ActionOfItem.ToInt32() >= 1).Select(p => p.GoodCodeID).ToList();
                                        foreach (var item in lstGoodCode)
                                        {

                                            if (lstGoodCodeSave.Any(x => x == item))
                                            {
                                                DevExpress.Utils.Extensions.ListExtensions.Remove(lstGoodCodeSave, x => x == item);
                                            }
                                        }

                                        string data = string.Join(",", lstGoodCodeSave);
                                        // An empty list means no goods code needs a price update,
                                        // so the call is skipped.
                                        if (data != "")
                                            objStuffWarehouseInOut.UpdatePriceStuffWarehouseInOutByDate(this.StuffWarehouseInOutID.ToString(), cmbStore.SelectedValue.ToInt32(),
                                                global::Utility.General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == cmbStore.SelectedValue.ToInt32()) == null
                                                    ? -1
                                                    : global::Utility.General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == cmbStore.SelectedValue.ToInt32()).Key,
                                                data);
                                    }

                                }
                            }
                            // When the product saves documents even if the transfer fails, the
                            // transaction is committed before the external transfer, so a transfer
                            // error can no longer undo the document.
                            if (this.dtProduct.IsSaveDocEvenIfTranserDataRaiserror)
                                BusinessLogic.TransactionManager.EndTransaction();
                            dtInvoices.Dispose();
                            dtInvoices = null;

                            try
                            {
                                // Runs the post-save processing for the saved document inside the
                                // try, so its errors are treated like transfer errors.
                                this.objStuffWarehouseInOut.StuffWarehouseInOut_AfterChanged(this.StuffWarehouseInOutID);

                                //انتقال اطلاعات به نرم افزار های دیگر
                                if (BusinessLogic.ApiCompanyManager.ListAllApiCompany.Count > 0)
                                {
                                    // For each configured external company, the method used is the
                                    // first one in the warehouse-document group whose UseFor
                                    // contains this document type; companies without such a method
                                    // are skipped.
                                    foreach (var itmApiCompany in BusinessLogic.ApiCompanyManager.ListAllApiCompany)
                                    {
                                        Model.Table.ApiCompanyModel.ApiCompanyMethod ApiCompanyMethod = BusinessLogic.ApiCompanyManager.ListAllApiCompanyMethod
                                            .FirstOrDefault(f => f.ApiCompanyID == itmApiCompany.CompanyID
                                            && f.MethodGroup == Model.Table.ApiCompanyModel.ApiMethodGroup.WarhouseDocument
                                            && f.UseFor.ContainsKey(DocTypeID));

                                        if (ApiCompanyMethod != null)
                                        {
                                            if (itmApiCompany.CompanyID == (int)SharedLibrary.Enum.CompanyOfApi.Hamkaran)
                                            {
                                                Tuple<string, string> result = new Tuple<string, string>("", "");
                                                var apiClient = new SelraRio.OtherCompaniesAPI.Hamkaran(itmApiCompany, ApiCompanyMethod);
                                                // Only new documents are sent; edits of an existing
                                                // document are not transferred again.
                                                if (!EditBool)
                                                {
                                                    // Per-document-type settings for the method, or null
                                                    // when the method has none for this type.
                                                    Dictionary<string, string> keyValues = (ApiCompanyMethod.UseForConfig.IsNullOrDBNullOrEmpty()
                                                        || !ApiCompanyMethod.UseForConfig.ContainsKey(DocTypeID))
                                                        ? null : ApiCompanyMethod.UseForConfig[DocTypeID];

                                                    // A voucher is sent only for method 6; otherwise
                                                    // result stays empty and the send is recorded as
                                                    // failed.
                                                    if (ApiCompanyMethod.MethodID == 6)
                                                    {
                                                        var voucherResult =
                                                            apiClient.InsertInventoryVoucher_Hamkaran(StuffWarehouseInOutID,
                                                                                              ((Model.Table.Store.StoreRow)this.cmbStore.SelectedItem).Code,
                                                                                              (RefStuffWarehouseInOutID > 0 && this.txtRefDoc.Text != "" ? this.txtRefDoc.Text.ToInt32() : (int?)null),
                                                                                              true, ApiCompanyMethod.OptionalParameter, keyValues);
                                                        result = new Tuple<string, string>(voucherResult.Item1, voucherResult.Item2 >= 0 ? "OK" : "");
                                                    }

                                                    // The send result is recorded for the document
                                                    // before a failure is raised, so the failed attempt
                                                    // is stored too.
                                                    objApiCompanyManager.InsertUpdateSentStuffDocToApiCompany(StuffWarehouseInOutID, (int)SharedLibrary.Enum.CompanyOfApi.Hamkaran, result.Item2 == "OK", false);
                                                    if (result.Item2 != "OK")
                                                        throw new Exception(result.Item1);
                                                    // The success message is shown only in the
                                                    // commit-first mode; otherwise the overall success
                                                    // message follows.
                                                    if (dtProduct.IsSaveDocEvenIfTranserDataRaiserror)
                                                        rdsMessageBox.Show($" با موفقیت در سیستم همکاران ثبت شد.", "انتقال", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                                }
                                            }
                                            else if (itmApiCompany.CompanyID == (int)SharedLibrary.Enum.CompanyOfApi.Nornevel && ApiCompanyMethod.MethodID != 5)
                                            {
                                                var result = new Tuple<string, int>("", -1);
                                                var apiClient = new SelraRio.OtherCompaniesAPI.Nornevel(itmApiCompany, ApiCompanyMethod);
                                                if (!EditBool)
                                                {
                                                    Dictionary<string, string> keyValues = (ApiCompanyMethod.UseForConfig.IsNullOrDBNullOrEmpty()
                                                        || !ApiCompanyMethod.UseForConfig.ContainsKey(DocTypeID))
                                                        ? null : ApiCompanyMethod.UseForConfig[DocTypeID];

                                                    // The call depends on direction: receipts are sent
                                                    // as receipts, return receipts as deliveries with
                                                    // action -1, issues flagged by the IsReturnHav
                                                    // setting as receipts with action 1, and other
                                                    // issues as deliveries.
                                                    if (DocAction > 0 && !IsReturn)
                                                        result =
                                                            apiClient.InsertInventoryReceipt(StuffWarehouseInOutID, DocAction,
                                                                ((Model.Table.Store.StoreRow)this.cmbStore.SelectedItem).Code, txtFromToCode.Text,
                                                                ApiCompanyMethod.OptionalParameter, keyValues);
                                                    else if (DocAction > 0 && IsReturn)//Return doc
                                                        result =
                                                            apiClient.InsertInventoryDelivery(StuffWarehouseInOutID, -1,
                                                                ((Model.Table.Store.StoreRow)cmbStore.SelectedItem).Code, txtFromToCode.Text,
                                                                IsReturn, ApiCompanyMethod.OptionalParameter, keyValues);
                                                    else if (DocAction < 0 && keyValues != null && keyValues.TryGetValue("IsReturnHav", out string ReturnHav) && ReturnHav.ToBoolean())
                                                        result = apiClient.InsertInventoryReceipt(StuffWarehouseInOutID, 1,
                                                            ((Model.Table.Store.StoreRow)cmbStore.SelectedItem).Code, txtFromToCode.Text,
                                                            ApiCompanyMethod.OptionalParameter, keyValues);
                                                    else
                                                        result =
                                                        apiClient.InsertInventoryDelivery(StuffWarehouseInOutID, DocAction,
                                                            ((Model.Table.Store.StoreRow)cmbStore.SelectedItem).Code, txtFromToCode.Text,
                                                            false, ApiCompanyMethod.OptionalParameter, keyValues);
                                                    // For this client a non-negative second value means
                                                    // success.
                                                    objApiCompanyManager.InsertUpdateSentStuffDocToApiCompany(StuffWarehouseInOutID, (int)SharedLibrary.Enum.CompanyOfApi.Nornevel, result.Item2 >= 0, false);
                                                    if (result.Item2 < 0)
                                                        throw new Exception(result.Item1);
                                                    if (dtProduct.IsSaveDocEvenIfTranserDataRaiserror)
                                                        rdsMessageBox.Show($"شماره سند {result.Item2} با موفقیت در سیستم سپیدار ثبت شد.", "انتقال", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                                }
                                            }
                                            else if (itmApiCompany.CompanyID == (int)SharedLibrary.Enum.CompanyOfApi.Negasht)
                                            {
                                                var result = new Tuple<string, int>("", -1);
                                                var apiClient = new SelraRio.OtherCompaniesAPI.Negasht(itmApiCompany, ApiCompanyMethod);
                                                if (!EditBool)
                                                {
                                                    Dictionary<string, string> keyValues = (ApiCompanyMethod.UseForConfig.IsNullOrDBNullOrEmpty()
                                                        || !ApiCompanyMethod.UseForConfig.ContainsKey(DocTypeID))
                                                        ? null : ApiCompanyMethod.UseForConfig[DocTypeID];
                                                    // This client takes the reference document's number
                                                    // when a reference is chosen, otherwise an empty
                                                    // string.
                                                    result = apiClient.AddWarehouseTransaction(StuffWarehouseInOutID,
                                                        ((Model.Table.Store.StoreRow)cmbStore.SelectedItem).Code,
                                                        txtFromToCode.Text, false, DocAction,
                                                        (RefStuffWarehouseInOutID > 0 && this.txtRefDoc.Text != "" ? this.txtRefDoc.Text : ""),
                                                        ApiCompanyMethod.OptionalParameter, keyValues, true);

                                                    objApiCompanyManager.InsertUpdateSentStuffDocToApiCompany(StuffWarehouseInOutID, (int)SharedLibrary.Enum.CompanyOfApi.Negasht, result.Item2 >= 0, false);
                                                    if (result.Item2 < 0)
                                                        throw new Exception(result.Item1);
                                                    if (dtProduct.IsSaveDocEvenIfTranserDataRaiserror)
                                                        rdsMessageBox.Show($" با موفقیت در سیستم نگاشت ثبت شد.", "انتقال", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                                }
                                            }
                                            else if (itmApiCompany.CompanyID == (int)SharedLibrary.Enum.CompanyOfApi.Hesabfa)
                                            {
                                                var result = new Tuple<string, int>("", -1);
                                                var apiClient = new SelraRio.OtherCompaniesAPI.Hesabfa(itmApiCompany, ApiCompanyMethod);
                                                if (!EditBool)
                                                {
                                                    Dictionary<string, string> keyValues = (ApiCompanyMethod.UseForConfig.IsNullOrDBNullOrEmpty()
                                                        || !ApiCompanyMethod.UseForConfig.ContainsKey(DocTypeID))
                                                        ? null : ApiCompanyMethod.UseForConfig[DocTypeID];

                                                    result = apiClient.invoice_SaveWarehouseReceipt(StuffWarehouseInOutID, DocAction,
                                                        ((Model.Table.Store.StoreRow)cmbStore.SelectedItem).Code, ApiCompanyMethod.OptionalParameter,
                                                        keyValues, true);

                                                    // Here only a value above zero counts as success, so
                                                    // 0 is recorded as a failure.
                                                    objApiCompanyManager.InsertUpdateSentStuffDocToApiCompany(StuffWarehouseInOutID, (int)SharedLibrary.Enum.CompanyOfApi.Hesabfa, result.Item2 > 0, false);
                                                    if (result.Item2 <= 0)
                                                        throw new Exception(result.Item1);
                                                    if (dtProduct.IsSaveDocEvenIfTranserDataRaiserror)
                                                        rdsMessageBox.Show($" با موفقیت در سیستم حسابفا ثبت شد.", "انتقال", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // In commit-first mode the document is already stored, so the
                                // error is only shown; otherwise it is rethrown and the outer
                                // catch rolls back the whole save.
                                if (dtProduct.IsSaveDocEvenIfTranserDataRaiserror)
                                    BusinessLogic.HandleException.GetError(ex, "خطا در انتقال اطلاعات");
                                else
                                    throw new Exception(ex.Message + "\nخطا در انتقال اطلاعات\nسند ثبت نشد");
                            }
                            // In the other mode the commit happens only after the transfer
                            // succeeded.
                            if (!this.dtProduct.IsSaveDocEvenIfTranserDataRaiserror)
                                BusinessLogic.TransactionManager.EndTransaction();
                            // From now on the form edits this document, so a second Save updates
                            // it instead of creating another.
                            EditBool = true;
                            if (!IsBeginerOrFinisher)
                                objPeriod.UpdatePeriodStatusID(objActivePeriod.Key != 0 ? objActivePeriod.Key : -1, 3);
                            // Reloads the saved document into the form, refreshing lines, saved
                            // quantities and statuses.
                            ShowDocInformation(StuffWarehouseInOutID);

                            // With a chosen permission, the user may close it when
                            // ThisPermissionNotDrafted returns true; unless the document is about
                            // to be deleted, the form is then reset.
                            if (this.PermissionID != -1 && !string.IsNullOrEmpty(this.txtPermissionNo.Text))
                                if (objPermission.ThisPermissionNotDrafted(this.PermissionID.ToString()))
                                {
                                    if (rdsMessageBox.Show("آیا می خواهید مجوز شماره " + txtPermissionNo.Text + " بسته شود؟ ", "سوال", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                        objPermission.UpdateDraftedPermission(this.PermissionID.ToString());
                                    if (!ReadyForDelete)
                                        NewDoc();
                                }
                            // An emptied document is deleted through the same handler; the
                            // ReadyForDelete branch there deletes without asking again.
                            if (ReadyForDelete)
                                btnDelete.PerformClick();

                            rdsMessageBox.Show("سند با موفقیت ثبت شد." + (ReadyForDelete ? "\nحذف سند با موفقیت انجام شد." : ""), "توجه", MessageBoxButtons.OK,
                                     MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        break;
                    case "btnGS1":
                        // The scan dialog returns Application Identifier values keyed by their
                        // enum position; using disposes it after each scan.
                        using (var frm = new GS1BarcodeIdentifiers())
                        {
                            frm.ShowDialog();
                            if (frm.GS1Result?.Count > 0)
                            {
                                // The goods code is found by the scanned GTIN; an unknown code or
                                // a code without batches ends scanning quietly.
                                var goodcode = objGoodCode.GetGoodCodeByGTIN(frm.GS1Result[(int)GS1BarcodeIdentifiers.aiEnum.GTIN], true);
                                if (goodcode.Rows.Count < 1) return;
                                var stuffbatch = objStuffBatch.GetStuffBatchByParentID(goodcode.Rows[0]["ID"].ToString());
                                if (stuffbatch.Rows.Count < 1) return;
                                int? StuffBatchId = null;
                                if (!frm.GS1Result[(int)GS1BarcodeIdentifiers.aiEnum.Batch].IsNullOrEmpty())
                                {
                                    // Quotes in the scanned batch name are doubled so the
                                    // DataTable.Select filter stays a valid string literal.
                                    var stuffbatchvalid = stuffbatch.Select("StuffBatchName='" + frm.GS1Result[(int)GS1BarcodeIdentifiers.aiEnum.Batch].Replace("'", "''") + "'");
                                    if (stuffbatchvalid.Length == 0)
                                    {
                                        rdsMessageBox.Show(" بچ نامعتبر و یا مربوط به این کالا نمی باشد!");
                                        return;
                                    }
                                    StuffBatchId = stuffbatchvalid[0]["StuffBatchID"].ToInt32();
                                }
                                string QTY;
                                // A new line is added with the scanned batch, or the goods code
                                // row's StuffBatchID when no batch was scanned, and the scanned
                                // quantity or 1.
                                InsertStuffToList(false, -1, -1, goodcode.Rows[0]["ID"].ToInt32(),
                                    StuffBatchId ?? goodcode.Rows[0]["StuffBatchID"].ToInt32(), "", 1,
                                frm.GS1Result.TryGetValue((int)GS1BarcodeIdentifiers.aiEnum.Quantity, out QTY) ? QTY.ToDecimal() : 1.ToDecimal(),
                                0.ToDecimal(), null, "", null, null, SharedLibrary.RowStatus.Insert, 0, null, null, false);

                                gridViewStuffLine.UpdateCurrentRow();

                                // Focus moves to the new last row and opens its batch editor.
                                if (lstStuffs.Count > 1)
                                    gridViewStuffLine.FocusedRowHandle = lstStuffs.IndexOf(lstStuffs.Last());
                                gridViewStuffLine.FocusedColumn = StuffBatchID;
                                gridViewStuffLine.ShowEditor();
                                // Calling the handler again reopens the scan dialog, so scanning
                                // repeats until the dialog returns no result or a lookup fails.
                                this.btn_Click(btnGS1, new EventArgs());
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure in a button action rolls back the transaction begun in Save before
                // the error is shown.
                BusinessLogic.TransactionManager.RollBackTransaction();
                Cursor.Current = Cursors.Default;
                // This is the DataRow message for assigning null to StuffBatchID, shown to the
                // user as a missing batch number.
                if (ex.Message == "Cannot set Column 'StuffBatchID' to be null. Please use DBNull instead.")
                {
                    rdsMessageBox.Show("شماره بچ انتخاب نشده است", "Error!-E6", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                       MessageBoxDefaultButton.Button1);
                }
                else
                    BusinessLogic.HandleException.GetError(ex);
            }
            finally
            {
                // The cursor is reset whether the action succeeded, returned early or failed.
                Cursor.Current = Cursors.Default;
            }
        }


    }
}
