/*
 * Gathers the permission, warehouse-in-out and good ids, a permission form type, a quantity, flags
 * for store exit and second-unit checking, and an optional period.
 */
using SharedLibrary.Enum;

namespace SharedLibrary.Permission
{
    public class DeletePermissionSerialAndWarehouseByGoodIDDeleteModel
    {
        public int PermissionID { get; set; }

        public int WarehouseInOutID { get; set; }

        public int GoodID { get; set; }

        /// <summary>
        /// This is an enum from SharedLibrary.Enum, so when unset it holds the enum's zero value.
        /// </summary>
        public PermissionFormType PermissionType { get; set; }

        public bool IsStoreExitPermission { get; set; }

        public decimal Qty { get; set; }

        public bool IsCheckPermissionsBySecondUnit { get; set; }

        /// <summary>
        /// Unlike the other ids in this model, PeriodID is nullable.
        /// </summary>
        public int? PeriodID { get; set; }
    }
}
