namespace SelraRio.PerformanceOfOperatorDevices
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class ReasonStopping : DevExpress.XtraEditors.XtraForm
    {
        public ReasonStopping()
        {
            Text = "علل توقف";
        }
    }
}
