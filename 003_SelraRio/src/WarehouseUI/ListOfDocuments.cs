namespace SelraRio.WarehouseUI
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class ListOfDocuments : DevExpress.XtraEditors.XtraForm
    {
        public ListOfDocuments()
        {
            Text = "لیست اسناد";
        }
    }
}
