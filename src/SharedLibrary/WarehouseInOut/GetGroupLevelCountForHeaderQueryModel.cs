/*
 * Carries the same product, view type and document ID as the paged queries, but with no paging.
 */
namespace SharedLibrary.WarehouseInOut
{
    public class GetGroupLevelCountForHeaderQueryModel
    {
        public int ProductID { get; set; }
        public Common.GoodDynamicConfig ViewType { get; set; }
        public int WareHouesInOutID { get; set; }
    }
}
