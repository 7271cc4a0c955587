/*
 * Pairs a GoodColName string with a named tuple made of a Good string and an optional
 * PermissionID.
 */
namespace SharedLibrary.Permission
{
    public class GetAmountOfSerialByGoodQueryModel
    {
        public string GoodColName { get; set; }

        public (string Good, int? PermissionID) Good { get; set; }
    }
}
