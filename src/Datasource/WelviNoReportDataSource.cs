/*
 * Stores one record as public read-write auto-properties with no constructor or checks, so each
 * value is kept as set. Quantities are mixed between double, int and text, and one property holds
 * a byte array.
 */
using System;

namespace Datasource
{
    public class WelviNoReportDataSource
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
        public string ProductType { get; set; }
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
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Comment { get; set; }
        public string RequestNo { get; set; }
        public string RequestDate { get; set; }
        /// <summary>
        /// FirstQty, ReceiptQty and DraftQty are doubles starting at 0 and are not derived from
        /// Qty, which is text.
        /// </summary>
        public double FirstQty { get; set; }
        public double ReceiptQty { get; set; }
        public double DraftQty { get; set; }
        public string Shift { get; set; }
        /// <summary>
        /// Text, separate from the int RecordCount above; neither updates the other.
        /// </summary>
        public string Count { get; set; }

        public string ClothCode { get; set; }
        /// <summary>
        /// An array is a reference type, so this property holds the caller's array itself, and
        /// later changes to that array show through it.
        /// </summary>
        public Byte[] CarTypeImage { get; set; }
        public string ObjectTitle { get; set; }
        public string CompanyName { get; set; }
        public string MotorTypeBranch { get; set; }
        public string Supplier { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// Qty and Price are text, so a value like Qty times Price must be parsed before being
        /// computed.
        /// </summary>
        public string Qty { get; set; }
        public string Price { get; set; }
        public string ExpireDate { get; set; }
    }
}
