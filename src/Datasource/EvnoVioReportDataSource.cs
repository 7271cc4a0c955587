/*
 * Holds one flat, mutable record of public get/set auto-properties with no logic and no nested
 * type. Product details such as company, expiry, price, country and stock figures sit beside the
 * shared document and shipment fields.
 */
namespace  Datasource
{     
    public class EvnoVioReportDataSource
    {
        public int ID { get; set; }
        public string PreSerial { get; set; }
        public string Serial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string Barcode { get; set; }
        public string PackingUser { get; set; }
        /// <summary>
        /// The only DateTime field. It holds default(DateTime), 0001-01-01 00:00, when unset.
        /// </summary>
        public System.DateTime CreateDateTime { get; set; }
        public string ProductGrouping { get; set; }
        public string ProductName { get; set; }
        public string Company { get; set; }
        /// <summary>
        /// ExpireDate is text, so no date validation happens on assignment.
        /// </summary>
        public string ExpireDate { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// Price, Number and StoredCount are strings, so sums or comparisons need parsing, and "10"
        /// sorts before "9" as text.
        /// </summary>
        public string Price { get; set; }
        public string Country { get; set; }
        /// <summary>
        /// Single-precision float with about 7 significant digits.
        /// </summary>
        public float OrderPoint { get; set; }
        public string StoredCount { get; set; }
        public string Size { get; set; }
        public string Comment { get; set; }
        public string Brand { get; set; }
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
        public double DifferenceNetWeight { get; set; }
        public string FromTo { get; set; }
        public string DocDescription { get; set; }
        public string RequestNo { get; set; }
        public string IDNo { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// These three counts are double and read 0 when unassigned, unlike the string counts
        /// above.
        /// </summary>
        public double FirstCount { get; set; }
        public double ReceiptCount { get; set; }
        public double DraftCount { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }  
    }
}
