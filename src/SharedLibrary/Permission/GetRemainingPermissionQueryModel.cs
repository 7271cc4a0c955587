/*
 * Holds a PermissionID and a GoodCodeID, with an optional TypesID that may be null.
 */
namespace SharedLibrary.Permission
{
    public class GetRemainingPermissionQueryModel
    {
        public int PermissionID { get; set; }

        public int GoodCodeID { get; set; }

        public int? TypesID { get; set; }
    }
}
