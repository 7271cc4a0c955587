/*
 * Drives one counting stage of a store's stocktaking. After a store and a counting number from 1
 * to 3 are chosen, Search loads that stage's rows for the store's active period, Save writes the
 * edited quantities, and the serial panel adds or removes tracking numbers for the grid's current
 * row. All four buttons share one handler that switches on the button's Name, and every branch
 * first resolves the active period from the chosen store, so no button works until a store is
 * picked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using Model.View;
using SharedLibrary;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// The counting stages of a stuff store's stocktaking: lists the goods to count in the store's
    /// period for a counting number, saves the counted quantities of that stage, and keeps the
    /// tracking numbers counted for a good; the counting side of FixStuffWarehouse.
    /// </summary>
    public partial class FixStuffWarehouseCounting : DevExpress.XtraEditors.XtraForm
    {
        private readonly StuffWarehouseInOutManager objStuffWarehouseInOut = new StuffWarehouseInOutManager();
        private List<ButtonPermission> lstButtonPermission;

        public FixStuffWarehouseCounting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Throws with a user message when no store is chosen; btn_Click catches and reports it,
        /// which stops the action.
        /// </summary>
        private int StoreID
        {
            get
            {
                if (cmbStore.SelectedValue == null)
                    throw new Exception("ابتدا انبار را انتخاب کنید");
                return cmbStore.SelectedValue.ToInt32();
            }
        }

        private int CountingNo => (int)numCountingNo.Value;

        private void FixStuffWarehouseCounting_Load(object sender, EventArgs e)
        {
            try
            {
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
                new WarehouseInOutClass().FillcmbStoreByUserAccess(cmbStore, General.CurrentUserID, true, null, true, null, null);
                // Starts with no store chosen, so the StoreID getter throws until the user picks
                // one.
                cmbStore.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            var button = (Control)sender;
            try
            {
                // Only saving is checked against the permissions loaded at form load; search and
                // the serial buttons are not gated here.
                if (button.Name == "btnSave" && !General.Instance.GetButtonPermission(lstButtonPermission, button.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                int periodID = General.GetActivePeriodIDByStore(StoreID);
                switch (button.Name)
                {
                    case "btnSearch":
                        grdFix.DataSource = objStuffWarehouseInOut.GetFixStuffWarehouseByPeriodID(periodID, CountingNo);
                        foreach (DataGridViewColumn col in grdFix.Columns)
                            col.ReadOnly = col.Name != "Qty";
                        break;
                    case "btnSave":
                        if (!(grdFix.DataSource is DataTable dt) || !dt.Columns.Contains("Qty"))
                            throw new Exception("موردی برای ثبت یافت نشد");
                        // Only rows whose RowState is Modified are written, each keyed by its ID
                        // and tagged with the current counting number; AcceptChanges below resets
                        // them to Unchanged, so a second Save does not rewrite them.
                        foreach (DataRow row in dt.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Modified))
                            objStuffWarehouseInOut.UpdteQtyInFixStuffWarehouse(row["ID"].ToString(), row["Qty"].ToDecimal(), CountingNo);
                        objStuffWarehouseInOut.InsertUpdateFixWarehouseTeam(-1, periodID, General.CurrentUserID, -1, CountingNo);
                        dt.AcceptChanges();
                        rdsMessageBox.Show("شمارش ثبت شد", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case "btnAddSerial":
                        if (grdFix.CurrentRow == null || txtSerial.Text.Trim() == "")
                            throw new Exception("سریال وارد نشده است");
                        // The serial is stored against the ID of the grid's current row, then the
                        // list is reloaded so it shows the stored set.
                        objStuffWarehouseInOut.InsertFixStuffWarehouseTracking(grdFix.CurrentRow.Cells["ID"].Value.ToString(), txtSerial.Text.Trim());
                        txtSerial.Text = "";
                        ShowSerials();
                        break;
                    case "btnDeleteSerial":
                        if (lstSerials.SelectedItem is Model.Table.StuffWarehouse.StuffTracking tracking)
                        {
                            objStuffWarehouseInOut.DeleteFixStuffWarehouseTrackingByID(tracking.ID.ToString());
                            ShowSerials();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void ShowSerials()
        {
            lstSerials.DisplayMember = "Serial";
            // A null current row clears the list; otherwise the serials for that row's ID are
            // bound and shown by their Serial property.
            lstSerials.DataSource = grdFix.CurrentRow == null ? null : objStuffWarehouseInOut.GetFixStuffWarehouseSerialsByFixStuffWarehouseID(grdFix.CurrentRow.Cells["ID"].Value.ToString());
        }

        private void grdFix_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // The ID column check keeps this from querying before Search has bound rows that
                // carry an ID.
                if (grdFix.CurrentRow != null && grdFix.Columns.Contains("ID"))
                    ShowSerials();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
