/*
 * A flat set of invoice settings: optional tax and complications amounts, automation switches for
 * documents, warehouse in/out documents and permissions, and a matching Return* set of the same
 * switches.
 */
namespace SharedLibrary.Invoice
{
    public class InvoiceConfig
    {
        /// <summary>
        /// These are nullable, so an unset amount stays null instead of becoming 0.
        /// </summary>
        public decimal? InvoiceTax { get; set; }
        public decimal? InvoiceComplications { get; set; }
        public bool AutoDocument { get; set; }
        public bool AutoStuffWareHouoseInoutDoc { get; set; }
        public bool AutoWareHouseInOutDoc { get; set; }
        public bool AutoPermission { get; set; }
        public bool CheckRemainQtyForPermission { get; set; }
        public int StuffDocTypeIDForHav { get; set; }
        public int StuffDocTypeIDForRecipt { get; set; }
        public bool SetZeroForQtyAndPrice { get; set; }
        public bool ReturnAutoDocument { get; set; }
        public bool ReturnAutoStuffWareHouoseInoutDoc { get; set; }
        public bool ReturnAutoWareHouseInOutDoc { get; set; }
        public bool ReturnAutoPermission { get; set; }
        /// <summary>
        /// This is held as one string rather than as a list.
        /// </summary>
        public string PurchesRefDocIDs { get; set; }
        public bool ReadOnlyOfficialInvoiceNumber { get; set; }
    }
}
