/*
 * Paged document search extending Common.PagingAndroid. DocTypeID and StoreID are required ints
 * and StoreDID is optional, while FDocDate/TDocDate, FDocNo/TDocNo, FDesc, FFromTo and FromToCode
 * are strings. OnlyDocWithFinalizedStatus is nullable, so it has three states.
 */
using System.Web;

namespace SharedLibrary.WarehouseInOut
{
    public class WarehouseInOutByDocTypeIDStoreIDQueryModel : Common.PagingAndroid
    {
        public int DocTypeID { get; set; }
        public string FDesc { get; set; }
        public string FDocDate { get; set; }
        public string FDocNo { get; set; }
        public string FFromTo { get; set; }
        public string FromToCode { get; set; }
        public int? StoreDID { get; set; }
        public int StoreID { get; set; }
        public string TDocDate { get; set; }
        public string TDocNo { get; set; }
        public int UserID { get; set; }
        public int ActivePeriodID { get; set; }
        public bool? OnlyDocWithFinalizedStatus { get; set; }
    }
}
