/*
 * Holds one flat, mutable record of public get/set auto-properties with no logic. Beyond the
 * shared document, shipment and shift fields, it adds stone and sizing fields, with every
 * dimension and quantity typed as a string. A nested Verified class holds its own fields, which an
 * outer instance does not carry.
 */
namespace  Datasource
{     
    public class VeldemexDataSource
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
        /// Cannot be null. Unset, it holds 0001-01-01 00:00.
        /// </summary>
        public System.DateTime CreateDateTime { get; set; }
        public int RecordCount { get; set; }
        public string Surface { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        public double SumNetWeight { get; set; }
        public double SumGrossWeight { get; set; }
        public string PermissionNo { get; set; }
        public string PermissionDate { get; set; }
        public string Store { get; set; }
        public string StoreKeeper { get; set; }
        /// <summary>
        /// StoreName stands beside Store and StoreKeeper as a separate string, and nothing here
        /// keeps them consistent.
        /// </summary>
        public string StoreName { get; set; }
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
        public int MinDocDate { get; set; }
        /// <summary>
        /// Int, so 9 &lt; 10 numerically, while string DocDate would put "9" after "10".
        /// </summary>
        public int MaxDocDate { get; set; }
        public string DocName { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Comment { get; set; }
        public string RequestNo { get; set; }
        public string RequestDate { get; set; }
        public string Shift { get; set; }
        public string Mine { get; set; }
        public string StoneType { get; set; }
        public string StoneSort { get; set; }
        public string PolishType { get; set; }
        public string SizeType { get; set; }
        public string Size { get; set; }
        /// <summary>
        /// Length, Width, Qty and thickness are strings, so an area or total such as 2 x 3 = 6
        /// requires parsing each value first.
        /// </summary>
        public string Length { get; set; }
        public string Width { get; set; }
        public string Qty { get; set; }
        /// <summary>
        /// Lower-case name. C# references must match it exactly.
        /// </summary>
        public string thickness { get; set; }
        public string ToolType { get; set; }
        public string Sorter { get; set; }       
        public string Palet { get; set; }       

        /// <summary>
        /// A standalone nested type. Creating the outer record creates no Verified.
        /// </summary>
        public class Verified
        {
            public bool IsVerified { get; set; }
            public string Comment { get; set; }
            public string SolarDateTime { get; set; }
            /// <summary>
            /// Kept as a string, unlike the outer DateTime CreateDateTime.
            /// </summary>
            public string CreateDateTime { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Serial { get; set; }
            public string GoodsID { get; set; }
        }
    }
}
