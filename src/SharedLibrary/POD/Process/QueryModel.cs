/*
 * Adds only an optional ID filter to QueryBaseModel.
 */
namespace SharedLibrary.POD.Process
{
    public class QueryModel : QueryBaseModel
    {
        public int? ID { get; set; }
    }
}
