namespace SelraRio.ReportViewer
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class TestReport : DevExpress.XtraEditors.XtraForm
    {
        public TestReport()
        {
            Text = "گزارش آزمایشی";
        }
    }
}
