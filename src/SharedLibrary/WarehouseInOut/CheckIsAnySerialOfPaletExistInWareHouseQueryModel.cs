/*
 * Pallet barcode check input tied to a document ID. IsGoodPalet is a nullable byte.
 */
namespace SharedLibrary.WarehouseInOut
{
    public class CheckIsAnySerialOfPaletExistInWareHouseQueryModel
    {
        public string PaletBarcode { get; set; }
        public byte? IsGoodPalet { get; set; }
        public int WarehouseInOutID { get; set; }
    }
}
