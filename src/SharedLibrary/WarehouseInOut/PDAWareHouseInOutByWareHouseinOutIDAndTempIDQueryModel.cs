/*
 * Same fields as GetGoodForDifferenceInRefDocQueryModel except PdaArchiveID. It is also paged
 * through Common.PagingAndroid.
 */
using System.Web;

namespace SharedLibrary.WarehouseInOut
{
    public class PDAWareHouseInOutByWareHouseinOutIDAndTempIDQueryModel : Common.PagingAndroid
    {
        public bool IsRefresh { get; set; }
        public int ProductID { get; set; }
        public Common.GoodDynamicConfig ViewType { get; set; }
        public int WareHouesInOutID { get; set; }
    }
}
