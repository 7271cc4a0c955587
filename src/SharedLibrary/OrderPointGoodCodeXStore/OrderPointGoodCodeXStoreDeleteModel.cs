/*
 * Identifies the one order-point row to delete by its ID.
 */
namespace SharedLibrary.OrderPointGoodCodeXStore
{
    public class OrderPointGoodCodeXStoreDeleteModel
    {
        public int ID { get; set; }
    }
}
