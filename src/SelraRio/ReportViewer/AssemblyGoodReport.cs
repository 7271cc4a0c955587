/*
 * Shows a tree report for an item looked up by serial or barcode, and lets the user show, hide,
 * resize and reorder its columns and keep that layout in the registry. Pressing Enter in either
 * search box calls LoadData, which runs the query built by AssemblyGoodManager, binds the result
 * as a parent/child tree through ID and ParentID, and then reapplies the saved layout through
 * LoadTreeConfig. The settings page binds a checked list to the tree's current columns. Checking,
 * selecting and the two spin editors change those columns directly, and the save button writes
 * them back as one delimited string. A flag field keeps the spinner values loaded for a selected
 * column from being applied back to it, and double-clicking a row opens SerialCardexReportStimul
 * for that row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio.ReportViewer
{
    public partial class AssemblyGoodReport : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        /// <summary>
        /// Set and cleared only inside chkListGridCol_SelectedIndexChanged, and read only by
        /// spinEdit_EditValueChanging. Both run on the UI thread, so a plain bool is enough.
        /// </summary>
        bool IschkListGridCol_SelectedIndexChanged = false;
        /// <summary>
        /// Builds the query for LoadData. It is created with the form and reused for every search.
        /// </summary>
        AssemblyGoodManager objAssemblyGood = new AssemblyGoodManager();
        #endregion
        #region Ctors
        /// <summary>
        /// The tree has no data or columns until the first search, so nothing else is set up here.
        /// </summary>
        public AssemblyGoodReport()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        /// <summary>
        /// Nothing is loaded on open. Data and the saved layout first appear after a search in
        /// LoadData.
        /// </summary>
        private void AssemblyGoodReport_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies the stored layout to the columns that exist now, so it must run after the tree
        /// is bound. For the entry "colSerial,True,120,0,False", colSerial is made visible, 120
        /// wide and placed at index 0.
        /// </summary>
        private void LoadTreeConfig()
        {
            try
            {
                // A missing or empty value means no layout has been saved, and the tree keeps the
                // columns its binding produced.
                if (!string.IsNullOrEmpty(Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AssemblyGoodReport_TreeListConfig")))
                {
                    var appConfig = Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AssemblyGoodReport_TreeListConfig");
                    // RemoveEmptyEntries drops empty pieces, so a doubled or trailing '|' does not
                    // count as a bad entry.
                    string[] colsConfig = appConfig.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var item in colsConfig)
                    {
                        string[] colConfig = item.Split(new char[] { ',' });
                        // Every saved entry must have five comma-separated fields (name, visible,
                        // width, visible index, flag). The fifth field is read nowhere in this
                        // method.
                        if (colConfig.Length != 5)
                        {
                            // The catch in this method handles this exception. Entries before the
                            // bad one have already been applied, so the layout can end up partly
                            // restored.
                            throw new Exception("تنظیمات جدول نامعتبر\n مجدد تنظیم شود");
                        }
                        // Saved names with no matching column are skipped, so a stored layout that
                        // still names a removed column loads without error.
                        if (treeList1.Columns.Select(s => s.Name).Contains(colConfig[0]))
                        {
                            // Each property looks the column up again by Name. The Contains check
                            // above guarantees that FirstOrDefault finds a match.
                            treeList1.Columns.FirstOrDefault(x => x.Name == colConfig[0]).Visible = colConfig[1].ToBoolean();
                            treeList1.Columns.FirstOrDefault(x => x.Name == colConfig[0]).Width = colConfig[2].ToInt32();
                            // Entries are applied in stored order, and each VisibleIndex
                            // assignment can shift other columns. With columns A, B and C stored
                            // at 0, 1 and 2, setting A to 0 first and then B to 1 gives A, B, C.
                            treeList1.Columns.FirstOrDefault(x => x.Name == colConfig[0]).VisibleIndex = colConfig[3].ToInt32();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = "";
                // Only a message nested two levels deep is added to the error text. Shallower
                // inner exceptions add nothing.
                if (ex.InnerException != null && ex.InnerException.InnerException != null && ex.InnerException.InnerException.Message != null)
                {
                    msg = "\n msg : " + ex.InnerException.InnerException.Message;
                }
                // The combined text goes to HandleException, not to the message box used by the
                // form's other handlers.
                HandleException.GetError(ex, msg);
            }
        }

        /// <summary>
        /// Fires for every page switch, but only the settings page needs any setup.
        /// </summary>
        private void navigationAllPage_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            if (e.Page.Name == "navigationPFields")
            {
                try
                {
                    // The 1 to 300 bounds limit only edits made in the spinner. Widths restored by
                    // LoadTreeConfig are applied without this range.
                    spinEditColW.Properties.MinValue = 1;
                    spinEditColW.Properties.MaxValue = 300;
                    spinEditColVisIndex.Properties.MinValue = 0;
                    // Columns with an empty Name are left out of the list, since the saved layout
                    // identifies columns by Name. This binding happens every time the settings
                    // page is opened, so the list shows the columns the last load produced.
                    chkListGridCol.DataSource = treeList1.Columns.Where(w => !w.Name.IsNullOrEmpty()).ToArray();
                    // CheckMember binds each item's check box to the column's Visible property, so
                    // the list starts out showing the tree's current visibility.
                    chkListGridCol.DisplayMember = "CustomizationSearchCaption";
                    chkListGridCol.ValueMember = "Name";
                    chkListGridCol.CheckMember = "Visible";
                    // The highest visible index the spinner allows equals the number of listed
                    // columns, so the user can move a column to the end.
                    spinEditColVisIndex.Properties.MaxValue = (chkListGridCol as BaseListBoxControl).ItemCount;
                    // The group is revealed only after the list has been bound successfully.
                    grpGridConfig.Visible = true;

                }
                catch (Exception ex)
                {
                    HandleException.GetError(ex);
                }
            }
        }

        private void chkListGridCol_ItemChecking(object sender, DevExpress.XtraEditors.Controls.ItemCheckingEventArgs e)
        {
            try
            {
                // Uses e.Index to look up the array bound when the settings page opened, so the
                // list order must match that array.
                DevExpress.XtraTreeList.Columns.TreeListColumn selectedItem = ((chkListGridCol as BaseListBoxControl).DataSource as DevExpress.XtraTreeList.Columns.TreeListColumn[])[e.Index];
                //اگر تعداد آیتم ها برابر یک باشد و یا منتخب کاربر
                if (chkListGridCol.CheckedItemsCount <= 1 && e.NewValue != CheckState.Checked)
                {
                    e.Cancel = true;
                    return;
                }
                // The list's column is matched back to the tree column by FieldName, not by Name.
                var foundItem = treeList1.Columns.FirstOrDefault(x => x.FieldName == selectedItem.FieldName);
                // If no tree column has the same FieldName, the check change is cancelled and the
                // box keeps its old state.
                if (foundItem == null)
                {
                    e.Cancel = true;
                    return;
                }
                // Setting Visible changes the tree at once. The change is kept only if the layout
                // is saved later.
                foundItem.Visible = e.NewValue == CheckState.Checked;
            }
            catch (Exception ex)
            {
                // Errors here go to a message box and the check change is not cancelled.
                rdsMessageBox.Show(ex.Message + "\n خطا در تنظیمات جدول ");
            }
        }
        private void chkListGridCol_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With no selected item the spinners keep their previous values.
                if ((chkListGridCol as BaseListBoxControl).SelectedItem.IsNull()) return;
                // The flag stays set only while the two spin editors are filled from the selected
                // column, so filling them does not count as a user edit.
                IschkListGridCol_SelectedIndexChanged = true;
                DevExpress.XtraTreeList.Columns.TreeListColumn selectedItem = ((chkListGridCol as BaseListBoxControl).SelectedItem as DevExpress.XtraTreeList.Columns.TreeListColumn);
                spinEditColVisIndex.Value = selectedItem.VisibleIndex;
                spinEditColW.Value = selectedItem.Width;
                IschkListGridCol_SelectedIndexChanged = false;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message + "\n خطا در تنظیمات جدول ");
            }

        }
        /// <summary>
        /// Shared by both spin editors. It tells them apart by control Name and applies e.NewValue
        /// before the editor commits it.
        /// </summary>
        private void spinEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                // Width and position changes made here would be written back onto the same column
                // whose values are being loaded, so the handler does nothing while the flag is
                // set.
                if (IschkListGridCol_SelectedIndexChanged) return;
                var itm = (chkListGridCol as BaseListBoxControl).SelectedItem as DevExpress.XtraTreeList.Columns.TreeListColumn;
                // No selected column means there is nothing to resize or move.
                if (itm.IsNull()) return;
                if ((sender as Control).Name == "spinEditColW")
                    treeList1.Columns.FirstOrDefault(x => x.FieldName == itm.FieldName).Width = e.NewValue.ToInt32();
                else if ((sender as Control).Name == "spinEditColVisIndex")
                    treeList1.Columns.FirstOrDefault(x => x.FieldName == itm.FieldName).VisibleIndex = e.NewValue.ToInt32();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message + "\n خطا در تنظیمات جدول ");
            }

        }
        /// <summary>
        /// Shared by txtSerial and txtBarcode. Only the Enter key with non-blank text starts a
        /// search, and other keys pass through unchanged.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            try
            {
                if (e.KeyChar == Keys.Return.ToChar() && !txt.Text.Trim().IsNullOrEmpty())
                {
                    // The name of the box decides the kind of lookup: txtSerial searches by
                    // serial, and any other box searches by barcode.
                    LoadData(txt.Text.Trim(), txt.Name == "txtSerial");
                    // The text is selected after the search so the next scan or typed value
                    // replaces it.
                    txt.SelectAll();
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message + "\n خطا");
            }
        }
        /// <summary>
        /// Saves the columns of the array bound when the settings page opened. If that page was
        /// never opened, the loop has no array and the catch shows the error.
        /// </summary>
        private void btnSaveGridConfig_Click(object sender, System.EventArgs e)
        {
            try
            {
                string colConfig = "";
                foreach (var col in (chkListGridCol as BaseListBoxControl).DataSource as DevExpress.XtraTreeList.Columns.TreeListColumn[])
                {
                    var res = false;
                    // res is false here, so visIndex is the column's own VisibleIndex and the
                    // written flag is False.
                    var visIndex = (res ? -1 : col.VisibleIndex);
                    // Each entry is name,visible,width,visibleIndex,flag and entries are joined by
                    // '|'. For example "colSerial,True,120,0,False|colName,False,80,-1,False". A
                    // hidden column keeps whatever VisibleIndex it reports.
                    colConfig += string.Format($"{col.Name},{col.Visible},{col.Width},{visIndex},{res}|");
                }
                // This drops the trailing '|'. If the column list is empty, the call is
                // Substring(0, -1), which throws, and the catch below reports it.
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_AssemblyGoodReport_TreeListConfig", colConfig.Substring(0, colConfig.Length - 1), true);
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message + "\n خطا در ذخیره تنظیمات جدول ");
            }
        }
        /// <summary>
        /// Previews the tree as it is shown now, with the current column layout and expanded nodes.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            treeList1.ShowRibbonPrintPreview();
        }
        /// <summary>
        /// Each double-click opens a new non-modal form. With no focused row, GetFocusedDataRow
        /// gives null and nothing opens.
        /// </summary>
        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            // The history form receives the value of the column named "سریال", so the loaded data
            // must contain a column with that name.
            DataRow row = treeList1.GetFocusedDataRow(); if (row!=null){SerialCardexReportStimul frm = new SerialCardexReportStimul(); frm.Serial = row["سریال"].ToString(); frm.Show();}
        }
        #endregion

        #region Functions

        /// <summary>
        /// Called by txt_KeyPress. isSerial is passed through to the query builder, and the
        /// finished DataTable replaces any earlier result.
        /// </summary>
        private void LoadData(string txt,bool isSerial)
        {
            try
            {
                // Set before the query and reset in finally, so the cursor recovers even when the
                // query or binding throws.
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                var dtResult = TransactionManager.ExecuteQuery(objAssemblyGood.GetAssemblyGoodDiagramBySerial(txt,isSerial));
                // ID and ParentID are forced to string so that KeyFieldName and ParentFieldName
                // compare keys of the same type when the tree is built.
                DataTable dtSource = dtResult.ToFormatedDataTable(new Dictionary<string, Type>() {
                        {"ID",typeof(string)},
                        {"ParentID",typeof(string)}});
                // DataSource is set before KeyFieldName and ParentFieldName. ID and ParentID must
                // both be columns of the result for the hierarchy to form.
                treeList1.DataSource = dtSource;
                treeList1.KeyFieldName = "ID";
                treeList1.ParentFieldName = "ParentID";
                // The read-only flag set on each column next is applied only to the columns that
                // exist after this binding.
                treeList1.OptionsBehavior.AllowRecursiveNodeChecking = true;
                treeList1.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.None;
                treeList1.OptionsView.ShowHorzLines = false;
                // Runs after binding so that it covers the columns created from the new DataTable.
                for (int i = 0; i < treeList1.Columns.Count; i++)
                {
                    treeList1.Columns[i].OptionsColumn.ReadOnly = true;
                }
                // The saved layout is applied after each load, because binding a new DataSource
                // can rebuild the tree's columns.
                LoadTreeConfig();

            }
            catch (Exception ex)
            {
                // A failed load leaves whatever the tree showed before, except for changes already
                // made before the failure.
                rdsMessageBox.Show(ex.Message + "\n خطا در بارگذاری اطلاعات ");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Shared by both search boxes and decided by the Name of the sender.
        /// </summary>
        private void txt_Enter(object sender, EventArgs e)
        {
            // Focusing one search box clears the other, so only one search value is on screen at a
            // time.
            if ((sender as TextEdit).Name == "txtSerial")
                txtBarcode.Text = "";
            else
                txtSerial.Text = "";
        }

        /// <summary>
        /// Runs for every cell drawn. It needs a "Level" value on each node, and any error shows a
        /// message box from inside painting.
        /// </summary>
        private void treeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            try
            {
                // The focused row keeps its normal selection colours and gets no custom
                // background.
                if (e.Node.Focused)
                    return;
                // Only plain TreeListNode rows are checked. Rows whose "Level" value is -1 are
                // drawn with the skin's hot-tracked colour.
                if (e.Node.GetType() == typeof(DevExpress.XtraTreeList.Nodes.TreeListNode) && e.Node.GetValue("Level").ToInt32() == -1)
                    e.Appearance.BackColor = General.GetColorOfSkin("HotTrackedColor", e.Appearance.BackColor);
            }
            catch (Exception ex)
            {

                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// The export writes the tree as displayed, using the column layout and visibility
        /// currently in place.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog objSfd = new SaveFileDialog();
                objSfd.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls";
                objSfd.RestoreDirectory = true;
                // If the dialog is cancelled or returns an empty file name, nothing is written.
                if (objSfd.ShowDialog() == DialogResult.OK && objSfd.FileName != "")
                {
                    // FilterIndex is 1-based, and it follows the order of the entries in Filter: 1
                    // is xlsx and 2 is xls.
                    switch (objSfd.FilterIndex)
                    {
                        case 1:
                            treeList1.ExportToXlsx(objSfd.FileName);
                            break;
                        case 2:
                            treeList1.ExportToXls(objSfd.FileName);
                            break;
                        // Only two filters are offered, so no other index is expected from the
                        // dialog.
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message + "\n خطا در خروجی اکسل ");
            }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form dispose its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer


        /// <summary>
        /// Holds designer-created components for Dispose. The controls below are disposed through
        /// the form's Controls instead.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private rdsGroupControl grpFilter;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationSetting;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPProduction;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPFields;
        /// <summary>
        /// Its columns come from the bound DataTable, so their set can change with every search.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Label lblSerial;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.TextEdit txtSerial;
        private rdsGroupControl grpGridConfig;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Edits the selected column's VisibleIndex. Its maximum is reset to the column count each
        /// time the settings page opens.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditColVisIndex;
        private DevExpress.XtraEditors.SpinEdit spinEditColW;
        private rdsButton btnSaveGridConfig;
        /// <summary>
        /// Its DataSource is the TreeListColumn array itself, so SelectedItem and DataSource
        /// entries are tree columns.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl chkListGridCol;
        private rdsButton btnPrint;
        private DevExpress.XtraEditors.LabelControl lblTip;
        private rdsButton btnExportExcel;

        /// <summary>
        /// Besides layout, this wires the shared handlers: both search boxes use txt_Enter and
        /// txt_KeyPress, and both spinners use spinEdit_EditValueChanging. The tree turns off
        /// column moving, quick hiding and the column menu, so column changes come only from the
        /// settings page.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssemblyGoodReport));
            this.grpFilter = new rdsGroupControl();
            this.lblTip = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new rdsButton();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.txtSerial = new DevExpress.XtraEditors.TextEdit();
            this.navigationSetting = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPProduction = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPFields = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnSaveGridConfig = new rdsButton();
            this.grpGridConfig = new rdsGroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.spinEditColVisIndex = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditColW = new DevExpress.XtraEditors.SpinEdit();
            this.chkListGridCol = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.btnExportExcel = new rdsButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationSetting)).BeginInit();
            this.navigationSetting.SuspendLayout();
            this.navigationPProduction.SuspendLayout();
            this.navigationPFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGridConfig)).BeginInit();
            this.grpGridConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditColVisIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditColW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkListGridCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFilter
            // 
            this.grpFilter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFilter.Appearance.Options.UseBackColor = true;
            this.grpFilter.Controls.Add(this.btnExportExcel);
            this.grpFilter.Controls.Add(this.lblTip);
            this.grpFilter.Controls.Add(this.btnPrint);
            this.grpFilter.Controls.Add(this.lblBarcode);
            this.grpFilter.Controls.Add(this.lblSerial);
            this.grpFilter.Controls.Add(this.txtBarcode);
            this.grpFilter.Controls.Add(this.txtSerial);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFilter.Location = new System.Drawing.Point(0, 0);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(298, 615);
            this.grpFilter.TabIndex = 0;
            // 
            // lblTip
            // 
            this.lblTip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTip.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTip.Appearance.Options.UseFont = true;
            this.lblTip.Appearance.Options.UseTextOptions = true;
            this.lblTip.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblTip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTip.Location = new System.Drawing.Point(2, 488);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(291, 45);
            this.lblTip.TabIndex = 47;
            this.lblTip.Text = "*با دوبار کلیک بر روی هر سطر، می توانید گردش کالا را مشاهده کنید.";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnPrint.Appearance.Options.UseForeColor = true;
            this.btnPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.Image")));
            this.btnPrint.Location = new System.Drawing.Point(2, 579);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(294, 34);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Tag = "";
            this.btnPrint.Text = "چاپ لیست";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblBarcode
            // 
            this.lblBarcode.AutoSize = true;
            this.lblBarcode.Location = new System.Drawing.Point(240, 78);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(35, 13);
            this.lblBarcode.TabIndex = 3;
            this.lblBarcode.Text = "بارکد :";
            // 
            // lblSerial
            // 
            this.lblSerial.AutoSize = true;
            this.lblSerial.Location = new System.Drawing.Point(240, 38);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(43, 13);
            this.lblSerial.TabIndex = 2;
            this.lblSerial.Text = "سریال :";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(5, 75);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtBarcode.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBarcode.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtBarcode.Size = new System.Drawing.Size(229, 22);
            this.txtBarcode.TabIndex = 1;
            this.txtBarcode.Enter += new System.EventHandler(this.txt_Enter);
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(5, 35);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtSerial.Properties.Appearance.Options.UseFont = true;
            this.txtSerial.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSerial.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSerial.Size = new System.Drawing.Size(229, 22);
            this.txtSerial.TabIndex = 0;
            this.txtSerial.Enter += new System.EventHandler(this.txt_Enter);
            this.txtSerial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // navigationSetting
            // 
            this.navigationSetting.AllowResize = false;
            this.navigationSetting.Controls.Add(this.navigationPProduction);
            this.navigationSetting.Controls.Add(this.navigationPFields);
            this.navigationSetting.DisableLiveResize = true;
            this.navigationSetting.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationSetting.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationSetting.Location = new System.Drawing.Point(869, 0);
            this.navigationSetting.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.navigationSetting.Name = "navigationSetting";
            this.navigationSetting.OverlayResizeZoneThickness = -5;
            this.navigationSetting.PageProperties.AllowHtmlDraw = false;
            this.navigationSetting.PageProperties.ShowExpandButton = false;
            this.navigationSetting.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Default;
            this.navigationSetting.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPProduction,
            this.navigationPFields});
            this.navigationSetting.RegularSize = new System.Drawing.Size(326, 656);
            this.navigationSetting.SelectedPage = this.navigationPProduction;
            this.navigationSetting.Size = new System.Drawing.Size(326, 656);
            this.navigationSetting.TabIndex = 0;
            this.navigationSetting.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.navigationAllPage_SelectedPageChanged);
            // 
            // navigationPProduction
            // 
            this.navigationPProduction.AutoScroll = true;
            this.navigationPProduction.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPProduction.Caption = "مونتاژ";
            this.navigationPProduction.Controls.Add(this.grpFilter);
            this.navigationPProduction.Name = "navigationPProduction";
            this.navigationPProduction.Size = new System.Drawing.Size(298, 615);
            // 
            // navigationPFields
            // 
            this.navigationPFields.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPFields.Caption = "تنظیمات";
            this.navigationPFields.Controls.Add(this.groupControl1);
            this.navigationPFields.Margin = new System.Windows.Forms.Padding(0);
            this.navigationPFields.Name = "navigationPFields";
            this.navigationPFields.PageText = "";
            this.navigationPFields.Size = new System.Drawing.Size(298, 615);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnSaveGridConfig);
            this.groupControl1.Controls.Add(this.grpGridConfig);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(298, 615);
            this.groupControl1.TabIndex = 0;
            // 
            // btnSaveGridConfig
            // 
            this.btnSaveGridConfig.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSaveGridConfig.Appearance.Options.UseForeColor = true;
            this.btnSaveGridConfig.ImageOptions.Image = global::Reports.Properties.Resources.SaveConfig_16;
            this.btnSaveGridConfig.Location = new System.Drawing.Point(112, 403);
            this.btnSaveGridConfig.Name = "btnSaveGridConfig";
            this.btnSaveGridConfig.Size = new System.Drawing.Size(74, 24);
            this.btnSaveGridConfig.TabIndex = 45;
            this.btnSaveGridConfig.Tag = "";
            this.btnSaveGridConfig.Text = "ذخیره";
            this.btnSaveGridConfig.Click += new System.EventHandler(this.btnSaveGridConfig_Click);
            // 
            // grpGridConfig
            // 
            this.grpGridConfig.AppearanceCaption.Options.UseTextOptions = true;
            this.grpGridConfig.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpGridConfig.Controls.Add(this.label2);
            this.grpGridConfig.Controls.Add(this.label1);
            this.grpGridConfig.Controls.Add(this.spinEditColVisIndex);
            this.grpGridConfig.Controls.Add(this.spinEditColW);
            this.grpGridConfig.Controls.Add(this.chkListGridCol);
            this.grpGridConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpGridConfig.Location = new System.Drawing.Point(2, 2);
            this.grpGridConfig.Name = "grpGridConfig";
            this.grpGridConfig.Size = new System.Drawing.Size(294, 395);
            this.grpGridConfig.TabIndex = 41;
            this.grpGridConfig.Text = "تنظیمات جدول";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 364);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 49;
            this.label2.Text = "جابه جایی :";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(252, 364);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "طول :";
            // 
            // spinEditColVisIndex
            // 
            this.spinEditColVisIndex.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditColVisIndex.Location = new System.Drawing.Point(2, 361);
            this.spinEditColVisIndex.Name = "spinEditColVisIndex";
            this.spinEditColVisIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditColVisIndex.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEditColVisIndex.Properties.IsFloatValue = false;
            this.spinEditColVisIndex.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.spinEditColVisIndex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.spinEditColVisIndex.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.spinEditColVisIndex.Size = new System.Drawing.Size(33, 20);
            this.spinEditColVisIndex.TabIndex = 47;
            this.spinEditColVisIndex.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEdit_EditValueChanging);
            // 
            // spinEditColW
            // 
            this.spinEditColW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEditColW.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditColW.Location = new System.Drawing.Point(149, 361);
            this.spinEditColW.Name = "spinEditColW";
            this.spinEditColW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditColW.Properties.IsFloatValue = false;
            this.spinEditColW.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditColW.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.spinEditColW.Size = new System.Drawing.Size(100, 20);
            this.spinEditColW.TabIndex = 46;
            this.spinEditColW.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEdit_EditValueChanging);
            // 
            // chkListGridCol
            // 
            this.chkListGridCol.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkListGridCol.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkListGridCol.Location = new System.Drawing.Point(2, 23);
            this.chkListGridCol.MultiColumn = true;
            this.chkListGridCol.Name = "chkListGridCol";
            this.chkListGridCol.Size = new System.Drawing.Size(290, 329);
            this.chkListGridCol.TabIndex = 0;
            this.chkListGridCol.ItemChecking += new DevExpress.XtraEditors.Controls.ItemCheckingEventHandler(this.chkListGridCol_ItemChecking);
            this.chkListGridCol.SelectedIndexChanged += new System.EventHandler(this.chkListGridCol_SelectedIndexChanged);
            // 
            // treeList1
            // 
            this.treeList1.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeList1.OptionsCustomization.AllowColumnMoving = false;
            this.treeList1.OptionsCustomization.AllowFilter = false;
            this.treeList1.OptionsCustomization.AllowQuickHideColumns = false;
            this.treeList1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.treeList1.OptionsFilter.AllowFilterEditor = false;
            this.treeList1.OptionsFind.AlwaysVisible = true;
            this.treeList1.OptionsFind.FindNullPrompt = "جستجو";
            this.treeList1.OptionsMenu.EnableColumnMenu = false;
            this.treeList1.OptionsView.EnableAppearanceEvenRow = true;
            this.treeList1.OptionsView.ShowSummaryFooter = true;
            this.treeList1.Size = new System.Drawing.Size(869, 656);
            this.treeList1.TabIndex = 1;
            this.treeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList1_CustomDrawNodeCell);
            this.treeList1.DoubleClick += new System.EventHandler(this.treeList1_DoubleClick);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportExcel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnExportExcel.Appearance.Options.UseForeColor = true;
            this.btnExportExcel.ImageOptions.Image = global::Reports.Properties.Resources.exporttoxlsx_16x16;
            this.btnExportExcel.Location = new System.Drawing.Point(2, 539);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(294, 34);
            this.btnExportExcel.TabIndex = 48;
            this.btnExportExcel.Tag = "";
            this.btnExportExcel.Text = "خروجی اکسل";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // AssemblyGoodReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1195, 656);
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.navigationSetting);
            this.Name = "AssemblyGoodReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش مونتاژ";
            this.Load += new System.EventHandler(this.AssemblyGoodReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationSetting)).EndInit();
            this.navigationSetting.ResumeLayout(false);
            this.navigationPProduction.ResumeLayout(false);
            this.navigationPFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpGridConfig)).EndInit();
            this.grpGridConfig.ResumeLayout(false);
            this.grpGridConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditColVisIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditColW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkListGridCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
