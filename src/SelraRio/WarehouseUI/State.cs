/*
 * Runs the form that lists, filters, adds, edits, deletes and exports states through StateManager.
 * On load the form enters default mode, fills the grid and fetches the current user's button
 * permissions. Every action button on the rdsButtons bar is routed to btnState_Click, which checks
 * permission and then dispatches on the button's Name. The three mode methods switch which of the
 * grid or the detail group is enabled, and New or Edit sets EditBool, which Save later reads.
 * Moving the grid focus copies the focused row into the text boxes, and typing in the filter box
 * refills the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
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
    public partial class State : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Var
        private StateManager objState = new StateManager();
        private CityManager objCity = new CityManager();

        /// <summary>
        /// Filled in the Load handler and read by btnState_Click on every action to decide whether
        /// the clicked button is allowed.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// Set false by StateNewMode and true by StateEditMode; Save reads it to choose between
        /// passing the focused row's ID and passing null.
        /// </summary>
        private bool EditBool;
        #endregion
        public State()
        {
            InitializeComponent();
            // The bar's print button is hidden and its caption blanked, so only the other actions
            // show.
            btnStateActions.btnPrint.Visible = false;
            btnStateActions.btnPrint.Text = "";
        }

        private void AnbarBaseData_Load(object sender, EventArgs e)
        {
            StateDefaultMode();
            FillStateGrid();
            // Permissions are keyed by the current user, the product and this form's Name,
            // "State".
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
        }
        private void btnState_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset on every click so that only the permission-denial branch or the catch
                // block leave Cancel set to true.
                btnStateActions.Cancel = false;
                // The sender's Name serves both as the permission key and as the switch value, so
                // button names must match the case labels exactly.
                SimpleButton btn = (SimpleButton)sender;

                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    btnStateActions.Cancel = true;
                    return;
                }
                switch (btn.Name)
                {
                    case "btnNew":
                        ClearStateTexts();
                        ClearStateTexts();
                        StateNewMode();
                        txtState.Focus();
                        break;
                    case "btnEdit":
                        StateEditMode();
                        break;
                    case "btnSave":
                        // Example: after New, EditBool is false, so ID ends up null even when the
                        // grid has a focused row; after Edit with a row focused, that row's ID is
                        // passed.
                        int? ID;
                        if (grdViewState.RowCount == 0)
                            ID = null;
                        else
                            ID = grdViewState.GetFocusedRowCellValue("ID").ToInt32();
                        if (!EditBool)
                            ID = null;
                        objState.SaveState(ID, txtState.Text, txtStateEng.Text);
                        // The grid is refilled before returning to default mode, so the new or
                        // changed row is visible once the grid is enabled again.
                        FillStateGrid();
                        StateDefaultMode();
                        break;
                    case "btnDelete":
                        // Deletes the row that currently has focus in the grid, then reloads the
                        // list.
                        objState.DeleteStateByID(grdViewState.GetFocusedRowCellValue("ID").ToInt32());
                        FillStateGrid();
                        break;
                    case "btnCancel":
                        StateDefaultMode();
                        FillStateGrid();
                        break;
                    case "btnExcel":
                        SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                        saveFileDialog1.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls";
                        saveFileDialog1.RestoreDirectory = true;
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            if (saveFileDialog1.FileName != "")
                            {
                                // FilterIndex is 1-based and follows the order in the Filter
                                // string: 1 writes .xlsx and 2 writes .xls.
                                switch (saveFileDialog1.FilterIndex)
                                {
                                    case 1:
                                        grdViewState.ExportToXlsx(saveFileDialog1.FileName);
                                        break;
                                    case 2:
                                        grdViewState.ExportToXls(saveFileDialog1.FileName);
                                        break;
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                btnStateActions.Cancel = true;
                HandleException.GetError(ex);
            }
        }
        private void StateNewMode()
        {
            try
            {
                grpStateDetail.Enabled = true;
                grdState.Enabled = false;
                EditBool = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        private void StateDefaultMode()
        {
            try
            {
                grdState.Enabled = true;
                grpStateDetail.Enabled = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        private void StateEditMode()
        {
            try
            {
                grdState.Enabled = false;
                grpStateDetail.Enabled = true;
                EditBool = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        private void FillStateGrid()
        {
            try
            {
                // Matching is case-insensitive by upper-casing both sides; an empty filter matches
                // every row whose State or StateEng is non-null, and rows where both are null are
                // never shown.
                grdState.DataSource = objState.GetStatesList()
                                                                    .Where(p => (p.State != null && p.State.ToUpper().Contains(txtStateFilter.Text.ToUpper()))
                                                                             || (p.StateEng != null && p.StateEng.ToUpper().Contains(txtStateFilter.Text.ToUpper())))
                                                                    .OrderBy(ob => ob.State)
                                                                    .ToList();

                // Column captions are set after each rebind; ID is only hidden, because Save and
                // Delete still read it from the focused row.
                grdViewState.Columns["ID"].Visible = false;
                grdViewState.Columns["State"].Caption = "نام استان";
                grdViewState.Columns["StateEng"].Caption = "نام لاتین استان";

                grdViewState.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        private void ClearStateTexts()
        {
            try
            {
                txtState.Text = "";
                txtStateEng.Text = "";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        private void FillStateTexts()
        {
            try
            {
                // Without a selected row the boxes keep their previous text; StateEng becomes an
                // empty string when it is null or empty.
                if (grdViewState.SelectedRowsCount > 0)
                {
                    txtState.Text = grdViewState.GetFocusedRowCellValue("State").ToString();
                    txtStateEng.Text = grdViewState.GetFocusedRowCellValue("StateEng").IsNullOrEmpty() ? "" : grdViewState.GetFocusedRowCellValue("StateEng").ToString();
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        private void txtFilterState_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke fetches the full list again and reapplies the filter.
            FillStateGrid();
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        private void grdViewState_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // Runs on every focus move, including the one that follows a rebind in
                // FillStateGrid, so the detail boxes follow whichever row is focused.
                FillStateTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
