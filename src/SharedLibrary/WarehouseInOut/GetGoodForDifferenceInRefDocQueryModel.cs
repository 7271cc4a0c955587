/*
 * Paged query extending Common.PagingAndroid. It carries archive, product and document IDs, a
 * GoodDynamicConfig view type and a refresh flag.
 */
using System.Web;

namespace SharedLibrary.WarehouseInOut
{
    public class GetGoodForDifferenceInRefDocQueryModel : Common.PagingAndroid
    {
        public bool IsRefresh { get; set; }
        public int PdaArchiveID { get; set; }
        public int ProductID { get; set; }
        public Common.GoodDynamicConfig ViewType { get; set; }
        public int WareHouesInOutID { get; set; }
    }
}
