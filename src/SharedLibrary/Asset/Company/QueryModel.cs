/*
 * Company search fields: an optional ID, a Code string and a Filter string.
 */
namespace SharedLibrary.Asset.Company
{
    public class QueryModel : QueryBaseModel
    {
        public int? ID { get; set; }

        public string Code { get; set; }

        public string Filter { get; set; }
    }
}
