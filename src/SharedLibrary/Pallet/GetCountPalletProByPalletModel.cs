/*
 * Pairs a pallet serial with a list of per-level entries, each a
 * GetGoodCodeXPaletLevelByGoodCodeIDModel.
 */
using System.Collections.Generic;

namespace SharedLibrary.Pallet
{
    public class GetCountPalletProByPalletModel
    {
        public string PalletSerial { get; set; }

        public List<GetGoodCodeXPaletLevelByGoodCodeIDModel> PaletLevelList { get; set; }
    }
}
