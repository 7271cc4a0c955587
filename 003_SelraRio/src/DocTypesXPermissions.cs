namespace SelraRio
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class DocTypesXPermissions : DevExpress.XtraEditors.XtraForm
    {
        public DocTypesXPermissions(bool isStuff)
        {
            Text = "نوع سند و مجوزها";
        }
    }
}
