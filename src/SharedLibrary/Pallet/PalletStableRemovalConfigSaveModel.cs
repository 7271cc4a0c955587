/*
 * Has the same DocTypeID and removal flags as PalletStableRemovalConfigModel, but here DocTypeID
 * defaults to 0.
 */
namespace SharedLibrary.Pallet
{
    public class PalletStableRemovalConfigSaveModel
    {
        public int DocTypeID { get; set; }
        public bool RemoveFromPalletAfterReadBySerial { get; set; }
        public bool RemoveFromPalletAfterReadByPallet { get; set; }
    }
}
