/*
 * Largest and smallest document numbers, each of them nullable.
 */
namespace SharedLibrary.WarehouseInOut
{
    public class GetMaxMinWarehouseInOutDocNoViewModel
    {
        public int? MaxDocNo { get; set; }
        public int? MinDocNo { get; set; }
    }
}
