/*
 * ID is a non-nullable int here, so it defaults to 0 when not set.
 */
namespace SharedLibrary.StoreGroup
{
    public class QueryModel
    {
        public int ID { get; set; }
        public string Filter { get; set; }
        public bool IsEnable { get; set; }

    }
}
