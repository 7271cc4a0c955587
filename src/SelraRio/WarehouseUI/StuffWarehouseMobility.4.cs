namespace SelraRio.WarehouseUI
{
    public partial class StuffWarehouseMobility : DevExpress.XtraEditors.XtraForm
    {
    }
}
