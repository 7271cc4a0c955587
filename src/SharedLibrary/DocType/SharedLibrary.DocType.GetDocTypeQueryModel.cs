/*
 * Holds a required DocAction and StoreID plus an optional FromToID.
 */
namespace SharedLibrary.DocType
{
    public class GetDocTypeQueryModel
    {
        public int DocAction { get; set; }
        public int StoreID { get; set; }
        public int? FromToID { get; set; }
    }
}
