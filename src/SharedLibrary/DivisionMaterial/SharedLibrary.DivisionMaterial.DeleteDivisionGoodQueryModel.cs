/*
 * Bundles required integer keys for parent, division, child and division good with an optional
 * StuffBatchID and Qty, both of which may be null, and a BatchDelete flag.
 */
namespace SharedLibrary.DivisionMaterial
{
    public class DeleteDivisionGoodQueryModel
    {
        public int ParentGoodID { get; set; }
        public int DivisionID { get; set; }
        public int ChildGoodID { get; set; }
        public int? StuffBatchID { get; set; }
        public bool BatchDelete { get; set; }
        public decimal? Qty { get; set; }
        public int DivisionGoodID { get; set; }
    }
}
