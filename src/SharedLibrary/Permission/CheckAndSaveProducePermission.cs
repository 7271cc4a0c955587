/*
 * Carries a permission id, a barcode, a user id, an IsDelete flag, and an IsGoodPalet value that
 * is a nullable int rather than a bool.
 */
namespace SharedLibrary.Permission
{
    public class CheckAndSaveProducePermission
    {
        public int PermissionID { get; set; }

        public string Barcode { get; set; }

        public int? IsGoodPalet { get; set; }

        public bool IsDelete { get; set; }

        public int UserID { get; set; }
    }
}
