/*
 * Input for validating an edit of an auto document for one good. It carries the caller's ID, an
 * admin flag, an edit flag and an optional document ID.
 */
namespace SharedLibrary.WarehouseInOut
{
    public class ValidateAutoDocWarehouseInOutForEditQueryModel
    {
        public int GoodID { get; set; }
        public bool IsAdmin { get; set; }
        public int CurrentUserID { get; set; }
        public bool IsEdit { get; set; }
        public int? WarehouseInOutID { get; set; }
    }
}
