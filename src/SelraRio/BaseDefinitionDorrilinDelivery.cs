namespace SelraRio
{
    /// <summary>The screen its button on BaseDefinition opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class BaseDefinitionDorrilinDelivery : DevExpress.XtraEditors.XtraForm
    {
        public BaseDefinitionDorrilinDelivery()
        {
            Text = "تنظیمات تحویل";
        }
    }
}
