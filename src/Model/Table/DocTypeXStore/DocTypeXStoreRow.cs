/*
 * Pairs a document type with a store by id and name, flagging whether the pairing is the default.
 */
namespace Model.Table.DocTypeXStore
{
    public class DocTypeXStoreRow
    {
        public int DocTypeID { get; set; }
        public int StoreID { get; set; }
        public string DocTypeName { get; set; }
        public string StoreName { get; set; }
        public bool IsDefault { get; set; }
    }
}
