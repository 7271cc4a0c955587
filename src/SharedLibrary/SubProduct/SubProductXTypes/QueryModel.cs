/*
 * Two query shapes for sub product types: a simple one holding only the sub product ID, and one
 * that adds SubProductPropID, HasParent and a nullable ParentID.
 */
namespace SharedLibrary.SubProduct.SubProductXTypes
{
    public class QueryModelSimple
    {
        public int SubProductID { get; set; }
    }

    public class QueryModel
    {
        public int SubProductPropID { get; set; }
        public int SubProductID { get; set; }
        public bool HasParent { get; set; }
        public int? ParentID { get; set; }
    }
}
