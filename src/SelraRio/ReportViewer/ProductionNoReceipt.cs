using System.Data;
using Utility;

namespace SelraRio.ReportViewer
{
    /// <summary>
    /// The goods made and not yet received into a warehouse, in the order they were made
    /// (ReportManager.GetProductNoreceipt).
    /// </summary>
    public class ProductionNoReceipt : ManagerReportViewer
    {
        public ProductionNoReceipt()
        {
            Text = "تولید رسید نشده";
        }

        protected override string ReportFile => "ProductionNoReceipt.rdlc";

        protected override DataTable GetReportRows()
        {
            return new BusinessLogic.ReportManager(General.ProductID).GetProductNoreceipt("");
        }
    }
}
