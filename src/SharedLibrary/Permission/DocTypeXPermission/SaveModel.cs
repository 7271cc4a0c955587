/*
 * Links a PermissionID to a DocTypeID, with an ID that may be null.
 */
namespace SharedLibrary.Permission.DocTypeXPermission
{
    public class SaveModel
    {
        public int? ID { get; set; }

        public int PermissionID { get; set; }

        public int DocTypeID { get; set; }
    }
}
