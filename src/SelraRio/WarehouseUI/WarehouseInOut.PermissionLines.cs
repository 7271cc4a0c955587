/*
 * Part of the warehouse in/out form that loads permission lines into a grid, keeps the two
 * quantity fields of a serial row in step, and deletes a document only when it has no lines. The
 * serial cell handler reads the focused row and takes the first formula row for its good code. It
 * gets stock quantities from values already on the row, or from the store's active period when
 * either is missing, and writes the computed amount into the other quantity field. Errors in
 * loading and in the cell handler are shown in message boxes instead of being raised.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using static SelraRio.BusinessLogic.WarehouseInOutManager;
using SharedLibrary;
using SharedLibrary.WarehouseInOut;
using SelraRio.BusinessLogic;
using Logic.BusinessLogic;
using System.Data.SqlClient;
using SharedLibrary.WarehouseInOutLine;
using DevExpress.XtraEditors.Mask;
using Microsoft.CSharp.RuntimeBinder;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Utility;
using WarehouseInOutLineViewModel = SharedLibrary.WarehouseInOutLine.WarehouseInOutLineViewModel;

namespace SelraRio.WarehouseUI
{
    public partial class WarehouseInOut : DevExpress.XtraEditors.XtraForm
    {
        #region method
        #region grdPermissionLine
        private void FillgrdPermissionLine(int permissionID)
        {
            try
            {
                // Rebinding replaces the whole grid source, so the column settings below are
                // applied again after every load.
                this.grdPermissionLine.DataSource = objPermission.GetSimplePermissionLineByPermissionID(permissionID.ToString(), false);
                // Columns exist only once the bound source has produced them; without this guard
                // the named lookups below would have nothing to work on.
                if (this.grdViewPermissionLine.Columns.Count > 0)
                {
                    this.grdViewPermissionLine.Columns["PermissionLineID"].Visible = false;
                    this.grdViewPermissionLine.Columns["ID"].Visible = false;
                    this.grdViewPermissionLine.Columns["TypesID"].Visible = false;
                    this.grdViewPermissionLine.Columns["GoodCode"].Caption = "کد کالا";
                    this.grdViewPermissionLine.Columns["GoodCodeName"].Caption = "شرح کالا";
                    this.grdViewPermissionLine.Columns["Comment"].Caption = "توضیحات";
                    this.grdViewPermissionLine.Columns["NotAllowedLoading"].Caption = "عدم بارگیری";
                    this.grdViewPermissionLine.Columns["Qty"].Caption = "مقدار";
                    // The caption of the type-name column comes from the permission's line
                    // property, and it is set only when that property is present and the source
                    // includes the column.
                    if (objPermission.PropForPermissionLine != null)
                    {
                        if (this.grdViewPermissionLine.Columns.Any(a => a.FieldName == "PermissionLineTypesName"))
                        {
                            this.grdViewPermissionLine.Columns["PermissionLineTypesName"].Caption = objPermission.PropForPermissionLine.Name;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "LoadPermissionLine", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion
        #region grdViewSerial
        private void grdViewSerial_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // The focused row is cast straight to the line view model, so the handler only
                // works when the grid is bound to that type.
                WarehouseInOutLineViewModel dr = (WarehouseInOutLineViewModel)(sender as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedRow();
                if (!dr.IsNullOrDBNull())
                {
                    if (e.Column.FieldName == "Qty")
                    {
                        // Only the first formula row returned for the good code is used, even when
                        // more than one comes back.
                        var goodCodeUnitFormuleRows = objGoodCodeUnitFormula.GetByGoodCodeID(dr.GoodCodeID, true);
                        if (goodCodeUnitFormuleRows != null && goodCodeUnitFormuleRows.Count > 0)
                        {
                            var drGoodCodeUnitFormulaRow = goodCodeUnitFormuleRows.First();
                            if (!drGoodCodeUnitFormulaRow.IsNullOrEmpty() && dr.Qty.IsNumber())
                            {
                                // When DocAction is above zero, a formula that contains P or Q
                                // leaves the row unchanged and no recomputation is done.
                                if (this.DocAction > 0)
                                {
                                    if (drGoodCodeUnitFormulaRow.Formula.Contains("P") || drGoodCodeUnitFormulaRow.Formula.Contains("Q"))
                                        return;
                                }
                                ValueTuple<decimal, decimal> serialQties = (0, 0);
                                // The store lookup runs only when at least one cached stock value
                                // is missing. A StoreID of zero falls back to the store chosen in
                                // the combo box.
                                if (dr.IsExistQty is null || dr.IsExistQty2 is null)
                                    serialQties = objWarehouseInOut.GetSerialStoredByPeriod(General.GetActiveAndStatusValidPeriodIDByStore(this.StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : this.StoreID, this.IsFinisher), dr.Serial);
                                var qtyForFormula = dr.IsExistQty is null ? serialQties.Item1 : dr.IsExistQty;
                                var qtLineForFormula = dr.IsExistQty2 is null ? serialQties.Item2 : dr.IsExistQty2;
                                // Editing Qty recomputes Qty2. The Qty2 branch below works the
                                // other way and recomputes Qty.
                                dr.Qty2 = objGoodCodeUnitFormula.ComputeSerialQtyWithFormula(dr.GoodCodeID, null, 0, drGoodCodeUnitFormulaRow.Formula, dr.Qty, qtyForFormula, qtLineForFormula);
                            }
                        }
                    }
                    else if (e.Column.FieldName == "Qty2")
                    {
                        // An empty Qty2 is set to zero first, so the formula and the stock check
                        // below always have a number to work with.
                        if (dr.Qty2.IsNullOrEmpty())
                            dr.Qty2 = 0;

                        var goodCodeUnitFormuleRows = objGoodCodeUnitFormula.GetByGoodCodeID(dr.GoodCodeID, false);
                        if (goodCodeUnitFormuleRows != null && goodCodeUnitFormuleRows.Count > 0)
                        {
                            var drGoodCodeUnitFormulaRow = goodCodeUnitFormuleRows.First();
                            if (!drGoodCodeUnitFormulaRow.IsNullOrEmpty() && dr.Qty2.IsNumber())
                            {
                                if (this.DocAction > 0)
                                {
                                    if (drGoodCodeUnitFormulaRow.Formula.Contains("P") || drGoodCodeUnitFormulaRow.Formula.Contains("Q"))
                                        return;
                                }
                                ValueTuple<decimal, decimal> serialQties = new ValueTuple<decimal, decimal>(0, 0);
                                if (dr.IsExistQty is null || dr.IsExistQty2 is null)
                                    serialQties = objWarehouseInOut.GetSerialStoredByPeriod(General.GetActiveAndStatusValidPeriodIDByStore(this.StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : this.StoreID, this.IsFinisher), dr.Serial);
                                var qtyForFormula = dr.IsExistQty is null ? serialQties.Item1 : dr.IsExistQty;
                                var qtLineForFormula = dr.IsExistQty2 is null ? serialQties.Item2 : dr.IsExistQty2;
                                var result = objGoodCodeUnitFormula.ComputeSerialQtyWithFormula(dr.GoodCodeID, null, 0, drGoodCodeUnitFormulaRow.Formula, dr.Qty2.Value, qtyForFormula, qtLineForFormula);
                                // The check uses the same stock value as the formula, so a null
                                // cached value falls back to the fetched stock; as in
                                // FinalValidationQty, what the line already saved is not counted
                                // twice.
                                if (result - dr.SavedQty > qtyForFormula)
                                {
                                    rdsMessageBox.Show("موجودی واحد اصلی کافی نیست", "");
                                    return;
                                }
                                // Qty is written only after the stock check passes, so a rejected
                                // edit leaves Qty2 changed but Qty unchanged.
                                dr.Qty = result;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error-E14", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion
        #region Delete
        private bool DeleteDoc()
        {
            // A document that still has lines is refused before any confirmation is asked, and the
            // caller gets false.
            if (objWarehouseInOut.GetWarehouseInOutLineByWarehouseInOutID(new WarehouseInOutLineQueryModel() { WarehouseInOutID = WarehouseInOutID}).Count > 0)
            {
                rdsMessageBox.Show("سند فوق دارای ردیف مي باشد و اجازه حذف آن را ندارید","خطا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }
            // The document is deleted only after the user answers Yes. Any other answer returns
            // false without touching it.
            if (rdsMessageBox.Show("آيا حذف سند انجام گیرد؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                objWarehouseInOut.DeleteWarehouseInOut(WarehouseInOutID);
                // True tells the caller that the delete call was made. An exception from that call
                // is not caught here.
                return true;
            }
            else
                return false;
        }
        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit dispose, not during
            // finalization. The base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
