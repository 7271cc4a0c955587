/*
 * Success response for good-code warehouse info: a fixed status and message, the good code's
 * inventory figures, and a list of related documents.
 */
using System;
using System.Collections.Generic;

namespace SharedLibrary.Service
{
    public class GetGoodCodeWithWarehouseInfoResultModel
    {
        /// <summary>
        /// Both are expression-bodied getters with no setters: status is always true and Message is
        /// fixed, so this type cannot report a failure. ResultViewModel has settable ones.
        /// </summary>
        public bool status => true;
        public string Message => "اطلاعات با موفقیت دریافت شد";
        public GoodCodeInventoryInfoResModel GoodCode { get; set; }

        public List<GoodCodeDocsResModel> Docs { get; set; }
    }

    public class GoodCodeInventoryInfoResModel
    {
        public string GoodCode { get; set; }
        public string SecGoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public string Comment { get; set; }

        /// <summary>
        /// The inventory figures are non-nullable decimals and default to 0 when they are not
        /// filled.
        /// </summary>
        public decimal Inventory { get; set; }

        public decimal StartDateInventory { get; set; }

        public decimal RecInventory { get; set; }
        public decimal HavInventory { get; set; }

        public decimal EndDateInventory { get; set; }
    }

    public class GoodCodeDocsResModel
    {
        public int DocNo { get; set; }
        public DateTime DocSystemDate { get; set; }
        public string DocDate { get; set; }
        public string Description { get; set; }
        public decimal Qty { get; set; }
        /// <summary>
        /// Among the document quantities, only Qty2 is nullable.
        /// </summary>
        public decimal? Qty2 { get; set; }
        public string FromToCode { get; set; }
        public string FromToName { get; set; }
        public string DocTypeName { get; set; }

        /// <summary>
        /// 0:اضافه 1:بازگشت 2:کسر
        /// </summary>
        public int DocAction { get; set; }
        public string StoreName { get; set; }
        public string StoreDestinationName { get; set; }
    }
}
