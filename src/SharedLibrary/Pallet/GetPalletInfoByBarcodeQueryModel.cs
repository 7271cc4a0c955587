/*
 * Pairs a barcode string with an integer PalletLevel value.
 */
namespace SharedLibrary.Pallet
{
    public class GetPalletInfoByBarcodeQueryModel
    {
        public string Barcode { get; set; }

        public int PalletLevel { get; set; }
    }
}
