/*
 * Asset type search fields over QueryBaseModel; ID and AssetTypeGroupID are optional.
 */
namespace SharedLibrary.Asset.AssetType
{
    public class QueryModel : QueryBaseModel
    {
        public int? ID { get; set; }
        public int? AssetTypeGroupID { get; set; }

        public string Filter { get; set; }
    }
}
