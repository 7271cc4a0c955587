/*
 * Pairs a store ID with a new period ID, both non-nullable ints.
 */
namespace SharedLibrary.Period
{
    public class UpdateUserPeriodByStoreIDModel
    {
        public int StoreID { get; set; }
        public int NewPeriodID { get; set; }
    }
}
