/*
 * Holds PermissionIDs as one string rather than as a list.
 */
namespace SharedLibrary.Permission
{
    public class GetGroupByLinesByPermissionIDsQueryModel
    {
        public string PermissionIDs { get; set; }
    }
}
