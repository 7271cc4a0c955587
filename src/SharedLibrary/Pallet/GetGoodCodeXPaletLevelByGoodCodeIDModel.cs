/*
 * Holds a double Capacity for one pallet level, with an optional pallet type id.
 */
namespace SharedLibrary.Pallet
{
    public class GetGoodCodeXPaletLevelByGoodCodeIDModel
    {
        public double Capacity { get; set; }

        public int PalletLevelID { get; set; }

        public int? PalletTypeID { get; set; }
    }
}
