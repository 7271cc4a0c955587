/*
 * Pairs a required WarehouseInOutIDHav with an optional WarehouseInOutIDRec that may stay null.
 */
namespace SharedLibrary.DivisionMaterial
{
    public class DeleteCompleteDivisionGoodQueryModel
    {
        public int? WarehouseInOutIDRec { get; set; }
        public int WarehouseInOutIDHav { get; set; }
    }
}
