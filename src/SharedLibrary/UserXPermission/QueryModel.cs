/*
 * Filter for user–permission links, in which both IDs are nullable.
 */
using System.Web;

namespace SharedLibrary.UserXPermission
{
    public class QueryModel
    {
        public int? PermissionID { get; set; }
        public int? UserID { get; set; }
    }
}
