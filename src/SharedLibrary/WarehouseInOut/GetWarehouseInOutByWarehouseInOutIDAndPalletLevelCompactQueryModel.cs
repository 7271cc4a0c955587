/*
 * Document ID paired with an optional pallet level.
 */
namespace SharedLibrary.WarehouseInOut
{
    public class GetWarehouseInOutByWarehouseInOutIDAndPalletLevelCompactQueryModel
    {
        public int WarehouseInOutID { get; set; }
        public int? PalletLevel { get; set; }
    }
}
