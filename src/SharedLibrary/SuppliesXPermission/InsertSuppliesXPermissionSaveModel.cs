/*
 * Links one supplies ID to one permission line ID.
 */
using System.Web;

namespace SharedLibrary.SuppliesXPermission
{
    public class InsertSuppliesXPermissionSaveModel
    {
        public int SuppliesID { get; set; }
        public int PermissionLineID { get; set; }
    }
}
