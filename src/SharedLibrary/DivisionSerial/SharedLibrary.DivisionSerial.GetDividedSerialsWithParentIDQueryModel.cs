/*
 * Carries a product and parent ID, a barcode string and an IsActiveMultiGTIN flag.
 */
namespace SharedLibrary.DivisionSerial
{
    public class GetDividedSerialsWithParentIDQueryModel
    {
        public int ProductID { get; set; }
        public bool IsActiveMultiGTIN { get; set; }
        public string Barcode { get; set; }

        public int ParentID { get; set; }
    }
}
