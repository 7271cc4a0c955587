namespace SelraRio.WarehouseUI
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class WarehouseInOutDivide : DevExpress.XtraEditors.XtraForm
    {
        public WarehouseInOutDivide(string serial, decimal weight, object owner)
        {
            Text = "تفکیک سریال";
        }
    }
}
