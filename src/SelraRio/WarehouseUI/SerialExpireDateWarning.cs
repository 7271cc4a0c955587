/*
 * Shows serial-numbered goods with expiry dates for the stores the user checks, in a read-only
 * grid that can be printed or exported to Excel. On load the form fills two store lists from the
 * same per-user store query, reads the product settings, and restores the stock filter and the
 * main-screen store from the registry. The IsLoad flag keeps the stock-filter handler from writing
 * back while that restore runs. The search button first checks that at least one store is ticked,
 * then FillGrid joins the checked IDs and passes them, with the stock filter and a product
 * property, to the good-code manager, and binds whatever it returns. Changes to the stock filter
 * and to the main-screen store are written straight to the registry under one key path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SharedLibrary;
using Utility.Classes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.Utils;
using SelraRio.BusinessLogic;
using DevExpress.XtraEditors.Controls;
using SelraRio.WarehouseUI;
using Utility;

namespace SelraRio.WarehouseUI
{
    public class SerialExpireDateWarning : XtraForm
    {
        #region private properties
        /// <summary>
        /// Product settings read on load. FillGrid reads PropIDForExpireDateWarningNameEng from it,
        /// so a search depends on the Load handler having set this first.
        /// </summary>
        private SharedLibrary.Product.ViewModel dtProduct { get; set; }
        /// <summary>
        /// Query helper created with the form and reused for every search.
        /// </summary>
        private GoodCodeManager objGC = new GoodCodeManager();
        /// <summary>
        /// Stays true from construction until the Load handler has applied both saved settings.
        /// Only the stock-filter handler checks it.
        /// </summary>
        private bool IsLoad = true;
        private IContainer components;
        private GridControl grdExpire;
        private GridView grdViewExpire;
        private GridColumn colGoodCode;
        private GridColumn colGoodCodeName;
        private GridColumn colSerial;
        private GridColumn colExpireDate;
        /// <summary>
        /// Bound to DATEDIFF; the view's default ascending sort is set on this column.
        /// </summary>
        private GridColumn colDiff;
        private CheckEdit chkCheckExist;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEditGoodCode;
        private SimpleButton btnPrint;
        private SimpleButton btnExcel;
        private PanelControl panelControl1;
        /// <summary>
        /// Its visibility is switched on each search to follow the stock check box.
        /// </summary>
        private GridColumn colIsExist;
        private SeparatorControl separatorControl3;
        private SeparatorControl separatorControl2;
        private SeparatorControl separatorControl1;
        /// <summary>
        /// Multi-select store list that scopes the search. Its checked values become the
        /// comma-joined ID list in FillGrid.
        /// </summary>
        private CheckedComboBoxEdit cmbStore;
        private Label label8;
        private SimpleButton btnSearch;
        private Label label1;
        /// <summary>
        /// Single-choice store for the main screen's warning. Each change is saved to the registry;
        /// this form's own search does not use it.
        /// </summary>
        private System.Windows.Forms.rdsComboBox cmbStoreForMainForm;
        private Label label54;
        private ToolTip toolTip1;
        #endregion

        #region Constructor
        /// <summary>
        /// Only builds the controls. Data and saved settings are loaded in the Load handler.
        /// </summary>
        public SerialExpireDateWarning()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        /// <summary>
        /// Fills both store lists, loads the product settings used by the query, then restores the
        /// saved stock filter and main-screen store.
        /// </summary>
        private void ExpireDateWarning_Load(object sender, EventArgs e)
        {
            try
            {
                FillcmbStore();
                // Must be set before any search, because FillGrid reads a property from it.
                dtProduct = ProductManager.Product;
                // The stored stock filter is applied only when a value exists; otherwise the
                // designer default (checked) stays.
                if (!RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_SerialExpireDateWarning_CheckExist").IsNullOrEmpty())
                    chkCheckExist.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_SerialExpireDateWarning_CheckExist"));
                List<Model.Table.Store.StoreRow> dtStoreForMainForm = new List<Model.Table.Store.StoreRow>();
                // Called with the same arguments as in FillcmbStore, but each editor is bound to
                // its own list instance.
                dtStoreForMainForm = (new StoreManager()).GetStoreListByUserAccess(General.CurrentUserID, HasFullAccess: true);
                cmbStoreForMainForm.Properties.DataSource = dtStoreForMainForm;
                cmbStoreForMainForm.Properties.DisplayMember = "Name";
                cmbStoreForMainForm.Properties.ValueMember = "StoreID";
                // With no saved store the lookup keeps its null text. The saved text is parsed as
                // an integer, so a non-numeric entry throws and is reported by the catch below.
                if (!RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_SerialExpireDateWarningStoreID").IsNullOrEmpty())
                    cmbStoreForMainForm.EditValue = Convert.ToInt32(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_SerialExpireDateWarningStoreID"));
                // Cleared only after both saved settings are applied, so the check and store
                // changes made here during load are not written back to the registry.
                IsLoad = false;
            }
            catch (Exception ex)
            {
                // A failure here, including an unparsable saved value, leaves IsLoad true. Later
                // stock-filter changes are then not saved for the life of the form.
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Fills the multi-select store list with the active stores the current user may report on;
        /// checked IDs are joined with ';' in the editor text.
        /// </summary>
        private void FillcmbStore()
        {
            List<Model.Table.Store.StoreRow> dt = new List<Model.Table.Store.StoreRow>();
            dt = (new StoreManager()).GetStoreListByUserAccess(General.CurrentUserID, HasFullAccess: true);
            cmbStore.Properties.DataSource = dt;
            cmbStore.Properties.DisplayMember = "Name";
            cmbStore.Properties.ValueMember = "StoreID";
            cmbStore.Properties.SeparatorChar = ';';
        }

        private void chkCheckExist_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Load sets the box from the registry; returning here keeps that restore from
                // rewriting the same value.
                if (IsLoad) return;
                // Saved as "True" or "False" by bool.ToString, which Convert.ToBoolean reads back
                // on load.
                RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_SerialExpireDateWarning_CheckExist", chkCheckExist.Checked.ToString(), true);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Runs the expiry query for the checked stores and binds the result; rows are sorted
        /// ascending by remaining time (DATEDIFF), so the nearest expiries come first.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // The stock column is shown only when the results are limited to goods in stock.
                if (chkCheckExist.Checked)
                {
                    colIsExist.Visible = true;
                }
                else
                {
                    colIsExist.Visible = false;

                }
                Cursor.Current = AdvancedCursors.WaitCursor01;
                // Checked values are cast to int, so the store list's StoreID must be an integer.
                // Three checked stores 4, 7 and 9 become "4,7,9".
                var IDs = cmbStore.Properties.GetItems().GetCheckedValues().Cast<int>().ToArray();
                var storeIDs = String.Join(",", IDs);
                // With nothing checked the join is empty and the grid keeps its previous rows; the
                // finally block still restores the cursor.
                if (storeIDs.IsNullOrEmpty()) return;
                // Every checked store is sent in one call. The stock check state both filters the
                // query and, above, decides whether the stock column shows.
                var dt = objGC.GetSerialGoodCodeExpireDateWarning(false, dtProduct.PropIDForExpireDateWarningNameEng, storeIDs, chkCheckExist.Checked);
                // The result is bound as it is. The column field names GoodCode, GoodCodeName,
                // Serial, ExpireDate, DATEDIFF and IsExist must match the returned columns, or
                // those cells stay empty.
                grdExpire.DataSource = dt;
            }
            catch (Exception ex)
            {
                // The error is reported here and not rethrown, so query failures never reach the
                // catch in btnSearch_Click.
                HandleException.GetError(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void grdViewExpire_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "GoodCode")
                {
                    var id = e.CellValue;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "خطا در بارگذاری گزارش کاردکس");
            }
        }


        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the view rather than the data source, so the stock column's visibility
                // set by FillGrid carries into the output.
                grdViewExpire.ShowRibbonPrintPreview();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    // The filter order fixes the FilterIndex values tested below.
                    sfd.Filter = "Excel File|*.xlsx|Excel File 97-2003|*.xls";
                    sfd.Title = "Save an Excel File...";
                    sfd.FilterIndex = 1;
                    // Puts the working directory back after the dialog closes.
                    sfd.RestoreDirectory = true;
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // FilterIndex is 1-based and follows the filter order: 1 is .xlsx, 2 is
                        // .xls.
                        if (sfd.FilterIndex == 1)
                        {
                            // Like printing, exports the view, so the visible columns and sort are
                            // what reach the file.
                            grdViewExpire.ExportToXlsx(sfd.FileName);
                        }
                        else if (sfd.FilterIndex == 2) { grdViewExpire.ExportToXls(sfd.FileName); }
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Refuses to search with no store checked, before the button is disabled, so the
                // user sees a message instead of an unchanged grid.
                if (cmbStore.Properties.GetItems().GetCheckedValues().Count == 0)
                {
                    rdsMessageBox.Show("هیچ انباری انتخاب نشده است");
                    return;
                }
                // Disabled for the whole query and re-enabled in finally, even when loading fails.
                btnSearch.Enabled = false;
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
            finally
            {
                btnSearch.Enabled = true;
            }
        }


        /// <summary>
        /// Saves the store chosen for the main screen's warning each time it changes, including
        /// while the saved value is being restored on load.
        /// </summary>
        private void cmbStoreForMainForm_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A cleared lookup or a non-positive ID is stored as an empty string, which the
                // load step treats as no saved store.
                if (cmbStoreForMainForm.EditValue.IsNullOrEmpty() || cmbStoreForMainForm.EditValue.ToInt32() <= 0)
                {
                    RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_SerialExpireDateWarningStoreID", "", true);
                }
                else
                {
                    // EditValue is the selected StoreID, saved as its decimal text so the Load
                    // handler can parse it back with Convert.ToInt32. For example, store 12 is
                    // saved as "12".
                    RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_SerialExpireDateWarningStoreID", cmbStoreForMainForm.EditValue.ToString(), true);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the designer-owned components, such as the tooltip, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid fills the space beside a right-docked panel of filters and
        /// buttons. The view is read-only, with an always-visible find panel, and the form runs
        /// right-to-left. The stock check box starts checked and disabled, and the main-screen
        /// store lookup allows null and has a clear button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            this.grdExpire = new GridControl();
            this.grdViewExpire = new GridView();
            this.colGoodCode = new GridColumn();
            this.repositoryItemHyperLinkEditGoodCode = new RepositoryItemHyperLinkEdit();
            this.colGoodCodeName = new GridColumn();
            this.colSerial = new GridColumn();
            this.colExpireDate = new GridColumn();
            this.colDiff = new GridColumn();
            this.colIsExist = new GridColumn();
            this.chkCheckExist = new CheckEdit();
            this.btnPrint = new SimpleButton();
            this.btnExcel = new SimpleButton();
            this.panelControl1 = new PanelControl();
            this.label54 = new Label();
            this.label1 = new Label();
            this.cmbStoreForMainForm = new System.Windows.Forms.rdsComboBox();
            this.btnSearch = new SimpleButton();
            this.separatorControl3 = new SeparatorControl();
            this.separatorControl2 = new SeparatorControl();
            this.separatorControl1 = new SeparatorControl();
            this.cmbStore = new CheckedComboBoxEdit();
            this.label8 = new Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((ISupportInitialize)(this.grdExpire)).BeginInit();
            ((ISupportInitialize)(this.grdViewExpire)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemHyperLinkEditGoodCode)).BeginInit();
            ((ISupportInitialize)(this.chkCheckExist.Properties)).BeginInit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.cmbStoreForMainForm.Properties)).BeginInit();
            ((ISupportInitialize)(this.separatorControl3)).BeginInit();
            ((ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((ISupportInitialize)(this.cmbStore.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdExpire
            // 
            this.grdExpire.Dock = DockStyle.Fill;
            this.grdExpire.Location = new Point(0, 0);
            this.grdExpire.MainView = this.grdViewExpire;
            this.grdExpire.Name = "grdExpire";
            this.grdExpire.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemHyperLinkEditGoodCode});
            this.grdExpire.Size = new Size(765, 506);
            this.grdExpire.TabIndex = 0;
            this.grdExpire.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewExpire});
            // 
            // grdViewExpire
            // 
            this.grdViewExpire.Appearance.EvenRow.BackColor = Color.FromArgb(255, 255, 192);
            this.grdViewExpire.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewExpire.Columns.AddRange(new GridColumn[] {
            this.colGoodCode,
            this.colGoodCodeName,
            this.colSerial,
            this.colExpireDate,
            this.colDiff,
            this.colIsExist});
            this.grdViewExpire.GridControl = this.grdExpire;
            this.grdViewExpire.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            this.grdViewExpire.Name = "grdViewExpire";
            this.grdViewExpire.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.grdViewExpire.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.grdViewExpire.OptionsBehavior.Editable = false;
            this.grdViewExpire.OptionsCustomization.AllowFilter = false;
            this.grdViewExpire.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewExpire.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewExpire.OptionsFilter.AllowFilterEditor = false;
            this.grdViewExpire.OptionsFind.AlwaysVisible = true;
            this.grdViewExpire.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewExpire.OptionsMenu.EnableColumnMenu = false;
            this.grdViewExpire.OptionsMenu.EnableFooterMenu = false;
            this.grdViewExpire.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewExpire.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewExpire.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.colDiff, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grdViewExpire.RowCellClick += new RowCellClickEventHandler(this.grdViewExpire_RowCellClick);
            // 
            // colGoodCode
            // 
            this.colGoodCode.Caption = "کد کالا";
            this.colGoodCode.ColumnEdit = this.repositoryItemHyperLinkEditGoodCode;
            this.colGoodCode.FieldName = "GoodCode";
            this.colGoodCode.Name = "colGoodCode";
            this.colGoodCode.Visible = true;
            this.colGoodCode.VisibleIndex = 0;
            // 
            // repositoryItemHyperLinkEditGoodCode
            // 
            this.repositoryItemHyperLinkEditGoodCode.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemHyperLinkEditGoodCode.Appearance.Options.UseFont = true;
            this.repositoryItemHyperLinkEditGoodCode.AutoHeight = false;
            this.repositoryItemHyperLinkEditGoodCode.Name = "repositoryItemHyperLinkEditGoodCode";
            this.repositoryItemHyperLinkEditGoodCode.StartKey = new KeyShortcut(Keys.None);
            this.repositoryItemHyperLinkEditGoodCode.StartLinkOnClickingEmptySpace = false;
            // 
            // colGoodCodeName
            // 
            this.colGoodCodeName.Caption = "نام کالا";
            this.colGoodCodeName.FieldName = "GoodCodeName";
            this.colGoodCodeName.Name = "colGoodCodeName";
            this.colGoodCodeName.Visible = true;
            this.colGoodCodeName.VisibleIndex = 1;
            // 
            // colSerial
            // 
            this.colSerial.Caption = "سریال";
            this.colSerial.FieldName = "Serial";
            this.colSerial.Name = "colSerial";
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 2;
            // 
            // colExpireDate
            // 
            this.colExpireDate.Caption = "تاریخ انقضا";
            this.colExpireDate.FieldName = "ExpireDate";
            this.colExpireDate.Name = "colExpireDate";
            this.colExpireDate.Visible = true;
            this.colExpireDate.VisibleIndex = 3;
            // 
            // colDiff
            // 
            this.colDiff.Caption = "زمان باقی مانده";
            this.colDiff.FieldName = "DATEDIFF";
            this.colDiff.Name = "colDiff";
            this.colDiff.Visible = true;
            this.colDiff.VisibleIndex = 4;
            // 
            // colIsExist
            // 
            this.colIsExist.Caption = "موجودی";
            this.colIsExist.FieldName = "IsExist";
            this.colIsExist.Name = "colIsExist";
            this.colIsExist.Visible = true;
            this.colIsExist.VisibleIndex = 5;
            // 
            // chkCheckExist
            // 
            this.chkCheckExist.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chkCheckExist.EditValue = true;
            this.chkCheckExist.Enabled = false;
            this.chkCheckExist.Location = new Point(35, 5);
            this.chkCheckExist.Name = "chkCheckExist";
            this.chkCheckExist.Properties.Caption = "فیلتر کالاهای موجود در انبار";
            this.chkCheckExist.Size = new Size(182, 20);
            this.chkCheckExist.TabIndex = 1;
            this.chkCheckExist.CheckedChanged += new EventHandler(this.chkCheckExist_CheckedChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.ImageOptions.Image = Properties.Resources.print_16x16;
            this.btnPrint.Location = new Point(8, 478);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(101, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.ImageOptions.Image = Properties.Resources.Excel16;
            this.btnExcel.Location = new Point(115, 478);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new Size(99, 23);
            this.btnExcel.TabIndex = 3;
            this.btnExcel.Text = "خروجی اکسل";
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label54);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.cmbStoreForMainForm);
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Controls.Add(this.separatorControl3);
            this.panelControl1.Controls.Add(this.separatorControl2);
            this.panelControl1.Controls.Add(this.separatorControl1);
            this.panelControl1.Controls.Add(this.cmbStore);
            this.panelControl1.Controls.Add(this.label8);
            this.panelControl1.Controls.Add(this.chkCheckExist);
            this.panelControl1.Controls.Add(this.btnExcel);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Dock = DockStyle.Right;
            this.panelControl1.Location = new Point(765, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(222, 506);
            this.panelControl1.TabIndex = 4;
            // 
            // label54
            // 
            this.label54.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label54.AutoSize = true;
            this.label54.Font = new Font("Tahoma", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Underline))));
            this.label54.ForeColor = Color.Blue;
            this.label54.Location = new Point(157, 416);
            this.label54.Name = "label54";
            this.label54.Size = new Size(13, 13);
            this.label54.TabIndex = 65;
            this.label54.Text = "؟";
            this.toolTip1.SetToolTip(this.label54, "انتخاب این انبار برای نمایش هشدار در فرم اصلی برنامه میباشد");
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(176, 416);
            this.label1.Name = "label1";
            this.label1.Size = new Size(34, 13);
            this.label1.TabIndex = 64;
            this.label1.Text = "انبار :";
            // 
            // cmbStoreForMainForm
            // 
            this.cmbStoreForMainForm.Location = new Point(11, 432);
            this.cmbStoreForMainForm.Name = "cmbStoreForMainForm";
            this.cmbStoreForMainForm.Properties.AllowNullInput = DefaultBoolean.True;
            this.cmbStoreForMainForm.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            this.cmbStoreForMainForm.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo),
            new EditorButton(ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "خالی کردن", null, null, ToolTipAnchor.Default)});
            this.cmbStoreForMainForm.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Code", "کد"),
            new LookUpColumnInfo("Name", "انبار")});
            this.cmbStoreForMainForm.Properties.NullText = "[انبار انتخاب نشده است]";
            this.cmbStoreForMainForm.Properties.ShowFooter = false;
            this.cmbStoreForMainForm.Size = new Size(196, 20);
            this.cmbStoreForMainForm.TabIndex = 63;
            this.cmbStoreForMainForm.EditValueChanged += new EventHandler(this.cmbStoreForMainForm_EditValueChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.ImageOptions.Image = Properties.Resources.search_16x16;
            this.btnSearch.Location = new Point(8, 114);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(101, 23);
            this.btnSearch.TabIndex = 62;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // separatorControl3
            // 
            this.separatorControl3.Location = new Point(11, 31);
            this.separatorControl3.Name = "separatorControl3";
            this.separatorControl3.Size = new Size(199, 23);
            this.separatorControl3.TabIndex = 61;
            // 
            // separatorControl2
            // 
            this.separatorControl2.Location = new Point(8, 137);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Size = new Size(199, 23);
            this.separatorControl2.TabIndex = 60;
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new Point(8, 449);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new Size(199, 23);
            this.separatorControl1.TabIndex = 59;
            // 
            // cmbStore
            // 
            this.cmbStore.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cmbStore.EditValue = "";
            this.cmbStore.Location = new Point(8, 80);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbStore.Properties.IncrementalSearch = true;
            this.cmbStore.Properties.ShowButtons = false;
            this.cmbStore.Size = new Size(209, 20);
            this.cmbStore.TabIndex = 56;
            // 
            // label8
            // 
            this.label8.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new Point(185, 64);
            this.label8.Name = "label8";
            this.label8.Size = new Size(34, 13);
            this.label8.TabIndex = 55;
            this.label8.Text = "انبار :";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 8000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // SerialExpireDateWarning
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(987, 506);
            this.Controls.Add(this.grdExpire);
            this.Controls.Add(this.panelControl1);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(616, 323);
            this.Name = "SerialExpireDateWarning";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "هشدار  تاریخ انقضاء کالاها";
            this.Load += new EventHandler(this.ExpireDateWarning_Load);
            ((ISupportInitialize)(this.grdExpire)).EndInit();
            ((ISupportInitialize)(this.grdViewExpire)).EndInit();
            ((ISupportInitialize)(this.repositoryItemHyperLinkEditGoodCode)).EndInit();
            ((ISupportInitialize)(this.chkCheckExist.Properties)).EndInit();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.cmbStoreForMainForm.Properties)).EndInit();
            ((ISupportInitialize)(this.separatorControl3)).EndInit();
            ((ISupportInitialize)(this.separatorControl2)).EndInit();
            ((ISupportInitialize)(this.separatorControl1)).EndInit();
            ((ISupportInitialize)(this.cmbStore.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
