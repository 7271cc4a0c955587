/*
 * Manages the invoice line grid and the goods picture panel beside it. The add button appends a
 * blank row, or, on a saved return sales invoice, copies the parent invoice's lines that lstStuffs
 * does not yet hold. Delete either removes a row from the grid or flags a stored line with
 * ActionItems.Delete. Cell edits are validated in gridViewStuffLine_ValidatingEditor, and
 * CalcFinalPrice recalculates the line from the new value. picOfGoodInfoState is shared by the two
 * panel buttons, so each button reads the state the other one left.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using Janus.Windows.GridEX;
using Model.Table.Invoice;
using rdsControls;
using SharedLibrary;
using SharedLibrary.Enum;
using General = Utility.General;

#endregion

namespace SelraRio.WarehouseUI
{
    public partial class InvoiceForm : XtraForm
    {
        #region 22 InvoiceForm

        /// <summary>
        /// Display states of pnlPicOfGoodInfo; btnMinPicBoxGoodInfo_Click and
        /// btnMaxPicBoxGoodInfo_Click read the current value and switch between these states.
        /// </summary>
        private enum PicOfGoodInfoState
        {
            Normal,
            Maximize,
            Minimize
        }

        #region [ Events ]

        private void ToolStripBtnAddLine_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a return sales invoice that already has a saved header (InvoiceHeaderID >
                // 0) and loaded parent lines takes the copy path. Every other invoice type just
                // opens a new grid row.
                if (InvoiceTypeID == InvoiceTypeItems.ReturnSalesInvoice)
                {
                    if (InvoiceHeaderID > 0)
                    {
                        if (lstParentStuffs.Count > 0)
                        {
                            // Parent lines are grouped by good code and price, so a line counts as
                            // already present when lstStuffs holds the same good at the same
                            // price, whatever its quantity.
                            var objLst = lstParentStuffs.GroupBy(x => new { x.GoodCodeID, x.Price });
                            foreach (var item in lstStuffs)
                            {
                                // Grouping makes each (GoodCodeID, Price) key appear once, so this
                                // counts matching groups, not matching lines.
                                var chk = objLst.Count(x => x.Key.GoodCodeID == item.GoodCodeID && x.Key.Price == item.Price);
                                // A match marks every parent line with that good and price, which
                                // keeps the loop below from copying them again. Example: the
                                // parent has A at 10 and B at 20, and lstStuffs holds A at 10, so
                                // only B is appended.
                                if (chk == 1)
                                {
                                    foreach (var line in lstParentStuffs.Where(x => x.GoodCodeID == item.GoodCodeID && x.Price == item.Price))
                                    {
                                        line.GridStatusForRetunInvoice = true;
                                    }
                                }
                                else if (chk > 0 && chk > 1)
                                {
                                    var lst1 = lstParentStuffs.Where(x => x.GoodCodeID == item.GoodCodeID && x.Price == item.Price).Sum(x => x.SavedQty);
                                    var lst2 = lstParentStuffs.Where(x => x.GoodCodeID == item.GoodCodeID && x.Price == item.Price).Sum(x => x.Qty);
                                    if (lst1 > lst2)
                                    {
                                        var newLine = new InvoiceLine();
                                        newLine = lstParentStuffs.Where(x => x.GoodCodeID == item.GoodCodeID && x.Price == item.Price).FirstOrDefault();
                                        newLine.SavedQty = newLine.Qty = lst1 - lst2;
                                        newLine.ActionOfItem = ActionItems.New;
                                        lstStuffs.Add(newLine);
                                    }

                                    foreach (var line in lstParentStuffs.Where(x => x.GoodCodeID == item.GoodCodeID && x.Price == item.Price))
                                    {
                                        item.GridStatusForRetunInvoice = true;
                                    }
                                }
                            }

                            // Every parent line left unmarked is moved into the current invoice as
                            // a new line. The same object is added, so a later click finds it in
                            // lstStuffs, marks it, and does not add it twice.
                            foreach (var item in lstParentStuffs.Where(x => x.GridStatusForRetunInvoice == false))
                            {
                                item.ActionOfItem = ActionItems.New;
                                // The -1 id marks the copied line as not yet stored under this
                                // invoice, and its ActionItems.New flag is what the stock checks
                                // in the validator test for.
                                item.InvoiceLineID = -1;
                                lstStuffs.Add(item);
                                FillQtyColumn(item, item.StoreID, true);
                                // The row handle is found from the item's index after it has been
                                // added to lstStuffs. Focus moves there so that CalcFinalPrice,
                                // which takes a row handle, prices this copied line.
                                gridViewInvoiceLine.FocusedRowHandle = gridViewInvoiceLine.GetRowHandle(lstStuffs.IndexOf(item));
                                CalcFinalPrice(gridViewInvoiceLine.FocusedRowHandle);
                                gridViewInvoiceLine.RefreshData();
                                gridinvoiceLine.RefreshDataSource();
                                gridinvoiceLine.Refresh();
                            }
                        }
                    }


                }
                else
                {
                    gridViewInvoiceLine.AddNewRow();
                }
            }
            catch (Exception ex)
            {
                // Any failure while copying or adding is shown as a message box, and the grid
                // keeps the rows added up to that point.
                rdsMessageBox.Show(ex.Message, "");
            }

        }

        private void toolStripBtnDelLine_Click(object sender, EventArgs e)
        {
            try
            {

                if (gridViewInvoiceLine.SelectedRowsCount > 0 && gridViewInvoiceLine.RowCount > 0)
                {
                    // Only the first selected row is looked up, even when several are selected.
                    // DeleteSelectedRows below still acts on the whole selection.
                    var rowHandles = gridViewInvoiceLine.GetSelectedRows();
                    var row = gridViewInvoiceLine.GetRow(rowHandles[0]);
                    if (row.IsNull())
                        return;
                    var rowID = ((InvoiceLine)row).InvoiceLineID;
                    // The row is found again in the grid's data source list by InvoiceLineID,
                    // which needs DataSource to be an IList<InvoiceLine>. If the cast fails, the
                    // catch below shows the error.
                    var selRow = ((IList<InvoiceLine>)gridViewInvoiceLine.DataSource).FirstOrDefault(fd => fd.InvoiceLineID == rowID);
                    if (selRow != null)
                    {
                        if (selRow.ActionOfItem == ActionItems.None)  //برای سنت های قبلی
                        {
                            if (resultHeader.InvoiceStatusID == ((int)InvoiceStatusItems.Closed).ToInt32())    //در صورتی که فاکتور بسته شده باشد امکان حذف ایتم وجود ندارد
                            {
                                rdsMessageBox.Show(" با توجه به وضعیت سند امکان حذف وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            if (resultHeader.InvoiceStatusID == ((int)InvoiceStatusItems.ClosedInLadingBill).ToInt32())
                            {
                                // A stored line is not removed from the list. It stays with
                                // ActionItems.Delete so its deletion is carried in the data, and a
                                // closed invoice returns above before any flag is set.
                                selRow.ActionOfItem = ActionItems.Delete;
                            }
                            else
                            {
                                selRow.ActionOfItem = ActionItems.Delete;
                            }
                        }
                        else
                        {
                            // Lines flagged New or in any other non-None state were never stored,
                            // so they are simply removed from the grid.
                            gridViewInvoiceLine.DeleteSelectedRows();
                        }
                    }
                    else // برای سطر های جدید
                    {
                        gridViewInvoiceLine.DeleteSelectedRows();
                    }

                    // The grid's data source is rebuilt after either path. The closed-invoice
                    // return above skips this, so nothing changes on screen.
                    SetgridViewStuffLineDataSource();
                }


            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
            }
        }
        #endregion

        private void gridViewStuffLine_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {

            try
            {
                var focusedRow = gridViewInvoiceLine.GetFocusedRow();

                // Filter and group rows have no InvoiceLine behind them, so validation is skipped
                // for them.
                if (focusedRow.IsNull() ||
                    gridViewInvoiceLine.IsFilterRow(gridViewInvoiceLine.FocusedRowHandle) ||
                    gridViewInvoiceLine.IsGroupRow(gridViewInvoiceLine.FocusedRowHandle))
                    return;

                // The focused column's Name is compared with nameof of each member, which is its
                // bare identifier (for example "Price"). A column whose Name differs falls to the
                // default branch.
                switch (gridViewInvoiceLine.FocusedColumn.Name)
                {
                    case nameof(Store):
                        // An empty store marks the edit invalid but does not return, so the break
                        // ends the case with the error set.
                        if (e.Value.IsNullOrDBNullOrEmpty())
                        {
                            e.ErrorText = "لطفا انبار را انتخاب کنید";
                            e.Valid = false;
                        }

                        break;
                    case nameof(GoodCodeID):
                        if (e.Value.IsNullOrEmpty())
                        {
                            e.ErrorText = "یک مقدار انتخاب کنید";
                            e.Valid = false;
                        }

                        // Picks a new good: its first data row's GoodCodePic, when present, is
                        // decoded from Base64 and written into the Pic cell before the price is
                        // recalculated with the new good code.
                        var dt = objGoodCode.GetGoodCodeByID(e.Value.ToInt32());
                        if (dt.Rows.Count > 0)
                        {
                            if (!dt.Rows[0]["GoodCodePic"].IsNullOrDBNullOrEmpty())
                            {
                                gridViewInvoiceLine.SetFocusedRowCellValue(nameof(Pic),
                                    dt.Rows[0]["GoodCodePic"].FromBase64String());
                            }
                        }
                        CalcFinalPrice(gridViewInvoiceLine.FocusedRowHandle, goodCodeID: e.Value.ToInt32());
                        break;
                    case nameof(Price):
                        if (!e.Value.IsPositiveDecimal())
                        {
                            e.ErrorText = "مقداری عددی و مثبت وارد کنید";
                            e.Valid = false;
                            return;
                        }

                        // During ValidatingEditor the edited value is not yet in the row, so the
                        // new price is passed to CalcFinalPrice explicitly. An empty string is
                        // treated as 0.
                        var price = e.Value.ToString() == ""
                            ? 0
                            : e.Value.ToDecimal();
                        CalcFinalPrice(gridViewInvoiceLine.FocusedRowHandle, price);
                        break;
                    case nameof(ShippingPrice):
                        if (!e.Value.IsPositiveDecimal())
                        {
                            e.ErrorText = "مقداری عددی و مثبت وارد کنید";
                            e.Valid = false;
                            return;
                        }

                        var shippingPrice = e.Value.ToString() == ""
                            ? 0
                            : e.Value.ToDecimal();
                        CalcFinalPrice(gridViewInvoiceLine.FocusedRowHandle, shippingPrice: shippingPrice);
                        break;
                    case nameof(TotalPrice):
                        if (!e.Value.IsPositiveDecimal())
                        {
                            e.ErrorText = "مقداری عددی و مثبت وارد کنید";
                            e.Valid = false;
                            return;
                        }

                        // Editing the total works backwards to a unit price. Example: total 1200
                        // with Qty 4 writes Price 300 and recalculates with 300.
                        var totalPrice = e.Value.ToDecimal();
                        var qty = gridViewInvoiceLine.GetFocusedRowCellValue("Qty").IsNullOrEmpty()
                            ? 0
                            : gridViewInvoiceLine.GetFocusedRowCellValue("Qty").ToDecimal();
                        // A zero or missing quantity is rejected here so the division below always
                        // has a positive divisor.
                        if (qty <= 0)
                        {
                            e.ErrorText = "مقدار واحد را وارد کنید";
                            e.Valid = false;
                            return;
                        }

                        gridViewInvoiceLine.SetFocusedRowCellValue("Price", totalPrice / qty);
                        CalcFinalPrice(gridViewInvoiceLine.FocusedRowHandle, totalPrice / qty);
                        break;
                    case nameof(Discount):

                        if (!e.Value.IsPositiveDecimal())
                        {
                            e.ErrorText = "مقداری عددی و مثبت وارد کنید";
                            e.Valid = false;
                            return;
                        }

                        var discount = e.Value.ToString() == ""
                            ? 0
                            : e.Value.ToDecimal();
                        CalcFinalPrice(gridViewInvoiceLine.FocusedRowHandle, discount: discount);

                        break;
                    case nameof(Additions):
                        if (!e.Value.IsPositiveDecimal())
                        {
                            e.ErrorText = "مقداری عددی و مثبت وارد کنید";
                            e.Valid = false;
                            return;
                        }

                        var additions = e.Value.ToString() == ""
                            ? 0
                            : e.Value.ToDecimal();
                        CalcFinalPrice(gridViewInvoiceLine.FocusedRowHandle, additions: additions);

                        break;
                    case nameof(InvoiceQty):
                        // Service goods carry no stock, so the remaining-quantity checks are
                        // skipped for them.
                        if (gridViewInvoiceLine.GetFocusedRowCellValue("GoodCodeTypesID").ToIntNull() == (int)GoodCodeTypes.Services)
                        {
                            break;
                        }

                        #region
                        // The check uses the row's current InvoiceQty, Qty and SavedQty cells. It
                        // only runs when both InvoiceQty and Qty hold a value.
                        if (!gridViewInvoiceLine.GetFocusedRowCellValue(nameof(InvoiceQty)).IsNullOrEmpty() &&
                            !gridViewInvoiceLine.GetFocusedRowCellValue(nameof(Qty)).IsNullOrEmpty())
                        {
                            var invoiceQty = gridViewInvoiceLine.GetFocusedRowCellValue(nameof(InvoiceQty)).ToDecimal();
                            var qyt = gridViewInvoiceLine.GetFocusedRowCellValue(nameof(Qty)).ToDecimal();
                            var savedQty = gridViewInvoiceLine.GetFocusedRowCellValue("SavedQty").ToDecimal();
                            // The line's ActionOfItem is read from lstStuffs by matching the
                            // focused row's InvoiceLineID. If no line matches, the exception is
                            // shown by the catch below.
                            var invoiceLineItem =
                            lstStuffs.FirstOrDefault(
                                x => x.InvoiceLineID ==
                                     gridViewInvoiceLine.GetFocusedRowCellValue(nameof(InvoiceLineID)).ToInt32()).ActionOfItem;
                            // Remaining stock is only enforced on permission invoices, and only
                            // when CheckRemainQtyForPermission is switched on.
                            if (InvoiceConfigClass.CheckRemainQtyForPermission == true &&
                                InvoiceTypeID == InvoiceTypeItems.Permission)
                            {

                                // For a stored line only the increase over its saved quantity must
                                // fit the remaining stock. Example: saved 5, qty 8, remaining 2
                                // gives an increase of 3, which is rejected.
                                if (invoiceLineItem == ActionItems.None && qyt > savedQty && qyt - savedQty > invoiceQty)
                                {
                                    e.ErrorText = "مقدار واحد از موجودی قابل فروش بیشتر است";
                                    e.Valid = false;
                                    return;
                                }
                                // New lines, and those flagged InsertInBratFromInvoice, have
                                // nothing saved, so their whole quantity is compared with the
                                // remaining stock.
                                if ((invoiceLineItem == ActionItems.New || invoiceLineItem == ActionItems.InsertInBratFromInvoice) && qyt > invoiceQty)
                                {
                                    e.ErrorText = "مقدار واحد از موجودی قابل فروش بیشتر است";
                                    e.Valid = false;
                                    return;
                                }
                            }
                        }
                        #endregion
                        break;
                    case nameof(Qty):
                        if (!e.Value.IsPositiveDecimal())
                        {
                            e.ErrorText = "مقداری عددی و مثبت وارد کنید";
                            e.Valid = false;
                            return;
                        }

                        var qty1 = e.Value.ToString() == "" ? 0 : e.Value.ToDecimal();
                        // The price is recalculated with the new quantity before the stock checks
                        // below, which may still mark the edit invalid.
                        CalcFinalPrice(gridViewInvoiceLine.FocusedRowHandle, qty: qty1);
                        if (!gridViewInvoiceLine.GetFocusedRowCellValue(nameof(InvoiceQty)).IsNullOrEmpty()
                            && InvoiceTypeID == InvoiceTypeItems.Permission && InvoiceConfigClass.CheckRemainQtyForPermission == true)
                        {
                            var savedQty = gridViewInvoiceLine.GetFocusedRowCellValue("SavedQty").ToDecimal();
                            var invoiceLineItem =
                                lstStuffs.FirstOrDefault(
                                    x => x.InvoiceLineID ==
                                         gridViewInvoiceLine.GetFocusedRowCellValue(nameof(InvoiceLineID)).ToInt32()).ActionOfItem;
                            var invoiceQty = gridViewInvoiceLine.GetFocusedRowCellValue(nameof(InvoiceQty)).ToDecimal();
                            // As in the invoice quantity check above, only a stored line's
                            // increase over its saved quantity is compared with
                            // the remaining stock.
                            if (invoiceLineItem == ActionItems.None && qty1 > savedQty && qty1 - savedQty > invoiceQty)
                            {
                                e.ErrorText = "مقدار واحد از موجودی قابل فروش بیشتر است";
                                e.Valid = false;
                                return;
                            }
                            if ((invoiceLineItem == ActionItems.New || invoiceLineItem == ActionItems.InsertInBratFromInvoice) && qty1 > invoiceQty)
                            {
                                e.ErrorText = "مقدار واحد از موجودی قابل فروش بیشتر است";
                                e.Valid = false;
                                return;
                            }
                        }

                        break;
                    default:
                        // Columns without their own rule just trigger a recalculation from the
                        // row's current values.
                        CalcFinalPrice(gridViewInvoiceLine.FocusedRowHandle);

                        break;
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

        }

        private void gridViewStuffLine_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Row-level errors are ignored here, so the grid's default error box for an invalid
            // row is not shown.
            e.ExceptionMode = ExceptionMode.Ignore;
            e.WindowCaption = "خطا";
        }

        private void gridViewStuffLine_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            // DisplayError lets the grid show the ErrorText that the ValidatingEditor handler set
            // when it marked a value invalid.
            e.ExceptionMode = ExceptionMode.DisplayError;
            return;
        }



        //این دکمه راهنمایی است
        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        private void gridStuffLine_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                // Delete reuses the toolbar handler, so the same stored-versus-new rules and the
                // closed-invoice check apply.
                if (e.KeyData == Keys.Delete && gridViewInvoiceLine.SelectedRowsCount > 0)
                {
                    toolStripBtnDelLine_Click(sender, e);
                }

                // Insert always opens a blank row, even on a return sales invoice, because it does
                // not go through the toolbar's parent-copy path.
                if (e.KeyData == Keys.Insert)
                {

                    gridViewInvoiceLine.AddNewRow();
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnMinPicBoxGoodInfo_Click(object sender, EventArgs e)
        {
            // The panel stays bottom-aligned with grdSerialInfo: Y is the grid's top plus its
            // height minus the panel height. Example: a grid at Y 300 with height 200 puts a
            // 24-pixel panel at Y 476.
            if (picOfGoodInfoState == PicOfGoodInfoState.Normal)
            {
                pnlPicOfGoodInfo.Height = 24;
                pnlPicOfGoodInfo.Location = new System.Drawing.Point(grdSerialInfo.Location.X,
                    grdSerialInfo.Location.Y + grdSerialInfo.Height - pnlPicOfGoodInfo.Height);
                picOfGoodInfoState = PicOfGoodInfoState.Minimize;
                btnMinPicBoxGoodInfo.ImageOptions.Image =
                    Resources.windowsNormal_icon24;
            }
            else if (picOfGoodInfoState == PicOfGoodInfoState.Maximize)
            {
                // Fill docking would override Height and Location, so the panel is undocked before
                // it is shrunk.
                pnlPicOfGoodInfo.Dock = DockStyle.None;

                pnlPicOfGoodInfo.Height = 24;
                pnlPicOfGoodInfo.Location = new System.Drawing.Point(grdSerialInfo.Location.X,
                    grdSerialInfo.Location.Y + grdSerialInfo.Height - pnlPicOfGoodInfo.Height);
                picOfGoodInfoState = PicOfGoodInfoState.Minimize;
                btnMinPicBoxGoodInfo.ImageOptions.Image =
                    Resources.windowsNormal_icon24;
            }
            else
            {
                // From Minimize, the panel goes back to the normal 150-pixel height, aligned to
                // the same bottom edge.
                pnlPicOfGoodInfo.Height = 150;
                pnlPicOfGoodInfo.Location = new System.Drawing.Point(grdSerialInfo.Location.X,
                    grdSerialInfo.Location.Y + grdSerialInfo.Height - pnlPicOfGoodInfo.Height);
                picOfGoodInfoState = PicOfGoodInfoState.Normal;
                btnMinPicBoxGoodInfo.ImageOptions.Image =
                    Resources.minimize_icon24;
            }

            // After any minimize-button action the panel is no longer maximized, so the maximize
            // button shows the maximize icon again.
            btnMaxPicBoxGoodInfo.ImageOptions.Image =
                Resources.maximize_icon24;
        }

        private void btnMaxPicBoxGoodInfo_Click(object sender, EventArgs e)
        {
            // Fill docking alone enlarges the panel. The height stored while it was normal or
            // minimized is ignored until the panel is undocked again.
            if (picOfGoodInfoState == PicOfGoodInfoState.Normal || picOfGoodInfoState == PicOfGoodInfoState.Minimize)
            {
                pnlPicOfGoodInfo.Dock = DockStyle.Fill;

                picOfGoodInfoState = PicOfGoodInfoState.Maximize;
                btnMaxPicBoxGoodInfo.ImageOptions.Image =
                    Resources.windowsNormal_icon24;
            }
            else
            {
                // Restoring from Maximize always returns to the normal 150-pixel size, not to a
                // minimized state that came before.
                pnlPicOfGoodInfo.Dock = DockStyle.None;
                pnlPicOfGoodInfo.Height = 150;
                pnlPicOfGoodInfo.Location = new System.Drawing.Point(grdSerialInfo.Location.X,
                    grdSerialInfo.Location.Y + grdSerialInfo.Height - pnlPicOfGoodInfo.Height);
                picOfGoodInfoState = PicOfGoodInfoState.Normal;
                btnMaxPicBoxGoodInfo.ImageOptions.Image =
                    Resources.maximize_icon24;
            }

            // Neither branch leaves the panel minimized, so the minimize button goes back to its
            // minimize icon.
            btnMinPicBoxGoodInfo.ImageOptions.Image =
                Resources.minimize_icon24;
        }

        private void txtFromToCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text ending in a line break, such as pasted or scanned input, is treated like
                // pressing Enter.
                if (txtFromToCode.Text.EndsWith(Environment.NewLine))
                {
                    // All "\r\n" pairs are removed, not only the trailing one. Setting Text raises
                    // TextChanged again, but the text no longer ends with a line break, so that
                    // second pass does nothing.
                    txtFromToCode.Text = txtFromToCode.Text.Replace("\r\n", "");
                    // A synthetic Enter key event is passed to the KeyDown handler so its Enter
                    // processing runs on the cleaned text.
                    txtFromToCode_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                }
            }
            catch (Exception ex)
            {
                // Errors raised by the KeyDown handler during that call are shown here.
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion
    }
}
