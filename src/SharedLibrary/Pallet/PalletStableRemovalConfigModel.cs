/*
 * Holds two removal flags keyed by a DocTypeID.
 */
namespace SharedLibrary.Pallet
{
    public class PalletStableRemovalConfigModel
    {
        /// <summary>
        /// Starts at int.MinValue rather than 0, so an unassigned id can be told apart from zero.
        /// </summary>
        public int DocTypeID { get; set; } = int.MinValue;
        public bool RemoveFromPalletAfterReadBySerial { get; set; }
        public bool RemoveFromPalletAfterReadByPallet { get; set; }
    }
}
