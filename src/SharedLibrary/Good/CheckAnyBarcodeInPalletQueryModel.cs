/*
 * Query input checking a barcode against a pallet serial; IsGoodPallet is a bool here.
 */
namespace SharedLibrary.Good
{
    public class CheckAnyBarcodeInPalletQueryModel
    {
        public string PalletSerial { get; set; }
        public bool IsGoodPallet { get; set; }
        public string Barcode { get; set; }
    }
}
