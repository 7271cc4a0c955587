/*
 * Document row found by barcode, holding the transaction date, document and good IDs, DocAction
 * and the document name.
 */
using System;

namespace SharedLibrary.WarehouseInOut
{
    public class GetWarehouseDocsAfterDocByBarcodeTypeViewModel
    {
        public DateTime TransDate { get; set; }
        public int WarehouseInOutID { get; set; }
        public int GoodID { get; set; }
        public int DocAction { get; set; }
        public string DocName { get; set; }
    }
}
