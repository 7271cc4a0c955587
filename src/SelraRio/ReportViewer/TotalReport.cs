namespace SelraRio.ReportViewer
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class TotalReport : DevExpress.XtraEditors.XtraForm
    {
        public TotalReport()
        {
            Text = "گزارش کلی";
        }
    }
}
