/*
 * GroupID is a plain int, unlike ID, so it reads zero when unset.
 */
namespace SharedLibrary.Asset.Location
{
    public class QueryModel : QueryBaseModel
    {
        public int? ID { get; set; }
        public int GroupID { get; set; }

        public string Filter { get; set; }
    }
}
