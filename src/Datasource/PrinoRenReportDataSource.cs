/*
 * Holds one record as public read-write auto-properties with no constructor or checks, so each
 * value remains as set. The four grouping levels are separate text fields, and totals, counts and
 * date bounds are stored rather than computed.
 */
using System;

namespace Datasource
{
    public class PrinoRenReportDataSource
    {
        public int ID { get; set; }
        public string PreSerial { get; set; }
        public string Serial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string Barcode { get; set; }
        public string PackingUser { get; set; }
        /// <summary>
        /// A DateTime, so it reads DateTime.MinValue when never set, while the text dates read
        /// null.
        /// </summary>
        public DateTime CreateDateTime { get; set; }
        public string Shift { get; set; }
        /// <summary>
        /// Four independent text levels; the class does not require a SubGroup to have a MainGroup
        /// or keep them consistent.
        /// </summary>
        public string MainGroup { get; set; }
        public string SubGroup { get; set; }
        public string Branch { get; set; }
        public string SubBranch { get; set; }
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
        /// Not computed from SumNetWeight; setting that total leaves this at 0 until assigned
        /// itself.
        /// </summary>
        public double DifferenceNetWeight { get; set; }
        public string FromTo { get; set; }
        public string DocDescription { get; set; }
        public string RequestNo { get; set; }

        public string IDNo { get; set; }
        /// <summary>
        /// Doubles starting at 0, so a fractional count such as 1.5 is kept as given.
        /// </summary>
        public double FirstCount { get; set; }
        public double ReceiptCount { get; set; }
        public double DraftCount { get; set; }

        public string FromDate { get; set; }
        public string ToDate { get; set; }

    }
}
