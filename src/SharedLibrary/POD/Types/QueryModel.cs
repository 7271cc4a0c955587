/*
 * Adds optional ID and PropID filters and a Filter string to QueryBaseModel.
 */
namespace SharedLibrary.POD.Types
{
    public class QueryModel : QueryBaseModel
    {
        public int? ID { get; set; }
        public int? PropID { get; set; }
        public string Filter { get; set; }
    }
}
