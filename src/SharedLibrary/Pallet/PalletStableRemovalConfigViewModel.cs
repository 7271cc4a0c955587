/*
 * Adds a DocTypeName string to the DocTypeID and the two RemoveFromPalletAfterRead flags.
 */
namespace SharedLibrary.Pallet
{
    public class PalletStableRemovalConfigViewModel
    {
        public int DocTypeID { get; set; }
        public string DocTypeName { get; set; }
        public bool RemoveFromPalletAfterReadBySerial { get; set; }
        public bool RemoveFromPalletAfterReadByPallet { get; set; }
    }
}
