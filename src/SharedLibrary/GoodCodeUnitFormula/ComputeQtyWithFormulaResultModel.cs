/*
 * Carries one decimal Qty as the whole result of a formula computation.
 */
namespace SharedLibrary.GoodCodeUnitFormula
{
    public class ComputeQtyWithFormulaResultModel
    {
        public decimal Qty { get; set; }
    }
}
