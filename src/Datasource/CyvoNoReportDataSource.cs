/*
 * Holds one flat, mutable record of public get/set auto-properties with no logic, so each value is
 * exactly what a caller last assigned and an unassigned string stays null. Alongside the shared
 * document, shipment and shift fields it adds product attributes such as width, weights, film and
 * bobbin values, all typed as strings. A nested Verified class has its own independent set of
 * fields, and an outer instance does not contain one.
 */
namespace  Datasource
{     
    public class CyvoNoReportDataSource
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
        /// Unset, this holds default(DateTime), 0001-01-01 00:00, rather than null, so an emptiness
        /// check has to compare against that value.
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
        /// SumNetWeight and SumGrossWeight are double and start at 0, while the per-item
        /// GrossWeight and NetWeight further down are strings, so totals cannot be derived from
        /// them without parsing.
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
        /// These are int counterparts to the string DocDate. They compare numerically, e.g. 9 &lt;
        /// 10, whereas as strings "9" sorts after "10".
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
        public string ProductType { get; set; }
        public string SubSerialCount { get; set; }
        /// <summary>
        /// C# member names are case-sensitive, so code must refer to thickness and diagonal in
        /// lower case as declared.
        /// </summary>
        public string thickness { get; set; }
        public string Width { get; set; }
        public string GrossWeight { get; set; }
        public string NetWeight { get; set; }
        public string Customer { get; set; }
        public string QualityControl { get; set; }
        public string Defects { get; set; }
        public string Corona { get; set; }
        public string FilmType { get; set; }
        public string RollDirection { get; set; }
        public string BobbinDiameter { get; set; }
        public string ColorNo { get; set; }
        public string SecGoodCode { get; set; }
        public string OrderNo { get; set; }
        public string BobbinWeight { get; set; }
        public string diagonal { get; set; }
        public string PaletWeight { get; set; }
        public string WorkStation { get; set; }
        public string Dgree { get; set; }
        public string Operator { get; set; }
        public string CustomerModel { get; set; }
        public string Explain { get; set; }
        public string Rewinde { get; set; }
        public string CoronaDirection { get; set; }
        public string RollNo { get; set; }
        public string Performance { get; set; }
        public string PackingType { get; set; }

        /// <summary>
        /// A separate type whose instances are created on their own. No property of the enclosing
        /// class holds a Verified.
        /// </summary>
        public class Verified
        {
            public bool IsVerified { get; set; }
            public string Comment { get; set; }
            public string SolarDateTime { get; set; }
            /// <summary>
            /// A string, unlike the DateTime CreateDateTime of the enclosing class, so the two are
            /// not interchangeable without conversion.
            /// </summary>
            public string CreateDateTime { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Serial { get; set; }
            public string GoodsID { get; set; }
        }
    }
}
