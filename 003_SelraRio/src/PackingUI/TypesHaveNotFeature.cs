namespace SelraRio.PackingUI
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class TypesHaveNotFeature : DevExpress.XtraEditors.XtraForm
    {
        public TypesHaveNotFeature(SharedLibrary.Enum.enumTypesHaveNotFeature feature)
        {
            Text = "تنظیمات مونتاژ";
        }
    }
}
