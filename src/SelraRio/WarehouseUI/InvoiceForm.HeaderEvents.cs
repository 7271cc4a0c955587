/*
 * Handles the header area of the invoice form and the store column of its line grid.
 * Double-clicking a row in the lookup grid copies that counterparty into the header boxes and
 * myFromToID, and leaving the name box hides the lookup list unless the mouse is over it. Pressing
 * Enter in the base document number box either loads that document through LoadForPreInvoice or
 * resets the form. Choosing a store on a line marks its tracking entries and refreshes its
 * quantities through FillQtyColumn. The official-invoice toggle fills or clears the official
 * number and then recalculates every line.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Model.Table.Invoice;
using System.Data;
using SharedLibrary.Invoice;
using SharedLibrary.Enum;
using System.Drawing;
using Model.Table.StuffWarehouse;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.EditForm.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Model.Table;
using Stimulsoft.Report;
using DevExpress.XtraDiagram.Printing;

namespace SelraRio.WarehouseUI
{
    public partial class InvoiceForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowIndex -1 is the header row, so clicks there do nothing. The ID cell is written twice:
        /// as text in the name box's Tag and as an integer in myFromToID. If any cell read fails,
        /// for example a null value on which ToString throws, the name box shows an error text, its
        /// Tag and the code box are cleared and the list is hidden. The address box and myFromToID
        /// keep their old values.
        /// </summary>
        private void lookupFromDGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    lookupFromList.Visible = false;
                    txtFromToName.Tag = lookupFromDGV.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                    txtFromToName.Text = lookupFromDGV.Rows[e.RowIndex].Cells["Name"].Value.ToString();
                    txtFromToCode.Text = lookupFromDGV.Rows[e.RowIndex].Cells["Code"].Value.ToString();
                    txtFromToAddress.Text = lookupFromDGV.Rows[e.RowIndex].Cells["Address"].Value.ToString();
                    myFromToID = lookupFromDGV.Rows[e.RowIndex].Cells["ID"].Value.ToInt32();
                }
            }
            catch
            {
                txtFromToName.Tag = null;
                txtFromToName.Text = "خطا!";
                txtFromToCode.Text = null;
                lookupFromList.Visible = false;
            }
        }

        /// <summary>
        /// Leave also fires when the user clicks into the lookup list, so the mouse is tested
        /// against the list's screen rectangle. For a list at screen (100,200) with size 300x150, a
        /// mouse at (250,300) keeps it open and one at (450,300) hides it.
        /// </summary>
        private void txtFromToName_Leave(object sender, EventArgs e)
        {
            if (lookupFromList.Visible)
            {
                Point p = lookupFromList.PointToScreen(Point.Empty);
                if (MousePosition.X >= p.X)
                {
                    if (MousePosition.X <= p.X + lookupFromList.Width)
                    {
                        if (MousePosition.Y >= p.Y)
                        {
                            if (MousePosition.Y <= p.Y + lookupFromList.Height)
                            {
                                return;
                            }
                        }
                    }
                }
                lookupFromList.Visible = false;
            }
        }

        /// <summary>
        /// Only the auto-filter row is recoloured; data rows keep their normal appearance.
        /// </summary>
        private void gridViewStuffLine_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                e.Appearance.BackColor = Color.Bisque;
            }
        }

        /// <summary>
        /// Moves focus back to the name box whenever the pointer leaves a cell of the lookup grid.
        /// </summary>
        private void lookupFromDGV_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            txtFromToName.Focus();
        }

        /// <summary>
        /// Re-runs the line validation handler for each row by focusing column 0 of row handles 0
        /// to lstStuffs.Count-1 in turn. FocusedRowChanged is detached so that these focus moves do
        /// not start its handler for every row. The finally block reattaches it even when
        /// validation throws.
        /// </summary>
        private void ChangeHeaderData()
        {
            try
            {

                gridViewInvoiceLine.FocusedRowChanged -= gridViewStuffLine_FocusedRowChanged;

                for (int i = 0; i < lstStuffs.Count; i++)
                {
                    gridViewInvoiceLine.FocusedColumn = gridViewInvoiceLine.VisibleColumns[0];
                    gridViewInvoiceLine.FocusedRowHandle = i;
                    gridViewStuffLine_ValidatingEditor(this, new BaseContainerValidateEditorEventArgs(""));
                }

            }
            finally
            {
                gridViewInvoiceLine.FocusedRowChanged += gridViewStuffLine_FocusedRowChanged;
            }
        }

        private void txtPreInvoiceNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter starts the lookup, and the SentAndRequestInSameProject type never
                // looks up a base document here.
                if (e.KeyCode == Keys.Return && InvoiceTypeID != InvoiceTypeItems.SentAndRequestInSameProject)
                {
                    int myNumber;
                    // Text that is not an integer raises an error, which the catch reports through
                    // HandleException.
                    if (int.TryParse(txtPreInvoiceNo.Text, out myNumber) == false)
                    {
                        throw new Exception("مقدار وارد شده معتبر نمی باشد");
                    }
                    // The base document is looked up by the type and status this invoice is built
                    // from: SentAndRequest reads Sent documents with Received status,
                    // SentStuffRequest reads SentStuff documents with ReceivedStuff status, and a
                    // return reads sale invoices with the status they are saved with (none: the
                    // screen's status box is empty). Any other type gets -1, which matches no listed type.
                    var obj = objInvoice.GetInvoiceByInvoiceNo(new GetInvoiceByInvoiceNoQueryModel()
                    {
                        InvoiceNo = myNumber,
                        InvoiceTypeID = InvoiceTypeID == InvoiceTypeItems.SentAndRequest ? InvoiceTypeItems.Sent :
                                        InvoiceTypeID == InvoiceTypeItems.SentStuffRequest ? InvoiceTypeItems.SentStuff :
                                        InvoiceTypeID == InvoiceTypeItems.ReturnInvoice ? InvoiceTypeItems.Invoice : (InvoiceTypeItems)(-1),
                        InvoiceStatusID = InvoiceTypeID == InvoiceTypeItems.SentAndRequest ? InvoiceStatusItems.Received :
                                          InvoiceTypeID == InvoiceTypeItems.SentStuffRequest ? InvoiceStatusItems.ReceivedStuff :
                                          InvoiceTypeID == InvoiceTypeItems.ReturnInvoice ? default(InvoiceStatusItems) : InvoiceStatusItems.Received
                    });
                    // When several documents match, only the first one is loaded.
                    if (obj.Count > 0)
                    {
                        LoadForPreInvoice(obj[0].InvoiceHeaderID);
                    }
                    else
                    {
                        // When no document matches, the current invoice number text is kept in its
                        // Tag before NewDoc(false) runs. The message is then raised so that the
                        // catch reports it.
                        txtInvoiceNo.Tag = txtInvoiceNo.Text;
                        lstStuffs.Clear();
                        NewDoc(false);
                        throw new Exception(string.Format("سند مبنا با شماره {0} وجود ندارد", myNumber));
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// When switched on, only the SentAndRequest types get a suggested number, and other types
        /// leave the box as it is. When switched off, the box is cleared. In both cases
        /// CalcFinalPrice runs for each data row index.
        /// </summary>
        private void btnOnOff_Toggled(object sender, EventArgs e)
        {
            if (btnOnOff.IsOn)
            {
                if (InvoiceTypeID == InvoiceTypeItems.SentAndRequest || InvoiceTypeID == InvoiceTypeItems.SentAndRequestInSameProject)
                {
                    DataTable dt = objInvoice.GetLastOfficialInvoiceNo((int)InvoiceTypeID);
                    // Falls back to 1 when there is no previous number, it is DBNull, or it is
                    // zero or negative. For example, a stored value of 57 is shown as 58, the
                    // next number.
                    if (dt.Rows.Count > 0 && dt.Rows[0]["OfficialInvoiceNo"].IsNullOrDBNull() == false && dt.Rows[0]["OfficialInvoiceNo"].ToInt32() > 0)
                    {
                        txtOfficialInvoiceNo.Text = (dt.Rows[0]["OfficialInvoiceNo"].ToInt32() + 1).ToString();
                    }
                    else
                    {
                        txtOfficialInvoiceNo.Text = "1";
                    }
                }
            }
            else
            {
                txtOfficialInvoiceNo.Text = "";
            }
            for (int j = 0; j < gridViewInvoiceLine.DataRowCount; j++)
            {
                CalcFinalPrice(j);
            }
        }

        private void btnDescription_Click(object sender, EventArgs e)
        {
            // The box text is replaced only when the dialog closes with OK; cancelling leaves the
            // existing description.
            Invoice.InvoiceDescription frm = new Invoice.InvoiceDescription();
            frm.FromInvoice = true;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                txtDescription.Text = frm.Descriptions;
            }
        }

        /// <summary>
        /// A null EditValue changes nothing. The focused row is found in lstStuffs by reference.
        /// Its tracking entries get ActionOfItem (RowStatus)(-1), and its quantities are then read
        /// again from the database, because forceGetQtyFromDB keeps its default of true.
        /// </summary>
        private void repositoryItemGLEStore_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                GridLookUpEdit gridlook = sender as GridLookUpEdit;
                DataTable DtStoreQty = new DataTable();
                if (gridlook.EditValue != null)
                {
                    var gridrow = gridViewInvoiceLine.GetFocusedRow() as InvoiceLine;
                    if (gridrow == null)
                        return;

                    InvoiceLine selectedRow = lstStuffs.FirstOrDefault(x => x == gridrow);
                    if (selectedRow.lstTracking.IsNullOrEmpty() == false && selectedRow.lstTracking.Any())
                        selectedRow.lstTracking.ForEach(x => { x.ActionOfItem = (RowStatus)(-1); });

                    FillQtyColumn(selectedRow, (gridlook.EditValue.ToInt32()));
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Lines whose GoodCodeTypesID is 2 are left unchanged. IsStuff is loaded from the good
        /// code only when it is still empty.
        /// </summary>
        private void FillQtyColumn(InvoiceLine selectedRow, int? SelectedStore, bool forceGetQtyFromDB = true)
        {
            try
            {
                DataTable DtStoreQty = new DataTable();
                InvoiceLine selectedStuff = lstStuffs.FirstOrDefault(x => x == selectedRow);

                if (selectedStuff.GoodCodeTypesID == 2)
                    return;

                if (selectedRow.IsStuff.IsNullOrEmpty())
                {
                    DataTable selectedGoodCodes = objGoodCode.GetGoodCodeByID(selectedRow.GoodCodeID);
                    if (selectedGoodCodes.Rows.Count > 0)
                    {
                        selectedStuff.IsStuff = selectedGoodCodes.Rows[0]["IsStuff"].ToBoolean();
                    }
                }
                // With forceGetQtyFromDB false, quantities are copied from the first line in
                // lstStuffs that has the same GoodCodeID and StoreID, provided its MainQty is set.
                // Otherwise the query runs.
                var qtyForStoreAndGooc = forceGetQtyFromDB ? null : lstStuffs.FirstOrDefault(l => l.GoodCodeID == selectedRow.GoodCodeID && l.StoreID == SelectedStore);
                if (qtyForStoreAndGooc == null || !qtyForStoreAndGooc.MainQty.HasValue)
                {
                    // The line's own InvoiceHeaderID is passed to the query together with the good
                    // code and the store.
                    DtStoreQty = objInvoice.GetStoreQtyForInvoice(selectedRow.GoodCodeID.ToString(), SelectedStore.ToString(), (selectedRow.IsStuff.ToBoolean()), null, null, selectedRow.InvoiceHeaderID);
                    if (DtStoreQty.Rows.Count > 0)
                    {
                        selectedStuff.MainQty = DtStoreQty.Rows[0]["Qty"].ToDecimalNull();
                        // For a good code whose IsStuff is false, Qty2 is set to 0 whatever the
                        // query returns.
                        selectedStuff.Qty2 = selectedStuff.IsStuff.ToBoolean() == false ? 0 : DtStoreQty.Rows[0]["Qty2"].ToDecimalNull();
                        selectedStuff.InvoiceQty = DtStoreQty.Rows[0]["InvoiceQty"].ToDecimalNull();
                    }
                    else
                    {
                        // No rows means no stock record for this store, so all three quantities
                        // become zero rather than staying null.
                        selectedStuff.MainQty = 0;
                        selectedStuff.Qty2 = 0;
                        selectedStuff.InvoiceQty = 0;
                    }
                }
                else
                {
                    selectedStuff.MainQty = qtyForStoreAndGooc.MainQty;
                    selectedStuff.Qty2 = qtyForStoreAndGooc.Qty2;
                    selectedStuff.InvoiceQty = qtyForStoreAndGooc.InvoiceQty;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void gridViewInvoiceLine_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "colRowNumber")
            {
                // The number comes from the data source index, so the list item at index 0 shows
                // 1.
                e.Value = e.ListSourceRowIndex + 1;
            }
        }
    }
}
