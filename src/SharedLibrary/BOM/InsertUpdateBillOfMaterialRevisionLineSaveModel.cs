/*
 * Values for inserting or updating one revision line: the good, the quantity, two tolerances and
 * the IsRequired and CheckQC flags. Both tolerances are plain decimals here, so they default to
 * zero.
 */
namespace SharedLibrary.BOM
{
    public class InsertUpdateBillOfMaterialRevisionLineSaveModel
    {
        public int LineID { get; set; }
        public int RevisionID { get; set; }        
        public int GoodCodeID { get; set; }
        public decimal Qty { get; set; }
        public decimal Telorance { get; set; }
        public decimal LowTelorance { get; set; }
        public bool IsRequired { get; set; }
        public bool CheckQC { get; set; }
    }
}
