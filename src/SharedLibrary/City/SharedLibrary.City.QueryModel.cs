/*
 * Plain data holder with two nullable integers that callers may leave unset.
 */
namespace SharedLibrary.City
{
    public class QueryModel
    {
        public int? ID { get; set; }
        public int? CountyCityID { get; set; }
    }
}
