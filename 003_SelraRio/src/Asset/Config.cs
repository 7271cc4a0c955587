namespace SelraRio.Asset
{
    /// <summary>The screen its button on BaseDefinition opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class Config : DevExpress.XtraEditors.XtraForm
    {
        public Config()
        {
            Text = "تنظیمات اموال";
        }
    }
}
