/*
 * Same barcode and nullable-byte pallet flag as the unit-formula lookup input, with a ProductID
 * added.
 */
using SharedLibrary.Enum;

namespace SharedLibrary.Good
{
    public class GetGoodIDByBarcodeAndPalletQueryModel
    {
        public int ProductID { get; set; }
        public string Barcode { get; set; }
        public byte? IsGoodPallet { get; set; }

    }
}
