/*
 * Holds one period row with store name, active flag and status name. It matches the cached shape
 * except that UserID and IsStuffStore are left out. StartDate remains a string.
 */
namespace SharedLibrary.Period
{
    public class ViewModelGetPeriodByProductID
    {
        public int ID { get; set; }
        public int ProductID { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public string StartDate { get; set; }
        public int StoreID { get; set; }
        public string StoreName { get; set; }
        public bool IsActive { get; set; }
        public bool IsLock { get; set; }
        public double PeriodStatusID { get; set; }
        public string PeriodStatusName { get; set; }
    }
}
