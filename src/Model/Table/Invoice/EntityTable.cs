/*
 * Models invoices as a header with lines, plus lookup rows for status and type. Header and line
 * each carry an ActionItems marker that starts as Unknown and is changed only by callers. Many
 * values sit beside a Saved counterpart holding a second copy, and these classes never compare or
 * sync the two. The only computed value is the line's TotalPrice_Discount_Calc; every other total
 * is stored as given.
 */
using SharedLibrary.Enum;
using System;
using System.Collections.Generic;

namespace Model.Table.Invoice
{
    public class InvoiceHeader
    {
        private ActionItems actionOfItem;
        public InvoiceHeader()
        {
            // Starts as Unknown, so a caller has to set ActionOfItem before it says anything about
            // the header.
            actionOfItem = ActionItems.Unknown;
        }

        public int InvoiceHeaderID { get; set; }
        public int? ParentID { get; set; }
        public int InvoiceNo { get; set; }
        /// <summary>
        /// InvoiceDate, ExpireDate and InvoicePersianDate are all strings; no parsing or validation
        /// happens here.
        /// </summary>
        public string InvoiceDate { get; set; }
        public string ExpireDate { get; set; }
        public string InvoicePersianDate { get; set; }
        public int FromToID { get; set; }
        public int UserID { get; set; }
        public int InvoiceStatusID { get; set; }
        public string InvoiceStatusName { get; set; }
        public string InvoiceTypeName { get; set; }
        /// <summary>
        /// Typed as the InvoiceTypeItems enum, whereas the InvoiceType lookup row stores its id as
        /// a plain int, so matching the two needs a cast.
        /// </summary>
        public InvoiceTypeItems InvoiceTypeID { get; set; }
        public decimal? PrePay { get; set; }
        public decimal? TransportPrice { get; set; }
        /// <summary>
        /// SavedTransportPrice, SavedTrasporter and SavedTransportCostDistribution mirror
        /// TransportPrice, Trasporter and TransportCostDistribution; the setters on either side
        /// never touch the other.
        /// </summary>
        public decimal? SavedTransportPrice { get; set; }
        public string Comment { get; set; }
        public string FromToAddress { get; set; }
        public string TransportAddress { get; set; }
        public int? Version { get; set; }
        public string ParentHeaderNo { get; set; }
        public string NumberVersion { get; set; }
        public string FromToName { get; set; }
        public decimal? TotalPrice { get; set; }
        public int? OfficialinvoiceNo { get; set; }
        public bool IsOfficial { get; set; }
        public string ChildHeader { get; set; }
        public string Trasporter { get; set; }
        public string SavedTrasporter { get; set; }
        public string CompanyName { get; set; }
        public string DocNo { get; set; }
        public int? TransportCostDistribution { get; set; }
        public int? SavedTransportCostDistribution { get; set; }

        public ActionItems ActionOfItem
        {
            get
            {
                return actionOfItem;
            }
            set
            {
                actionOfItem = value;
            }
        }
    }

    public class InvoiceLine
    {
        private ActionItems actionOfItem;
        public InvoiceLine()
        {
            actionOfItem = ActionItems.Unknown;
        }

        public int InvoiceLineID { get; set; }
        public int InvoiceHeaderID { get; set; }
        public int GoodCodeID { get; set; }
        public decimal Qty { get; set; }
        public decimal Price { get; set; }
        public decimal? Discount { get; set; }
        public decimal TotalPriceTax { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal FinalPrice { get; set; }
        /// <summary>
        /// TotalPrice_Discount is stored as assigned and may differ from TotalPrice_Discount_Calc
        /// below, which is recomputed on each read.
        /// </summary>
        public decimal TotalPrice_Discount { get; set; }
        public decimal TotalPriceComplications { get; set; }


        public decimal? Tax { get; set; }

        public decimal? Complications { get; set; }
        public string Comment { get; set; }
        public string GoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public string Measure { get; set; }
        public int? StoreID { get; set; }
        public string StoreName { get; set; }
        public bool? IsStuff { get; set; }
        public decimal? MainQty { get; set; }
        public decimal? Qty2 { get; set; }
        public decimal? InvoiceQty { get; set; }
        public byte[] Pic { get; set; }
        public int? GoodCodeTypesID { get; set; }
        public int? OrderNo { get; set; }
        /// <summary>
        /// SavedQty, SavedPrice and SavedDiscount pair with Qty, Price and Discount, as
        /// SavedAdditions and SavedShippingPrice further down pair with their own fields.
        /// </summary>
        public decimal SavedQty { get; set; }
        public decimal SavedPrice { get; set; }
        public decimal? SavedDiscount { get; set; }

        /// <summary>
        /// Not created by the constructor, so it is null until a caller assigns a list.
        /// </summary>
        public List<Table.StuffWarehouse.StuffTracking> lstTracking { get; set; }
        public bool IsTrackingNo { get; set; }
        public int? StuffWarehouseLineID { get; set; }
        public int? IOHeaderID { get; set; }
        public int? PermissionLineID { get; set; }
        public int? PermissionID { get; set; }
        public int? StuffBatchID { get; set; }
        public bool GridStatusForRetunInvoice { get; set; }
        public decimal Additions { get; set; }
        public decimal SavedAdditions { get; set; }
        public decimal ShippingPrice { get; set; }
        public decimal SavedShippingPrice { get; set; }
        /// <summary>
        /// Price times Qty minus Discount, with a null Discount treated as 0: Price 50, Qty 3 and
        /// Discount 20 give 130, and with no discount 150; Tax, Complications, Additions and
        /// ShippingPrice are not included.
        /// </summary>
        public decimal TotalPrice_Discount_Calc => Price * Qty - Discount.GetValueOrDefault();
        public int? PermissionTypeID { get; set; }
        public int? WarehouseInOutLineID { get; set; }
        public int WarehouseInOutID { get; set; }
        public string Serial { get; set; }

        public ActionItems ActionOfItem
        {
            get
            {
                return actionOfItem;
            }
            set
            {
                actionOfItem = value;
            }
        }
    }

    public class InvoiceStatus
    {
        public int InvoiceStatusID { get; set; }
        public string InvoiceStatusName { get; set; }
        public string InvoiceStatusNameEng { get; set; }
    }

    public class InvoiceType
    {
        public int InvoiceTypeID { get; set; }
        public string InvoiceTypeName { get; set; }
        public string InvoiceTypeNameEng { get; set; }
        /// <summary>
        /// InvoiceAction is a plain int whose values are not interpreted here.
        /// </summary>
        public int InvoiceAction { get; set; }
    }
}
