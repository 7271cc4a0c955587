namespace SelraRio.WarehouseUI
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class StuffBatch : DevExpress.XtraEditors.XtraForm
    {
        public StuffBatch(bool isSelect, int goodCodeID, object owner)
        {
            Text = "بچ کالا";
        }
    }
}
