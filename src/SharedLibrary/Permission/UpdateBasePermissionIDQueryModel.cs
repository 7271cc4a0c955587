/*
 * Pairs a PermissionID with a BasePermissionID that may be null.
 */
namespace SharedLibrary.Permission
{
    public class UpdateBasePermissionIDQueryModel
    {
        public int PermissionID { get; set; }

        public int? BasePermissionID { get; set; }
    }
}
