/*
 * Delete request for a good; GoodID is a string rather than an int, and the nested delete
 * validation reuses the WarehouseInOut edit-validation query type.
 */
using SharedLibrary.Enum;

namespace SharedLibrary.Good
{
    public class DeleteGoodDeleteModel
    {
        public string GoodID { get; set; }
        public int? PeriodID { get; set; }
        public int? WarehouseInOutID { get; set; }
        public int? PermissionID { get; set; }
        public PermissionFormType PermissionType { get; set; }
        public decimal Qty { get; set; }
        public SharedLibrary.WarehouseInOut.ValidateAutoDocWarehouseInOutForEditQueryModel ValidateAutoDocWarehouseInOutForDelete { get; set; }
    }
}
