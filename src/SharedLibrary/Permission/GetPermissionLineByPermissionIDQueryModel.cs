/*
 * Extends PagingAndroid with a permission id, a permission type id and an optional GroupNo.
 */
using SharedLibrary.Common;

namespace SharedLibrary.Permission
{
    public class GetPermissionLineByPermissionIDQueryModel : PagingAndroid
    {
        public int PermissionID { get; set; }

        public int? GroupNo { get; set; }

        public int PermissionTypeID { get; set; }
    }
}
