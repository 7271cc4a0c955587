/*
 * Lets the user add, edit, delete and export the locations of one store, chosen in a combo,
 * through a grid and a detail panel. Choosing a store reloads the grid, and moving the grid's
 * focus copies the focused row into the detail fields. One handler serves all action buttons and
 * dispatches on the button's Name. NewMode, EditMode and DefaultMode switch which of the grid,
 * store combo and detail panel are enabled, and set the EditBool flag that Save reads to choose
 * between an update and an insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
    /// <summary>
    /// The locations of a store (X, Y, Z, T, capacity, one good code only), which LocationShow, LocationByRec,
    /// StuffLocationShow and the location reports read: LocationManager's SaveLocation, DeleteLocation and
    /// GetLocationByStoreID. Opened as FromToFilter is, with SelectableMode (no caller opens it to pick a location)
    /// and the store chosen first (-1: none).
    /// </summary>
    public partial class Location : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Data layer used for saving, deleting and loading the locations of the selected store.
        /// </summary>
        private readonly LocationManager objLocation = new LocationManager();
        List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// Store to preselect once the combo is bound; zero or negative leaves the combo's own
        /// first selection.
        /// </summary>
        private readonly int FirstStoreID;
        /// <summary>
        /// Set false by NewMode and true by EditMode; btnSave reads it to update the focused row or
        /// insert a new one.
        /// </summary>
        private bool EditBool;

        public Location(bool SelectableMode, int StoreID = -1)
        {
            InitializeComponent();
            // Kept in a field because the store combo is only bound later, in Location_Load.
            FirstStoreID = StoreID;
            btnActions.btnPrint.Visible = false;
        }

        private void Location_Load(object sender, EventArgs e)
        {
            try
            {
                // Permissions are looked up by this form's Name, and btn_Click checks each button
                // name against them.
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
                // Runs before the store list is bound, so the detail panel is already disabled
                // when the first grid load happens.
                DefaultMode();
                // ValueMember and DisplayMember are set before DataSource, so the binding uses
                // StoreID and Name from the start.
                cmbStore.ValueMember = "StoreID";
                cmbStore.DisplayMember = "Name";
                cmbStore.DataSource = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true);
                // Only a positive ID is applied; changing the selection raises
                // cmbStore_SelectedIndexChanged, which reloads the grid.
                if (FirstStoreID > 0) cmbStore.SelectedValue = FirstStoreID;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Yields 0 when nothing is selected, so every StoreID &lt;= 0 check covers both no
        /// selection and a non-positive ID.
        /// </summary>
        private int StoreID => cmbStore.SelectedValue.IsNullOrEmpty() ? 0 : cmbStore.SelectedValue.ToInt32();

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared on each click; every early exit that should keep the current mode sets
                // it back to true.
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
                        if (StoreID <= 0)
                        {
                            rdsMessageBox.Show("لطفا انبار را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            btnActions.Cancel = true;
                            return;
                        }
                        ClearTexts();
                        NewMode();
                        break;
                    case "btnEdit":
                        if (grdViewLocation.FocusedRowHandle < 0)
                        {
                            btnActions.Cancel = true;
                            return;
                        }
                        EditMode();
                        break;
                    case "btnSave":
                        // Only X, Y and Z are required; T and capacity may be saved empty.
                        if (txtX.Text == "" || txtY.Text == "" || txtZ.Text == "")
                        {
                            rdsMessageBox.Show("X و Y و Z موقعیت را وارد نمایید");
                            btnActions.Cancel = true;
                            return;
                        }
                        // Guid.Empty tells SaveLocation to insert.
                        Guid ID = EditBool ? grdViewLocation.GetFocusedRowCellValue("LocationID").ToGuid() : Guid.Empty;
                        // Every value is passed as text, including StoreID; the checkbox is passed
                        // as a bool.
                        objLocation.SaveLocation(ID, General.ProductID, txtCapacityLoc.Text, txtX.Text, txtY.Text, txtZ.Text, txtT.Text, StoreID.ToString(), chkIsLocationForOnlyOneGoodCode.Checked);
                        // FillGrid reloads the store's rows and refills the fields from the
                        // focused row before the panel is locked again.
                        FillGrid();
                        DefaultMode();
                        break;
                    case "btnDelete":
                        // With no focused row, delete returns without a message and without
                        // setting Cancel.
                        if (grdViewLocation.FocusedRowHandle < 0)
                            return;
                        objLocation.DeleteLocation(grdViewLocation.GetFocusedRowCellValue("LocationID").ToGuid());
                        FillGrid();
                        break;
                    case "btnCancel":
                        DefaultMode();
                        // Reloading discards any unsaved edits and shows the focused row's stored
                        // values again.
                        FillGrid();
                        break;
                    case "btnExcel":
                        SaveFileDialog sfd = new SaveFileDialog { Filter = "Excel files (*.xlsx)|*.xlsx", RestoreDirectory = true };
                        if (sfd.ShowDialog() == DialogResult.OK && sfd.FileName != "")
                            grdViewLocation.ExportToXlsx(sfd.FileName);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Marks the action as not completed, so the form keeps its current mode after an
                // error.
                btnActions.Cancel = true;
                HandleException.GetError(ex);
            }
        }

        private void NewMode()
        {
            grpDetail.Enabled = true;
            // Grid and store are locked while editing, because Save reads both the focused row and
            // StoreID.
            grdLocation.Enabled = cmbStore.Enabled = false;
            EditBool = false;
            txtX.Focus();
        }

        private void DefaultMode()
        {
            grdLocation.Enabled = cmbStore.Enabled = true;
            grpDetail.Enabled = false;
        }

        private void EditMode()
        {
            grdLocation.Enabled = cmbStore.Enabled = false;
            grpDetail.Enabled = true;
            EditBool = true;
        }

        private void FillGrid()
        {
            // Cleared first, so with no store selected the detail panel stays empty.
            ClearTexts();
            if (StoreID <= 0)
                return;
            grdLocation.DataSource = objLocation.GetLocationByStoreID(General.ProductID.ToString(), StoreID.ToString());
            // Only columns named here stay visible. For example, LocationID is hidden but can
            // still be read through GetFocusedRowCellValue.
            var captions = new Dictionary<string, string> { ["X"] = "X", ["Y"] = "Y", ["Z"] = "Z", ["T"] = "T", ["CapacityLoc"] = "ظرفیت", ["IsLocationForOnlyOneGoodCode"] = "فقط یک کد کالا" };
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdViewLocation.Columns)
            {
                col.Visible = captions.ContainsKey(col.FieldName);
                if (col.Visible) col.Caption = captions[col.FieldName];
            }
            FillTexts();
        }

        private void ClearTexts()
        {
            txtX.Text = txtY.Text = txtZ.Text = txtT.Text = txtCapacityLoc.Text = "";
            chkIsLocationForOnlyOneGoodCode.Checked = false;
        }

        private void FillTexts()
        {
            // A negative handle means no row has focus, for example when the store has no
            // locations.
            if (grdViewLocation.FocusedRowHandle < 0)
                return;
            string Cell(string field) => Convert.ToString(grdViewLocation.GetFocusedRowCellValue(field));
            txtX.Text = Cell("X");
            txtY.Text = Cell("Y");
            txtZ.Text = Cell("Z");
            txtT.Text = Cell("T");
            txtCapacityLoc.Text = Cell("CapacityLoc");
            // A true bool converts to "True"; a null or DBNull value converts to an empty string
            // and so leaves the box unchecked.
            chkIsLocationForOnlyOneGoodCode.Checked = Cell("IsLocationForOnlyOneGoodCode") == "True";
        }

        /// <summary>
        /// Each store change reloads the grid; errors are reported rather than thrown.
        /// </summary>
        private void cmbStore_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Keeps the detail fields in step with the focused grid row.
        /// </summary>
        private void grdViewLocation_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
