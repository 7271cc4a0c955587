/*
 * Query input for finding goods by barcode type within a period; Barcode is an array, so many
 * barcodes go into one query.
 */
using SharedLibrary.Enum;

namespace SharedLibrary.FixWarehouseInOut.GetGoodByBarcodeTypeForFixWarehouseInOut
{
    public class QueryModel
    {
        public string[] Barcode { get; set; }
        public BarcodeType_Sql BarcodeType { get; set; }
        public int PeriodID { get; set; }
        public bool UseIsExist { get; set; }
    }
}
