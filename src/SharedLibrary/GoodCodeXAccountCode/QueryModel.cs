/*
 * Holds optional lookup keys: nullable ID and GoodCodeID, a filter string and an account code.
 */
namespace SharedLibrary.GoodCodeXAccountCode
{
    public class QueryModel
    {
        public int? ID { get; set; }

        public int? GoodCodeID { get; set; }

        public string Filter { get; set; }

        public string SLAccountCode { get; set; }
    }
}
