namespace SelraRio.WarehouseUI
{
    partial class FixStuffWarehouse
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FixStuffWarehouse));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdFixWarehouse = new DevExpress.XtraEditors.GroupControl();
            this.btnUpdatePeriodStatusToNormal = new System.Windows.Forms.rdsButton();
            this.stepProgressBar1 = new DevExpress.XtraEditors.StepProgressBar();
            this.stepCountingNo1 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepCountingNo2 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepCountingNo3 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepCountingNo4 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.btnReturnToPeriviusStage = new System.Windows.Forms.rdsButton();
            this.btnEnd = new System.Windows.Forms.rdsButton();
            this.btnStart = new System.Windows.Forms.rdsButton();
            this.grpUser = new DevExpress.XtraEditors.GroupControl();
            this.grdUser = new DevExpress.XtraGrid.GridControl();
            this.grdViewUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpMainGrid = new DevExpress.XtraEditors.GroupControl();
            this.grdGoodCode = new DevExpress.XtraGrid.GridControl();
            this.grdViewGoodCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodCodeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColGoodCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.btnSaveTeamList = new System.Windows.Forms.rdsButton();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFixWarehouse)).BeginInit();
            this.grdFixWarehouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stepProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUser)).BeginInit();
            this.grpUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMainGrid)).BeginInit();
            this.grpMainGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewGoodCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = " ";
            this.gridColumn15.FieldName = "Checked";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Width = 28;
            // 
            // colCheckState
            // 
            this.colCheckState.Caption = " ";
            this.colCheckState.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCheckState.FieldName = "CheckState";
            this.colCheckState.Name = "colCheckState";
            this.colCheckState.Width = 41;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // grdFixWarehouse
            // 
            this.grdFixWarehouse.AppearanceCaption.Options.UseTextOptions = true;
            this.grdFixWarehouse.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdFixWarehouse.Controls.Add(this.btnUpdatePeriodStatusToNormal);
            this.grdFixWarehouse.Controls.Add(this.stepProgressBar1);
            this.grdFixWarehouse.Controls.Add(this.btnReturnToPeriviusStage);
            this.grdFixWarehouse.Controls.Add(this.btnEnd);
            this.grdFixWarehouse.Controls.Add(this.btnStart);
            this.grdFixWarehouse.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdFixWarehouse.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.grdFixWarehouse.Location = new System.Drawing.Point(0, 0);
            this.grdFixWarehouse.Name = "grdFixWarehouse";
            this.grdFixWarehouse.Size = new System.Drawing.Size(1067, 125);
            this.grdFixWarehouse.TabIndex = 0;
            this.grdFixWarehouse.Text = "انبار گردانی";
            // 
            // btnUpdatePeriodStatusToNormal
            // 
            this.btnUpdatePeriodStatusToNormal.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnUpdatePeriodStatusToNormal.AppearanceHovered.ForeColor = System.Drawing.Color.DarkGreen;
            this.btnUpdatePeriodStatusToNormal.AppearanceHovered.Options.UseFont = true;
            this.btnUpdatePeriodStatusToNormal.AppearanceHovered.Options.UseForeColor = true;
            this.btnUpdatePeriodStatusToNormal.Enabled = false;
            this.btnUpdatePeriodStatusToNormal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdatePeriodStatusToNormal.ImageOptions.Image")));
            this.btnUpdatePeriodStatusToNormal.Location = new System.Drawing.Point(9, 81);
            this.btnUpdatePeriodStatusToNormal.Margin = new System.Windows.Forms.Padding(0);
            this.btnUpdatePeriodStatusToNormal.Name = "btnUpdatePeriodStatusToNormal";
            this.btnUpdatePeriodStatusToNormal.Size = new System.Drawing.Size(209, 38);
            this.btnUpdatePeriodStatusToNormal.TabIndex = 70;
            this.btnUpdatePeriodStatusToNormal.Text = "ادامه با دوره فعلی";
            this.btnUpdatePeriodStatusToNormal.Click += new System.EventHandler(this.btnUpdatePeriodStatusToNormal_Click);
            // 
            // stepProgressBar1
            // 
            this.stepProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stepProgressBar1.IndentBetweenItems = 60;
            this.stepProgressBar1.IndicatorToContentBlockDistance = 10;
            this.stepProgressBar1.Items.Add(this.stepCountingNo1);
            this.stepProgressBar1.Items.Add(this.stepCountingNo2);
            this.stepProgressBar1.Items.Add(this.stepCountingNo3);
            this.stepProgressBar1.Items.Add(this.stepCountingNo4);
            this.stepProgressBar1.Location = new System.Drawing.Point(221, 26);
            this.stepProgressBar1.Name = "stepProgressBar1";
            this.stepProgressBar1.Size = new System.Drawing.Size(660, 93);
            this.stepProgressBar1.TabIndex = 69;
            // 
            // stepCountingNo1
            // 
            this.stepCountingNo1.ContentBlock2.Caption = "شمارش اول";
            this.stepCountingNo1.Name = "stepCountingNo1";
            this.stepCountingNo1.Options.Indicator.InactiveStateImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("stepCountingNo1.Options.Indicator.InactiveStateImageOptions.SvgImage")));
            // 
            // stepCountingNo2
            // 
            this.stepCountingNo2.ContentBlock2.Caption = "شمارش دوم";
            this.stepCountingNo2.Name = "stepCountingNo2";
            this.stepCountingNo2.Options.Indicator.InactiveStateImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("stepCountingNo2.Options.Indicator.InactiveStateImageOptions.SvgImage")));
            // 
            // stepCountingNo3
            // 
            this.stepCountingNo3.ContentBlock2.Caption = "شمارش سوم";
            this.stepCountingNo3.Name = "stepCountingNo3";
            this.stepCountingNo3.Options.Indicator.InactiveStateImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("stepCountingNo3.Options.Indicator.InactiveStateImageOptions.SvgImage")));
            // 
            // stepCountingNo4
            // 
            this.stepCountingNo4.ContentBlock2.Caption = "پایان انبار گردانی";
            this.stepCountingNo4.Name = "stepCountingNo4";
            this.stepCountingNo4.Options.Indicator.InactiveStateImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("stepCountingNo4.Options.Indicator.InactiveStateImageOptions.SvgImage")));
            // 
            // btnReturnToPeriviusStage
            // 
            this.btnReturnToPeriviusStage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturnToPeriviusStage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReturnToPeriviusStage.ImageOptions.Image")));
            this.btnReturnToPeriviusStage.Location = new System.Drawing.Point(884, 81);
            this.btnReturnToPeriviusStage.Margin = new System.Windows.Forms.Padding(0);
            this.btnReturnToPeriviusStage.Name = "btnReturnToPeriviusStage";
            this.btnReturnToPeriviusStage.Size = new System.Drawing.Size(174, 38);
            this.btnReturnToPeriviusStage.TabIndex = 68;
            this.btnReturnToPeriviusStage.Text = "برگشت به شمارش قبل";
            this.btnReturnToPeriviusStage.Visible = false;
            this.btnReturnToPeriviusStage.Click += new System.EventHandler(this.btnReturnToPeriviusStage_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnEnd.AppearanceHovered.ForeColor = System.Drawing.Color.DarkGreen;
            this.btnEnd.AppearanceHovered.Options.UseFont = true;
            this.btnEnd.AppearanceHovered.Options.UseForeColor = true;
            this.btnEnd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEnd.ImageOptions.Image")));
            this.btnEnd.Location = new System.Drawing.Point(9, 26);
            this.btnEnd.Margin = new System.Windows.Forms.Padding(0);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(209, 38);
            this.btnEnd.TabIndex = 67;
            this.btnEnd.Text = "پایان انبار گردانی";
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStart.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnStart.AppearanceHovered.ForeColor = System.Drawing.Color.Red;
            this.btnStart.AppearanceHovered.Options.UseFont = true;
            this.btnStart.AppearanceHovered.Options.UseForeColor = true;
            this.btnStart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStart.ImageOptions.Image")));
            this.btnStart.Location = new System.Drawing.Point(884, 23);
            this.btnStart.Margin = new System.Windows.Forms.Padding(0);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(174, 38);
            this.btnStart.TabIndex = 66;
            this.btnStart.Text = "شروع انبار گردانی";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // grpUser
            // 
            this.grpUser.Controls.Add(this.grdUser);
            this.grpUser.Dock = System.Windows.Forms.DockStyle.Right;
            this.grpUser.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.grpUser.Location = new System.Drawing.Point(786, 125);
            this.grpUser.Name = "grpUser";
            this.grpUser.Size = new System.Drawing.Size(281, 734);
            this.grpUser.TabIndex = 1;
            this.grpUser.Text = "کاربران";
            // 
            // grdUser
            // 
            this.grdUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUser.Location = new System.Drawing.Point(2, 23);
            this.grdUser.MainView = this.grdViewUser;
            this.grdUser.Name = "grdUser";
            this.grdUser.Size = new System.Drawing.Size(277, 709);
            this.grdUser.TabIndex = 0;
            this.grdUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewUser});
            // 
            // grdViewUser
            // 
            this.grdViewUser.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.grdViewUser.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.FullName});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.gridColumn15;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.grdViewUser.FormatRules.Add(gridFormatRule1);
            this.grdViewUser.GridControl = this.grdUser;
            this.grdViewUser.Name = "grdViewUser";
            this.grdViewUser.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewUser.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewUser.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewUser.OptionsCustomization.AllowFilter = false;
            this.grdViewUser.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewUser.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewUser.OptionsFilter.AllowFilterEditor = false;
            this.grdViewUser.OptionsFind.AlwaysVisible = true;
            this.grdViewUser.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewUser.OptionsMenu.EnableColumnMenu = false;
            this.grdViewUser.OptionsMenu.EnableFooterMenu = false;
            this.grdViewUser.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewUser.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewUser.OptionsView.ShowGroupPanel = false;
            this.grdViewUser.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewUser_FocusedRowChanged);
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn16.Caption = "نام";
            this.gridColumn16.FieldName = "FirstName";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Width = 109;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn17.Caption = "نام خانوادگی";
            this.gridColumn17.FieldName = "LastName";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Width = 133;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "ID";
            this.gridColumn18.FieldName = "ID";
            this.gridColumn18.Name = "gridColumn18";
            // 
            // FullName
            // 
            this.FullName.Caption = "کاربر";
            this.FullName.FieldName = "FullName";
            this.FullName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("FullName.ImageOptions.Image")));
            this.FullName.Name = "FullName";
            this.FullName.UnboundExpression = "[FirstName] + \' \' + [LastName]";
            this.FullName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.FullName.Visible = true;
            this.FullName.VisibleIndex = 0;
            // 
            // grpMainGrid
            // 
            this.grpMainGrid.Controls.Add(this.grdGoodCode);
            this.grpMainGrid.Controls.Add(this.panelControl1);
            this.grpMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMainGrid.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.grpMainGrid.Location = new System.Drawing.Point(0, 125);
            this.grpMainGrid.Name = "grpMainGrid";
            this.grpMainGrid.Size = new System.Drawing.Size(786, 734);
            this.grpMainGrid.TabIndex = 2;
            this.grpMainGrid.Text = "لیست کالا ها";
            // 
            // grdGoodCode
            // 
            this.grdGoodCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGoodCode.Location = new System.Drawing.Point(2, 52);
            this.grdGoodCode.MainView = this.grdViewGoodCode;
            this.grdGoodCode.Name = "grdGoodCode";
            this.grdGoodCode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdGoodCode.Size = new System.Drawing.Size(782, 680);
            this.grdGoodCode.TabIndex = 0;
            this.grdGoodCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewGoodCode});
            // 
            // grdViewGoodCode
            // 
            this.grdViewGoodCode.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewGoodCode.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewGoodCode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodCodeID,
            this.colCheckState,
            this.colGroupName,
            this.ColGoodCode,
            this.colGoodCodeName});
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colCheckState;
            gridFormatRule2.Name = "Format0";
            formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = true;
            gridFormatRule2.Rule = formatConditionRuleValue2;
            this.grdViewGoodCode.FormatRules.Add(gridFormatRule2);
            this.grdViewGoodCode.GridControl = this.grdGoodCode;
            this.grdViewGoodCode.GroupPanelText = "برای گروه بندی ، سر ستون را به اینجا بکشید";
            this.grdViewGoodCode.Name = "grdViewGoodCode";
            this.grdViewGoodCode.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewGoodCode.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewGoodCode.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdViewGoodCode.OptionsCustomization.AllowFilter = false;
            this.grdViewGoodCode.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewGoodCode.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewGoodCode.OptionsFilter.AllowFilterEditor = false;
            this.grdViewGoodCode.OptionsFind.AlwaysVisible = true;
            this.grdViewGoodCode.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewGoodCode.OptionsMenu.EnableColumnMenu = false;
            this.grdViewGoodCode.OptionsMenu.EnableFooterMenu = false;
            this.grdViewGoodCode.OptionsSelection.CheckBoxSelectorField = "CheckState";
            this.grdViewGoodCode.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewGoodCode.OptionsSelection.MultiSelect = true;
            this.grdViewGoodCode.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.grdViewGoodCode.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.grdViewGoodCode.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.grdViewGoodCode.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewGoodCode.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Standard;
            this.grdViewGoodCode.OptionsView.ShowFooter = true;
            this.grdViewGoodCode.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.grdViewGoodCode_CustomDrawGroupRow);
            this.grdViewGoodCode.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.grdViewGoodCode_SelectionChanged);
            this.grdViewGoodCode.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdViewGoodCode_CellValueChanged);
            // 
            // colGoodCodeID
            // 
            this.colGoodCodeID.Caption = "GoodCodeID";
            this.colGoodCodeID.FieldName = "GoodCodeID";
            this.colGoodCodeID.Name = "colGoodCodeID";
            // 
            // colGroupName
            // 
            this.colGroupName.Caption = "گروه";
            this.colGroupName.FieldName = "GroupName";
            this.colGroupName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("colGroupName.ImageOptions.Image")));
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.OptionsColumn.AllowEdit = false;
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 1;
            this.colGroupName.Width = 237;
            // 
            // ColGoodCode
            // 
            this.ColGoodCode.Caption = "کد کالا";
            this.ColGoodCode.FieldName = "GoodCode";
            this.ColGoodCode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ColGoodCode.ImageOptions.Image")));
            this.ColGoodCode.Name = "ColGoodCode";
            this.ColGoodCode.OptionsColumn.AllowEdit = false;
            this.ColGoodCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GoodCode", "تعداد : {0}")});
            this.ColGoodCode.Visible = true;
            this.ColGoodCode.VisibleIndex = 2;
            this.ColGoodCode.Width = 237;
            // 
            // colGoodCodeName
            // 
            this.colGoodCodeName.Caption = "نام کالا";
            this.colGoodCodeName.FieldName = "GoodCodeName";
            this.colGoodCodeName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("colGoodCodeName.ImageOptions.Image")));
            this.colGoodCodeName.Name = "colGoodCodeName";
            this.colGoodCodeName.OptionsColumn.AllowEdit = false;
            this.colGoodCodeName.Visible = true;
            this.colGoodCodeName.VisibleIndex = 3;
            this.colGoodCodeName.Width = 244;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkSelectAll);
            this.panelControl1.Controls.Add(this.btnSaveTeamList);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 23);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(782, 29);
            this.panelControl1.TabIndex = 69;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSelectAll.Location = new System.Drawing.Point(683, 2);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Properties.Caption = "انتخاب همه";
            this.chkSelectAll.Size = new System.Drawing.Size(97, 20);
            this.chkSelectAll.TabIndex = 44;
            this.chkSelectAll.Visible = false;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // btnSaveTeamList
            // 
            this.btnSaveTeamList.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSaveTeamList.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnSaveTeamList.Location = new System.Drawing.Point(2, 2);
            this.btnSaveTeamList.Margin = new System.Windows.Forms.Padding(0);
            this.btnSaveTeamList.Name = "btnSaveTeamList";
            this.btnSaveTeamList.Size = new System.Drawing.Size(103, 25);
            this.btnSaveTeamList.TabIndex = 68;
            this.btnSaveTeamList.Text = "ذخیره ";
            this.btnSaveTeamList.Click += new System.EventHandler(this.btnSaveTeamList_Click);
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("actions_refresh", "image://svgimages/icon builder/actions_refresh.svg");
            this.svgImageCollection1.Add("bo_validation", "image://svgimages/business objects/bo_validation.svg");
            // 
            // FixStuffWarehouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 859);
            this.Controls.Add(this.grpMainGrid);
            this.Controls.Add(this.grpUser);
            this.Controls.Add(this.grdFixWarehouse);
            this.Name = "FixStuffWarehouse";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ابنار گردانی تعدادی ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FixStuffWarehouse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFixWarehouse)).EndInit();
            this.grdFixWarehouse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stepProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUser)).EndInit();
            this.grpUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMainGrid)).EndInit();
            this.grpMainGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewGoodCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grdFixWarehouse;
        private DevExpress.XtraEditors.GroupControl grpUser;
        private DevExpress.XtraGrid.GridControl grdUser;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewUser;
        private DevExpress.XtraEditors.GroupControl grpMainGrid;
        private DevExpress.XtraGrid.GridControl grdGoodCode;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewGoodCode;
        private System.Windows.Forms.rdsButton btnEnd;
        private System.Windows.Forms.rdsButton btnStart;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodCodeID;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn ColGoodCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodCodeName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.CheckEdit chkSelectAll;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckState;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.rdsButton btnSaveTeamList;
        private System.Windows.Forms.rdsButton btnReturnToPeriviusStage;
        private DevExpress.XtraGrid.Columns.GridColumn FullName;
        private DevExpress.XtraEditors.StepProgressBar stepProgressBar1;
        private DevExpress.XtraEditors.StepProgressBarItem stepCountingNo1;
        private DevExpress.XtraEditors.StepProgressBarItem stepCountingNo2;
        private DevExpress.XtraEditors.StepProgressBarItem stepCountingNo3;
        private DevExpress.XtraEditors.StepProgressBarItem stepCountingNo4;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private System.Windows.Forms.rdsButton btnUpdatePeriodStatusToNormal;
    }
}
