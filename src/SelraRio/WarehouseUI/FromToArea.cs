/*
 * Lists area records from FromToAreaManager in a grid, lets the user filter them, and edits one
 * record at a time in a detail panel. On load the form enters default mode (grid enabled, detail
 * panel disabled), fills the grid, then fetches the user's button permissions. Every button in the
 * action strip routes to btn_Click, which checks permission by button name before acting. New and
 * Edit disable the grid and enable the detail panel, and EditBool records which of the two was
 * chosen so Save sends either the focused row's AreaID or -1. Moving focus in the grid copies that
 * row into the text boxes, and DT4FilterSource keeps the last full table so filtering always
 * starts from all rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class FromToArea : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One manager instance serves loading, saving and deleting.
        /// </summary>
        BusinessLogic.FromToAreaManager objStore = new BusinessLogic.FromToAreaManager();
        /// <summary>
        /// Replaced by each FillGrid call; the filter reads from this table, not from the grid, so
        /// clearing or widening the filter brings back rows it had hidden.
        /// </summary>
        System.Data.DataTable DT4FilterSource = new System.Data.DataTable();
        /// <summary>
        /// Stays null until the Load handler finishes, and every button click is checked against
        /// it.
        /// </summary>
        private List<Model.View.ButtonPermission> lstButtonPermission;
        /// <summary>
        /// Set to false by NewMode and to true by EditMode; DefaultMode leaves it unchanged, so the
        /// value lasts until the next New or Edit.
        /// </summary>
        bool EditBool = false;

        #region FormMethods

        public FromToArea()
        {
            InitializeComponent();
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Text = "";
        }

        /// <summary>
        /// DefaultMode runs before FillGrid, so the detail panel is already disabled when binding
        /// moves grid focus and fills the text boxes.
        /// </summary>
        private void AnbarBaseData_Load(System.Object sender, System.EventArgs e)
        {
            DefaultMode();
            FillGrid();

            // Permissions are looked up by current user, product and this form's Name.
            lstButtonPermission = new BusinessLogic.ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared at the start of each click and set to true when the action is refused,
                // fails validation or throws.
                btnActions.Cancel = false;
                // The button's Name selects both the permission entry and the case below.
                DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    btnActions.Cancel = true;
                    return;
                }

                switch (btn.Name)
                {
                    case "btnNew":
                        ClearTexts();
                        ClearTexts();
                        NewMode();
                        break;
                    case "btnEdit":
                        // With anything other than exactly one selected row, Edit does nothing and
                        // the form stays in its current mode.
                        if (grdViewFromToArea.SelectedRowsCount == 1) EditMode();
                        break;
                    case "btnSave":
                        string ID;
                        // Example: in edit mode with focus on a row whose AreaID is 7, ID is "7";
                        // after New, EditBool is false so ID is "-1" whatever row has focus; an
                        // empty grid also gives "-1".
                        if (grdViewFromToArea.RowCount == 0)
                            ID = "-1";
                        else
                            ID = grdViewFromToArea.GetFocusedRowCellValue("AreaID").ToString();

                        if (!EditBool) ID = "-1";

                        // Code and name are required; the English name may be empty.
                        if (SharedLibrary.Extension.IsNullOrEmpty(txtCode.Text) || SharedLibrary.Extension.IsNullOrEmpty(txtName.Text))
                        {
                            // The message gets one line per empty field, so two lines when both
                            // are missing.
                            string strError = SharedLibrary.Extension.IsNullOrEmpty(txtCode.Text) ? "کد ناحیه را وارد کنید\n" : "";
                            strError += SharedLibrary.Extension.IsNullOrEmpty(txtName.Text) ? "نام ناحیه را وارد کنید" : "";
                            rdsMessageBox.Show(strError, "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            btnActions.Cancel = true;
                            return;
                        }

                        else
                        {
                            // After saving, the grid is reloaded from the manager and the form
                            // goes back to default mode.
                            objStore.SaveFromToArea(ID, txtCode.Text, txtName.Text, txtNameEng.Text);
                            FillGrid();
                            DefaultMode();
                        }
                        break;
                    case "btnDelete":
                        // Deletes by the focused row's AreaID and reloads the grid; the mode is
                        // left unchanged.
                        objStore.DeleteFromToAreaByID(grdViewFromToArea.GetFocusedRowCellValue("AreaID").ToString());
                        FillGrid();
                        break;
                    case "btnCancel":
                        DefaultMode();
                        FillGrid();
                        break;
                    case "btnExcel":
                        System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                        sfd.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls";
                        sfd.RestoreDirectory = true;
                        if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK && sfd.FileName != "")
                        {
                            // FilterIndex counts from 1 in the order of the Filter string, so 1
                            // writes .xlsx and 2 writes .xls.
                            switch (sfd.FilterIndex)
                            {
                                case 1:
                                    grdViewFromToArea.ExportToXlsx(sfd.FileName);
                                    break;
                                case 2:
                                    grdViewFromToArea.ExportToXls(sfd.FileName);
                                    break;
                            }
                        }
                        break;

                }
            }
            catch (Exception ex)
            {
                // Any exception from the actions above is reported here and marks the click as
                // cancelled.
                btnActions.Cancel = true;
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Opens the detail panel for a new record while the grid is locked.
        /// </summary>
        private void NewMode()
        {
            try
            {
                grpDetail.Enabled = true;
                grdFromToArea.Enabled = false;
                EditBool = false;
            }
            catch (Exception x)
            {
                BusinessLogic.HandleException.GetError(x, "", "", false);
            }
        }

        /// <summary>
        /// Returns to browsing: grid usable, detail panel locked.
        /// </summary>
        private void DefaultMode()
        {
            try
            {
                grdFromToArea.Enabled = true;
                grpDetail.Enabled = false;
            }
            catch (Exception x)
            {
                BusinessLogic.HandleException.GetError(x, "", "", false);
            }
        }

        /// <summary>
        /// Opens the detail panel for the focused record; the grid is locked so focus cannot move
        /// while editing.
        /// </summary>
        private void EditMode()
        {
            try
            {
                grdFromToArea.Enabled = false;
                grpDetail.Enabled = true;
                EditBool = true;
            }
            catch (Exception x)
            {
                BusinessLogic.HandleException.GetError(x, "", "", false);
            }
        }

        #endregion

        #region BaseProceduresMethods

        private void FillGrid()
        {
            try
            {
                // One assignment both binds the grid and stores the full table for filtering.
                grdFromToArea.DataSource = (DT4FilterSource = objStore.GetFromToArea());
                // Columns are only set up when rows exist; AreaID stays hidden but is still read
                // by Save and Delete.
                if (grdViewFromToArea.RowCount > 0)
                {
                    grdViewFromToArea.Columns["AreaID"].Visible = false;
                    grdViewFromToArea.Columns["AreaCode"].Caption = "كد";
                    grdViewFromToArea.Columns["AreaName"].Caption = "نام";
                    grdViewFromToArea.Columns["AreaNameEng"].Caption = "نام انگلیسی";
                }
            }
            catch (Exception x)
            {
                BusinessLogic.HandleException.GetError(x, "", "", false);
            }
        }

        private void ClearTexts()
        {
            try
            {
                txtName.Text = "";
                txtNameEng.Text = "";
                txtCode.Text = "";
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        private void FillTexts()
        {
            try
            {
                // Copies the three fields of the focused row; with no selection the boxes keep
                // their old text.
                if (grdViewFromToArea.SelectedRowsCount > 0)
                {
                    txtCode.Text = grdViewFromToArea.GetFocusedRowCellValue("AreaCode").ToString();
                    txtName.Text = grdViewFromToArea.GetFocusedRowCellValue("AreaName").ToString();
                    txtNameEng.Text = grdViewFromToArea.GetFocusedRowCellValue("AreaNameEng").ToString();
                }
            }
            catch (Exception x)
            {
                BusinessLogic.HandleException.GetError(x, "", "", false);
            }
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Case-insensitive substring match over code, name and English name; an empty
                // filter matches every row.
                var result = DT4FilterSource.Rows.Cast<System.Data.DataRow>().Where(p =>
                (p["AreaCode"]).ToString().ToUpper().Contains(txtFilter.Text.ToUpper()) 
                || (p["AreaName"]).ToString().ToUpper().Contains(txtFilter.Text.ToUpper()) 
                || (p["AreaNameEng"]).ToString().ToUpper().Contains(txtFilter.Text.ToUpper())
                ).ToList();
                // CopyToDataTable throws on an empty sequence, so no match binds an empty clone of
                // the current table, keeping its columns.
                grdFromToArea.DataSource = result.Count > 0 ? result.CopyToDataTable() : (grdFromToArea.DataSource as System.Data.DataTable).Clone();
            }
            catch (Exception x)
            {
                BusinessLogic.HandleException.GetError(x, "", "", false);
            }
        }

        #endregion

        #region OtherEvents

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        /// <summary>
        /// Fires on every focus change, including those caused by rebinding or filtering.
        /// </summary>
        private void grdViewFromToArea_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                FillTexts();
            }
            catch (Exception x)
            {
                BusinessLogic.HandleException.GetError(x, "", "", false);
            }
        }

        #endregion

    }
}
