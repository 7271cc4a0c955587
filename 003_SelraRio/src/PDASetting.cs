namespace SelraRio
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class PDASetting : DevExpress.XtraEditors.XtraForm
    {
        public PDASetting()
        {
            Text = "تنظیمات PDA";
        }
    }
}
