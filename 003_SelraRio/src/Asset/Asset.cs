namespace SelraRio.Asset
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class Asset : DevExpress.XtraEditors.XtraForm
    {
        public Asset()
        {
            Text = "انواع اموال";
        }
    }
}
