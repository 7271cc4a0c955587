/*
 * Barcode lookup input; PeriodID is nullable, so the period may be omitted.
 */
namespace SharedLibrary.Good
{
    public class GetGoodInfoByBarcodeQueryModel
    {
        public string Barcode { get; set; }
        public int? PeriodID { get; set; }
    }
}
