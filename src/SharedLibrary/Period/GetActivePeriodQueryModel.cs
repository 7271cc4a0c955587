/*
 * Pairs a product ID with a user ID, both plain ints that default to 0.
 */
namespace SharedLibrary.Period
{
    public class GetActivePeriodQueryModel
    {
        public int ProductID { get; set; }
        public int UserID { get; set; }
    }
}
