/*
 * Input bundle that wraps a WarehouseInOut.SaveModel together with several flags and IDs. Only
 * WarehouseRefID and SessionID are nullable; the other values are required and read zero or false
 * when unset.
 */
namespace SharedLibrary.PdaArchive
{
    public class ValidateLoadAndSetForArchiveQueryModel
    {
        public WarehouseInOut.SaveModel SaveModel { get; set; }
        public int? WarehouseRefID { get; set; }
        public bool CheckQC { get; set; }
        public int DocAction { get; set; }
        public bool IsCheckReturnDoc { get; set; }
        public bool IsMovingBetweenWarehouses { get; set; }
        public bool IsReturn { get; set; }
        public bool LoadSessionForWareHouse { get; set; }
        public int PdaArchiveID { get; set; }
        public int? SessionID { get; set; }
        public int WarehouseInOutID { get; set; }
    }
}
