/*
 * A null ProductID means no product was given, and IsRefresh defaults to false.
 */
namespace SharedLibrary.Product
{
    public class QueryModel
    {
        public int? ProductID { get; set; }
        public bool IsRefresh { get; set; }
    }
}
