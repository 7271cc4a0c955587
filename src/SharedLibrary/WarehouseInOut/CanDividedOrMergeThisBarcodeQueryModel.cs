/*
 * Barcode check input by product and optional period, carrying a FEFOModel from
 * SharedLibrary.FEFO.
 */
using SharedLibrary.FEFO;

namespace SharedLibrary.WarehouseInOut
{
    public class CanDividedOrMergeThisBarcodeQueryModel
    {
        public int ProductID { get; set; }
        public string Barcode { get; set; }
        public int? PeriodID { get; set; }
        public FEFOModel FEFO { get; set; }
    }
}
