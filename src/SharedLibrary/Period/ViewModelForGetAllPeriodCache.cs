/*
 * Holds one period row together with its store's name and flags and a status name beside the
 * double PeriodStatusID. StartDate stays a string. IsStuffStore, IsActive and IsLock all default
 * to false.
 */
namespace SharedLibrary.Period
{
    public class ViewModelForGetAllPeriodCache
    {
        public int ID { get; set; }
        public int ProductID { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public string StartDate { get; set; }
        public int StoreID { get; set; }
        public string StoreName { get; set; }
        public bool IsStuffStore { get; set; }
        public bool IsActive { get; set; }
        public bool IsLock { get; set; }
        public double PeriodStatusID { get; set; }
        public string PeriodStatusName { get; set; }
        public int UserID { get; set; }
    }
}
