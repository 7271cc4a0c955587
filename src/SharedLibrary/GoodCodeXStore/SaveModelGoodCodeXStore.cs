/*
 * Links a good code to a store, with a nullable ID.
 */
namespace SharedLibrary.GoodCodeXStore
{
    public class SaveModelGoodCodeXStore
    {
        public int? ID { get; set; }

        public int    GoodCodeID { get; set; }

        public int    StoreID    { get; set; }
    }
}
