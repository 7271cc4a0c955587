/*
 * Holds DeleteBarcodes and NewBarcodes, each as a single string, alongside an integer PalletID.
 */
namespace SharedLibrary.Pallet
{
    public class EditGoodPalletIDAndPalletByPalletIDQueryModel
    {
        public string DeleteBarcodes { get; set; }

        public string NewBarcodes { get; set; }

        public int PalletID { get; set; }
    }
}
