/*
 * Holds a single product ID, an int that reads 0 when unset.
 */
namespace SharedLibrary.Period
{
    public class QueryModelForGetAllPeriod
    {
        public int ProductID { get; set; }
    }
}
