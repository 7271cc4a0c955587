using System.Data;
using Utility;

namespace SelraRio.ReportViewer
{
    /// <summary>
    /// The Stimulsoft form of the warehouse document report: the document lines of the product
    /// (ReportManager.GetWarehouseInOutInfo) as the data source WarehouseDocReport.
    /// </summary>
    public class WarehouseDocReportStimul : ManagerReportStimul
    {
        public WarehouseDocReportStimul()
        {
            Text = "گزارش اسناد انبار (استیمول)";
        }

        protected override string ReportFile => "WarehouseDocReport.mrt";
        protected override string ReportName => "WarehouseDocReport";

        protected override DataTable GetReportRows()
        {
            return new BusinessLogic.ReportManager(General.ProductID).GetWarehouseInOutInfo(General.ProductID, "", " 1 = 1 ", " Order BY Serial", true);
        }
    }
}
