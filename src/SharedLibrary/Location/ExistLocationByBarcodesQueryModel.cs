/*
 * Both Barcodes and LocationID are passed as strings, not numbers.
 */
namespace SharedLibrary.Location
{
    public sealed class ExistLocationByBarcodesQueryModel
    {
        public string Barcodes { get; set; }
        public string LocationID { get; set; }
    }
}
