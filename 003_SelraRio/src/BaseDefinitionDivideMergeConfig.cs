namespace SelraRio
{
    /// <summary>The screen its button on BaseDefinition opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class BaseDefinitionDivideMergeConfig : DevExpress.XtraEditors.XtraForm
    {
        public bool ReLoadSetting { get; set; }

        public BaseDefinitionDivideMergeConfig(int productID)
        {
            Text = "تنظیمات تقسیم و ادغام";
        }
    }
}
