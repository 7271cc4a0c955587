/*
 * Maintains the list of loading types in a grid, with a detail panel below it for editing. On load
 * the form enters its browse state, fills the grid through LoadingTypeManager and then fetches the
 * user's button permissions, which every toolbar click checks first. New and Edit lock the grid
 * and open the detail panel. Save writes through the manager and returns to browse. Each refill
 * reapplies the search text and copies the focused row into the text boxes. The EditBool flag, set
 * only by NewMode and EditMode, decides whether Save inserts or updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using SelraRio.BusinessLogic;
using Model.View;
using SharedLibrary;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>Loading types (code, name, English name), which the warehouse documents offer in their loading-type list.</summary>
    public partial class LoadingType : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Shared by every load, save and delete; the grid's items come from its
        /// GetLoadingTypeFilter.
        /// </summary>
        private readonly LoadingTypeManager objLoadingType = new LoadingTypeManager();
        /// <summary>
        /// Filled at the end of Load, so it holds null until the form has loaded; btn_Click passes
        /// it to GetButtonPermission.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// True when Save should update the focused row, false when it should insert; DefaultMode
        /// leaves it unchanged.
        /// </summary>
        private bool EditBool;

        public LoadingType()
        {
            InitializeComponent();
            // The toolbar's print button is hidden and blanked because btn_Click has no case for
            // it.
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Text = "";
        }

        private void LoadingType_Load(object sender, EventArgs e)
        {
            // Browse state is set first, so the detail panel stays locked while the grid loads.
            DefaultMode();
            FillGrid();
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset on every click; each refusal or failure below sets it back to true for the
                // toolbar to read.
                btnActions.Cancel = false;
                var btn = (SimpleButton)sender;
                // The permission is looked up by the clicked button's Name, the same string the
                // switch below matches on.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnActions.Cancel = true;
                    return;
                }
                switch (btn.Name)
                {
                    case "btnNew":
                        // The boxes are cleared before the mode change, so the panel opens empty
                        // instead of showing the focused row.
                        ClearTexts();
                        NewMode();
                        break;
                    case "btnEdit":
                        // Editing needs a focused row; with an empty grid the click is refused.
                        if (grdViewLoadingType.FocusedRowObject == null)
                        {
                            btnActions.Cancel = true;
                            return;
                        }
                        EditMode();
                        break;
                    case "btnSave":
                        // Code and name are required; the English name may be left empty.
                        if (txtCode.Text == "")
                        {
                            rdsMessageBox.Show("کد نوع بارگیری را وارد نمایید");
                            btnActions.Cancel = true;
                            return;
                        }
                        if (txtName.Text == "")
                        {
                            rdsMessageBox.Show("نام نوع بارگیری را وارد نمایید");
                            btnActions.Cancel = true;
                            return;
                        }
                        // "-1" tells SaveLoadingType to insert, as LoadingMouth does.
                        string ID = EditBool ? grdViewLoadingType.GetFocusedRowCellValue("ID").ToString() : "-1";
                        // The grid stays disabled while editing, so the focused row whose ID was
                        // read is still the one loaded into the panel.
                        objLoadingType.SaveLoadingType(ID, txtCode.Text, txtName.Text, txtNameEng.Text);
                        // Reloads so the saved row appears, then returns to browse state.
                        FillGrid();
                        DefaultMode();
                        break;
                    case "btnDelete":
                        if (grdViewLoadingType.FocusedRowObject == null)
                            return;
                        objLoadingType.DeleteLoadingTypeByID(grdViewLoadingType.GetFocusedRowCellValue("ID").ToString());
                        FillGrid();
                        break;
                    case "btnCancel":
                        // Drops any typed changes: browse state first, then FillGrid clears the
                        // boxes and refills them from the focused row.
                        DefaultMode();
                        FillGrid();
                        break;
                    case "btnExcel":
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls";
                        sfd.RestoreDirectory = true;
                        // An empty file name is ignored even after OK.
                        if (sfd.ShowDialog() == DialogResult.OK && sfd.FileName != "")
                        {
                            // FilterIndex is one-based: 1 is the first filter entry (.xlsx), and
                            // any other value selects the .xls entry.
                            if (sfd.FilterIndex == 1) grdViewLoadingType.ExportToXlsx(sfd.FileName);
                            else grdViewLoadingType.ExportToXls(sfd.FileName);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the manager or the export cancels the toolbar action and is
                // reported through HandleException.
                btnActions.Cancel = true;
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Unlocks the panel for a fresh record and locks the grid so the focus cannot move while
        /// typing; Save will then insert.
        /// </summary>
        private void NewMode()
        {
            grpDetail.Enabled = true;
            grdLoadingType.Enabled = false;
            EditBool = false;
            txtCode.Focus();
        }

        /// <summary>
        /// Browse state: the grid is usable and the detail panel is read-only.
        /// </summary>
        private void DefaultMode()
        {
            grdLoadingType.Enabled = true;
            grpDetail.Enabled = false;
        }

        /// <summary>
        /// Like NewMode, but keeps the loaded texts and makes Save update the focused row.
        /// </summary>
        private void EditMode()
        {
            grdLoadingType.Enabled = false;
            grpDetail.Enabled = true;
            EditBool = true;
        }

        private void FillGrid()
        {
            try
            {
                // The boxes are emptied first, so they stay blank when the filtered list has no
                // rows and FillTexts finds nothing.
                ClearTexts();
                // Matching ignores case because both sides are upper-cased, so the filter "ab"
                // finds a code "xAbc". An empty filter matches every row, because Contains of an
                // empty string is true.
                string filter = txtFilter.Text.ToUpper();
                grdLoadingType.DataSource = objLoadingType.GetLoadingTypeFilter()
                    .Where(p => p.LoadingCode.ToUpper().Contains(filter) || p.LoadingName.ToUpper().Contains(filter) || p.LoadingNameEng.ToUpper().Contains(filter)).ToList();
                // Columns are looked up by property name, so these names must match the manager's
                // item properties; they are reapplied on every refill.
                grdViewLoadingType.Columns["ID"].Visible = false;
                grdViewLoadingType.Columns["LoadingCode"].Caption = "کد نوع بارگیری";
                grdViewLoadingType.Columns["LoadingName"].Caption = "نام نوع بارگیری";
                grdViewLoadingType.Columns["LoadingNameEng"].Caption = "نام لاتین نوع بارگیری";
                grdViewLoadingType.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
        }

        private void FillTexts()
        {
            // Null when the grid is empty or its focused row is not a clsLoadingType; in that case
            // the boxes are left as they are.
            var obj = grdViewLoadingType.FocusedRowObject as LoadingTypeManager.clsLoadingType;
            if (obj == null)
                return;
            txtCode.Text = obj.LoadingCode;
            txtName.Text = obj.LoadingName;
            txtNameEng.Text = obj.LoadingNameEng;
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke reloads the list from the manager and filters it again.
            FillGrid();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        private void grdViewLoadingType_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // Keeps the detail panel in step with the grid while browsing.
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
