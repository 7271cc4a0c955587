/*
 * Pairs a product ID with a store ID, both plain ints that default to 0.
 */
namespace SharedLibrary.Period
{
    public class QueryModelForGetActivePeriod
    {
        public int ProductID { get; set; }
        public int StoreID { get; set; }
    }
}
