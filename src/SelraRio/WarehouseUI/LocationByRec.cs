/*
 * Assigns the goods of accepted receipt documents to warehouse locations. Three selections drive
 * Save. The focused document in grdViewDoc picks which goods groups appear, the store combo fills
 * the location combo, and Save writes the focused goods row together with the chosen location.
 * Save checks permission, then feasibility, then changes the goods and the location-to-code
 * binding in that order, and finally reloads the goods grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Model.View;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// Puts the goods of a receipt into a location: the accepted documents are listed
    /// (LocationManager.GetAcceptedDraft), the focused one's goods grouped by good code and location
    /// (GetGoodCodesByWarehouseInOutID); a group and a location of the store (StuffManager.GetAllLocationNameByStoreID) are picked and Save
    /// checks the location may take them (CheckIsGoodCanInsertInLocation), moves the goods there
    /// (GoodManager.UpdateLocationIDbyGoodIDs) and binds the good code to it (InsertDeleteLocationXGoodCode).
    /// </summary>
    public partial class LocationByRec : DevExpress.XtraEditors.XtraForm
    {
        private LocationManager objLocation = new LocationManager();
        /// <summary>
        /// Starts empty and is replaced on load; GetButtonPermission checks btnSave against it.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission = new List<ButtonPermission>();

        public LocationByRec()
        {
            InitializeComponent();
        }

        private void LocationByRec_Load(object sender, EventArgs e)
        {
            try
            {
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
                // The value and display members are set before DataSource because binding a
                // non-empty list raises SelectedIndexChanged, whose handler reads SelectedValue as
                // a store ID.
                cmbStore.ValueMember = "StoreID";
                cmbStore.DisplayMember = "Name";
                cmbStore.DataSource = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true);
                // Documents are loaded once here and are not reloaded after a save.
                grdDoc.DataSource = objLocation.GetAcceptedDraft("");
                // Called directly, so the goods grid matches whatever row is focused after
                // binding.
                ShowGoods();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void cmbStore_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignores selections with no value or a value not above zero, leaving the previous
                // location list in place.
                if (cmbStore.SelectedValue.IsNullOrEmpty() || cmbStore.SelectedValue.ToInt32() <= 0)
                    return;
                cmbLocation.ValueMember = "LocationID";
                cmbLocation.DisplayMember = "LocationName";
                cmbLocation.DataSource = new StuffManager().GetAllLocationNameByStoreID(cmbStore.SelectedValue.ToInt32());
                // No location is preselected, so after each store change Save refuses until one is
                // picked.
                cmbLocation.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void grdViewDoc_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                ShowGoods();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void ShowGoods()
        {
            // With no documents the goods grid is cleared; otherwise it shows the groups for the
            // focused document's ID.
            grdGoods.DataSource = grdViewDoc.RowCount == 0 ? null : objLocation.GetGoodCodesByWarehouseInOutID(grdViewDoc.GetFocusedRowCellValue("ID").ToString());
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Looked up by the fixed name btnSave, the Name given to the button in the
                // designer.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, "btnSave"))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (grdViewGoods.RowCount == 0)
                {
                    rdsMessageBox.Show("ابتدا یک/چند سطر را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (cmbLocation.SelectedIndex < 0)
                {
                    rdsMessageBox.Show("موقعیت انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Only the focused goods row is used; its IDs column holds the group's goods IDs
                // as one string, which is passed on unchanged.
                string GoodIDs = grdViewGoods.GetFocusedRowCellValue("IDs").ToString();
                int GoodCodeID = grdViewGoods.GetFocusedRowCellValue("GoodCodeID").ToInt32();
                string LocationID = cmbLocation.SelectedValue.ToString();
                if (!objLocation.CheckIsGoodCanInsertInLocation(GoodIDs, GoodCodeID, LocationID))
                {
                    rdsMessageBox.Show("امکان درج کالا در این موقعیت وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The goods are moved only after the check passes, and the code binding is written
                // after the move.
                new GoodManager().UpdateLocationIDbyGoodIDs(GoodIDs, LocationID);
                objLocation.InsertDeleteLocationXGoodCode("-1", LocationID, GoodCodeID.ToString());
                // Reloads the focused document's groups, so the moved group shows its new
                // location.
                ShowGoods();
                rdsMessageBox.Show("ثبت با موفقیت انجام شد", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
