/*
 * Wraps a single integer PermissionID and has no other data.
 */
namespace SharedLibrary.Permission
{
    public class CheckExitPermissionByProducePermissionIDModel
    {
        public int PermissionID { get; set; }
    }
}
