/*
 * Holds one report row as public auto-properties, with no behaviour, validation or conversion. The
 * per-item and overall weights are nullable floats, so an unset weight reads as null rather than
 * 0. The document totals are plain doubles.
 */
using System;

namespace Datasource
{
    public class TorsaNoReportDataSource
    {
        public int GoodID { get; set; }
        public string Serial { get; set; }
        public string SubSerial { get; set; }
        public string GoodCode { get; set; }
        public string SecGoodCode { get; set; }
        public string GS1 { get; set; }
        public string ProductDate { get; set; }
        /// <summary>
        /// A float keeps about seven significant digits, so a weight like 12345.678 is held as
        /// roughly 12345.68. The nullable form lets null mean unset, while 0 remains a real
        /// reading.
        /// </summary>
        public float? NetWeight { get; set; }
        public float? PackWeight { get; set; }
        public float? PaletWeight { get; set; }
        public float? AllNetWeight { get; set; }
        public float? AllPackWeight { get; set; }
        public float? AllPaletWeight { get; set; }
        public string PaletSerial { get; set; }
        /// <summary>
        /// PaletID is a nullable int, so a row can carry a PaletSerial string while PaletID stays
        /// null. Nothing here ties the two together.
        /// </summary>
        public int? PaletID { get; set; }
        public string PackingUser { get; set; }
        public DateTime CreateDateTime { get; set; }
        public int RecordCount { get; set; }
        public string Temper { get; set; }
        public string AlloyNo { get; set; }
        public string TubeSize { get; set; }
        public string Area { get; set; }
        public string Length { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        /// <summary>
        /// SumNetWeight and SumGrossWeight are non-nullable doubles, unlike the float?
        /// AllNetWeight-style fields. Moving a value from those needs a choice for null, for
        /// example AllNetWeight ?? 0.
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
        public int StoreDestinationID { get; set; }
        public string StoreDestination { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Comment { get; set; }
        public string RequestDate { get; set; }
        public string ReceiptCount { get; set; }
        public string FirdtCount { get; set; }
        public string DraftCount { get; set; }
    }
}
