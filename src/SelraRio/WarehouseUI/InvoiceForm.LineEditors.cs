/*
 * Manages the line grid and header fields of the invoice form. NewDoc resets every header control
 * and replaces resultHeader, then rebinds the shared lstStuffs list through
 * SetgridViewStuffLineDataSource. FillResultHeader later copies the edited controls back into
 * resultHeader. Grid events handle each line edit: picking a good copies its catalog data onto the
 * focused row, opening the store editor narrows the stores offered for that good, and later cell
 * changes call FillQtyColumn or CalcShipingPriceForLines. A counterparty picker, an Excel export,
 * shortcut keys and splitter persistence complete the form.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FastColoredTextBoxNS;
using SelraRio.BusinessLogic;
using Model;
using Model.Table.Invoice;
using Model.Table.Store;
using Model.View;
using Rds.UI;
using SharedLibrary;
using SharedLibrary.Invoice;
using SharedLibrary.Enum;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utility.Classes;
using Utility;


namespace SelraRio.WarehouseUI
{
    public partial class InvoiceForm : XtraForm
    {
        #region Set Datasource

        /// <summary>
        /// Binds lstStuffs to the line grid and makes every visible column editable. The default
        /// filter is set only when no filter is active, so a filter the user applied survives
        /// rebinding. Errors are shown in a message box and not rethrown.
        /// </summary>
        public void SetgridViewStuffLineDataSource()
        {
            try
            {
                if (gridViewInvoiceLine.ActiveFilterCriteria == null)
                {
                    // The first-time filter hides lines whose ActionOfItem equals
                    // ActionItems.EditOrAdd. Lines with any other action stay visible.
                    CriteriaOperator op = new BinaryOperator("ActionOfItem", ActionItems.EditOrAdd,
                                        BinaryOperatorType.NotEqual);

                    gridViewInvoiceLine.ActiveFilterCriteria = op;
                }

                for (int i = 0; i < gridViewInvoiceLine.VisibleColumns.Count; i++)
                {
                    gridViewInvoiceLine.VisibleColumns[i].OptionsColumn.AllowEdit = true;
                }

                gridinvoiceLine.DataSource = lstStuffs;
                // NewDoc clears the same list instance in place, so RefreshData is what makes the
                // grid show those in-place changes after the rebind.
                gridViewInvoiceLine.RefreshData();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);

            }
        }

        #endregion
        #region Other Function
        /// <summary>
        /// Resets the form for a new invoice: it clears controls, creates a fresh header and
        /// rebinds the emptied line list. Passing fromPreInvoice as true leaves cmbStatus
        /// unchanged. Every other field is reset either way.
        /// </summary>
        void NewDoc(bool fromPreInvoice = false)
        {

            // Clearing the shared list empties the grid once SetgridViewStuffLineDataSource
            // rebinds it further down.
            lstStuffs.Clear();


            txtFromToAddress.Text = "";

            txtFromToName.Text = "";

            txtPrePay.Text = "";

            txtTransport.Text = "";
            txtTransportAddress.Text = "";
            txtDescription.Text = "";
            txtInvoiceNo.Tag = "";
            txtInvoiceNo.Text = "";
            txtInvoiceNo.EditValue = null;
            txtPreInvoiceNo.Text = "";
            txtHavNo.Text = "";
            txtPermissionNo.Text = "";
            txtUser.Text = "";

            cmbExpireDate.Value = DateTime.Now;
            cmbInvoiceDate.Value = DateTime.Now;

            txtFromToName.Tag = null;
            txtFromToCode.Text = string.Empty;

            // A fresh InvoiceHeader replaces the old one, so ParentID, Version and any other
            // values from a previously loaded invoice are dropped. Only status New, the form's
            // invoice type and the current user are set on it.
            resultHeader = new InvoiceHeader();
            resultHeader.InvoiceStatusID = InvoiceStatusItems.New.ToInt32();
            resultHeader.InvoiceTypeID = InvoiceTypeID;
            resultHeader.UserID = General.CurrentUserID;
            resultHeader.ParentID = null;
            resultHeader.Version = null;
            // An InvoiceHeaderID of -1 and a myFromToID of 0 mean no saved invoice and no chosen
            // counterparty. FillResultHeader copies both into resultHeader.
            this.InvoiceHeaderID = -1;
            myFromToID = 0;
            IsEdit = false;
            // The toggle handler is called directly with null event args, so controls tied to
            // btnOnOff are brought in line with its current state.
            btnOnOff_Toggled(this, null);

            if (!fromPreInvoice)
            {
                // Only pre-invoices start with status New; every other type gets a null status.
                // FillResultHeader later reads this value through ToInt32.
                cmbStatus.EditValue = InvoiceTypeID == InvoiceTypeItems.PreInvoice ? (int?)InvoiceStatusItems.New : null;
            }

            SetgridViewStuffLineDataSource();
            lblSerialCount.Text = "0/0";
            grdSerialInfo.DataSource = null;
            picBoxGoodInfo.Image = null;
            lblMessage1.Text = "";
            btnConfirm.Enabled = false;
            BeforInvoiceDate = "";
            BeforFromToID = "";
            grdStoreQty.DataSource = null;

            for (int i = 0; i < gridViewInvoiceLine.VisibleColumns.Count; i++)
            {
                gridViewInvoiceLine.VisibleColumns[i].OptionsColumn.AllowEdit = true;
            }

            lblVersion.Text = "";
            // For official sale invoices the official number box is prepared here. With
            // ReadOnlyOfficialInvoiceNumber set it is left blank. Otherwise it proposes the last
            // number plus one: a stored 41 gives 42, while no row, a null or a value of zero or
            // less gives 1.
            if (InvoiceTypeID == InvoiceTypeItems.Sale && btnOnOff.IsOn)
            {
                if (InvoiceConfigClass.ReadOnlyOfficialInvoiceNumber)
                {
                    txtOfficialInvoiceNo.Text = "";
                }
                else
                {
                    DataTable dt = objInvoice.GetLastOfficialInvoiceNo((int)InvoiceTypeID);
                    if (dt.Rows.Count > 0 && !dt.Rows[0]["OfficialInvoiceNo"].IsNullOrDBNull() &&
                       dt.Rows[0]["OfficialInvoiceNo"].ToInt32() > 0)
                    {
                        txtOfficialInvoiceNo.Text = (dt.Rows[0]["OfficialInvoiceNo"].ToInt32() + 1).ToString();
                    }
                    else
                    {
                        txtOfficialInvoiceNo.Text = "1";
                    }
                }
            }

            // For warehouse in/out documents the quantity, good and store columns are unlocked and
            // line adding is enabled. The Refresh button on the pre-invoice number box is hidden,
            // and any linked WarehouseInOutID is forgotten.
            if (InvoiceTypeID == InvoiceTypeItems.WarehouseInOut)
            {
                WarehouseMode = false;
                Qty.OptionsColumn.AllowEdit = true;
                Qty.OptionsColumn.ReadOnly = false;

                txtPreInvoiceNo.Text = "";
                toolStripBtnAddLine.Enabled = true;
                GoodCodeID.OptionsColumn.AllowEdit = true;
                GoodCodeID.OptionsColumn.ReadOnly = false;

                Store.OptionsColumn.AllowEdit = true;
                Store.OptionsColumn.ReadOnly = false;
                txtPreInvoiceNo.Properties.Buttons.FirstOrDefault(x => x.Caption == "Refresh").Visible = false;
                WarehouseInOutID = null;
            }


        }
        /// <summary>
        /// Copies the header controls into resultHeader before it is used elsewhere, so
        /// resultHeader must already exist; NewDoc creates it. Both dates are taken from the
        /// controls' display Text, not their Value. TransportPrice and PrePay go through
        /// ToDecimalNull, so they end up as nullable decimals.
        /// </summary>
        void FillResultHeader()
        {
            resultHeader.InvoiceHeaderID = InvoiceHeaderID;
            resultHeader.InvoiceStatusID = cmbStatus.EditValue.ToInt32();
            resultHeader.UserID = General.CurrentUserID;
            resultHeader.Comment = txtDescription.Text;
            resultHeader.FromToAddress = txtFromToAddress.Text;
            resultHeader.TransportAddress = txtTransportAddress.Text;
            resultHeader.TransportPrice = txtTransport.Text.ToDecimalNull();
            resultHeader.TransportPrice = txtTransport.Text.ToDecimalNull();
            resultHeader.ExpireDate = cmbExpireDate.Text;
            resultHeader.FromToID = myFromToID;
            resultHeader.PrePay = txtPrePay.Text.ToDecimalNull();
            resultHeader.ParentID = resultHeader.ParentID;
            resultHeader.InvoiceDate = cmbInvoiceDate.Text;
            resultHeader.IsOfficial = btnOnOff.IsOn;
        }
        #endregion
        #region Buttons Events

        /// <summary>
        /// Shows the counterparty picker, preset with the name currently typed. When an item is
        /// chosen, it fills the name, code and address boxes and stores the item's ID in both Tag
        /// and myFromToID. CurrentFromToID instead takes the item's separate FromToID property.
        /// </summary>
        private void btnFromTo_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is created once, on first use, and the same instance is reused for
                // later calls; only FromInvoice is reset on reuse.
                if (frmFromToFilter == null)
                {
                    frmFromToFilter = new FromToFilter(true, 0, 0, SharedLibrary.Enum.FixRole.NULL);
                }
                else
                {
                    frmFromToFilter.FromInvoice = true;
                }
                frmFromToFilter.Name = "mnuFromTo";
                frmFromToFilter.txtFilter.Text = txtFromToName.Text;
                frmFromToFilter.Expander1.Collapse = true;

                frmFromToFilter.ShowDialog();
                if (frmFromToFilter.SelectedItem != null)
                {
                    txtFromToName.Tag = frmFromToFilter.SelectedItem.ID;
                    txtFromToName.Text = frmFromToFilter.SelectedItem.FromToNameAndCompany;
                    txtFromToCode.Text = frmFromToFilter.SelectedItem.Code;
                    txtFromToAddress.Text = frmFromToFilter.SelectedItem.Address;
                    myFromToID = frmFromToFilter.SelectedItem.ID;
                    this.CurrentFromToID = frmFromToFilter.SelectedItem.FromToID;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        #endregion

        #region Event
        /// <summary>
        /// F3 opens the invoice list. Ctrl+N opens the counterparty picker; it does not start a new
        /// document.
        /// </summary>
        private void InvoiceForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                OpenInvocieList();
            else if (e.Control && e.KeyCode == Keys.N)
                btnFromTo_Click(this, e);
        }

        /// <summary>
        /// Exports the line grid to an Excel file. FilterIndex counts from 1, so 1 writes .xlsx and
        /// 2 writes .xls. Cancelling the dialog writes nothing.
        /// </summary>
        private void btnConvertToExcel_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "Excel File|*.xlsx|Excel File 97-2003|*.xls";
                    sfd.Title = "Save an Excel File...";
                    sfd.FilterIndex = 1;
                    sfd.RestoreDirectory = true;
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        switch (sfd.FilterIndex)
                        {
                            case 1: gridinvoiceLine.ExportToXlsx(sfd.FileName); break;
                            case 2: gridinvoiceLine.ExportToXls(sfd.FileName); break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // The splitter position is written to the registry only while StuffWarehouseInOutShown
            // is false, so moves made while that panel is shown are not saved.
            if (StuffWarehouseInOutShown == false)
            {
                RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_WIOS_SpliterX", splitContainer1.SplitterDistance.ToString(), true);
            }
        }

        #endregion
        #region Repository Events
        /// <summary>
        /// Runs when a good is picked in the line lookup. It records the previous good ID, using 0
        /// when there was none. It then copies the new good's code, tracking flag, unit name and
        /// type from lstAllVisibleGoodCode onto the focused row.
        /// </summary>
        private void repositoryItemGridLookUpEditStuff_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                int OldEditValue = ((GridLookUpEditBase)sender).OldEditValue.IsNullOrEmpty()
                    ? 0
                    : ((GridLookUpEditBase)sender).OldEditValue.ToInt32();

                // Posting first commits the new GoodCodeID to the row before the other cells of
                // the same row are set.
                gridViewInvoiceLine.PostEditor();


                if (((GridLookUpEditBase)sender).EditValue.IsNullOrDBNullOrEmpty())
                {
                    return;
                }

                ((GridLookUpEditBase)sender).SelectAll();

                AllVisibleGoodCodeView objOldData =
                    lstAllVisibleGoodCode.FirstOrDefault(
                        F => F.GoodCodeID == OldEditValue);

                AllVisibleGoodCodeView objNewData =
                    lstAllVisibleGoodCode.FirstOrDefault(
                        F =>
                            F.GoodCodeID == ((GridLookUpEditBase)sender).EditValue.ToInt32());

                // The store is cleared only when there was a previous good and its category
                // differs from the new one. Switching between two goods of the same category keeps
                // the chosen store.
                if (!objOldData.IsNullOrEmpty() && objOldData.Category != objNewData.Category)
                {
                    gridViewInvoiceLine.SetFocusedRowCellValue("StoreID", null);
                }

                gridViewInvoiceLine.SetFocusedRowCellValue("GoodCode", objNewData.GoodCode);
                gridViewInvoiceLine.SetFocusedRowCellValue("IsTrackingNo", objNewData.IsTrackingNo);
                gridViewInvoiceLine.SetFocusedRowCellValue("Measure", objNewData.GoodUnitName);
                gridViewInvoiceLine.SetFocusedRowCellValue("GoodCodeTypesID", objNewData.GoodCodeTypesID);
                if (lstStuffs.Count > 0)
                {
                    // OrderNo becomes the highest OrderNo in lstStuffs plus one, or 1 when that
                    // highest value is null. For example, lines numbered 1, 2 and 3 give 4.
                    int? currentMaxRow = lstStuffs.OrderByDescending(x => x.OrderNo).FirstOrDefault().OrderNo;
                    gridViewInvoiceLine.SetFocusedRowCellValue("OrderNo", currentMaxRow.IsNull() ? 1 : currentMaxRow + 1);
                }
                FillRepositoryOfGrid(false);

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
            }

        }
        private void repositoryItemGridLookUpEditStuff_AutoSearch(object sender, LookUpEditAutoSearchEventArgs e)
        {
            // Lookup search splits the typed words with an Or parser, matching rows where any
            // column contains any of them.
            e.SetParameters(DevExpress.Data.Filtering.FindPanelParserKind.Or, FilterCondition.Contains);
        }

        #endregion
        #region GridView Events
        /// <summary>
        /// Runs when a grid cell editor opens. For the store column it limits the stores offered to
        /// those that suit the row's good. For the picture column it attaches the tooltip handler.
        /// </summary>
        private void gridViewStuffLine_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                ColumnView view = (ColumnView)sender;
                if (view.FocusedColumn.FieldName == "StoreID")
                {
                    GridLookUpEdit edit = (GridLookUpEdit)view.ActiveEditor;

                    // With no good on the row (null, or an ID below 1) the store list is emptied.
                    if (view.GetFocusedRowCellValue("GoodCodeID").IsNullOrDBNull() || view.GetFocusedRowCellValue("GoodCodeID").ToInt32() < 1)
                    {
                        edit.Properties.DataSource = null;
                        return;
                    }
                    int ParentID = view.GetFocusedRowCellValue("GoodCodeID").ToInt32();

                    // The line is found by good ID, so when two lines share a good the first one
                    // in lstStuffs is used.
                    var objMaigh = lstStuffs.FirstOrDefault(x => x.GoodCodeID == ParentID);

                    #region Check For Service 
                    // Service goods have no store: the list is emptied and a fixed caption is
                    // shown instead.
                    if (objMaigh.GoodCodeTypesID == (int)GoodCodeTypesItems.Service)
                    {
                        edit.Properties.DataSource = null;
                        edit.Properties.NullText = "خدمات";
                        edit.Properties.NullValuePrompt = "خدمات";
                        return;
                    }
                    #endregion

                    bool? IsStuff = false;
                    DataTable dtGoodCode = objGoodCode.GetGoodCodeByID(ParentID);
                    if (dtGoodCode.Rows.Count > 0)
                    {
                        // IsStuff is read from GetGoodCodeByID and also written back onto the
                        // matching line; it stays false when no row is returned.
                        IsStuff =
                            lstStuffs.FirstOrDefault(x => x.GoodCodeID == ParentID).IsStuff =
                                dtGoodCode.Rows[0]["IsStuff"].ToBooleanNull();
                    }

                    // With the remaining-quantity check on and the document not a buy invoice,
                    // only stores returned by GetStoreForInvoice for this good are offered.
                    // Otherwise every store whose IsStuffStore matches the good's IsStuff is
                    // offered.
                    if (InvoiceConfigClass.CheckRemainQtyForPermission &&
                        InvoiceTypeID != InvoiceTypeItems.BuyInvoice)
                    {
                        DataTable dt = objInvoice.GetStoreForInvoice(ParentID.ToString(), IsStuff.ToBoolean());

                        // The query returns StoreID as Int64, so each list store's ID is converted
                        // with ToInt64 before comparing.
                        var StoreIDs = dt.AsEnumerable().Select(r => r.Field<Int64>("StoreID")).ToList();

                        if (dt.Rows.Count > 0)
                        {

                            if (edit.EditValue != null)
                            {
                                // The current selection is saved before the DataSource is swapped
                                // and restored afterwards. When EditValue's runtime type is plain
                                // object, OldEditValue is used instead.
                                int? itemEditvalue = edit.EditValue.GetType() == typeof(object)
                                    ? edit.OldEditValue.ToInt32()
                                    : edit.EditValue.ToInt32();
                                edit.Properties.DataSource = lstStore.Where(x => StoreIDs.Contains(x.StoreID.ToInt64()));
                                edit.EditValue = itemEditvalue;
                            }
                            else
                            {
                                edit.Properties.DataSource = lstStore.Where(x => StoreIDs.Contains(x.StoreID.ToInt64()));

                            }
                        }
                        else
                        {
                            // When no store holds the good, a fixed message is shown and the
                            // line's store and all three quantity fields are cleared.
                            edit.Properties.DataSource = null;
                            edit.Properties.NullText = "کالا در هیج انباری موجود نیست ";
                            edit.Properties.NullValuePrompt = "کالا در هیج انباری موجود نیست ";
                            objMaigh.StoreID = null;
                            objMaigh.Qty2 = null;
                            objMaigh.MainQty = null;
                            objMaigh.InvoiceQty = null;
                        }
                        // FillQtyColumn is called only when the line already has a store.
                        if (objMaigh.StoreID.HasValue)
                        {
                            FillQtyColumn(objMaigh, objMaigh.StoreID, true);
                        }
                    }
                    else
                    {
                        if (edit.EditValue != null)
                        {
                            int? itemEditvalue = edit.EditValue.GetType() == typeof(object)
                                ? edit.OldEditValue.ToInt32()
                                : edit.EditValue.ToInt32();
                            edit.Properties.DataSource =
                                lstStore.Where(x => x.IsStuffStore == IsStuff.ToBoolean());
                            edit.EditValue = itemEditvalue;
                        }
                        else
                        {
                            edit.Properties.DataSource =
                                lstStore.Where(x => x.IsStuffStore == IsStuff.ToBoolean());

                        }
                        if (objMaigh.StoreID.HasValue)
                        {
                            FillQtyColumn(objMaigh, objMaigh.StoreID, true);
                        }
                    }

                    // The popup shows only the store Name; the StoreID and Qty columns are added
                    // hidden.
                    edit.Properties.PopupView.Columns.AddRange(new GridColumn[] {

                       new GridColumn(){ Caption="StoreID",FieldName="StoreID",Visible=false},
                       new GridColumn(){ Caption = "انبار", FieldName = "Name" ,Visible=true   },
                       new GridColumn(){ Caption = "Qty", FieldName="Qty",Visible=false   }



                                      });

                    edit.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
                }

                if (view.FocusedColumn.FieldName == "Pic")
                {
                    // The tooltip handler is attached only when the active editor has a tooltip
                    // controller.
                    if (gridViewInvoiceLine.ActiveEditor.ToolTipController != null)
                    {
                        gridViewInvoiceLine.ActiveEditor.ToolTipController.GetActiveObjectInfo +=
                            new ToolTipControllerGetActiveObjectInfoEventHandler(toolTipController1_GetActiveObjectInfo);
                    }
                }



            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
            }
        }
        /// <summary>
        /// Reacts after a line cell changes, switching on the focused column's Name. A changed good
        /// refreshes quantities for a line that has a store. A changed quantity or price
        /// redistributes transport cost only when the price and distribution mode are both above
        /// zero and CalcShipingPrice is false.
        /// </summary>
        private void gridViewStuffLine_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {

                Model.Table.Invoice.InvoiceLine focusedRow =
                (InvoiceLine)((GridView)sender).GetFocusedRow();

                #region Code

                switch (gridViewInvoiceLine.FocusedColumn.Name)
                {
                    case "GoodCodeID":

                        if ((gridViewInvoiceLine.GetFocusedRow() as InvoiceLine) == null)
                        {
                            return;

                        }

                        InvoiceLine gridrow = gridViewInvoiceLine.GetFocusedRow() as InvoiceLine;

                        // The list line is matched to the grid row by OrderNo, so each OrderNo is
                        // expected to identify one line.
                        InvoiceLine line = lstStuffs.FirstOrDefault(x => x.OrderNo == gridrow.OrderNo);

                        if (line.StoreID != null)
                            FillQtyColumn(line, line.StoreID, true);
                        break;

                    case "Qty":
                    case "Price":
                        if (resultHeader.TransportPrice > 0 && resultHeader.TransportCostDistribution > 0 && !CalcShipingPrice)
                            CalcShipingPriceForLines(resultHeader.TransportPrice.ToDecimal(), resultHeader.TransportCostDistribution.ToInt32());

                        break;

                }

                #endregion

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion
    }

}
