/*
 * Selects by one pallet ID and one good-code ID together.
 */
namespace SharedLibrary.Pallet.IncompletePalletsDataByPalletIDAndGoodCode
{
    public class QueryModel
    {
        public int PalletID { get; set; }

        public int GoodCodeID { get; set; }
    }
}
