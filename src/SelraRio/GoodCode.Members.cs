/*
 * Manages the product's good codes in one form whose mode is fixed at construction. In editor
 * mode, Load builds the code-format pattern and fills lookups, permissions, the property combos
 * and one capacity box per packaging level; FillGrid then loads a page and pushes the focused row
 * into every detail page, including its stores, pallet capacities, GTINs, default quantities and
 * order points. In selectable mode the editing panels are hidden, the serial/batch choice and
 * window size come from saved settings, and focus changes update only SelectedID. Load, paging and
 * layout reset all reload through FillGrid.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Logic.BusinessLogic;
using Model.Table.GoodCode;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.OrderPointGoodCodeXStore;
using SharedLibrary.Prop;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Utility.Classes;
using General = Utility.General;

namespace SelraRio
{
    /// <summary>
    /// The good codes of the product: the catalogue editor (New/Edit/Save/Delete, properties, packaging levels,
    /// GTINs, default quantities, order points), or, opened with SelectableMode, the picker that returns the
    /// double-clicked row in GoodCodeSelected (serial good codes, or the labelled stuff batches).
    /// </summary>
    public partial class GoodCode : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Keys for the saved grid layout and window size; the Stuff key holds the window size of
        /// the batch view in selectable mode.
        /// </summary>
        private const string regSubKey = @"Software\Mirenix\IA\GRDimension\GoodCode";
        private const string regSubKeyStuff = @"Software\Mirenix\IA\GRDimension\GoodCodeStuff";

        /// <summary>
        /// One instance of each manager lives per form and is reused by every handler.
        /// </summary>
        GoodCodeManager objGoodCode = new GoodCodeManager();
        GoodCodeXStoreManager objGoodCodeXStore = new GoodCodeXStoreManager();
        GoodCodeXQtyManager objGoodCodeXQty = new GoodCodeXQtyManager();
        OrderPointGoodCodeXStoreManager objOrderPointGoodCodeXStore = new OrderPointGoodCodeXStoreManager();
        GoodPropertyManager objProperty = new GoodPropertyManager();
        PaletManager ObjPaletManager = new PaletManager();
        private SharedLibrary.Product.ViewModel dtProduct = new SharedLibrary.Product.ViewModel();
        List<Model.View.ButtonPermission> lstButtonPermission = new List<Model.View.ButtonPermission>();
        List<Model.View.ButtonPermission> lstPermissionbtnEditCMDGoodCode = new List<Model.View.ButtonPermission>();
        List<Model.Table.Palet.PaletLevelRow> lstPaletLevelRows = new List<Model.Table.Palet.PaletLevelRow>();
        DataGridViewComboBoxEditingControl eComboBoxControl;
        /// <summary>
        /// Backing lists of the default-quantity and order-point grids, rebuilt on every focus
        /// change of the main grid.
        /// </summary>
        private List<SharedLibrary.GoodCodeXQty.ViewModel> LstGoodCodeXQty = new List<SharedLibrary.GoodCodeXQty.ViewModel>();
        private List<OrderPointGoodCodeXStoreViewModel> LstOrderPointGoodCodeXStore = new List<OrderPointGoodCodeXStoreViewModel>();
        /// <summary>
        /// The two edit flags tell an edit from a new entry in the detail panels, and IsShown gates
        /// the header-button positioning in grdViewProp_Layout.
        /// </summary>
        private bool isDefQtyEditMode, isOrderPointEditMode, IsShown;
        private int LstGTINCount;
        /// <summary>Length of the good code, from the product's good code format (one row per character).</summary>
        int lenghtGoodCode;
        /// <summary>One character per code position: '0' a digit, 'A' a letter, anything else a fixed character.</summary>
        string FormatCodeChar = "";
        /// <summary>The pattern a whole good code must match.</summary>
        string FormatCodeLabel = "";
        /// <summary>True when no property builds the code (no property has SelectionMode 1): the code is typed.</summary>
        bool ISWithoutGoodCode;
        /// <summary>
        /// Set once by the constructor; it decides which panels Load shows and whether focus
        /// changes fill the detail pages.
        /// </summary>
        readonly bool SelectableMode;

        /// <summary>The ID of the focused good code; null while no row is focused.</summary>
        public int? SelectedID { get; private set; }
        public bool IsSelectedItem { get; private set; }
        public Model.View.GoodCodeFormSelectedModel GoodCodeSelected { get; private set; } = new Model.View.GoodCodeFormSelectedModel();
        public string SelectedGoodCodeText { get; set; } = "";

        public GoodCode(bool SelectableMode)
        {
            InitializeComponent();
            this.SelectableMode = SelectableMode;
            // The edit button carries the name its permission entries are stored under.
            btnActions.btnEdit.Name = "btnEditCMDGoodCode";
        }

        private void GoodCode_Load(object sender, EventArgs e)
        {
            try
            {
                dtProduct = ProductManager.Product;
                // There is one format row per character position, so the row count is the code
                // length.
                var lstFormat = new GoodCodeFormatManager().GetFormatGoodCodeByProductID(General.ProductID, false);
                lenghtGoodCode = lstFormat.Count;
                // For each position this takes the row's fixed character if it has one, otherwise
                // the CharNo-th character of the linked property's FormatCode. A missing property
                // or an out-of-range CharNo yields '\0' from ElementAtOrDefault.
                FormatCodeChar = string.Concat(lstFormat.Select(f => !f.ConstChar.IsNullOrEmpty() ? f.ConstChar[0]
                    : (GoodPropertyManager.PropertyList.FirstOrDefault(p => p.ID == f.PropID)?.FormatCode ?? "").ElementAtOrDefault(f.CharNo ?? 0)));
                // Builds an anchored pattern from FormatCodeChar: '0' becomes [0-9], 'A' or 'a'
                // becomes a letter or space, and anything else is matched literally. For example,
                // "AA-00" gives ^[a-zA-Z ][a-zA-Z ]-[0-9][0-9]$.
                FormatCodeLabel = "^" + string.Concat(FormatCodeChar.Select(c => c == '0' ? "[0-9]" : c == 'A' || c == 'a' ? "[a-zA-Z ]" : Regex.Escape(c.ToString()))) + "$";
                // Checked against every property in PropertyList, not only the ones shown as
                // combos.
                ISWithoutGoodCode = !GoodPropertyManager.PropertyList.Any(w => w.SelectionMode == 1);

                // The serial/batch choice is offered only when picking.
                pnlTypeOfGoodCode.Visible = SelectableMode;
                if (SelectableMode)
                {
                    pnlAction.Visible = navigationAllPage.Visible = btnResetLayout.Visible = false;
                    // The saved choice applies only if it parses as a bool, otherwise the designer
                    // default stays; the nested assignment sets serial to the value and batch to
                    // its opposite.
                    if (bool.TryParse(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_GoodCodeCommon_SerialOrStuff"), out bool isSerial))
                        rdBatchGC_select.Checked = !(rdSerialGC_select.Checked = isSerial);
                    // The window size is read from the key of the view chosen above and applied
                    // only when both width and height are stored.
                    string w = RegisteryManager.GetStringValue(rdBatchGC_select.Checked ? regSubKeyStuff : regSubKey, "W");
                    string h = RegisteryManager.GetStringValue(rdBatchGC_select.Checked ? regSubKeyStuff : regSubKey, "H");
                    if (!w.IsNullOrEmpty() && !h.IsNullOrEmpty())
                        Size = new Size(w.ToInt32(), h.ToInt32());
                }
                else
                {
                    // A multi-GTIN product edits its GTINs in the combo, and any other product
                    // uses the single text box.
                    cmbGTIN.Visible = General.IsActiveMultiGTIN;
                    txtGTIN.Visible = !General.IsActiveMultiGTIN;
                    navigationPGS1AI_ToGTIN.PageVisible = dtProduct.ActiveGS1ApplicationIdentifier;

                    // Both unit lookups share one unit list, and only the UnitName column stays
                    // visible in their drop-downs.
                    cmbSecGoodCodeUnit.Properties.DataSource = cmbGoodCodeUnit.Properties.DataSource = objGoodCode.GetGoodCodeUnit();
                    cmbSecGoodCodeUnit.Properties.ValueMember = cmbGoodCodeUnit.Properties.ValueMember = "GoodCodeUnitID";
                    cmbSecGoodCodeUnit.Properties.DisplayMember = cmbGoodCodeUnit.Properties.DisplayMember = "UnitName";
                    cmbGoodCodeUnit.Properties.PopulateColumns();
                    cmbSecGoodCodeUnit.Properties.PopulateColumns();
                    foreach (LookUpColumnInfo col in cmbGoodCodeUnit.Properties.Columns.Cast<LookUpColumnInfo>().Concat(cmbSecGoodCodeUnit.Properties.Columns.Cast<LookUpColumnInfo>()))
                        col.Visible = col.FieldName == "UnitName";

                    var lstStore = new StoreManager().GetStoreList();
                    cmbStore.Properties.DataSource = lstStore;
                    cmbStore.Properties.DisplayMember = "Name";
                    cmbStore.Properties.ValueMember = "StoreID";
                    // The same store list also feeds the order-point store combo.
                    FillCmbOPStore(lstStore);

                    lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
                    // Permissions for the edit button are stored under that button's own name,
                    // apart from the form's.
                    lstPermissionbtnEditCMDGoodCode = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, "btnEditCMDGoodCode");

                    // The property combos must exist before any row is loaded, because the focus
                    // handler fills them by name.
                    CreateControls();
                    // One capacity box per packaging level; the level number is the box's Tag.
                    lstPaletLevelRows = ObjPaletManager.GetListPalletLevel();
                    foreach (var level in lstPaletLevelRows)
                    {
                        // Each label and box pair goes 30 px below those already added, counted
                        // from the text boxes in pnlPallet, with the label to the right of its
                        // box.
                        var lbl = new Label { Text = level.Name + " :", AutoSize = true, Top = 10 + 30 * pnlPallet.Controls.OfType<rdsTextBox>().Count(), Left = 130 };
                        var txt = new rdsTextBox { Name = "txtPaletLevel" + level.PaletLevelID, Tag = level.PaletLevelID, Top = lbl.Top, Left = 20, Width = 100 };
                        pnlPallet.Controls.Add(lbl);
                        pnlPallet.Controls.Add(txt);
                    }
                }

                // Loads page 1 with the saved layout; in editor mode DefaultMode runs only after
                // the grid is filled.
                FillGrid(true, 1);
                if (!SelectableMode)
                    DefaultMode();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void GoodCode_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saved under the same key FillGrid restores from, in either mode.
            grdViewProp.SaveLayoutToRegistry(regSubKey + @"\grdViewProp");
        }

        /// <summary>
        /// Loads one page of good codes (the labelled stuff batches when that choice is checked) with the filter
        /// text; PageNo 0 keeps the current page. The saved grid layout is applied unless IsRestoreLayout is false.
        /// </summary>
        private void FillGrid(bool IsRestoreLayout = true, uint PageNo = 0)
        {
            try
            {
                // PageNo 0 keeps the current page, which is what the reset button passes.
                if (PageNo == 0)
                    PageNo = paginationCtrl.CurrentPageNo;
                int rowInPage = (int)paginationCtrl.RowInPage;
                // The batch query runs only in selectable mode with batch checked, and either
                // query returns the page's rows together with the total row count.
                var (dt, totalRow) = rdBatchGC_select.Checked && SelectableMode
                    ? objGoodCode.GetVisibleStuffByHasAutoBatch((int)SharedLibrary.Enum.StuffBatchType.BatchFromlabeling, true, (int)PageNo, rowInPage, txtFilter.Text)
                    : objGoodCode.GetGoodCodesByFilter(txtFilter.Text, "", true, (int)PageNo, rowInPage);
                // The page count rounds up, so 45 rows at 20 per page give 3 pages.
                paginationCtrl.TotalPage = (uint)Math.Ceiling(totalRow / (double)rowInPage);
                grdProp.DataSource = dt;
                grdViewProp.BestFitColumns();
                // The reset button passes false, so the BestFitColumns widths stand instead of the
                // saved layout.
                if (IsRestoreLayout)
                    General.RestoreGridLayoutFromRegistry(grdProp, "grdViewProp", regSubKey + @"\grdViewProp");
                // The ID column stays in the data for SelectedID but is hidden from view.
                if (grdViewProp.Columns["ID"] != null)
                    grdViewProp.Columns["ID"].Visible = false;
                // Calls the focus handler directly, so SelectedID and the detail pages match the
                // new data even when the focused row index did not change.
                grdViewProp_FocusedRowChanged(grdViewProp, new FocusedRowChangedEventArgs(0, 0));
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>The property combos (properties with SelectionMode 1) the good code is built from, named "cmb" + NameEng.</summary>
        private void CreateControls()
        {
            PackingClass pc = new PackingClass(this, General.ProductID);
            // Each property is passed to PackingClass with pnlProperties as the parent of its
            // combo.
            foreach (GoodPropertyModel prop in objProperty.GetListPropFromLocal().Where(w => w.SelectionMode == 1))
                pc.CreateControls(prop.ID, prop.SimilarID, prop.Name, "Name", prop.NameEng, prop.InputType, prop.SelectionMode, pnlProperties, false, true, null);
        }

        private void ClearPropTexts()
        {
            txtGoodCode.Text = txtGoodCodeName.Text = txtSecGoodCode.Text = txtIranCode.Text = txtGTIN.Text = txtFixWeight.Text = txtTolerances.Text =
                txtGoodCodeTolerances.Text = txtDaysLeftToExpire.Text = txtHeight.Text = txtweight.Text = txtlength.Text = txtwidth.Text = txtComment.Text = "";
            txtGoodCode.Tag = null;
            // Tag holds the loaded secondary code and is reset to an empty string, unlike
            // txtGoodCode's Tag, which is reset to null.
            txtSecGoodCode.Tag = "";
            chkVisible.Checked = true;
            chkIsWeste.Checked = false;
            picGCImage.LoadImageData = null;
            foreach (rdsComboBox cmb in pnlProperties.Controls.OfType<rdsComboBox>())
                cmb.EditValue = null;
            foreach (rdsTextBox txt in pnlPallet.Controls.OfType<rdsTextBox>())
                txt.Text = "";
        }

        /// <summary>Fills the detail pages from the focused row; a group or empty focus clears them.</summary>
        private void grdViewProp_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                DataRow row = grdViewProp.GetFocusedDataRow();
                // Cell returns null for a missing row, a missing column or DBNull, so each field
                // below falls back to its empty default.
                object Cell(string name) => row != null && row.Table.Columns.Contains(name) && row[name] != DBNull.Value ? row[name] : null;
                SelectedID = Cell("ID").ToIntNull();
                // A picker needs only the ID, so the detail pages stay untouched.
                if (SelectableMode)
                    return;
                ClearPropTexts();
                txtGoodCode.Text = Cell("GoodCode")?.ToString() ?? "";
                // Tag keeps the raw code value from the row, or null when there is none.
                txtGoodCode.Tag = Cell("GoodCode");
                txtGoodCodeName.Text = Cell("GoodCodeName")?.ToString() ?? "";
                // The secondary code goes both into Tag and into the text box as a string.
                txtSecGoodCode.Text = (txtSecGoodCode.Tag = Cell("SecGoodCode")?.ToString() ?? "").ToString();
                cmbGoodCodeUnit.EditValue = Cell("GoodCodeUnitID");
                cmbSecGoodCodeUnit.EditValue = Cell("SecGoodCodeUnitID");
                txtIranCode.Text = Cell("IranCode")?.ToString() ?? "";
                txtGTIN.Text = Cell("GS1")?.ToString() ?? "";
                txtFixWeight.Text = Cell("FixWeight")?.ToString() ?? "";
                txtTolerances.Text = Cell("Tolerances")?.ToString() ?? "";
                txtGoodCodeTolerances.Text = Cell("GoodCodeTolerances")?.ToString() ?? "";
                txtDaysLeftToExpire.Text = Cell("DaysLeftToExpire")?.ToString() ?? "";
                txtHeight.Text = Cell("Height")?.ToString() ?? "";
                txtweight.Text = Cell("Weight")?.ToString() ?? "";
                txtlength.Text = Cell("Length")?.ToString() ?? "";
                txtwidth.Text = Cell("Width")?.ToString() ?? "";
                txtComment.Text = Cell("Comment")?.ToString() ?? "";
                chkVisible.Checked = Cell("Visible")?.ToBoolean() ?? true;
                chkIsWeste.Checked = Cell("IsWeste")?.ToBoolean() ?? false;
                // One byte array serves as both image and thumbnail in the two picture boxes, and
                // is set only when the row holds bytes.
                if (Cell("GoodCodePic") is byte[] pic)
                    picGCImage.LoadImageData = picGCImageForShow.LoadImageData = new SharedLibrary.GoodPropPicture.ViewModel { GoodPropImage = pic, Thumbnail = pic };
                foreach (rdsComboBox cmb in pnlProperties.Controls.OfType<rdsComboBox>())
                    cmb.EditValue = Cell(cmb.Name.Substring(3) + "ID");
                // The code and its name are copied to the default-quantity and order-point pages.
                txtDfQtyGoodCode.Text = txtOPGoodCode.Text = txtGoodCode.Text;
                txtDfQtyGoodCodeName.Text = txtOPGoodCodeName.Text = txtGoodCodeName.Text;

                // The lists are cleared first, so a row without an ID shows empty detail grids.
                LstGoodCodeXQty.Clear();
                LstOrderPointGoodCodeXStore.Clear();
                if (SelectedID != null)
                {
                    // Store IDs come back through the out array and are selected as one
                    // comma-separated value.
                    objGoodCodeXStore.GeAllGoodCodeXStore(SelectedID.ToString(), "", out string[] storeIDs);
                    cmbStore.SetEditValue(string.Join(",", storeIDs));
                    // Each saved capacity is matched to its box by the level number kept in the
                    // box's Tag, and levels without a box are skipped.
                    foreach (DataRow level in ObjPaletManager.GetGoodCodeXPaletLevelByGoodCodeID(SelectedID.Value).Rows)
                    {
                        var txt = pnlPallet.Controls.OfType<rdsTextBox>().FirstOrDefault(f => f.Tag.ToInt32() == level["PaletLevelID"].ToInt32());
                        if (txt != null)
                            txt.Text = level["Capacity"].ToString();
                    }
                    // One GTIN list feeds both the code's GTIN combo and the default-quantity GTIN
                    // combo.
                    var lstGTIN = objGoodCode.GetGoodCodeGTIN_ByGoodCodeID(SelectedID.ToString());
                    FillcmbGTIN(lstGTIN);
                    FillCmbDfGTIN(lstGTIN);
                    // Rows are mapped column by column into view models, and Qty and Qty2 stay
                    // null when the cell is empty.
                    LstGoodCodeXQty = objGoodCodeXQty.GetGoodCodeXQtyByGoodCodeIDAndGTIN(SelectedID.Value, null).AsEnumerable()
                        .Select(s => new SharedLibrary.GoodCodeXQty.ViewModel
                        {
                            ID = s["ID"].ToInt32(),
                            GoodCodeID = s["GoodCodeID"].ToInt32(),
                            GTIN = s["GTIN"].ToString(),
                            Qty = s["Qty"].ToDecimalNull(),
                            Qty2 = s["Qty2"].ToDecimalNull(),
                            IsActive = s["IsActive"].ToBoolean()
                        }).ToList();
                    // A null result keeps the just-cleared list, so the grid is never bound to
                    // null.
                    LstOrderPointGoodCodeXStore = objOrderPointGoodCodeXStore.GetOrderPointGoodCodeXStoreByGoodCodeID(SelectedID.Value)?.ToList() ?? LstOrderPointGoodCodeXStore;
                }
                else
                    cmbStore.SetEditValue(null);
                // Each grid is rebound to its list and refreshed, so the new entries show even
                // when the list object is unchanged.
                grdGoodCodeXQty.DataSource = LstGoodCodeXQty;
                grdGoodCodeXQty.RefreshDataSource();
                grdOrderPointGoodCodeXStore.DataSource = LstOrderPointGoodCodeXStore;
                grdOrderPointGoodCodeXStore.RefreshDataSource();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>Keeps the reset-layout button on the grid's header row once the form is shown.</summary>
        private void grdViewProp_Layout(object sender, EventArgs e)
        {
            // Does nothing before IsShown is set, so layout passes during loading leave the button
            // where it is.
            if (!IsShown)
                return;
            // Takes the location of the first column header and converts it from grid to form
            // coordinates, then places the button one pixel below its top.
            var colHeaderBounds = ((GridViewInfo)grdViewProp.GetViewInfo()).ColumnsInfo
                .FirstOrDefault(f => f.Type == GridColumnInfoType.Column)?.Bounds.Location;
            if (colHeaderBounds != null)
                btnResetLayout.Top = PointToClient(grdProp.PointToScreen((Point)colHeaderBounds)).Y + 1;
        }

        private void btnResetLayout_Click(object sender, EventArgs e)
        {
            // Reloads the current page without restoring the saved layout.
            FillGrid(false);
        }

        private void paginationCtrl_PageNoChanged(object sender, EventArgs e)
        {
            // Paging keeps the saved layout.
            FillGrid(true, paginationCtrl.CurrentPageNo);
        }

        private void navigationAllPage_StateChanged(object sender, DevExpress.XtraBars.Navigation.StateChangedEventArgs e)
        {
            // Switching navigation pages can move the grid, so the button is repositioned.
            grdViewProp_Layout(grdViewProp, EventArgs.Empty);
        }

        private void cmbDfQtyGTIN_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Both GTIN combos share a single button handler.
            cmbGTIN_ButtonClick(sender, e);
        }

        private void btnNewGTIN_Click(object sender, EventArgs e) => DefQtyNewMode();

        private void btnSaveGTIN_Click(object sender, EventArgs e)
        {
            try
            {
                InsertUpdateGoodCodeXQty();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnCancelGTIN_Click(object sender, EventArgs e) => DefQtyDefaultMode();

        private void btnNewOP_Click(object sender, EventArgs e) => OrderPointNewMode();

        private void btnSaveOP_Click(object sender, EventArgs e)
        {
            try
            {
                InsertUpdateOrderPointGoodCodeXStore();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnCancelOP_Click(object sender, EventArgs e)
        {
            // Cancelling a new entry also clears its chosen store, while cancelling an edit keeps
            // it.
            if (!isOrderPointEditMode)
                cmbOPStore.EditValue = null;
            OrderPointDefaultMode();
        }

        private void grdViewGoodCodeXQty_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // Ignored while the grid has no data, so binding an empty list neither fills nor
            // resets the panel.
            if (grdGoodCodeXQty.DataSource.IsNullOrDBNullOrEmpty())
                return;
            // With no focused row the panel is reset; otherwise it is filled from the focused
            // entry.
            if (((DevExpress.XtraGrid.Views.Grid.GridView)sender).FocusedRowObject.IsNull())
                ResetGoodCodeXQtyPanel();
            else
                FillGoodCodeXQtyPanel();
        }

        private void grdViewOrderPointGoodCodeXStore_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // Same rule as the default-quantity grid: nothing happens without data, and an empty
            // focus resets the panel.
            if (grdOrderPointGoodCodeXStore.DataSource.IsNullOrDBNullOrEmpty())
                return;
            if (((DevExpress.XtraGrid.Views.Grid.GridView)sender).FocusedRowObject.IsNull())
                ResetOrderPointGoodCodeXStorePanel();
            else
                FillOPGoodCodeXSStorePanel();
        }
    }
}
