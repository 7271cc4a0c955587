/*
 * Lists the locations of a store the user may access and what the focused location holds, and
 * finds where a serial is kept. Load fills the store combo from lstStore. Choosing a store fills
 * the location grid, and every refill or focus move runs ShowLocation, which reloads the goods and
 * good-code grids for the focused row. The all-codes button replaces only the good-code grid, and
 * the serial search replaces the location grid. StoreID and IsStuffStore are read from the combo
 * and lstStore on each call, so they always follow the current selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Model.View;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// The locations of a store (LocationManager.GetLocationByStoreID) and what each holds: the goods
    /// put into the focused location (GetGoodByLocationID) and its good codes (GetGoodCodeByLocationID);
    /// the good codes of all the store's locations (GetAllGoodCodeByLocationID); and the location of a
    /// serial (GetLocationByGoodID).
    /// </summary>
    public partial class LocationShow : DevExpress.XtraEditors.XtraForm
    {
        private LocationManager objLocation = new LocationManager();
        /// <summary>
        /// Filled once in Load and read by btnExcel_Click. Until Load succeeds the list is empty.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission = new List<ButtonPermission>();
        /// <summary>
        /// Kept so IsStuffStore can read the selected store's flag without another query.
        /// </summary>
        private List<Model.Table.Store.StoreRow> lstStore = new List<Model.Table.Store.StoreRow>();

        public LocationShow()
        {
            InitializeComponent();
        }

        private void LocationShow_Load(object sender, EventArgs e)
        {
            try
            {
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
                lstStore = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true);
                cmbStore.ValueMember = "StoreID";
                cmbStore.DisplayMember = "Name";
                // The value and display members are set before DataSource so the binding uses
                // StoreID and Name from the start.
                cmbStore.DataSource = lstStore;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// 0 when nothing is selected or the value is empty. Every handler treats a value of 0 or
        /// below as no store.
        /// </summary>
        private int StoreID => cmbStore.SelectedValue.IsNullOrEmpty() ? 0 : cmbStore.SelectedValue.ToInt32();

        /// <summary>
        /// False when StoreID is 0 or the store is not in lstStore. The flag is passed to both
        /// good-code queries.
        /// </summary>
        private bool IsStuffStore => lstStore.Any(s => s.StoreID == StoreID && s.IsStuffStore);

        private void cmbStore_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (StoreID <= 0)
                    return;
                grdLocation.DataSource = objLocation.GetLocationByStoreID(General.ProductID.ToString(), StoreID.ToString());
                // Brings the detail grids in line with the new list's focused row, or clears them
                // when the store has no locations.
                ShowLocation();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void grdViewLocation_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                ShowLocation();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Has no try of its own. Each caller wraps it, so a failed lookup is reported through that
        /// caller's HandleException.
        /// </summary>
        private void ShowLocation()
        {
            // With no rows there is no LocationID to read, so both detail grids are emptied rather
            // than left showing the previous location.
            if (grdViewLocation.RowCount == 0)
            {
                grdGood.DataSource = null;
                grdGoodCode.DataSource = null;
                return;
            }
            Guid LocationID = grdViewLocation.GetFocusedRowCellValue("LocationID").ToGuid();
            grdGood.DataSource = objLocation.GetGoodByLocationID(LocationID);
            grdGoodCode.DataSource = objLocation.GetGoodCodeByLocationID(LocationID, IsStuffStore);
        }

        private void btnAllGoodCodes_Click(object sender, EventArgs e)
        {
            try
            {
                if (StoreID <= 0)
                {
                    rdsMessageBox.Show("لطفا انبار را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Collects the LocationID of every row the view currently lists, with row handles
                // 0 to RowCount-1. For example, three rows give three Guids.
                List<Guid> lstLocationID = Enumerable.Range(0, grdViewLocation.RowCount).Select(i => grdViewLocation.GetRowCellValue(i, "LocationID").ToGuid()).ToList();
                // This overwrites the focused location's codes until ShowLocation runs again.
                grdGoodCode.DataSource = objLocation.GetAllGoodCodeByLocationID(General.ProductID, lstLocationID, StoreID.ToString(), IsStuffStore, false);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnFindSerial_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtSerial.Text.Trim() == "")
                {
                    rdsMessageBox.Show("سریال را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtSerial.Focus();
                    return;
                }
                // The period comes from the store chosen in the combo, and the serial is looked up
                // within it.
                DataTable dtGood = new GoodManager().GetGoodBySerial(txtSerial.Text.Trim(), General.ProductID, General.GetActivePeriodIDByStore(StoreID));
                if (dtGood.Rows.Count == 0)
                {
                    rdsMessageBox.Show("سریال وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Only the first matching row's ID is used.
                DataTable dtLocation = objLocation.GetLocationByGoodID(dtGood.Rows[0]["ID"].ToInt32());
                // The grid now holds the serial's location instead of the store's list. Choosing a
                // store again restores that list.
                grdLocation.DataSource = dtLocation;
                ShowLocation();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (!General.Instance.GetButtonPermission(lstButtonPermission, "btnExcel"))
            {
                rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SaveFileDialog saveFileDialog1 = new SaveFileDialog { Filter = "Excel files (*.xlsx)|*.xlsx", RestoreDirectory = true };
            // Exports grdViewGood, the goods of the focused location, only when a file name was
            // chosen.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
                grdViewGood.ExportToXlsx(saveFileDialog1.FileName);
        }
    }
}
