/*
 * Lets the user list, search, add, edit, delete and export driver records held by DriverManager.
 * On load the form enters default mode, fills the grid and fetches the current user's button
 * permissions. Every action-bar button is wired to btn_Click, which checks permission and then
 * branches on the button's Name. NewMode, EditMode and DefaultMode switch between the grid and the
 * detail panel; EditBool, set by the first two, tells the save branch whether to pass the focused
 * row's ID or -1. Focusing a grid row copies that record into the detail text boxes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using Model.View;
using CustomControls;
using SharedLibrary;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class Driver : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Global Variables

        private readonly DriverManager objDriver = new DriverManager();
        /// <summary>
        /// Filled in the Load handler; btn_Click checks it before running any action.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// Set true by EditMode and false by NewMode; read only by the save branch.
        /// </summary>
        private bool EditBool;
        
        #endregion

        #region Methods

        public Driver()
        {
            InitializeComponent();
            // The print button is hidden and given empty text, so this form offers no printing.
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Text = "";
        }

        #region Private

        private void AnbarBaseData_Load(object sender, EventArgs e)
        {
            DefaultMode();
            FillGrid();
            var objOPManager = new ObjectUserManager();
            lstButtonPermission = objOPManager.GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel is reset on every click and set true only where the action is refused or
                // throws.
                btnActions.Cancel = false;
                // The sender's Name, not its caption, decides both the permission lookup and the
                // switch case below.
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
                        // Editing needs a focused row, because save later reads its ID.
                        if (grdViewDriver.FocusedRowObject == null)
                        {
                            btnActions.Cancel = true;
                            return;
                        }
                        EditMode();
                        break;
                    case "btnSave":
                        {
                            // -1 marks a new record. In edit mode the hidden ID column of the
                            // focused row is used, so editing the row with ID 12 saves with 12.
                            int ID = -1;
                            if (EditBool == true)
                                ID = grdViewDriver.GetFocusedRowCellValue("ID").ToInt32();
                            int id = ID;
                            objDriver.SaveDriver(id.ToInt32(), txtDriver.Text, txtDriverMobile.Text, txtCarryMachine.Text, txtMachineNo.Text, txtCertificationNo.Text);
                            FillGrid();
                            DefaultMode();
                        }
                        break;
                    case "btnDelete":
                        if (grdViewDriver.FocusedRowObject == null)
                            return;
                        // Deletes by the focused row's hidden ID, then reloads the grid.
                        objDriver.DeleteDriverByID(grdViewDriver.GetFocusedRowCellValue("ID").ToInt32());
                        FillGrid();
                        break;
                    case "btnCancel":
                        // DefaultMode locks the panel and FillGrid clears the text boxes, which
                        // discards unsaved input.
                        DefaultMode();
                        FillGrid();
                        break;
                    case "btnExcel":
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls";
                        sfd.RestoreDirectory = true;
                        if (sfd.ShowDialog() == DialogResult.OK && sfd.FileName != "")
                        {
                            // FilterIndex is 1-based and follows the filter string's order: 1
                            // exports .xlsx and 2 exports .xls.
                            switch (sfd.FilterIndex)
                            {
                                case 1:
                                    grdViewDriver.ExportToXlsx(sfd.FileName);
                                    break;

                                case 2:
                                    grdViewDriver.ExportToXls(sfd.FileName);
                                    break;

                                default:
                                    break;
                            }
                        }
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                // Any failure in an action marks it cancelled and is handed to HandleException.
                btnActions.Cancel = true;
                HandleException.GetError(ex);
            }

        }

        private void NewMode()
        {
            try
            {
                // The grid is disabled so the focused row cannot change while a record is typed
                // in.
                grpDetail.Enabled = true;
                grdDriver.Enabled = false;
                EditBool = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }

        private void DefaultMode()
        {
            try
            {
                grdDriver.Enabled = true;
                grpDetail.Enabled = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void EditMode()
        {
            try
            {
                // The grid is disabled so the focused row stays the record being edited, whose ID
                // save reads.
                grdDriver.Enabled = false;
                grpDetail.Enabled = true;
                EditBool = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void FillGrid()
        {
            try
            {
                // The text boxes are cleared before rebinding; focusing a row afterwards refills
                // them.
                ClearTexts();
                // The list is fetched again on every call and kept if any of five fields contains
                // the filter text, compared by ToUpper so case is ignored. An empty filter matches
                // every row, and "ab" matches a driver named "Abbas".
                grdDriver.DataSource = objDriver.GetDriversList().Where(p => p.Driver.ToUpper().Contains(txtFilter.Text.ToUpper()) || p.CarryMachine.ToUpper().Contains(txtFilter.Text.ToUpper()) || p.DriverMobile.ToUpper().Contains(txtFilter.Text.ToUpper()) || p.CertificationNo.ToUpper().Contains(txtFilter.Text.ToUpper()) || p.MachineNo.ToUpper().Contains(txtFilter.Text.ToUpper())).ToList();
                // ID is hidden but stays in the data source, so GetFocusedRowCellValue("ID") still
                // works for save and delete.
                grdViewDriver.Columns["ID"].Visible = false;
                grdViewDriver.Columns["Driver"].Caption = "راننده";
                grdViewDriver.Columns["CarryMachine"].Caption = "ماشین حمل";
                grdViewDriver.Columns["MachineNo"].Caption = "شماره ماشین";
                grdViewDriver.Columns["DriverMobile"].Caption = "موبایل راننده";
                grdViewDriver.Columns["CertificationNo"].Caption = "شماره گواهینامه";
                grdViewDriver.BestFitColumns();
                grdViewDriver.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void ClearTexts()
        {
            try
            {
                txtDriver.Text = "";
                txtCarryMachine.Text = "";
                txtMachineNo.Text = "";
                txtDriverMobile.Text = "";
                txtCertificationNo.Text = "";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void FillTexts()
        {
            try
            {
                // Runs only when a row is selected; the focused row object is then read as a
                // Driver view model.
                if (grdViewDriver.SelectedRowsCount != 0)
                {
                    var obj = (grdViewDriver.FocusedRowObject as SharedLibrary.Driver.ViewModel);
                    txtDriver.Text = obj.Driver;
                    txtCarryMachine.Text = obj.CarryMachine;
                    txtMachineNo.Text = obj.MachineNo;
                    txtDriverMobile.Text = obj.DriverMobile;
                    txtCertificationNo.Text = obj.CertificationNo;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        #endregion

        #endregion

        private void txtFilterDriver_TextChanged(object sender, EventArgs e)
        {
            // Runs on each keystroke, so every character typed fetches the list again and
            // refilters it.
            FillGrid();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        private void grdViewDriver_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            try
            {
                // Keeps the detail boxes in step with whichever row gains focus.
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

    }
}
