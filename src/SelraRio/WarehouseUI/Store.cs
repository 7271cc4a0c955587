/*
 * Lets the user browse, filter, add, edit, delete and export store records through one grid and
 * one detail panel. Store_Load puts the form in default mode, fills the grid, then loads the
 * current user's button permissions, which btnStore_Click checks before every action. The form
 * switches between a default mode, where only the grid can be used, and an edit mode, where only
 * the detail group can. EditBool records whether Save should send the focused row's identifiers or
 * none, and each focus change in the grid copies the focused row into the detail editors.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using SelraRio.BusinessLogic;
using Model.View;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>Store (warehouse) definition screen, opened from the store list and read by the permission tree.</summary>
    public partial class Store : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// One manager instance serves every list, save and delete call made by this form.
        /// </summary>
        private StoreManager objStore = new StoreManager();
        /// <summary>
        /// Loaded once in Store_Load and looked up by button name on every click.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// Set to true by Edit and to false by New; Save reads it to decide whether to send the
        /// focused row's StoreID and ParentID or to leave both null.
        /// </summary>
        private bool EditBool;

        public Store()
        {
            InitializeComponent();
            btnStoreActions.btnPrint.Visible = false;
            btnStoreActions.btnPrint.Text = "";
        }

        private void Store_Load(object sender, EventArgs e)
        {
            StoreDefaultMode();
            FillStoreGrid();
            // The form's Name is the key of the permission lookup, so renaming the form changes
            // which permissions apply to it.
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
        }

        private void btnStore_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel is reset on each click so an earlier failure does not carry over; it is
                // set again on denial or on any exception.
                btnStoreActions.Cancel = false;
                SimpleButton btn = (SimpleButton)sender;
                // Permissions are matched by the clicked button's Name, which is also the key the
                // switch below dispatches on.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    btnStoreActions.Cancel = true;
                    return;
                }
                switch (btn.Name)
                {
                    case "btnNew":
                        ClearStoreTexts();
                        StoreEditMode();
                        // New record: at Save, ID and ParentID stay null.
                        EditBool = false;
                        txtCode.Focus();
                        break;
                    case "btnEdit":
                        StoreEditMode();
                        EditBool = true;
                        break;
                    case "btnSave":
                        int? ID = null;
                        int? ParentID = null;
                        // The focused row's ID and ParentID are taken only in edit mode and only
                        // when the grid has at least one row; otherwise both stay null.
                        if (EditBool && grdViewStore.RowCount > 0)
                        {
                            ID = grdViewStore.GetFocusedRowCellValue("StoreID").ToInt32();
                            ParentID = grdViewStore.GetFocusedRowCellValue("ParentID").ToInt32();
                        }
                        objStore.InsertUpdateStore(ID, txtCode.Text, txtName.Text, txtNameEng.Text, chkIsStuffStore.Checked, chkIsCheckGoodCode.Checked, chkCheckQC.Checked, ParentID);
                        // After saving, the grid is reloaded with the current filter and the form
                        // goes back to default mode.
                        FillStoreGrid();
                        StoreDefaultMode();
                        break;
                    case "btnDelete":
                        // Deletes the focused row by its StoreID as a string, then reloads the
                        // grid.
                        objStore.DeleteStoreByID(grdViewStore.GetFocusedRowCellValue("StoreID").ToString());
                        FillStoreGrid();
                        break;
                    case "btnCancel":
                        StoreDefaultMode();
                        // Cancel drops the edits by unlocking the grid and reloading it.
                        FillStoreGrid();
                        break;
                    case "btnExcel":
                        SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                        saveFileDialog1.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls";
                        saveFileDialog1.RestoreDirectory = true;
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
                        {
                            // FilterIndex counts from 1, so 1 is the .xlsx entry and the other
                            // entry writes the older .xls format.
                            if (saveFileDialog1.FilterIndex == 1)
                                grdViewStore.ExportToXlsx(saveFileDialog1.FileName);
                            else
                                grdViewStore.ExportToXls(saveFileDialog1.FileName);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure marks the action as cancelled before the shared handler reports it.
                btnStoreActions.Cancel = true;
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Default mode: the grid can be browsed and the details are locked.
        /// </summary>
        private void StoreDefaultMode()
        {
            grdStore.Enabled = true;
            grpStoreDetail.Enabled = false;
        }

        /// <summary>
        /// Edit mode is the reverse, so the focused row cannot change while the details are being
        /// edited.
        /// </summary>
        private void StoreEditMode()
        {
            grdStore.Enabled = false;
            grpStoreDetail.Enabled = true;
        }

        private void FillStoreGrid()
        {
            try
            {
                // Reloads the full list on every call and filters it in memory. The name match
                // ignores case through ToUpper, but the code match is case-sensitive. Results are
                // sorted by Code. Example: the filter ab keeps a store named Main AB or coded
                // ab12, but drops one coded AB12 whose name does not contain ab.
                grdStore.DataSource = objStore.GetStoreList()
                    .Where(p => (p.Name != null && p.Name.ToUpper().Contains(txtStoreFilter.Text.ToUpper()))
                             || (p.Code != null && p.Code.Contains(txtStoreFilter.Text)))
                    .OrderBy(ob => ob.Code)
                    .ToList();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void ClearStoreTexts()
        {
            txtCode.Text = "";
            txtName.Text = "";
            txtNameEng.Text = "";
            chkIsStuffStore.Checked = false;
            chkIsCheckGoodCode.Checked = false;
            chkCheckQC.Checked = false;
        }

        private void FillStoreTexts()
        {
            try
            {
                // When no row is selected nothing is copied, so the editors keep their previous
                // values.
                if (grdViewStore.SelectedRowsCount > 0)
                {
                    // A null or empty cell becomes empty text; the three flags are read through
                    // ToBoolean.
                    txtCode.Text = grdViewStore.GetFocusedRowCellValue("Code").IsNullOrEmpty() ? "" : grdViewStore.GetFocusedRowCellValue("Code").ToString();
                    txtName.Text = grdViewStore.GetFocusedRowCellValue("Name").IsNullOrEmpty() ? "" : grdViewStore.GetFocusedRowCellValue("Name").ToString();
                    txtNameEng.Text = grdViewStore.GetFocusedRowCellValue("NameEng").IsNullOrEmpty() ? "" : grdViewStore.GetFocusedRowCellValue("NameEng").ToString();
                    chkIsStuffStore.Checked = grdViewStore.GetFocusedRowCellValue("IsStuffStore").ToBoolean();
                    chkIsCheckGoodCode.Checked = grdViewStore.GetFocusedRowCellValue("IsCheckGoodCode").ToBoolean();
                    chkCheckQC.Checked = grdViewStore.GetFocusedRowCellValue("CheckQC").ToBoolean();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Refilters on every text change, and each refilter calls GetStoreList again.
        /// </summary>
        private void txtStoreFilter_TextChanged(object sender, EventArgs e)
        {
            FillStoreGrid();
        }

        /// <summary>
        /// Keeps the detail panel in step with the focused grid row.
        /// </summary>
        private void grdViewStore_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            FillStoreTexts();
        }
    }
}
