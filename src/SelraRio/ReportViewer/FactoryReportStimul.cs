using System.Data;
using Utility;

namespace SelraRio.ReportViewer
{
    /// <summary>
    /// The Stimulsoft form of FactoryReport: the same rows as the data source FactoryReport.
    /// </summary>
    public class FactoryReportStimul : ManagerReportStimul
    {
        protected override string ReportFile => "FactoryReport.mrt";
        protected override string ReportName => "FactoryReport";

        protected override DataTable GetReportRows()
        {
            return new BusinessLogic.ReportManager(General.ProductID).GetFactoryReport("", "", "1300/01/01", "1500/01/01");
        }
    }
}
