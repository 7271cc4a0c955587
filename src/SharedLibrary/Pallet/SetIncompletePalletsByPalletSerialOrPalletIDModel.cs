/*
 * Carries an optional PalletID and a PalletSerial string; either one may be unset.
 */
namespace SharedLibrary.Pallet
{
    public class SetIncompletePalletsByPalletSerialOrPalletIDModel
    {
        public int? PalletID { get; set; }

        public string PalletSerial { get; set; }
    }
}
