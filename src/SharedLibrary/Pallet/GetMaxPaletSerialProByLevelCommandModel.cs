/*
 * Carries a pallet level id, a TotalLen and a GoodCode string, with GoodCodeStartPos and
 * GoodCodeLength held as short values.
 */
namespace SharedLibrary.Pallet
{
    public class GetMaxPaletSerialProByLevelCommandModel
    {
        public int PaletLevelID { get; set; }

        public int TotalLen { get; set; }

        public string GoodCode { get; set; }

        public short GoodCodeStartPos { get; set; }

        public short GoodCodeLength { get; set; }
    }
}
