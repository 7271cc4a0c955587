/*
 * Holds a warehouse status ID with its name and English name.
 */
namespace SharedLibrary.WarehouseInOut
{
    public class WarehouseInOutStatus
    {
        public int WarehouseStatusID { get; set; }
        public string WarehouseStatusName { get; set; }
        public string WarehouseStatusNameEng { get; set; }
    }
}
