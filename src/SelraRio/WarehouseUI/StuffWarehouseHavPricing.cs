/*
 * Lists the issue lines of the chosen store's active period and prices them. Both the listing and
 * the pricing branch on the IsStuffStore flag of the selected store's lookup row: stuff stores use
 * StuffWarehouseInOutManager, and other stores use WarehouseInOutManager. The pricing button first
 * checks the user's button permission and that the active period exists and is not locked. It then
 * reloads the list so the grid shows the new prices.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Model.Table.Store;
using SelraRio.BusinessLogic;
using Model.View;
using SharedLibrary;
using Utility;
using Utility.Classes;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// Prices the issues of a store in its active period from the prices of its receipts: lists the
    /// issue lines and their prices, and prices them (the stuff store per good, a goods store by
    /// the warehouse pricing); the issue twin of StuffWarehouseRecPricing.
    /// </summary>
    public partial class StuffWarehouseHavPricing : DevExpress.XtraEditors.XtraForm
    {
        public StuffWarehouseHavPricing()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Null until Load fills it with the current user's permissions for this form's Name.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;
        StuffWarehouseInOutManager objStuffWarehouseInOut = new StuffWarehouseInOutManager();
        WarehouseInOutManager objWarehouseInOut = new WarehouseInOutManager();
        /// <summary>
        /// Throws an exception with a message when no store is chosen; the callers' catch blocks
        /// show it through HandleException.
        /// </summary>
        public int StoreID
        {
            get
            {
                if (cmbStore.EditValue == null)
                    throw new Exception("ابتدا انبار را انتخاب کنید");
                return cmbStore.EditValue.ToInt32();
            }
        }
        public bool IsStuff
        {
            get
            {
                // Finds the selected store's row in the lookup's data by key. Because this reads
                // StoreID first, it throws in the same way when no store is chosen.
                StoreRow obj = (StoreRow)cmbStore.Properties.GetRowByKeyValue(StoreID);
                return obj.IsStuffStore;
            }
        }

        private void StuffWarehouseHavPricing_Load(object sender, EventArgs e)
        {
            try
            {
                new WarehouseInOutClass().FillcmbStoreByUserAccess(cmbStore, General.CurrentUserID, null, null, true, null, null);
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void ShowIssues()
        {
            // The period is looked up on every call, so each listing follows the store currently
            // selected.
            var periodID = General.GetActiveAndStatusValidPeriodIDByStore(StoreID);
            grdStuffLine.DataSource = IsStuff
                ? objStuffWarehouseInOut.GetStuffWareHouseInOut4HavPricing(StoreID, periodID, "")
                : objWarehouseInOut.GetWareHouseInOut4HavPricing(StoreID, periodID, "");
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;
                ShowIssues();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
            finally
            {
                // Restores the cursor even when ShowIssues throws because no store was chosen.
                Cursor.Current = Cursors.Default;
            }
        }

        public void btn_Click(object sender, EventArgs e)
        {
            // One handler serves the buttons by their Name, and the Name is also the permission
            // key, so renaming the control changes which permission it needs.
            DevExpress.XtraEditors.SimpleButton button = (DevExpress.XtraEditors.SimpleButton)sender;
            try
            {
                if (!General.Instance.GetButtonPermission(lstButtonPermission, button.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Cursor.Current = AdvancedCursors.WaitCursor01;
                switch (button.Name)
                {
                    case ("btnSave"):
                        {
                            // A missing period stops the pricing with an exception that the catch
                            // block shows; a locked period stops it with a message before anything
                            // is priced.
                            ActivePeriodClass activePeriod = General.GetActiveAndStatusValidPeriodByStore(StoreID);
                            if (activePeriod == null)
                                throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                            if (activePeriod.IsLock)
                            {
                                rdsMessageBox.Show(string.Format("اجازه ثبت سند را ندارید\nدوره جاری ({0}) قفل می باشد", activePeriod.Name), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if (IsStuff)
                            {
                                // The goods of the listed issues, or every good of the store when none is listed.
                                var dt = grdStuffLine.DataSource as DataTable;
                                // For example, rows with GoodCodeID 5, 7 and 5 give "5,7". When
                                // the grid holds no DataTable, such as before the first listing,
                                // or the table lacks the column, the empty string is passed.
                                string goodCodeIDs = dt != null && dt.Columns.Contains("GoodCodeID")
                                    ? string.Join(",", dt.Rows.Cast<DataRow>().Select(r => r["GoodCodeID"].ToString()).Distinct())
                                    : "";
                                objStuffWarehouseInOut.UpdatePriceStuffWarehouseInOut(StoreID, General.GetActiveAndStatusValidPeriodIDByStore(StoreID), goodCodeIDs);
                            }
                            else
                                objWarehouseInOut.WarehousePricing(false);
                            // Relists the issues so the grid shows the prices just written, going
                            // through the same stuff or non-stuff branch as the search button.
                            ShowIssues();
                            rdsMessageBox.Show("قیمت گذاری حواله ها انجام شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                }
            }
            catch (Exception gex)
            {
                HandleException.GetError(gex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
