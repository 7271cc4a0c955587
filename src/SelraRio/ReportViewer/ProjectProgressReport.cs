/*
 * Supplies the project-progress report to ManagerReportViewer: the rdlc file name and its rows,
 * fetched for General.ProductID with an empty string as the last argument.
 */
using System.Data;
using Utility;

namespace SelraRio.ReportViewer
{
    /// <summary>
    /// The progress of the product's project (ReportManager.GetProjectProgress).
    /// </summary>
    public class ProjectProgressReport : ManagerReportViewer
    {
        protected override string ReportFile => "ProjectProgressReport.rdlc";

        protected override DataTable GetReportRows()
        {
            return new BusinessLogic.ReportManager(General.ProductID).GetProjectProgress(General.ProductID, "");
        }
    }
}
