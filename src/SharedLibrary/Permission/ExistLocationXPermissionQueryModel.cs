/*
 * Holds a permission line id and a user id, with LocationID kept as a string.
 */
namespace SharedLibrary.Permission
{
    public class ExistLocationXPermissionQueryModel
    {
        public int PermissionLineID { get; set; }

        public string LocationID { get; set; }

        public int UserID { get; set; }
    }
}
