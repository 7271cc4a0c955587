/*
 * Paged good-info query; it inherits the Skip 0 and Take 20 defaults from PagingAndroid.
 */
using SharedLibrary.Common;

namespace SharedLibrary.Good
{
    public class GetAllGoodInfoQueryModel : PagingAndroid
    {
        public bool IsTracking { get; set; }
        public string Barcode { get; set; }
        public int ProductID { get; set; }
    }
}
