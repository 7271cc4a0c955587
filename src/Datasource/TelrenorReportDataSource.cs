/*
 * Holds one report row as a flat set of public auto-properties, with no behaviour, validation or
 * conversion. A nested Verified type holds verification details as an independent class, since the
 * row has no property of that type. Quantities such as Qty and Amount are strings, while the
 * weight sums are doubles.
 */
using System;

namespace Datasource
{
    public class TelrenorReportDataSource
    {
        /// <summary>
        /// Reached as TelrenorReportDataSource.Verified, this is its own class. Its CreateDateTime
        /// is a string, unlike the outer DateTime, so values must be formatted or parsed when moved
        /// across.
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
        public string MachineNumber { get; set; }
        public string PackingUser { get; set; }
        public DateTime CreateDateTime { get; set; }
        public int RecordCount { get; set; }
        public string Surface { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        /// <summary>
        /// These double totals start at 0.0, so an unset sum reads the same as a real zero.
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
        /// <summary>
        /// StoreName and Store are separate strings, and setting one does not change the other.
        /// </summary>
        public string StoreName { get; set; }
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
        public string FirdtCount { get; set; }
        public string DraftCount { get; set; }
        public string Shift { get; set; }
        public string ShiftSupervisor { get; set; }
        public string ShiftPersonnel { get; set; }
        public string UnitName { get; set; }
        public string UnitEng { get; set; }
        public string ProductType { get; set; }
        public string ProductGroup { get; set; }
        public string Sizing { get; set; }
        public string Dgree { get; set; }
        /// <summary>
        /// Qty and Amount are strings, so adding them as text concatenates them, for example "2" +
        /// "3" gives "23". Parse them before arithmetic.
        /// </summary>
        public string Qty { get; set; }
        public string Property { get; set; }
        public string ExpirMonth { get; set; }
        public string Unit { get; set; }
        public string Amount { get; set; }
        /// <summary>
        /// The name starts with a lowercase letter. C# member names are case-sensitive, so any code
        /// that sets properties by exact name must use packingType, not PackingType.
        /// </summary>
        public string packingType { get; set; }
        public string Formulation { get; set; }
        public string ToxinName { get; set; }
    }
}
