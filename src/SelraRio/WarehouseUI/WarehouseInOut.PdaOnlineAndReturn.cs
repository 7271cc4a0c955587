/*
 * Handles a group of events and helpers for the warehouse in/out form. Tab switching loads a saved
 * document's images into the slider, and the from/to lookup grid fills the name and code boxes.
 * PDA scans are looked up in batches of 100 barcodes, and each matched good is inserted into the
 * serial grid. For return documents, a reference document is chosen and its lines are copied into
 * lstRefSerials. The invoice-link helpers attach or detach a warehouse line on invoice/permission
 * link rows, and the quantity checks return a message string that is empty when a line passes.
 * State is shared through form fields such as lstSerials, lstRefSerials, WarehouseInOutID,
 * DocAction, IsReturn and StoreID, and the splitter layout is kept in the registry.
 */
using Advantech.Adam;
using Rds.UI;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SelraRio.BusinessLogic;
using Model.Table.Good;
using Model.Table.Invoice;
using Model.Table.WarehouseInOut;
using Model.Table.WarehouseInOutLine;
using Model.View;
using Logic;
using OpenNETCF.Desktop.Communication;
using SharedLibrary;
using SharedLibrary.Good;
using SharedLibrary.WarehouseInOutLine;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cls = SelraRio.BusinessLogic.WarehouseInOutImageManager;
using DataRow = System.Data.DataRow;
using Extension = SharedLibrary.Extension;
using Task = System.Threading.Tasks.Task;
using Action = System.Action;
using WIOImage = SelraRio.BusinessLogic.WarehouseInOutImageClass;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class WarehouseInOut : XtraForm
    {
        /// <summary>
        /// Controls entry to the image tab. On each entry it reloads the stored images, and on
        /// leaving it clears the slider, so coming back does not add the same images twice.
        /// </summary>
        private void tabPaneW_SelectedPageChanging(object sender, SelectedPageChangingEventArgs e)
        {
            try
            {
                // A document without a positive WarehouseInOutID has nothing to attach images to,
                // so setting e.Cancel keeps the current page.
                if (WarehouseInOutID <= 0 && e.Page == tabHeaderPageImage)
                { e.Cancel = true; return; }
                // The last status is taken to be the largest WarehouseStatusID among the combo
                // items. For example, with statuses 1, 2 and 3, selecting 3 disables both add and
                // remove.
                if (e.Page == tabHeaderPageImage)
                {
                    //if last status then don't insert new image
                    if (!cmbStatusOfDoc.DataSource.IsNullOrEmpty() && cmbStatusOfDoc.SelectedValue.ToInt32() == cmbStatusOfDoc.Items.Cast<DataRowView>().Select(s => s["WarehouseStatusID"].ToInt32()).Max())
                    { btnAddImage.Enabled = btnRemoveImage.Enabled = false; }
                    else { btnAddImage.Enabled = btnRemoveImage.Enabled = true; }
                    // Every stored image for this document is fetched, and each byte array is
                    // decoded with Image.FromStream before being added to the slider.
                    List<WarehouseInOutImageClass> SavedImages = objImageManager.GetListWarehouseInOutImageByWarehouseInOutID(WarehouseInOutID);
                    foreach (var item in SavedImages)
                    {
                        Image img = Image.FromStream(new MemoryStream(item.WarehouseImage));
                        // The record ID stays on the image through Tag, so a slider image can be
                        // matched back to its database row.
                        img.Tag = item.ID;
                        imgSliderW.Images.Add(img);
                    }
                }
                else if (e.OldPage == tabHeaderPageImage)
                { imgSliderW.Images.Clear(); }
            }
            catch (Exception ex)
            {
                // Errors are reported here rather than rethrown, so a failed image load does not
                // block the tab change.
                HandleException.GetError(ex);
            }
        }
        private void txtPermissionNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts only digits, the separators '-', ',' and ';', and backspace (char code 8).
            // Any other key is swallowed by setting Handled.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '-' && e.KeyChar != ',' && e.KeyChar != ';' && e.KeyChar != 8)
                e.Handled = true;
        }
        #region *****SearchInLookup*****

        private void lookupFromDGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is the header row and is ignored.
                if (e.RowIndex > -1)
                {
                    lookupFromList.Visible = false;
                    // The chosen row's ID goes into the name box's Tag, while the visible name and
                    // code go into the two text boxes.
                    txtFromToName.Tag = lookupFromDGV.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                    txtFromToName.Text = lookupFromDGV.Rows[e.RowIndex].Cells["Name"].Value.ToString();
                    txtFromToCode.Text = lookupFromDGV.Rows[e.RowIndex].Cells["Code"].Value.ToString();
                }
            }
            catch
            {
                // On any failure, such as a missing cell value, the selection is reset: the Tag
                // and code are cleared, an error text is shown as the name, and the list is
                // hidden.
                txtFromToName.Tag = null;
                txtFromToName.Text = "خطا!";
                txtFromToCode.Text = null;
                lookupFromList.Visible = false;
            }
        }

        /// <summary>
        /// When the name box loses focus, the lookup list stays open only if the mouse is inside
        /// the list's screen rectangle, so a click on the list can still reach its grid.
        /// </summary>
        private void txtFromToName_Leave(object sender, EventArgs e)
        {
            if (lookupFromList.Visible)
            {
                // PointToScreen(Point.Empty) gives the list's top-left corner in screen
                // coordinates, the same space as Control.MousePosition. All four edge comparisons
                // are inclusive.
                Point pnlLocation = lookupFromList.PointToScreen(Point.Empty);
                if (Control.MousePosition.X >= pnlLocation.X)
                    if (Control.MousePosition.X <= pnlLocation.X + lookupFromList.Width)
                        if (Control.MousePosition.Y >= pnlLocation.Y)
                            if (Control.MousePosition.Y <= pnlLocation.Y + lookupFromList.Height)
                                return;
                lookupFromList.Visible = false;
            }
        }

        private void lookupFromDGV_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Moves focus back to the name box whenever the pointer leaves a grid cell.
            txtFromToName.Focus();
        }

        /// <summary>
        /// Reads scans from the PDA archive dialog and inserts every matched good into the serial
        /// grid. The finally block restores the cursor and calls FinalActions on every exit path,
        /// including a denied permission and a cancelled dialog.
        /// </summary>
        private void btnReadPdaOnline_Click(object sender, EventArgs e)
        {
            try
            {
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btnReadPdaOnline.Name))
                { rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }

                var readPdaArchiveView = new PdaArchiveOnline();
                readPdaArchiveView.ShowDialog();

                if (readPdaArchiveView.DialogResult == DialogResult.OK)
                {
                    System.Windows.Forms.Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;

                    var lstAll_Pda = readPdaArchiveView.lstpdaLine;

                    // The batch count is the ceiling of Count / 100. For example, 250 lines give 2
                    // + 1 = 3 batches, and 0 lines give no query at all.
                    var cnt = lstAll_Pda.Count / 100;
                    cnt += lstAll_Pda.Count % 100 > 0 ? 1 : 0;

                    IList<GoodInfoRow> lstGoodsRefScanned = new List<GoodInfoRow>();
                    for (var i = 0; i < cnt; i++)
                    {
                        // A fresh query model is built for each batch from the form's
                        // permission-line settings.
                        GoodByBarcodeAndPalletWithWarehouseFieldsQueryModel model = new GoodByBarcodeAndPalletWithWarehouseFieldsQueryModel(objPermission.PropForPermissionLine);

                        // Each barcode is wrapped in single quotes with inner quotes doubled, and
                        // a null barcode becomes an empty string. For example, O'K becomes 'O''K'.
                        // Skip and Take then pick the i-th group of 100, which is joined with
                        // commas.
                        model.BarcodeData = string.Join(",", lstAll_Pda.Select(s => "'" + (s.Barcode ?? string.Empty).Replace("'", "''") + "'").Skip(100 * i).Take(100).ToArray());
                        model.ToBarcode = "";
                        // A StoreID of 0 falls back to the store selected in the combo.
                        model.PeriodID = General.GetActiveAndStatusValidPeriodIDByStore(StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : StoreID, IsFinisher);
                        // IsHav is true only when DocAction is negative.
                        model.IsHav = DocAction < 0;
                        model.BarcodeType = SharedLibrary.Enum.BarcodeType_Sql.IAWarehouseService;
                        model.IsReturnDoc = IsReturn;

                        lstGoodsRefScanned = objGood.GetGoodByBarcodeAndPalletWithWarehouseFields(model);
                        if (lstGoodsRefScanned != null && lstGoodsRefScanned.Any())
                        {
                            foreach (var row in lstGoodsRefScanned)
                            {
                                // The pallet flag comes from the first PDA line with the same
                                // barcode, and is false when no line matches.
                                var ReadedByPallet = lstAll_Pda.FirstOrDefault(fd => fd.Barcode == row.Barcode)?.ReadedByPallet ?? false;
                                // An empty document-number combo is passed on as "-1".
                                InsertSerialToGrid(row, row.Serial, string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text, cmbStore.SelectedValue.ToInt32(), "", null, ReadedByPallet);
                            }
                        }
                    }                 
                }                
                // Returning here still runs the finally block.
                return;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                FinalActions();
            }
        }

        /// <summary>
        /// Links warehouse line WLineID to the invoice/permission rows found for PermissionLineID
        /// and GoodCodeID, and does nothing when none are found. If exactly one row exists and its
        /// WarehouseInOutLineID is empty, that row's own ID is reused. If that row is already
        /// linked, or several rows exist, -1 is passed instead, with the first row's InvoiceLineID
        /// and PermissionLineID.
        /// </summary>
        private void CheckAndInsertInvoice(int PermissionLineID, int GoodCodeID, int WLineID)
        {
            DataTable dtInvoiceXPermissionXWarehouseXStuffWareHouse = new DataTable();
            dtInvoiceXPermissionXWarehouseXStuffWareHouse = objInvoice.GetInvoiceXPermissionXWarehouseXStuffWareHouseByPermissionLineID(PermissionLineID, GoodCodeID);

            #region MyRegion

            if (dtInvoiceXPermissionXWarehouseXStuffWareHouse.Rows.Count < 1)
                return;

            if (dtInvoiceXPermissionXWarehouseXStuffWareHouse.Rows.Count == 1)
            {
                if (dtInvoiceXPermissionXWarehouseXStuffWareHouse.Rows[0]["WarehouseInOutLineID"].IsNullOrDBNullOrEmpty())
                {
                    objInvoice.InsertUpdateInvoiceXPermissionXWarehouseXStuffWareHouse(dtInvoiceXPermissionXWarehouseXStuffWareHouse.Rows[0]["ID"].ToInt32(), dtInvoiceXPermissionXWarehouseXStuffWareHouse.Rows[0]["InvoiceLineID"].ToIntNull(), dtInvoiceXPermissionXWarehouseXStuffWareHouse.Rows[0]["PermissionLineID"].ToIntNull(), WLineID, null);
                }
                else
                {
                    objInvoice.InsertUpdateInvoiceXPermissionXWarehouseXStuffWareHouse(-1, dtInvoiceXPermissionXWarehouseXStuffWareHouse.Rows[0]["InvoiceLineID"].ToIntNull(), dtInvoiceXPermissionXWarehouseXStuffWareHouse.Rows[0]["PermissionLineID"].ToIntNull(), WLineID, null);
                }
            }
            else if (dtInvoiceXPermissionXWarehouseXStuffWareHouse.Rows.Count > 1)
            {
                objInvoice.InsertUpdateInvoiceXPermissionXWarehouseXStuffWareHouse(-1, dtInvoiceXPermissionXWarehouseXStuffWareHouse.Rows[0]["InvoiceLineID"].ToIntNull(), dtInvoiceXPermissionXWarehouseXStuffWareHouse.Rows[0]["PermissionLineID"].ToIntNull(), WLineID, null);
            }

            #endregion
        }

        /// <summary>
        /// Detaches warehouse line WLineID from its invoice/permission link rows, and does nothing
        /// when none are found. With a single row, the row is kept and saved again with null for
        /// the warehouse line. With several rows, the first one is deleted by ID.
        /// </summary>
        private void CheckAndDeleteInvoice(int PermissionLineID, int WLineID)
        {
            DataTable dtInvoiceXPermissionXWarehouseXStuffWareHouse = new DataTable();
            dtInvoiceXPermissionXWarehouseXStuffWareHouse = objInvoice.GetInvoiceXPermissionByWlineID(PermissionLineID, WLineID);

            #region MyRegion

            if (dtInvoiceXPermissionXWarehouseXStuffWareHouse.Rows.Count < 1)
                return;

            if (dtInvoiceXPermissionXWarehouseXStuffWareHouse.Rows.Count == 1)
            {
                objInvoice.InsertUpdateInvoiceXPermissionXWarehouseXStuffWareHouse(dtInvoiceXPermissionXWarehouseXStuffWareHouse.Rows[0]["ID"].ToInt32(), dtInvoiceXPermissionXWarehouseXStuffWareHouse.Rows[0]["InvoiceLineID"].ToIntNull(), dtInvoiceXPermissionXWarehouseXStuffWareHouse.Rows[0]["PermissionLineID"].ToIntNull(), null, null);
            }
            else if (dtInvoiceXPermissionXWarehouseXStuffWareHouse.Rows.Count > 1)
            {
                objInvoice.DeleteInvoiceXPermissionXWarehouseXStuffWareHouseByID(dtInvoiceXPermissionXWarehouseXStuffWareHouse.Rows[0]["ID"].ToInt32());
            }


            #endregion
        }

        #endregion

        #region Return Doc
        /// <summary>
        /// If serials have already been read, the user must confirm first. Yes clears lstSerials
        /// and rebinds the grid, while No leaves everything unchanged.
        /// </summary>
        private void btnFindRefDoc_Click(object sender, EventArgs e)
        {

            try
            {
                if (lstSerials.Count > 0)
                {
                    if (rdsMessageBox.Show("با انتخاب سند مبنا سریال ها خوانده شده حذف میشود  آیا از این کار اطمینان دارید ", "توجه",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        lstSerials.Clear();
                        SetgrdSerialDataSource();
                    }
                    else
                    { return; }
                }

                // The picker lists documents of RefDocTypeID in the opposite direction, for
                // example DocAction 1 becomes -1. It opens offset 300 px right of and 200 px below
                // this form.
                var WInOutView = new WarehouseInOutList(Convert.ToInt32(cmbStore.SelectedValue));
                WInOutView.DocTypeID = RefDocTypeID;
                WInOutView.DocAction = DocAction * -1;
                WInOutView.Top = this.Top + 200;
                WInOutView.Left = this.Left + 300;
                WInOutView.FromRefDocID = true;
                WInOutView.ShowDialog();

                // A positive WarehouseInOutID on the picker means a document was chosen.
                if (WInOutView.WarehouseInOutID > 0)
                {
                    RefWarehouseInOutID = WInOutView.WarehouseInOutID;
                    DataTable dt_WInOut = objWarehouseInOut.GetWarehouseInOutByID(RefWarehouseInOutID, General.CurrentUserID, -1);
                    // If the chosen header cannot be read, RefWarehouseInOutID goes back to -1 and
                    // nothing is filled.
                    if (dt_WInOut.Rows.Count < 1)
                    {
                        RefWarehouseInOutID = -1;
                        return;
                    }

                    txtRefDoc.Text = dt_WInOut.Rows[0]["DocNo"].ToString();
                    FillListRefSerials(RefWarehouseInOutID);
                    // Reference quantities are kept as absolute values, so a line of -5 becomes 5.
                    lstRefSerials.ForEach(x => { x.Qty = Math.Abs(x.Qty); });
                }
                WInOutView.Dispose(); WInOutView = null;

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Rebuilds lstRefSerials from the lines of the reference document, clearing it first so
        /// repeated selections do not pile up. Exceptions are rethrown to the caller, which reports
        /// them.
        /// </summary>
        private void FillListRefSerials(int refWarehouseInOutID)
        {
            try
            {
                IList<WarehouseInOutLineWithHeaderRow> lst = objWarehouseInOut.GetWarehouseInOutLineByWarehouseInOutID(refWarehouseInOutID);
                lstRefSerials.Clear();

                if (lst != null && lst.Any())
                {
                    foreach (var row in lst)
                    {
                        // When the line has no permission line, or the form has no
                        // PropForPermissionLine, the type ID is cleared, so GoodTypesID ends up
                        // null.
                        if (row.PermissionLineID == null || objPermission.PropForPermissionLine == null)
                        {
                            row.PermissionLineTypesID = null;
                        }

                        // The ID is one more than the largest ID in lstSerials, or 1 when
                        // lstSerials is empty; for example, IDs 3 and 7 give 8. HasPermission is
                        // true exactly when PermissionLineID is present.
                        var wioLine = new WarehouseInOutLineViewModel
                        {
                            ID = lstSerials.Count == 0 ? 1 : lstSerials.Max(p => p.ID) + 1,
                            Action = 0,
                            Serial = row.Serial,
                            Barcode = row.Barcode,
                            GoodCodeName = row.GoodCodeName,
                            GoodID = row.GoodID,
                            StatusValid = true,
                            StatusName = "",
                            DocNo = row.DocNo.ToString(),
                            TransNo = row.TransNo,
                            PermissionLineID = row.PermissionLineID,
                            GoodTypesID = row.PermissionLineTypesID,
                            HasPermission = row.PermissionLineID != null,
                            GoodCodeID = row.GoodCodeID,
                            Qty = row.Qty
                        };
                        lstRefSerials.Add(wioLine);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region grdViewSerial Event
        /// <summary>
        /// Loads serial details only when exactly one real data row is focused, not a group or
        /// filter row. The row-index display is updated in every case.
        /// </summary>
        private void grdViewSerial_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                if (grdViewSerial.SelectedRowsCount == 1 && !grdViewSerial.IsGroupRow(grdViewSerial.FocusedRowHandle) && !grdViewSerial.IsFilterRow(grdViewSerial.FocusedRowHandle))
                {
                    List<GoodInfo> GoodInfoObj = objGood.GetSerialInfoByOrder(grdViewSerial.GetFocusedRowCellValue("Serial").ToString(), false);
                    grdSerialInfo.DataSource = GoodInfoObj;
                    SetGridSerialInfoProperty();
                }
                ShowSelectedRowIndex();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Builds the group caption as the column caption, the group value, and the child row count
        /// after a count label. The column's ToString is used when its caption is empty.
        /// </summary>
        private void grdViewSerial_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            string columnName = info.Column.Caption;
            if (info.Column.Caption == string.Empty)
                columnName = info.Column.ToString();
            info.GroupText = string.Format("{0}" + " : " + "{1}" + " " + "(تعداد" + "= " + "{2}" + ")", columnName, info.GroupValueText, view.GetChildRowCount(e.RowHandle));
        }
        #endregion
        /// <summary>
        /// Runs only while WarehouseInOutShown is false and the panel is expanded. When a store is
        /// selected and a position is saved in the registry, that position is applied; otherwise
        /// the current position is written to the registry.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, EventArgs e)
        {
            if (!WarehouseInOutShown && splitContainer1.Collapsed == false)
            {
                if (selectedStore && (Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_WIO_SpliterX")).IsNullOrEmpty() == false)
                    splitContainer1.SplitterPosition = (Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_WIO_SpliterX")).ToInt32();
                else
                    Utility.Classes.RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_WIO_SpliterX", splitContainer1.SplitterPosition.ToString());
            }
        }

        private void splitContainer1_SplitGroupPanelCollapsed(object sender, SplitGroupPanelCollapsedEventArgs e)
        {
            if (!WarehouseInOutShown)
            {
                // The collapse state is stored as the text "True" or "False" under the same
                // registry path.
                Utility.Classes.RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_WIO_SpliterXColapsed", e.Collapsed.ToString());
            }
        }

        /// <summary>
        /// The label shows the selected store. With no selection, only the tooltip is cleared, and
        /// the label keeps its previous text.
        /// </summary>
        private void cmbStore_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbStore.SelectedIndex >= 0)
            {
                lblStoreName.Text = cmbStore.Text;
                toolTip1.SetToolTip(lblStoreName, cmbStore.Text);
            }
            else
            {
                toolTip1.SetToolTip(lblStoreName, "");
            }
        }

        private void grdViewSerial_ValidateRow(object sender, ValidateRowEventArgs e)
        {
        }

        /// <summary>
        /// Returns an empty string when the quantity is acceptable, a message when it is not, and
        /// "Error" after an exception. DocAction 0 skips every check. The line is found by ID when
        /// wlineID is positive, and otherwise by GoodCodeID and Serial.
        /// </summary>
        private string FinalValidationQty(int GoodCodeID, string Serial, decimal Qty, decimal? IsExistQty, int wlineID, decimal? SavedQty)
        {
            try
            {
                if (DocAction == 0) return "";
                var periodID = General.GetActiveAndStatusValidPeriodIDByStore(StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : StoreID, IsFinisher);
                var goodLine = lstSerials.FirstOrDefault(x => wlineID > 0 ? x.ID == wlineID : x.GoodCodeID == GoodCodeID && x.Serial == Serial);
                // For a positive DocAction, a saved line whose quantity goes down is checked
                // against the stock ledger. A return document with IsCheckReturnDoc set is also
                // capped at the returnable quantity.
                if (DocAction > 0) // Kharge
                {
                    if (wlineID > 0)
                    {
                        // Is Change
                        if (SavedQty > 0 && SavedQty > Qty)
                        {
                            //Is Less than saved qty
                            var result = objWarehouseInOut.CheckSerialCardex(wlineID, goodLine.GoodID, Qty, periodID);
                            // Any returned row means the ledger would go negative. Either way the
                            // method returns here, so a reduced saved line skips the
                            // return-quantity cap.
                            return result.Rows.Count > 0 ? "با تغییر این آیتم کاردکس انبار منفی میشود" : "";
                        }
                    }
                    if (IsReturn && IsCheckReturnDoc)
                    {
                        // For example, with IsExistReturnQty 4, a Qty of 5 is rejected and a Qty
                        // of 4 passes.
                        if (Qty > goodLine.IsExistReturnQty)
                        {
                            return $@" مقدار برگشتی نمیتواند از  {goodLine.IsExistReturnQty} بیشتر باشد  ";
                        }
                    }
                }
                else//Dryafat
                {
                    // When no stock figure was passed in, it is fetched for the period, stored on
                    // the line, and the focused grid row is redrawn.
                    if (!IsExistQty.HasValue)
                    {
                        var balanceqty = objWarehouseInOut.GetSerialStoredByPeriod(periodID, Serial).IsExist;
                        goodLine.IsExistQty = balanceqty;
                        grdViewSerial.RefreshRow(grdViewSerial.FocusedRowHandle);
                    }
                    if (wlineID > 0)
                    {
                        // Is Change
                        if (SavedQty > 0 && SavedQty < Qty)
                        {
                            // Only an increase on a saved line is checked here. The quantity is
                            // multiplied by DocAction, which is negative in this branch, so it
                            // goes to the ledger check as an outflow.
                            var result = objWarehouseInOut.CheckSerialCardex(wlineID, goodLine.GoodID, Qty * DocAction, periodID);
                            return result.Rows.Count > 0 ? "با تغییر این آیتم کاردکس انبار منفی میشود" : "";

                        }
                    }
                    // Only the change from the saved quantity is charged against stock. For
                    // example, with stock 10 and saved 3, a Qty of 12 leaves 10 - 9 = 1 and
                    // passes, while a Qty of 14 leaves -1 and fails.
                    if (IsExistQty - (Qty - SavedQty) < 0)
                    {
                        return "موجودی کالا کافی نمی باشد";
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
                // Returning "Error" keeps the result non-empty, so the caller does not treat a
                // failed check as passing.
                return "Error";
            }
        }

        /// <summary>
        /// Looks up the good by serial and returns a warning when its stored Qty differs from
        /// DefualtQty. It returns an empty string when no row is found or the values match, and
        /// "Error" after an exception.
        /// </summary>
        private string CheckDefualtQty(string Serial, decimal DefualtQty)
        {
            try
            {
                DataTable dt_GI = objGood.GetGoodInfoByBarcode(Serial);
                if (dt_GI.Rows.Count > 0 && dt_GI.Rows[0]["Qty"].ToDecimal() != DefualtQty)
                    return "مقدار پیش فرض برخی از کالا ها تغییر کرده است";
                else
                    return "";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
                return "Error";
            }
        }
    }
}
