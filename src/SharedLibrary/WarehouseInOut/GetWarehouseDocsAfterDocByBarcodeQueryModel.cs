/*
 * Barcode query by period, product and document. IsGoodPallet is a nullable int here, unlike the
 * byte IsGoodPalet used elsewhere.
 */
namespace SharedLibrary.WarehouseInOut
{
    public class GetWarehouseDocsAfterDocByBarcodeQueryModel
    {
        public string Barcode { get; set; }
        public int PeriodID { get; set; }
        public int ProductID { get; set; }
        public int WarehouseInOutID { get; set; }
        public int? IsGoodPallet { get; set; }
    }
}
