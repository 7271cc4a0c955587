using System.Data;
using System.Linq;
using Utility;

namespace SelraRio.ReportViewer
{
    /// <summary>
    /// The priced exit documents of the first active period's store
    /// (WarehouseInOutManager.GetWareHouseInOut4HavPricing) as the data source WarehouseDocPriceReport.
    /// </summary>
    public class WarehouseDocPriceReportStimul : ManagerReportStimul
    {
        public WarehouseDocPriceReportStimul()
        {
            Text = "گزارش ریالی اسناد انبار";
        }

        protected override string ReportFile => "WarehouseDocPriceReport.mrt";
        protected override string ReportName => "WarehouseDocPriceReport";

        protected override DataTable GetReportRows()
        {
            var period = General.ActivePeriod.First();
            return new BusinessLogic.WarehouseInOutManager().GetWareHouseInOut4HavPricing(period.Value.StoreID, period.Key, "");
        }
    }
}
