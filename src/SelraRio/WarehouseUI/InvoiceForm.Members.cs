/*
 * Runs the invoice entry screen for one invoice type: it reopens a stored invoice by its number or
 * from the invoice list, or starts a new one from a base invoice, and it keeps each line's totals
 * up to date as the user edits the line grid. Loading reads the header row into resultHeader and
 * the header controls, reads the lines, binds the grid, recomputes every line and then shows the
 * related document numbers. That order matters because CalcFinalPrice reads its lines back from
 * the bound grid. The party (myFromToID and txtFromToName.Tag), lstStuffs and InvoiceHeaderID are
 * shared by the lookups, the totals and SaveValidation. A movable settings panel lets the user
 * show, size, reorder and save the grid's columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Enum;
using Utility;
using Utility.Classes;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// The rest of the invoice screen that its pieces (.cs, .2-.6) read and no piece holds: the
    /// fields InitializeComponent (.6) creates, the constructor by invoice type, the state the
    /// handlers share and the members they call.
    /// </summary>
    public partial class InvoiceForm
    {
        /// <summary>
        /// Fixes the invoice type for the life of the form, and every number lookup and list this
        /// form opens is filtered by it.
        /// </summary>
        public InvoiceForm(InvoiceTypeItems invoiceType)
        {
            InvoiceTypeID = invoiceType;
            InitializeComponent();
        }

        /// <summary>
        /// The managers below are created once per form and reused by every handler, so calls on
        /// them share the form's lifetime.
        /// </summary>
        private readonly InvoiceManager objInvoice = new InvoiceManager();
        private readonly GoodCodeManager objGoodCode = new GoodCodeManager();
        private readonly WarehouseInOutManager objWarehouseInOut = new WarehouseInOutManager();
        private readonly StuffWarehouseInOutManager objStuffWarehouseInOut = new StuffWarehouseInOutManager();
        private readonly Reports.Class.PrintReportInvoice PrintInvoice = new Reports.Class.PrintReportInvoice();
        private readonly PermissionManager objPermission = new PermissionManager(PermissionFormType.ExitForm);
        private InvoiceTypeItems InvoiceTypeID;
        /// <summary>
        /// Stays -1 until a stored invoice is loaded. LoadForPreInvoice sets it to the base
        /// document's ID.
        /// </summary>
        private int InvoiceHeaderID = -1;
        /// <summary>
        /// Holds the header as last read from the server. txtTransport_ButtonClick takes its
        /// transport price and distribution from here, not from the text boxes.
        /// </summary>
        private Model.Table.Invoice.InvoiceHeader resultHeader = new Model.Table.Invoice.InvoiceHeader();
        /// <summary>
        /// Holds the invoice's lines. A line whose ActionOfItem is R stays in the list, but totals,
        /// shipping shares and SaveValidation all skip it.
        /// </summary>
        private List<Model.Table.Invoice.InvoiceLine> lstStuffs = new List<Model.Table.Invoice.InvoiceLine>();
        private List<Model.Table.Invoice.InvoiceLine> lstParentStuffs = new List<Model.Table.Invoice.InvoiceLine>();
        /// <summary>
        /// The form's own copy of the manager's visible goods, shared by both goods editors. The
        /// goods check on the search editor and the tax lookup in CalcFinalPrice search this same
        /// list.
        /// </summary>
        private List<Model.View.AllVisibleGoodCodeView> lstAllVisibleGoodCode = new List<Model.View.AllVisibleGoodCodeView>();
        private List<Model.Table.Store.StoreRow> lstStore = new List<Model.Table.Store.StoreRow>();
        private List<Model.View.ButtonPermission> lstButtonPermission = new List<Model.View.ButtonPermission>();
        private SharedLibrary.Product.ViewModel dtProduct;
        private FromToFilter frmFromToFilter;
        private PicOfGoodInfoState picOfGoodInfoState;
        /// <summary>
        /// The chosen party's ID. A value of 0 or less means none is chosen, unless
        /// txtFromToName.Tag still holds one.
        /// </summary>
        private int myFromToID;
        private int? CurrentFromToID;
        private int? WarehouseInOutID;
        /// <summary>
        /// Set only when a stored invoice is opened in Edit mode.
        /// </summary>
        private bool IsEdit;
        private bool WarehouseMode;
        private bool ActiveFromDialog;
        private bool StuffWarehouseInOutShown;
        private bool CalcShipingPrice;
        /// <summary>
        /// Hold the invoice date and party ID exactly as they were loaded, before any edit.
        /// </summary>
        private string BeforInvoiceDate = "";
        private string BeforFromToID = "";

        /// <summary>The invoice settings the server keeps (read once, cached by the manager).</summary>
        private SharedLibrary.Invoice.InvoiceConfig InvoiceConfigClass => InvoiceManager.InvoiceConfig;

        /// <summary>
        /// Releases the designer's components container before the base form is disposed. It is
        /// skipped during finalization, when disposing is false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The steps must run in this order: stores have to be read before FillRepositoryOfGrid
        /// binds them to the store editor, and the editors have to be bound before NewDoc starts an
        /// empty invoice.
        /// </summary>
        private void InvoiceForm_Load(object sender, EventArgs e)
        {
            try
            {
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
                dtProduct = ProductManager.Product;
                lstStore = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true);
                FillRepositoryOfGrid(true);
                NewDoc(false);
            }
            catch (Exception ex)
            {
                // If any step throws, the steps after it are skipped and the error goes to
                // HandleException, so the form can open only partly filled.
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Binds the goods and store editors of the line grid to the visible goods the good-code
        /// manager keeps (reload: read them again from the server) and the user's stores.
        /// </summary>
        private void FillRepositoryOfGrid(bool reload)
        {
            // Clearing the manager's static list makes its next read go back to the server instead
            // of reusing what it already holds.
            if (reload)
                GoodCodeManager.lstAllVisibleGoodCode = null;
            // ToList gives the form its own list, so a later reload by the manager does not change
            // what the editors are showing.
            lstAllVisibleGoodCode = GoodCodeManager.lstAllVisibleGoodCode.ToList();
            repositoryItemGridLookUpEditStuff.DataSource = lstAllVisibleGoodCode;
            repositoryItemSlkStuff.DataSource = lstAllVisibleGoodCode;
            repositoryItemGLEStore.DataSource = lstStore;
        }

        /// <summary>
        /// The totals of the line at rowHandle, from the values given (an editor's value not yet in
        /// the cell) or the line's own: Price × Qty, less the discount; on an official invoice
        /// (btnOnOff) the good's tax and levy rates (percent; the invoice settings' rates when the
        /// good has none) apply to that amount; the final price adds them, the additions and the
        /// shipping price.
        /// </summary>
        private void CalcFinalPrice(int rowHandle, decimal? price = null, decimal? qty = null, decimal? discount = null,
            decimal? additions = null, decimal? shippingPrice = null, int? goodCodeID = null)
        {
            // A handle that is not a data line, such as a group row or an out-of-range handle,
            // leaves every line unchanged.
            if (!(gridViewInvoiceLine.GetRow(rowHandle) is Model.Table.Invoice.InvoiceLine line))
                return;
            // An argument left null keeps the line's current value. This lets an editor's new
            // value be used before it reaches the cell.
            if (price != null) line.Price = price.Value;
            if (qty != null) line.Qty = qty.Value;
            if (discount != null) line.Discount = discount.Value;
            if (additions != null) line.Additions = additions.Value;
            if (shippingPrice != null) line.ShippingPrice = shippingPrice.Value;
            // Tax and levy rates are refreshed only when a good is given. The ?? also falls back
            // to the invoice settings when the good exists but has no rate, and if the settings
            // are null as well, the rate stays null and counts as 0 below.
            if (goodCodeID != null)
            {
                line.GoodCodeID = goodCodeID.Value;
                Model.View.AllVisibleGoodCodeView good = lstAllVisibleGoodCode.FirstOrDefault(g => g.GoodCodeID == goodCodeID.Value);
                line.Tax = good?.Tax ?? InvoiceConfigClass?.InvoiceTax;
                line.Complications = good?.Complications ?? InvoiceConfigClass?.InvoiceComplications;
            }
            // Worked example with Price 100, Qty 3, Discount 20, Tax 9, levy 3, Additions 10 and
            // shipping 5: total 300, after discount 280, tax 25.2, levy 8.4, final 328.6. With
            // btnOnOff off, tax and levy are 0 and the final price is 295.
            line.TotalPrice = line.Price * line.Qty;
            line.TotalPrice_Discount = line.TotalPrice - line.Discount.GetValueOrDefault();
            line.TotalPriceTax = btnOnOff.IsOn ? line.TotalPrice_Discount * line.Tax.GetValueOrDefault() / 100 : 0;
            line.TotalPriceComplications = btnOnOff.IsOn ? line.TotalPrice_Discount * line.Complications.GetValueOrDefault() / 100 : 0;
            // Additions and the shipping price are added after tax and levy, so they are never
            // taxed.
            line.FinalPrice = line.TotalPrice_Discount + line.TotalPriceTax + line.TotalPriceComplications + line.Additions + line.ShippingPrice;
            // Repaints only this row. Footer sums are refreshed by CalcAllLines.
            gridViewInvoiceLine.RefreshRow(rowHandle);
        }

        /// <summary>Shares the transport price over the kept lines by their amount (price × quantity less discount).</summary>
        private void CalcShipingPriceForLines(decimal transportPrice, int transportCostDistribution)
        {
            // Lines marked R get no share and do not count toward the total.
            var lines = lstStuffs.Where(x => x.ActionOfItem != Model.Table.Invoice.ActionItems.R).ToList();
            // Worked example: a transport price of 90 over two lines worth 200 and 100 gives a
            // total of 300, so the shares are 60 and 30.
            decimal total = lines.Sum(x => x.TotalPrice_Discount_Calc);
            // A zero total would divide by zero. When the method returns here, each line keeps the
            // shipping price it already had.
            if (total <= 0 || transportCostDistribution <= 0)
                return;
            foreach (var line in lines)
                line.ShippingPrice = transportPrice * line.TotalPrice_Discount_Calc / total;
            // Recomputes every grid row, so each final price takes in its new shipping share.
            for (int i = 0; i < gridViewInvoiceLine.DataRowCount; i++)
                CalcFinalPrice(i);
        }

        private bool SaveValidation()
        {
            // A party counts as chosen if either the ID or the name box's tag is set. The party is
            // checked before the lines, so only the first problem is reported.
            if (myFromToID <= 0 && txtFromToName.Tag.IsNullOrEmpty())
            {
                // Shows a warning and returns false before anything is saved.
                rdsMessageBox.Show("طرف حساب انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // A list that holds only lines marked R counts as empty.
            if (!lstStuffs.Any(x => x.ActionOfItem != Model.Table.Invoice.ActionItems.R))
            {
                rdsMessageBox.Show("لیست کالا خالی می باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>Shows the header row of a stored invoice (Edit: as it is; Activate: as the base of a new one).</summary>
        private void SetHeaderFromDT(DataRow dr, InvoiceLoadHeaderMode loadMode)
        {
            DataColumnCollection cols = dr.Table.Columns;
            // A column the table lacks reads as null, so one loader serves header tables with
            // different columns, and each conversion decides what a null becomes.
            object Get(string name) => cols.Contains(name) ? dr[name] : null;
            resultHeader = new Model.Table.Invoice.InvoiceHeader
            {
                InvoiceHeaderID = loadMode == InvoiceLoadHeaderMode.Edit ? Get("InvoiceHeaderID").ToInt32() : -1,
                InvoiceNo = Get("InvoiceNo").ToInt32(),
                InvoiceDate = Get("InvoiceDate").ToString(),
                ExpireDate = Get("ExpireDate").ToString(),
                FromToID = Get("FromToID").ToInt32(),
                FromToName = Get("FromToName").ToString(),
                UserID = General.CurrentUserID,
                InvoiceStatusID = Get("InvoiceStatusID").ToInt32(),
                InvoiceTypeID = cols.Contains("InvoiceTypeID") ? (InvoiceTypeItems)Get("InvoiceTypeID").ToInt32() : InvoiceTypeID,
                Comment = Get("Comment").ToString(),
                PrePay = Get("PrePay").ToDecimalNull(),
                TransportPrice = Get("TransportPrice").ToDecimalNull(),
                FromToAddress = Get("FromToAddress").ToString(),
                TransportAddress = Get("TransportAddress").ToString(),
                Version = Get("Version").ToIntNull(),
                Trasporter = Get("Trasporter").ToString(),
                TransportCostDistribution = Get("TransportCostDistribution").ToIntNull(),
            };
            // Only Edit mode shows the stored number and status and binds the form to the stored
            // ID. In Activate mode the form's number, status and InvoiceHeaderID are left as
            // NewDoc set them.
            if (loadMode == InvoiceLoadHeaderMode.Edit)
            {
                InvoiceHeaderID = resultHeader.InvoiceHeaderID;
                txtInvoiceNo.Text = resultHeader.InvoiceNo.ToString();
                cmbStatus.EditValue = resultHeader.InvoiceStatusID;
                IsEdit = true;
            }
            // Both modes take over the party, address and comment. The tag is set along with the
            // ID so that SaveValidation accepts either one.
            myFromToID = resultHeader.FromToID;
            txtFromToName.Tag = resultHeader.FromToID;
            txtFromToName.Text = resultHeader.FromToName;
            txtFromToAddress.Text = resultHeader.FromToAddress;
            txtDescription.Text = resultHeader.Comment;
            // Records the date and party as loaded.
            BeforInvoiceDate = resultHeader.InvoiceDate;
            BeforFromToID = resultHeader.FromToID.ToString();
        }

        private void LoadInvoice(int invoiceHeaderID)
        {
            DataTable dtHeader = objInvoice.GetInvoiceHeaderByInvoiceHeaderID(invoiceHeaderID);
            // A missing invoice throws, and every caller catches the exception and passes it to
            // HandleException. The form keeps showing the previous document.
            if (dtHeader.Rows.Count == 0)
                throw new Exception("سند وجود ندارد");
            // Emptied first so that no line of the previous document stays behind.
            lstStuffs.Clear();
            SetHeaderFromDT(dtHeader.Rows[0], InvoiceLoadHeaderMode.Edit);
            SetLineFromDT(objInvoice.GetInvoiceLineByInvoiceHeaderID(invoiceHeaderID), InvoiceLoadHeaderMode.Edit);
            // The grid has to be bound before CalcAllLines, because CalcFinalPrice reads each line
            // through the grid's row handles.
            SetgridViewStuffLineDataSource();
            CalcAllLines();
            ShowDocInformation(invoiceHeaderID);
        }

        /// <summary>A new invoice built on the given pre-invoice or base document: its header (its type the base's) and lines, the
        /// document itself its parent and, until the new one is saved, the screen's document (a return's lines and parent read it).</summary>
        private void LoadForPreInvoice(int invoiceHeaderID)
        {
            // Resets the form first. If the base invoice is not found, the user is left with the
            // empty new document.
            NewDoc(true);
            DataTable dtHeader = objInvoice.GetInvoiceHeaderByInvoiceHeaderID(invoiceHeaderID);
            if (dtHeader.Rows.Count == 0)
                return;
            SetHeaderFromDT(dtHeader.Rows[0], InvoiceLoadHeaderMode.Activate);
            // Set after SetHeaderFromDT, which in Activate mode leaves both IDs unset.
            resultHeader.ParentID = InvoiceHeaderID = invoiceHeaderID;
            SetLineFromDTForParent(objInvoice.GetInvoiceLineByInvoiceHeaderID(invoiceHeaderID));
            SetgridViewStuffLineDataSource();
        }

        /// <summary>The totals of a reopened invoice's lines (the server's lines carry no amount after the discount or final
        /// price), and the grid's footer sums of them.</summary>
        private void CalcAllLines()
        {
            // Row handles 0 to DataRowCount - 1 are the data rows, so every line is recomputed
            // once.
            for (int j = 0; j < gridViewInvoiceLine.DataRowCount; j++)
                CalcFinalPrice(j);
            // One refresh after the loop updates the footer sums, instead of one refresh per row.
            gridViewInvoiceLine.RefreshData();
        }

        /// <summary>The warehouse and permission document numbers made for the invoice, in the status bar.</summary>
        private void ShowDocInformation(int invoiceHeaderID)
        {
            DataTable dtDoc = objInvoice.GetDocNoForInvoiceByInvoiceHeaderID(invoiceHeaderID);
            DataTable dtPermission = objInvoice.GetPermissinoNoForInvoiceByInvoiceHeaderID(invoiceHeaderID);
            // Each row's non-empty values are joined by spaces, and the rows are joined by " ، ".
            // For example, rows (12, A) and (7, empty) give "12 A ، 7".
            lblMessage2.Text = string.Join(" ، ", dtDoc.Rows.Cast<DataRow>().Concat(dtPermission.Rows.Cast<DataRow>())
                .Select(r => string.Join(" ", r.ItemArray.Where(v => !v.IsNullOrDBNullOrEmpty()))));
        }

        private void OpenInvocieList()
        {
            // The list is opened modally for this form's invoice type and is disposed when it
            // closes.
            using (var frm = new InvoiceList(InvoiceTypeID))
            {
                frm.ShowDialog();
                // An ID of 0 or less means nothing was chosen, and the current document stays as
                // it is.
                if (frm.InvoiceHeaderID > 0)
                    LoadInvoice(frm.InvoiceHeaderID);
            }
        }

        #region Handlers the designer wires

        private void txtInvoiceNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Errors from loading, such as a missing invoice, are shown instead of closing the
            // form.
            try { OpenInvocieList(); }
            catch (Exception ex) { HandleException.GetError(ex); }
        }

        private void txtInvoiceNo_KeyDown_1(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter with a whole number in the box triggers a lookup. Any other key or
                // text does nothing.
                if (e.KeyCode != Keys.Enter || !int.TryParse(txtInvoiceNo.Text, out int no))
                    return;
                // The number is searched within this form's invoice type only, and the first
                // matching row is opened.
                DataTable dt = objInvoice.GetInvoiceHeaderByInvoiceNoAndInvoiceTypeID(no, (int)InvoiceTypeID);
                if (dt.Rows.Count == 0)
                    throw new Exception(string.Format("سندی با شماره {0} وجود ندارد", no));
                LoadInvoice(dt.Rows[0]["InvoiceHeaderID"].ToInt32());
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }

        private void txtInvoiceNo_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            if (!int.TryParse(txtInvoiceNo.Text, out int no))
                return;
            // Spinning down from 1 stays at 1, because Math.Max keeps the number from going below
            // 1. Spinning up from 41 gives 42.
            txtInvoiceNo.Text = (e.IsSpinUp ? no + 1 : Math.Max(1, no - 1)).ToString();
            e.Handled = true;
            // A simulated Enter opens the invoice with the new number right away, or shows an
            // error if there is none.
            txtInvoiceNo_KeyDown_1(sender, new KeyEventArgs(Keys.Enter));
        }

        private void txtPreInvoiceNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The button behaves like pressing Enter in the box.
            txtPreInvoiceNo_KeyDown(sender, new KeyEventArgs(Keys.Enter));
        }

        private void txtFromToCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            btnFromTo_Click(sender, e);
        }

        private void txtFromToName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnFromTo_Click(sender, e);
        }

        private void txtFromToCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Unlike KeyCode, KeyData includes modifier keys, so Shift+Enter or Ctrl+Enter is
                // ignored.
                if (e.KeyData != Keys.Enter) return;
                List<Model.Table.FromTo.FromToRow> lstFrom = new FromToManager().GetFromToByCode(txtFromToCode.Text);
                // Only an exact single match is taken, and the code box is rewritten to the stored
                // code.
                if (lstFrom.Count == 1)
                {
                    myFromToID = lstFrom[0].ID;
                    txtFromToName.Tag = lstFrom[0].ID;
                    txtFromToName.Text = lstFrom[0].Name;
                    txtFromToCode.Text = lstFrom[0].Code;
                }
                else
                {
                    // With no match or several matches, only the code box is cleared. The party
                    // chosen before stays in myFromToID and the name box.
                    txtFromToCode.Text = "";
                }
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }

        private void txtTransport_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A null price or distribution fails these lifted comparisons, so the method does
            // nothing when either is missing.
            if (resultHeader.TransportPrice > 0 && resultHeader.TransportCostDistribution > 0)
                CalcShipingPriceForLines(resultHeader.TransportPrice.ToDecimal(), resultHeader.TransportCostDistribution.ToInt32());
        }

        private void gridViewStuffLine_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var line = gridViewInvoiceLine.GetRow(e.FocusedRowHandle) as Model.Table.Invoice.InvoiceLine;
            // A missing or empty picture clears the box. The MemoryStream is not disposed because
            // Image.FromStream needs its stream for as long as the image is in use.
            picBoxGoodInfo.Image = line?.Pic == null || line.Pic.Length == 0 ? null : System.Drawing.Image.FromStream(new System.IO.MemoryStream(line.Pic));
        }

        private void repositoryItemGridLookUpEditStuff_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The editor's button reloads the goods from the server and rebinds both goods
            // editors.
            FillRepositoryOfGrid(true);
        }

        private void repositoryItemSlkStuff_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Refuses a good that is not in the visible list. Clearing the value (null) is always
            // allowed.
            e.Cancel = e.NewValue != null && !lstAllVisibleGoodCode.Any(g => g.GoodCodeID.Equals(e.NewValue.ToInt32()));
        }

        private void repoPrice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Writes the value still in the editor to the line first. Without this, CalcFinalPrice
            // would compute with the old value.
            gridViewInvoiceLine.PostEditor();
            CalcFinalPrice(gridViewInvoiceLine.FocusedRowHandle);
        }

        private void repoDiscount_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same as the price button: post the editor's value, then recompute the focused row.
            gridViewInvoiceLine.PostEditor();
            CalcFinalPrice(gridViewInvoiceLine.FocusedRowHandle);
        }

        private void repoAddition_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same as the price button: post the editor's value, then recompute the focused row.
            gridViewInvoiceLine.PostEditor();
            CalcFinalPrice(gridViewInvoiceLine.FocusedRowHandle);
        }

        /// <summary>The serials kept for the focused line, in the serial grid.</summary>
        private void repositorybtnTrackingNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Does nothing when no data line has focus.
                if (!(gridViewInvoiceLine.GetFocusedRow() is Model.Table.Invoice.InvoiceLine line))
                    return;
                DataTable dt = objInvoice.GetInvoiceTrackingNoTmpByInvoiceLineID(line.InvoiceLineID);
                grdSerialInfo.DataSource = dt;
                // Shows kept serials against the quantity. For example, 3 serials on a quantity of
                // 5 read "3/5", and a quantity of 2.50 reads "2.5" because "0.##" drops trailing
                // zeros.
                lblSerialCount.Text = dt.Rows.Count + "/" + line.Qty.ToString("0.##");
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }

        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
        }

        private void splitterControl1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Keeps the picture panel's height in the registry.
            RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_Invoice_SplitterY", pnlPicOfGoodInfo.Height.ToString(), true);
        }

        private void toolStripBtnGridSetting_Click(object sender, EventArgs e)
        {
            // The list is rebuilt each time, so it matches the columns' current visibility. Each
            // item's value is the column's Name, which the handlers below use to find the column
            // again.
            chkListGridCol.Items.Clear();
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridViewInvoiceLine.Columns)
                chkListGridCol.Items.Add(col.Name, col.Caption, col.Visible ? CheckState.Checked : CheckState.Unchecked, true);
            // BringToFront keeps the panel above the grid it covers.
            grpGridConfig.Visible = true;
            grpGridConfig.BringToFront();
        }

        private void btnHideGridConfig_Click(object sender, EventArgs e)
        {
            // Only hides the panel. Column changes already made stay in effect for this form even
            // if they are not saved.
            grpGridConfig.Visible = false;
        }

        private void btnSaveGridConfig_Click(object sender, EventArgs e)
        {
            // Saves the main view's whole layout, including widths, order and visibility, under
            // this form's registry key.
            gridinvoiceLine.MainView.SaveLayoutToRegistry(@"Software\Mirenix\IA\GRDimension\InvoiceForm");
            grpGridConfig.Visible = false;
        }

        /// <summary>
        /// Returns null when nothing is selected or no column has the stored name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn SelectedConfigColumn =>
            chkListGridCol.SelectedIndex < 0 ? null : gridViewInvoiceLine.Columns.ColumnByName(chkListGridCol.GetItemValue(chkListGridCol.SelectedIndex).ToString());

        private void chkListGridCol_ItemChecking(object sender, DevExpress.XtraEditors.Controls.ItemCheckingEventArgs e)
        {
            // Applies the new check state as the user clicks, before the list shows it.
            var col = gridViewInvoiceLine.Columns.ColumnByName(chkListGridCol.GetItemValue(e.Index).ToString());
            if (col != null)
                col.Visible = e.NewValue == CheckState.Checked;
        }

        private void chkListGridCol_SelectedIndexChanged(object sender, EventArgs e)
        {
            var col = SelectedConfigColumn;
            if (col == null) return;
            // Shows the selected column's current width and position in the two spin editors.
            spinEditColW.EditValue = col.Width;
            spinEditColVisIndex.EditValue = col.VisibleIndex;
        }

        /// <summary>
        /// Shared by both spin editors. The sender decides whether the width or the visible
        /// position changes, and the change applies as soon as it is typed.
        /// </summary>
        private void spinEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var col = SelectedConfigColumn;
            if (col == null || e.NewValue == null) return;
            if (sender == spinEditColW) col.Width = e.NewValue.ToInt32();
            else if (sender == spinEditColVisIndex) col.VisibleIndex = e.NewValue.ToInt32();
        }

        private void chkDefColGroupingGrid_CheckedChanged(object sender, EventArgs e)
        {
            gridViewInvoiceLine.OptionsView.ShowGroupPanel = chkDefColGroupingGrid.Checked;
        }

        private System.Drawing.Point grpGridConfigDragStart;
        private bool grpGridConfigDragging;

        private void grpGridConfig_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag. The press point is kept in the panel's own
            // coordinates.
            grpGridConfigDragging = e.Button == MouseButtons.Left;
            grpGridConfigDragStart = e.Location;
        }

        private void grpGridConfig_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves the panel by the cursor's offset from the press point, which keeps that point
            // under the cursor. Pressing at (10,5) and moving to (14,7) shifts the panel 4 right
            // and 2 down.
            if (grpGridConfigDragging)
                grpGridConfig.Location = new System.Drawing.Point(grpGridConfig.Left + e.X - grpGridConfigDragStart.X, grpGridConfig.Top + e.Y - grpGridConfigDragStart.Y);
        }

        private void grpGridConfig_MouseUp(object sender, MouseEventArgs e)
        {
            grpGridConfigDragging = false;
        }

        private void tlgAddNewRow_Toggled(object sender, EventArgs e)
        {
            // When on, an empty row at the bottom lets the user add a line. When off, that row is
            // removed.
            gridViewInvoiceLine.OptionsView.NewItemRowPosition = tlgAddNewRow.IsOn
                ? DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom
                : DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
        }

        private void tglRowSearch_Toggled(object sender, EventArgs e)
        {
            // Shows or hides the grid's filter row above the lines.
            gridViewInvoiceLine.OptionsView.ShowAutoFilterRow = tglRowSearch.IsOn;
        }

        /// <summary>Swaps the focused line's order number with the one above (-1) or below (+1).</summary>
        private void MoveLine(int step)
        {
            int handle = gridViewInvoiceLine.FocusedRowHandle;
            var line = gridViewInvoiceLine.GetRow(handle) as Model.Table.Invoice.InvoiceLine;
            // On the first row moving up, or the last row moving down, there is no line there, and
            // the cast gives null.
            var other = gridViewInvoiceLine.GetRow(handle + step) as Model.Table.Invoice.InvoiceLine;
            if (line == null || other == null) return;
            // Only the two order numbers are swapped. The lines themselves stay in the same list
            // positions.
            var order = line.OrderNo;
            line.OrderNo = other.OrderNo;
            other.OrderNo = order;
            gridViewInvoiceLine.RefreshData();
            // Focus follows the moved line to its new handle.
            gridViewInvoiceLine.FocusedRowHandle = handle + step;
        }

        private void tlsMoveUp_Click(object sender, EventArgs e) => MoveLine(-1);

        private void tlsMoveDown_Click(object sender, EventArgs e) => MoveLine(1);

        #endregion

        #region Fields InitializeComponent creates

        /// <summary>
        /// Disposed together with everything it holds in Dispose.
        /// </summary>
        private global::System.ComponentModel.IContainer components;
        private global::DevExpress.XtraGrid.Columns.GridColumn Qty;
        private global::DevExpress.XtraGrid.Columns.GridColumn Store;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGLEStore;
        private global::DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private global::DevExpress.XtraGrid.Columns.GridColumn Price;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoPrice;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLookUpStoreID;
        private global::System.Windows.Forms.rdsMultilineTextBox txtDescription;
        private global::System.Windows.Forms.rdsTextBox txtFromToName;
        private global::System.Windows.Forms.rdsTextBox txtFromToAddress;
        private global::System.Windows.Forms.Label label18;
        private global::System.Windows.Forms.Label label2;
        private global::Rds.UI.DateTimeSelector cmbExpireDate;
        private global::System.Windows.Forms.Label label15;
        private global::System.Windows.Forms.Label lblFromTo;
        private global::System.Windows.Forms.Label label20;
        private global::System.Windows.Forms.rdsButton btnConvertToExcel;
        private global::System.Windows.Forms.rdsButton btnNew;
        private global::System.Windows.Forms.rdsButton btnDelete;
        private global::System.Windows.Forms.rdsButton btnSave;
        private global::System.Windows.Forms.ToolStripStatusLabel lblMessage1;
        private global::System.Windows.Forms.ToolStripStatusLabel lblMessage2;
        private global::System.Windows.Forms.ToolTip toolTip1;
        private global::System.Windows.Forms.ToolStripStatusLabel PDAType;
        private global::System.Windows.Forms.StatusStrip stsWarehouse;
        private global::System.Windows.Forms.OpenFileDialog ofdAttachment;
        private global::System.Windows.Forms.rdsGroupControl grpDoc;
        private global::DevExpress.XtraEditors.LookUpEdit cmbType;
        private global::DevExpress.XtraBars.BarManager barManager1;
        private global::DevExpress.XtraBars.BarDockControl barDockControlTop;
        private global::DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private global::DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private global::DevExpress.XtraBars.BarDockControl barDockControlRight;
        private global::DevExpress.XtraEditors.LookUpEdit cmbStatus;
        private global::System.Windows.Forms.rdsButton btnConfig;
        /// <summary>
        /// When on, the invoice is official: CalcFinalPrice then adds tax and levy to each line.
        /// </summary>
        private global::DevExpress.XtraEditors.ToggleSwitch btnOnOff;
        private global::System.Windows.Forms.rdsButton btnConfirm;
        private global::DevExpress.XtraEditors.DropDownButton btnPrint;
        private global::DevExpress.XtraBars.PopupMenu popupMenu4btnPrint;
        private global::System.Windows.Forms.rdsButton btnHelp;
        private global::System.Windows.Forms.rdsGroupControl grpGridConfig;
        private global::System.Windows.Forms.rdsButton btnHideGridConfig;
        private global::DevExpress.XtraEditors.ToggleSwitch tlgAddNewRow;
        private global::DevExpress.XtraEditors.ToggleSwitch tglRowSearch;
        private global::System.Windows.Forms.Label label9;
        private global::System.Windows.Forms.Label label10;
        private global::DevExpress.XtraEditors.CheckEdit chkDefColGroupingGrid;
        private global::DevExpress.XtraEditors.SpinEdit spinEditColVisIndex;
        private global::DevExpress.XtraEditors.SpinEdit spinEditColW;
        private global::System.Windows.Forms.rdsButton btnSaveGridConfig;
        private global::DevExpress.XtraEditors.CheckedListBoxControl chkListGridCol;
        private global::System.Windows.Forms.Panel pnlBaseInvoice;
        private global::DevExpress.XtraEditors.ButtonEdit txtPreInvoiceNo;
        private global::System.Windows.Forms.Label lblBaseInvoice;
        private global::System.Windows.Forms.rdsGroupControl groupPanel1;
        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private global::System.Windows.Forms.Label label13;
        private global::System.Windows.Forms.Label label16;
        private global::System.Windows.Forms.rdsTextBox txtPermissionNo;
        private global::DevExpress.XtraEditors.TextEdit txtHavNo;
        private global::System.Windows.Forms.rdsTextBox txtOfficialInvoiceNo;
        private global::System.Windows.Forms.Label label12;
        private global::System.Windows.Forms.Label label14;
        private global::DevExpress.XtraEditors.LabelControl lblVersion;
        private global::DevExpress.XtraEditors.SimpleButton btnDescription;
        private global::System.Windows.Forms.rdsTextBox txtTransportAddress;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private global::System.Windows.Forms.rdsTextBox txtPrePay;
        private global::System.Windows.Forms.Label label5;
        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private global::System.Windows.Forms.Label label11;
        private global::Rds.UI.DateTimeSelector cmbInvoiceDate;
        private global::System.Windows.Forms.Label label6;
        private global::DevExpress.XtraEditors.TextEdit txtUser;
        private global::System.Windows.Forms.Panel panel1;
        private global::DevExpress.XtraEditors.SpinEdit txtInvoiceNo;
        private global::System.Windows.Forms.Label label8;
        private global::DevExpress.XtraEditors.ButtonEdit txtTransport;
        private global::DevExpress.XtraEditors.ButtonEdit txtFromToCode;
        private global::System.Windows.Forms.rdsGroupControl grpLines;
        private global::System.Windows.Forms.Label lblSerialCount;
        private global::System.Windows.Forms.SplitContainer splitContainer1;
        private global::DevExpress.XtraGrid.GridControl gridinvoiceLine;
        /// <summary>
        /// The line grid's view. CalcFinalPrice, CalcAllLines and MoveLine reach lines through its
        /// row handles.
        /// </summary>
        private global::DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoiceLine;
        private global::DevExpress.XtraGrid.Columns.GridColumn colRowNumber;
        private global::DevExpress.XtraGrid.Columns.GridColumn GoodCode;
        private global::DevExpress.XtraGrid.Columns.GridColumn GoodCodeID;
        /// <summary>
        /// The goods search editor. Its choices are limited to lstAllVisibleGoodCode by
        /// repositoryItemSlkStuff_EditValueChanging.
        /// </summary>
        private global::DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSlkStuff;
        private global::DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private global::DevExpress.XtraGrid.Columns.GridColumn Measure;
        private global::DevExpress.XtraGrid.Columns.GridColumn TotalPrice;
        private global::DevExpress.XtraGrid.Columns.GridColumn Discount;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoDiscount;
        private global::DevExpress.XtraGrid.Columns.GridColumn TotalPrice_Discount;
        private global::DevExpress.XtraGrid.Columns.GridColumn colTax;
        private global::DevExpress.XtraGrid.Columns.GridColumn TotalPriceTax;
        private global::DevExpress.XtraGrid.Columns.GridColumn colComplications;
        private global::DevExpress.XtraGrid.Columns.GridColumn TotalPriceComplications;
        private global::DevExpress.XtraGrid.Columns.GridColumn FinalPrice;
        private global::DevExpress.XtraGrid.Columns.GridColumn Comment;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private global::DevExpress.XtraGrid.Columns.GridColumn MainQty;
        private global::DevExpress.XtraGrid.Columns.GridColumn Qty2;
        private global::DevExpress.XtraGrid.Columns.GridColumn InvoiceQty;
        private global::DevExpress.XtraGrid.Columns.GridColumn Pic;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private global::DevExpress.XtraGrid.Columns.GridColumn TrackingNo;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositorybtnTrackingNo;
        private global::DevExpress.XtraGrid.Columns.GridColumn ShippingPrice;
        private global::DevExpress.XtraGrid.Columns.GridColumn Additions;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoAdditions;
        private global::DevExpress.XtraGrid.Columns.GridColumn PermissionTypeID;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoPermissionType;
        private global::DevExpress.XtraGrid.Columns.GridColumn Serial;
        private global::DevExpress.XtraGrid.Columns.GridColumn InvoiceLineID;
        private global::DevExpress.XtraGrid.Columns.GridColumn GoodCodeTypesID;
        private global::DevExpress.XtraGrid.Columns.GridColumn OrderNo;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private global::DevExpress.XtraGrid.Columns.GridColumn IsTrackingNo;
        private global::DevExpress.XtraGrid.Columns.GridColumn IsStuff;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditStuff;
        private global::DevExpress.XtraGrid.Views.Grid.GridView gridView_repositoryItemGridLookUpEditStuff;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemBtnGetWeightFromBalance;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch repositoryItemToggleSwitch1;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch repositoryItemToggleSwitch2;
        private global::DevExpress.Utils.ToolTipController toolTipController1;
        private global::DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private global::DevExpress.XtraEditors.SplitterControl splitterControl1;
        private global::DevExpress.XtraGrid.GridControl grdStoreQty;
        private global::DevExpress.XtraGrid.Views.Card.CardView grdViewStoreQty;
        private global::DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private global::DevExpress.XtraGrid.Columns.GridColumn colQty;
        private global::DevExpress.XtraGrid.Columns.GridColumn colInvoiceQty;
        private global::System.Windows.Forms.ToolStrip toolStrip1;
        private global::System.Windows.Forms.ToolStripButton toolStripBtnAddLine;
        private global::System.Windows.Forms.ToolStripButton toolStripBtnDelLine;
        private global::System.Windows.Forms.ToolStripButton toolStripBtnGridSetting;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private global::System.Windows.Forms.ToolStripButton tlsMoveUp;
        private global::System.Windows.Forms.ToolStripButton tlsMoveDown;
        private global::System.Windows.Forms.Panel pnlPicOfGoodInfo;
        private global::System.Windows.Forms.PictureBox picBoxGoodInfo;
        private global::System.Windows.Forms.Panel pnlTitelPicOfGoodInfo;
        private global::System.Windows.Forms.rdsButton btnMaxPicBoxGoodInfo;
        private global::System.Windows.Forms.rdsButton btnMinPicBoxGoodInfo;
        private global::System.Windows.Forms.DataGridView grdSerialInfo;
        private global::System.Windows.Forms.Label label27;
        private global::System.Windows.Forms.Panel lookupFromList;
        private global::System.Windows.Forms.DataGridView lookupFromDGV;
        private global::System.Windows.Forms.DataGridView dataGridView1;

        #endregion
    }
}
