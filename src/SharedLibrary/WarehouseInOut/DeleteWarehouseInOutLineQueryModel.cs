/*
 * Good ID and warehouse in/out ID used for deleting a line.
 */
namespace SharedLibrary.WarehouseInOut
{
    public class DeleteWarehouseInOutLineQueryModel
    {
        public int GoodID { get; set; }
        public int WarehouseInOutID { get; set; }
    }
}
