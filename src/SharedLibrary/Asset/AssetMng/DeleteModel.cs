/*
 * Identifies what to delete by a person id and a pelak string.
 */
namespace SharedLibrary.Asset.AssetMng
{
    public class DeleteModel
    {
        public int PersonID { get; set; }
        public string Pelak { get; set; }
    }
}
