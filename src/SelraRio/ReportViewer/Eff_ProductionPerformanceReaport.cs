/*
 * Supplies the production-performance report to ManagerReportViewer: the rdlc file name and its
 * rows, fetched for the current General.ProductID with true and an empty string as the last
 * arguments.
 */
using System.Data;
using Utility;

namespace SelraRio.ReportViewer
{
    /// <summary>
    /// The production performance of the machines (Eff_ReaportManager.GetEff_ProductionPerformance).
    /// </summary>
    public class Eff_ProductionPerformanceReaport : ManagerReportViewer
    {
        protected override string ReportFile => "Eff_ProductionPerformance.rdlc";

        protected override DataTable GetReportRows()
        {
            return new BusinessLogic.Eff_ReaportManager(General.ProductID).GetEff_ProductionPerformance(General.ProductID, true, "");
        }
    }
}
