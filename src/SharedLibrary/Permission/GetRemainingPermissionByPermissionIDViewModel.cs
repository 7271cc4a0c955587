/*
 * Holds one permission line's id, good code and optional type, with the remaining Qty and Qty2
 * values as decimals.
 */
namespace SharedLibrary.Permission
{
    public class GetRemainingPermissionByPermissionIDViewModel
    {
        public int PermissionLineID { get; set; }

        public int GoodCodeID { get; set; }

        public int? TypesID { get; set; }

        public decimal QtyRemaining { get; set; }

        public decimal Qty2Remaining { get; set; }
    }
}
