/*
 * Event handlers for a form that tracks time-sheet entries shown in a grid (grdViewPOD). Each
 * action reads the focused row's cells (Status, ID, StartDateTime, LineID, ChildID) or walks
 * lstTimeSheet, writes through objPOD, and then calls FillGrid to reload. Status values 0 to 3
 * drive what each button may do: starting sets 1, ending sets 2, and a stop with a reason sets 3.
 * Resuming a stopped entry closes it and opens a new one on the same line. The reference box and
 * the process, zone and station combos feed both the search and the next-stage check that can
 * block a resume.
 */
using SelraRio.BusinessLogic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using Logic.BusinessLogic;
using Model;
using Model.View;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Utility;

namespace SelraRio.PerformanceOfOperatorDevices
{
    public partial class PerformanceOfOperatorsDevices : DevExpress.XtraEditors.XtraForm
    {
        #region Event
        /// <summary>
        /// Alternates the error label between red and the yellow 255,210,30 on each tick and swaps
        /// the button icon to match. The label must already hold one of these two colours, or a
        /// tick changes nothing.
        /// </summary>
        public void _timer_Tick(object sender, EventArgs e)
        {
            if (lblErorNumber.ForeColor == Color.Red)
            {
                lblErorNumber.ForeColor = Color.FromArgb(255, 210, 30);
                btnError.Image = SelraRio.Properties.Resources.YellowErrors24;
            }
            else if (lblErorNumber.ForeColor == Color.FromArgb(255, 210, 30))
            {
                lblErorNumber.ForeColor = Color.Red;
                btnError.Image = SelraRio.Properties.Resources.RedErrors24;
            }
        }

