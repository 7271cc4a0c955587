/*
 * Paged location query by barcode, with Take and Skip paging values and a Count flag.
 */
namespace SharedLibrary.Location
{
    public class GetAllLocationQueryModel
    {
        public string Barcode { get; set; }
        public int Take { get; set; }
        public int Skip { get; set; }
        public bool Count { get; set; }
    }
}
