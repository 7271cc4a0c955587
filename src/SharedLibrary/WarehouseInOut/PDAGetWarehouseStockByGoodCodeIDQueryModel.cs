/*
 * Stock query input made of a good code ID and a user ID.
 */
namespace SharedLibrary.WarehouseInOut
{
    public class PDAGetWarehouseStockByGoodCodeIDQueryModel
    {
        public int GoodCodeID { get; set; }
        public int UserID { get; set; }
    }
}
