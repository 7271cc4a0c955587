namespace SelraRio.WarehouseUI
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class VerifiedGoods : DevExpress.XtraEditors.XtraForm
    {
        public VerifiedGoods()
        {
            Text = "کالاهای تایید شده";
        }
    }
}
