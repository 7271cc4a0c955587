/*
 * Carries a serial length, a pallet level id and a sub-product code string.
 */
namespace SharedLibrary.Pallet
{
    public class GetMaxFixPalletCommandModel
    {
        public int SerialPaletLen { get; set; }

        public int PaletLevelID { get; set; }

        public string SubProductCode { get; set; }
    }
}
