/*
 * Holds one period row like the plain period shape, adding PeriodStatusName as text beside the
 * double PeriodStatusID. Nothing here keeps the two consistent.
 */
namespace SharedLibrary.Period
{
    public class ViewModelForGetPeriodByID
    {
        public int ID { get; set; }
        public int ProductID { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public string StartDate { get; set; }
        public bool IsLock { get; set; }
        public double PeriodStatusID { get; set; }
        public int UserID { get; set; }
        public int StoreID { get; set; }
        public string PeriodStatusName { get; set; }
    }
}
