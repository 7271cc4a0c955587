/*
 * Holds one decimal order point for a given good code in a given store.
 */
namespace SharedLibrary.OrderPointGoodCodeXStore
{
    public class OrderPointGoodCodeXStoreSaveModel
    {
        public int ID { get; set; }
        public int GoodCodeID { get; set; }
        public int StoreID { get; set; }
        public decimal OrderPoint { get; set; }

    }
}
