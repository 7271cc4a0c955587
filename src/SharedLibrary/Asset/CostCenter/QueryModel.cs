/*
 * Cost center search fields: an optional ID and a Filter string.
 */
namespace SharedLibrary.Asset.CostCenter
{
    public class QueryModel : QueryBaseModel
    {
        public int? ID { get; set; }

        public string Filter { get; set; }
    }
}
