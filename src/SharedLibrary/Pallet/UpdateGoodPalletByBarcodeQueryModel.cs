/*
 * Holds NewBarcodes and DeleteBarcodes strings with a Pallet string in place of the integer
 * PalletID that the edit model uses.
 */
namespace SharedLibrary.Pallet
{
    public class UpdateGoodPalletByBarcodeQueryModel
    {
        public string NewBarcodes { get; set; }

        public string DeleteBarcodes { get; set; }

        public string Pallet { get; set; }
    }
}
