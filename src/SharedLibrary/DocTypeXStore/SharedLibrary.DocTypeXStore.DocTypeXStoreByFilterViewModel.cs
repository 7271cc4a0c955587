/*
 * Holds a doc type ID, a store ID and an IsDefault flag.
 */
namespace SharedLibrary.DocTypeXStore
{
    public class DocTypeXStoreByFilterViewModel
    {
        public int DocTypeID { get; set; }
        public int StoreID { get; set; }
        public bool IsDefault { get; set; }
    }
}
