/*
 * Validates cell edits in the stock-line grid of the warehouse movement form and controls how
 * rejected values and rows are reported. The ValidatingEditor handler branches on the focused
 * column's Name. It checks the good and batch choice and duplicate batches. It compares quantities
 * with stock cached in lstAllStuffAndStuffBatch, refreshed from GetStuffStoreStatusByGoodCodeID,
 * and with per-location stock in lstLocationAddress. When EditBool is set, it also runs
 * CheckStuffCardex queries. Each failure sets e.ErrorText and e.Valid to false, and the remaining
 * handlers format the batch lookup text, open help and colour the auto filter row.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using Model.Table.Location;
using Model.Table.StuffAndStuffBatch;
using Model.Table.StuffWarehouse;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using Utility;
namespace SelraRio.WarehouseUI
{
    public partial class StuffWarehouseMobility : DevExpress.XtraEditors.XtraForm
    {
        #region event handler
        /// <summary>
        /// e.Value is the value still in the editor and not yet written to the row, so the other
        /// cells are read from the focused row. Rejecting here leads the grid to raise
        /// InvalidValueException for the same editor.
        /// </summary>
        private void gridViewStuffLine_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {

                var obj = gridViewStuffLine.GetFocusedRow();
                // Filter and group rows have no line object behind them, so nothing is validated
                // for them.
                if (obj == null || gridViewStuffLine.IsFilterRow(gridViewStuffLine.FocusedRowHandle) || gridViewStuffLine.IsGroupRow(gridViewStuffLine.FocusedRowHandle))
                {
                    return;
                }

                // The switch matches on the column's Name, so renaming a column silently drops its
                // validation.
                string columnName = gridViewStuffLine.FocusedColumn.Name;
                switch (columnName)
                {
                    case "GoodCodeID":
                        {
                            // An empty good does not return early, so when EditBool is set the
                            // checks below still run and may overwrite this message.
                            if (e.Value.IsNullOrEmpty())
                            {
                                e.ErrorText = "یک مقدار انتخاب کنید";
                                e.Valid = false;
                            }
                            // The lookup uses the row's current good and batch cells, which still
                            // hold the values from before this edit. Only a line whose
                            // ActionOfItem is Added may change its good; lines not found in
                            // lstStuffs pass this test.
                            if (EditBool)
                            {
                                var goodCodeID = gridViewStuffLine.GetFocusedRowCellValue("GoodCodeID");
                                var stuffBatchID = gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID");
                                var line = lstStuffs.FirstOrDefault(fd => fd.GoodCodeID == goodCodeID.ToInt32() && fd.StuffBatchID == stuffBatchID.ToInt32());
                                if (!line.IsNullOrEmpty() && line.ActionOfItem != RowStatus.Added)
                                {
                                    e.ErrorText = "لطفا برای تغییر کالا سطر را کامل پاک  کنید";
                                    e.Valid = false;
                                }
                                // The period argument is the key of the active period whose
                                // StoreID matches the selected store, or -1 when none matches. The
                                // quantity argument is "0", and any returned row rejects the
                                // change.
                                var chk = objStuffWarehouseInOut.CheckStuffCardex(stuffBatchID.ToInt32(), General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == cmbStore.SelectedValue.ToInt32()) == null ? -1 : General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == cmbStore.SelectedValue.ToInt32()).Key, gridViewStuffLine.GetFocusedRowCellValue("ID").ToInt32(), "0");
                                if (chk.Rows.Count > 0)
                                {
                                    e.ErrorText = "با تغییر این آیتم کاردکس انبار منفی میشود";
                                    e.Valid = false;
                                }
                            }
                        }
                        break;
                    case "StuffBatchID":
                        {
                            // The focused row is excluded by reference comparison against each
                            // item of the grid's BindingList. Only rows whose ActionOfItem is not
                            // below NotSet count as duplicates of the new batch.
                            if (!e.Value.IsNullOrEmpty() && ((BindingList<StuffWarehouseInOutLine>)gridViewStuffLine.DataSource).Any(a => obj != (object)a && a.ActionOfItem >= RowStatus.NotSet && a.StuffBatchID == e.Value.ToInt32()))
                            {
                                e.ErrorText = "بچ انتخابی تکراری می باشد";
                                e.Valid = false;
                            }
                            if (EditBool)
                            {
                                // Uses the new batch from e.Value with the same period lookup and
                                // zero quantity as the good branch.
                                var chk = objStuffWarehouseInOut.CheckStuffCardex(e.Value.ToInt32(), General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == cmbStore.SelectedValue.ToInt32()) == null ? -1 : General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == cmbStore.SelectedValue.ToInt32()).Key, gridViewStuffLine.GetFocusedRowCellValue("ID").ToInt32(), "0");
                                if (chk.Rows.Count > 0)
                                {
                                    e.ErrorText = "با تغییر این آیتم کاردکس انبار منفی میشود";
                                    e.Valid = false;
                                }
                            }
                        }
                        break;
                    case "Qty":
                        {
                            // The tests run in order: empty, then not accepted by
                            // IsPositiveDecimal, then a value of zero or less, so each input gets
                            // only the first message that applies.
                            if (e.Value.IsNullOrEmpty())
                            {
                                e.ErrorText = "مقداری بزرگتر از صفر وارد کنید";
                                e.Valid = false;
                            }
                            else if (!e.Value.IsPositiveDecimal())
                            {
                                e.ErrorText = "مقداری عددی وارد کنید";
                                e.Valid = false;
                            }
                            else if (e.Value.ToDecimal() <= 0)
                            {
                                e.ErrorText = "مقداری بزرگتر از صفر وارد کنید";
                                e.Valid = false;
                            }
                            else
                            {
                                // Validate Main Qty and Batch

                                var goodCodeID = gridViewStuffLine.GetFocusedRowCellValue("GoodCodeID");
                                var stuffBatchID = gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID");

                                // && binds tighter than ||, so a missing good always fails. A
                                // missing batch fails only when dtProduct.IsActiveAutoSystemBatch
                                // is false.
                                if (goodCodeID.IsNullOrEmpty() || stuffBatchID.IsNullOrEmpty() && !dtProduct.IsActiveAutoSystemBatch)
                                {
                                    e.ErrorText = gridViewStuffLine.Columns["GoodCodeID"].Caption + "/" + gridViewStuffLine.Columns["StuffBatchID"].Caption + " انتخاب نشده است";
                                    e.Valid = false;

                                }
                                else if (DocAction < 0 && !LoadLookUpForBatch)
                                {
                                    // With automatic batches, stock is compared on the first
                                    // cached row for the good, whatever its batch. Example:
                                    // HStoredMainUnit 5 and a typed 7 give 5 - 7 = -2, so the
                                    // value is rejected and 5 is shown.
                                    if (dtProduct.IsActiveAutoSystemBatch)
                                    {
                                        var stuffAndStuffBatchRow = lstAllStuffAndStuffBatch.FirstOrDefault(fd => fd.GoodCodeID == goodCodeID.ToInt32());
                                        if (stuffAndStuffBatchRow != null &&
                                            stuffAndStuffBatchRow.HStoredMainUnit - e.Value.ToDecimal() < 0)
                                        {
                                            e.ErrorText = "مقدار وارده بیش از موجودی می باشد" +
                                                          $"\nموجودی : {(stuffAndStuffBatchRow.HStoredMainUnit)}";
                                            e.Valid = false;
                                        }
                                    }
                                    else if (stuffBatchID.IsNullOrEmpty())
                                    {

                                        e.ErrorText = gridViewStuffLine.Columns["GoodCodeID"].Caption + "/" + gridViewStuffLine.Columns["StuffBatchID"].Caption + " انتخاب نشده است";
                                        e.Valid = false;
                                    }

                                }
                            }
                        }
                        {
                                // This block runs for every Qty edit after the tiered checks
                                // above, even when they already failed, so its messages can
                                // replace theirs.
                                object goodCodeID1 = gridViewStuffLine.GetFocusedRowCellValue("GoodCodeID");
                                object stuffBatchID1 = gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID");
                                object WLineID = gridViewStuffLine.GetFocusedRowCellValue("ID");

                                decimal calcTechOutputqty = e.Value.ToDecimal();
                                // st is the cached row for this exact good and batch. When none
                                // matches, the stock comparison and refresh below are skipped.
                                var st = lstAllStuffAndStuffBatch.FirstOrDefault(fd => fd.GoodCodeID == goodCodeID1.ToInt32() && fd.StuffBatchID == stuffBatchID1.ToInt32());

                                // calcTechOutputqty starts as the typed value and adds the sum
                                // of the other non-deleted lines with the same good and batch,
                                // excluding this line by ID. For example, a typed 2 with other
                                // lines of 3 and 4 gives 9.
                                if (lstStuffs.Count > 0)
                                {
                                    calcTechOutputqty += lstStuffs.Where(fd => fd.ID != WLineID.ToInt32() && fd.GoodCodeID == goodCodeID1.ToInt32() && fd.StuffBatchID == stuffBatchID1.ToInt32() && fd.ActionOfItem != RowStatus.Deleted).Sum(x => x.NewQty);
                                }
                                // Reloads stock for the good in the active, status-valid period of
                                // the selected store, passing the document's creation time. The
                                // matching batch's main and secondary stored quantities are then
                                // copied into the cached row st.
                                var dt = objStuffWarehouseInOut.GetStuffStoreStatusByGoodCodeID(goodCodeID1.ToString(), General.GetActiveAndStatusValidPeriodIDByStore(cmbStore.SelectedValue.ToInt32(), false).ToString(), CreateDateTimeThisDoc == null ? null : CreateDateTimeThisDoc);
                                if (dt.Rows.Count > 0 && st != null)
                                {
                                    DataRow[] Rows = dt.Select("StuffBatchID = " + stuffBatchID1);
                                    if (Rows.Length > 0)
                                    {
                                        st.HStoredMainUnit = Rows[0]["StoredMainUnit"].ToDecimal();
                                        st.HStoredSecondaryUnit = Rows[0]["StoredSecondaryUnit"].ToDecimal();

                                        // When locations are active, the refreshed main stock is
                                        // also passed to SetLocationLookUpEdit.
                                        if (locationIsActive)
                                            SetLocationLookUpEdit(Rows[0]["StoredMainUnit"].ToDecimal());
                                    }


                                }

                                if (st != null && st.HStoredMainUnit - calcTechOutputqty < 0)
                                {

                                    var sLine = lstStuffs.FirstOrDefault(fd => fd.ID == WLineID.ToInt32());
                                    // The filter keeps the other non-deleted lines of the same
                                    // good and batch, so the shown remainder subtracts those
                                    // quantities from the stock.
                                    var CalcOldQty = lstStuffs.Where(fd => fd.ID != WLineID.ToInt32() && fd.GoodCodeID == goodCodeID1.ToInt32() && fd.StuffBatchID == stuffBatchID1.ToInt32() && fd.ActionOfItem != RowStatus.Deleted).Sum(x => x.NewQty);

                                    e.ErrorText = "مقدار وارده بیش از موجودی می باشد" +
                                                  $"\nموجودی : {st.HStoredMainUnit - CalcOldQty}";
                                    e.Valid = false;
                                }

                                // Unlike the good and batch branches, this cardex check passes the
                                // typed quantity as text instead of "0".
                                if (EditBool && !gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").IsNull())
                                {
                                    var chk = objStuffWarehouseInOut.CheckStuffCardex(gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").ToInt32(), General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == cmbStore.SelectedValue.ToInt32()) == null ? -1 : General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == cmbStore.SelectedValue.ToInt32()).Key, gridViewStuffLine.GetFocusedRowCellValue("ID").ToInt32(), e.Value.ToString());
                                    if (chk.Rows.Count > 0)
                                    {
                                        e.ErrorText = "با تغییر این آیتم کاردکس انبار منفی میشود";
                                        e.Valid = false;
                                    }
                                }
                                // For a document that is not being edited, with the location
                                // column visible and DocAction below zero, the typed quantity is
                                // compared with the stock stored at the row's location for this
                                // batch. Example: a location holding 3 rejects a typed 5.
                                if (!EditBool && LocationAddressID.Visible && DocAction < 0)
                                {
                                    var StuffBatchID = gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").ToInt32();
                                    var locationValue = gridViewStuffLine.GetFocusedRowCellValue(LocationAddressID);
                                    // The location cell holds a Guid as text; an empty cell means
                                    // no location, and the check is skipped.
                                    Guid? LocationID = locationValue.IsNullOrEmpty() ? (Guid?)null : Guid.Parse(locationValue.ToString());
                                    if (LocationID != null)
                                    {
                                        // When no location row matches this batch and location,
                                        // the value passes.
                                        LocationAddressRow locationAddressRow = lstLocationAddress.Where(x => x.StuffBatchID == StuffBatchID && x.LocationID == LocationID).FirstOrDefault();
                                        if (locationAddressRow != null)
                                            if (locationAddressRow.StoredQty < e.Value.ToDecimal())
                                            {
                                                e.ErrorText = "مقدار نمی تواند بیشتر از موجودی در موقعیت انتخاب شده باشد";
                                                e.Valid = false;
                                            }
                                    }
                                }
                            } 
                        break;
                    case "Qty2":
                        {
                            if (!e.Value.IsPositiveDecimal())
                            {
                                e.ErrorText = "مقداری عددی و مثبت وارد کنید";
                                e.Valid = false;
                            }
                        }
                        break;
                    case "Price":
                        {
                            if (!e.Value.IsPositiveDecimal())
                            {
                                e.ErrorText = "مقداری عددی و مثبت وارد کنید";
                                e.Valid = false;
                            }
                        }
                        break;
                    case "LocationAddressID":
                        // The picked location is read from the active LookUpEdit because the cell
                        // still holds the old one. That location's StoredQty is then compared with
                        // the row's current Qty, the reverse of the location check in the Qty
                        // branch.
                        if (!EditBool)
                        {
                            GridView view = (GridView)sender;

                            DevExpress.XtraEditors.LookUpEdit edit = (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor;
                            if (!edit.EditValue.IsNullOrEmpty())
                            {
                                Guid LocationID = Guid.Parse(edit.EditValue.ToString());
                                var StuffBatchID = gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").ToInt32();
                                var locationAddress = lstLocationAddress.Where(x => x.LocationID == LocationID && x.StuffBatchID == StuffBatchID).FirstOrDefault();
                                if (!locationAddress.IsNullOrEmpty() && locationAddress.StoredQty < gridViewStuffLine.GetFocusedRowCellValue(Qty).ToDecimal())
                                {

                                    e.ErrorText = "موجودی داخل موقعیت کمتر از مقدار وارد شده می باشد";
                                    e.Valid = false;
                                }

                            }


                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // e.Valid keeps whatever was set before the exception, so a failure before any
                // rejection lets the value through after the message.
                rdsMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handles row-level validation failures. NoAction stops the grid from showing its own
        /// dialog, and the row's error text is shown in the form's message box under a fixed
        /// caption instead.
        /// </summary>
        private void gridViewStuffLine_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
            e.WindowCaption = "خطا";
            rdsMessageBox.Show(e.ErrorText, e.WindowCaption);
        }

        /// <summary>
        /// DisplayError lets the grid show the ErrorText set in ValidatingEditor for the rejected
        /// editor value.
        /// </summary>
        private void gridViewStuffLine_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.DisplayError;
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }
        #endregion


        /// <summary>
        /// Shows each batch as its main-unit stock in parentheses before the name; for example,
        /// stock 12.5 and batch name B display as "(12.5) B". It acts only when the sender is a
        /// GridLookUpEdit whose popup has a data source, which is cast to
        /// List&lt;StuffAndStuffBatchRow&gt;. A value that matches no row keeps the default text.
        /// </summary>
        private void repositoryItemGridLookUpEditBatchHav_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            try
            {

                if (sender.GetType() != typeof(DevExpress.XtraEditors.GridLookUpEdit) || ((DevExpress.XtraEditors.GridLookUpEdit)sender).Properties.PopupView.DataSource == null)
                    return;
                var st = ((List<StuffAndStuffBatchRow>)((DevExpress.XtraEditors.GridLookUpEdit)sender).Properties.PopupView.DataSource).SingleOrDefault(fd => fd.StuffBatchID == e.Value.ToInt32());
                if (st != null)
                {
                    e.DisplayText = $"({st.HStoredMainUnit}) {st.StuffBatchName}";
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }
        }

        private void gridViewStuffLine_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Only the auto filter row is recoloured, using the skin's hot-tracked colour with
            // Color.Empty as the fallback; other rows keep their appearance.
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                e.Appearance.BackColor = General.GetColorOfSkin("HotTrackedColor", Color.Empty);
            }
        }
    }
}
