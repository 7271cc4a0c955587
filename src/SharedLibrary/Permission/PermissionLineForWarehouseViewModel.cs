/*
 * Holds a permission line's id, good code and optional type, a decimal Qty, a NotAllowedLoading
 * flag and ReadedQtyInOtherDoc; PermissionLineForWarehouseModel inherits all of these.
 */
namespace SharedLibrary.Permission
{
    public class PermissionLineForWarehouseViewModel
    {
        public int PermissionLineID { get; set; }

        public int GoodCodeID { get; set; }

        public int? TypesID { get; set; }

        public decimal Qty { get; set; }

        public bool NotAllowedLoading { get; set; }

        public decimal ReadedQtyInOtherDoc { get; set; }
    }
}
