/*
 * GoodID is a string here, while the document and period IDs are optional.
 */
namespace SharedLibrary.WarehouseInOut
{
    public class GetWarehouseDocsAfterDocByGoodIDQueryModel
    {
        public string GoodID { get; set; }
        public int? WarehouseInOutID { get; set; }
        public int? PeriodID { get; set; }
    }
}
