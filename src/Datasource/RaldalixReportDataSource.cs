/*
 * Holds one report record as plain public get/set auto-properties with no declared constructor,
 * computed members or validation, plus a nested Verified record. The outer type and Verified keep
 * no reference to each other, so a Verified entry belongs to a record only through values like
 * Serial that callers set on both. Anything not assigned keeps its default: null for strings, 0
 * for numbers, DateTime.MinValue for CreateDateTime.
 */
using System;

namespace Datasource
{
    public class RaldalixReportDataSource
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
        public DateTime CreateDateTime { get; set; }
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
        public int MinDocDate { get; set; }
        public int MaxDocDate { get; set; }
        public string DocName { get; set; }
        /// <summary>
        /// StoreDestinationID is an int beside the string StoreDestination; nothing here keeps the
        /// two in step, and an unset ID reads as 0.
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
        public string Brand { get; set; }
        public string Seri { get; set; }
        public string Status { get; set; }
        public string Model { get; set; }
        public string LineNo { get; set; }
        /// <summary>
        /// Price is a string, so totals need parsing first, and decimal.Parse reads "1,500"
        /// differently depending on the current culture unless a culture is given.
        /// </summary>
        public string Price { get; set; }
        public string Type { get; set; }
        public string PackingUse { get; set; }
        public string StoreName { get; set; }



        /// <summary>
        /// Verified is a separate type named RaldalixReportDataSource.Verified; an instance of it
        /// cannot be assigned to the Verified of another report class even though the members are
        /// the same.
        /// </summary>
        public class Verified
        {
            public bool IsVerified { get; set; }
            public string Comment { get; set; }
            public string SolarDateTime { get; set; }
            /// <summary>
            /// CreateDateTime here is a string, not the DateTime used by the outer class, so
            /// copying it across needs formatting or parsing.
            /// </summary>
            public string CreateDateTime { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Serial { get; set; }
            public string GoodsID { get; set; }
        }
    }
}
