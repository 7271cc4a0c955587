/*
 * Wraps a single integer BasePermissionID.
 */
namespace SharedLibrary.Permission
{
    public class IsAllPermissionForMidLevelCompletedQueryModel
    {
        public int BasePermissionID { get; set; }
    }
}
