/*
 * Input for computing a serial's quantity from a unit formula text; IsExist and IsExist2 are
 * nullable decimals, so either may be absent.
 */
namespace SharedLibrary.Good
{
    public class ComputeSerialQtyWithFormulaQueryModel
    {
        public int GoodCodeID { get; set; }
        public string Barcode { get; set; }
        public string UnitFormula { get; set; }
        public decimal Qty { get; set; }
        public int PeriodID { get; set; }
        public decimal? IsExist { get; set; }
        public decimal? IsExist2 { get; set; }
    }
}
