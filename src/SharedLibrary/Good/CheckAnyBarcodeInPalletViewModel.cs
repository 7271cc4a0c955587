/*
 * Result row for that check, giving the matched ID, its typed barcode kind and an info text.
 */
using SharedLibrary.Enum;

namespace SharedLibrary.Good
{
    public class CheckAnyBarcodeInPalletViewModel
    {
        public int ID { get; set; }
        public BarcodeType_Sql BarcodeType { get; set; }
        public string Barcode { get; set; }
        public string Info { get; set; }

    }
}
