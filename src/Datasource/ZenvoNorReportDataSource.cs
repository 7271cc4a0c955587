/*
 * Holds one report row as a flat set of public auto-properties, with no behaviour, validation or
 * conversion. A nested Verified type keeps verification details apart, because the row has no
 * property of that type. Counts here are strings, so callers must parse them before adding or
 * comparing them numerically.
 */
using System;

namespace Datasource
{
    public class ZenvoNorReportDataSource
    {
        /// <summary>
        /// Reached as ZenvoNorReportDataSource.Verified, this is a separate class. Its
        /// CreateDateTime is a string, while the outer one is a DateTime, so conversion is needed
        /// between them.
        /// </summary>
        public class Verified
        {
            public bool IsVerified { get; set; }
            public string Comment { get; set; }
            public string SolarDateTime { get; set; }
            public string CreateDateTime { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Serial { get; set; }
            public string GoodsID { get; set; }
        }
        public int ID { get; set; }
        public string Serial { get; set; }
        public string SubSerial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string Number { get; set; }
        public string RequestQty { get; set; }
        public string MachineNo { get; set; }
        public string BatchNo { get; set; }
        public string DicastOperator { get; set; }
        public string CastType { get; set; }
        public string ProductType { get; set; }
        public string CarType { get; set; }
        public string PackingUser { get; set; }
        /// <summary>
        /// This is non-nullable, so an unset value reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CreateDateTime { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        /// <summary>
        /// Both sums start at 0.0, so an unset total looks like a real zero.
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
        public int MinDocDate { get; set; }
        public int MaxDocDate { get; set; }
        public string DocName { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Comment { get; set; }
        public string RequestDate { get; set; }
        public string ReceiptCount { get; set; }
        public string Shift { get; set; }
        /// <summary>
        /// Count and SubSerialCount are strings, so totals built from them need parsing. Text
        /// comparison also orders "10" before "9".
        /// </summary>
        public string Count { get; set; }
        public string SubSerialCount { get; set; }
    }
}
