/*
 * Holds an integer GoodID, a PalletSerial_PalletID string and an IsGoodPallet flag.
 */
namespace SharedLibrary.Pallet
{
    public class CheckPalletByGoodIDQueryModel
    {
        public int GoodID { get; set; }

        public string PalletSerial_PalletID { get; set; }

        public bool IsGoodPallet { get; set; }
    }
}
