/*
 * Selects property links by sub product ID.
 */
namespace SharedLibrary.SubProduct.SubProductXProperties
{
    public class QueryModel
    {
        public int SubProductID { get; set; }
    }
}
