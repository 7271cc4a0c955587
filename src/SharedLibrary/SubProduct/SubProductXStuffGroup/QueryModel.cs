/*
 * Two identical query shapes, each holding only a sub product ID.
 */
namespace SharedLibrary.SubProduct.SubProductXStuffGroup
{
    public class QueryModelSimple
    {
        public int SubProductID { get; set; }
    }

    public class QueryModel
    {
        public int SubProductID { get; set; }
    }
}
