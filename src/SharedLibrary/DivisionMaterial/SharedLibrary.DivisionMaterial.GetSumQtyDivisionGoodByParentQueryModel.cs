/*
 * Carries two required integers: ParentGoodID and ParentMainGoodCodeUnitID.
 */
namespace SharedLibrary.DivisionMaterial
{
    public class GetSumQtyDivisionGoodByParentQueryModel
    {
        public int ParentGoodID { get; set; }
        public int ParentMainGoodCodeUnitID { get; set; }
    }
}
