namespace SelraRio
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class PropertiesNameChanger : DevExpress.XtraEditors.XtraForm
    {
        public PropertiesNameChanger()
        {
            Text = "تغییر نام ویژگی ها";
        }
    }
}
