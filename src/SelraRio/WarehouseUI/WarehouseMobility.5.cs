namespace SelraRio.WarehouseUI {
    public partial class WarehouseMobility : DevExpress.XtraBars.Ribbon.RibbonForm
    {
    }
}
