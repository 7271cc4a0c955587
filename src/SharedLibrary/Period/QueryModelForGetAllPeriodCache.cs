/*
 * Carries product and user IDs plus an IsRefresh flag that defaults to false.
 */
namespace SharedLibrary.Period
{
    public class QueryModelForGetAllPeriodCache
    {
        public int ProductID { get; set; }
        public int UserID { get; set; }
        public bool IsRefresh { get; set; }
    }
}
