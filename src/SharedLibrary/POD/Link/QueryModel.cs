/*
 * Adds optional ID and ParentID keys and a text Filter to QueryBaseModel.
 */
namespace SharedLibrary.POD.Link
{
    public class QueryModel : QueryBaseModel
    {
        public int? ID { get; set; }
        public int? ParentID { get; set; }
        public string Filter { get; set; }
    }
}
