/*
 * Calls the GoodCodeUnitFormula endpoints for a good code: one computes a quantity on the server
 * from a formula, and the other fetches the good code's formula rows.
 */
using API;
using Common;
using Model.Table.GoodCodeUnitFormula;
using SharedLibrary;
using SharedLibrary.GoodCodeUnitFormula;
using System;
using System.Collections.Generic;

namespace Logic.BusinessLogic
{
    public class GoodCodeUnitFormulaManager
    {
        /// <summary>
        /// Posts the quantity, the two optional totals and the formula text, and returns the Qty
        /// computed by the server. When the call is not successful or Data is null or empty, it
        /// throws with the message from results.Error instead.
        /// </summary>
        public decimal ComputeSerialQtyWithFormula(int GoodCodeID, string Barcode, int PeriodID, string GoodCodeUnitFormula, decimal Qty, decimal? TotalQty, decimal? TotalQty2)
        {
            #region Prepare
            string postUrl = "GoodCodeUnitFormula/ComputeQtyWithFormula";
            ComputeQtyWithFormulaQueryModel model = new ComputeQtyWithFormulaQueryModel
            {
                GoodCodeID = GoodCodeID,
                Barcode = Barcode,
                PeriodID = PeriodID,
                GoodCodeUnitFormula = GoodCodeUnitFormula,
                Qty = Qty,
                TotalQty= TotalQty,
                TotalQty2= TotalQty2,
            };
            #endregion
            try
            {
                var results = Api.POST<ComputeQtyWithFormulaResultModel>(postUrl, model);
                if (results.IsSuccess && !results.Data.IsNullOrDBNullOrEmpty())
                {
                    return results.Data.Qty;
                }
                else
                {
                    throw new Exception(results.Error.Message);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// MainToSec is passed through unchanged. Data is returned without an IsSuccess check.
        /// </summary>
        public IList<GoodCodeUnitFormulaRow> GetByGoodCodeID(int GoodCodeID, bool MainToSec)
        {
            #region Prepare
            string postUrl = "GoodCodeUnitFormula/GetByGoodCodeID";
            GetByGoodCodeIDModel model = new GetByGoodCodeIDModel
            {
                GoodCodeID = GoodCodeID,
                MainToSec = MainToSec,
            };
            #endregion
            try
            {
                var results = Api.POST<IList<GoodCodeUnitFormulaRow>>(postUrl, model);
                return results.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
