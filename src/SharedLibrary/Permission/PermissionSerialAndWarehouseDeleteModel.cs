/*
 * Gathers permission, warehouse, pallet and good fields, most of them nullable, and defines
 * FEFOActiveModel to carry the FEFOCHK and FEFOShow strings.
 */
namespace SharedLibrary.Permission
{
    public class PermissionSerialAndWarehouseDeleteModel
    {
        public int? WarehouseInOutID { get; set; }

        public bool IsStoreExitPermission { get; set; }

        /// <summary>
        /// IsGoodPalet is a bool? here, while other models use int? or BarcodeType.
        /// </summary>
        public bool? IsGoodPalet { get; set; }

        public string PalletSerial { get; set; }

        public int PermissionID { get; set; }

        public int PermissionType { get; set; }

        public string ProductName { get; set; }

        public decimal? Qty { get; set; }

        public int? GoodID { get; set; }

        public bool IsCheckPermissionsBySecondUnit { get; set; }

        public decimal? WQty { get; set; }

        public decimal? WQty2 { get; set; }

        public int? PeriodID { get; set; }

        /// <summary>
        /// The class never creates this model, so Fefo stays null until it is assigned.
        /// </summary>
        public FEFOActiveModel Fefo { get; set; }
    }

    /// <summary>
    /// Holds the same two FEFO strings as GetFEFOListQueryModel, without its period or permission
    /// ids.
    /// </summary>
    public class FEFOActiveModel
    {
        public string FEFOCHK { get; set; }

        public string FEFOShow { get; set; }
    }
}
