/*
 * Checks and applies edits in the BOM grid, whose rows are BOMForSerial objects held in lstBomEx
 * and found again by reference. grdViewBOM_ValidatingEditor runs before an edited value is
 * accepted. It guards two columns, colTelorance and colReadedQty, and its checks depend on
 * AdminMode, EditInUserMode, AutoDocForBOM, the row's IsStuff flag and
 * dtProduct.IsActiveQtyInSerialWarehouse. Stock checks go through CheckQty, whose result pairs a
 * status code (Item1) with a pass flag (Item2). After a value is accepted,
 * grdViewBOM_CellValueChanged copies a good's tolerance to rows of other goods, or marks a row as
 * edited. Some validation paths change row state directly, such as admin deletion and a temporary
 * SavedQty swap.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SelraRio.BusinessLogic;
using Model;
using Model.Table;
using Model.Table.GoodCode;
using Model.View;
using Model.View.JsonConfiguration;
using SharedLibrary;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SelraRio.PackingUI
{
    public partial class AssemblyGood : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs after the grid has accepted a value. Which column changed is read from
        /// FocusedColumn, not from the event arguments.
        /// </summary>
        private void grdViewBOM_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                BOMForSerial _row = (BOMForSerial)((GridView)sender).GetFocusedRow();
                switch (grdViewBOM.FocusedColumn.Name)
                {
                    case "colTelorance":
                        var gridrow = grdViewBOM.GetFocusedRow() as BOMForSerial;
                        if (gridrow == null)
                            return;

                        // This is the main row of the focused row's good. Validation of
                        // colTelorance only lets the edit through when such a row exists, so its
                        // Telorance holds the tolerance to copy.
                        var dt = lstBomEx.FirstOrDefault(f => f.GoodCodeID == gridrow.GoodCodeID && f.IsMain);
                        // Targets the non-main rows of every other good. Rows of the edited good
                        // and all main rows are left unchanged.
                        var lstBOM = lstBomEx.Where(f => f.GoodCodeID != gridrow.GoodCodeID && f.IsMain != true);
                        foreach (var row in lstBOM)
                        {
                            // The allowed quantity becomes the base quantity plus the copied
                            // tolerance. For example, MainQty 10 with Telorance 2 gives _Qty 12,
                            // and the grid-plain validation later checks entered amounts against
                            // that 12.
                            row._Qty = row.MainQty + dt.Telorance;
                            row.Telorance = dt.Telorance;
                        }

                        break;
                    case "colReadedQty":
                        if (_row == null) return;

                        // Finds the list entry that is the same object as the focused row, so the
                        // state change lands on the instance kept in lstBomEx.
                        var focusedRow = lstBomEx.FirstOrDefault(x => x == _row);
                        // Only rows still in None move to Edited. Rows in any other state, such as
                        // Loaded or DeleteByAdmin, keep their state, so an admin deletion is not
                        // overwritten by this later change event.
                        if (focusedRow.State == RowStatus.None)
                            focusedRow.State = RowStatus.Edited;
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and swallowed, so the grid keeps running.
                rdsMessageBox.Show(ex.Message, "Error", new MessageBoxButtons(), MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets e.Valid to false with an ErrorText to reject an edit. Returning without setting
        /// them lets the grid commit the value.
        /// </summary>
        private void grdViewBOM_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                object FocusedRow_ = grdViewBOM.GetFocusedRow();
                // Filter and group rows carry no BOMForSerial data, so they skip all checks.
                if (FocusedRow_ == null || grdViewBOM.IsFilterRow(grdViewBOM.FocusedRowHandle) || grdViewBOM.IsGroupRow(grdViewBOM.FocusedRowHandle)) return;
                switch (grdViewBOM.FocusedColumn.Name)
                {
                    case "colTelorance":
                        // The good code ID is read from the grid cell, then matched against the
                        // list.
                        var GCID_ = grdViewBOM.GetFocusedRowCellValue("GoodCodeID").ToInt32();
                        // A tolerance change is refused on any row whose good has no main row, so
                        // tolerance can only be set from goods with one.
                        if (!lstBomEx.Any(f => f.GoodCodeID == GCID_ && f.IsMain))
                        {
                            e.ErrorText = "امکان تغییر تلرانس وجود ندارد";
                            e.Valid = false;
                        }
                        break;
                    case "colReadedQty":
                        // Every read-quantity edit must first pass IsPositiveDecimal, before any
                        // mode or stock rule runs.
                        if (!e.Value.IsPositiveDecimal())
                        {
                            e.ErrorText = "مقداری عددی و مثبت وارد کنید";
                            e.Valid = false;
                            return;
                        }
                        // Three paths follow: rows marked IsStuff, non-stuff rows when the product
                        // has IsActiveQtyInSerialWarehouse set, and a rejection for all other
                        // rows.
                        var IsStuff_ = grdViewBOM.GetFocusedRowCellValue("IsStuff").ToBoolean();
                        if (IsStuff_)
                        {
                            var state_ = grdViewBOM.GetFocusedRowCellValue("State").ToString();
                            // Admin mode may delete a reading with 0 or change the quantity,
                            // subject to a stock check.
                            if (AdminMode)
                            {
                                var focusedRow = lstBomEx.FirstOrDefault(x => x == (BOMForSerial)grdViewBOM.GetFocusedRow());
                                // A row with no ChildID cannot be edited in admin mode.
                                if (((object)focusedRow.ChildID).IsNullOrEmpty())
                                {
                                    e.ErrorText = "ابتدا بچ کالا را وارد کنید";
                                    e.Valid = false;
                                    return;
                                }
                                else if (e.Value.ToString() == "0")
                                {
                                    focusedRow.Batch_Serial = null;
                                    focusedRow.OldChildID = focusedRow.ChildID.Value;
                                    focusedRow.ChildID = null;
                                    focusedRow.DeletetReadedQty = focusedRow.ReadedQty;
                                    focusedRow.State = RowStatus.DeleteByAdmin;
                                    return;
                                }
                                else
                                {

                                    // Qty is the good's current total. If any of its rows has a
                                    // null or zero SavedQty, the ReadedQty values are summed
                                    // instead. For example, SavedQty values of 5 and 0 cause the
                                    // readings to be summed.
                                    decimal Qty = 0;
                                    var focusedGoods = lstBomEx.Where(x => x.GoodCodeID == focusedRow.GoodCodeID);
                                    if (focusedGoods.Any(x => x.SavedQty.IsNull() || x.SavedQty == 0))
                                    {
                                        Qty = focusedGoods.Sum(y => y.ReadedQty);
                                    }
                                    else
                                    {
                                        Qty = focusedGoods.Sum(y => y.SavedQty).ToDecimal();
                                    }

                                    // The stock check only runs when AutoDocForBOM is nonzero and
                                    // a configuration model is loaded.
                                    if (AutoDocForBOM != 0 && !objConfigModel.IsNull())
                                    {
                                        var dt = new DataTable();
                                        // Store quantities are fetched only for a positive store
                                        // ID. Otherwise CheckQty receives an empty table.
                                        if (!objConfigModel.IsNull() && objConfigModel.Stuff.StoreID > 0)
                                        {
                                            dt = objInvoice.GetStoreQtyForInvoice(focusedRow.GoodCodeID.ToString(), objConfigModel.Stuff.StoreID.ToString(), true, focusedRow.ChildID.Value);
                                        }
                                        var result = CheckQty(dt, 0, Qty, 0, true, focusedRow, e.Value.ToDecimal(), false);
                                        if (!result.Item2)
                                        {
                                            // Item1 of -1 and Item1 of 0 each select a message.
                                            // Any other failing code rejects the edit with
                                            // whatever ErrorText is already set.
                                            if (result.Item1 == -1)
                                            {
                                                e.ErrorText = "مقدار وارد شده از موجودی کالا بیشتر است";
                                            }
                                            else if (result.Item1 == 0)
                                            {
                                                e.ErrorText = "موجودی بارکد بچ مورد نظر صفر میباشد";
                                            }
                                            e.Valid = false;
                                            return;
                                        }
                                    }

                                }
                            }
                            else if (AutoDocForBOM != 0 && !AdminMode && EditInUserMode)
                            {
                                var focusedRow = lstBomEx.FirstOrDefault(x => x == (BOMForSerial)grdViewBOM.GetFocusedRow());
                                if (((object)focusedRow.ChildID).IsNullOrEmpty())
                                {
                                    e.ErrorText = "ابتدا بچ کالا را وارد کنید";
                                    e.Valid = false;
                                    return;
                                }
                                else
                                {
                                    decimal Qty = 0;
                                    decimal? SavedQty = 0;
                                    // The row to edit is matched by AssemblyGoodID within the same
                                    // good. SingleOrDefault throws if several rows match, and the
                                    // catch block then handles that exception.
                                    var assembelygoodID = grdViewBOM.GetFocusedRowCellValue("AssemblyGoodID").ToInt32();
                                    var focusedGoods = lstBomEx.Where(x => x.GoodCodeID == focusedRow.GoodCodeID);
                                    var item = focusedGoods.Where(x => x.AssemblyGoodID == assembelygoodID).SingleOrDefault();
                                    // The new value is written into SavedQty for now, so the sum
                                    // below includes it. Every exit restores the previous value,
                                    // including the success path at the end, so the real value
                                    // reaches the row only through the grid's own commit.
                                    if (!item.IsNullOrEmpty())
                                    {
                                        SavedQty = item.SavedQty;
                                        item.SavedQty = e.Value.ToDecimal();
                                    }



                                    // Sum skips null SavedQty values, so rows never saved add
                                    // nothing.
                                    Qty = focusedGoods.Sum(y => y.SavedQty).ToDecimal();

                                    if (Qty == 0)
                                    {
                                        e.ErrorText = "برای کالایی که مقدار خوانده شده ندارد نمیتوانید ویرایش بزنید";
                                        e.Valid = false;
                                        // The earlier SavedQty is restored before rejecting, so a
                                        // failed edit leaves the list unchanged.
                                        item.SavedQty = SavedQty;
                                        return;
                                    }

                                    // The range comes from the good's first row: max is MainQty
                                    // plus Telorance, min is MainQty minus LowTelorance. For
                                    // example, 10, 2 and 1 give 9 to 12, so a total of 11 passes
                                    // and 13 is rejected.
                                    var totalQty = focusedGoods.Select(x => x.MainQty).FirstOrDefault();
                                    var telorance = focusedGoods.Select(x => x.Telorance).FirstOrDefault();
                                    var lowTelorance = focusedGoods.Select(x => x.LowTelorance).FirstOrDefault();
                                    var max = totalQty + telorance;
                                    var min = totalQty - lowTelorance;

                                    var txt = string.Empty;
                                    // When both limits are equal, the message shows one bracketed
                                    // value. Otherwise it shows max first, then min.
                                    if (max == min)
                                    {
                                        txt = string.Format("[ {0} ]", min);
                                    }
                                    else
                                    {
                                        txt = string.Format("[ {0} ]  -  [ {1} ]", max, min);
                                    }
                                    if (Qty > max || Qty < min)
                                    {
                                        e.ErrorText = "فقط میتوانید در بازه ی " + txt + " مجاز تلورانس ویرایش کنید";
                                        e.Valid = false;
                                        item.SavedQty = SavedQty;
                                        return;
                                    }


                                    var dt = new DataTable();
                                    if (!objConfigModel.IsNull() && objConfigModel.Stuff.StoreID > 0)
                                    {
                                        dt = objInvoice.GetStoreQtyForInvoice(focusedRow.GoodCodeID.ToString(), objConfigModel.Stuff.StoreID.ToString(), true, focusedRow.ChildID.Value);
                                    }
                                    // Unlike the admin path, CheckQty receives the row's previous
                                    // SavedQty (0 if null) rather than the good's total.
                                    var result = CheckQty(dt, 0, SavedQty ?? 0, 0, true, focusedRow, e.Value.ToDecimal(), false);
                                    if (!result.Item2)
                                    {
                                        if (result.Item1 == -1)
                                        {
                                            e.ErrorText = "مقدار وارد شده از موجودی کالا بیشتر است";
                                        }
                                        else if (result.Item1 == 0)
                                        {
                                            e.ErrorText = "موجودی بارکد بچ مورد نظر صفر میباشد";
                                        }
                                        e.Valid = false;
                                        item.SavedQty = SavedQty;
                                        return;
                                    }
                                    item.SavedQty = SavedQty;

                                }
                            }
                            else if (AutoDocForBOM != 0)
                            {
                                e.ErrorText = "برای تغییر مقدار وارد حالت ویرایش شوید";
                                e.Valid = false;
                                return;
                            }

                            // Reached when AutoDocForBOM is zero, or after the admin or edit-mode
                            // checks above have passed. A ChildID is still required.
                            if (grdViewBOM.GetFocusedRowCellValue("ChildID").IsNullOrEmpty())
                            {
                                e.ErrorText = "ابتدا بارکد محصول را وارد نماید";
                                e.Valid = false;
                                return;
                            }
                            // The ChildID is checked a second time, here on its string form.
                            var fChildID_ = grdViewBOM.GetFocusedRowCellValue("ChildID").ToString();
                            if (fChildID_.IsNullOrEmpty())
                            {
                                e.ErrorText = "ابتدا بچ مورد نظر را وارد کنید";
                                e.Valid = false;
                                return;
                            }
                            else
                            {
                                // Plain mode only: the new value plus the ReadedQty of the good's
                                // Loaded rows must not exceed the focused row's _Qty. For example,
                                // with _Qty 12 and Loaded readings of 8, entering 5 gives 13 and
                                // is rejected.
                                if (!AdminMode && !EditInUserMode)
                                {
                                    var GCID = grdViewBOM.GetFocusedRowCellValue("GoodCodeID").ToInt32();
                                    var Qty = lstBomEx.Where(x => x.GoodCodeID == GCID && x.State == RowStatus.Loaded).Sum(x => x.ReadedQty);
                                    if ((e.Value).ToDecimal() + Qty > grdViewBOM.GetFocusedRowCellValue("_Qty").ToDecimal())
                                    {
                                        e.ErrorText = "مقدار وارد شده از مقدار مجاز بیشتر است";
                                        e.Valid = false;
                                        return;
                                    }
                                }

                            }
                        }
                        else if (dtProduct.IsActiveQtyInSerialWarehouse)
                        {
                            // This follows the admin path of the stuff branch, but a 0 deletion
                            // here does not first require a ChildID.
                            if (AdminMode)
                            {
                                var focusedRow = lstBomEx.FirstOrDefault(x => x == (BOMForSerial)grdViewBOM.GetFocusedRow());
                                if (e.Value.ToString() == "0")
                                {
                                    focusedRow.Batch_Serial = null;
                                    focusedRow.OldChildID = focusedRow.ChildID.Value;
                                    focusedRow.ChildID = null;
                                    focusedRow.DeletetReadedQty = focusedRow.ReadedQty;
                                    focusedRow.State = RowStatus.DeleteByAdmin;
                                    return;
                                }
                                else
                                {
                                    if (AutoDocForBOM != 0)
                                    {
                                        decimal Qty = 0;
                                        var focusedGoods = lstBomEx.Where(x => x.GoodCodeID == focusedRow.GoodCodeID);
                                        if (focusedGoods.Any(x => x.SavedQty.IsNull() || x.SavedQty == 0))
                                        {
                                            Qty = focusedGoods.Sum(y => y.ReadedQty);
                                        }
                                        else
                                        {
                                            Qty = focusedGoods.Sum(y => y.SavedQty).ToDecimal();
                                        }

                                        if (!objConfigModel.IsNull())
                                        {
                                            // No store table is passed here, and the final
                                            // argument is true. A code of -100 shows the text
                                            // CheckQty left in lblError.
                                            var result = CheckQty(null, 0, Qty, 0, true, focusedRow, e.Value.ToDecimal(), true);
                                            if (!result.Item2)
                                            {
                                                if (result.Item1 == -1)
                                                {
                                                    e.ErrorText = "مقدار وارد شده از موجودی کالا بیشتر است";
                                                }
                                                else if (result.Item1 == 0)
                                                {
                                                    e.ErrorText = "موجودی بارکد مورد نظر صفر میباشد";
                                                }
                                                else if (result.Item1 == -100)
                                                {
                                                    e.ErrorText = lblError.Text;
                                                }

                                                e.Valid = false;
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                            else if (AutoDocForBOM != 0 && !AdminMode && EditInUserMode)
                            {
                                // The same temporary SavedQty swap and tolerance range as the
                                // stuff path, with restores on every exit.
                                var focusedRow = lstBomEx.FirstOrDefault(x => x == (BOMForSerial)grdViewBOM.GetFocusedRow());
                                decimal Qty = 0;
                                decimal? SavedQty = 0;
                                var assembelygoodID = grdViewBOM.GetFocusedRowCellValue("AssemblyGoodID").ToInt32();
                                var focusedGoods = lstBomEx.Where(x => x.GoodCodeID == focusedRow.GoodCodeID);
                                var item = focusedGoods.Where(x => x.AssemblyGoodID == assembelygoodID).SingleOrDefault();
                                if (!item.IsNullOrEmpty())
                                {
                                    SavedQty = item.SavedQty;
                                    item.SavedQty = e.Value.ToDecimal();
                                }



                                Qty = focusedGoods.Sum(y => y.SavedQty).ToDecimal();

                                if (Qty == 0)
                                {
                                    e.ErrorText = "برای کالایی که مقدار خوانده شده ندارد نمیتوانید ویرایش بزنید";
                                    e.Valid = false;
                                    item.SavedQty = SavedQty;
                                    return;
                                }

                                var totalQty = focusedGoods.Select(x => x.MainQty).FirstOrDefault();
                                var telorance = focusedGoods.Select(x => x.Telorance).FirstOrDefault();
                                var lowTelorance = focusedGoods.Select(x => x.LowTelorance).FirstOrDefault();
                                var max = totalQty + telorance;
                                var min = totalQty - lowTelorance;

                                var txt = string.Empty;
                                if (max == min)
                                {
                                    txt = string.Format("[ {0} ]", min);
                                }
                                else
                                {
                                    txt = string.Format("[ {0} ]  -  [ {1} ]", max, min);
                                }
                                if (Qty > max || Qty < min)
                                {
                                    e.ErrorText = "فقط میتوانید در بازه ی " + txt + " مجاز تلورانس ویرایش کنید";
                                    e.Valid = false;
                                    item.SavedQty = SavedQty;
                                    return;
                                }

                                if (!objConfigModel.IsNull())
                                {
                                    // This call passes the computed max as the second argument,
                                    // where the other CheckQty calls pass 0.
                                    var result = CheckQty(null, max, SavedQty.Value, 0, true, focusedRow, e.Value.ToDecimal(), true);
                                    if (!result.Item2)
                                    {
                                        if (result.Item1 == -1)
                                        {
                                            e.ErrorText = "مقدار وارد شده از موجودی کالا بیشتر است";
                                        }
                                        else if (result.Item1 == 0)
                                        {
                                            e.ErrorText = "موجودی بارکد مورد نظر صفر میباشد";
                                        }
                                        e.Valid = false;
                                        item.SavedQty = SavedQty;
                                        return;
                                    }
                                    // The previous SavedQty is restored after a successful check.
                                    // If objConfigModel is null, this block is skipped and the
                                    // temporary value stays in SavedQty.
                                    item.SavedQty = SavedQty;
                                }
                            }
                            else if (AutoDocForBOM != 0)
                            {
                                e.ErrorText = "برای تغییر مقدار وارد حالت ویرایش شوید";
                                e.Valid = false;
                                return;
                            }


                            // A missing ChildID rejects the edit but does not return early;
                            // control falls through to the break.
                            if (grdViewBOM.GetFocusedRowCellValue("ChildID").IsNullOrEmpty())
                            {
                                e.ErrorText = "ابتدا بارکد محصول را وارد نماید";
                                e.Valid = false;
                            }
                            else
                            {
                                if (!AdminMode && !EditInUserMode)
                                {
                                    var GCID = grdViewBOM.GetFocusedRowCellValue("GoodCodeID").ToInt32();
                                    var Qty = lstBomEx.Where(x => x.GoodCodeID == GCID && x.State == RowStatus.Loaded).Sum(x => x.ReadedQty);
                                    // This applies the same _Qty ceiling as the stuff branch,
                                    // counting only Loaded rows of the same good.
                                    if ((e.Value.ToDecimal() + Qty) > grdViewBOM.GetFocusedRowCellValue("_Qty").ToDecimal())
                                    {
                                        e.ErrorText = "مقدار وارد شده از مقدار مجاز بیشتر است";
                                        e.Valid = false;
                                        return;
                                    }
                                }

                            }
                        }
                        else
                        {
                            // Rows that are neither stuff nor covered by the serial-warehouse
                            // setting cannot have their quantity changed.
                            e.ErrorText = "امکان تغییر مقدار برای آیتم های سریالی نمیباشد";
                            e.Valid = false;
                            return;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception w)
            {
                // Exceptions go to HandleException.GetError. The edit keeps whatever Valid and
                // ErrorText were set before the failure.
                HandleException.GetError(w);
            }

        }

    }
}
