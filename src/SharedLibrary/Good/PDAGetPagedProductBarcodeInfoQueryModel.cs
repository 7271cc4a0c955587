/*
 * Paged barcode-info query inheriting the PagingAndroid defaults of Skip 0 and Take 20.
 */
using SharedLibrary.Common;

namespace SharedLibrary.Good
{
    public class PDAGetPagedProductBarcodeInfoQueryModel:PagingAndroid
    {
        public string Barcode { get; set; }
    }
}
