/*
 * Holds one store-to-area link with its own ID, an int ID for each side, and a code and name for
 * each side. There is no Eng area name.
 */
namespace SharedLibrary.StoreXFromToArea
{
    public class ViewModel
    {
        public int ID { get; set; }
        public int AreaID { get; set; }
        public int StoreID { get; set; }
        public string StoreTitle { get; set; }
        public string StoreCode { get; set; }
        public string AreaCode { get; set; }
        public string AreaName { get; set; }
    }
}
