/*
 * Holds an ID, a PermissionID and a DocTypeID, none of them nullable.
 */
namespace SharedLibrary.Permission.DocTypeXPermission
{
    public class ViewModel
    {
        public int ID { get; set; }

        public int PermissionID { get; set; }

        public int DocTypeID { get; set; }
    }
}
