/*
 * Pairs a barcode string with an integer PermissionID.
 */
namespace SharedLibrary.Permission
{
    public class CheckPermissionForBarcodeExistanceQueryModel
    {
        public string Barcode { get; set; }

        public int PermissionID { get; set; }
    }
}
