/*
 * Paged query extending Common.PagingAndroid with a single barcode.
 */
namespace SharedLibrary.WarehouseInOut
{
    public class PDAGetWareHouseInOutInfoQueryModel : Common.PagingAndroid
    {
        public string Barcode { get; set; }
    }
}
