/*
 * Holds one revision of a bill of materials by ID and name; ActionOfItem starts at
 * RowStatus.NOTSET until code sets another status.
 */
using SharedLibrary;

namespace Model.Table.GoodCode
{
    public class BillOfMaterialRevisionRow
    {
        public int RevisionID { get; set; }
        public int? DuplicatedRevisionID { get; set; }
        public string RevisionName { get; set; }
        public string CreateDateTime { get; set; }
        public int BillOfMaterialID { get; set; }
        public bool IsDefault { get; set; }
        public RowStatus ActionOfItem { get; set; } = RowStatus.NOTSET;
    }
}
