/*
 * Links a user and a store to a nullable PeriodID, which may be left without a value.
 */
namespace SharedLibrary.Period
{
    public class SaveUserPeriodForActivePeriodModel
    {
        public int? PeriodID { get; set; }
        public int StoreID { get; set; }
        public int UserID { get; set; }
    }
}
