/*
 * Holds one report row as a flat set of public auto-properties, with no behaviour, validation or
 * conversion. A nested Verified type carries verification details, but the row has no property of
 * that type, so the two are filled separately. Numeric totals are doubles, while most other
 * measures are text.
 */
using System;

namespace Datasource
{
    public class TaltatroReportDataSource
    {
        /// <summary>
        /// Reached as TaltatroReportDataSource.Verified, this is a separate class. Its
        /// CreateDateTime is a string rather than a DateTime, so copying to or from the outer row
        /// needs conversion.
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
        public string TransDate { get; set; }
        public string PackingUser { get; set; }
        /// <summary>
        /// This is non-nullable, so an unset value reads DateTime.MinValue and never null.
        /// </summary>
        public DateTime CreateDateTime { get; set; }
        public int RecordCount { get; set; }
        public string Surface { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        /// <summary>
        /// Both sums default to 0.0, so an unset total cannot be told apart from a real zero. No
        /// code here derives them from other fields.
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
        /// <summary>
        /// StoreDestinationID is an int and StoreDestination a string with no link between them.
        /// Setting one leaves the other unchanged, so callers must keep the pair consistent
        /// themselves.
        /// </summary>
        public int StoreDestinationID { get; set; }
        public string StoreDestination { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Comment { get; set; }
        public string RequestDate { get; set; }
        public string RequestNo { get; set; }
        public string ReceiptCount { get; set; }
        public string FirdtCount { get; set; }
        public string DraftCount { get; set; }
        public string Shift { get; set; }
        public string ShiftSupervisor { get; set; }
        public string ShiftPersonnel { get; set; }
        public string UnitName { get; set; }
        public string UnitEng { get; set; }
        public string Color { get; set; }
        public string Producer { get; set; }
        public string Country { get; set; }
        public string Model { get; set; }
        public string Pattern { get; set; }
        /// <summary>
        /// Length is text, so ordering it as a string places "10" before "9".
        /// </summary>
        public string Length { get; set; }
        public string Category { get; set; }
    }
}
