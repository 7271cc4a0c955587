/*
 * New quantities for the line with this ID. Qty2 may be null.
 */
namespace SharedLibrary.WarehouseInOut
{
    public class UpdateWarehouseInOutLineQtyByIdUpdateModel
    {
        public int ID { get; set; }
        public decimal Qty { get; set; }
        public decimal? Qty2 { get; set; }
    }
}