        /// <summary>
        /// Starts only rows with status 0, writing the start time now with status 1. Status 1 is
        /// ignored, status 3 is sent to the stop/resume button with a message, and any other status
        /// does nothing.
        /// </summary>
        private void repoStart_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // With no focused row, for example on an empty grid, every row action ends here
                // without a message.
                if (grdViewPOD.GetFocusedRow().IsNullOrEmpty())
                {
                    return;
                }
                int status = grdViewPOD.GetFocusedRowCellValue("Status").ToInt32();
                if (status == 1)
                {
                    return;
                }
                else if (status == 0)
                {
                    // Arguments as used here are ID, start time, end time and new status, so only
                    // the start time is written.
                    objPOD.UpdateEndAndStartDate(grdViewPOD.GetFocusedRowCellValue("ID").ToInt32(), DateTime.Now, null, 1);
                    FillGrid();
                }
                else if (status == 3)
                {
                    rdsMessageBox.Show("از دکمه ی توقف / ادامه استفاده کنید");
                }
            }
            catch (Exception exp)
            {
                exp.GetError();
            }
        }

        /// <summary>
        /// Ends the focused entry. Status 2 is left alone, and statuses 1 and 3 go straight on.
        /// Status 0 goes on only after a Yes on the confirmation, because the message box is
        /// evaluated last and appears only for status 0. Any other status exits silently.
        /// </summary>
        private void repoEnd_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (grdViewPOD.GetFocusedRow().IsNullOrEmpty())
                {
                    return;
                }
                int status = grdViewPOD.GetFocusedRowCellValue("Status").ToInt32();
                if (status == 2)
                {
                    return;
                }

                if (status == 1 || status == 3 || (status == 0 && rdsMessageBox.Show("هنوز شروع نشده است، آیا شروع و پایان خودکار و در یک زمان ثبت شود؟", "?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
                {
                    // A row with no start time gets its start and end times written here, with
                    // status 2. An entry ended before it started thus gets equal start and end, e.g. both
                    // at the click time.
                    if (grdViewPOD.GetFocusedRowCellValue("StartDateTime").IsNullOrEmpty())
                    {
                        objPOD.UpdateEndAndStartDate(grdViewPOD.GetFocusedRowCellValue("ID").ToInt32(), DateTime.Now, null, 2);
                        objPOD.UpdateEndAndStartDate(grdViewPOD.GetFocusedRowCellValue("ID").ToInt32(), null, DateTime.Now, 2);
                    }
                    else if(grdViewPOD.GetFocusedRowCellValue("StartDateTime").ToDateTime("en-US").ToEnglishDate().ToDateTime("en-US").CompareTo(DateTime.Now) >= 0)
                    {
                        rdsMessageBox.Show("تاریخ و ساعت شروع بزرگتر از تاریخ و ساعت فعلی برای پایان میباشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    else
                    {
                        // Normal case: only the end time is written, with status 2.
                        objPOD.UpdateEndAndStartDate(grdViewPOD.GetFocusedRowCellValue("ID").ToInt32(), null, DateTime.Now, 2);
                    }
                    // Reached only after a write, because the rejection path returns before the
                    // reload.
                    FillGrid();
                }
            }
            catch (Exception exp)
            {
                exp.GetError();
            }
        }

        /// <summary>
        /// Toggles stop and resume for the focused row. Status 0 gets an error and status 2 is
        /// ignored. Status 1 pauses with a chosen reason. Every other status, 3 included, takes the
        /// resume branch, which runs inside a transaction.
        /// </summary>
        private void repoStop_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (grdViewPOD.GetFocusedRow().IsNullOrEmpty())
                {
                    return;
                }
                int status = grdViewPOD.GetFocusedRowCellValue("Status").ToInt32();
                if (status == 0)
                {
                    rdsMessageBox.Show("این آیتم شروع نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                else if (status == 2)
                {
                    return;
                }
                if (status == 1)
                {
                    // The reason dialog gets only the lstTypesLine items whose PropID is
                    // ReasonStopping. The using block disposes the dialog once a reason has been
                    // read.
                    using (SelectReasonStopping frm = new SelectReasonStopping(lstTypesLine.Where(w => w.PropID == (int)DbConstant.Type.ReasonStopping).ToList()))
                    {
                        //این خط اجرای فرم را متوقف می کند و تا رفع کار در این تابع متوقف می شود
                        frm.ShowDialog();

                        //تعیین علت توقف و بروزرسانی اطلاعات
                        if (frm.Reason.ToInt32() > 0)
                        {
                            // The start time must be before now. An equal or later start aborts
                            // the pause without any write.
                            var startDate = grdViewPOD.GetFocusedRowCellValue("StartDateTime").ToDateTime("en-US").ToEnglishDate().ToDateTime("en-US");
                            if (startDate.CompareTo(DateTime.Now) >= 0)
                            {
                                rdsMessageBox.Show("تاریخ و ساعت شروع بزرگتر از تاریخ و ساعت فعلی برای توقف میباشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            else
                            {
                                // Six-argument form: the end time is now, the status is 3, the
                                // chosen reason is stored, and the sixth time value stays empty.
                                // The resume path is the one that fills that sixth value.
                                objPOD.UpdateEndAndStartDate(grdViewPOD.GetFocusedRowCellValue("ID").ToInt32(), null, DateTime.Now, 3, frm.Reason, null);
                                FillGrid();
                                return;
                            }
                        }
                        else
                        {
                            // Closing the dialog without a positive reason leaves the entry
                            // unchanged.
                            rdsMessageBox.Show("ابتدا علت توقف را انتخاب کنید!");
                            return;
                        }
                    }
                }
                else
                {

                    // The transaction is opened before the checks, so an exception thrown by any
                    // check or write below reaches the catch and is rolled back.
                    TransactionManager.BeginTransaction();
                    // A non-empty string from this check blocks the resume, and its text becomes
                    // the exception message handed to GetError.
                    string errorString = objPOD.CheckPersonNotActiveInAnOtherField(grdViewPOD.GetFocusedRowCellValue("ChildID").ToInt32());
                    if (!errorString.IsNullOrEmpty())
                    {
                        throw new Exception(errorString);
                    }

                    // The next-stage check runs only when a process is selected. The current stage
                    // is the lstProcessXTypes entry matching the zone and station combos. The next
                    // stage is the entry whose OrderNo is one higher; for example, current 2 looks
                    // for 3. If there is no next stage, as at the last stage, the resume proceeds.
                    if (!cmbProcess.EditValue.IsNullOrEmpty())
                    {
                        var CurrentLevel = lstProcessXTypes.FirstOrDefault(x => x.ZoneID == cmbZone.EditValue.ToInt32()
                        && x.StationID == cmbStation.EditValue.ToInt32());
                        if (CurrentLevel == null)
                        {
                            throw new Exception("این مرحله در این فرآیند وجود ندارد");
                        }
                        var NextLevel = lstProcessXTypes.FirstOrDefault(x => x.OrderNo == CurrentLevel.OrderNo + 1);
                        if (!NextLevel.IsNullOrEmpty())
                        {
                            // CheckNextLevel is queried first with true. Only if that returns rows
                            // is it queried with false, and the resume is blocked only when that
                            // second result has rows too. The message names the zone and station
                            // from its first row.
                            var dt = objPOD.CheckNextLevel(txtReferenceNo.Text.Trim(), NextLevel.ZoneID, NextLevel.StationID, true);
                            if (dt.Rows.Count > 0)
                            {
                                var dtError = objPOD.CheckNextLevel(txtReferenceNo.Text.Trim(), NextLevel.ZoneID, NextLevel.StationID, false);
                                if (dtError.Rows.Count > 0)
                                {
                                    throw new Exception("مرحله ی بعدی این فرآیند در ناحیه : " + dtError.Rows[0]["Zone"] +
                                    " و ایستگاه : " + dtError.Rows[0]["Station"] + "  شروع است و امکان تغییر در این مرحله وجود ندارد  ");
                                }
                            }
                        }
                    }
                    // Resuming closes the stopped entry: status 2 and the sixth time set to now.
                    // SaveTimeSheet then opens a fresh entry on the same LineID that starts now
                    // with status Start.
                    objPOD.UpdateEndAndStartDate(grdViewPOD.GetFocusedRowCellValue("ID").ToInt32(), null, null, 2, null, DateTime.Now);
                    var FinalID = objPOD.SaveTimeSheet(null, grdViewPOD.GetFocusedRowCellValue("LineID").ToInt32(), DateTime.Now, null, null, (int)DbConstant.PODTimeSheetStatus.Start);
                    // Commits only after both writes succeed. The grid reloads after the commit,
                    // so it shows the committed rows.
                    TransactionManager.EndTransaction();
                    FillGrid();
                }
            }
            catch (Exception exp)
            {
                // Undoes the partial writes of the resume branch before the error is reported.
                TransactionManager.RollBackTransaction();
                exp.GetError();
            }
        }

        /// <summary>
        /// On Enter, empty text is ignored. Text starting with # is read as
        /// "#reference,process,zone,station", needing exactly four comma parts with the last three
        /// numeric. For example, "#R100,5,2,7" sets the text to R100, the process to 5, the zone to
        /// 2 and the station to 7. Any other text is searched as typed.
        /// </summary>
        private void txtReferenceNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (txtReferenceNo.Text.IsNullOrEmpty())
                    {
                        return;
                    }

                    //Read Product from Barcode
                    if (txtReferenceNo.Text.Trim().StartsWith("#"))
                    {
                        var barCode = txtReferenceNo.Text.Trim();
                        // The text is trimmed, then Remove(0,1) drops the leading # before the
                        // split on commas.
                        var lstBarcode = (barCode.Remove(0, 1)).Split(',');

                        if (lstBarcode.Count() != 4 || !lstBarcode[1].IsNumeric() || !lstBarcode[2].IsNumeric() || !lstBarcode[3].IsNumeric())
                        {
                            rdsMessageBox.Show("فرمت بارکد وارد شده درست نمیباشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // The box is rewritten to the bare reference and the combos get the IDs,
                        // so the following FillGrid searches with the decoded values.
                        txtReferenceNo.Text = lstBarcode[0].ToString();
                        cmbProcess.EditValue = lstBarcode[1].ToInt32();
                        cmbZone.EditValue = lstBarcode[2].ToInt32();
                        cmbStation.EditValue = lstBarcode[3].ToInt32();
                    }
                    FillGrid();
                }
            }
            catch (Exception exp)
            {
                exp.GetError();
            }
        }

        /// <summary>
        /// Starts all entries through the HeaderID of the first item in lstTimeSheet. The grid
        /// reloads even when the list is empty.
        /// </summary>
        private void btnStartAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstTimeSheet.Count > 0)
                    objPOD.StartAllTimeSheet(lstTimeSheet.FirstOrDefault().HeaderID);
                FillGrid();
            }
            catch (Exception exp)
            {
                exp.GetError();
            }
        }

        /// <summary>
        /// Ends every entry not already End, one by one. Inactive entries are started and ended at
        /// the same moment, and Start entries get an end time. Entries in any other status, such as
        /// Stop, are skipped.
        /// </summary>
        private void btnEndAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstTimeSheet.Count == 0)
                {
                    return;
                }
                // While flgMessage is true, each Inactive entry triggers a Yes/No/Cancel question.
                // Yes ends this entry and every later Inactive one without asking again. No ends
                // only this one and asks again at the next. For example, No, then Yes across three
                // Inactive entries ends all three with two prompts.
                var flgMessage = true;
                foreach (var item in lstTimeSheet.Where(x => x.Status != (int)DbConstant.PODTimeSheetStatus.End))
                {

                    if (item.Status == (int)DbConstant.PODTimeSheetStatus.Inactive)
                    {
                        DialogResult = flgMessage == true ?
                        rdsMessageBox.Show("هنوز شروع نشده است، آیا شروع و پایان خودکار و در یک زمان ثبت شود و دیگر این پیام نمایش داده نشود؟ \n  \n " +
                                  " بله: برای تمامی ایتم ها بله و دیگر این پیام را نمایش نده \n \n خیر: برای این مورد بله و دوباره پیام را نمایش بده \n \n انصراف: کلا انجام نشود", "?",
                                  MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                        : DialogResult.Yes;
                        // Cancel stops the loop, but entries ended earlier in the pass stay ended
                        // and the grid still reloads.
                        if (DialogResult == DialogResult.Cancel)
                        {
                            break;
                        }
                        if (DialogResult == DialogResult.Yes)
                        {
                            flgMessage = false;
                        }
                        // Start then end are written as two calls, both with status 2 and the
                        // current time.
                        objPOD.UpdateEndAndStartDate(item.ID, DateTime.Now, null, 2);
                        objPOD.UpdateEndAndStartDate(item.ID, null, DateTime.Now, 2);
                    }
                    else if (item.Status == (int)DbConstant.PODTimeSheetStatus.Start)
                    {
                        if (!item.StartDateTime.IsNullOrEmpty())
                        {
                            // A start not before now stops the whole loop with a message. Later
                            // entries are left as they were, while earlier ones are already ended.
                            if (item.StartDateTime.ToDateTime("en-US").CompareTo(DateTime.Now) >= 0)
                            {
                                rdsMessageBox.Show(" تاریخ و ساعت شروع  ایتم " + item.ChildName + "  بزرگتر از تاریخ و ساعت فعلی برای پایان میباشد ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                break;
                            }

                        }
                        objPOD.UpdateEndAndStartDate(item.ID, null, DateTime.Now, 2);
                    }
                }
                FillGrid();
            }
            catch (Exception exp)
            {
                exp.GetError();
            }
        }

        /// <summary>
        /// Toggles every Start or Stop entry in one pass: Start entries are paused with a reason,
        /// and Stop entries are resumed as in the single-row handler. No transaction wraps these
        /// writes. An exception ends the loop with earlier items already written, and the catch
        /// does not reload the grid.
        /// </summary>
        private void btnPauseAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstTimeSheet.Count == 0)
                {
                    return;
                }
                // Null until the first Start entry prompts for a reason. The same reason is then
                // reused for every later pause in this pass, so the dialog appears at most once.
                int? reason = null;
                foreach (var item in lstTimeSheet.Where(x => x.Status == (int)DbConstant.PODTimeSheetStatus.Start
                    || x.Status == (int)DbConstant.PODTimeSheetStatus.Stop))
                {

                    if (item.Status == (int)DbConstant.PODTimeSheetStatus.Start)
                    {
                        if (!item.StartDateTime.IsNullOrEmpty())
                        {
                            if (item.StartDateTime.ToDateTime("en-US").CompareTo(DateTime.Now) >= 0)
                            {
                                rdsMessageBox.Show(" تاریخ و ساعت شروع  ایتم " + item.ChildName + "  بزرگتر از تاریخ و ساعت فعلی برای توقف میباشد ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                // A start not before now ends the loop, and the grid then reloads
                                // with the items handled so far.
                                break;
                            }

                        }
                        if (reason.IsNull())
                        {
                            using (SelectReasonStopping frm = new SelectReasonStopping(lstTypesLine.Where(w => w.PropID == (int)DbConstant.Type.ReasonStopping).ToList()))
                            {
                                //این خط اجرای فرم را متوقف می کند و تا رفع کار در این تابع متوقف می شود
                                frm.ShowDialog();

                                //تعیین علت توقف و بروزرسانی اطلاعات
                                if (frm.Reason > 0)
                                {
                                    reason = frm.Reason;
                                }
                                else
                                {
                                    rdsMessageBox.Show("ابتدا علت توقف را انتخاب کنید!");
                                    // The grid is refreshed before returning, so entries changed
                                    // earlier in this pass show their new state.
                                    FillGrid();
                                    return;
                                }
                            }
                        }
                        // Same pause write as the single-row path: end time now, status 3 and the
                        // shared reason.
                        objPOD.UpdateEndAndStartDate(item.ID, null, DateTime.Now, 3, reason, null);
                    }
                    else if (item.Status == (int)DbConstant.PODTimeSheetStatus.Stop)
                    {

                        // The person and next-stage checks use each item's ChildID. The process,
                        // zone, station and reference values come from the form, so the next-stage
                        // outcome is the same for every item.
                        var errorString = objPOD.CheckPersonNotActiveInAnOtherField(item.ChildID);
                        if (!errorString.IsNullOrEmpty())
                        {
                            throw new Exception(errorString);
                        }

                        if (!cmbProcess.EditValue.IsNullOrEmpty())
                        {
                            var CurrentLevel = lstProcessXTypes.FirstOrDefault(x => x.ZoneID == cmbZone.EditValue.ToInt32()
                            && x.StationID == cmbStation.EditValue.ToInt32());
                            if (CurrentLevel == null)
                            {
                                throw new Exception("این مرحله در این فرآیند وجود ندارد");
                            }

                            var NextLevel = lstProcessXTypes.FirstOrDefault(x => x.OrderNo == CurrentLevel.OrderNo + 1);
                            if (!NextLevel.IsNullOrEmpty())
                            {
                                var dt = objPOD.CheckNextLevel(txtReferenceNo.Text.Trim(), NextLevel.ZoneID, NextLevel.StationID, true);
                                if (dt.Rows.Count > 0)
                                {
                                    var dtError = objPOD.CheckNextLevel(txtReferenceNo.Text.Trim(), NextLevel.ZoneID, NextLevel.StationID, false);
                                    if (dtError.Rows.Count > 0)
                                    {
                                        throw new Exception("مرحله ی بعدی این فرآیند در ناحیه : " + dtError.Rows[0]["Zone"] +
                                        " و ایستگاه : " + dtError.Rows[0]["Station"] + "  شروع است و امکان تغییر در این مرحله وجود ندارد  ");
                                    }
                                }
                            }
                        }

                        // Closes the stopped entry with the End constant and the sixth time set to
                        // now. The following SaveTimeSheet then opens a new Start entry on the
                        // item's line.
                        objPOD.UpdateEndAndStartDate(item.ID, null, null, (int)DbConstant.PODTimeSheetStatus.End, null, DateTime.Now);
                        var FinalID = objPOD.SaveTimeSheet(null, item.LineID, DateTime.Now, null, null, (int)DbConstant.PODTimeSheetStatus.Start);
                    }
                }
                FillGrid();
            }
            catch (Exception exp)
            {
                exp.GetError();
            }
        }

        /// <summary>
        /// Deletes the focused entry after a permission check and a Yes/No confirmation. The
        /// btnDelete permission is always required. Status 0 can be deleted, status 1 also needs
        /// btnDeleteStarted, and statuses above 1 are refused.
        /// </summary>
        private void repoDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (grdViewPOD.GetFocusedRow().IsNullOrEmpty())
                {
                    return;
                }

                if (!General.Instance.GetButtonPermission(lstButtonPermission, "btnDelete"))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                var status = grdViewPOD.GetFocusedRowCellValue("Status").ToInt32();
                if (status != 0)
                {
                    if (status == 1 && !General.Instance.GetButtonPermission(lstButtonPermission, "btnDeleteStarted"))
                    {
                        rdsMessageBox.Show("این آیتم شروع شده و امکان حذف وجود ندارد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    if (status > 1)
                    {
                        rdsMessageBox.Show("این آیتم در حالت پایان/توقف میباشد و امکان حذف وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }

                }

                DialogResult = rdsMessageBox.Show("آیا از حذف اطمینان دارید ؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (DialogResult == DialogResult.No)
                {
                    return;
                }

                // The time-sheet row is deleted by ID first and its line by LineID second, as two
                // separate calls.
                objPOD.DeleteTimeSheetByID(grdViewPOD.GetFocusedRowCellValue("ID").ToInt32());
                objPOD.DeletePODLineByID(grdViewPOD.GetFocusedRowCellValue("LineID").ToInt32());
                FillGrid();
            }
            catch (Exception exp)
            {
                exp.GetError();
            }
        }

        /// <summary>
        /// Reloads the grid for the typed reference. Unlike the Enter key, it does no # barcode
        /// parsing of the text.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtReferenceNo.Text.IsNullOrEmpty())
                {
                    return;
                }

                FillGrid();
            }
            catch (Exception exp)
            {
                SelraRio.BusinessLogic.HandleException.GetError(exp);
            }
        }

        /// <summary>
        /// Changes the stored stop reason of the focused entry. It requires the btnEdit permission,
        /// a start date in StartDateTimePersian, an existing ReasonStoppingID, and an ID of at
        /// least 1.
        /// </summary>
        private void repoEditReasonStopping_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (!General.Instance.GetButtonPermission(lstButtonPermission, "btnEdit"))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                if (grdViewPOD.GetFocusedRowCellValue("StartDateTimePersian").IsNullOrEmpty())
                {
                    rdsMessageBox.Show("تاریخ شروع وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                if (grdViewPOD.GetFocusedRowCellValue("ReasonStoppingID").IsNullOrEmpty())
                {
                    rdsMessageBox.Show("توقف ثبت نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                var intPODTimeSheetID = grdViewPOD.GetFocusedRowCellValue("ID").ToInt32();
                // An ID below 1 ends the handler without a message.
                if (intPODTimeSheetID < 1) return;

                using (SelectReasonStopping frm = new SelectReasonStopping(lstTypesLine.Where(w => w.PropID == (int)DbConstant.Type.ReasonStopping).ToList()))
                {
                    //این خط اجرای فرم را متوقف می کند و تا رفع کار در این تابع متوقف می شود
                    frm.ShowDialog();

                    //تعیین علت توقف و بروزرسانی اطلاعات
                    if (frm.Reason.ToInt32() > 0)
                    {
                        // Only a positive reason is saved, and the grid is then reloaded. Closing
                        // the dialog without a reason leaves everything as it was.
                        objPOD.UpdateReasonStopping(intPODTimeSheetID, frm.Reason);
                        FillGrid();
                        return;
                    }
                }

            }
            catch (Exception exp)
            {
                exp.GetError();
            }
        }

        #endregion
    }
}
