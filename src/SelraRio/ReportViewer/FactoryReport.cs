using System.Data;
using Utility;

namespace SelraRio.ReportViewer
{
    /// <summary>
    /// The factory report over all dates (ReportManager.GetFactoryReport, the date bounds the cardex reports use when no date is chosen).
    /// </summary>
    public class FactoryReport : ManagerReportViewer
    {
        protected override string ReportFile => "FactoryReport.rdlc";

        protected override DataTable GetReportRows()
        {
            return new BusinessLogic.ReportManager(General.ProductID).GetFactoryReport("", "", "1300/01/01", "1500/01/01");
        }
    }
}
