/*
 * Carries one record as public read-write auto-properties with no logic, so every field is filled
 * and read independently and holds what it was last set to. Quantities are split across types:
 * some counts and surfaces are int and others text, and document dates appear both as text and as
 * int.
 */
using System;

namespace Datasource
{

    public class IxnotecCarpetReportDataSource
    {
        public int ID { get; set; }
        public string Serial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string Collection { get; set; }
        public string Palet { get; set; }
        public string Shaneh { get; set; }
        public string Density { get; set; }
        public string Size { get; set; }
        public string SizeType { get; set; }
        public string Length { get; set; }
        public string Width { get; set; }
        public string Map { get; set; }
        public string BackColor { get; set; }
        public string Shape { get; set; }
        public string FirstError { get; set; }
        public string SecondError { get; set; }
        public string Shift { get; set; }

        public string Degree { get; set; }
        public string FinalControler { get; set; }
        public string IsIncomplete { get; set; }
        public string KinkyTuft { get; set; }
        public string Zigzag { get; set; }
        public string Covering { get; set; }

        /// <summary>
        /// Text, not a number, so any arithmetic on it needs a parse first; an unset value is null,
        /// not 0.
        /// </summary>
        public string Number { get; set; }
        public string MachineNo { get; set; }
        /// <summary>
        /// Independent of MachineNo just above: assigning one never changes the other.
        /// </summary>
        public string MachineNumber { get; set; }
        public string MachineType { get; set; }
        public string ProductType { get; set; }
        public string IranCode { get; set; }
        public string CarpetType { get; set; }
        public string PackingUser { get; set; }
        public DateTime CreateDateTime { get; set; }
        /// <summary>
        /// An int starting at 0, separate from Number; neither is computed from the other here.
        /// </summary>
        public int RecordCount { get; set; }
        /// <summary>
        /// Stored as text while FirstSurface, ReceiptSurface and DraftSurface below are int, so
        /// moving a value between them needs an explicit parse or ToString.
        /// </summary>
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
        /// <summary>
        /// The Min and Max pairs are set separately and not checked against each other, so MinDocNo
        /// may exceed MaxDocNo if a caller assigns it that way.
        /// </summary>
        public string MinDocNo { get; set; }
        public string MaxDocNo { get; set; }
        /// <summary>
        /// Held as int, whereas DocDate is text; comparing the two needs a conversion by the
        /// caller.
        /// </summary>
        public int MinDocDate { get; set; }
        public int MaxDocDate { get; set; }
        public string DocName { get; set; }
        /// <summary>
        /// Each of these six ints starts at 0 and none is derived from the others or from Surface.
        /// </summary>
        public int FirstSurface { get; set; }
        public int FirstCount { get; set; }
        public int ReceiptSurface { get; set; }
        public int ReceiptCount { get; set; }
        public int DraftSurface { get; set; }
        public int DraftCount { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
    }
}
