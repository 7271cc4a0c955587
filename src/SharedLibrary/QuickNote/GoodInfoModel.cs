/*
 * Good lookup result: barcode, code and name, with two nullable quantities.
 */
namespace SharedLibrary.QuickNote
{
    public class GoodInfoModel
    {
        public string Barcode { get; set; }
        public string GoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public decimal? Qty { get; set; }
        public decimal? Qty2 { get; set; }

    }
}
