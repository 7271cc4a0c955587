/*
 * Identifies one good code and one store for a link lookup.
 */
namespace SharedLibrary.GoodCodeXStore
{
    public class GetGoodCodeXStoreQueryModel
    {
        public int GoodCodeID { get; set; }
        
        public int StoreID { get; set; }
    }
}
