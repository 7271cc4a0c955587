using System.Data;
using Utility;

namespace SelraRio.ReportViewer
{
    /// <summary>
    /// The quality control results of the goods (ReportManager.GetQCInfo).
    /// </summary>
    public class VerifiedReport : ManagerReportViewer
    {
        protected override string ReportFile => "VerifiedReport.rdlc";

        protected override DataTable GetReportRows()
        {
            return new BusinessLogic.ReportManager(General.ProductID).GetQCInfo("");
        }
    }
}
