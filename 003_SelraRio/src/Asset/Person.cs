namespace SelraRio.Asset
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class Person : DevExpress.XtraEditors.XtraForm
    {
        public Person()
        {
            Text = "اشخاص اموال";
        }
    }
}
