namespace SelraRio.ReportViewer
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class InOutByFromToReport : DevExpress.XtraEditors.XtraForm
    {
        public InOutByFromToReport()
        {
            Text = "گزارش ورود و خروج به تفکیک طرف حساب";
        }
    }
}
