/*
 * Carries product and user IDs and StoreIDFilter, all ints that default to 0.
 */
namespace SharedLibrary.Period
{
    public class QueryModelForGetPeriodByProductID
    {
        public int ProductID { get; set; }
        public int UserID { get; set; }
        public int StoreIDFilter { get; set; }
    }
}
