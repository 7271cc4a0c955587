/*
 * ID, string code and name of one asset status.
 */
namespace SharedLibrary.Asset.AssetStatus
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
