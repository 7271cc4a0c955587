using System.Data;
using Utility;

namespace SelraRio.ReportViewer
{
    /// <summary>
    /// The goods with their print numbers, in the order they were made (ReportManager.GetPrintNoReport).
    /// </summary>
    public class PrintNoReport : ManagerReportViewer
    {
        protected override string ReportFile => "PrintNoReport.rdlc";

        protected override DataTable GetReportRows()
        {
            return new BusinessLogic.ReportManager(General.ProductID).GetPrintNoReport("");
        }
    }
}
