/*
 * Header fields of one invoice: numbering, dates, party, user, status and type, optional money
 * amounts and transport details.
 */
using System;

namespace SharedLibrary.Invoice
{
    public class InvoiceHeaderViewModel
    {
        public int InvoiceHeaderID { get; set; }
        public int? ParentID { get; set; }
        public int InvoiceNo { get; set; }
        /// <summary>
        /// InvoiceDate and ExpireDate are strings, while CreationDate is a nullable DateTime;
        /// nothing here converts between them.
        /// </summary>
        public string InvoiceDate { get; set; }
        public string ExpireDate { get; set; }
        public int FromToID { get; set; }
        public int UserID { get; set; }
        public int InvoiceStatusID { get; set; }
        public int InvoiceTypeID { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Tax, Complications, PrePay and transport are nullable decimals, so null means not set
        /// rather than zero.
        /// </summary>
        public decimal? Tax { get; set; }
        public decimal? Complications { get; set; }
        public decimal? PrePay { get; set; }
        public decimal? transport { get; set; }
        public string FromToAddress { get; set; }
        public string TransportAddress { get; set; }
        public int? Version { get; set; }
        public DateTime? CreationDate { get; set; }
        public int? OfficialinvoiceNo { get; set; }
        public bool IsOfficial { get; set; }
        public string Transporter { get; set; }
        public int? TransportCostDistribution { get; set; }
    }
}
