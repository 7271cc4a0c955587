/*
 * Pairs a GoodCodeID with a BasePermissionID, both plain integers.
 */
namespace SharedLibrary.Permission
{
    public class GetBasePermissionLineByBasePermissionIDAndGoodCodeIDQueryModel
    {
        public int GoodCodeID { get; set; }

        public int BasePermissionID { get; set; }
    }
}
