/*
 * Holds a permission line id, a serial, a decimal quantity, a second-unit flag and a user id for
 * one serial entry.
 */
namespace SharedLibrary.Permission
{
    public class UpsertPermissionSerialsForWarehouseSaveModel
    {
        public int PermissionLineID { get; set; }

        public string Serial { get; set; }

        public decimal Qty { get; set; }

        public bool IsCheckPermissionsBySecondUnit { get; set; }

        public int UserID { get; set; }
    }
}
