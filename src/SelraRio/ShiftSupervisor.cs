/*
 * Maintains shift supervisors: a grid filled from ShiftSupervisorManager over a detail panel
 * holding code, name, Latin name and password. Toolbar clicks go through btn_Click, which checks
 * the user's button permissions loaded at form load and switches between default, new and edit
 * modes by enabling either the grid or the panel. The EditBool flag, set by those modes, decides
 * whether Save sends the focused row's ShiftSupervisorID or -1, and whether a password is
 * required. Passwords are hashed with General.GetHashPass before saving, and the panel never shows
 * the stored value. FillGrid reloads after every change and each filter keystroke, then refills
 * the panel from the focused row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using SelraRio.BusinessLogic;
using Model.View;
using SharedLibrary;
using Utility;

namespace SelraRio
{
    /// <summary>Shift supervisors: code, names and the password ValidateBySupervisorPassword checks (stored hashed).</summary>
    public partial class ShiftSupervisor : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private readonly ShiftSupervisorManager objShiftSupervisor = new ShiftSupervisorManager();
        /// <summary>
        /// Filled at the end of Load for the current user, product and this form's Name; btn_Click
        /// checks every click against it.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// True after btnEdit and false after btnNew; it decides both the ID sent on save and
        /// whether the password box may be empty.
        /// </summary>
        private bool EditBool;

        public ShiftSupervisor()
        {
            InitializeComponent();
            // The print button is hidden and left without a caption, so this form offers no
            // printing.
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Text = "";
        }

        private void ShiftSupervisor_Load(object sender, EventArgs e)
        {
            DefaultMode();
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
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnActions.Cancel = true;
                    return;
                }
                switch (btn.Name)
                {
                    case "btnNew":
                        ClearTexts();
                        NewMode();
                        break;
                    case "btnEdit":
                        // Editing needs a focused row because Save later reads its
                        // ShiftSupervisorID.
                        if (grdViewShiftSupervisor.FocusedRowObject == null)
                        {
                            btnActions.Cancel = true;
                            return;
                        }
                        EditMode();
                        break;
                    case "btnSave":
                        {
                            // Only an exactly empty string is rejected, since the text is not
                            // trimmed first.
                            if (txtCode.Text == "")
                            {
                                rdsMessageBox.Show("کد سرپرست را وارد نمایید");
                                btnActions.Cancel = true;
                                return;
                            }
                            if (txtName.Text == "")
                            {
                                rdsMessageBox.Show("نام سرپرست را وارد نمایید");
                                btnActions.Cancel = true;
                                return;
                            }
                            // A password is required only when creating, because a new record has
                            // no stored hash to fall back on.
                            if (!EditBool && txtPassword.Text == "")
                            {
                                rdsMessageBox.Show("رمز سرپرست را وارد نمایید");
                                btnActions.Cancel = true;
                                return;
                            }
                            // A new record gets -1. Because the check above has already returned
                            // for a new record with an empty password, the stored-hash lookup
                            // below only runs with a real ID taken from the focused row.
                            int ID = EditBool ? grdViewShiftSupervisor.GetFocusedRowCellValue("ShiftSupervisorID").ToInt32() : -1;
                            // An edit with the password box left empty keeps the stored hash.
                            string password = txtPassword.Text != "" ? General.GetHashPass(txtPassword.Text)
                                : objShiftSupervisor.GetShiftSupervisorByShiftSupervisorID(ID).Rows[0]["Password"].ToString();
                            // The value saved is always a hash, either freshly computed or the one
                            // already stored.
                            objShiftSupervisor.InsertUpdateShiftSupervisor(ID, txtCode.Text, txtName.Text, txtNameEng.Text, password);
                            // The grid is reloaded before returning to default mode, and FillGrid
                            // refills the panel from the focused row.
                            FillGrid();
                            DefaultMode();
                        }
                        break;
                    case "btnDelete":
                        if (grdViewShiftSupervisor.FocusedRowObject == null)
                            return;
                        // Deletes by the focused row's ShiftSupervisorID and reloads; the form's
                        // mode is not changed.
                        objShiftSupervisor.DeleteShiftSupervisorByID(grdViewShiftSupervisor.GetFocusedRowCellValue("ShiftSupervisorID").ToInt32());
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
                            if (sfd.FilterIndex == 1) grdViewShiftSupervisor.ExportToXlsx(sfd.FileName);
                            else grdViewShiftSupervisor.ExportToXls(sfd.FileName);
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
            grdShiftSupervisor.Enabled = false;
            EditBool = false;
        }

        private void DefaultMode()
        {
            grdShiftSupervisor.Enabled = true;
            grpDetail.Enabled = false;
        }

        private void EditMode()
        {
            grdShiftSupervisor.Enabled = false;
            grpDetail.Enabled = true;
            EditBool = true;
        }

        private void FillGrid()
        {
            try
            {
                ClearTexts();
                var dt = objShiftSupervisor.GetShiftSupervisor();
                // Filters with a DataView LIKE expression on code and name, but not the Latin
                // name. Single quotes are doubled, so typing a'b yields LIKE '%a''b%' instead of
                // ending the string literal early.
                dt.DefaultView.RowFilter = txtFilter.Text == "" ? "" : string.Format("ShiftSupervisorCode LIKE '%{0}%' OR ShiftSupervisorName LIKE '%{0}%'", txtFilter.Text.Replace("'", "''"));
                // Binding the DefaultView makes the grid show only the rows that pass RowFilter.
                grdShiftSupervisor.DataSource = dt.DefaultView;
                var captions = new Dictionary<string, string> { { "ShiftSupervisorCode", "کد سرپرست" }, { "ShiftSupervisorName", "نام سرپرست" }, { "ShiftSupervisorNameEng", "نام لاتین سرپرست" } };
                // Any column missing from the captions map, including the ID, is hidden, so extra
                // source columns stay out of view unless added there.
                foreach (GridColumn column in grdViewShiftSupervisor.Columns)
                {
                    column.Visible = captions.ContainsKey(column.FieldName);
                    if (column.Visible) column.Caption = captions[column.FieldName];
                }
                grdViewShiftSupervisor.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Runs after binding so the panel shows the focused row of the filtered data.
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void ClearTexts()
        {
            txtCode.Text = "";
            txtName.Text = "";
            txtNameEng.Text = "";
            txtPassword.Text = "";
        }

        private void FillTexts()
        {
            if (grdViewShiftSupervisor.FocusedRowObject == null)
                return;
            txtCode.Text = grdViewShiftSupervisor.GetFocusedRowCellValue("ShiftSupervisorCode").ToString();
            txtName.Text = grdViewShiftSupervisor.GetFocusedRowCellValue("ShiftSupervisorName").ToString();
            txtNameEng.Text = grdViewShiftSupervisor.GetFocusedRowCellValue("ShiftSupervisorNameEng").ToString();
            // The password box is always emptied so the stored hash is never shown; saving with it
            // empty keeps that hash.
            txtPassword.Text = "";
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

        private void grdViewShiftSupervisor_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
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
