/*
 * Reference document query by store. DocTypeID is a string here, unlike the int in
 * WarehouseInOutByDocTypeIDStoreIDQueryModel.
 */
namespace SharedLibrary.WarehouseInOut
{
    public class GetRefWarehouseInOutByDocTypeIDStoreIDQueryModel
    {
        public int DocAction { get; set; }
        public string DocTypeID { get; set; }
        public string Filter { get; set; }
        public bool IsRec { get; set; }
        public int StoreID { get; set; }
    }
}
