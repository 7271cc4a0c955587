/*
 * Holds one flat, mutable record of public get/set auto-properties without logic, covering
 * document, shipment, shift and product fields. Most values, dates included, are strings.
 * TransDate and a destination store pair set it apart from the similar records beside it. A nested
 * Verified class holds its own fields and is not reachable from an outer instance.
 */
namespace  Datasource
{     
    public class DraveTroReportDataSource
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
        public string TransDate { get; set; }
        public string PackingUser { get; set; }
        /// <summary>
        /// Stays default(DateTime), 0001-01-01 00:00, when not assigned, and it cannot be null.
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
        /// Int, so numeric comparison holds (9 &lt; 10), unlike the string DocDate, where "9"
        /// orders after "10".
        /// </summary>
        public int MinDocDate { get; set; }
        public int MaxDocDate { get; set; }
        public string DocName { get; set; }
        /// <summary>
        /// An int that reads 0 when unassigned, so an unset id cannot be told apart from an id of
        /// 0. StoreDestination carries the text separately, and nothing here keeps the two in step.
        /// </summary>
        public int StoreDestinationID { get; set; }
        public string StoreDestination { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Comment { get; set; }
        public string RequestDate { get; set; }
        public string ReceiptCount { get; set; }
        public string FirdtCount { get; set; }
        public string DraftCount { get; set; }
        public string Shift { get; set; }
        public string ShiftSupervisor { get; set; }
        public string ShiftPersonnel { get; set; }
        public string UnitName { get; set; }
        public string UnitEng { get; set; }
        public string ProductType { get; set; }
        public string Model { get; set; }       
        public string Property { get; set; }       
        /// <summary>
        /// Declared in lower case. C# names are case-sensitive, so references must spell it
        /// producer.
        /// </summary>
        public string producer { get; set; }       
        public string Color { get; set; }       
        public string ProductGrouping { get; set; }       
        public string OrginalSerial { get; set; }       
        public string CertificationNo { get; set; }       

        /// <summary>
        /// Nested only for naming. Each Verified is a standalone object with no link to the
        /// enclosing record's fields.
        /// </summary>
        public class Verified
        {
            public bool IsVerified { get; set; }
            public string Comment { get; set; }
            public string SolarDateTime { get; set; }
            /// <summary>
            /// Text rather than DateTime, unlike the outer CreateDateTime.
            /// </summary>
            public string CreateDateTime { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Serial { get; set; }
            public string GoodsID { get; set; }
        }
    }
}
