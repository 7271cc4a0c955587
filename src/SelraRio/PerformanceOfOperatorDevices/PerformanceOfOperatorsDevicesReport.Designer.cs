namespace SelraRio.PerformanceOfOperatorDevices
{
    partial class PerformanceOfOperatorsDevicesReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PerformanceOfOperatorsDevicesReport));
            this.grdPODReport = new DevExpress.XtraGrid.GridControl();
            this.grdViewPODReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationFilters = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.grpFilters = new DevExpress.XtraEditors.GroupControl();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.bntPrint = new DevExpress.XtraEditors.SimpleButton();
            this.FromDate = new Rds.UI.DateTimeSelector();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.ToDate = new Rds.UI.DateTimeSelector();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtReferenceNo = new DevExpress.XtraEditors.TextEdit();
            this.navigationSetting = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.lblLayoutName = new DevExpress.XtraEditors.LabelControl();
            this.txtLayoutName = new DevExpress.XtraEditors.TextEdit();
            this.lblGridLayout = new DevExpress.XtraEditors.LabelControl();
            this.cmbGridLayout = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSaveSetting = new DevExpress.XtraEditors.SimpleButton();
            this.rdoGridSetting = new DevExpress.XtraEditors.RadioGroup();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnRefreshGrid = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdPODReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewPODReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
            this.navigationAllPage.SuspendLayout();
            this.navigationFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilters)).BeginInit();
            this.grpFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceNo.Properties)).BeginInit();
            this.navigationSetting.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayoutName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGridLayout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoGridSetting.Properties)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdPODReport
            // 
            this.grdPODReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPODReport.Location = new System.Drawing.Point(0, 0);
            this.grdPODReport.MainView = this.grdViewPODReport;
            this.grdPODReport.Name = "grdPODReport";
            this.grdPODReport.Size = new System.Drawing.Size(800, 763);
            this.grdPODReport.TabIndex = 1;
            this.grdPODReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewPODReport});
            // 
            // grdViewPODReport
            // 
            this.grdViewPODReport.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.grdViewPODReport.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewPODReport.GridControl = this.grdPODReport;
            this.grdViewPODReport.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            this.grdViewPODReport.Name = "grdViewPODReport";
            this.grdViewPODReport.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.grdViewPODReport.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewPODReport.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewPODReport.OptionsBehavior.Editable = false;
            this.grdViewPODReport.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewPODReport.OptionsFilter.ShowCustomFunctions = DevExpress.Utils.DefaultBoolean.True;
            this.grdViewPODReport.OptionsFind.AlwaysVisible = true;
            this.grdViewPODReport.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewPODReport.OptionsMenu.ShowConditionalFormattingItem = true;
            this.grdViewPODReport.OptionsMenu.ShowFooterItem = true;
            this.grdViewPODReport.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.grdViewPODReport.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.grdViewPODReport.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdViewPODReport.OptionsPrint.PrintFilterInfo = true;
            this.grdViewPODReport.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewPODReport.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewPODReport.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.grdViewPODReport.OptionsView.ShowAutoFilterRow = true;
            this.grdViewPODReport.OptionsView.ShowFooter = true;
            this.grdViewPODReport.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.grdViewPODReport_CustomDrawFooterCell);
            this.grdViewPODReport.CustomDrawGroupRowCell += new DevExpress.XtraGrid.Views.Base.RowGroupRowCellEventHandler(this.grdViewPODReport_CustomDrawGroupRowCell);
            // 
            // navigationAllPage
            // 
            this.navigationAllPage.AllowResize = false;
            this.navigationAllPage.Controls.Add(this.navigationFilters);
            this.navigationAllPage.Controls.Add(this.navigationSetting);
            this.navigationAllPage.DisableLiveResize = true;
            this.navigationAllPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationAllPage.Location = new System.Drawing.Point(800, 0);
            this.navigationAllPage.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.navigationAllPage.Name = "navigationAllPage";
            this.navigationAllPage.OverlayResizeZoneThickness = -5;
            this.navigationAllPage.PageProperties.AllowHtmlDraw = false;
            this.navigationAllPage.PageProperties.ShowExpandButton = false;
            this.navigationAllPage.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.navigationAllPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationFilters,
            this.navigationSetting});
            this.navigationAllPage.RegularSize = new System.Drawing.Size(355, 763);
            this.navigationAllPage.SelectedPage = this.navigationFilters;
            this.navigationAllPage.Size = new System.Drawing.Size(355, 763);
            this.navigationAllPage.TabIndex = 3;
            // 
            // navigationFilters
            // 
            this.navigationFilters.AutoScroll = true;
            this.navigationFilters.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationFilters.Caption = "فیلتر";
            this.navigationFilters.Controls.Add(this.grpFilters);
            this.navigationFilters.Name = "navigationFilters";
            this.navigationFilters.Size = new System.Drawing.Size(327, 722);
            // 
            // grpFilters
            // 
            this.grpFilters.Controls.Add(this.btnExcel);
            this.grpFilters.Controls.Add(this.bntPrint);
            this.grpFilters.Controls.Add(this.FromDate);
            this.grpFilters.Controls.Add(this.lblFromDate);
            this.grpFilters.Controls.Add(this.lblToDate);
            this.grpFilters.Controls.Add(this.ToDate);
            this.grpFilters.Controls.Add(this.btnSearch);
            this.grpFilters.Controls.Add(this.labelControl1);
            this.grpFilters.Controls.Add(this.txtReferenceNo);
            this.grpFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFilters.Location = new System.Drawing.Point(0, 0);
            this.grpFilters.Name = "grpFilters";
            this.grpFilters.Size = new System.Drawing.Size(327, 722);
            this.grpFilters.TabIndex = 2;
            this.grpFilters.Text = "آیتم های گزارش گیری";
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcel.ImageOptions.Image = global::SelraRio.Properties.Resources.Excel24;
            this.btnExcel.Location = new System.Drawing.Point(16, 266);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(115, 28);
            this.btnExcel.TabIndex = 101;
            this.btnExcel.Text = "اکسل";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // bntPrint
            // 
            this.bntPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bntPrint.ImageOptions.Image = global::SelraRio.Properties.Resources.printer24;
            this.bntPrint.Location = new System.Drawing.Point(16, 232);
            this.bntPrint.Name = "bntPrint";
            this.bntPrint.Size = new System.Drawing.Size(115, 28);
            this.bntPrint.TabIndex = 100;
            this.bntPrint.Text = "چاپ";
            this.bntPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // FromDate
            // 
            this.FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FromDate.CustomFormat = "dd/MM/yyyy";
            this.FromDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.FromDate.Location = new System.Drawing.Point(16, 43);
            this.FromDate.Name = "FromDate";
            this.FromDate.OutputCustomFormat = "yyyy/MM/dd";
            this.FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FromDate.Size = new System.Drawing.Size(254, 20);
            this.FromDate.TabIndex = 96;
            this.FromDate.UsePersianFormat = true;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblFromDate.Location = new System.Drawing.Point(278, 27);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(24, 13);
            this.lblFromDate.TabIndex = 98;
            this.lblFromDate.Text = "از  :";
            // 
            // lblToDate
            // 
            this.lblToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblToDate.Location = new System.Drawing.Point(279, 65);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(23, 13);
            this.lblToDate.TabIndex = 99;
            this.lblToDate.Text = "تا  :";
            // 
            // ToDate
            // 
            this.ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDate.CustomFormat = "dd/MM/yyyy";
            this.ToDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.ToDate.Location = new System.Drawing.Point(16, 81);
            this.ToDate.Name = "ToDate";
            this.ToDate.OutputCustomFormat = "yyyy/MM/dd";
            this.ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ToDate.Size = new System.Drawing.Size(254, 20);
            this.ToDate.TabIndex = 97;
            this.ToDate.UsePersianFormat = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.ImageOptions.Image = global::SelraRio.Properties.Resources.find_24x24;
            this.btnSearch.Location = new System.Drawing.Point(16, 198);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(115, 28);
            this.btnSearch.TabIndex = 95;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(219, 134);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "شماره مرجع :";
            // 
            // txtReferenceNo
            // 
            this.txtReferenceNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReferenceNo.Location = new System.Drawing.Point(16, 154);
            this.txtReferenceNo.Name = "txtReferenceNo";
            this.txtReferenceNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtReferenceNo.Properties.Appearance.Options.UseFont = true;
            this.txtReferenceNo.Size = new System.Drawing.Size(283, 22);
            this.txtReferenceNo.TabIndex = 2;
            this.txtReferenceNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReferenceNo_KeyDown);
            // 
            // navigationSetting
            // 
            this.navigationSetting.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationSetting.Caption = "تنظمیات";
            this.navigationSetting.Controls.Add(this.panel1);
            this.navigationSetting.Name = "navigationSetting";
            this.navigationSetting.Size = new System.Drawing.Size(327, 722);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlFields);
            this.panel1.Controls.Add(this.pnlTop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(327, 722);
            this.panel1.TabIndex = 19;
            // 
            // pnlFields
            // 
            this.pnlFields.AutoScroll = true;
            this.pnlFields.BackColor = System.Drawing.Color.Transparent;
            this.pnlFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFields.Controls.Add(this.lblLayoutName);
            this.pnlFields.Controls.Add(this.txtLayoutName);
            this.pnlFields.Controls.Add(this.lblGridLayout);
            this.pnlFields.Controls.Add(this.cmbGridLayout);
            this.pnlFields.Controls.Add(this.btnSaveSetting);
            this.pnlFields.Controls.Add(this.rdoGridSetting);
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFields.Location = new System.Drawing.Point(0, 33);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Padding = new System.Windows.Forms.Padding(3);
            this.pnlFields.Size = new System.Drawing.Size(327, 689);
            this.pnlFields.TabIndex = 35;
            // 
            // lblLayoutName
            // 
            this.lblLayoutName.Location = new System.Drawing.Point(226, 137);
            this.lblLayoutName.Name = "lblLayoutName";
            this.lblLayoutName.Size = new System.Drawing.Size(79, 13);
            this.lblLayoutName.TabIndex = 5;
            this.lblLayoutName.Text = "نام حالت نمایش :";
            this.lblLayoutName.Visible = false;
            // 
            // txtLayoutName
            // 
            this.txtLayoutName.Location = new System.Drawing.Point(6, 134);
            this.txtLayoutName.Name = "txtLayoutName";
            this.txtLayoutName.Size = new System.Drawing.Size(213, 20);
            this.txtLayoutName.TabIndex = 4;
            this.txtLayoutName.Visible = false;
            // 
            // lblGridLayout
            // 
            this.lblGridLayout.Location = new System.Drawing.Point(226, 99);
            this.lblGridLayout.Name = "lblGridLayout";
            this.lblGridLayout.Size = new System.Drawing.Size(95, 13);
            this.lblGridLayout.TabIndex = 3;
            this.lblGridLayout.Text = "حالت نمایش لیست :";
            // 
            // cmbGridLayout
            // 
            this.cmbGridLayout.Location = new System.Drawing.Point(6, 96);
            this.cmbGridLayout.Name = "cmbGridLayout";
            this.cmbGridLayout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "اضافه کردن آیتم جدید", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "حذف آیتم انتخابی", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbGridLayout.Properties.NullText = "حالت پیش فرض";
            this.cmbGridLayout.Size = new System.Drawing.Size(213, 20);
            this.cmbGridLayout.TabIndex = 2;
            this.cmbGridLayout.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbGridLayout_ButtonClick);
            this.cmbGridLayout.EditValueChanged += new System.EventHandler(this.cmbGridLayout_EditValueChanged);
            // 
            // btnSaveSetting
            // 
            this.btnSaveSetting.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas24;
            this.btnSaveSetting.Location = new System.Drawing.Point(6, 171);
            this.btnSaveSetting.Name = "btnSaveSetting";
            this.btnSaveSetting.Size = new System.Drawing.Size(105, 29);
            this.btnSaveSetting.TabIndex = 1;
            this.btnSaveSetting.Text = "ذخیره تنظیمات";
            this.btnSaveSetting.Click += new System.EventHandler(this.btnSaveSetting_Click);
            // 
            // rdoGridSetting
            // 
            this.rdoGridSetting.Location = new System.Drawing.Point(6, 17);
            this.rdoGridSetting.Name = "rdoGridSetting";
            this.rdoGridSetting.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش محاسبات ستون ها"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "عدم نمایش ستون گروهبندی شده در ستون ها")});
            this.rdoGridSetting.Size = new System.Drawing.Size(315, 59);
            this.rdoGridSetting.TabIndex = 0;
            this.rdoGridSetting.SelectedIndexChanged += new System.EventHandler(this.rdoGridSetting_SelectedIndexChanged);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTop.Controls.Add(this.btnRefreshGrid);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(327, 33);
            this.pnlTop.TabIndex = 36;
            // 
            // btnRefreshGrid
            // 
            this.btnRefreshGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshGrid.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshGrid.Image")));
            this.btnRefreshGrid.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefreshGrid.Location = new System.Drawing.Point(218, 3);
            this.btnRefreshGrid.Name = "btnRefreshGrid";
            this.btnRefreshGrid.Size = new System.Drawing.Size(106, 23);
            this.btnRefreshGrid.TabIndex = 35;
            this.btnRefreshGrid.Text = "تنظیمان اولیه";
            this.btnRefreshGrid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshGrid.UseVisualStyleBackColor = true;
            this.btnRefreshGrid.Click += new System.EventHandler(this.btnRefreshGrid_Click);
            // 
            // PerformanceOfOperatorsDevicesReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1155, 763);
            this.Controls.Add(this.grdPODReport);
            this.Controls.Add(this.navigationAllPage);
            this.IconOptions.Image = global::SelraRio.Properties.Resources.boreport_16x16;
            this.Name = "PerformanceOfOperatorsDevicesReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش کلی عملکرد افراد و دستگاه ها";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PerformanceOfOperatorsDevicesReport_FormClosed);
            this.Load += new System.EventHandler(this.PerformanceOfOperatorsDevicesReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdPODReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewPODReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationFilters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilters)).EndInit();
            this.grpFilters.ResumeLayout(false);
            this.grpFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceNo.Properties)).EndInit();
            this.navigationSetting.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlFields.ResumeLayout(false);
            this.pnlFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayoutName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGridLayout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoGridSetting.Properties)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdPODReport;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewPODReport;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationFilters;
        private DevExpress.XtraEditors.GroupControl grpFilters;
        private Rds.UI.DateTimeSelector FromDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblToDate;
        private Rds.UI.DateTimeSelector ToDate;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtReferenceNo;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationSetting;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnRefreshGrid;
        private DevExpress.XtraEditors.SimpleButton bntPrint;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.SimpleButton btnSaveSetting;
        private DevExpress.XtraEditors.RadioGroup rdoGridSetting;
        private DevExpress.XtraEditors.LabelControl lblLayoutName;
        private DevExpress.XtraEditors.TextEdit txtLayoutName;
        private DevExpress.XtraEditors.LabelControl lblGridLayout;
        private DevExpress.XtraEditors.LookUpEdit cmbGridLayout;
    }
}
