/*
 * Pairs a BasePermissionID with a Serial string.
 */
namespace SharedLibrary.Permission
{
    public class GetBasePermissionSerialForTopLevelQueryModel
    {
        public int BasePermissionID { get; set; }

        public string Serial { get; set; }
    }
}
