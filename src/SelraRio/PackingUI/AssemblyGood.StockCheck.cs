using System;
using System.Data;
using System.Linq;
using Model.Table.GoodCode;
using SelraRio.BusinessLogic;
using SharedLibrary;
using General = Utility.General;

namespace SelraRio.PackingUI
{
    public partial class AssemblyGood
    {
        /// <summary>
        /// The stock check of the automatic documents. Item2 tells whether the quantity may be booked.
        /// On a scan Item1 is the quantity to book; on a refusal it is the reason: -1 more than the stock,
        /// 0 no stock, -100 the message is in lblError.
        /// With a saved document line (DocLineID) and CheckCardex, the line's new quantity NewQty is checked
        /// against the kardex of the batch instead; without CheckCardex the line is only changed in the list
        /// and is checked when it is saved.
        /// </summary>
        /// <param name="dtStoreQty">Stock of the batch in the configured store (Qty column); null for serials.</param>
        /// <param name="Qty">Quantity the bill asks for (0 without a bill).</param>
        /// <param name="ReadedQty">Quantity already read of the good (on an edit: the quantity before the edit).</param>
        /// <param name="StoreQty">Stock used when dtStoreQty has no row.</param>
        /// <param name="IsEdit">The read quantity of a row is being edited to NewQty.</param>
        /// <param name="IsSerial">The row is a serial, whose stock is read from the serial store.</param>
        private Tuple<decimal, bool> CheckQty(DataTable dtStoreQty, decimal Qty, decimal ReadedQty, decimal StoreQty, bool IsEdit, BOMForSerial row, decimal NewQty, bool IsSerial, int? DocLineID = null, bool CheckCardex = false)
        {
            if (DocLineID != null || CheckCardex)
            {
                if (DocLineID == null || !CheckCardex)
                    return Tuple.Create(NewQty, true);
                var dtCardex = objStuffWareHouseInOut.CheckStuffCardex(row.ChildID.Value, General.GetActivePeriodIDByStore(objConfigModel.Stuff.StoreID), DocLineID.Value, NewQty.ToString());
                return Tuple.Create(NewQty, dtCardex.Rows.Count == 0);
            }

            decimal stock;
            if (IsSerial)
            {
                var periodID = General.GetActivePeriodIDByStore(objConfigModel.Serial.StoreID);
                if (periodID == -1)
                {
                    lblError.Text = "دوره فعالی برای انبار سریالی تنظیمات سند خودکار یافت نشد";
                    return Tuple.Create(-100m, false);
                }
                stock = objWareHouseInOut.GetSerialStoredByPeriod(periodID, row.Batch_Serial).IsExist;
            }
            else
                stock = dtStoreQty != null && dtStoreQty.Rows.Count > 0 ? dtStoreQty.Rows[0]["Qty"].ToDecimal() : StoreQty;

            // An edit may add to the row no more than the stock holds.
            if (IsEdit)
            {
                if (NewQty > ReadedQty && stock <= 0)
                    return Tuple.Create(0m, false);
                if (NewQty - ReadedQty > stock)
                    return Tuple.Create(-1m, false);
                return Tuple.Create(NewQty, true);
            }

            // A scan books what the bill still asks for (1 without a bill), at most the stock left after the
            // reads, as the batch booking without a bill does. Example: stock 10, read 7, bill 5 gives 3.
            var left = IsSerial ? stock : stock - ReadedQty;
            if (left <= 0)
            {
                if (!IsSerial)
                    lblError.Text = "موجودی بچ مورد نظر کافی نمیباشد";
                return Tuple.Create(0m, false);
            }
            var need = Qty > 0 ? Qty - ReadedQty : 1;
            if (need <= 0)
                return Tuple.Create(0m, true);
            return Tuple.Create(Math.Min(need, left), true);
        }

        /// <summary>
        /// RemainQty of every row of a good is its planned quantity less all that was read of the good.
        /// </summary>
        private void ReCalcRemainQty()
        {
            try
            {
                if (NoBom)
                    return;
                foreach (int GCID in lstBomEx.Select(x => x.GoodCodeID).Distinct().ToArray())
                {
                    decimal ValidQty = lstBomEx.First(x => x.GoodCodeID == GCID)._Qty;
                    decimal ReadedQty = lstBomEx.Where(x => x.State != RowStatus.DeletedDb && x.GoodCodeID == GCID).Sum(x => x.ReadedQty);
                    foreach (var x in lstBomEx.Where(x => x.GoodCodeID == GCID))
                        x.RemainQty = ValidQty > 0 ? ValidQty - ReadedQty : 0;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Starts the form blank: no rows, no barcode.
        /// </summary>
        private void ClearForm()
        {
            lstBomEx.Clear();
            grdBOM.DataSource = lstBomEx;
            txtBarcode.Text = "";
            FormRefresh();
        }
    }
}
