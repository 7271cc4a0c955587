/*
 * Carries GoodCodeID, GoodColumnName, DataType and StoreIDs as strings, plus an integer
 * PermissionFormType and an IsMultiUnit flag.
 */
namespace SharedLibrary.Permission
{
    public class GetAvailableQtyQueryModel
    {
        public string GoodCodeID { get; set; }

        public string GoodColumnName { get; set; }

        public string DataType { get; set; }

        public string StoreIDs { get; set; }

        public int PermissionFormType { get; set; }

        public bool IsMultiUnit { get; set; }
    }
}
