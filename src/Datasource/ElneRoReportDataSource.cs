/*
 * Holds one flat, mutable record of public get/set auto-properties with no logic, and unlike
 * several similar records it has no nested Verified class. It mixes document and shipment fields
 * with production fields such as machine, shift timing, packing and waste values. Counts are
 * double and OrderPoint is float, while per-item weights, times and most other values are strings.
 */
namespace  Datasource
{     
    public class ElneRoReportDataSource
    {
        public int ID { get; set; }
        public string PreSerial { get; set; }
        public string Serial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string Barcode { get; set; }
        public string PackingUser { get; set; }
        /// <summary>
        /// Unassigned, this is default(DateTime), 0001-01-01 00:00, and is never null.
        /// </summary>
        public System.DateTime CreateDateTime { get; set; }
        /// <summary>
        /// Single-precision float with about 7 significant digits, so larger values lose their
        /// trailing fractional digits.
        /// </summary>
        public float OrderPoint { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        public string TransDate { get; set; }
        public double SumNetWeight { get; set; }
        public double SumGrossWeight { get; set; }
        public string PermissionNo { get; set; }
        public string PermissionDate { get; set; }
        public string Store { get; set; }
        public string StoreKeeper { get; set; }
        public string Driver { get; set; }
        public string DriverMobile { get; set; }
        public string MachineNumber { get; set; }
        public string Barname { get; set; }
        public string CarryMachine { get; set; }
        public double DifferenceNetWeight { get; set; }
        public string FromTo { get; set; }
        public string DocDescription { get; set; }
        public string RequestNo { get; set; }
        public string IDNo { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// FirstCount, ReceiptCount and DraftCount are double and default to 0, so an unset count
        /// reads as zero rather than as missing.
        /// </summary>
        public double FirstCount { get; set; }
        public double ReceiptCount { get; set; }
        public double DraftCount { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Brand { get; set; }
        public string PrintStatus { get; set; }
        public string Size { get; set; }
        public string Smell { get; set; }
        public string RollTube { get; set; }
        public string Folding { get; set; }
        public string SparkArrester { get; set; }
        public string Geramaj { get; set; }
        public string ProductColor { get; set; }
        public string Grouping { get; set; }
        public string FinalProduct { get; set; }
        public string ProductName { get; set; }
        public string MotherPackingType { get; set; }
        public string MotherPackingWeight { get; set; }
        public string ProductPackingType { get; set; }
        public string Shift { get; set; }
        public string Supplier { get; set; }
        public string Tolerance { get; set; }
        public string Palet { get; set; }
        public string NoPaper { get; set; }
        public string NoPack { get; set; }
        /// <summary>
        /// Per-item GrossWeight and NetWeight are strings, unlike the double SumNetWeight and
        /// SumGrossWeight, so arithmetic on them needs parsing first.
        /// </summary>
        public string GrossWeight { get; set; }
        public string NetWeight { get; set; }
        public string DayOfWeek { get; set; }
        public string ShiftName { get; set; }
        /// <summary>
        /// EndTime, StartTime and MinuteDiff are independent strings. Nothing here computes
        /// MinuteDiff from the two times, so whoever fills the record must keep them consistent.
        /// </summary>
        public string EndTime { get; set; }
        public string StartTime { get; set; }
        public string MinuteDiff { get; set; }
        public string RequestQty { get; set; }
        public string UnitName { get; set; }
        /// <summary>
        /// IsWeste is kept under this spelling because bindings use this exact name. Note that it
        /// is a bool here, unlike the string IsWaste in GardeTo.
        /// </summary>
        public bool IsWeste { get; set; }
        /// <summary>
        /// MachineName, MachineID and MachineCode are all strings, so MachineID is not numeric
        /// here, unlike the int ID above.
        /// </summary>
        public string MachineName { get; set; }
        public string MachineID { get; set; }
        public string MachineCode { get; set; }
        public string ProductionCapacity { get; set; }
        public string WasteValue { get; set; }
        public string OperatorName { get; set; }
    }
}
