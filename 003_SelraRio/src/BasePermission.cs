namespace SelraRio
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class BasePermission : DevExpress.XtraEditors.XtraForm
    {
        public BasePermission()
        {
            Text = "ایجاد دسترسی کلی";
        }
    }
}
