/*
 * Shows one of four views of a stuff store's locations and stuff batches, and lets the user place
 * a batch in a location or free it. The store list is limited to stores the user can access.
 * Choosing a store loads its location list and fills the grid. Each radio button and the search
 * button refill the grid from the same query with the current flags. Placing and freeing work on
 * the grid's focused row, are each gated by the permission list read at load, and refill the grid
 * afterwards so the view matches what was saved.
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
    /// The locations of a stuff store and the stuff batches in them (StuffBatchManager.GetLocationXStuffBatch:
    /// located stuffs, stuffs not located, empty locations, full locations). A stuff not located is
    /// put into a location with a quantity (btnAdd, LocationManager.SaveLocationXGood); a located one
    /// is freed (btnDelete, DeleteLocationXGood). Its buttons are the four Users.cs names.
    /// </summary>
    public partial class StuffLocationShow : DevExpress.XtraEditors.XtraForm
    {
        private StuffBatchManager objStuffBatch = new StuffBatchManager();
        private LocationManager objLocation = new LocationManager();
        /// <summary>
        /// Replaced in Load with the current user's permissions for this form's Name; HasPermission
        /// checks each button name against this list.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission = new List<ButtonPermission>();

        public StuffLocationShow()
        {
            InitializeComponent();
        }

        private void StuffLocationShow_Load(object sender, EventArgs e)
        {
            try
            {
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
                // ValueMember and DisplayMember are set before DataSource so the first binding
                // already yields StoreID values. Setting DataSource selects the first store and
                // raises cmbStore_SelectedIndexChanged, which loads that store's locations and
                // fills the grid.
                cmbStore.ValueMember = "StoreID";
                cmbStore.DisplayMember = "Name";
                // Only stores with IsStuffStore set are offered, taken from the stores the user
                // can access.
                cmbStore.DataSource = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true).Where(s => s.IsStuffStore).ToList();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// A value of 0 means no store is chosen: a null or empty SelectedValue gives 0, and every
        /// caller tests StoreID &lt;= 0 before using it.
        /// </summary>
        private int StoreID => cmbStore.SelectedValue.IsNullOrEmpty() ? 0 : cmbStore.SelectedValue.ToInt32();

        private void cmbStore_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns early while the combo is still binding or has no stores, so nothing is
                // loaded for store 0.
                if (StoreID <= 0)
                    return;
                cmbLocation.ValueMember = "LocationID";
                cmbLocation.DisplayMember = "LocationName";
                cmbLocation.DataSource = new StuffManager().GetAllLocationNameByStoreID(StoreID);
                // Index -1 leaves no location chosen, so btnAdd refuses until the user picks a
                // location in the newly chosen store.
                cmbLocation.SelectedIndex = -1;
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void rdoShow_CheckedChanged(object sender, EventArgs e)
        {
            // A radio change fires for both the button that is unchecked and the one that is
            // checked; testing Checked means the grid is refilled once.
            if (((RadioButton)sender).Checked)
                FillGrid();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void FillGrid()
        {
            try
            {
                if (StoreID <= 0)
                {
                    rdsMessageBox.Show("لطفا انبار را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The radio flags are passed directly: rdoLocated, rdoNullLocations and
                // rdoFullLocations each have an argument, and rdoNotLocated is the case where all
                // three are false. For example, with rdoNotLocated checked the call is (false,
                // StoreID, "", false, false).
                grdStuffLocation.DataSource = objStuffBatch.GetLocationXStuffBatch(rdoLocated.Checked, StoreID, "", rdoNullLocations.Checked, rdoFullLocations.Checked);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Shows the no-access warning itself, so callers only need to return on false.
        /// </summary>
        private bool HasPermission(string name)
        {
            if (General.Instance.GetButtonPermission(lstButtonPermission, name))
                return true;
            rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// Returns null for an empty grid instead of reading a focused row, so the callers'
        /// IsNullOrDBNullOrEmpty checks treat an empty grid as no selection.
        /// </summary>
        private object Focused(string field) => grdViewStuffLocation.RowCount == 0 ? null : grdViewStuffLocation.GetFocusedRowCellValue(field);

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (!HasPermission("btnAdd"))
                    return;
                // Placing requires the not-located view, whose rows carry StuffBatchID; in any
                // other view the request is refused even when a row is focused.
                if (!rdoNotLocated.Checked || Focused("StuffBatchID").IsNullOrDBNullOrEmpty())
                {
                    rdsMessageBox.Show("ابتدا یک/چند سطر را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (cmbLocation.SelectedIndex < 0)
                {
                    rdsMessageBox.Show("موقعیت انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (!txtQty.Text.IsPositiveDecimal())
                {
                    rdsMessageBox.Show("مقدار وارد شده صحیح نمیباشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The focused batch, the chosen location, the quantity and the current user are
                // all sent as strings. The grid is then refilled, so a batch that has been placed
                // disappears from the not-located view.
                objLocation.SaveLocationXGood(Focused("StuffBatchID").ToString(), null, cmbLocation.SelectedValue.ToString(), txtQty.Text, General.CurrentUserID.ToString(), "false");
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (!HasPermission("btnDelete"))
                    return;
                // Freeing requires the located view, whose rows carry the ID that
                // DeleteLocationXGood takes.
                if (!rdoLocated.Checked || Focused("ID").IsNullOrDBNullOrEmpty())
                {
                    rdsMessageBox.Show("ابتدا یک/چند سطر را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                objLocation.DeleteLocationXGood(Focused("ID").ToString());
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnExcell_Click(object sender, EventArgs e)
        {
            if (!HasPermission("btnExcell"))
                return;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog { Filter = "Excel files (*.xlsx)|*.xlsx", RestoreDirectory = true };
            // A cancelled dialog or an empty file name exports nothing; otherwise the grid view is
            // written to the chosen .xlsx file.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
                grdViewStuffLocation.ExportToXlsx(saveFileDialog1.FileName);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!HasPermission("btnPrint"))
                return;
            grdViewStuffLocation.ShowPrintPreview();
        }
    }
}
