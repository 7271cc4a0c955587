/*
 * Holds required ParentGoodID, DivisionID and UserID, while the child good, child batch and both
 * quantities are nullable and may be left unset.
 */
namespace SharedLibrary.DivisionMaterial
{
    public class InsertUpdateDivisionGoodQueryModel
    {
        public int ParentGoodID { get; set; }
        public int DivisionID { get; set; }
        public int? ChildGoodID { get; set; }
        public int? ChildStuffBatchID { get; set; }
        public int UserID { get; set; }
        public decimal? Qty { get; set; }
        public decimal? Qty2 { get; set; }
    }
}
