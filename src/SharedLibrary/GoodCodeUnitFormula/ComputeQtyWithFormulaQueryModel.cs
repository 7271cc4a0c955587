/*
 * Carries inputs for computing a quantity from a unit formula string: the good code, a base Qty, a
 * barcode, a period and two nullable totals.
 */
namespace SharedLibrary.GoodCodeUnitFormula
{
    public class ComputeQtyWithFormulaQueryModel
    {
        public int GoodCodeID { get; set; }

        public string GoodCodeUnitFormula { get; set; }

        public decimal Qty { get; set; }

        public string Barcode { get; set; }

        public int PeriodID { get; set; }

        public decimal? TotalQty { get; set; }

        public decimal? TotalQty2 { get; set; }
    }
}
