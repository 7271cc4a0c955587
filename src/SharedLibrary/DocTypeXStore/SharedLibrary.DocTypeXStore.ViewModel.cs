/*
 * Read-side doc type to store row; its fields match the save model, declared in a different order.
 */
namespace SharedLibrary.DocTypeXStore
{
    public class ViewModel
    {
        public int DocTypeID { get; set; }
        public int StoreID { get; set; }
        public bool IsDefault { get; set; }
        public string DocTypeName { get; set; }
        public string StoreName { get; set; }
    }
}
