/*
 * Adds an optional ID and a text Filter to QueryBaseModel.
 */
namespace SharedLibrary.POD.Properties
{
    public class QueryModel : QueryBaseModel
    {
        public int? ID { get; set; }
        public string Filter { get; set; }
    }
}
