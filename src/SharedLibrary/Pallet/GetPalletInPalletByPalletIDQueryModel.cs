/*
 * Holds a pallet serial string and an IsPallet boolean flag.
 */
namespace SharedLibrary.Pallet
{
    public class GetPalletInPalletByPalletIDQueryModel
    {
        public string PalletSerial { get; set; }

        public bool IsPallet { get; set; }
    }
}
