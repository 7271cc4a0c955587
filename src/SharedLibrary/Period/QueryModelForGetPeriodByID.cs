/*
 * Carries only the ID of the period to look up.
 */
namespace SharedLibrary.Period
{
    public class QueryModelForGetPeriodByID
    {
        public int ID { get; set; }
    }
}
