/*
 * Validates edits in the serial grid of the warehouse in/out form, loads a permission's serials
 * into that grid, and handles a few layout and picker events. Quantity edits are checked against
 * the returnable amount, the stored stock for the serial and the row's saved quantity, and an
 * accepted edit marks the row as changed by raising Action from 0 to 1. A permission can be chosen
 * in a browser dialog or by typing its number. Both paths apply the same guards, copy the
 * permission header into the form, send each permission serial through InsertSerialToGrid, and
 * then call FinalActions and FillgrdPermissionLine.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using SelraRio.BusinessLogic;
using SelraRio.WarehouseUI.Report;
using Microsoft.Reporting.WinForms;
using rdsControls;
using SharedLibrary;
using SharedLibrary.Enum;
using SharedLibrary.Good;
using SharedLibrary.Permission;
using SharedLibrary.WarehouseInOutLine;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using static System.Windows.Forms.DataFormats;
using Utility.Classes;
using General = Utility.General;

namespace SelraRio.WarehouseUI
{
    public partial class WarehouseInOut : XtraForm
    {
        #region GridEvents
        /// <summary>
        /// Setting e.Valid to false with an ErrorText rejects the typed value. Only a focused data
        /// row backed by a line view model is checked.
        /// </summary>
        private void grdViewSerial_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                object row = grdViewSerial.GetFocusedRow();
                // Filter and group rows have no line behind them, so they are left to the grid.
                if (row == null || grdViewSerial.IsFilterRow(grdViewSerial.FocusedRowHandle) || grdViewSerial.IsGroupRow(grdViewSerial.FocusedRowHandle)) return;
                var cur = row as WarehouseInOutLineViewModel;
                var cur_fc = grdViewSerial.FocusedColumn.Name;
                // The switch uses the column Name, while the write-back at the end of the method
                // uses the FieldName.
                switch (cur_fc)
                {
                    case "colQty":
                        // Empty, non-numeric, zero and negative quantities are rejected before any
                        // lookup runs.
                        if (e.Value.IsNullOrEmpty() || !e.Value.IsPositiveDecimal() || e.Value.ToDecimal() <= 0)
                        {
                            e.ErrorText = "مقدار عددی و بزرگتر از صفر وارد کنید";
                            e.Valid = false;
                            return;
                        }
                        string FinalValidationValue = "";
                        bool IsFinalValidation = false;
                        #region ValidateCurrentQty
                        // On return documents the quantity is capped by the amount that can still
                        // be returned for the good.
                        if (IsReturn)
                        {
                            decimal? isExistReturnQty = cur.IsExistReturnQty;
                            // A cached value is reused only when it is positive; otherwise it is
                            // fetched by GoodID and stored on the row for later edits. For
                            // example, a cached 0 triggers a fetch; if the fetch returns 5,
                            // entering 7 is rejected and 5 passes.
                            if (!isExistReturnQty.HasValue || isExistReturnQty <= 0)
                            {
                                isExistReturnQty = objWarehouseInOut.GetIsExistReturnByGoodID(grdViewSerial.GetFocusedRowCellValue("GoodID").ToInt32());
                                grdViewSerial.SetFocusedRowCellValue("IsExistReturnQty", isExistReturnQty);
                            }
                            // If the fetched amount is null, this lifted comparison is false and
                            // the value passes this check.
                            if (e.Value.ToDecimal() > isExistReturnQty)
                            {
                                e.ErrorText = " مقدار برگشتی نمی تواند از  " + isExistReturnQty + " بیشتر باشد  ";
                                e.Valid = false;
                                return;
                            }
                        }
                        // The flag is true only for a negative DocAction with a value not above
                        // IsExistQty. A null IsExistQty makes the comparison false, and on the
                        // first edit IsExistQty is still unloaded at this point.
                        bool IsExsistAndStatusInValid = (DocAction < 0 && e.Value.ToDecimal() <= cur.IsExistQty);
                        // When the flag is false and the row's status is not valid, the method
                        // returns early. The later checks and the explicit write-back are skipped,
                        // and e.Valid is left unchanged.
                        if (!IsExsistAndStatusInValid)
                            if (!cur.StatusValid)
                                return;

                        // The stored quantity of the serial is loaded lazily for the active,
                        // status-valid period of the store. The store is StoreID, or the combo's
                        // value when StoreID is 0. The row is then redrawn.
                        if (cur.IsExistQty.IsNull())
                        {
                            cur.IsExistQty = objWarehouseInOut.GetSerialStoredByPeriod(General.GetActiveAndStatusValidPeriodIDByStore(StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : StoreID, IsFinisher), cur.Serial).Item1;
                            grdViewSerial.RefreshRow(grdViewSerial.FocusedRowHandle);
                        }

                        //FinalValidation
                        bool IsIncrease = false;
                        // FinalValidationQty is consulted only when the quantity moves away from
                        // SavedQty in one direction. For a negative DocAction that is a rise above
                        // SavedQty; for a positive DocAction it is a drop below it. Any non-empty
                        // text it returns becomes the error. IsIncrease records the first case so
                        // the stock check below is skipped.
                        if (DocAction < 0 && e.Value.ToDecimal() > cur.SavedQty)
                        {
                            FinalValidationValue = FinalValidationQty(cur.GoodCodeID, cur.Serial, e.Value.ToDecimal(), cur.IsExistQty, cur.ID, cur.SavedQty);
                            IsIncrease = true;
                        }
                        else if (DocAction > 0 && e.Value.ToDecimal() < cur.SavedQty)
                            FinalValidationValue = FinalValidationQty(cur.GoodCodeID, cur.Serial, e.Value.ToDecimal(), cur.IsExistQty, cur.ID, cur.SavedQty);
                        if (FinalValidationValue != "")
                        {
                            e.ErrorText = FinalValidationValue;
                            e.Valid = false;
                            return;
                        }

                        //ValidNotEqualSavedQty
                        if (DocAction < 0 && IsIncrease == false)
                            if (e.Value.ToDecimal() > cur.IsExistQty && e.Value.ToDecimal() > cur.SavedQty)
                            {
                                e.ErrorText = "بیش از مقدار موجودی";
                                e.Valid = false;
                                return;
                            }

                        //SetStatus
                        if (IsExsistAndStatusInValid) //IsExistQty
                            if (new[] { "در انبار موجود نیست", "موجودی کالا کافی نمی باشد" }.Contains(cur.StatusName))
                            {
                                grdViewSerial.SetFocusedRowCellValue("StatusName", "معتبر");
                                grdViewSerial.SetFocusedRowCellValue("StatusValid", true);
                            }


                        //SetValue
                        if (cur.Action == 0)
                            grdViewSerial.SetFocusedRowCellValue("Action", 1);

                        #endregion
                        break;
                    // The second quantity is not range-checked. It only marks a valid, unchanged
                    // row as edited.
                    case "colQty2":
                        if (cur.StatusValid && cur.Action == 0)
                            grdViewSerial.SetFocusedRowCellValue("Action", 1);
                        break;
                }

                // The accepted value is written into the row for both quantity fields right away,
                // so the row model holds it without waiting for the editor to post.
                if (new[] { "Qty", "Qty2" }.Contains(grdViewSerial.FocusedColumn.FieldName))
                    grdViewSerial.SetFocusedRowCellValue(grdViewSerial.FocusedColumn.FieldName, e.Value);




            }
            catch (Exception error)
            {
                // Errors are reported, and e.Valid is not changed here.
                HandleException.GetError(error);
            }
        }
        /// <summary>
        /// NoAction stops the grid from showing its own row error dialog.
        /// </summary>
        private void grdViewSerial_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            e.WindowCaption = "خطا";
        }

        /// <summary>
        /// DisplayError shows the ErrorText set in ValidatingEditor next to the editor.
        /// </summary>
        private void grdViewSerial_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        }
        #endregion
        #region ButtonsEvents 
        /// <summary>
        /// Opens the permission browser and, on a choice, replaces the form's permission data and
        /// appends its serials to the grid.
        /// </summary>
        private void btnRequestFind_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // RefDocTypeID is a comma-separated list; any positive id means the document is
                // based on another document and cannot take a permission.
                if (RefDocTypeID.Split(',').Any(x => x.ToInt32() > 0))
                    throw new Exception("این سند مبنا دار میباشد و امکان انتخاب مجوز وجود ندارد");
                // Lines that are not deleted and came from a permission, or saved valid lines with
                // no status text, block a new choice until they are removed.
                if (lstSerials.Where(r => r.Action != -1 && r.PermissionLineID != null).Any())
                    throw new Exception("ابتدا سریال های مجوز قبلی را حذف کنید");
                if (lstSerials.Where(r => r.Action != -1 && r.Action == 0 && r.StatusValid && r.StatusName.IsNullOrEmpty()).Any())
                    throw new Exception("ابتدا سریال های ثبت شده قبلی را حذف کنید");

                // The browser is opened for the key of the store's active period, or -1 when that
                // store has no active period.
                int PeriodIDForRequest = General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == (StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : StoreID)) != null
                    ? General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == (StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : StoreID)).Key
                    : -1;
                PermissionBrowser ffrm = new PermissionBrowser(PeriodIDForRequest, null, "PermissionBrowser" + this.Name, false, PermissionType, -1, DocTypeID:DocTypeID);
                ffrm.Top = this.Top + 100;
                ffrm.Left = this.Left + 150;
                ffrm.ShowDialog();
                // When the dialog was escaped and no manually added, undeleted lines remain, the
                // permission fields are cleared and unlocked.
                if (ffrm.ChekEscp)
                {
                    if (!lstSerials.Where(r => r.Action != -1 && r.PermissionLineID == null).Any())
                    {
                        txtPermissionNo.Text = "";
                        DateTimeSelectorPermission.Text = null;
                        PermissionID = -1;
                        txtPermissionNo.Properties.ReadOnly = false;
                        DateTimeSelectorPermission.Enabled = true;
                    }
                }
                if (ffrm.PermissionID > 0)
                {
                    // The permission-line grid is cleared before the closed-permission check, so a
                    // closed choice leaves it empty.
                    grdPermissionLine.DataSource = null;
                    if (ffrm.GridPermissionInfo.DraftedPermission)
                    {
                        throw new Exception("مجوز انتخابی بسته شده است");
                    }
                    DateTimeSelectorPermission.Text = ffrm.GridPermissionInfo.PermissionDate.ToString();
                    PermissionID = ffrm.PermissionID;
                    txtPermissionNo.Text = ffrm.GridPermissionInfo.PermissionNo.ToString();
                    myFromToID = ffrm.GridPermissionInfo.FromToID;
                    txtFromToCode.Text = ffrm.GridPermissionInfo.FromToCode;
                    txtFromToCode.Tag = ffrm.GridPermissionInfo.FromToDetailCode;
                    txtFromToName.Text = ffrm.GridPermissionInfo.FromToName;
                    txtFromToName.Tag = ffrm.GridPermissionInfo.FromToID;
                    IsCheckPermissionsBySecondUnit = ffrm.GridPermissionInfo.IsCheckPermissionsBySecondUnit;

                    // Simulating Enter runs the FromTo code lookup with the code just copied from
                    // the permission.
                    txtFromToCode_KeyDown(txtFromToCode, new KeyEventArgs(Keys.Enter));
                    // The permission number and date are locked while the form holds this
                    // permission's serials.
                    txtPermissionNo.Properties.ReadOnly = true;
                    DateTimeSelectorPermission.Enabled = false;

                    Cursor.Current = AdvancedCursors.WaitCursor01;
                    var dynamicParam = new GetPermissionSerialsAndInfoByPermissionIDQueryModel
                    {
                        ID = PermissionID,
                        StoreID = cmbStore.SelectedValue.ToInt32(),
                        DynamicCol = objPermission.PropForPermissionLine != null ? $" ,Good.{objPermission.PropForPermissionLine.NameEng}ID AS GoodTypesIDForPermissionLine" : "",
                        IsReturn = IsReturn && IsCheckReturnDoc
                    };
                    var PermissionSerials = objPermission.GetPermissionSerialsAndInfoByPermissionID(dynamicParam);
                    if (PermissionSerials != null && PermissionSerials.Any())
                    {
                        foreach (var item in PermissionSerials)
                        {
                            // A document number of "-1" is passed while cmbDocNo is empty.
                            InsertSerialToGrid(item, item.Serial, string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text, cmbStore.SelectedValue.ToInt32(), myFromToID.ToString(), item.PermissionLineID);
                        }
                    }
                    FinalActions();
                    FillgrdPermissionLine(PermissionID);

                }
                ffrm.Dispose();
                ffrm = null;


            }
            catch (Exception error)
            {
                // The hint depends on the message text. The first guard's message lacks the serial
                // word, so it gets the hint to pick another permission. The previous-permission
                // guard contains the serial word but not the registration word, so it gets the
                // one-permission-per-document hint. The saved-lines guard contains both words and
                // is shown as is.
                if (!error.Message.Contains("سریال"))
                    HandleException.GetError(error, "لطفا مجوز دیگری را انتخاب کنید");
                else if (!error.Message.Contains("ثبت"))
                    HandleException.GetError(error, "هر سند تنها می تواند یک مجوز داشته باشد");
                else
                    HandleException.GetError(error);
            }
            finally
            {
                // The cursor is reset whatever the outcome, including after the wait cursor set
                // during loading.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the counterparty picker for this document type and store, pre-filtered by the
        /// current name.
        /// </summary>
        private void txtFromToCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // int.Parse throws when the store combo has no numeric value; the catch below
                // reports it.
                FromToFilter ffrm = new FromToFilter(true, DocTypeID, int.Parse(cmbStore.SelectedValue.ToString()), FixRole.None); ffrm.Name = "mnuFromTo"; ffrm.Text = "رسید از / حواله به";
                if (!txtFromToName.Text.IsNullOrEmpty())
                    ffrm.txtFilter.Text = txtFromToName.Text;

                ffrm.Expander1.Collapse = true;
                ffrm.ShowDialog();
                // A null SelectedItem means the picker closed without a choice, so every field
                // keeps its value.
                if (ffrm.SelectedItem != null)
                {
                    txtFromToName.Tag = ffrm.SelectedItem.ID;
                    txtFromToName.Text = ffrm.SelectedItem.Name;
                    txtFromToCode.Text = ffrm.SelectedItem.Code;
                    txtFromToCode.Tag = ffrm.SelectedItem.DetailCode;
                    lblEmail.Text = ffrm.SelectedItem.Email;
                    txtCustomerAddress.Text = ffrm.SelectedItem.Address;
                }
                ffrm.Dispose();
                ffrm = null;
            }
            catch (Exception error)
            {
                HandleException.GetError(error);
            }
        }
        #endregion

        #region txtPermissionNo
        private void txtPermissionNo_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                // Only Enter triggers a lookup, and non-numeric text is refused before any query.
                if (e.KeyCode == Keys.Enter)
                {
                    if (!txtPermissionNo.Text.Trim().IsNumeric())
                    {
                        rdsMessageBox.Show("مقدار وارد شده صحیح نمیباشد");
                        return;
                    }
                    else
                    {
                        txtPermissionNo_ShowDocAfterDocNoChange(Convert.ToInt32(txtPermissionNo.Text.Trim().ToInt32()));
                    }
                }
            }
            catch (Exception error)
            {
                HandleException.GetError(error);
            }
        }


        /// <summary>
        /// Same flow as the browser path, but the permission is found by number, type and store.
        /// Errors are rethrown to txtPermissionNo_KeyDown, which reports them.
        /// </summary>
        private void txtPermissionNo_ShowDocAfterDocNoChange(int permissionNo)
        {
            try
            {
                if (RefDocTypeID.Split(',').Any(x => x.ToInt32() > 0))
                    throw new Exception("این سند مبنا دار میباشد و امکان انتخاب مجوز وجود ندارد");
                if (lstSerials.Where(r => r.Action != -1 && r.PermissionLineID != null).Any())
                    throw new Exception("ابتدا سریال های مجوز قبلی را حذف کنید");
                if (lstSerials.Where(r => r.Action != -1 && r.Action == 0 && r.StatusValid && r.StatusName.IsNullOrEmpty()).Any())
                    throw new Exception("ابتدا سریال های ثبت شده قبلی را حذف کنید");
                // This local shadows the form's PermissionID, which is assigned separately through
                // this.PermissionID.
                int PermissionID = -1;
                DataTable dt = null;
                dt = objPermission.GetPermissionByPermissionNoAndPermissionTypeID(permissionNo, PermissionType.ToInt32(), StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : StoreID);
                // Only the first returned row is used; no rows leaves the id at -1 and leads to
                // the not-found branch.
                if (dt.Rows.Count > 0)
                    PermissionID = Convert.ToInt32(dt.Rows[0]["PermissionID"].ToString());

                if (PermissionID > -1)
                {
                    grdPermissionLine.DataSource = null;
                    // A permission flagged as drafted is refused after the line grid has been
                    // cleared.
                    if (dt.Rows[0]["DraftedPermission"].ToBoolean())
                    {
                        throw new Exception("مجوز انتخابی بسته شده است");
                    }
                    DateTimeSelectorPermission.Text = dt.Rows[0]["PermissionDate"].ToString();
                    this.PermissionID = Convert.ToInt32(dt.Rows[0]["PermissionID"].ToString());
                    txtPermissionNo.Text = dt.Rows[0]["PermissionNo"].ToString();
                    myFromToID = Convert.ToInt32(dt.Rows[0]["FromToID"].ToString());
                    txtFromToCode.Text = dt.Rows[0]["FromToCode"].ToString();
                    txtFromToCode.Tag = dt.Rows[0]["FromToDetailCode"].ToString();
                    txtFromToName.Text = dt.Rows[0]["FromToName"].ToString();
                    txtFromToName.Tag = dt.Rows[0]["FromToID"].ToString();
                    // A null flag from the data is read as false.
                    IsCheckPermissionsBySecondUnit = dt.Rows[0]["IsCheckPermissionsBySecondUnit"].ToBooleanNull().GetValueOrDefault();

                    txtFromToCode_KeyDown(txtFromToCode, new KeyEventArgs(Keys.Enter));
                    txtPermissionNo.Properties.ReadOnly = true;
                    DateTimeSelectorPermission.Enabled = false;

                    Cursor.Current = AdvancedCursors.WaitCursor01;
                    var dynamicParam = new GetPermissionSerialsAndInfoByPermissionIDQueryModel
                    {
                        ID = this.PermissionID,
                        StoreID = cmbStore.SelectedValue.ToInt32(),
                        DynamicCol = objPermission.PropForPermissionLine != null ? $" ,Good.{objPermission.PropForPermissionLine.NameEng}ID AS GoodTypesIDForPermissionLine " : "",
                        IsReturn = this.IsReturn && IsCheckReturnDoc
                    };
                    var PermissionSerials = objPermission.GetPermissionSerialsAndInfoByPermissionID(dynamicParam);
                    if (PermissionSerials != null && PermissionSerials.Any())
                    {
                        foreach (var item in PermissionSerials)
                        {
                            InsertSerialToGrid(item, item.Serial, string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text, cmbStore.SelectedValue.ToInt32(), myFromToID.ToString(), item.PermissionLineID);
                        }
                    }
                    FinalActions();
                    FillgrdPermissionLine(this.PermissionID);

                }
                else
                {

                    // The typed number is kept in Tag so the not-found message can include it
                    // after the text box is emptied.
                    txtPermissionNo.Tag = txtPermissionNo.Text = permissionNo.ToString();
                    txtPermissionNo.Text = "";
                    throw new Exception("مجوز شماره " + txtPermissionNo.Tag + " وجود ندارد");
                }
            }
            catch (Exception error)
            {
                // The error is rethrown with the same message and inner exception so the caller's
                // handler shows it.
                throw new Exception(error.Message, error.InnerException);
            }


        }
        #endregion
        #region Event
        /// <summary>
        /// The serial grid layout is stored in the registry under regSubKey plus the form name.
        /// </summary>
        private void WarehouseInOut_FormClosed(object sender, FormClosedEventArgs e)
        {
            grdViewSerial.SaveLayoutToRegistry(regSubKey + this.Name);
        }

        private void btnResetLayout_Click(object sender, EventArgs e)
        {
            // Clearing grouping and rebuilding the columns from the data source drops user
            // changes; SetGridSerialProperty(false) then reapplies the grid setup.
            grdViewSerial.ClearGrouping();
            grdViewSerial.PopulateColumns();
            SetGridSerialProperty(false);
        }

        private void grdViewSerial_Layout(object sender, EventArgs e)
        {
            // Until the form is shown, the reset button is placed over the filter cell of the
            // column header.
            if (!WarehouseInOutShown)
            {
                DevExpress.XtraGrid.Drawing.GridColumnInfoArgs ColumnInfoArgsFilter = (grdViewSerial.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo).ColumnsInfo.FirstOrDefault(f => f.Type == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridColumnInfoType.Filter);
                Point? p = ColumnInfoArgsFilter?.Bounds.Location;
                // p is null when the view has no filter cell. Otherwise the point is converted
                // from grid coordinates to form coordinates and offset 1 down and 3 right.
                if (p != null)
                {
                    Point grdP = this.PointToClient(grdSerial.PointToScreen(p.Value));
                    btnResetLayout.Top = grdP.Y + 1;
                    btnResetLayout.Left = grdP.X + 3;
                }
            }
        }
        #endregion
    }
}
