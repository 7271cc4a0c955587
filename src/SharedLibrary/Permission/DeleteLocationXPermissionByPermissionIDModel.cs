/*
 * Wraps one integer PermissionID, which defaults to 0 when unset.
 */
namespace SharedLibrary.Permission
{
    public class DeleteLocationXPermissionByPermissionIDModel
    {
        public int PermissionID { get; set; }
    }
}
