/*
 * Returns a link between a good code and a store, adding the good code's code and name for
 * display.
 */
namespace SharedLibrary.GoodCodeXStore
{
    public class ViewModelGoodCodeXStore
    {
        public int    ID         { get; set; }
        public int    GoodCodeID { get; set; }
        public int    StoreID    { get; set; }
        public string GoodCode   { get; set; }
        public string GoodCodeName { get; set; }
    }
}
