/*
 * Selects order-point rows by a single good-code ID.
 */
namespace SharedLibrary.OrderPointGoodCodeXStore
{
    public class OrderPointGoodCodeXStoreQueryModel
    {
        public int GoodCodeID { get; set; }
    }
}
