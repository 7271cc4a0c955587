/*
 * Carries a pallet serial and an optional GoodID, which may be null.
 */
namespace SharedLibrary.Pallet
{
    public class ClearGoodFixedPalletIdByGoodSaveModel
    {
        public string PalletSerial { get; set; }
        public int? GoodID { get; set; }
    }
}
