/*
 * Holds inputs for a good-code lookup by a GTIN string, with product ID, multi-GTIN, tracking and
 * stuff flags and a property name.
 */
namespace SharedLibrary.GoodCode
{
    public class GetGoodCodeByGS1QueryModel
    {
        public string GTIN_GoodCode { get; set; }

        public bool IsActiveMultiGTIN { get; set; }

        public bool IsTracking { get; set; }

        public int ProductId { get; set; }

        public string PropNameForBarcodeSerial { get; set; }

        public bool IsStuff { get; set; }

    }
}
