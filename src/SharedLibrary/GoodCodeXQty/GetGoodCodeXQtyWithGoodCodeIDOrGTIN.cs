/*
 * Identifies a quantity lookup by a good-code ID together with a GTIN string.
 */
namespace SharedLibrary.GoodCodeXQty
{
    public class GetGoodCodeXQtyWithGoodCodeIDOrGTIN
    {
        public int    GoodCodeID { get; set; }
        public string GTIN       { get; set; }
    }
}
