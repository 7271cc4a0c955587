/*
 * Extends the warehouse view model with Qty2 and ReadedQty2InOtherDoc decimal fields.
 */
namespace SharedLibrary.Permission
{
    public class PermissionLineForWarehouseModel: PermissionLineForWarehouseViewModel
    {
        public decimal Qty2 { get; set; }

        public decimal ReadedQty2InOtherDoc { get; set; }
    }
}
