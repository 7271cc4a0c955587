/*
 * Holds a PermissionID with ShowRemainAndNameOnly and IsCheckPermissionsBySecondUnit flags.
 */
namespace SharedLibrary.Permission
{
    public class GetPermissionByPermissionIDDataTableQueryModel
    {
        public int PermissionID { get; set; }

        public bool ShowRemainAndNameOnly { get; set; }

        public bool IsCheckPermissionsBySecondUnit { get; set; }
    }
}
