/*
 * Query input pairing a period, a user and a store.
 */
namespace SharedLibrary.FixWarehouseInOut
{
    public class GetFixWarehouseWithLocationByPeriodIDAndUserIDQueryModel
    {
        public int PeriodID { get; set; }
        public int UserID { get; set; }
        public int StoreID { get; set; }
    }

}
