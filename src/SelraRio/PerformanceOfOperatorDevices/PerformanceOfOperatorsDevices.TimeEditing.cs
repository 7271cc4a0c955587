/*
 * Edits the start and end times of time sheet records from grid cell buttons, and handles the
 * process, station and team selectors, the team error dialog and shutdown. Each edit handler
 * checks the "btnEdit" permission, reads the focused row of grdViewPOD, finds the matching entry
 * in lstTimeSheet by ID, and opens an EditDateTime dialog seeded with the current value. After the
 * dialog it checks the new time against the neighbouring record with the same ChildID, saves
 * through objPOD.UpdateEndAndStartDate and reloads with FillGrid. Choosing a station rebinds the
 * team selector, and choosing a team loads LstTeamLines.
 */
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using Logic.BusinessLogic;
using Microsoft.Reporting.WinForms;
using OpenNETCF.Desktop.Communication;
using SharedLibrary.POD;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Model.View;
using SharedLibrary;
using Utility;

namespace SelraRio.PerformanceOfOperatorDevices
{
    public partial class PerformanceOfOperatorsDevices : DevExpress.XtraEditors.XtraForm
    {
        private void repoEditStartDate_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Both edit handlers use the same "btnEdit" permission key, so a user can edit
                // either both times or neither.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, "btnEdit"))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return;
                }
                // IDs below 1 count as no saved record, and the handler exits without a message.
                var timeSheetId = grdViewPOD.GetFocusedRowCellValue("ID").ToInt32();
                if (timeSheetId < 1)
                    return;
                // A row with no start time is skipped silently here, while the end-time handler
                // shows a message for the same case.
                if (grdViewPOD.GetFocusedRowCellValue("StartDateTimePersian").IsNullOrEmpty())
                    return;
                // The dates come from the in-memory lstTimeSheet entry rather than the grid, which
                // only shows the Persian text; the lookup depends on that list having an entry for
                // the focused ID.
                var timeSheetViewModel = lstTimeSheet.FirstOrDefault(x => x.ID == grdViewPOD.GetFocusedRowCellValue("ID").ToInt32());
                var startDateTime = timeSheetViewModel.StartDateTime.ToDateTime(culture: "en-US");
                using (EditDateTime frmEditDateTimeForm = new EditDateTime())
                {
                    frmEditDateTimeForm.DT = startDateTime;
                    frmEditDateTimeForm.IsStartDate = true;
                    // OtherDT is set only when the row shows an end time, so a record with no end
                    // time gives the dialog no opposite value.
                    if (!grdViewPOD.GetFocusedRowCellValue("EndDateTimePersian").IsNullOrEmpty())
                    {
                        frmEditDateTimeForm.OtherDT = timeSheetViewModel.EndDateTime.ToDateTime(culture: "en-US");
                    }
                    frmEditDateTimeForm.ShowDialog();
                    // Only an OK result goes on to validation and saving; any other result
                    // discards the dialog's value.
                    if (frmEditDateTimeForm.DialogResult == DialogResult.OK)
                    {
                        // Siblings are the other records sharing this row's ChildID, with the
                        // edited record itself excluded.
                        var timeSheetWithChildIDs = lstTimeSheet.Where(x => x.ChildID == grdViewPOD.GetFocusedRowCellValue("ChildID").ToInt32() && x.ID != timeSheetId).ToList();
                        if (timeSheetWithChildIDs.Count > 0)
                        {
                            // The neighbour with the highest ID below this record's is the only one
                            // checked. The other records with the same ChildID are not compared.
                            var timeSheetLast = timeSheetWithChildIDs.Where(x => x.ID < timeSheetId).OrderByDescending(x => x.ID).FirstOrDefault();
                            if (!timeSheetLast.IsNullOrEmpty())
                            {
                                if (timeSheetLast.EndDateTime.HasValue)
                                {
                                    // Example: the previous record ends at 10:30 and the new start
                                    // is 10:15, so CompareTo is positive and the edit is refused;
                                    // a start of exactly 10:30 passes because only a positive
                                    // result rejects.
                                    if (timeSheetLast.EndDateTime.ToDateTime(culture: "en-US").CompareTo(frmEditDateTimeForm.DT.ToEnglishDate("yyyy/MM/dd HH:mm:ss").ToDateTime(culture: "en-US")) > 0)
                                    {
                                        rdsMessageBox.Show("تاریخ شروع وارد شده نباید از تاریخ پایان توقف قبلی عقب تر باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                }
                            }
                        }
                        // The new start goes in the start slot with null in the end slot, and the
                        // row's current Status is passed along unchanged.
                        objPOD.UpdateEndAndStartDate(timeSheetId, frmEditDateTimeForm.DT.ToEnglishDate("yyyy/MM/dd HH:mm:ss").ToDateTime(culture: "en-US"), null,
                            grdViewPOD.GetFocusedRowCellValue("Status").ToInt32(), null, null);

                        // The grid is reloaded so it shows the saved value.
                        FillGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are handed to HandleException.GetError instead of leaving the handler.
                HandleException.GetError(ex);
            }
        }

        private void repoEditEndDate_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (!General.Instance.GetButtonPermission(lstButtonPermission, "btnEdit"))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return;
                }
                var timeSheetId = grdViewPOD.GetFocusedRowCellValue("ID").ToInt32();
                if (timeSheetId < 1)
                    return;
                // Editing an end time needs a start time. When the start is missing, a message is
                // shown.
                if (grdViewPOD.GetFocusedRowCellValue("StartDateTimePersian").IsNullOrEmpty())
                {
                    rdsMessageBox.Show("تاریخ شروع وارد نشده است", "");
                    return;
                }
                // A row with no end time returns silently, so this handler can change an existing
                // end time but cannot add one.
                if (grdViewPOD.GetFocusedRowCellValue("EndDateTimePersian").IsNullOrEmpty())
                    return;
                var timeSheetViewModel = lstTimeSheet.FirstOrDefault(x => x.ID == grdViewPOD.GetFocusedRowCellValue("ID").ToInt32());
                // Despite its name, this variable holds the record's end time, which seeds the
                // dialog.
                var startDateTime = timeSheetViewModel.EndDateTime.ToDateTime(culture: "en-US");
                using (EditDateTime frmEditDateTimeForm = new EditDateTime())
                {
                    frmEditDateTimeForm.DT = startDateTime;
                    // Unlike the start handler, OtherDT is always set here, to the record's start
                    // time.
                    frmEditDateTimeForm.OtherDT = timeSheetViewModel.StartDateTime.ToDateTime(culture: "en-US");
                    frmEditDateTimeForm.ShowDialog();
                    if (frmEditDateTimeForm.DialogResult == DialogResult.OK)
                    {
                        var timeSheetWithChildIDs = lstTimeSheet.Where(x => x.ChildID == grdViewPOD.GetFocusedRowCellValue("ChildID").ToInt32() && x.ID != timeSheetId).ToList();
                        if (timeSheetWithChildIDs.Count > 0)
                        {
                            // Only the next record is checked: the one with the smallest ID above
                            // this one. Example: with IDs 5, 7 and 9 sharing a ChildID, editing 7
                            // compares against 9 only.
                            var timeSheetLast = timeSheetWithChildIDs.Where(x => x.ID > timeSheetId).OrderBy(x => x.ID).FirstOrDefault();
                            if (!timeSheetLast.IsNullOrEmpty())
                            {
                                if (timeSheetLast.StartDateTime.HasValue)
                                {
                                    // The next record's start must not be earlier than the new
                                    // end; equal times are accepted because only a negative result
                                    // rejects.
                                    if (timeSheetLast.StartDateTime.ToDateTime(culture: "en-US").CompareTo(frmEditDateTimeForm.DT.ToEnglishDate("yyyy/MM/dd HH:mm:ss").ToDateTime(culture: "en-US")) < 0)
                                    {
                                        rdsMessageBox.Show("تاریخ پایان وارد شده نباید از تاریخ شروع آیتم بعدی این اپراتور جلوتر باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                }
                            }
                        }
                        objPOD.UpdateEndAndStartDate(timeSheetId, null, frmEditDateTimeForm.DT,
                            grdViewPOD.GetFocusedRowCellValue("Status").ToInt32(), null, null);

                        FillGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void cmbProcess_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A cleared selection returns here; this includes the reset below, which raises
                // this event again.
                if (cmbProcess.EditValue.IsNullOrEmpty())
                    return;
                // Steps are kept in OrderNo order.
                lstProcessXTypes = objPOD.GetProcessXTypes(cmbProcess.EditValue.ToInt32()).OrderBy(x => x.OrderNo).ToList();
                // A process with no steps is refused and the selection cleared, so
                // lstProcessXTypes stays empty until a valid process is chosen.
                if (lstProcessXTypes.Count < 1)
                {
                    rdsMessageBox.Show("هیچ مرحله ای برای این فرآیند تعریف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    cmbProcess.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void cmbStation_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Team headers are filtered by station alone; ID and name are passed as null.
                LstTeamHeaders = objTeam.GetTeamHeadersByIDOrNameOrStation(null, null, cmbStation.EditValue.ToInt32());
                cmbTeam.Properties.DataSource = LstTeamHeaders;
                cmbTeam.Properties.DisplayMember = "Name";
                // ValueMember is the header ID, so cmbTeam.EditValue is the ID that the team
                // handler passes on for loading team lines.
                cmbTeam.Properties.ValueMember = "ID";
            }
            catch (Exception ex)
            {
                // Unlike the edit handlers, these selector and dialog handlers rethrow, so their
                // errors reach the caller.
                throw ex;
            }
        }

        private void cmbTeam_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                LstTeamLines = objTeam.GetTeamLineByIDOrTeamHeaderID(null, cmbTeam.EditValue.ToInt32());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnError_Click(object sender, EventArgs e)
        {
            try
            {
                // The error dialog opens only when there are errors and the error count label is
                // visible; otherwise the click does nothing.
                if (LstTeamLinesErrors.Count > 0 && lblErorNumber.Visible)
                {
                    PerformanceOfOperatorsDevicesAddTeamError frmError = new PerformanceOfOperatorsDevicesAddTeamError(LstTeamLinesErrors);
                    frmError.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void PerformanceOfOperatorsDevices_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form's timer is stopped once the form has closed.
            Timer.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose, not from
            // a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
