/*
 * Holds one report record as settable public auto-properties with no declared constructor,
 * computation or validation, together with a nested Verified record. The two types share nothing
 * at run time; a Verified instance has no reference to an outer instance, so linking them relies
 * on values such as Serial. Unset members take defaults: null strings, zero numbers and
 * DateTime.MinValue.
 */
using System;

namespace Datasource
{
    public class TelveTraReportDataSource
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
        /// CreateDateTime is a DateTime, so unlike the string date members it is never null and
        /// reads DateTime.MinValue when unassigned.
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
        /// Weight totals are double, so adding many rows gives binary-rounded sums rather than
        /// exact decimal values.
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
        public string RequestDate { get; set; }
        public string ReceiptCount { get; set; }
        public string FirdtCount { get; set; }
        public string DraftCount { get; set; }
        public string Shift { get; set; }
        public string ShiftSupervisor { get; set; }
        public string ShiftPersonnel { get; set; }
        public string UnitName { get; set; }
        public string UnitEng { get; set; }
        /// <summary>
        /// Model through Brand, including Length and Width, are strings, so numeric ordering needs
        /// parsing; sorted as text, "10" comes before "9".
        /// </summary>
        public string Model { get; set; }
        public string Size { get; set; }
        public string Length { get; set; }
        public string Width { get; set; }
        public string ProductGroup { get; set; }
        public string Brand { get; set; }
        public string Comment { get; set; }






        /// <summary>
        /// Reached as TelveTraReportDataSource.Verified; though its members match the other report
        /// classes' Verified types, it is a distinct type and values must be copied member by
        /// member.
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
    }
}
