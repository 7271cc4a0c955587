/*
 * Wraps a single integer PermissionID and has no other fields.
 */
namespace SharedLibrary.Permission
{
    public class GetPermissiondDraftInfoByPermissionIDQueryModel
    {
        public int PermissionID { get; set; }
    }
}
