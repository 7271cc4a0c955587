/*
 * Holds one flat, mutable record: public get/set auto-properties with no validation, computation
 * or constructor logic, so every value is whatever a caller last assigned. Most fields, including
 * dates, counts and quantities, are strings, while a few use int, double or DateTime. A nested
 * Verified class carries a separate, smaller set of fields. Nesting only scopes its name, and an
 * outer instance holds no Verified value.
 */
namespace  Datasource
{     
    public class CalnezoReportDataSource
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
        public string PackingUser { get; set; }
        /// <summary>
        /// The only DateTime field. Left unset, it stays default(DateTime), 0001-01-01 00:00, and
        /// is never null.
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
        /// MinDocDate and MaxDocDate are int while DocDate is a string, so these compare
        /// numerically (9 &lt; 10), whereas string DocDate values compare by character ("9" sorts
        /// after "10").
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
        public string ShiftSupervisor { get; set; }
        public string ShiftPersonnel { get; set; }
        public string UnitName { get; set; }
        public string UnitEng { get; set; }
        public string BatchNo { get; set; }
        public string ProductTypes { get; set; }

        public class Verified
        {
            public bool IsVerified { get; set; }
            public string Comment { get; set; }
            public string SolarDateTime { get; set; }
            /// <summary>
            /// A string here, unlike the outer DateTime CreateDateTime, so the value is kept as
            /// given text and an unset value is null.
            /// </summary>
            public string CreateDateTime { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Serial { get; set; }
            public string GoodsID { get; set; }
        }
    }
}
