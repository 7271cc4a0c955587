/*
 * Returns an order-point row like the save model, adding the store's name for display.
 */
namespace SharedLibrary.OrderPointGoodCodeXStore
{
    public class OrderPointGoodCodeXStoreViewModel
    {
        public int ID { get; set; }
        public int GoodCodeID { get; set; }
        public int StoreID { get; set; }
        public decimal OrderPoint { get; set; }

        public string StoreName { get; set; }

    }
}
