/*
 * Stored user–permission link with its DateTime creation date.
 */
using System;
using System.Web;

namespace SharedLibrary.UserXPermission
{
    public class ViewModel
    {
        public int ID { get; set; }
        public int PermissionID { get; set; }
        public int UserID { get; set; }
        public DateTime CreationDate { get; set; }
    }
}
