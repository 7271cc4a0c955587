namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// A good code given to a user for one counting stage of a fix-warehouse period.
    /// </summary>
    public class UserXGC
    {
        public int ID { get; set; }
        public int PeriodID { get; set; }
        public int UserID { get; set; }
        public int GoodCodeID { get; set; }
        public int CountingNo { get; set; }
    }
}
