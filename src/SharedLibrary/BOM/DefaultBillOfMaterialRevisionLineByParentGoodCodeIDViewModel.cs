/*
 * One bill-of-material revision line as seen from its parent good: revision, line, stuff group,
 * material, child good and parent good, with quantity and the child's nullable remaining amount.
 */
namespace SharedLibrary.BOM
{
    public class DefaultBillOfMaterialRevisionLineByParentGoodCodeIDViewModel
    {
        public int RevisionID { get; set; }
        public int LineID { get; set; }
        public string StuffGroupCode { get; set; }
        public string StuffGroupName { get; set; }
        public int BillOfMaterialID { get; set; }
        public string BillOfMaterialName { get; set; }
        public int ChildGoodCodeID { get; set; }
        public string ChildGoodCodeName { get; set; }
        public string ChildGoodCode { get; set; }
        public decimal Qty { get; set; }
        public bool IsStuff { get; set; }
        public int ParentGoodCodeID { get; set; }
        public string ParentGoodCodeName { get; set; }
        public string ParentGoodCode { get; set; }
        /// <summary>
        /// Computed, not stored: the parent code, two spaces, then the name. For example, "P1" and
        /// "Frame" give "P1  Frame", and a null part becomes empty.
        /// </summary>
        public string ParentGoodCodeXName => ParentGoodCode + "  " + ParentGoodCodeName;
        public decimal? ChildRemain { get; set; }
    }
}
