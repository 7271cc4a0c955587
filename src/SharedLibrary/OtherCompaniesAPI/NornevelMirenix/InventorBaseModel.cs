/*
 * Defines the document shapes for inventory receipts, deliveries and transports, each a header
 * plus a list of line items. Receipts and deliveries share the InventoryBase header, whose fields
 * are all strings. InventoryTransport has its own header with int Number and UserID. Line items
 * share InventoryItemsBase, where quantities travel as strings. Receipt items add price, tax and
 * duty, while delivery and transport items add nothing.
 */
using System.Collections.Generic;

namespace SharedLibrary.OtherCompaniesAPI.NornevelMirenix
{
    public class InventoryBase
    {
        public string Number { get; set; }

        public string Date { get; set; }

        //Not Required
        public string StockCode { get; set; }

        //Not Required
        public string DocType { get; set; }

        //Not Required
        public string IsReturn { get; set; }

        //Not Required
        public string UserID { get; set; }

        //Not Required
        public string SLAccountCode { get; set; }
    }

    public class InventoryItemsBase
    {
        public string RowNumber { get; set; }

        public string ItemCode { get; set; }

        //Not Required
        public string Tracing { get; set; }

        /// <summary>
        /// A string, so it is not checked as a number here.
        /// </summary>
        public string Quantity { get; set; }

        //Not Required
        public string SecondaryQuantity { get; set; }

        //Not Required
        public string ItemDescription { get; set; }
    }

    public class InventoryReceipt : InventoryBase
    {
        //Not Required
        public string DelivererCode { get; set; }

        /// <summary>
        /// Has no initializer, so the item list stays null until assigned; the delivery and
        /// transport lists behave the same way.
        /// </summary>
        public List<InventoryReceiptItems> InventoryReceiptItems { get; set; }
    }

    public class InventoryReceiptItems : InventoryItemsBase
    {
        //Not Required
        public string Price { get; set; }

        //Not Required
        public string Tax { get; set; }

        //Not Required
        public string Duty { get; set; }
    }

    public class InventoryDelivery : InventoryBase
    {
        //Not Required
        public string CustomerCode { get; set; }

        //Not Required
        public string BaseInvoiceID { get; set; }

        //Not Required
        public string BaseQuotationID { get; set; }

        public List<InventoryDeliveryItems> InventoryDeliveryItems { get; set; }
    }

    public class InventoryDeliveryItems : InventoryItemsBase { }

    /// <summary>
    /// Stands apart from InventoryBase and holds only three integer fields, with no item list.
    /// </summary>
    public class InvoiceInventoryDelivery
    {
        public int InvoiceNumber { get; set; }

        public int SaleTypeNumber { get; set; }

        public int Creator { get; set; }
    }

    public class InventoryTransport
    {
        /// <summary>
        /// Number and UserID are int here but strings in InventoryBase, so values copied between
        /// them need converting.
        /// </summary>
        public int Number { get; set; }

        public string Date { get; set; }

        public string StockCode { get; set; }

        public string DestinationStockcode { get; set; }

        public int UserID { get; set; }

        public List<InventoryTransportItems> InventoryTransportItems { get; set; }
    }

    public class InventoryTransportItems : InventoryItemsBase { }
}
