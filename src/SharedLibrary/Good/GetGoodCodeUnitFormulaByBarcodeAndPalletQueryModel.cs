/*
 * Barcode lookup input; IsGoodPallet is a nullable byte, so it may be left unset.
 */
namespace SharedLibrary.Good
{
    public class GetGoodCodeUnitFormulaByBarcodeAndPalletQueryModel
    {
        public string Barcode { get; set; }
        public byte? IsGoodPallet { get; set; }
    }
}
