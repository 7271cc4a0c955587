/*
 * Holds a permission line id, a good id, a serial string and a decimal quantity.
 */
namespace SharedLibrary.Permission
{
    public class PermissionSerialSampleModel
    {
        public int PermissionLineID { get; set; }

        public int GoodID { get; set; }

        public string Serial { get; set; }

        public decimal Qty { get; set; }
    }
}
