/*
 * Holds signature image bytes for one person, period and location.
 */
namespace SharedLibrary.Asset.AssetMng
{
    public class SaveAssetSignatureModel
    {
        public int PeriodID { get; set; }

        public int PersonID { get; set; }

        public byte[] Img { get; set; }

        public int LocationID { get; set; }
    }
}
