/*
 * Holds one flat, mutable record of public get/set auto-properties with no logic and no nested
 * type. Besides the shared document, shipment and shift fields, it adds vehicle, quality and
 * classification fields as strings, and one byte array for an image.
 */
namespace  Datasource
{     
    public class ValbetorReportDataSource
    {
        public int ID { get; set; }
        public string Serial { get; set; }
        public string SubSerial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string Number { get; set; }
        public string RequestQty { get; set; }
        public string MachineNo { get; set; }
        public string MachineNumber { get; set; }
        public string ProductType { get; set; }
        public string PackingUser { get; set; }
        /// <summary>
        /// The only DateTime field. It holds default(DateTime), 0001-01-01 00:00, when not
        /// assigned.
        /// </summary>
        public System.DateTime CreateDateTime { get; set; }
        public int RecordCount { get; set; }
        public string Surface { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        /// <summary>
        /// The double sums read 0 when unassigned, so a missing total looks the same as a real
        /// zero.
        /// </summary>
        public double SumNetWeight { get; set; }
        public double SumGrossWeight { get; set; }
        public string PermissionNo { get; set; }
        public string PermissionDate { get; set; }
        public string Store { get; set; }
        public string StoreKeeper { get; set; }
        public string Driver { get; set; }
        public string DriverMobile { get; set; }
        public string Barname { get; set; }
        public string CarryMachine { get; set; }
        public double DifferenceNetWeight { get; set; }
        public string FromTo { get; set; }
        public string Address { get; set; }
        public string DocDescription { get; set; }
        public string MinDocNo { get; set; }
        public string MaxDocNo { get; set; }
        /// <summary>
        /// Ints, compared numerically (9 &lt; 10), unlike the string DocDate.
        /// </summary>
        public int MinDocDate { get; set; }
        public int MaxDocDate { get; set; }
        public string DocName { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Comment { get; set; }
        public string RequestNo { get; set; }
        public string RequestDate { get; set; }
        public string Shift { get; set; }
        /// <summary>
        /// Count and SubSerialCount are text, so totals need parsing, and an unset count is null,
        /// not 0.
        /// </summary>
        public string Count { get; set; }
        public string SubSerialCount { get; set; }
        public string ClothCode { get; set; }
        public string CarType { get; set; }
        public string TechnicalNo { get; set; }
        public string Emplacement { get; set; }
        public string QCOperator { get; set; }
        public string Category { get; set; }
        public string Message { get; set; }
        public string Degree { get; set; }
        /// <summary>
        /// Holds the array reference as assigned and is null when unset. No copy is taken.
        /// </summary>
        public byte[] CarTypeImage { get; set; }
    }
     
}
