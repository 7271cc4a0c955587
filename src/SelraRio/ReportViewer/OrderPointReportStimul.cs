using System.Data;
using Utility;

namespace SelraRio.ReportViewer
{
    /// <summary>
    /// The Stimulsoft form of OrderPointReport: the order point rows of all stores (store -1) as the data source OrderPoint.
    /// </summary>
    public class OrderPointReportStimul : ManagerReportStimul
    {
        protected override string ReportFile => "OrderPointReport.mrt";
        protected override string ReportName => "OrderPoint";

        protected override DataTable GetReportRows()
        {
            return new BusinessLogic.ReportManager(General.ProductID).GetOrderPointInfo(General.ProductID, " WHERE (1 = 1) ", "-1");
        }
    }
}
