/*
 * Holds a permission line id, a good code id and a decimal quantity.
 */
namespace SharedLibrary.Permission
{
    public class PermissionLineSimpleModel
    {
        public int PermissionLineID { get; set; }

        public int GoodCodeID { get; set; }

        public decimal Qty { get; set; }
    }
}
