/*
 * Holds two integer keys and an IsNew flag; WarehouseInOutIDRec is held as a string, not an
 * integer.
 */
namespace SharedLibrary.DivisionMaterial
{
    public class DivisionMaterialsLineByDivisionIDAndParentGoodIDQueryModel
    {
        public int DivisionID { get; set; }
        public int ParentGoodID { get; set; }
        public bool IsNew { get; set; }
        public string WarehouseInOutIDRec { get; set; }
    }
}
