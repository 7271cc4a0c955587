/*
 * Holds one report record as public read-write auto-properties with no declared constructor or
 * logic, plus a nested Verified type that is a separate flat record of its own. The outer type and
 * Verified share no state: a Verified instance keeps no reference to any outer instance, so the
 * two relate only through values such as Serial that callers put into both. Unset strings stay
 * null and unset numbers stay zero.
 */
using System;

namespace Datasource
{
    public class ElvaRioReportDataSource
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
        public string Length { get; set; }
        public string Width { get; set; }
        /// <summary>
        /// GoodCodeUnitID is an int, so an unassigned value reads as 0 rather than null, and a
        /// reader cannot tell "never set" from a real 0.
        /// </summary>
        public int GoodCodeUnitID { get; set; }
        public string PackingUser { get; set; }
        public DateTime CreateDateTime { get; set; }
        /// <summary>
        /// RecordCount is an int, but ReceiptCount, FirdtCount and DraftCount further down are
        /// strings, so they need int.Parse or similar before any sum.
        /// </summary>
        public int RecordCount { get; set; }
        public string Surface { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        /// <summary>
        /// The sum and difference weights are double, so totals built from them carry binary
        /// rounding; for example 0.1 + 0.2 yields 0.30000000000000004, not 0.3.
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
        /// MinDocDate and MaxDocDate are ints while DocDate and the other date members are strings,
        /// so checking a DocDate against this range needs an explicit conversion of one side.
        /// </summary>
        public int MinDocDate { get; set; }
        public int MaxDocDate { get; set; }
        public string DocName { get; set; }
        public string BeamNo { get; set; }
        public string IncomingNo { get; set; }
        public string Subject1 { get; set; }
        public string Subject2 { get; set; }
        public string Subject3 { get; set; }
        public string Subject4 { get; set; }
        public string Subject5 { get; set; }
        public string Subject6 { get; set; }
        public string RequestNo { get; set; }
        public string DocTypeID { get; set; }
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
        public string ProjectName { get; set; }
        public string ProjectPart { get; set; }
        public string ProjectType { get; set; }
        public string PieceType { get; set; }
        /// <summary>
        /// TheoryWeight, RealWeight and WastePercent are strings, so any weight or percentage
        /// arithmetic on them begins with parsing.
        /// </summary>
        public string TheoryWeight { get; set; }
        public string RealWeight { get; set; }
        public string EContractor { get; set; }
        public string TContractor { get; set; }
        public string BalanceNo { get; set; }
        public string PieceCode { get; set; }
        public string PieceStatus { get; set; }
        public string WastePercent { get; set; }
        public string InputPageNo { get; set; }
        public string InputWeight { get; set; }
        public string ItemType { get; set; }
        public string WorkshopNo { get; set; }
        public string RptVT { get; set; }
        public string RptUT { get; set; }
        public string RptMT { get; set; }
        public string RptPT { get; set; }
        public string RptDIM { get; set; }
        public string RptPaint { get; set; }





        /// <summary>
        /// Verified is reached from outside as ElvaRioReportDataSource.Verified, and it is a
        /// distinct type from the Verified classes nested in the other report data sources even
        /// though their members match, so one cannot be assigned to another without copying each
        /// member.
        /// </summary>
        public class Verified
        {
            public bool IsVerified { get; set; }
            public string Comment { get; set; }
            public string SolarDateTime { get; set; }
            /// <summary>
            /// This CreateDateTime is a string, while the outer CreateDateTime is a DateTime, so
            /// moving a value between them needs ToString or DateTime.Parse.
            /// </summary>
            public string CreateDateTime { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Serial { get; set; }
            public string GoodsID { get; set; }
        }
    }
}
