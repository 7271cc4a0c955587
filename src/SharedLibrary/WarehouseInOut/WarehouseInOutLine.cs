/*
 * Shapes for warehouse in/out lines: query models that select lines by document, period or good, a
 * line row, a batch save wrapper, and a save model for lines taken from a PDA archive.
 */
namespace SharedLibrary.WarehouseInOut
{
    public class GetWarehouseInOutLineByWarehouseInOutIDsViewModel
    {
        public int WarehouseInOutID { get; set; }
        public int GoodID { get; set; }
        public int FromToID { get; set; }
        public decimal Qty { get; set; }
        /// <summary>
        /// Qty is required while Qty2 may be null, here and in WarehouseInOutLine.
        /// </summary>
        public decimal? Qty2 { get; set; }
    }

    public class WarehouseInOutLineFromPdaArchiveLineSaveModel
    {
        public int ProductID { get; set; }
        public int PdaArchiveID { get; set; }
        public int PeriodID { get; set; }
        public int WarehouseInOutID { get; set; }
        public int DocAction { get; set; }
        public bool IsActiveQtyInSerialWarehouse { get; set; }
        public bool IsPalletSetToNull { get; set; }
        public int? RefID { get; set; }
        public int? RecID { get; set; }
        public int? RecPeriodID { get; set; }
    }

    public class GetMaxDocDateByPeriodGoodIDQueryModel
    {
        public int PeriodID { get; set; }
        public int GoodID { get; set; }
    }
    public class WarehouseInOutLine
    {
        public int? ID { get; set; }
        public int GoodID { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? TotalPrice { get; set; }
        public string PermissionCode { get; set; }
        public int? PermissionLineID { get; set; }
        public decimal Qty { get; set; }
        public decimal? Qty2 { get; set; }
        public string DocNo { get; set; }
    }

    public class SaveWarehouseInOutLine
    {
        public int WarehouseInOutID { get; set; }
        /// <summary>
        /// Null until assigned; holds the lines saved under one WarehouseInOutID.
        /// </summary>
        public System.Collections.Generic.List<WarehouseInOutLine> lst { get; set; }
    }
    public class GetGoodByBarcodeAndPalletWithWarehouseFields
    {
        public string Barcode { get; set; }
        /// <summary>
        /// A nullable int here, whereas ValidationQueryModel types IsGoodPallet as
        /// Enum.BarcodeType.
        /// </summary>
        public int? IsGoodPallet { get; set; }
    }
    public class WarehouseInOutLineQueryModel
    {
        public int WarehouseInOutID { get; set; }
        /// <summary>
        /// Starts at -1 rather than 0 when the caller does not set it.
        /// </summary>
        public int PeriodID { get; set; } = -1;
        public bool WithTransNo { get; set; }

        /// <summary>
        /// JoinQ and ColQ are free strings with no checks in this class.
        /// </summary>
        public string JoinQ { get; set; }
        public string ColQ { get; set; }
    }
    public class WarehouseInOutLineGoodQueryModel : WarehouseInOutLineQueryModel
    {
        /// <summary>
        /// Adds a GoodID to every field of WarehouseInOutLineQueryModel, including the -1 PeriodID
        /// default.
        /// </summary>
        public int GoodID { get; set; }
    }
}
