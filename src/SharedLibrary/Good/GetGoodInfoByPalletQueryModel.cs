/*
 * Pallet lookup input in which the pallet barcode's kind is typed as BarcodeType_Sql.
 */
using SharedLibrary.Enum;

namespace SharedLibrary.Good
{
    public class GetGoodInfoByPalletQueryModel
    {
        public int ProductID { get; set; }
        public string Barcode { get; set; }
        public BarcodeType_Sql BarcodeType { get; set; }
    }
}
