using System.Data;
using Utility;

namespace SelraRio.ReportViewer
{
    /// <summary>
    /// The exit documents with their net weight and the weight difference of its rounding
    /// (ReportManager.GetDocDifference).
    /// </summary>
    public class DocDifference : ManagerReportViewer
    {
        public DocDifference()
        {
            Text = "مغایرت اسناد";
        }

        protected override string ReportFile => "DocDifference.rdlc";

        protected override DataTable GetReportRows()
        {
            return new BusinessLogic.ReportManager(General.ProductID).GetDocDifference(" WHERE 1 = 1 ");
        }
    }
}
