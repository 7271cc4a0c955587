namespace SelraRio
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class SyncPDA : DevExpress.XtraEditors.XtraForm
    {
        public SyncPDA()
        {
            Text = "همگام سازی PDA";
        }
    }
}
