/*
 * Handles the transfer form's buttons through one click handler. The handler first checks the
 * user's permission for the button's Name and then switches on that Name. The save path is the
 * longest: it validates the header, the source and destination periods, any reference document and
 * the selected permission against lstSerials, then rechecks the serials in batches. Inside one
 * transaction it then writes an issue document (HavWarehouseInOutID) with negative quantities and
 * a receipt document (RecieptWarehouseInOutID) with positive ones, and can post vouchers to
 * configured external APIs. Other cases create, delete or print the document, remove serial rows,
 * open the attachment and export the serial grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using SelraRio.BusinessLogic;
using Model.Table;
using Model.Table.Location;
using OpenNETCF.Desktop.Communication;
using SharedLibrary;
using SharedLibrary.Period;
using SharedLibrary.Permission;
using SharedLibrary.WarehouseInOutLine;
using Utility.Classes;
using SelraRio.ReportViewer;
using FastColoredTextBoxNS;
using Microsoft.SqlServer.Server;
using System.Diagnostics;
using Model.Table.ApiCompanyModel;
using Utility;
using SelraRio.OtherCompaniesAPI;
namespace SelraRio.WarehouseUI
{
    public partial class WarehouseMobility : DevExpress.XtraBars.Ribbon.RibbonForm 
    {
        /// <summary>
        /// This Click handler is shared by several buttons. The sender is cast straight to
        /// SimpleButton, and the case is chosen by the button's Name, so a renamed button falls to
        /// the default case and does nothing.
        /// </summary>
        public void btn_Click(object sender, EventArgs e)
        {
            int senseInOutSerialToken = -1;

            LocationManager objLocation = new LocationManager();
            SimpleButton btn = (SimpleButton)sender;
            try
            {
                // The permission check runs before the switch for every name, including btnCancel
                // and unmatched names, so a user without the right sees the denial message even
                // for buttons that do nothing here.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
                    return;
                }

                switch (btn.Name)
                {
                    case "btnNew":
                        {
                            NewDoc();
                            this.SelectStore();
                        }
                        break;
                    case "btnDelete":
                        {
                            // DeleteDoc reports success through its return value. Only on true is
                            // the confirmation shown and the form reset with NewDoc; otherwise the
                            // current document stays on screen.
                            if (DeleteDoc())
                            {
                                rdsMessageBox.Show("حذف سند جابه جایی با موفقیت انجام شد", "حذف سند انبار", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                NewDoc();
                            }
                        }
                        break;
                    case "btnPrint":
                        // With Crystal reports the user chooses whether the report shows details,
                        // and Yes sets ReportWithDetail. Otherwise AcceptedDraftReportStimul opens
                        // the same HavWarehouseInOutID with "MovReport" and asks nothing.
                        if (AppConfiguration.IsCrystalReport)
                        {
                            var frm = new AcceptedDraftReport(HavWarehouseInOutID, "MovReport", false);
                            if (AppConfiguration.IsCrystalReport)
                            {
                                if (rdsMessageBox.Show("آیا گزارش با جزئیات نمایش داده شود؟", "نمایش سریالها", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    frm.ReportWithDetail = true;
                                else
                                    frm.ReportWithDetail = false;

                            }

                            // The all-pages navigation control is hidden before the modal dialog
                            // opens, and the viewer is disposed as soon as ShowDialog returns.
                            frm.navigationAllPage.Visible = false;
                            frm.ShowDialog();
                            frm.Dispose();
                            frm = null;
                        }
                        else
                        {
                            var frm = new AcceptedDraftReportStimul(HavWarehouseInOutID, "MovReport");
                            frm.navigationAllPage.Visible = false;
                            frm.ShowDialog();
                            frm.Dispose();
                            frm = null;
                        }


                        break;
                    // btnCancel passes the permission check but has no action in this handler.
                    case "btnCancel":
                        break;
                    case "btnSave":
                        {
                            // This try has only a finally. Exceptions thrown during validation,
                            // before BeginTransaction, therefore reach the outer catch and
                            // HandleException.GetError. Only failures inside the transaction block
                            // below are rolled back by its own catch.
                            try
                            {
                                General.chkTL();
                                // A document whose status equals the largest WarehouseStatusID in
                                // the status list cannot be saved. With statuses 1, 2 and 3 and
                                // status 3 selected, the save stops here. The check is skipped
                                // when the combo has no data source.
                                if (!cmbStatusOfDoc.DataSource.IsNullOrEmpty())
                                {
                                    if (cmbStatusOfDoc.SelectedValue.ToInt32() ==
                                        cmbStatusOfDoc.Items.Cast<DataRowView>().Select(s => s["WarehouseStatusID"].ToInt32())
                                            .Max())
                                    {
                                        rdsMessageBox.Show($"وضعیت سند {cmbStatusOfDoc.Text} می باشد. (غیرقابل ویرایش)! ", "خطا",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                }

                                // For each store, the first period in PeriodManager.PeriodsAllList
                                // with PeriodStatusID 3 is taken. Its ID is later sent with the
                                // header, and the source period's ID also goes to the location
                                // update. If either store has no such period, an exception is
                                // thrown to the outer handler.
                                var periodsi = PeriodManager.PeriodsAllList.Where(w =>
                                    w.StoreID == cmbStore.EditValue.ToInt32() && w.PeriodStatusID == 3d).FirstOrDefault();
                                var periodsd = PeriodManager.PeriodsAllList.Where(w =>
                                    w.StoreID == cmbDestinationStore.EditValue.ToInt32() && w.PeriodStatusID == 3d).FirstOrDefault();
                                if (periodsi is null)
                                {
                                    throw new Exception("دوره در جریان برای انبار مبدا وجود ندارد");
                                }

                                if (periodsd is null)
                                {
                                    throw new Exception("دوره در جریان برای انبار مقصد وجود ندارد");
                                }

                                if (periodsi.PeriodStatusID == 5)
                                {
                                    rdsMessageBox.Show($"اجازه ثبت سند را ندارید\nدوره جاری انبار مبدا ({periodsi.Name}) در وضعیت انتقال یافته به دوره بعد می باشد",
                                        "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    return;
                                }

                                // A locked period blocks the save; the source store is checked
                                // before the destination store.
                                if (periodsi.IsLock)
                                {
                                    rdsMessageBox.Show($"اجازه ثبت سند را ندارید\nدوره جاری انبار مبدا ({periodsi.Name}) قفل می باشد",
                                        "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    return;
                                }

                                if (periodsd.IsLock)
                                {
                                    rdsMessageBox.Show($"اجازه ثبت سند را ندارید\nدوره جاری انبارمقصد ({periodsd.Name}) قفل می باشد",
                                        "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    return;
                                }

                                if (periodsi.PeriodStatusID == 4)
                                {
                                    rdsMessageBox.Show("انبار مبدا در وضعیت انبارگردانی است نمی توانید ثبت انجام دهید", "خطا",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    return;
                                }

                                // Both store combos must show text. Their EditValues, compared as
                                // integers, must differ, so goods cannot be moved into the same
                                // store they leave.
                                if (cmbDestinationStore.Text == string.Empty)
                                {
                                    rdsMessageBox.Show("انبار مقصد وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1);
                                    return;
                                }

                                if (cmbStore.Text == string.Empty)
                                {
                                    rdsMessageBox.Show("انبار مبدا وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1);
                                    return;
                                }

                                if (cmbDestinationStore.EditValue.ToInt32() == cmbStore.EditValue.ToInt32())
                                {
                                    rdsMessageBox.Show("انبار مبدا با انبار مقصد نمی تواند برابر باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1);
                                    return;
                                }

                                // When the product settings require an inventory permission, the
                                // permission box's Tag must hold the chosen permission before
                                // saving.
                                if (dtProduct.checkInvPermission.GetValueOrDefault() && txtPermissionNo.Tag.IsNullOrEmpty())
                                {
                                    rdsMessageBox.Show("مجوز انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1);
                                    return;
                                }



                                // In reference-document mode, a saved transfer (ID > 0) that is
                                // not being filled from a reference becomes unchangeable once
                                // another document names it as its reference. The DocNo of the
                                // first such document is shown.
                                if (dtProduct.IsActiveRefDocMobility && HavWarehouseInOutID > 0 && !FillRefRec)
                                {
                                    DataTable dtRef = objWarehouseInOut.GetWareHouseInOutByWarehouseRefIDQuery(HavWarehouseInOutID.ToString());
                                    if (dtRef.Rows.Count > 0)
                                    {
                                        rdsMessageBox.Show(" این سند مبنای سند مبنای سند شماره  " + dtRef.Rows[0]["DocNo"].ToString() + " میباشد و امکان تغییر ان وجود ندارد", "خطا",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                        return;
                                    }

                                }

                                // When filling from a reference document, an issue document must
                                // already exist and its serials must match the reference exactly.
                                // Rows marked for deletion (Action -1) are left out of the
                                // comparison.
                                if (FillRefRec)
                                {

                                    if (HavWarehouseInOutID < 1)
                                    {
                                        rdsMessageBox.Show("سند حواله وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                    // Serials are wrapped in anonymous objects holding only
                                    // Serial, so Except compares them by value and drops
                                    // duplicates.
                                    var x = lstSerials.Where(p => p.Action != -1).Select(p => new { p.Serial }).ToList();
                                    var y = lstRefSerials.Select(p => new { p.Serial }).ToList();
                                    // dicerror holds reference serials missing from this document
                                    // and is checked first, with its count shown. dic holds
                                    // entered serials that are not in the reference. For reference
                                    // A,B,C and entered A,B,D, dicerror is {C} with count 1 and
                                    // the save stops there.
                                    var dicerror = y.Except(x).ToList();
                                    var dic = x.Except(y).ToList();
                                    if (dicerror.Count > 0)
                                    {
                                        var rr1 = dicerror.Count;
                                        rdsMessageBox.Show("سریال های وارد شده با سند مبنا مغایرت دارند تعداد وارد نشده : \n" + rr1.ToString(), "خطا",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                    if (dic.Count > 0)
                                    {
                                        rdsMessageBox.Show("سریال های وارد شده با سند مبنا مغایرت دارند", "خطا",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                }




                                // ChkPermissionInHav is read by character position. [0] turns
                                // permission validation on; [1] or [2] make out-of-permission
                                // serials an error; [1] or [3] run the quantity check. [1] is also
                                // passed to UpsertPermissionSerials when lines are written, so the
                                // string needs enough characters for each index that is reached.
                                string strCheckPermission = dtProduct.ChkPermissionInHav;
                                #region validation with permissionID

                                // The permission ID is taken from the Tag only when both Tag and
                                // Text are filled, otherwise -1. Permission lines are fetched with
                                // that value and the current issue ID either way.
                                int intPermissionID = !txtPermissionNo.Tag.IsNullOrEmpty() && !txtPermissionNo.Text.IsNullOrEmpty()
                                    ? txtPermissionNo.Tag.ToInt32()
                                    : -1;
                                List<PermissionLineForWarehouseModel> lstPermissionLine = objPermission.GetPermissionLineForWarehouseByPermissionID(intPermissionID, HavWarehouseInOutID);


                                if (strCheckPermission[0] == '1')
                                {

                                    // Validation runs when a permission is selected, or when any
                                    // active serial with a non-zero quantity already carries a
                                    // PermissionLineID.
                                    if (lstSerials.Where(r => r.Action != -1 && r.Qty != 0 && !r.PermissionLineID.IsNull()).Any()
                                        || intPermissionID != -1)
                                    {

                                        // Permission lines are grouped by good code and type. Each
                                        // group sums either the second-unit fields (Qty2,
                                        // ReadedQty2InOtherDoc) or the first-unit ones, following
                                        // IsCheckPermissionsBySecondUnit. Two lines of 10 and 5
                                        // for the same good and type become one group of 15.
                                        List<PermissionLineForWarehouseViewModel> lstPermissionLineGrouped = lstPermissionLine.GroupBy(x => new { x.GoodCodeID, x.TypesID }).Select((s) => new PermissionLineForWarehouseViewModel
                                        {
                                            GoodCodeID = s.Key.GoodCodeID,
                                            TypesID = s.Key.TypesID,
                                            Qty = s.Sum(x => IsCheckPermissionsBySecondUnit ? x.Qty2 : x.Qty),
                                            ReadedQtyInOtherDoc = s.Sum(x => IsCheckPermissionsBySecondUnit ? x.ReadedQty2InOtherDoc : x.ReadedQtyInOtherDoc),
                                        }).ToList();

                                        // Only valid, non-deleted serials with a non-zero quantity
                                        // take part in the permission checks.
                                        var lstSerialsPermission = lstSerials.Where(W => W.StatusValid && W.Action != -1 && W.Qty != 0).ToList();

                                        // A serial is inside the permission when its GoodCodeID
                                        // appears in any group and, unless
                                        // objPermission.PropForPermissionLine is null, its
                                        // GoodTypesID appears in any group. The two tests are
                                        // separate, not a match on the pair.
                                        var lstSerialsPermissionValid = lstSerialsPermission.Where(W => lstPermissionLineGrouped.Select(s => s.GoodCodeID).Contains(W.GoodCodeID)
                                                                                                        && (objPermission.PropForPermissionLine == null
                                                                                                            || lstPermissionLineGrouped.Select(s => s.TypesID).Contains(W.GoodTypesID)))
                                                                                                            .ToList();
                                        var lstSerialsPermissionInValid = lstSerialsPermission.Except(lstSerialsPermissionValid).ToList();

                                        // Serials outside the permission are marked invalid and
                                        // given a status text. Later steps filter on StatusValid,
                                        // so these serials are left out of the written lines.
                                        lstSerialsPermissionInValid.ForEach(FE =>
                                        {
                                            FE.StatusValid = false;
                                            FE.StatusName = "خارج از مجوز";
                                        });


                                        // Serials whose good code appears on a permission line
                                        // flagged NotAllowedLoading are marked invalid too. A
                                        // serial can fall into both invalid lists, and then this
                                        // later status text is the one shown.
                                        var lstSerialsPermissionInValid2 = lstSerialsPermission.Where(W => lstPermissionLine.Where(w => w.NotAllowedLoading).Select(s => s.GoodCodeID).Contains(W.GoodCodeID)).ToList();
                                        lstSerialsPermissionInValid2.ToList().ForEach(FE =>
                                        {
                                            FE.StatusValid = false;
                                            FE.StatusName = "عدم بارگیری/تخله";
                                        });

                                        // The grid is refreshed so the new status texts are
                                        // visible before any question is asked.
                                        grdSerial.Refresh();

                                        // Only the NotAllowedLoading case offers to continue with
                                        // the remaining valid serials. Answering No returns
                                        // without saving, and the serials stay marked invalid.
                                        if (lstSerialsPermissionInValid2.Any())
                                        {
                                            var r = rdsMessageBox.Show("تعدادی از سریال های وارده برای مجوز انتخابی معتبر نمی باشد\nآیا عملیات ثبت سند (برای سریال های معتبر) را ادامه می دهید؟ ",
                                               "هشدار",
                                               MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                                            if (r == DialogResult.No)
                                            {
                                                return;
                                            }
                                        }

                                        // With flag [1] or [2] set, any serial outside the
                                        // permission aborts the save through an exception instead
                                        // of a question.
                                        if (strCheckPermission[1] == '1' || strCheckPermission[2] == '1')
                                        {
                                            if (lstSerialsPermissionInValid.Any())
                                            {
                                                throw new Exception("سریال های وارده با مجوز مغایرت دارد");
                                            }
                                        }

                                        if (strCheckPermission[1] == '1' || strCheckPermission[3] == '1')
                                        {
                                            // CheckPermissionQty compares the valid serials with
                                            // the grouped quantities and returns a message plus
                                            // whether it is a hard error. A hard error throws.
                                            // Otherwise the user may accept the shortfall, and
                                            // answering No throws the same message.
                                            var (errMsg, checkError) = CheckPermissionQty(IsCheckPermissionsBySecondUnit, lstSerialsPermissionValid, lstPermissionLineGrouped);
                                            if (errMsg.Length > 0)
                                            {
                                                if (checkError)
                                                {
                                                    throw new Exception(errMsg);
                                                }

                                                var r = rdsMessageBox.Show("تعداد برخی از سریال ها کمتر از مجوز انتخابی می باشد\nآیا عملیات ثبت سند را ادامه می دهید؟ ", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                                                if (r == DialogResult.No)
                                                {
                                                    throw new Exception(errMsg);
                                                }
                                            }
                                        }
                                    }
                                }
                                #endregion
                                // Editing a saved document is limited by
                                // AppConfiguration.ChangeStoreDocs. Any value other than -1 is a
                                // number of days after the stored TransDate: with 7 and a
                                // TransDate of 10:00 on the 1st, saving after 10:00 on the 8th is
                                // refused. With -1 the btnEditDoc button permission decides
                                // instead.
                                if (EditBool)
                                {
                                    if (Convert.ToInt32(AppConfiguration.ChangeStoreDocs) != -1)
                                    {
                                        // TransDate is read from the first row returned for the
                                        // issue document, so that row must exist when editing.
                                        var transDate =
                                                        objWarehouseInOut
                                                            .GetWarehouseInOutByID(HavWarehouseInOutID, General.CurrentUserID, -1)
                                                            .Rows[0]["TransDate"].ToDateTime();
                                        if (DateTime.Now.CompareTo(transDate.AddDays(Convert.ToInt32(AppConfiguration.ChangeStoreDocs))) > 0)
                                        {
                                            rdsMessageBox.Show("شما مجوز اصلاح و تغییر این سند انبار را ندارید", "خطا",
                                                               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                                            return;
                                        }
                                    }
                                    else
                                    {
                                        if (!General.Instance.GetButtonPermission(lstButtonPermission, "btnEditDoc"))
                                        {
                                            rdsMessageBox.Show("شما دسترسی اصلاح و تغییر این سند انبار را ندارید", "دسترسی کاربران",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                            return;
                                        }
                                    }

                                }

                                // A new document needs at least one valid serial. An edited one
                                // may be saved with none, and the emptied document is then deleted
                                // after the save.
                                if (!EditBool)
                                {
                                    int numLines = lstSerials.Where(p => p.StatusValid).Count();
                                    if (numLines == 0)
                                    {
                                        rdsMessageBox.Show("سند فوق داراي هيچ سريال معتبري نمي باشد", "خطا", MessageBoxButtons.OK,
                                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                }

                                // The cost center combo is focused before the exception is thrown,
                                // so the user lands on the missing field.
                                if (cmbCostCenter.SelectedIndex == -1)
                                {
                                    cmbCostCenter.Focus();
                                    throw new Exception("مرکز هزینه مشخص نشده است");
                                }
                                if (rdsMessageBox.Show("آیا سند ثبت گردد؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                       MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    #region INSer1


                                    // Serials being added (Action 1) on the current document
                                    // number are rechecked by CheckSerials in batches of 50. An
                                    // empty number is matched as "-1". For 120 serials, 120 / 50
                                    // gives 2, and the remainder of 20 adds 1, so three calls are
                                    // made with 50, 50 and 20 serials.
                                    var lstSerialsTmp = lstSerials.Where(p => p.Action == 1 && p.DocNo == (string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text)).ToList();
                                    var iCount = lstSerialsTmp.Count();
                                    int iMaxTake = 50;// مقدار حداکثر سریال قابل ذخیره در هر بار
                                    var iCountTake = iCount / iMaxTake;
                                    iCountTake += iCount % iMaxTake > 0 ? 1 : 0;
                                    for (int i = 0; i < iCountTake; i++)
                                    {
                                        // Each batch becomes a comma-separated list of
                                        // single-quoted serials with any inner quote doubled; a
                                        // null serial becomes an empty quoted value.
                                        var strSerials = string.Join(",", lstSerialsTmp.Select(s => "'" + s.Serial?.Replace("'", "''") + "'").Skip(iMaxTake * i).Take(iMaxTake).ToArray());
                                        CheckSerials(strSerials);
                                    }

                                    // The same filter is counted again after the checks, so any
                                    // serial that changed while being checked is caught. The grid
                                    // is rebound to show the new states, and the save is abandoned
                                    // before the transaction begins.
                                    if (iCount != lstSerials.Where(p => p.Action == 1 && p.DocNo == (string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text)).Count())
                                    {
                                        SetgrdSerialDataSource();
                                        throw new Exception("وضعیت برخی از سریال ها تغییر کرده است");
                                    }

                                    #endregion
                                    Cursor.Current = AdvancedCursors.WaitCursor01;
                                    try
                                    {
                                        // From here both documents are written in one transaction.
                                        // Any exception before the commit goes to the inner catch,
                                        // which rolls back and shows the message.
                                        TransactionManager.BeginTransaction();

                                        // A new document sends -1 for both IDs, and an edit sends
                                        // the current issue and receipt IDs. A period ID of 0 is
                                        // sent as -1, and the reference-mode flag is sent as "1"
                                        // or "0".
                                        DataTable dt = objWarehouseInOut.SaveWarehouseMobilityInOut(
                                            EditBool ? HavWarehouseInOutID : -1,
                                            EditBool ? RecieptWarehouseInOutID : -1,
                                            cmbUser.SelectedValue.ToString(),
                                            cmbDocDate.Text,
                                            cmbStore.EditValue.ToString(),
                                            ConcatTextBoxTextTag(txtPermissionNo),
                                            "",
                                            txtDriver.Text,
                                            txtBarname.Text,
                                            txtCarryMachine.Text,
                                            txtDriverMobile.Text,
                                            txtMachineNo.Text,
                                            txtCertificationNo.Text,
                                            "",
                                            Convert.ToInt32(cmbCostCenter.SelectedValue),
                                            null,
                                            txtDescription.Text,
                                            txtCustomerAddress.Text,
                                            null,
                                            "",
                                            cmbDestinationStore.EditValue.ToInt32(),
                                            "",
                                            "",
                                            txtSubject1.Text,
                                            txtSubject2.Text,
                                            txtSubject3.Text,
                                            txtSubject4.Text,
                                            cmbSubject5.EditValue.ToIntNull(),
                                            cmbSubject6.EditValue.ToIntNull(),
                                            txtAttachmentPath.Text, null,
                                            periodsi.ID == 0 ? -1 : periodsi.ID,
                                            periodsd.ID == 0 ? -1 : periodsd.ID, dtProduct.IsActiveRefDocMobility == true ? "1" : "0");

                                        // When the first column is not -1, the returned ID_Hav and
                                        // ID_Rec replace the stored IDs. All later line, location,
                                        // pallet and voucher calls use these, so a new document's
                                        // lines go under its new IDs.
                                        if (Convert.ToInt32(dt.Rows[0][0].ToString()) != -1)
                                        {
                                            HavWarehouseInOutID = Convert.ToInt32(dt.Rows[0]["ID_Hav"].ToString());
                                            RecieptWarehouseInOutID = Convert.ToInt32(dt.Rows[0]["ID_Rec"].ToString());
                                        }


                                        // One table schema serves both documents. It is filled
                                        // first with issue lines, then cleared and refilled with
                                        // receipt lines.
                                        DataTable dtSerialLine;
                                        dtSerialLine = new DataTable("TWarehouseInOutLine");
                                        dtSerialLine.Columns.Add(new DataColumn("ID", typeof(int)));
                                        dtSerialLine.Columns.Add(new DataColumn("GoodID", typeof(int)));
                                        dtSerialLine.Columns.Add(new DataColumn("UnitPrice", typeof(double)));
                                        dtSerialLine.Columns.Add(new DataColumn("TotalPrice", typeof(double)));
                                        dtSerialLine.Columns.Add(new DataColumn("PermissionCode", typeof(string)));
                                        dtSerialLine.Columns.Add(new DataColumn("PermissionLineID", typeof(int)));
                                        dtSerialLine.Columns.Add(new DataColumn("Qty", typeof(decimal)));
                                        dtSerialLine.Columns.Add(new DataColumn("Qty2", typeof(decimal)));
                                        // Permission lines are fetched again after the header
                                        // save, now with the possibly new issue ID, before
                                        // UpsertPermissionSerials uses them.
                                        lstPermissionLine = objPermission.GetPermissionLineForWarehouseByPermissionID(intPermissionID, HavWarehouseInOutID);
                                        // Each active, valid serial on the current document number
                                        // is processed. Action 1 adds a line, Action -1 deletes
                                        // the saved line for that GoodID, and Action 0 rows are
                                        // skipped by the filter.
                                        foreach (WarehouseInOutLineViewModel s in lstSerials.Where(p => p.Action != 0 && p.StatusValid && p.DocNo == (string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text)))
                                        {
                                            // UpsertPermissionSerials runs for additions and
                                            // deletions alike, before the line itself is queued or
                                            // deleted.
                                            UpsertPermissionSerials(strCheckPermission[1] == '1', s, IsCheckPermissionsBySecondUnit, lstPermissionLine);

                                            if (s.Action == 1)
                                            {
                                                DataRow drSerialLine = dtSerialLine.NewRow();
                                                drSerialLine["ID"] = s.ID;
                                                drSerialLine["GoodID"] = s.GoodID;

                                                if (s.PermissionLineID.IsNullOrDBNull()) drSerialLine["PermissionLineID"] = DBNull.Value;
                                                else drSerialLine["PermissionLineID"] = s.PermissionLineID;

                                                // Issue lines carry negative quantities: a missing
                                                // Qty or Qty2 becomes -1, and a quantity of 3
                                                // becomes -3.
                                                if (s.Qty.IsNullOrDBNull())
                                                    drSerialLine["Qty"] = -1;
                                                else
                                                    drSerialLine["Qty"] = s.Qty * (-1);
                                                if (s.Qty2.IsNullOrDBNull())
                                                    drSerialLine["Qty2"] = -1;
                                                else
                                                    drSerialLine["Qty2"] = s.Qty2 * decimal.MinusOne;
                                                dtSerialLine.Rows.Add(drSerialLine);
                                            }

                                            else if (s.Action == -1)
                                            {
                                                objWarehouseInOut.DeleteWarehouseInOutLine(HavWarehouseInOutID, s.GoodID);
                                            }

                                        }

                                        // Location and pallet updates run only when issue lines
                                        // were added. The location call used depends on
                                        // General.IsActiveQtyInSerialWarehouse, and one of them
                                        // receives the source period ID or "-1".
                                        if (dtSerialLine.Rows.Count > 0)
                                        {
                                            objWarehouseInOut.SaveWarehouseInOutLineByDT(HavWarehouseInOutID, dtSerialLine);

                                            if (General.IsActiveQtyInSerialWarehouse)
                                            {
                                                objGood.SetLocationIDNULLbyWarehouseInOutID(HavWarehouseInOutID.ToString(), periodsi.ID == 0 ? "-1" : periodsi.ID.ToString());
                                            }
                                            else
                                            {
                                                objGood.UpdateLocationIDbyWarehouseInOutID(HavWarehouseInOutID.ToString(), "");
                                            }
                                            #region CheckPaletStable
                                            // The pallet check is told whether a visible
                                            // CMDPaletStable menu exists in Main.lstMenuFromDB,
                                            // and -2 is passed as its last argument.
                                            objWarehouseInOutClass.CheckPalletStableInWarehouesAndSetToNull(HavWarehouseInOutID,
                                                lstSerials,
                                                Main.lstMenuFromDB.Any(m => m.MenuName == "CMDPaletStable" && m.Visible),
                                                dtProduct.IsPaletAutoNull, -2);
                                            #endregion
                                        }

                                        // Clearing removes only the rows and keeps the columns for
                                        // the receipt pass over the same serials.
                                        dtSerialLine.Clear();
                                        foreach (var s in lstSerials.Where(p => p.Action != 0 && p.StatusValid && p.DocNo == (string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text)))
                                        {
                                            if (s.Action == 1)
                                            {
                                                DataRow drSerialLine = dtSerialLine.NewRow();
                                                drSerialLine["ID"] = s.ID;
                                                drSerialLine["GoodID"] = s.GoodID;

                                                // Receipt lines mirror the issue lines with positive
                                                // quantities, defaulting to 1 when a quantity is
                                                // missing. PermissionLineID and the price columns
                                                // are not set in this pass.
                                                if (s.Qty.IsNullOrDBNull())
                                                    drSerialLine["Qty"] = 1;
                                                else
                                                    drSerialLine["Qty"] = s.Qty;

                                                if (s.Qty2.IsNullOrDBNull())
                                                    drSerialLine["Qty2"] = 1;
                                                else
                                                    drSerialLine["Qty2"] = s.Qty2;
                                                dtSerialLine.Rows.Add(drSerialLine);
                                            }

                                            else if (s.Action == -1)
                                            {
                                                // Deleted serials are removed from the receipt
                                                // document as well.
                                                objWarehouseInOut.DeleteWarehouseInOutLine(RecieptWarehouseInOutID, s.GoodID);
                                            }

                                        }

                                        // Outside reference-document mode, the receipt lines come
                                        // from the table. When filling from a reference,
                                        // InsertRecOfMovWarehouseInOutLine builds the receipt
                                        // lines for RecieptWarehouseInOutID instead. In reference
                                        // mode without FillRefRec, no receipt lines are written
                                        // here.
                                        if ((dtSerialLine.Rows.Count > 0 && !dtProduct.IsActiveRefDocMobility) || FillRefRec)
                                        {
                                            if (!FillRefRec)
                                            {
                                                objWarehouseInOut.SaveWarehouseInOutLineByDT(RecieptWarehouseInOutID, dtSerialLine);
                                            }
                                            else
                                            {
                                                objWarehouseInOut.InsertRecOfMovWarehouseInOutLine(RecieptWarehouseInOutID);
                                            }
                                        }

                                        // With IsSaveDocEvenIfTranserDataRaiserror set, the
                                        // transaction commits before the external transfer, so a
                                        // transfer error is only reported and the document stays
                                        // saved. Otherwise the commit waits until after the
                                        // transfer, and a transfer error is rethrown and rolled
                                        // back.
                                        if (dtProduct.IsSaveDocEvenIfTranserDataRaiserror)
                                        {
                                            TransactionManager.EndTransaction();
                                        }

                                        cmbDocNo.Items.Clear();

                                        // Holds the last API reply as a pair: the body or error
                                        // text, and a status where "OK" means success.
                                        Tuple<string, string> ResultRegisterVoucher = new Tuple<string, string>("", "");
                                        try
                                        {
                                            // WarehouseInOut_AfterChanged runs on the receipt
                                            // document inside this try, so its failure is handled
                                            // like a transfer error.
                                            objWarehouseInOut.WarehouseInOut_AfterChanged(RecieptWarehouseInOutID);

                                            if (ApiCompanyManager.ListAllApiCompany.Count > 0)
                                            {
                                                foreach (ApiCompany itmApiCompany in ApiCompanyManager.ListAllApiCompany)
                                                {
                                                    // For each configured API company, the first
                                                    // voucher-group method whose UseFor contains the key
                                                    // -1 is used. Companies without such a method are
                                                    // skipped.
                                                    ApiCompanyMethod api_RegisterVoucher = ApiCompanyManager.ListAllApiCompanyMethod.FirstOrDefault(f => f.ApiCompanyID == itmApiCompany.CompanyID && f.MethodGroup == ApiMethodGroup.Voucher && f.UseFor.ContainsKey(-1));

                                                    if (api_RegisterVoucher != null)
                                                    {
                                                        // Vouchers are posted only for the company with ID
                                                        // 2, and only when saving a new document; edits post
                                                        // nothing.
                                                        if (itmApiCompany.CompanyID == 2)
                                                        {
                                                            var SendVocherToHamkaran = new Hamkaran(itmApiCompany, api_RegisterVoucher);



                                                            if (!EditBool)
                                                            {
                                                                //ثبت سند انبارد مبدا صدور رسید کالا
                                                                ResultRegisterVoucher = SendVocherToHamkaran.RegisterVoucher(HavWarehouseInOutID.ToString(), ((Model.Table.Store.StoreRow)cmbStore.GetSelectedDataRow()).Code, ((DataRowView)cmbDocType.SelectedItem).Row["Code"].ToString(), null, "", null,
                                                                    ((Model.Table.Store.StoreRow)cmbDestinationStore.GetSelectedDataRow()).Code, api_RegisterVoucher.OptionalParameter, null);

                                                                if (ResultRegisterVoucher.Item2 != "OK")
                                                                {
                                                                    throw new Exception(ResultRegisterVoucher.Item1);
                                                                }

                                                                // The InventoryVoucherItemsInfo IDs parsed from the
                                                                // first reply's JSON link the destination voucher to
                                                                // the source one. A failed first call therefore
                                                                // throws before the second is attempted.
                                                                long[] inventoryVoucherItemIDs = ((IEnumerable<dynamic>)CommonManager.ToDynamicModelFromJson(ResultRegisterVoucher.Item1).InventoryVoucherItemsInfo)
                                                                    .Select(s => s.ID.Value).Cast<long>().ToArray();

                                                                //ثبت سند مقصد کالا
                                                                ResultRegisterVoucher = SendVocherToHamkaran.RegisterVoucher(HavWarehouseInOutID.ToString(), ((Model.Table.Store.StoreRow)cmbDestinationStore.GetSelectedDataRow()).Code, ((Model.Table.Store.StoreRow)cmbDestinationDocType.SelectedItem).Code, null, "", inventoryVoucherItemIDs,
                                                                ((Model.Table.Store.StoreRow)cmbStore.GetSelectedDataRow()).Code, api_RegisterVoucher.OptionalParameter, null);

                                                                // The destination failure message is prefixed so it
                                                                // can be told apart from a source failure.
                                                                if (ResultRegisterVoucher.Item2 != "OK")
                                                                {
                                                                    throw new Exception("سند مقصد\n" + ResultRegisterVoucher.Item1);
                                                                }
                                                            }

                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A transfer failure is either only reported, because
                                            // the document was already committed, or rethrown with
                                            // a note that the document was not saved. A rethrow
                                            // reaches the inner catch and is rolled back.
                                            if (dtProduct.IsSaveDocEvenIfTranserDataRaiserror)
                                            {
                                                HandleException.GetError(ex, "خطا در انتقال اطلاعات");
                                            }
                                            else
                                            {
                                                throw new Exception(ex.Message + "\nخطا در انتقال اطلاعات\nسند ثبت نشد");
                                            }
                                        }

                                        if (!dtProduct.IsSaveDocEvenIfTranserDataRaiserror)
                                        {
                                            TransactionManager.EndTransaction();
                                        }

                                        // After a successful save, the form switches to edit mode
                                        // and reloads the saved issue document. If lstSerials is
                                        // now empty, the document is deleted at once, and NewDoc
                                        // runs after the message.
                                        EditBool = true;
                                        ShowDocInformation(HavWarehouseInOutID);
                                        bool deleteDoc = false;
                                        if (!lstSerials.Any())
                                        {
                                            deleteDoc = DeleteDoc();
                                        }
                                        rdsMessageBox.Show("جابه جایی بین انبار با موفقیت ثبت شد" + (deleteDoc ? "\nسند جابه جایی با موفقیت حذف شد" : ""), "ذخیره/ویرایش", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                                        // When a permission was used and ThisPermissionNotDrafted
                                        // returns true, the user is asked whether to close it,
                                        // with No as the default. Either answer resets the form
                                        // and clears the permission grid.
                                        if (!txtPermissionNo.Tag.IsNullOrEmpty() && !txtPermissionNo.Text.IsNullOrEmpty() && objPermission.ThisPermissionNotDrafted(txtPermissionNo.Tag.ToString()))
                                        {
                                            if (rdsMessageBox.Show("آیا می خواهید مجوز شماره " + txtPermissionNo.Text + " بسته شود؟ ", "سوال", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                            {
                                                objPermission.UpdateDraftedPermission(txtPermissionNo.Tag.ToString());
                                            }
                                            NewDoc();
                                            grdPermissionLine.DataSource = null;
                                        }
                                        tabPaneW.SelectedPage = tabHeaderPageMain;

                                        if (deleteDoc)
                                            NewDoc();

                                    }
                                    catch (Exception ex)
                                    {
                                        // Rolls back the header, line, location and pallet writes
                                        // made in this block, then shows the message here instead
                                        // of in the outer handler.
                                        TransactionManager.RollBackTransaction();

                                        rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    }
                                }


                            }
                            finally
                            {
                                // Restores the cursor whether the save finished, returned early or
                                // threw.
                                Cursor.Current = Cursors.Default;
                            }


                        }
                        break;
                    case "btnDeleteSerial":
                        {

                            #region Variables

                            // Nothing happens without a selection or while the filter row is
                            // focused.
                            if (grdViewSerial.SelectedRowsCount < 1 || grdViewSerial.IsFilterRow(grdViewSerial.FocusedRowHandle)) return;

                            var storeID = cmbStore.EditValue.ToInt32();

                            // Deleting serials requires a valid period for the source store;
                            // without one, an exception goes to the outer handler.
                            var statusValidPeriodID = PeriodManager.GetStatusValidPeriodIDByStoreInAllPeriods(storeID);
                            if (statusValidPeriodID == -1)
                            {
                                throw new Exception("دوره درجریانی برای این انبار و کاربر جاری،وجود ندارد");
                            }

                            #endregion

                            #region Row
                            // For a single row, a saved (ID > 0) valid row is only marked Action
                            // -1, and only after CheckDeleteLineForSavedRow allows it; the next
                            // save then deletes its line from both documents. An unsaved or
                            // invalid row is removed from lstSerials at once.
                            if (!grdViewSerial.IsGroupRow(grdViewSerial.FocusedRowHandle) && !grdViewSerial.IsFilterRow(grdViewSerial.FocusedRowHandle))
                            {
                                // A row missing from lstSerials throws, and SingleOrDefault also
                                // throws if two rows share the ID.
                                var row = lstSerials.SingleOrDefault(p => p.ID == grdViewSerial.GetFocusedRowCellValue("ID").ToInt32()) ?? throw new Exception("کالای مورد نظر در لیست یافت نشد");
                                if (grdViewSerial.GetFocusedRowCellValue("ID").ToInt32() > 0
                                    && grdViewSerial.GetFocusedRowCellValue("StatusValid").ToBoolean()
                                   )
                                {
                                    if (objWarehouseInOutClass.CheckDeleteLineForSavedRow(row, HavWarehouseInOutID, -1, dtProduct.IsAssemblyGood, true, true))
                                    {
                                        row.Action = -1;
                                        row.StatusValid = true;
                                    }
                                }
                                else
                                {
                                    lstSerials.Remove(row);
                                }
                            }

                            #endregion

                            #region Group
                            else if (grdViewSerial.IsGroupRow(grdViewSerial.FocusedRowHandle))
                            {
                                // For a group row, after confirmation each child row is handled
                                // like a single row. msgError starts true and is passed to
                                // CheckDeleteLineForSavedRow. After the first refusal, answering
                                // Yes to the follow-up question suppresses further messages for
                                // the rest of the group.
                                if (rdsMessageBox.Show(grdViewSerial.GetGroupRowDisplayText(grdViewSerial.FocusedRowHandle) + "\nآیا تمام سریال ها  حذف شوند؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    bool msgError = true;
                                    int childCount = grdViewSerial.GetChildRowCount(grdViewSerial.FocusedRowHandle);
                                    for (int i = 0; i < childCount; i++)
                                    {
                                        var childHandle = grdViewSerial.GetChildRowHandle(grdViewSerial.FocusedRowHandle, i);

                                        // Child rows whose ID is not found in lstSerials are
                                        // skipped instead of throwing.
                                        var row = lstSerials.SingleOrDefault(p => p.ID == grdViewSerial.GetRowCellValue(childHandle, "ID").ToInt32());
                                        if (row != null)
                                        {
                                            if (row.ID > 0 && row.StatusValid)
                                            {
                                                var result = objWarehouseInOutClass.CheckDeleteLineForSavedRow(row, HavWarehouseInOutID, -1, dtProduct.IsAssemblyGood, msgError, false);
                                                if (result)
                                                {
                                                    row.Action = -1;
                                                    row.StatusValid = true;
                                                }
                                                if (!result & msgError)
                                                {
                                                    msgError = rdsMessageBox.Show("پیام جاری برای سریال های دیگر نمایش داده نشود؟", "خطا", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1) != DialogResult.Yes;
                                                }
                                            }
                                            else
                                            {
                                                lstSerials.Remove(row);
                                            }
                                        }
                                    }
                                }
                            }

                            #endregion

                            // After rebinding, focus moves to the row above the previously focused
                            // one. At handle 0 or below, the focus-change handler is called
                            // directly for handle 0.
                            var fr = grdViewSerial.FocusedRowHandle;
                            SetgrdSerialDataSource();
                            if (fr > 0)
                            {
                                grdViewSerial.FocusedRowHandle = fr - 1;
                            }
                            else
                            {
                                grdViewSerial_FocusedRowChanged(grdViewSerial, new FocusedRowChangedEventArgs(0, 0));
                            }

                        }

                        break;
                    case "btnShowAttachment":
                        {
                            // The attachment path must be non-empty and point to an existing file,
                            // otherwise the exception goes to the outer handler. The file is then
                            // opened by starting a process on that path.
                            if (txtAttachmentPath.Text == string.Empty) throw new Exception("مسیر فایل خالی است");
                            if (!File.Exists(txtAttachmentPath.Text))
                                throw new Exception("مسیر فایل موجود نمی باشد");

                            Process process = new Process();
                            process.StartInfo.FileName = txtAttachmentPath.Text;
                            process.Start();
                        }
                        break;


                    case "btnConvertToExcel":
                        {
                            // Exports the serial grid view as displayed to the chosen .xlsx file.
                            // FileMode.Create overwrites an existing file, and the stream is
                            // closed after the export.
                            SaveFileDialog save = new SaveFileDialog();
                            save.Filter = "Excel files (*.xlsx)|*.xlsx";
                            save.RestoreDirectory = true;
                            if (save.ShowDialog() == DialogResult.OK && save.FileName != "")
                            {
                                System.IO.FileStream fs = new FileStream(save.FileName, FileMode.Create, FileAccess.Write, FileShare.None);
                                grdViewSerial.ExportToXlsx(fs);
                                fs.Close();
                            }
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Reports any exception not handled inside a case, including the save path's
                // validation throws, through HandleException.GetError.
                Cursor.Current = Cursors.Default;
                HandleException.GetError(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
