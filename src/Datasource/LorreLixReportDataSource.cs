/*
 * Holds one report row as a flat set of public auto-properties, with no behaviour, validation or
 * conversion. Unlike the other row types here, it declares no nested Verified class. Most measured
 * values are stored as text, so a caller must parse them before doing any arithmetic.
 */
using System;

namespace Datasource
{
    public class LorreLixReportDataSource
    {
        public int ID { get; set; }
        public string Serial { get; set; }
        public string SubSerial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string ItemGroup { get; set; }
        public string ItemKind { get; set; }
        public string Design { get; set; }
        public string Color { get; set; }
        public string TransDate { get; set; }
        public string OrderNo { get; set; }
        public string Length { get; set; }
        public string Context { get; set; }
        /// <summary>
        /// GrossWeight, TubeWeight and the other weight and measure fields here are strings. No
        /// unit or numeric range is enforced, and text comparison orders "100" before "99", so
        /// parse them before summing or sorting.
        /// </summary>
        public string GrossWeight { get; set; }
        /// <summary>
        /// This is non-nullable, so a row that never sets it reads DateTime.MinValue instead of
        /// null.
        /// </summary>
        public DateTime CreateDateTime { get; set; }
        public int RecordCount { get; set; }
        public string TubeWeight { get; set; }
        public string CarriageNo { get; set; }
        public string OrderType { get; set; }
        public string Width { get; set; }
        public string GramsPerMeter { get; set; }
        /// <summary>
        /// MixedPercent and WastePercent are free text. Nothing bounds them to 0 through 100, or
        /// fixes whether a value like "5" means five percent or a fraction.
        /// </summary>
        public string MixedPercent { get; set; }
        public string Calender { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        public string PermissionNo { get; set; }
        public string PermissionDate { get; set; }
        public string Store { get; set; }
        public string StoreKeeper { get; set; }
        public string Driver { get; set; }
        public string DriverMobile { get; set; }
        public string Barname { get; set; }
        public string CarryMachine { get; set; }
        /// <summary>
        /// This is the only weight typed as a number in this row. It defaults to 0.0, and double
        /// arithmetic can leave small binary rounding, so 0.1 + 0.2 does not compare equal to 0.3.
        /// </summary>
        public double DifferenceNetWeight { get; set; }
        public string FromTo { get; set; }
        public string Address { get; set; }
        public string DocDescription { get; set; }
        public string MinDocNo { get; set; }
        public string MaxDocNo { get; set; }
        public int MinDocDate { get; set; }
        public int MaxDocDate { get; set; }
        public string DocName { get; set; }
        public string BeamNo { get; set; }
        public string IncomingNo { get; set; }
        public string Subject1 { get; set; }
        public string Subject2 { get; set; }
        public string Subject3 { get; set; }
        public string Subject4 { get; set; }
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
        /// TheoryWeight and RealWeight are both strings, so comparing or subtracting them needs
        /// parsing first, and a blank value would fail double.Parse.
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
    }
}
