namespace SelraRio
{
    /// <summary>The screen its button on BaseDefinition opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class BaseDefinitionDistribitionSetting : DevExpress.XtraEditors.XtraForm
    {
        public BaseDefinitionDistribitionSetting()
        {
            Text = "تنظیمات توزیع";
        }
    }
}
