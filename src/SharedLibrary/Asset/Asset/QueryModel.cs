/*
 * Adds asset search fields to QueryBaseModel; both ids are nullable, so either can be left unset.
 */
namespace SharedLibrary.Asset.Asset
{
    public class QueryModel : QueryBaseModel
    {
        public int? ID { get; set; }
        public int? AssetTypeID { get; set; }

        public string Filter { get; set; }
    }
}
