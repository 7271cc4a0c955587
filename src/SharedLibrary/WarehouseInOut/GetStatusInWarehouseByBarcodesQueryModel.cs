/*
 * All barcodes travel in a single string, and StoreID is optional.
 */
namespace SharedLibrary.WarehouseInOut
{
    public class GetStatusInWarehouseByBarcodesQueryModel
    {
        public string Barcodes { get; set; }
        public int? StoreID { get; set; }
    }
}
