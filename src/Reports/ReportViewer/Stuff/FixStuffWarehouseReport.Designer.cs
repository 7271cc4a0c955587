namespace Reports.ReportViewer.Stuff
{
    partial class FixStuffWarehouseReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FixStuffWarehouseReport));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.ColDiffrence = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPDoc = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlWarehouseFilters = new System.Windows.Forms.Panel();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.chlPeriodID = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.cmbStore = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblPeriodID = new System.Windows.Forms.Label();
            this.lblStore = new System.Windows.Forms.Label();
            this.grdFixStuffWarehouse = new DevExpress.XtraGrid.GridControl();
            this.grdViewFixStuffWarehouse = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStuffGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStuffBatchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyStored = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty2No1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyNo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty2No2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyNo3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty2No3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
            this.navigationAllPage.SuspendLayout();
            this.navigationPDoc.SuspendLayout();
            this.pnlWarehouseFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chlPeriodID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFixStuffWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewFixStuffWarehouse)).BeginInit();
            this.SuspendLayout();
            // 
            // ColDiffrence
            // 
            this.ColDiffrence.AppearanceCell.Options.UseTextOptions = true;
            this.ColDiffrence.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColDiffrence.Caption = "مقدار اختلاف";
            this.ColDiffrence.FieldName = "Diffrence";
            this.ColDiffrence.Name = "ColDiffrence";
            this.ColDiffrence.Visible = true;
            this.ColDiffrence.VisibleIndex = 14;
            this.ColDiffrence.Width = 64;
            // 
            // colStatus
            // 
            this.colStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStatus.Caption = "وضعیت";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 15;
            this.colStatus.Width = 101;
            // 
            // navigationAllPage
            // 
            this.navigationAllPage.AllowResize = false;
            this.navigationAllPage.Controls.Add(this.navigationPDoc);
            this.navigationAllPage.DisableLiveResize = true;
            this.navigationAllPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationAllPage.Location = new System.Drawing.Point(980, 0);
            this.navigationAllPage.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.navigationAllPage.Name = "navigationAllPage";
            this.navigationAllPage.OverlayResizeZoneThickness = -5;
            this.navigationAllPage.PageProperties.AllowHtmlDraw = false;
            this.navigationAllPage.PageProperties.ShowExpandButton = false;
            this.navigationAllPage.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Text;
            this.navigationAllPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPDoc});
            this.navigationAllPage.RegularSize = new System.Drawing.Size(299, 659);
            this.navigationAllPage.SelectedPage = this.navigationPDoc;
            this.navigationAllPage.Size = new System.Drawing.Size(299, 659);
            this.navigationAllPage.TabIndex = 13;
            // 
            // navigationPDoc
            // 
            this.navigationPDoc.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPDoc.Caption = "انتخاب دوره انبار";
            this.navigationPDoc.Controls.Add(this.pnlWarehouseFilters);
            this.navigationPDoc.Name = "navigationPDoc";
            this.navigationPDoc.Size = new System.Drawing.Size(271, 618);
            // 
            // pnlWarehouseFilters
            // 
            this.pnlWarehouseFilters.BackColor = System.Drawing.Color.Transparent;
            this.pnlWarehouseFilters.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlWarehouseFilters.Controls.Add(this.btnPrint);
            this.pnlWarehouseFilters.Controls.Add(this.btnSearch);
            this.pnlWarehouseFilters.Controls.Add(this.chlPeriodID);
            this.pnlWarehouseFilters.Controls.Add(this.cmbStore);
            this.pnlWarehouseFilters.Controls.Add(this.lblPeriodID);
            this.pnlWarehouseFilters.Controls.Add(this.lblStore);
            this.pnlWarehouseFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWarehouseFilters.Location = new System.Drawing.Point(0, 0);
            this.pnlWarehouseFilters.MinimumSize = new System.Drawing.Size(275, 461);
            this.pnlWarehouseFilters.Name = "pnlWarehouseFilters";
            this.pnlWarehouseFilters.Size = new System.Drawing.Size(275, 618);
            this.pnlWarehouseFilters.TabIndex = 33;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.Image")));
            this.btnPrint.Location = new System.Drawing.Point(138, 272);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(130, 31);
            this.btnPrint.TabIndex = 83;
            this.btnPrint.Text = "چاپ گزارش";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.ImageOptions.Image")));
            this.btnSearch.Location = new System.Drawing.Point(7, 272);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(125, 31);
            this.btnSearch.TabIndex = 82;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chlPeriodID
            // 
            this.chlPeriodID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chlPeriodID.Location = new System.Drawing.Point(7, 40);
            this.chlPeriodID.Name = "chlPeriodID";
            this.chlPeriodID.Size = new System.Drawing.Size(191, 226);
            this.chlPeriodID.TabIndex = 81;
            // 
            // cmbStore
            // 
            this.cmbStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStore.EditValue = "";
            this.cmbStore.Location = new System.Drawing.Point(5, 14);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStore.Properties.IncrementalSearch = true;
            this.cmbStore.Properties.ShowButtons = false;
            this.cmbStore.Size = new System.Drawing.Size(193, 20);
            this.cmbStore.TabIndex = 37;
            this.cmbStore.EditValueChanged += new System.EventHandler(this.cmbStore_EditValueChanged);
            // 
            // lblPeriodID
            // 
            this.lblPeriodID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPeriodID.AutoSize = true;
            this.lblPeriodID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPeriodID.Location = new System.Drawing.Point(204, 49);
            this.lblPeriodID.Name = "lblPeriodID";
            this.lblPeriodID.Size = new System.Drawing.Size(67, 13);
            this.lblPeriodID.TabIndex = 34;
            this.lblPeriodID.Text = "سال مالی :";
            // 
            // lblStore
            // 
            this.lblStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStore.AutoSize = true;
            this.lblStore.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStore.Location = new System.Drawing.Point(204, 17);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(34, 13);
            this.lblStore.TabIndex = 18;
            this.lblStore.Text = "انبار :";
            // 
            // grdFixStuffWarehouse
            // 
            this.grdFixStuffWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFixStuffWarehouse.Location = new System.Drawing.Point(0, 0);
            this.grdFixStuffWarehouse.MainView = this.grdViewFixStuffWarehouse;
            this.grdFixStuffWarehouse.Name = "grdFixStuffWarehouse";
            this.grdFixStuffWarehouse.Size = new System.Drawing.Size(980, 659);
            this.grdFixStuffWarehouse.TabIndex = 14;
            this.grdFixStuffWarehouse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewFixStuffWarehouse});
            // 
            // grdViewFixStuffWarehouse
            // 
            this.grdViewFixStuffWarehouse.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewFixStuffWarehouse.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewFixStuffWarehouse.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStuffGroupName,
            this.colGoodCodeName,
            this.colGoodCode,
            this.colStuffBatchName,
            this.colQtyStored,
            this.colQtyNo1,
            this.colQty2No1,
            this.colUser1,
            this.colQtyNo2,
            this.colQty2No2,
            this.colUser2,
            this.colQtyNo3,
            this.colQty2No3,
            this.colUser3,
            this.ColDiffrence,
            this.colStatus});
            gridFormatRule1.Column = this.ColDiffrence;
            gridFormatRule1.ColumnApplyTo = this.colStatus;
            gridFormatRule1.Name = "Format0";
            formatConditionIconSet1.CategoryName = "Positive/Negative";
            formatConditionIconSetIcon1.PredefinedName = "RedToBlack4_1.png";
            formatConditionIconSetIcon1.Value = new decimal(new int[] {
            -1,
            -1,
            -1,
            -2147483648});
            formatConditionIconSetIcon1.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon2.PredefinedName = "Signs3_1.png";
            formatConditionIconSetIcon2.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon3.PredefinedName = "RedToBlack4_1.png";
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon3);
            formatConditionIconSet1.Name = "PositiveNegativeArrowsGray";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            gridFormatRule2.Column = this.ColDiffrence;
            gridFormatRule2.ColumnApplyTo = this.ColDiffrence;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.NotEqual;
            formatConditionRuleValue1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            gridFormatRule2.Rule = formatConditionRuleValue1;
            this.grdViewFixStuffWarehouse.FormatRules.Add(gridFormatRule1);
            this.grdViewFixStuffWarehouse.FormatRules.Add(gridFormatRule2);
            this.grdViewFixStuffWarehouse.GridControl = this.grdFixStuffWarehouse;
            this.grdViewFixStuffWarehouse.GroupPanelText = "برای گروهبندی ، سر ستون را به اینجا بکشید.";
            this.grdViewFixStuffWarehouse.Name = "grdViewFixStuffWarehouse";
            this.grdViewFixStuffWarehouse.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewFixStuffWarehouse.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewFixStuffWarehouse.OptionsBehavior.Editable = false;
            this.grdViewFixStuffWarehouse.OptionsCustomization.AllowFilter = false;
            this.grdViewFixStuffWarehouse.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewFixStuffWarehouse.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewFixStuffWarehouse.OptionsFilter.AllowFilterEditor = false;
            this.grdViewFixStuffWarehouse.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewFixStuffWarehouse.OptionsMenu.EnableColumnMenu = false;
            this.grdViewFixStuffWarehouse.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewFixStuffWarehouse.OptionsView.EnableAppearanceOddRow = true;
            // 
            // colStuffGroupName
            // 
            this.colStuffGroupName.Caption = "گروه کالا";
            this.colStuffGroupName.FieldName = "StuffGroupName";
            this.colStuffGroupName.Name = "colStuffGroupName";
            this.colStuffGroupName.Visible = true;
            this.colStuffGroupName.VisibleIndex = 0;
            this.colStuffGroupName.Width = 68;
            // 
            // colGoodCodeName
            // 
            this.colGoodCodeName.Caption = "نام کالا";
            this.colGoodCodeName.FieldName = "GoodCodeName";
            this.colGoodCodeName.Name = "colGoodCodeName";
            this.colGoodCodeName.Visible = true;
            this.colGoodCodeName.VisibleIndex = 1;
            this.colGoodCodeName.Width = 68;
            // 
            // colGoodCode
            // 
            this.colGoodCode.Caption = "کدکالا";
            this.colGoodCode.FieldName = "کد کالا";
            this.colGoodCode.Name = "colGoodCode";
            this.colGoodCode.Visible = true;
            this.colGoodCode.VisibleIndex = 2;
            this.colGoodCode.Width = 68;
            // 
            // colStuffBatchName
            // 
            this.colStuffBatchName.Caption = "بچ";
            this.colStuffBatchName.FieldName = "StuffBatchName";
            this.colStuffBatchName.Name = "colStuffBatchName";
            this.colStuffBatchName.Visible = true;
            this.colStuffBatchName.VisibleIndex = 3;
            this.colStuffBatchName.Width = 68;
            // 
            // colQtyStored
            // 
            this.colQtyStored.Caption = "موجودی";
            this.colQtyStored.FieldName = "QtyStored";
            this.colQtyStored.Name = "colQtyStored";
            this.colQtyStored.Visible = true;
            this.colQtyStored.VisibleIndex = 4;
            this.colQtyStored.Width = 68;
            // 
            // colQtyNo1
            // 
            this.colQtyNo1.Caption = "مقدار شمارش اول";
            this.colQtyNo1.FieldName = "QtyNo1";
            this.colQtyNo1.Name = "colQtyNo1";
            this.colQtyNo1.Visible = true;
            this.colQtyNo1.VisibleIndex = 5;
            this.colQtyNo1.Width = 56;
            // 
            // colQty2No1
            // 
            this.colQty2No1.Caption = "مقدار فرعی شمارش اول";
            this.colQty2No1.FieldName = "Qty2No1";
            this.colQty2No1.Name = "colQty2No1";
            this.colQty2No1.Visible = true;
            this.colQty2No1.VisibleIndex = 6;
            this.colQty2No1.Width = 62;
            // 
            // colUser1
            // 
            this.colUser1.Caption = "کاربر شمارش اول";
            this.colUser1.FieldName = "User1";
            this.colUser1.Name = "colUser1";
            this.colUser1.Visible = true;
            this.colUser1.VisibleIndex = 7;
            this.colUser1.Width = 64;
            // 
            // colQtyNo2
            // 
            this.colQtyNo2.Caption = "مقدار شمارش دوم";
            this.colQtyNo2.FieldName = "QtyNo2";
            this.colQtyNo2.Name = "colQtyNo2";
            this.colQtyNo2.Visible = true;
            this.colQtyNo2.VisibleIndex = 8;
            this.colQtyNo2.Width = 64;
            // 
            // colQty2No2
            // 
            this.colQty2No2.Caption = "مقدار فرعی شمارش دوم";
            this.colQty2No2.FieldName = "Qty2No2";
            this.colQty2No2.Name = "colQty2No2";
            this.colQty2No2.Visible = true;
            this.colQty2No2.VisibleIndex = 9;
            this.colQty2No2.Width = 62;
            // 
            // colUser2
            // 
            this.colUser2.Caption = "کاریر شمارش دوم";
            this.colUser2.FieldName = "User2";
            this.colUser2.Name = "colUser2";
            this.colUser2.Visible = true;
            this.colUser2.VisibleIndex = 10;
            this.colUser2.Width = 64;
            // 
            // colQtyNo3
            // 
            this.colQtyNo3.Caption = "مقدا شمارش سوم";
            this.colQtyNo3.FieldName = "QtyNo3";
            this.colQtyNo3.Name = "colQtyNo3";
            this.colQtyNo3.Visible = true;
            this.colQtyNo3.VisibleIndex = 11;
            this.colQtyNo3.Width = 64;
            // 
            // colQty2No3
            // 
            this.colQty2No3.Caption = "مقدار فرعی شمارش سوم";
            this.colQty2No3.FieldName = "Qty2No3";
            this.colQty2No3.Name = "colQty2No3";
            this.colQty2No3.Visible = true;
            this.colQty2No3.VisibleIndex = 12;
            this.colQty2No3.Width = 76;
            // 
            // colUser3
            // 
            this.colUser3.Caption = "کاربر شمارش سوم";
            this.colUser3.FieldName = "User3";
            this.colUser3.Name = "colUser3";
            this.colUser3.Visible = true;
            this.colUser3.VisibleIndex = 13;
            this.colUser3.Width = 64;
            // 
            // FixStuffWarehouseReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1279, 659);
            this.Controls.Add(this.grdFixStuffWarehouse);
            this.Controls.Add(this.navigationAllPage);
            this.Name = "FixStuffWarehouseReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انبار گردانی انبار تعدادی";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FixStuffWarehouseReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationPDoc.ResumeLayout(false);
            this.pnlWarehouseFilters.ResumeLayout(false);
            this.pnlWarehouseFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chlPeriodID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFixStuffWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewFixStuffWarehouse)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPDoc;
        private System.Windows.Forms.Panel pnlWarehouseFilters;
        private DevExpress.XtraEditors.CheckedListBoxControl chlPeriodID;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbStore;
        private System.Windows.Forms.Label lblPeriodID;
        private System.Windows.Forms.Label lblStore;
        private DevExpress.XtraGrid.GridControl grdFixStuffWarehouse;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewFixStuffWarehouse;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.Columns.GridColumn colStuffGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodCodeName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStuffBatchName;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyStored;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyNo1;
        private DevExpress.XtraGrid.Columns.GridColumn colUser1;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyNo2;
        private DevExpress.XtraGrid.Columns.GridColumn colUser2;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyNo3;
        private DevExpress.XtraGrid.Columns.GridColumn colUser3;
        private DevExpress.XtraGrid.Columns.GridColumn ColDiffrence;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colQty2No1;
        private DevExpress.XtraGrid.Columns.GridColumn colQty2No2;
        private DevExpress.XtraGrid.Columns.GridColumn colQty2No3;
    }
}
