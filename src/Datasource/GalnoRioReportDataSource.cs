/*
 * Holds one record's values as public read-write auto-properties, with no constructor, validation
 * or behaviour, so callers may set and read fields in any order. No property is derived from
 * another: totals, differences and date bounds keep whatever value they were given.
 */
using System;

namespace Datasource
{
    public class GalnoRioReportDataSource
    {
        public int ID { get; set; }
        public string PreSerial { get; set; }
        public string Serial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string Barcode { get; set; }
        public string PackingUser { get; set; }
        /// <summary>
        /// Unlike the text dates around it, this is a DateTime, so an unset instance reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CreateDateTime { get; set; }
        public string Shift { get; set; }
        public string Weight { get; set; }
        public int Number { get; set; }
        public string LineNo { get; set; }
        public string Section { get; set; }
        public string ProductType { get; set; }
        public string YearProduct { get; set; }
        public string Comment { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        public string TransDate { get; set; }
        public double SumNetWeight { get; set; }
        public double SumGrossWeight { get; set; }
        public string PermissionNo { get; set; }
        public string PermissionDate { get; set; }
        public string Store { get; set; }
        public string StoreKeeper { get; set; }
        public string Driver { get; set; }
        public string DriverMobile { get; set; }
        public string MachineNumber { get; set; }
        public string Barname { get; set; }
        public string CarryMachine { get; set; }
        /// <summary>
        /// Kept apart from SumNetWeight and SumGrossWeight: setting SumNetWeight to 120.5 leaves
        /// this at 0 until it is assigned itself.
        /// </summary>
        public double DifferenceNetWeight { get; set; }
        public string FromTo { get; set; }
        public string DocDescription { get; set; }
        public string RequestNo { get; set; }

        public string IDNo { get; set; }
        public double FirstCount { get; set; }
        public double ReceiptCount { get; set; }
        public double DraftCount { get; set; }

        /// <summary>
        /// Both bounds are plain text with no parsing, so a FromDate later than ToDate is stored
        /// without complaint.
        /// </summary>
        public string FromDate { get; set; }
        public string ToDate { get; set; }

    }
}
