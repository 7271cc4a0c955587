/*
 * Wraps one integer BasePermissionID and nothing else.
 */
namespace SharedLibrary.Permission
{
    public class GetAllPermissionChildByPermissionIDQueryModel
    {
        public int BasePermissionID { get; set; }
    }
}
