/*
 * Holds a permission's id, number and type id, all as plain integers.
 */
using SharedLibrary.Enum;

namespace SharedLibrary.Permission
{
    public class ExitPermissionViewModel
    {
        public int PermissionID { get; set; }

        public int PermissionNo { get; set; }

        public int PermissionTypeID { get; set; }
    }
}
