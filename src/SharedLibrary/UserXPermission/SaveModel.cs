/*
 * User–permission link to save. Its ID is nullable.
 */
using System.Web;

namespace SharedLibrary.UserXPermission
{
    public class SaveModel
    {
        public int? ID { get; set; }
        public int PermissionID { get; set; }
        public int UserID { get; set; }
    }
}
