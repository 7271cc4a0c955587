/*
 * Builds a stock-count report form. On load it lists the stuff stores the current user may access.
 * Checking stores rebuilds a checklist of their periods. Search sends the checked period IDs to
 * the warehouse manager and binds the returned rows to the grid. Period choices follow store
 * choices, so a search only sees periods of the stores checked at that moment. Every handler
 * passes exceptions to HandleException.GetError instead of letting them escape the event.
 */
#region Using

using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using SelraRio.BusinessLogic;
using Model.Table.Store;
using SharedLibrary.Period;
using Utility;

#endregion

namespace Reports.ReportViewer.Stuff
{
    public partial class FixStuffWarehouseReport : DevExpress.XtraEditors.XtraForm
    {
        #region Constructor

        public FixStuffWarehouseReport()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// One manager instance serves every search made from this form.
        /// </summary>
        readonly StuffWarehouseInOutManager objStuffWarehouse = new StuffWarehouseInOutManager();

        #endregion

        #region Events

        private void FixStuffWarehouseReport_Load(object sender, EventArgs e)
        {
            FillcmbStore();
        }

        #region Store-Period

        private void FillcmbStore()
        {
            try
            {
                var statusrow = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true);
                // Only stores flagged IsStuffStore are offered; the combo's values come from
                // StoreID, which the edit-value handler casts to int.
                cmbStore.Properties.DataSource =
                    statusrow.Where(x => x.IsStuffStore);
                cmbStore.Properties.DisplayMember = "Name";
                cmbStore.Properties.ValueMember = "StoreID";
                cmbStore.Properties.SeparatorChar = ';';
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void cmbStore_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // With no store checked, -1 is passed so the period list is still rebuilt rather
                // than keeping periods of stores that were unchecked.
                if (cmbStore.Properties.GetItems().GetCheckedValues().Count > 0)
                {
                    var storeIDs = cmbStore.Properties.GetItems().GetCheckedValues().Cast<int>().ToArray();
                    FillchlPeriodID(storeIDs);
                }
                else
                    FillchlPeriodID(new[] { -1 });
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }

        private void FillchlPeriodID(int[] storeID)
        {
            try
            {
                // Each item's text joins period and store name, e.g. period "P1" in store
                // "Central" shows as "P1 | Central".
                var list = PeriodManager.PeriodsAllList.Where(W => storeID.Contains(W.StoreID)).Select(S => new ViewModelForGetAllPeriodCache()
                {
                    ID = S.ID,
                    IsActive = S.IsActive,
                    Name = S.Name + " | " + S.StoreName
                }).ToList();

                chlPeriodID.DataSource = list?.ToList();
                chlPeriodID.DisplayMember = "Name";
                chlPeriodID.ValueMember = "ID";
                // When no period is active, FirstOrDefault yields null, IndexOf returns -1, and no
                // item is selected.
                chlPeriodID.SelectedIndex = list.IndexOf(list.FirstOrDefault(FD => FD.IsActive));

                // Indexes into list match the checklist items because the data source is a copy of
                // list in the same order, so every active period starts checked.
                foreach (var item in list.Where(FD => FD.IsActive))
                {
                    chlPeriodID.SetItemChecked(list.IndexOf(item), true);
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        #endregion



        #endregion



        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (chlPeriodID.CheckedItems.Count > 0)
                {
                    // The ID string starts with a space and loses its final comma, e.g. checked
                    // IDs 3 and 7 give " 3,7".
                    string PeriodIDs = " ";
                    foreach (var item in chlPeriodID.CheckedItems)
                    {
                        PeriodIDs = PeriodIDs + ((SharedLibrary.Period.ViewModelForGetAllPeriodCache)(item)).ID.ToString() + ",";
                    }

                    PeriodIDs = PeriodIDs.TrimEnd(',');
                    // Each search replaces the grid's rows with this result; nothing is kept
                    // between searches.
                    var data = objStuffWarehouse.GetFixStuffWarehouseReportByPeriodIDs(PeriodIDs); 
                    grdFixStuffWarehouse.DataSource = data;
                }
                else
                {
                    rdsMessageBox.Show("هیچ دوره ای انتخاب نشده است ", "");
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Previews the grid view as it is currently bound and grouped.
                grdViewFixStuffWarehouse.ShowRibbonPrintPreview();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
