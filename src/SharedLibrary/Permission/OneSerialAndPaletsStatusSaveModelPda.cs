/*
 * Carries a BarcodeType, a pallet serial, a GoodIDs string, period, permission, user and
 * warehouse-in-out ids, quantities, many boolean flags, a nested
 * SetIncompletePalletsByPalletSerialOrPalletIDModel and a PackingNumber.
 */
using SharedLibrary.Enum;
using SharedLibrary.Pallet;

namespace SharedLibrary.Permission
{
    public class OneSerialAndPaletsStatusSaveModelPda
    {
        /// <summary>
        /// IsGoodPalet is a BarcodeType enum value here, not a bool or int as in other models.
        /// </summary>
        public BarcodeType IsGoodPalet { get; set; }

        public string PaletSerial { get; set; }

        public string GoodIDs { get; set; }

        public int PeriodID { get; set; }

        public int PermissionID { get; set; }

        public int UserID { get; set; }

        public int? WarehouseInOutID { get; set; }

        public int? WarehouseInOutIDRec { get; set; }

        public bool ReciptPermission { get; set; }

        public bool CheckQC { get; set; }

        public int GoodCodeID { get; set; }

        public decimal Qty { get; set; }

        /// <summary>
        /// WQty and WQty2 are nullable, while Qty is always present as a decimal.
        /// </summary>
        public decimal? WQty { get; set; }

        public decimal? WQty2 { get; set; }

        public int PermissionTypeID { get; set; }

        public string PropName { get; set; }

        public bool IsDefQtyOrIsExist { get; set; }

        public bool IsActiveQtyInSerialWarehouse { get; set; }

        public bool IsReturn { get; set; }

        public bool IsCheckReturnDoc { get; set; }

        public bool IsCheckPermissionsBySecondUnit { get; set; }

        public bool IsCheckSerialQtyInRec { get; set; }

        public bool IsPalletSetToNull { get; set; }

        public bool DeActiveQtyInRecipt { get; set; }

        /// <summary>
        /// The class never creates this nested model, so it stays null unless the caller assigns
        /// it.
        /// </summary>
        public SetIncompletePalletsByPalletSerialOrPalletIDModel SetIncompletePallets { get; set; }


        public string PackingNumber { get; set; }
    }
}
