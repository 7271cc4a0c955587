/*
 * Group location search fields: an optional ID and a Filter string.
 */
namespace SharedLibrary.Asset.GroupLocation
{
    public class QueryModel : QueryBaseModel
    {
        public int? ID { get; set; }

        public string Filter { get; set; }
    }
}
