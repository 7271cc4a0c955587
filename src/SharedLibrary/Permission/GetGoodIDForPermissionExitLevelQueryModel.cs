/*
 * Pairs a PermissionID with a WithPermissionLineID boolean flag.
 */
namespace SharedLibrary.Permission
{
    public class GetGoodIDForPermissionExitLevelQueryModel
    {
        public int PermissionID { get; set; }

        public bool WithPermissionLineID { get; set; }
    }
}
