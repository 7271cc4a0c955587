/*
 * Builds a read-only grid in code and, on load, fills it with stored-stock rows from ReportManager
 * for the store of the period in PeriodID. PeriodID must be set before the form is shown, since it
 * is read only in the load handler.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// The finisher's stock report: what the store of the given period holds, as the stock
    /// report's finisher query gives it.
    /// </summary>
    public class FinisherReportDev : DevExpress.XtraEditors.XtraForm
    {
        private readonly GridControl grdReport = new GridControl();
        private readonly GridView grdViewReport = new GridView();

        public int PeriodID { get; set; }

        public FinisherReportDev()
        {
            Name = "FinisherReportDev";
            Text = "گزارش پایانی";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(900, 500);
            RightToLeft = RightToLeft.Yes;
            grdReport.Dock = DockStyle.Fill;
            grdReport.MainView = grdViewReport;
            grdViewReport.GridControl = grdReport;
            grdViewReport.OptionsBehavior.Editable = false;
            Controls.Add(grdReport);
            Load += FinisherReportDev_Load;
        }

        private void FinisherReportDev_Load(object sender, EventArgs e)
        {
            try
            {
                // When PeriodID is not a key in General.ActivePeriod, the text "-1" is passed as
                // the store ID instead of failing; an unset PeriodID of 0 lands here unless an
                // active period has ID 0.
                string storeID = General.ActivePeriod.TryGetValue(PeriodID, out var period) ? period.StoreID.ToString() : "-1";
                grdReport.DataSource = new ReportManager(General.ProductID).GetStoredInfo(General.ProductID, storeID, true, "", false, false, false, true);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
    }
}
