/*
 * Holds one flat, mutable record of public get/set auto-properties with no logic. Next to the
 * shared document, shipment and shift fields, it adds product, packaging, quality and pallet
 * fields, plus two byte arrays for images. Most values are strings. A nested Verified class holds
 * a separate set of fields not carried by an outer instance.
 */
namespace  Datasource
{     
    public class IxrinexReportDataSource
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
        /// Unset, this is default(DateTime), 0001-01-01 00:00, and it is never null.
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
        /// The double sums start at 0, while the per-item GrossWeight below is a string.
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
        /// Compared as ints: 9 &lt; 10, unlike string DocDate, where "9" orders after "10".
        /// </summary>
        public int MinDocDate { get; set; }
        public int MaxDocDate { get; set; }
        public string DocName { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Comment { get; set; }
        public string RequestDate { get; set; }
        public string ReceiptCount { get; set; }
        public string FirdtCount { get; set; }
        public string DraftCount { get; set; }
        public string Shift { get; set; }
        /// <summary>
        /// Count and SubSerialCount are strings, so an unset count is null rather than 0.
        /// </summary>
        public string Count { get; set; }
        public string SubSerialCount { get; set; }
        public string ClothCode { get; set; }
        /// <summary>
        /// Null when no image is set. The setter stores the array reference as given, so later
        /// changes to that array show through this property.
        /// </summary>
        public byte[] CarTypeImage { get; set; }
        public string MotorType { get; set; }
        public string Lamination { get; set; }
        public string MotorTypeBranch { get; set; }
        public string PackageType { get; set; }
        public string Model { get; set; }
        public string EditionNo { get; set; }
        public string GrossWeight { get; set; }
        public string Saloon { get; set; }
        public string LineNo { get; set; }
        public string QualityControl { get; set; }
        public string ProductionControl { get; set; }
        public string Grouping { get; set; }
        public string GoodCodeName { get; set; }
        public string SecGoodCode { get; set; }
        public string Customer { get; set; }
        public string BusinessModel { get; set; }
        public string Circulation { get; set; }
        public string Palet { get; set; }
        /// <summary>
        /// Same reference behaviour as CarTypeImage: no copy is made on assignment.
        /// </summary>
        public byte[] CirculationImage { get; set; }
        public string RealPaletNo { get; set; }
        public string TransNo { get; set; }

        /// <summary>
        /// Nesting only scopes the name. Verified objects are built separately from this record.
        /// </summary>
        public class Verified
        {
            public bool IsVerified { get; set; }
            public string Comment { get; set; }
            public string SolarDateTime { get; set; }
            /// <summary>
            /// A string, not a DateTime like the outer CreateDateTime.
            /// </summary>
            public string CreateDateTime { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Serial { get; set; }
            public string GoodsID { get; set; }
        }
    }
}
