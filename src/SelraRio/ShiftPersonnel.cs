/*
 * Maintains the shift personnel list: a grid filled from ShiftPersonnelManager, with a detail
 * panel below it for name, Latin name, shift supervisor and the two edit/delete flags. Every
 * toolbar button arrives at btn_Click. It first checks the user's button permissions, which are
 * loaded at form load, and then switches between default, new and edit modes by enabling either
 * the grid or the detail panel. The EditBool flag, set by those modes, tells Save whether to send
 * the focused row's ID or -1. Each change and each filter keystroke reloads the data through
 * FillGrid, which clears the panel and refills it from the focused row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Model.View;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio
{
    /// <summary>Shift personnel: name, Latin name, their shift supervisor and whether they may edit or delete.</summary>
    public partial class ShiftPersonnel : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private readonly ShiftPersonnelManager objShiftPersonnel = new ShiftPersonnelManager();
        /// <summary>
        /// Filled at the end of Load for the current user, product and this form's Name; btn_Click
        /// checks every click against it.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// True after btnEdit and false after btnNew. DefaultMode leaves it unchanged, so it only
        /// has meaning while the detail panel is enabled.
        /// </summary>
        private bool EditBool;

        public ShiftPersonnel()
        {
            InitializeComponent();
            // The print button is hidden and left without a caption, so this form offers no
            // printing.
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Text = "";
        }

        private void ShiftPersonnel_Load(object sender, EventArgs e)
        {
            DefaultMode();
            // The supervisor lookup is bound before FillGrid so that FillTexts can set EditValue
            // to a row's ShiftSupervisorID and have it match ValueMember.
            cmbShiftSupervisor.Properties.DataSource = new ShiftSupervisorManager().GetShiftSupervisor();
            cmbShiftSupervisor.Properties.DisplayMember = "ShiftSupervisorName";
            cmbShiftSupervisor.Properties.ValueMember = "ShiftSupervisorID";
            FillGrid();
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset on every click and set true on any refusal or exception, so btnActions
                // records whether this click went through.
                btnActions.Cancel = false;
                var btn = (SimpleButton)sender;
                // The check uses the button's Name, such as btnSave, which is also the key of the
                // switch below.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnActions.Cancel = true;
                    return;
                }
                switch (btn.Name)
                {
                    case "btnNew":
                        // Fields are cleared before the panel is enabled, so a new record starts
                        // blank instead of copying the focused row.
                        ClearTexts();
                        NewMode();
                        break;
                    case "btnEdit":
                        // Editing needs a focused row because Save later reads that row's ID.
                        if (grdViewShiftPersonnel.FocusedRowObject == null)
                        {
                            btnActions.Cancel = true;
                            return;
                        }
                        EditMode();
                        break;
                    case "btnSave":
                        // Name is the only required field; because of Trim, a name made only of
                        // spaces is rejected too.
                        if (txtName.Text.Trim() == "")
                        {
                            rdsMessageBox.Show("نام وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            btnActions.Cancel = true;
                            return;
                        }
                        // -1 is sent when not editing. While editing, the grid is disabled, so the
                        // focused row is still the one loaded into the panel when its ID is read.
                        int ID = -1;
                        if (EditBool)
                            ID = grdViewShiftPersonnel.GetFocusedRowCellValue("ID").ToInt32();
                        objShiftPersonnel.InsertUpdateShiftPersonnel(ID, txtName.Text, txtNameEng.Text, cmbShiftSupervisor.EditValue.ToInt32(), chkCanEdit.Checked, chkCanDelete.Checked);
                        // The grid is reloaded before returning to default mode, and FillGrid
                        // refills the panel from the newly focused row.
                        FillGrid();
                        DefaultMode();
                        break;
                    case "btnDelete":
                        if (grdViewShiftPersonnel.FocusedRowObject == null)
                            return;
                        // Deletes by the focused row's ID and reloads; the form's mode is not
                        // changed.
                        objShiftPersonnel.DeleteShiftPersonnelByID(grdViewShiftPersonnel.GetFocusedRowCellValue("ID").ToInt32());
                        FillGrid();
                        break;
                    case "btnCancel":
                        // Unsaved input is discarded: FillGrid clears the panel and reloads it
                        // from the focused row.
                        DefaultMode();
                        FillGrid();
                        break;
                    case "btnExcel":
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls";
                        sfd.RestoreDirectory = true;
                        // FilterIndex is 1-based, so 1 picks .xlsx and any other choice the older
                        // .xls format.
                        if (sfd.ShowDialog() == DialogResult.OK && sfd.FileName != "")
                        {
                            if (sfd.FilterIndex == 1) grdViewShiftPersonnel.ExportToXlsx(sfd.FileName);
                            else grdViewShiftPersonnel.ExportToXls(sfd.FileName);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception from any case ends here, marking the click as cancelled before it
                // is reported.
                btnActions.Cancel = true;
                HandleException.GetError(ex);
            }
        }

        private void NewMode()
        {
            grpDetail.Enabled = true;
            grdShiftPersonnel.Enabled = false;
            EditBool = false;
        }

        private void DefaultMode()
        {
            grdShiftPersonnel.Enabled = true;
            grpDetail.Enabled = false;
        }

        private void EditMode()
        {
            grdShiftPersonnel.Enabled = false;
            grpDetail.Enabled = true;
            EditBool = true;
        }

        private void FillGrid()
        {
            try
            {
                ClearTexts();
                DataTable dt = objShiftPersonnel.GetShiftPersonnel();
                string filter = txtFilter.Text.ToUpper();
                // Matching is a case-insensitive substring search on both names. An empty filter
                // keeps every row, since every string contains the empty string.
                var rows = dt.Rows.Cast<DataRow>().Where(r => r["ShiftPersonnelName"].ToString().ToUpper().Contains(filter) || r["ShiftPersonnelNameEng"].ToString().ToUpper().Contains(filter));
                // When nothing matches, Clone keeps the columns but no rows, so the column setup
                // below still finds ID and the name columns.
                grdShiftPersonnel.DataSource = rows.Any() ? rows.CopyToDataTable() : dt.Clone();
                // A fresh server answers an empty table without columns.
                if (dt.Columns.Count == 0)
                    return;
                grdViewShiftPersonnel.Columns["ID"].Visible = false;
                // ShiftSupervisorID is hidden only if the data source returned that column.
                if (grdViewShiftPersonnel.Columns["ShiftSupervisorID"] != null) grdViewShiftPersonnel.Columns["ShiftSupervisorID"].Visible = false;
                grdViewShiftPersonnel.Columns["ShiftPersonnelName"].Caption = "نام";
                grdViewShiftPersonnel.Columns["ShiftPersonnelNameEng"].Caption = "نام لاتین";
                grdViewShiftPersonnel.BestFitColumns();
                // Runs after binding so the panel shows the focused row of the new data.
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void ClearTexts()
        {
            txtName.Text = "";
            txtNameEng.Text = "";
            cmbShiftSupervisor.EditValue = null;
            chkCanEdit.Checked = false;
            chkCanDelete.Checked = false;
        }

        private void FillTexts()
        {
            // A zero SelectedRowsCount covers an empty grid, where there is nothing to copy.
            if (grdViewShiftPersonnel.SelectedRowsCount == 0 || grdViewShiftPersonnel.FocusedRowObject == null)
                return;
            txtName.Text = grdViewShiftPersonnel.GetFocusedRowCellValue("ShiftPersonnelName").ToString();
            txtNameEng.Text = grdViewShiftPersonnel.GetFocusedRowCellValue("ShiftPersonnelNameEng").ToString();
            cmbShiftSupervisor.EditValue = grdViewShiftPersonnel.GetFocusedRowCellValue("ShiftSupervisorID");
            // The flags are compared with the text True, which is what a boolean cell gives
            // through ToString; any other value leaves the box unchecked.
            chkCanEdit.Checked = grdViewShiftPersonnel.GetFocusedRowCellValue("CanEdit").ToString() == "True";
            chkCanDelete.Checked = grdViewShiftPersonnel.GetFocusedRowCellValue("CanDelete").ToString() == "True";
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reloads from the manager and applies the filter again.
            FillGrid();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        private void grdViewShiftPersonnel_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            try
            {
                // Keeps the detail panel in step with the grid's focus while browsing.
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
