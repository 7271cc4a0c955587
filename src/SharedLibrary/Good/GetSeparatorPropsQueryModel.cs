/*
 * Query input for a product and a barcode, with an IsActiveQty flag.
 */
namespace SharedLibrary.Good
{
    public class GetSeparatorPropsQueryModel
    {
        public int ProductID { get; set; }
        public string Barcode { get; set; }
        public bool IsActiveQty { get; set; }
    }
}
