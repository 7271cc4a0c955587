/*
 * Read shape of one revision line, adding good code, name, stuff flag and unit names to the saved
 * values. Telorance and LowTelorance are nullable here, unlike in the insert-update save model, so
 * a null must be mapped before the values are reused there.
 */
using Model;

namespace SharedLibrary.BOM
{
    public class RevisionLineModel
    {
        public int LineID { get; set; }
        public int RevisionID { get; set; }
        public int GoodCodeID { get; set; }
        public decimal Qty { get; set; }
        public decimal? Telorance { get; set; }
        public decimal? LowTelorance { get; set; }
        public string GoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public bool IsStuff { get; set; }
        public string MainUnitName { get; set; }
        public string SecUnitName { get; set; }
        public bool IsRequired { get; set; }
        public bool CheckQC { get; set; }
    }
}
