/*
 * Handles every button click of the warehouse in/out form in one switch keyed by the clicked
 * SimpleButton's Name, after a per-button check against lstButtonPermission. Most cases are short
 * dialogs (store selection, printing, period report, xlsx export) or edits to the in-memory
 * lstSerials list. The save case is the core path: it runs period, status, reference-document and
 * permission checks and validates serial quantities. It then writes the header and lines between
 * TransactionManager.BeginTransaction and EndTransaction, forwards new documents to configured
 * external company APIs, and may mark the linked permission as drafted. Form state such as
 * EditBool, WarehouseInOutID, DocAction, PermissionID, RefWarehouseInOutID and dtProduct is read
 * across the cases, and the save case updates several of these fields. An exception reaching the
 * outer catch resets the cursor, calls TransactionManager.RollBackTransaction and is shown through
 * HandleException.GetError.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.EditForm.Helpers;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SelraRio.BusinessLogic;
using SelraRio.ReportViewer;
using Model.Table.ApiCompanyModel;
using Model.Table.Store;
using rdsControls;
using SharedLibrary;
using SharedLibrary.Enum;
using SharedLibrary.Invoice;
using SharedLibrary.Permission;
using SharedLibrary.Period;
using SharedLibrary.WarehouseInOutLine;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using General = Utility.General;
using ApiMethodTypes = Model.Table.ApiCompanyModel.HamkaranMethod;

namespace SelraRio.WarehouseUI
{
    public partial class WarehouseInOut : XtraForm
    {
        /// <summary>
        /// Expects sender to be a SimpleButton. The cast runs before the try block, so a sender of
        /// any other type throws InvalidCastException out of the handler without reaching the catch
        /// below. Many branches abort by throwing an Exception whose message that catch shows to
        /// the user, so throwing is the usual way a save stops midway.
        /// </summary>
        public void btn_Click(object sender, EventArgs e)
        {
            LocationManager objLocationManager = new LocationManager();
            SimpleButton btn = (SimpleButton)sender;
            try
            {
                // Permission is looked up by the button's Name, the same string the switch uses.
                // Renaming a button therefore changes both its permission entry and the case it
                // reaches. A denied click returns before any case runs.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // لیست سطوح دسترسی را جدول مربوط به فرم چک و سطح دسترسی استخراج
                switch (btn.Name)
                {
                    // A Name not listed here falls to the default and does nothing. DeleteDoc
                    // signals failure by returning false, and the handler then returns without a
                    // message of its own. On success the user is told, and NewDoc is called.
                    case "btnDelete":
                        if (!DeleteDoc())
                            return;

                        rdsMessageBox.Show("حذف سند با موفقیت انجام شد", "حذف سند انبار", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        NewDoc();
                        break;
                    // btnCancel passes the permission check above but has no action in this
                    // handler.
                    case "btnCancel":
                        break;

                    case "btnFinisherReport":
                        // ActivePeriod is enumerated as key/value pairs: the key is passed on as
                        // the period ID, and Value carries StoreID. The form's StoreID is used
                        // when it is non-zero, otherwise the store combo's value. For example,
                        // StoreID 0 with store 12 selected looks for the active period whose
                        // StoreID is 12.
                        var finisherPeriod = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == ((StoreID == 0) ? cmbStore.SelectedValue.ToInt32() : StoreID));
                        // When no pair matches, FirstOrDefault yields the default pair, whose
                        // Value is null. This throw is therefore the no-period signal, and the
                        // outer catch shows its message.
                        if (finisherPeriod.Value == null) throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");

                        // The report form receives only the period key and is shown modally.
                        FinisherReportDev frmFinisherReportDev = new FinisherReportDev();
                        frmFinisherReportDev.PeriodID = finisherPeriod.Key;
                        frmFinisherReportDev.ShowDialog();

                        break;
                    case "btnNew":
                        // NewDoc runs first. The inner try then picks a store and, on any failure,
                        // closes the whole form instead of passing the error to the outer catch.
                        NewDoc();
                        try
                        {
                            // When selectedStore is true, store selection is skipped and the
                            // current combo value is kept.
                            if (!this.selectedStore)
                            {
                                // Stores are queried for the current user with HasFullAccess set
                                // and both source and destination access left null. The result is
                                // kept in lstStoreByUserAccess.
                                this.lstStoreByUserAccess = new StoreManager().GetStoreByUserAccess(new SharedLibrary.Store.QueryModel
                                {
                                    UserID = General.CurrentUserID,
                                    HasFullAccess = true,
                                    HasSourceAccess = null,
                                    HasDestinationAccess = null
                                });

                                if (lstStoreByUserAccess.Count > 0)
                                {
                                    // The dialog receives DocTypeID and the current combo value as
                                    // its starting StoreId. It returns the chosen store through
                                    // the same property.
                                    SelectStore frm = new SelectStore(DocTypeID, false, false);
                                    frm.StoreId = (int?)cmbStore.SelectedValue;

                                    frm.ShowDialog();
                                    // A cancelled store choice closes this form.
                                    if (frm.DialogResult == DialogResult.Cancel)
                                    {
                                        this.Close();
                                    }

                                    // The chosen store is written back into cmbStore and the
                                    // dialog is disposed. The combo is then disabled so the store
                                    // cannot change for this document.
                                    cmbStore.SelectedValue = frm.StoreId;
                                    frm.Dispose();
                                    frm = null;
                                    cmbStore.Enabled = false;
                                    // CheckQC is taken from the selected StoreRow. For DocAction
                                    // 1, when the store has IsCheckGoodCode set,
                                    // aValidGoodCodeForStore is loaded for this store with "-1" as
                                    // the first argument, and the out value is discarded.
                                    CheckQC = ((StoreRow)cmbStore.SelectedItem).CheckQC;
                                    //اگر سند خروجی باشد نیازی به چک چک کالایی قابل استفاده در انبار نیست
                                    if (DocAction == 1 && ((StoreRow)cmbStore.SelectedItem).IsCheckGoodCode)
                                        aValidGoodCodeForStore = objGoodCodeXStore.GeAllGoodCodeXStore("-1", cmbStore.SelectedValue.ToString(), out _);
                                }
                                else
                                {
                                    // An empty store list means the user has access to no store,
                                    // so the form is closed after the message.
                                    rdsMessageBox.Show("شما به هیچ انباری دسترسی ندارید", "عدم دسترسی به انبار", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Close();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors during store selection are reported here and the form is
                            // closed. They never reach the outer catch, so no rollback call is
                            // made for them.
                            HandleException.GetError(ex);
                            this.Close();
                        }

                        break;
                    case "btnPrint":
                        // DocAction -1 selects the HavReport name; every other value selects
                        // RecReport.
                        string reportName;
                        if (DocAction == -1)
                            reportName = "HavReport";
                        else
                            reportName = "RecReport";

                        // With IsCrystalReport set, AcceptedDraftReport is used and the user
                        // chooses whether serial details are included. Otherwise
                        // AcceptedDraftReportStimul is used, without that question.
                        if (AppConfiguration.IsCrystalReport)
                        {
                            AcceptedDraftReport frm = new AcceptedDraftReport(WarehouseInOutID, reportName, false);

                            // Yes sets ReportWithDetail; any other answer clears it.
                            if (rdsMessageBox.Show(@"آیا گزارش با جزئیات نمایش داده شود؟", "نمایش سریالها", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                frm.ReportWithDetail = true;
                            else
                                frm.ReportWithDetail = false;

                            // The report is built for the single WarehouseInOutID, and its
                            // navigationAllPage control is hidden. The form is disposed once its
                            // modal dialog closes.
                            frm.navigationAllPage.Visible = false;
                            frm.ShowDialog();
                            frm.Dispose();
                            frm = null;
                        }
                        else
                        {
                            // A non-empty btnPrint.Tag overrides the name chosen from DocAction,
                            // and its ToString value becomes the report name.
                            reportName = btnPrint.Tag.IsNullOrEmpty() ? reportName : btnPrint.Tag.ToString();
                            var frmStimul = new AcceptedDraftReportStimul(WarehouseInOutID, reportName , false);
                            frmStimul.navigationAllPage.Visible = false;
                            frmStimul.ShowDialog();
                            frmStimul.Dispose();
                            frmStimul = null;
                        }

                        break;
                    case "btnDeleteSerial":
                        // Nothing happens when no row is selected or when focus is on the filter
                        // row.
                        if (grdViewSerial.SelectedRowsCount < 1 ||
                            grdViewSerial.IsFilterRow(grdViewSerial.FocusedRowHandle))
                            return;

                        // This lookup uses only cmbStore, not the form's StoreID. It throws when
                        // that store has no active period, so serials cannot be removed without
                        // one.
                        var activePeriod1 = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == cmbStore.SelectedValue.ToInt32());
                        if (activePeriod1.Value == null) throw new Exception("دوره فعالی برای این انبار و کاربر جاری، وجود ندارد");

                        // This branch handles a single data row; the group-row case follows below.
                        if (!grdViewSerial.IsGroupRow(grdViewSerial.FocusedRowHandle) &&       //اگر سطر انتخابی مربوط به گروه بندی نباشد
                                       !grdViewSerial.IsFilterRow(grdViewSerial.FocusedRowHandle))
                        {
                            // The line is found in lstSerials by the grid row's ID.
                            // SingleOrDefault throws InvalidOperationException if two lines share
                            // that ID, and a missing line raises the message shown here.
                            var UpdatedItem = lstSerials.SingleOrDefault(p => p.ID == grdViewSerial.GetFocusedRowCellValue("ID").ToInt32()) ?? throw new Exception("کالای مورد نظر در لیست یافت نشد");

                            // Only a line with a positive ID that is also StatusValid is treated
                            // as saved, and it gets a soft delete. Any other line, such as one
                            // with ID 0 or below or an invalid one, is removed from lstSerials at
                            // once.
                            if (((GridView)grdSerial.MainView).GetFocusedRowCellValue("ID").ToInt32() > 0 && ((GridView)grdSerial.MainView).GetFocusedRowCellValue("StatusValid").ToBoolean())
                            {
                                // CheckDeleteLineForSavedRow decides, from the document ID,
                                // direction and the product's IsAssemblyGood flag, whether the
                                // saved line may go. A false result leaves the line unchanged.
                                if (objWarehouseInOutClass.CheckDeleteLineForSavedRow(UpdatedItem, WarehouseInOutID, DocAction, dtProduct.IsAssemblyGood, true, false))
                                {
                                    // Action -1 marks the line for deletion on save. StatusValid
                                    // is forced to true because the save loop only processes
                                    // StatusValid lines; without it, the delete would never reach
                                    // the database.
                                    UpdatedItem.Action = -1;
                                    UpdatedItem.StatusValid = true;
                                }
                            }
                            else
                                lstSerials.Remove(UpdatedItem);
                        }
                        else if (grdViewSerial.IsGroupRow(grdViewSerial.FocusedRowHandle))
                        {
                            // For a group row the user confirms once for the whole group, with the
                            // group's display text shown above the question.
                            if (rdsMessageBox.Show(grdViewSerial.GetGroupRowDisplayText(grdViewSerial.FocusedRowHandle) + "\nآیا تمام سریال ها  حذف شوند؟", "هشدار", MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                // UntilYesOrNo starts true and is passed to each
                                // CheckDeleteLineForSavedRow call. It becomes false once the user
                                // chooses to suppress further messages.
                                bool UntilYesOrNo = true;

                                // Child rows are visited by index under the focused group handle.
                                // Each is matched back to lstSerials by ID, and a child with no
                                // matching line is skipped.
                                int childCount = grdViewSerial.GetChildRowCount(grdViewSerial.FocusedRowHandle);
                                for (var i = 0; i < childCount; i++)
                                {
                                    var childHandle = grdViewSerial.GetChildRowHandle(grdViewSerial.FocusedRowHandle, i);
                                    var SelectedLine = lstSerials.SingleOrDefault(p => p.ID == grdViewSerial.GetRowCellValue(childHandle, "ID").ToInt32());

                                    if (SelectedLine != null)
                                    {
                                        // Saved, valid children get the same soft delete as in the
                                        // single-row case. Unsaved or invalid ones are removed
                                        // from lstSerials.
                                        if (SelectedLine.ID > 0 && SelectedLine.StatusValid)
                                        {
                                            var CanDeleteEntity = objWarehouseInOutClass.CheckDeleteLineForSavedRow(SelectedLine, WarehouseInOutID, DocAction, dtProduct.IsAssemblyGood, UntilYesOrNo, false);
                                            if (CanDeleteEntity)
                                            {
                                                SelectedLine.Action = -1;
                                                SelectedLine.StatusValid = true;
                                            }
                                            // After a refused deletion, while UntilYesOrNo is
                                            // still true, the user is asked whether to hide this
                                            // message for the remaining serials. Answering Yes
                                            // sets UntilYesOrNo to false, and that value goes to
                                            // the later checks.
                                            if (!CanDeleteEntity && UntilYesOrNo)
                                            {
                                                UntilYesOrNo = rdsMessageBox.Show("پیام جاری برای سریال های دیگر نمایش داده نشود؟", "خطا"
                                                    , MessageBoxButtons.YesNo, MessageBoxIcon.Error) != DialogResult.Yes;
                                            }
                                        }
                                        else
                                        {
                                            lstSerials.Remove(SelectedLine);
                                        }
                                    }
                                }
                            }
                        }

                        // The focused handle is captured before SetgrdSerialDataSource rebinds the
                        // grid. Data row handles start at 0 and group row handles are negative, so
                        // after deleting at handle 5 focus moves to handle 4. Handle 0, or any
                        // group row, takes the else branch.
                        var cnt_rows = grdViewSerial.FocusedRowHandle;
                        SetgrdSerialDataSource();
                        if (cnt_rows > 0)
                        {
                            ((GridView)grdSerial.MainView).FocusedRowHandle = cnt_rows - 1;
                        }
                        else
                        {
                            // When no row handle is set, the FocusedRowChanged handler is invoked
                            // directly with handles 0 and 0.
                            grdViewSerial_FocusedRowChanged(grdViewSerial, new FocusedRowChangedEventArgs(0, 0));
                        }
                        break;

                    case "btnConvertToExcel":
                        // Only xlsx is offered, and RestoreDirectory returns the working directory
                        // to its earlier value after the dialog.
                        SaveFileDialog dlg = new SaveFileDialog();
                        dlg.Filter = "Excel files (*.xlsx)|*.xlsx";
                        dlg.RestoreDirectory = true;

                        if (dlg.ShowDialog() == DialogResult.OK && dlg.FileName != "")
                        {
                            // FileMode.Create replaces an existing file of that name, and
                            // FileShare.None blocks other access while the grid is written.
                            FileStream stream = new FileStream(dlg.FileName, FileMode.Create, FileAccess.Write, FileShare.None);
                            // The serial grid view is exported into the stream, which is closed
                            // right after.
                            grdViewSerial.ExportToXlsx(stream);
                            stream.Close();
                        }
                        break;
                    case "btnSave":
                        // Documents flagged IsBeginer or IsFinisher are refused here. The message
                        // points users to the stock-count form instead.
                        if (IsFinisher || IsBeginer)
                        {
                            rdsMessageBox.Show("برای ثبت و ویرایش اسناد افتتاحیه و اختتامیه از فرم انبار گردانی استفاده کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        General.chkTL();
                        // When the status combo has a data source, the largest WarehouseStatusID
                        // among its items counts as the locked status. For example, with items 1,
                        // 2 and 3 and item 3 selected, the save is blocked.
                        if (!cmbStatusOfDoc.DataSource.IsNullOrEmpty())
                        {
                            if (cmbStatusOfDoc.SelectedValue.ToInt32() == cmbStatusOfDoc.Items.Cast<DataRowView>().Select(s => s["WarehouseStatusID"].ToInt32()).Max())
                            {
                                rdsMessageBox.Show($"سند در وضعیت «{cmbStatusOfDoc.Text}» قرار دارد. \n" +
                                    $"برای ویرایش سند، لطفاً ابتدا از طریق فرم «لیست اسناد انبار» وضعیت سند را به حالت قابل ویرایش تغییر دهید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        if (EditBool)
                        {
                            // While editing, the status stored in the database is compared against
                            // the same maximum. A document that was locked elsewhere after it was
                            // loaded is therefore refused even when the combo shows an older
                            // value.
                            if (objWarehouseInOut.GetWarehouesStatusofDocByWarehouseInOutID(WarehouseInOutID) == cmbStatusOfDoc.Items.Cast<DataRowView>().Select(s => s["WarehouseStatusID"].ToInt32()).Max())
                            {
                                rdsMessageBox.Show($"سند در وضعیت «{cmbStatusOfDoc.Text}» قرار دارد. \n" +
                                    $"برای ویرایش سند، لطفاً ابتدا از طریق فرم «لیست اسناد انبار» وضعیت سند را به حالت قابل ویرایش تغییر دهید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        var activePeriod = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == ((StoreID == 0) ? cmbStore.SelectedValue.ToInt32() : StoreID));
                        if (activePeriod.Value == null) throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                        // Period rules apply in this order. Status 5 and a locked period stop the
                        // save, and status 4 stops it too. Status 2 stops it when the same store
                        // already has a period in status 3. Status 1 demands an opening document
                        // first, and any other status, 3 included, passes.
                        if (activePeriod.Value.PeriodStatusID == 5) // انقلال یافته
                        {
                            rdsMessageBox.Show($"اجازه ثبت سند را ندارید\nدوره جاری ({activePeriod.Value.Name}) در وضعیت انتقال یافته به دوره بعد می باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // IsLock is tested after status 5, so a locked period shows the lock
                        // message only when its status is not 5.
                        if (activePeriod.Value.IsLock)
                        {
                            rdsMessageBox.Show($"اجازه ثبت سند را ندارید\nدوره جاری ({activePeriod.Value.Name}) قفل می باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        if (activePeriod.Value.PeriodStatusID == 5) // انقلال یافته
                        {
                            rdsMessageBox.Show("دوره جاری به دوره بعد انتقال یافته است و نمی توانید آن را تغییر دهید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        if (activePeriod.Value.PeriodStatusID == 4) // انبارگردانی
                        {
                            rdsMessageBox.Show("انبار در وضعیت انبارگردانی است نمی توانید ثبت انجام دهید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // The store here again prefers the form's StoreID, and PeriodsAllList is
                        // scanned for any period of that store in status 3.
                        if (activePeriod.Value.PeriodStatusID == 2 && PeriodManager.PeriodsAllList.Where(w => w.StoreID == ((StoreID == 0) ? cmbStore.SelectedValue.ToInt32() : StoreID) && w.PeriodStatusID == 3).Count() > 0) //درجریان
                        {
                            rdsMessageBox.Show($"درحال حاضر یک دوره با وضعیت درجریان برای این انبار وجود دارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        if (activePeriod.Value.PeriodStatusID == 1)
                        {
                            rdsMessageBox.Show("ابتدا یک سند افتتاحیه ثبت کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // A saved document with HavChildDoc set cannot be changed once another
                        // document references it. Only the first referencing DocNo is named in the
                        // message.
                        if (HavChildDoc && WarehouseInOutID > 0)
                        {
                            DataTable dtDocs = objWarehouseInOut.GetWareHouseInOutByWarehouseRefIDQuery(WarehouseInOutID.ToString());
                            if (dtDocs.Rows.Count > 0)
                            {
                                rdsMessageBox.Show($" این سند مبنای سند شماره  {dtDocs.Rows[0]["DocNo"].ToString()} می‌باشد و امکان تغییر آن وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }

                        // In the mode where the destination store replaces the counterparty, the
                        // source and destination stores must differ.
                        if (IsReplaceStoreWithFromTo && cmbDestinationStore.EditValue.ToInt32() == cmbStore.SelectedValue.ToInt32())
                        {
                            rdsMessageBox.Show("انبار مقصد نمی تواند با انبار مبدا یکی باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // Example: RefDocTypeID "5,-1000" enters this block, but because it also
                        // contains -1000 no reference document is demanded. "5" alone with
                        // RefWarehouseInOutID 0 shows the prompt, and "-1000" alone skips the
                        // whole block.
                        if (RefDocTypeID.Split(',').Any(x => x.ToInt32() != -1000)) //این دوقسمت جداگانه آمده چون ممکن است نوع سند چند،چند می باشد و امکان اینکه بعد از یکی از Int -1000بیابد هست و در آن صورت باعث میشود که وارد قسمت بعدی نشود.
                        {
                            //اگر سند مبنا نوع متفرقه نباشد و سند مبنا انتخاب نشده باشد 
                            if (!RefDocTypeID.Split(',').Any(x => x.ToInt32() == -1000) && RefWarehouseInOutID < 1)
                            {
                                rdsMessageBox.Show("لطفا سند مبنا را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            else
                            {
                                // The serial comparison runs only when RefWarehouseInOutID is
                                // greater than 1.
                                if (RefDocTypeID.Split(',').Any(x => x.ToInt32() != -1000) && RefWarehouseInOutID > 1)
                                {
                                    // When every line is marked deleted, or there are no lines,
                                    // the comparison is skipped.
                                    if (lstSerials.Count(x => x.Action != -1) > 0)
                                    {
                                        // The grid is refreshed and FillListRefSerials is called
                                        // for the reference document before lstRefSerials is read
                                        // below.
                                        this.grdViewSerial.RefreshData();
                                        //اگر سند مبنا نوع خروجی باشد خروجی
                                        this.FillListRefSerials(RefWarehouseInOutID);

                                        // Both sides become anonymous pairs of serial and absolute
                                        // quantity. Anonymous types compare by value, so Except
                                        // matches on both fields, ignores the sign and returns
                                        // distinct pairs. Example: a reference of (A,2),(B,1)
                                        // against a current list of (A,2),(B,3) gives (B,1) as
                                        // missing and (B,3) as extra.
                                        var lstcntserialsdef = lstSerials.Where(x => x.Action != -1 && x.Qty != 0).Select(x => new { vch = x.Serial, intg = Math.Abs(x.Qty) }).ToList();
                                        var lstrefcntserialsdef = lstRefSerials.Select(x => new { vch = x.Serial, intg = Math.Abs(x.Qty) }).ToList();

                                        var lstdefinequslistserials = lstrefcntserialsdef.Except(lstcntserialsdef).ToList();                                  //اگر سریال مربوط به سند مبنا در ست سند جاری،یافت نشود
                                        var lstdefinequslistserialsdifrent = lstcntserialsdef.Except(lstrefcntserialsdef).ToList();                   //اگر سریال مربوط به سند جاری در سند مبنا،یافت نشود

                                        // In All mode any difference in either direction blocks
                                        // the save. The missing side is tested first, so when both
                                        // kinds exist only the count of missing pairs is shown.
                                        if (IsCheckRefDoc == (Int16)RefDocTypeConfig.All)
                                        {
                                            if (lstdefinequslistserials.Count > 0)
                                            {
                                                //اگرسریالی باشدکه درسندمبناباشد وبدون اصلاح قبل از ثبت سندجا بجا شده باشد و تداد کم یا اضافه شده باشد
                                                int count = lstdefinequslistserials.Count();
                                                // The count is of distinct missing serial/quantity
                                                // pairs, not of grid rows.
                                                rdsMessageBox.Show("سریال های وارد شده با سند مبنا مغایرت دارند تعداد وارد نشده : \n" + count.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                return;
                                            }
                                            else if (lstdefinequslistserialsdifrent.Count > 0)
                                            {
                                                rdsMessageBox.Show("سریال های وارد شده با سند مبنا مغایرت دارند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                return;
                                            }
                                        }

                                        // In OnlyLessRefDoc mode only pairs absent from the
                                        // reference block the save. The current document may carry
                                        // fewer serials than its reference, but no new or changed
                                        // ones.
                                        if (IsCheckRefDoc == (Int16)RefDocTypeConfig.OnlyLessRefDoc)
                                        {
                                            if (lstdefinequslistserialsdifrent.Count > 0)
                                            {
                                                rdsMessageBox.Show("سریال های وارد شده با سند مبنا مغایرت دارند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                return;
                                            }
                                        }

                                    }
                                }
                            }

                        }

                        // In destination-store mode, each non-deleted line's Qty is overwritten
                        // with its IsExistQty converted to decimal, so quantities typed by the
                        // user are not kept.
                        if (IsReplaceStoreWithFromTo)
                            lstSerials.Where(x => x.Action != -1).ToList().ForEach(x => x.Qty = x.IsExistQty.ToDecimal());

                        // IsActionOut is true for any non-zero DocAction, both -1 and 1; only
                        // DocAction 0 makes it false.
                        bool IsActionOut = DocAction != 0;

                        // With WithPermissionOnly set, documents with a non-zero DocAction need a
                        // chosen permission. A PermissionID below 0 means no permission was
                        // chosen.
                        if (WithPermissionOnly && IsActionOut && PermissionID < 0)
                        {
                            rdsMessageBox.Show("مجوز انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // tmpstrchk is the product's flag string for this direction. Position 0
                        // enables the permission checks, 1 turns on all of them, 2 makes
                        // out-of-permission lines fatal, 3 enables the quantity check and 4 the
                        // counterparty check. Position 0 is read on every save that gets this far,
                        // so an empty string throws IndexOutOfRangeException.
                        string tmpstrchk = DocAction == -1 ? dtProduct.ChkPermissionInHav : dtProduct.ChkPermissionInReceipt;
                        // Permission lines are loaded for the current PermissionID and document.
                        // They are loaded again after the header save, once WarehouseInOutID holds
                        // the saved ID.
                        List<PermissionLineForWarehouseModel> lstPermissionLine = objPermission.GetPermissionLineForWarehouseByPermissionID(PermissionID, WarehouseInOutID);


                        if (tmpstrchk[0] == '1' && IsActionOut)
                        {
                            // The checks run when a non-deleted, non-zero line already points at a
                            // permission line, or when a permission is chosen (PermissionID other
                            // than -1).
                            if (lstSerials.Where(r => r.Action != -1 && r.Qty != 0 && r.PermissionLineID != null).Any()
                                || PermissionID != -1)
                            {
                                // Permission lines are summed per good code and type, using Qty2
                                // and ReadedQty2InOtherDoc when IsCheckPermissionsBySecondUnit is
                                // set. Example: two lines for good 7, type 2 with Qty 10 and 5
                                // become one entry with Qty 15.
                                List<PermissionLineForWarehouseViewModel> lstPermissionLineGrouped = lstPermissionLine.GroupBy(x => new { x.GoodCodeID, x.TypesID })
                                        .Select(s => new PermissionLineForWarehouseViewModel
                                        {
                                            GoodCodeID = s.Key.GoodCodeID,
                                            TypesID = s.Key.TypesID,
                                            Qty = s.Sum(x => IsCheckPermissionsBySecondUnit ? x.Qty2 : x.Qty),
                                            ReadedQtyInOtherDoc = s.Sum(x => IsCheckPermissionsBySecondUnit ? x.ReadedQty2InOtherDoc : x.ReadedQtyInOtherDoc)
                                        }).ToList();

                                // Only valid, non-deleted lines with a non-zero quantity are
                                // checked against the permission.
                                List<WarehouseInOutLineViewModel> lstQualifySerials = lstSerials.Where(W => W.StatusValid && W.Action != -1 && W.Qty != 0).ToList();
                                // Good code and type are matched separately, not as a pair. With
                                // permission entries (7,2) and (8,3), a line of good 7 and type 3
                                // counts as inside. When PropForPermissionLine is null, the type
                                // is not checked at all.
                                List<WarehouseInOutLineViewModel> lstQualifySerialsInPermission = lstQualifySerials.Where(W => lstPermissionLineGrouped.Select(s => s.GoodCodeID).Contains(W.GoodCodeID)
                                                                                                                                && (objPermission.PropForPermissionLine == null
                                                                                                                                || lstPermissionLineGrouped.Select(s => s.TypesID).Contains(W.GoodTypesID))).ToList();
                                // Lines outside the permission are marked invalid with an
                                // out-of-permission status. The StatusValid filter in the later
                                // save loop then leaves them out.
                                List<WarehouseInOutLineViewModel> lstUnQualifySerialsNotInPermissionLine = lstQualifySerials.Except(lstQualifySerialsInPermission).ToList();
                                lstUnQualifySerialsNotInPermissionLine.ForEach(FE =>
                                {
                                    FE.StatusValid = false;
                                    FE.StatusName = "خارج از مجوز";
                                });



                                //بررسی کالای غیر قابل بارگیری در کلیه مجوز ها
                                List<WarehouseInOutLineViewModel> lstUnQualifySerialsNotLoading = lstQualifySerials.Where(W => lstPermissionLine.Where(w => w.NotAllowedLoading).Select(s => s.GoodCodeID).Contains(W.GoodCodeID)).ToList();

                                // Lines whose good code is flagged NotAllowedLoading on any
                                // permission line are also marked invalid, whether or not they
                                // were inside the permission.
                                lstUnQualifySerialsNotLoading.ToList().ForEach(FE =>
                                {
                                    FE.StatusValid = false;
                                    FE.StatusName = "عدم بارگیری/تخله";
                                });

                                // The grid is refreshed so the new status names show before any
                                // question is asked.
                                grdSerial.Refresh();

                                // Only lines that may not be loaded trigger this question. No
                                // stops the save; Yes continues with the lines that are still
                                // valid.
                                if (lstUnQualifySerialsNotLoading.Any())
                                    if (rdsMessageBox.Show("تعدادی از سریال های وارده برای مجوز انتخابی معتبر نمی باشد\nآیا عملیات ثبت سند (برای سریال های معتبر) را ادامه می دهید؟ ", "هشدار", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Information) == DialogResult.No)
                                        return;

                                bool IsAllChk;
                                // IsAllChk is assigned from position 1 as the left operand, so it
                                // is set even when the condition short-circuits. Either position 1
                                // or position 2 makes any out-of-permission line fatal.
                                if (((IsAllChk = tmpstrchk[1] == '1') || tmpstrchk[2] == '1'))
                                {
                                    if (lstUnQualifySerialsNotInPermissionLine.Any())
                                    {
                                        //جستجو در سری سند جاری و سری سند مجوز برای بدست آوردن سریال های وارد شده با مجوز مغایرت دارد

                                        throw new Exception("سریال های وارده با مجوز مغایرت دارد");
                                    }
                                }

                                if (IsAllChk || tmpstrchk[3] == '1')
                                {
                                    (string, bool) result = CheckPermissionQty(IsCheckPermissionsBySecondUnit, lstQualifySerialsInPermission, lstPermissionLineGrouped);

                                    // CheckPermissionQty returns a message and a hard flag, and an
                                    // empty message means the quantities fit. With the hard flag
                                    // set the message is thrown. Otherwise the user may accept the
                                    // shortfall or abort with the same message.
                                    if (result.Item1.Length > 0)
                                    {
                                        if (result.Item2)
                                        {
                                            throw new Exception(result.Item1);
                                        }
                                        else
                                        {
                                            if (rdsMessageBox.Show("تعداد برخی از سریال ها کمتر از مجوز انتخابی می باشد\nآیا عملیات ثبت سند را ادامه می دهید؟ ", "هشدار", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Information) == DialogResult.No)
                                                throw new Exception(result.Item1);
                                        }
                                    }
                                }

                                // Outside destination-store mode, position 1 or 4 requires the
                                // chosen counterparty, kept in txtFromToName.Tag, to equal
                                // myFromToID. A missing Tag fails this check too.
                                if (!IsReplaceStoreWithFromTo && (IsAllChk || tmpstrchk[4] == '1'))
                                {
                                    if (txtFromToName.Tag == null || txtFromToName.Tag.ToInt32() != myFromToID)
                                    {
                                        txtFromToName.Focus();
                                        throw new Exception("طرف حساب انتخابی با مجوز مغایرت دارد");
                                    }
                                }
                            }
                        }

                        // When chkDocChanged becomes true, only the header is saved: line changes
                        // are skipped, and the confirmation prompt below is not repeated because
                        // the user has already agreed.
                        bool chkDocChanged = false;
                        if (EditBool)
                        {
                            // ChangeStoreDocs is a day count. A value of -1 turns off the time
                            // window, and the btnEditDoc button permission decides instead.
                            if (Convert.ToInt32(AppConfiguration.ChangeStoreDocs) != -1)
                            {
                                DataTable dtDocs = objWarehouseInOut.GetWarehouseInOutByID(WarehouseInOutID, General.CurrentUserID, cmbStore.SelectedValue.ToInt32());
                                // The stored header's TransDate is parsed with the en-US culture
                                // and marks the start of the window.
                                DateTime docCreatedDate = dtDocs.Rows[0]["TransDate"].ToDateTime("en-US");

                                DateTime today = DateTime.Now;
                                // Example: with ChangeStoreDocs set to 3, a save made more than
                                // three days after TransDate, measured against the current time,
                                // allows only header edits, and only if the user agrees.
                                if (today.CompareTo(docCreatedDate.AddDays(Convert.ToInt32(AppConfiguration.ChangeStoreDocs))) > 0)
                                {
                                    if (rdsMessageBox.Show(" شما مجوز اصلاح و تغییر ردیفهای این سند انبار را ندارید و فقط می توانید سربرگ را ویرایش نمایید. آیا ادامه می دهید؟", "Main Config", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                        return;
                                    chkDocChanged = true;
                                }
                            }
                            else if (!General.Instance.GetButtonPermission(lstButtonPermission, "btnEditDoc"))
                            {
                                // Without the btnEditDoc permission, the same header-only choice
                                // is offered.
                                if (rdsMessageBox.Show(" شما دسترسی اصلاح و تغییر ردیفهای این سند انبار را ندارید و فقط می توانید سربرگ را ویرایش نمایید. آیا ادامه می دهید؟", "دسترسی کاربران", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                    return;
                                chkDocChanged = true;
                            }
                        }

                        // A new document needs at least one valid line with a non-zero quantity;
                        // an edited document is not held to this rule.
                        if (!EditBool && lstSerials.Count(p => p.StatusValid && p.Qty != 0) == 0)
                        {
                            rdsMessageBox.Show("هیچ شماره سریال معتبری در سند یافت نشد. لطفاً اطلاعات را مجدداً بررسی کنید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        //کنترل انتخاب طرف حساب
                        if (txtFromToName.Tag == null && !IsReplaceStoreWithFromTo)
                        {
                            // With a reference document chosen, an empty counterparty is filled
                            // with -1 and a fixed text, but the exception below still stops this
                            // save. The next attempt passes this check because the Tag is now set.
                            if (RefWarehouseInOutID > 0)
                            {
                                //در غیر اینصورت در یافت سند تفاضلی و بقیه ماوراد که نیاز به طرف حساب نمی باشد خطا نمایش داده می شود.
                                txtFromToName.Tag = -1;
                                txtFromToName.Text = "انباردار";
                            }
                            txtFromToName.Focus();
                            throw new Exception("طرف حساب مشخص نشده است");
                        }
                        // In destination-store mode the destination store takes the counterparty's
                        // place and must be set.
                        if (IsReplaceStoreWithFromTo && cmbDestinationStore.EditValue.IsNullOrEmpty())
                        {
                            cmbDestinationStore.Focus();
                            throw new Exception("انبار مقصد را مشخص کنید");
                        }
                        // A cost center must be selected, because its value is sent with the
                        // header converted to int.
                        if (cmbCostCenter.SelectedIndex == -1)
                        {
                            txtFromToName.Focus();
                            throw new Exception("مرکز هزینه مشخص نشده است");
                        }

                        // When chkDocChanged is true, the user has already answered the
                        // header-only question, so no second confirmation is shown.
                        if (chkDocChanged || (rdsMessageBox.Show("آیا سند ثبت گردد؟", "", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes))
                        {
                            // The lines to verify are those with Action 1 whose Qty differs from
                            // SavedQty and that belong to the document number shown in cmbDocNo,
                            // or to "-1" when that box is empty.
                            List<WarehouseInOutLineViewModel> QualifyModifiedLineForSave = lstSerials.Where(p => p.Action == 1 && ((p.Qty != p.SavedQty && p.DocNo == (string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text)))).ToList();
                            int qualifyModifiedLineForSaveCount = QualifyModifiedLineForSave.Count;
                            // The lines among these with a non-zero Qty are counted before the
                            // checks, so the count can be compared again afterwards.
                            int nonZeroModifiedLineCount = QualifyModifiedLineForSave.Count(p => p.Qty != 0);
                            // Serials are checked in batches of 50, rounded up. For example, 120
                            // lines give two full batches plus one for the remaining 20, so three
                            // calls.
                            int slice = qualifyModifiedLineForSaveCount / 50 + (qualifyModifiedLineForSaveCount % 50 > 0 ? 1 : 0);

                            for (int i = 0; i < slice; i++)
                            {
                                // Each serial is single-quoted with its inner quotes doubled, so
                                // O'B becomes 'O''B', and the batch is joined with commas. A null
                                // Serial yields ''.
                                string chksrl = string.Join(",", QualifyModifiedLineForSave.Select(s => $"\'{s.Serial?.Replace("\'", "\'\'")}\'")
                                    .Skip(50 * i).Take(50).ToArray());

                                // FinalCheckSerialsBeforeSave receives each comma-joined batch in
                                // turn.
                                FinalCheckSerialsBeforeSave(chksrl);
                            }

                            // The list is rebuilt from lstSerials for the quantity checks: lines
                            // with Action 1 that are non-zero and still valid. Lines marked
                            // invalid by the earlier checks are left out.
                            QualifyModifiedLineForSave = lstSerials.Where(x => x.Action == 1 && x.Qty != 0 && x.StatusValid).ToList();
                            foreach (var EachSerials in QualifyModifiedLineForSave)
                            {
                                // Only quantity changes in the document's own direction are
                                // checked. For DocAction -1 these are lines whose Qty rose above
                                // SavedQty, for DocAction 1 lines whose Qty fell below it, and for
                                // DocAction 0 every line. Example: on DocAction -1, Qty 5 with
                                // SavedQty 3 is checked, but Qty 2 is not.
                                if ((DocAction >= 0 || EachSerials.Qty > EachSerials.SavedQty)
                                    && (DocAction <= 0 || EachSerials.Qty < EachSerials.SavedQty))
                                {
                                    // FinalValidationQty returns an empty string when the quantity
                                    // is acceptable and a message otherwise; the message is
                                    // thrown.
                                    var chkQty = FinalValidationQty(EachSerials.GoodCodeID, EachSerials.Serial, EachSerials.Qty, null, EachSerials.ID, EachSerials.SavedQty);

                                    if (chkQty != "")
                                        throw new Exception(chkQty);
                                }
                            }

                            // Without a reference document, the non-zero lines are counted again.
                            // A different count shows that some line's Qty changed since the first
                            // count, so FinalActions runs and the save stops.
                            if (RefWarehouseInOutID <= 0
                                && nonZeroModifiedLineCount !=
                                    lstSerials.Count(p => p.Action == 1 && p.Qty != 0 && p.Qty != p.SavedQty && p.DocNo == (string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text)))
                            {
                                FinalActions();
                                throw new Exception("وضعیت برخی از سریال ها تغییر کرده است");
                            }

                            // When IsActiveQtyInSerialWarehouse is off, lines with TransNo 0 get
                            // CheckDefualtQty unless they are saved lines whose Qty did not rise.
                            // For example, ID 9 with SavedQty 4 and Qty 3 is skipped, while a line
                            // with ID 0 or below is always checked.
                            if (!General.IsActiveQtyInSerialWarehouse)
                            {
                                foreach (var EachSerials in lstSerials.Where(x => x.Action == 1 && x.Qty != 0 && x.StatusValid && x.TransNo == 0))
                                {
                                    if (!(EachSerials.Qty <= EachSerials.SavedQty && EachSerials.ID > 0))
                                    {
                                        var chkQty = CheckDefualtQty(EachSerials.Serial, EachSerials.Qty);

                                        if (chkQty != "")
                                            throw new Exception(chkQty);
                                    }
                                }
                            }

                            // From here until EndTransaction, the database writes form one
                            // transaction. An exception before EndTransaction reaches the outer
                            // catch, which calls RollBackTransaction.
                            TransactionManager.BeginTransaction();

                            // For a new document the header save sends ID -1 and the typed number,
                            // or "-1" if none was typed; an edit sends WarehouseInOutID and the
                            // number kept in txtDocNo's Tag. The counterparty is "-10" in
                            // destination-store mode, and the destination store is sent only in
                            // that mode. A zero period key goes as -1, and a missing reference
                            // document as an empty string.
                            DataTable dtWarehouseInOut = objWarehouseInOut.SaveWarehouseInOut(EditBool ? WarehouseInOutID : -1, cmbUser.SelectedValue.ToString(),
                                EditBool ? ((TextEdit)txtDocNo).Tag.ToString() : !txtDocNo.Text.IsNullOrEmpty() ? txtDocNo.Value.ToString() : "-1",
                                cmbDocDate.Text, DocTypeID.ToString(),
                                (IsReplaceStoreWithFromTo == true) ? "-10" : txtFromToName.Tag.ToString(), cmbStore.SelectedValue.ToString(),
                                txtPermissionNo.Text, ((DateTimeSelectorPermission.Value == null) ? "" : DateTimeSelectorPermission.Text), txtDriver.Text,
                                txtBarname.Text, txtCarryMachine.Text, txtDriverMobile.Text, txtMachineNo.Text, txtCertificationNo.Text, txtRequestNo.Text, Convert.ToInt32(cmbCostCenter.SelectedValue), null,
                                txtDescription.Text, txtCustomerAddress.Text, null, DateTimeSelectorRequest.Text, IsReplaceStoreWithFromTo == false ? (int?)null : cmbDestinationStore.EditValue.ToInt32(), txtBeamNo.Text, txtIncomingNo.Text, txtSubject1.Text, txtSubject2.Text, txtSubject3.Text, txtSubject4.Text, cmbSubject5.EditValue.ToIntNull(), cmbSubject6.EditValue.ToIntNull(), txtAttachmentPath.Text, cmbLoadingType.SelectedValue.IsNullOrEmpty() ? (int?)null : Convert.ToInt32(cmbLoadingType.SelectedValue), ((activePeriod.Key == 0) ? -1 : activePeriod.Key),
                                RefWarehouseInOutID > 0 ? RefWarehouseInOutID.ToString() : "", "");

                            //بازیابی مجدد اطلاعات بعد از ثبت سند
                            WarehouseInOutID = Convert.ToInt32(dtWarehouseInOut.Rows[0]["ID"].ToString());
                            ((TextEdit)txtDocNo).Tag = ((TextEdit)txtDocNo).Text = dtWarehouseInOut.Rows[0]["DocNo"].ToString();

                            // The returned row's ID and DocNo are read back into WarehouseInOutID
                            // and txtDocNo above. Lines are then gathered into this eight-column
                            // table, which AddWarehouseInOutLine fills, and saved in a single
                            // call.
                            DataTable dtWarehouseInOutLine = new DataTable("TWarehouseInOutLine");

                            dtWarehouseInOutLine.Columns.Add(new DataColumn("ID", typeof(int)));
                            dtWarehouseInOutLine.Columns.Add(new DataColumn("GoodID", typeof(int)));
                            dtWarehouseInOutLine.Columns.Add(new DataColumn("UnitPrice", typeof(double)));
                            dtWarehouseInOutLine.Columns.Add(new DataColumn("TotalPrice", typeof(double)));
                            dtWarehouseInOutLine.Columns.Add(new DataColumn("PermissionCode", typeof(string)));
                            dtWarehouseInOutLine.Columns.Add(new DataColumn("PermissionLineID", typeof(int)));
                            dtWarehouseInOutLine.Columns.Add(new DataColumn("Qty", typeof(decimal)));
                            dtWarehouseInOutLine.Columns.Add(new DataColumn("Qty2", typeof(decimal)));

                            // Permission lines are reloaded using the ID returned by the header
                            // save, so a new document is queried under its saved ID.
                            lstPermissionLine = objPermission.GetPermissionLineForWarehouseByPermissionID(PermissionID, WarehouseInOutID);

                            // In header-only mode the line loop is skipped, so the table stays
                            // empty and no line is written or deleted.
                            if (!chkDocChanged)
                            {
                                // The loop covers changed lines (Action not 0) that are valid,
                                // belong to the shown document number and, unless DocAction is 0,
                                // have a non-zero Qty. Soft-deleted lines are included because
                                // deleting them forced StatusValid to true.
                                foreach (WarehouseInOutLineViewModel EachSerials in lstSerials.Where(p => p.Action != 0 && p.StatusValid
                                                     && (DocAction == 0 || p.Qty != 0) && (p.DocNo == (string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text))))
                                {
                                    // UpsertPermissionSerials runs for both added and deleted
                                    // lines. It receives position 1 of tmpstrchk, the unit choice,
                                    // the direction flag and the reloaded permission lines.
                                    UpsertPermissionSerials(tmpstrchk[1] == '1', EachSerials, IsCheckPermissionsBySecondUnit, IsActionOut, lstPermissionLine);

                                    if (EachSerials.Action == 1)
                                    {
                                        // Lines with Action 1 become rows in the table.
                                        AddWarehouseInOutLine(dtWarehouseInOutLine, EachSerials);
                                    }
                                    else if (EachSerials.Action == -1)
                                    {
                                        // For a deleted line, WarehouseInOutLine_AfterDeleteLine
                                        // is called before DeleteWarehouseInOutLine; both are
                                        // keyed by the document and the line's GoodID.
                                        objWarehouseInOut.WarehouseInOutLine_AfterDeleteLine(WarehouseInOutID, EachSerials.GoodID);
                                        objWarehouseInOut.DeleteWarehouseInOutLine(WarehouseInOutID, EachSerials.GoodID);

                                        //در صورت حذف سطر و در حالت سند جاری مجوز، سند فاکتور نیز حذف
                                        InvoiceConfig invoiceConfig = InvoiceManager.GetInvoiceConfigObject();
                                        // The invoice check applies only when the invoice config
                                        // has AutoPermission set and a permission is chosen. It
                                        // receives the line's PermissionLineID and ID.
                                        if (invoiceConfig.AutoPermission && PermissionID != -1)
                                            CheckAndDeleteInvoice(EachSerials.PermissionLineID.ToInt32(), EachSerials.ID);
                                    }
                                }
                            }
                            // The table is sent only when it has rows, so a save that only deletes
                            // lines or only changes the header skips this step and the location
                            // updates below.
                            if (dtWarehouseInOutLine.Rows.Count > 0)
                            {
                                objWarehouseInOut.SaveWarehouseInOutLineByDT(WarehouseInOutID, dtWarehouseInOutLine);

                                // For documents with a negative DocAction, location IDs are reset.
                                // SetLocationIDNULLbyWarehouseInOutID is called with the period
                                // key, or -1, when quantity tracking is on; otherwise
                                // UpdateLocationIDbyWarehouseInOutID is called with an empty
                                // location.
                                if (DocAction < 0)
                                {
                                    if (General.IsActiveQtyInSerialWarehouse)
                                        objGood.SetLocationIDNULLbyWarehouseInOutID(WarehouseInOutID.ToString(), activePeriod.Key == 0 ? "-1" : activePeriod.Key.ToString());
                                    else
                                        objGood.UpdateLocationIDbyWarehouseInOutID(WarehouseInOutID.ToString(), "");
                                    // Pallet handling receives whether the CMDPaletStable menu is
                                    // visible in Main.lstMenuFromDB, plus the product's
                                    // IsPaletAutoNull flag and DocTypeID.
                                    objWarehouseInOutClass.CheckPalletStableInWarehouesAndSetToNull(WarehouseInOutID, lstSerials, Main.lstMenuFromDB.Any(m => m.MenuName == "CMDPaletStable" && m.Visible), dtProduct.IsPaletAutoNull, DocTypeID);
                                }
                            }
                            // With IsSaveDocEvenIfTranserDataRaiserror set, the transaction ends
                            // here, before the external transfer, so a failed transfer does not
                            // undo the saved document. Otherwise the transaction ends after the
                            // transfer.
                            if (dtProduct.IsSaveDocEvenIfTranserDataRaiserror)
                                TransactionManager.EndTransaction();

                            try
                            {
                                // Automatic location assignment runs only for a DocAction of 1 or
                                // more when the product's AutoLocByGoodCodeAfterRec is true; a
                                // null value counts as false.
                                if ((DocAction >= 1) && (dtProduct.AutoLocByGoodCodeAfterRec ?? false))
                                {
                                    // New documents, and edits where the user agrees (No is the
                                    // default button), send every non-deleted line with a non-zero
                                    // Qty, including Action 0. A declined edit sends only lines
                                    // with Action above 0. GoodIDs are joined with commas, and the
                                    // store prefers the form's StoreID.
                                    if ((!EditBool) || (EditBool && rdsMessageBox.Show("آیا جانمایی خودکار مجدد انجام شود؟\nبا این کار سریال هایی که به صورت دستی جانمایی شده اند به وضعیت خودکار برمیگردند.", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes))
                                        objWarehouseInOut.AutoUpdateLocationID(string.Join(",", lstSerials.Where(W => W.Action >= 0 && W.Qty != 0).Select(S => S.GoodID).ToArray()), (StoreID == 0) ? cmbStore.SelectedValue.ToInt32() : StoreID);
                                    else
                                        objWarehouseInOut.AutoUpdateLocationID(string.Join(",", lstSerials.Where(W => W.Action > 0 && W.Qty != 0).Select(S => S.GoodID).ToArray()), (StoreID == 0) ? cmbStore.SelectedValue.ToInt32() : StoreID);
                                }
                            }
                            catch (Exception ex)
                            {
                                // A location error is reported without stopping the save.
                                HandleException.GetError(ex, "\nجانمایی انجام نشد!خطا در جانمایی خودکار محصولات");
                            }

                            // Item1 carries a message and Item2 a status. Item2 is "OK" from the
                            // first company branch or "100" from two of the others, and only "100"
                            // adds Item1 to the final success message.
                            Tuple<string, string> resultMessageFromApiCompany = new Tuple<string, string>("", "");

                            try
                            {
                                // The selected store's Code is the store value the external
                                // services receive.
                                string frmStore = ((StoreRow)cmbStore.SelectedItem).Code;

                                // WarehouseInOut_AfterChanged runs inside this try, so its errors
                                // get the same transfer error handling as the API calls below.
                                objWarehouseInOut.WarehouseInOut_AfterChanged(WarehouseInOutID);

                                if (ApiCompanyManager.ListAllApiCompany.Count > 0)
                                {
                                    foreach (var itmApiCompany in ApiCompanyManager.ListAllApiCompany)
                                    {
                                        // For each company, the first method in the Warehouse
                                        // group whose UseFor contains this DocTypeID is used.
                                        // Companies without such a method, and the company with
                                        // CompanyID 1, are skipped.
                                        var chkOnWarehouseMethods = ApiCompanyManager.ListAllApiCompanyMethod.FirstOrDefault(f => f.ApiCompanyID == itmApiCompany.CompanyID &&
                              f.MethodGroup == ApiMethodGroup.Warehouse && f.UseFor.ContainsKey(DocTypeID));

                                        if (chkOnWarehouseMethods != null && itmApiCompany.CompanyID != 1)
                                        {
                                            //بر اساس شرکت ارائه دهنده سرویس
                                            if (itmApiCompany.CompanyID == ApiCompanies.Hamkaran)
                                            {
                                                OtherCompaniesAPI.Hamkaran Hamkaran = new OtherCompaniesAPI.Hamkaran(itmApiCompany, chkOnWarehouseMethods);
                                                // Each company branch sends only new documents; on
                                                // an edit the client object is created but nothing
                                                // is sent.
                                                if (!EditBool)
                                                {
                                                    // otherConfig is this DocTypeID's entry from
                                                    // UseForConfig, or null when UseForConfig is empty
                                                    // or has no entry for it.
                                                    var otherConfig = (chkOnWarehouseMethods.UseForConfig.IsNullOrDBNullOrEmpty()
                                                     || !chkOnWarehouseMethods.UseForConfig.ContainsKey(DocTypeID)) ? null : chkOnWarehouseMethods.UseForConfig[DocTypeID];

                                                    // MethodID selects the call: 2 and 6 are compared as
                                                    // plain numbers, and the third is
                                                    // RegisterInventoryVoucher_V2. With any other
                                                    // MethodID the result stays ("",""), so a failure is
                                                    // recorded and an exception with an empty message is
                                                    // thrown.
                                                    if (chkOnWarehouseMethods.MethodID == 2)
                                                    {
                                                        resultMessageFromApiCompany = Hamkaran.RegisterVoucher(WarehouseInOutID.ToString(),
                                                           frmStore,
                                                           ((DataRowView)this.cmbDocType.SelectedItem).Row["Code"].ToString(), txtFromToCode.Text.ToInt64(), txtFromToCode.Tag?.ToString(),
                                                           null, "", chkOnWarehouseMethods.OptionalParameter, otherConfig);
                                                    }
                                                    else if (chkOnWarehouseMethods.MethodID == (int)ApiMethodTypes.RegisterInventoryVoucher_V2)
                                                    {
                                                        // The call returns a message and a number; a number
                                                        // of 0 or more counts as success and becomes "OK".
                                                        Tuple<string, int> resultVoucherV2 = Hamkaran.InsertInventoryVoucher_V2(WarehouseInOutID, frmStore, false,
                                                            chkOnWarehouseMethods.OptionalParameter, otherConfig);

                                                        resultMessageFromApiCompany = new Tuple<string, string>(resultVoucherV2.Item1, resultVoucherV2.Item2 >= 0 ? "OK" : "");
                                                    }
                                                    else if (chkOnWarehouseMethods.MethodID == 6)
                                                    {
                                                        // A reference document number is passed only when a
                                                        // reference ID is set and txtRefDoc has text;
                                                        // otherwise null is passed.
                                                        Tuple<string, int> resultStoreID = Hamkaran.InsertInventoryVoucher_Hamkaran(WarehouseInOutID, frmStore, RefWarehouseInOutID > 0 && this.txtRefDoc.Text != "" ? this.txtRefDoc.Text.ToInt32() : (int?)null, false,
                                                            chkOnWarehouseMethods.OptionalParameter, otherConfig);

                                                        resultMessageFromApiCompany = new Tuple<string, string>(resultStoreID.Item1, resultStoreID.Item2 >= 0 ? "OK" : "");
                                                    }

                                                    // The outcome is recorded before the failure test,
                                                    // so a failed send is stored as unsuccessful before
                                                    // the exception is thrown.
                                                    objApiCompanyManager.InsertUpdateSentDocToApiCompany(WarehouseInOutID, ApiCompanies.Hamkaran, resultMessageFromApiCompany.Item2 == "OK", false);

                                                    //در صورت عدم موفقیت انتقال پیغام خطا در ذیل نمایش داده میشود
                                                    if (resultMessageFromApiCompany.Item2 != "OK")
                                                    {
                                                        throw new Exception(resultMessageFromApiCompany.Item1);
                                                    }
                                                }
                                            }
                                            else if (itmApiCompany.CompanyID == ApiCompanies.Nornevel && chkOnWarehouseMethods.MethodID != (int)ApiMethodTypes.RegisterInventoryVoucher_V2)
                                            {
                                                Tuple<string, int> resultStoreNornevel = new Tuple<string, int>("", -1);
                                                OtherCompaniesAPI.Nornevel Nornevel = new OtherCompaniesAPI.Nornevel(itmApiCompany, chkOnWarehouseMethods);

                                                // For new documents the call depends on direction.
                                                // DocAction above 0 without IsReturn sends a
                                                // receipt, and above 0 with IsReturn sends a
                                                // delivery flagged as a return. Below 0 with
                                                // IsReturnHav true in otherConfig sends a receipt.
                                                // Every other case, DocAction 0 included, sends a
                                                // delivery with the return flag false.
                                                if (!EditBool)
                                                {
                                                    var otherConfig = (chkOnWarehouseMethods.UseForConfig.IsNullOrDBNullOrEmpty() || !chkOnWarehouseMethods.UseForConfig.ContainsKey(DocTypeID)) ? null
                                                        : chkOnWarehouseMethods.UseForConfig[DocTypeID];

                                                    //در صورت ورودی بودن حوالجه رسید را و خروجی بودن حواله تحویل کالا را در سپیدار ثبت می کند شرط برگشت از فروش اضافه شده است
                                                    if (DocAction > 0 && !IsReturn)
                                                    {
                                                        resultStoreNornevel = Nornevel.InsertInventoryReceipt(WarehouseInOutID, frmStore, this.txtFromToCode.Text,
                                                            chkOnWarehouseMethods.OptionalParameter, otherConfig);
                                                    }
                                                    else if (DocAction > 0 && IsReturn)
                                                    {
                                                        resultStoreNornevel = Nornevel.InsertInventoryDelivery(WarehouseInOutID, frmStore, this.txtFromToCode.Text, IsReturn,
                                                            chkOnWarehouseMethods.OptionalParameter, otherConfig);
                                                    }
                                                    else if(DocAction < 0 && otherConfig != null
                                                        && otherConfig.TryGetValue("IsReturnHav", out var valueInOutAction) && valueInOutAction.ToBoolean())
                                                    {
                                                        resultStoreNornevel = Nornevel.InsertInventoryReceipt(WarehouseInOutID, frmStore, this.txtFromToCode.Text,
                                                            chkOnWarehouseMethods.OptionalParameter, otherConfig);
                                                    }
                                                    else
                                                    {
                                                        resultStoreNornevel = Nornevel.InsertInventoryDelivery(WarehouseInOutID, frmStore, this.txtFromToCode.Text, false,
                                                            chkOnWarehouseMethods.OptionalParameter, otherConfig);
                                                    }

                                                    //کد پیگیری ثبت سند در سپیدار را دریافت و در جدولی مربوطه ذخیره
                                                    objApiCompanyManager.InsertUpdateSentDocToApiCompany(WarehouseInOutID, ApiCompanies.Nornevel, resultStoreNornevel.Item2 >= 0, false);

                                                    // A negative number means failure, and its message
                                                    // is thrown. Otherwise the number appears in the
                                                    // final success text through status "100".
                                                    if (resultStoreNornevel.Item2 < 0)
                                                    {
                                                        throw new Exception(resultStoreNornevel.Item1);
                                                    }
                                                    resultMessageFromApiCompany = new Tuple<string, string>("شماره سند " + resultStoreNornevel.Item2 + " با موفقیت در سیستم سپیدار ثبت شد.", "100");
                                                }
                                            }
                                            else if (itmApiCompany.CompanyID == ApiCompanies.Negasht)
                                            {
                                                Tuple<string, int> resultStoremNegasht = new Tuple<string, int>("", -1);
                                                OtherCompaniesAPI.Negasht Negasht = new OtherCompaniesAPI.Negasht(itmApiCompany, chkOnWarehouseMethods);

                                                if (!EditBool)
                                                {
                                                    var otherConfig = (chkOnWarehouseMethods.UseForConfig.IsNullOrDBNullOrEmpty()
                                                        || !chkOnWarehouseMethods.UseForConfig.ContainsKey(DocTypeID)) ? null : chkOnWarehouseMethods.UseForConfig[DocTypeID];

                                                    // The reference document number is passed only when
                                                    // some RefDocTypeID entry is positive, a reference
                                                    // ID is set and txtRefDoc has text.
                                                    resultStoremNegasht = Negasht.AddWarehouseTransaction(WarehouseInOutID, frmStore, this.txtFromToCode.Text, false, DocAction,
                                                        RefDocTypeID.Split(',').Any(x => x.ToInt32() > 0) && RefWarehouseInOutID > 0 && this.txtRefDoc.Text != "" ? this.txtRefDoc.Text : "",
                                                        chkOnWarehouseMethods.OptionalParameter, otherConfig, false);

                                                    //کد پیگیری ثبت سند در نگاشت را دریافت و در جدولی مربوطه ذخیره
                                                    objApiCompanyManager.InsertUpdateSentDocToApiCompany(WarehouseInOutID, ApiCompanies.Negasht, resultStoremNegasht.Item2 >= 0, false);
                                                    // Success needs a number of 0 or more; the final
                                                    // message then comes through status "100".
                                                    if (resultStoremNegasht.Item2 < 0)
                                                    {
                                                        throw new Exception(resultStoremNegasht.Item1);
                                                    }
                                                    resultMessageFromApiCompany = new Tuple<string, string>(" با موفقیت در سیستم نگاشت ثبت شد.", "100");
                                                }
                                            }
                                            else if (itmApiCompany.CompanyID == ApiCompanies.Hesabfa)
                                            {
                                                Tuple<string, int> resultStoremHesabfa = new Tuple<string, int>("", -1);
                                                OtherCompaniesAPI.Hesabfa Hesabfa = new OtherCompaniesAPI.Hesabfa(itmApiCompany, chkOnWarehouseMethods);

                                                if (!EditBool)
                                                {
                                                    var otherConfig = (chkOnWarehouseMethods.UseForConfig.IsNullOrDBNullOrEmpty()
                                                        || !chkOnWarehouseMethods.UseForConfig.ContainsKey(DocTypeID)) ? null : chkOnWarehouseMethods.UseForConfig[DocTypeID];

                                                    // This branch counts success only for a number above
                                                    // 0, whereas the other branches accept 0.
                                                    resultStoremHesabfa = Hesabfa.invoice_SaveWarehouseReceipt(WarehouseInOutID, DocAction,
                                                        ((StoreRow)cmbStore.SelectedItem).Code, chkOnWarehouseMethods.OptionalParameter, otherConfig, true);

                                                    //کد پیگیری ثبت سند در حسابفا را دریافت و در جدولی مربوطه ذخیره
                                                    objApiCompanyManager.InsertUpdateSentDocToApiCompany(WarehouseInOutID, ApiCompanies.Hesabfa, resultStoremHesabfa.Item2 > 0, false);
                                                    // Here success is shown as a separate message, and
                                                    // only when IsSaveDocEvenIfTranserDataRaiserror is
                                                    // set. It does not set the "100" status, so nothing
                                                    // from this branch is added to the final message.
                                                    if (resultStoremHesabfa.Item2 <= 0)
                                                    {
                                                        throw new Exception(resultStoremHesabfa.Item1);
                                                    }
                                                    else if (dtProduct.IsSaveDocEvenIfTranserDataRaiserror)
                                                        rdsMessageBox.Show(" با موفقیت در سیستم حسابفا ثبت شد.", "انتقال", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // With IsSaveDocEvenIfTranserDataRaiserror set, the document was
                                // already committed, so transfer errors are only shown. Otherwise
                                // the error is rethrown with a note that the document was not
                                // saved, and the outer catch calls RollBackTransaction.
                                if (dtProduct.IsSaveDocEvenIfTranserDataRaiserror)
                                {
                                    HandleException.GetError(ex, "خطا در انتقال اطلاعات");
                                }
                                else
                                    throw new Exception(ex.Message + "\nخطا در انتقال اطلاعات\nسند ثبت نشد");
                            }

                            // The transaction ends here only in the mode that did not end it
                            // before the transfer.
                            if (!dtProduct.IsSaveDocEvenIfTranserDataRaiserror)
                                TransactionManager.EndTransaction();

                            // The line table is no longer needed once the lines have been sent.
                            dtWarehouseInOutLine.Dispose();
                            dtWarehouseInOutLine = null;

                            // The form switches to edit mode for this document, so the next save
                            // updates it instead of creating a new one.
                            EditBool = true;
                            cmbDocNo.Items.Clear();

                            // Saving moves the active period to status 3 when it is not there yet;
                            // a zero key is sent as -1.
                            if (activePeriod.Value.PeriodStatusID != 3)
                                objPeriod.UpdatePeriodStatusID((activePeriod.Key == 0) ? -1 : activePeriod.Key, 3);
                            // ShowDocInformation is called with the saved ID before the empty-list
                            // test below.
                            ShowDocInformation(WarehouseInOutID);

                            //در صورت عدم وجود سطر ها در سند یعنی نیاز به حذف می باشد
                            bool deletesucces = false;
                            // An empty lstSerials at this point leads to DeleteDoc. Its result
                            // decides the extra line in the success message and the NewDoc call at
                            // the end.
                            if (!lstSerials.Any())
                                deletesucces = DeleteDoc();

                            // SendEmail(false) runs on every completed save. SendEmail(true) also
                            // runs when IsSendMailWarehouseInOut is set and the grid has rows.
                            SendEmail(false);
                            if (IsSendMailWarehouseInOut && grdViewSerial.RowCount > 0)
                            {
                                SendEmail(true);
                            }

                            // Messages from external services are appended only for status "100",
                            // and the deletion note only when DeleteDoc succeeded.
                            rdsMessageBox.Show("سند با موفقیت ثبت شد" + (resultMessageFromApiCompany.Item2 == "100" ? "\n" + resultMessageFromApiCompany.Item1 : "") + (deletesucces ? "\nسند با موفقیت حذف شد" : ""),
                                "ذخیره/ویرایش", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            //در صورت صحیح بودن مجوز انتخابی
                            if (PermissionID != -1 && !string.IsNullOrEmpty(txtPermissionNo.Text)
                                && objPermission.ThisPermissionNotDrafted(PermissionID.ToString()))
                            {
                                // Closing the permission is offered only when a permission is
                                // chosen, its number is shown and ThisPermissionNotDrafted returns
                                // true. The RegisterInventoryVoucher_V2 method for this DocTypeID
                                // is looked up for a possible send.
                                var chkOnWarehouseMethods = ApiCompanyManager.ListAllApiCompanyMethod.FirstOrDefault(f => f.ApiCompanyID == ApiCompanies.Nornevel &&
                              f.MethodGroup == ApiMethodGroup.Warehouse && f.UseFor.ContainsKey(DocTypeID) && f.MethodID == (int)ApiMethodTypes.RegisterInventoryVoucher_V2);

                                if (chkOnWarehouseMethods != null)
                                {
                                    var isSendToNornevel = objApiCompanyManager.GetSentDocToApiCompanyByID(WarehouseInOutID, ApiCompanies.Nornevel);
                                    // When this document is already recorded as sent successfully,
                                    // the method is dropped so the send is not offered again.
                                    if (isSendToNornevel.Rows.Count > 0 && isSendToNornevel.Rows[0]["IsSuccessfullySentToApiCompany"].ToBoolean())
                                        chkOnWarehouseMethods = null;
                                }

                                // With a method, Yes closes and sends, No only closes, and Cancel
                                // does neither. Without a method, the question is a Yes/No about
                                // closing only.
                                var syncMime = chkOnWarehouseMethods != null ?
                                    rdsMessageBox.Show("آیا می خواهید\nYes: مجوز شماره " + txtPermissionNo.Text + " بسته و به سپیدار ارسال شود؟\nNo: مجوز شماره " + txtPermissionNo.Text + " بسته شود؟ ",
                                    "سوال", MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button3)
                                    : rdsMessageBox.Show("آیا می خواهید مجوز شماره " + txtPermissionNo.Text + " بسته شود؟ ",
                                    "سوال", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                                if (syncMime != DialogResult.Cancel)
                                {
                                    try
                                    {
                                        // The send happens only on Yes with a method still set.
                                        if (syncMime == DialogResult.Yes && chkOnWarehouseMethods != null)
                                        {
                                            // First throws when the company is missing from
                                            // ListAllApiCompany; the catch below shows that error.
                                            var itmApiCompany = ApiCompanyManager.ListAllApiCompany.First(f => f.CompanyID == ApiCompanies.Nornevel);

                                            Tuple<string, int> resultStoreNornevel = new Tuple<string, int>("", -1);
                                            OtherCompaniesAPI.Nornevel Nornevel = new OtherCompaniesAPI.Nornevel(itmApiCompany, chkOnWarehouseMethods);

                                            var otherConfig = (chkOnWarehouseMethods.UseForConfig.IsNullOrDBNullOrEmpty() || !chkOnWarehouseMethods.UseForConfig.ContainsKey(DocTypeID)) ? null
                                                : chkOnWarehouseMethods.UseForConfig[DocTypeID];

                                            // The permission number from txtPermissionNo is sent,
                                            // converted to int, rather than the warehouse document
                                            // ID. The result is recorded against this document.
                                            resultStoreNornevel = Nornevel.InsertInvoiceInventoryDelivery(txtPermissionNo.Text.ToInt32(),
                                                chkOnWarehouseMethods.OptionalParameter, otherConfig);

                                            objApiCompanyManager.InsertUpdateSentDocToApiCompany(WarehouseInOutID, ApiCompanies.Nornevel, resultStoreNornevel.Item2 >= 0, false);

                                            if (resultStoreNornevel.Item2 < 0)
                                            {
                                                throw new Exception(resultStoreNornevel.Item1);
                                            }
                                            rdsMessageBox.Show("شماره سند " + resultStoreNornevel.Item2 + " با موفقیت در سیستم سپیدار ثبت شد.", "API", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Send errors are shown but do not stop the permission
                                        // from being marked below.
                                        HandleException.GetError(ex, "خطا در انتقال اطلاعات");
                                    }

                                    // The permission is marked drafted when a method exists,
                                    // whether the answer was Yes or No, or when the user said Yes.
                                    // For example, with no method and the answer No, the
                                    // permission stays open.
                                    if (chkOnWarehouseMethods != null || syncMime == DialogResult.Yes)
                                        objPermission.UpdateDraftedPermission(PermissionID.ToString());
                                }
                            }

                            // The header tab is selected, and if the document was deleted, NewDoc
                            // is called.
                            tabPaneW.SelectedPage = tabHeaderPageMain;

                            if (deletesucces)
                                NewDoc();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from every case end here: the cursor is reset,
                // TransactionManager.RollBackTransaction is called and the message is shown.
                // Validation failures thrown before BeginTransaction also pass through this
                // rollback call.
                Cursor.Current = Cursors.Default;
                TransactionManager.RollBackTransaction();
                HandleException.GetError(ex);
            }
            finally
            {
                // The finally block also resets the cursor when a case returns early without an
                // exception.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
