/*
 * Carries a Count and an IsFilled flag alongside nullable pallet and pallet-level ids.
 */
namespace SharedLibrary.Pallet
{
    public class GetCountPalletProByPalletIDViewModel
    {

        public int? PalletID { get; set; }

        public int? PalletLevelID { get; set; }

        public int Count { get; set; }

        public bool IsFilled { get; set; }

    }
}
