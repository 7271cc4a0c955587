namespace Reports.ReportViewer.Stuff
{
    partial class StuffRialCardexReport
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
            System.Windows.Forms.Label lblGCComment;
            System.Windows.Forms.Label lblOrderPoint;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StuffRialCardexReport));
            this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPAnbar = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.label3 = new System.Windows.Forms.Label();
            this.chlPeriodID = new System.Windows.Forms.CheckedListBox();
            this.grpFilter = new System.Windows.Forms.rdsGroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chkEnableToTime = new System.Windows.Forms.CheckBox();
            this.chkEnableFromTime = new System.Windows.Forms.CheckBox();
            this.ToTime = new System.Windows.Forms.DateTimePicker();
            this.FromTime = new System.Windows.Forms.DateTimePicker();
            this.ToDate = new Rds.UI.DateTimeSelector();
            this.lblToDate = new System.Windows.Forms.Label();
            this.FromDate = new Rds.UI.DateTimeSelector();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.navigationPage2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.dtpExpireDate = new Reports.Class.DateTimeSelector_Op();
            this.txtStuffBatchComment = new System.Windows.Forms.rdsMultilineTextBox();
            this.cmbStuffBatchCompany = new System.Windows.Forms.rdsComboBox();
            this.lblStuffBatchCompany = new System.Windows.Forms.Label();
            this.lblStuffBatchName = new System.Windows.Forms.Label();
            this.txtStuffBatchName = new System.Windows.Forms.rdsTextBox();
            this.lblStuffBatchProductionDate = new System.Windows.Forms.Label();
            this.txtStuffBatchProductionDate = new System.Windows.Forms.rdsTextBox();
            this.lblStuffBatchExpireDate = new System.Windows.Forms.Label();
            this.lblStuffBatchComment = new System.Windows.Forms.Label();
            this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnRefreshFilters = new System.Windows.Forms.Button();
            this.checkBoxDependency = new System.Windows.Forms.CheckBox();
            this.pnlCode = new System.Windows.Forms.Panel();
            this.stuffGoodCodeControl1 = new Reports.Class.StuffGoodCodeControl();
            this.cmbStuffGroup = new System.Windows.Forms.rdsComboBox();
            this.lblStuffGroup = new System.Windows.Forms.Label();
            this.txtGCComment = new System.Windows.Forms.rdsMultilineTextBox();
            this.txtOrderPoint = new System.Windows.Forms.rdsTextBox();
            this.lblGoodCodeName = new System.Windows.Forms.Label();
            this.txtGoodCodeName = new System.Windows.Forms.rdsMultilineTextBox();
            this.stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
            this.stiReport1 = new Stimulsoft.Report.StiReport();
            this.cmbStore = new Reports.Class.StoreControl();
            lblGCComment = new System.Windows.Forms.Label();
            lblOrderPoint = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
            this.navigationAllPage.SuspendLayout();
            this.navigationPAnbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties)).BeginInit();
            this.navigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStuffBatchComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStuffBatchCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStuffBatchName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStuffBatchProductionDate.Properties)).BeginInit();
            this.navigationPage1.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStuffGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGCComment
            // 
            lblGCComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblGCComment.AutoSize = true;
            lblGCComment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblGCComment.ForeColor = System.Drawing.Color.Black;
            lblGCComment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblGCComment.Location = new System.Drawing.Point(229, 117);
            lblGCComment.Name = "lblGCComment";
            lblGCComment.Size = new System.Drawing.Size(62, 13);
            lblGCComment.TabIndex = 3;
            lblGCComment.Text = "توضیحات  :";
            // 
            // lblOrderPoint
            // 
            lblOrderPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblOrderPoint.AutoSize = true;
            lblOrderPoint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblOrderPoint.ForeColor = System.Drawing.Color.Black;
            lblOrderPoint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblOrderPoint.Location = new System.Drawing.Point(207, 173);
            lblOrderPoint.Name = "lblOrderPoint";
            lblOrderPoint.Size = new System.Drawing.Size(84, 13);
            lblOrderPoint.TabIndex = 5;
            lblOrderPoint.Text = "نقطه سفارش :";
            // 
            // navigationAllPage
            // 
            this.navigationAllPage.AllowResize = false;
            this.navigationAllPage.Controls.Add(this.navigationPAnbar);
            this.navigationAllPage.Controls.Add(this.navigationPage2);
            this.navigationAllPage.Controls.Add(this.navigationPage1);
            this.navigationAllPage.DisableLiveResize = true;
            this.navigationAllPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationAllPage.Location = new System.Drawing.Point(678, 0);
            this.navigationAllPage.Margin = new System.Windows.Forms.Padding(0);
            this.navigationAllPage.Name = "navigationAllPage";
            this.navigationAllPage.OverlayResizeZoneThickness = -5;
            this.navigationAllPage.PageProperties.AllowHtmlDraw = false;
            this.navigationAllPage.PageProperties.ShowExpandButton = false;
            this.navigationAllPage.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.navigationAllPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPAnbar,
            this.navigationPage1,
            this.navigationPage2});
            this.navigationAllPage.RegularSize = new System.Drawing.Size(326, 605);
            this.navigationAllPage.SelectedPage = this.navigationPAnbar;
            this.navigationAllPage.Size = new System.Drawing.Size(326, 605);
            this.navigationAllPage.TabIndex = 2;
            // 
            // navigationPAnbar
            // 
            this.navigationPAnbar.AutoScroll = true;
            this.navigationPAnbar.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPAnbar.Caption = "انبار";
            this.navigationPAnbar.Controls.Add(this.label3);
            this.navigationPAnbar.Controls.Add(this.chlPeriodID);
            this.navigationPAnbar.Controls.Add(this.grpFilter);
            this.navigationPAnbar.Name = "navigationPAnbar";
            this.navigationPAnbar.Size = new System.Drawing.Size(298, 564);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(203, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 54;
            this.label3.Text = "سال مالی :";
            // 
            // chlPeriodID
            // 
            this.chlPeriodID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chlPeriodID.CheckOnClick = true;
            this.chlPeriodID.FormattingEnabled = true;
            this.chlPeriodID.Location = new System.Drawing.Point(28, 124);
            this.chlPeriodID.Name = "chlPeriodID";
            this.chlPeriodID.Size = new System.Drawing.Size(170, 196);
            this.chlPeriodID.TabIndex = 53;
            // 
            // grpFilter
            // 
            this.grpFilter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFilter.Appearance.Options.UseBackColor = true;
            this.grpFilter.Controls.Add(this.cmbStore);
            this.grpFilter.Controls.Add(this.label2);
            this.grpFilter.Controls.Add(this.label8);
            this.grpFilter.Controls.Add(this.chkEnableToTime);
            this.grpFilter.Controls.Add(this.chkEnableFromTime);
            this.grpFilter.Controls.Add(this.ToTime);
            this.grpFilter.Controls.Add(this.FromTime);
            this.grpFilter.Controls.Add(this.ToDate);
            this.grpFilter.Controls.Add(this.lblToDate);
            this.grpFilter.Controls.Add(this.FromDate);
            this.grpFilter.Controls.Add(this.lblFromDate);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFilter.Location = new System.Drawing.Point(0, 0);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(298, 119);
            this.grpFilter.TabIndex = 52;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(277, 81);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(9, 13);
            this.label2.TabIndex = 56;
            this.label2.Text = "*";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(244, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 33;
            this.label8.Text = "انبار :";
            // 
            // chkEnableToTime
            // 
            this.chkEnableToTime.AutoSize = true;
            this.chkEnableToTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableToTime.Location = new System.Drawing.Point(10, 52);
            this.chkEnableToTime.Name = "chkEnableToTime";
            this.chkEnableToTime.Size = new System.Drawing.Size(15, 14);
            this.chkEnableToTime.TabIndex = 32;
            this.chkEnableToTime.UseVisualStyleBackColor = true;
            // 
            // chkEnableFromTime
            // 
            this.chkEnableFromTime.AutoSize = true;
            this.chkEnableFromTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableFromTime.Location = new System.Drawing.Point(10, 29);
            this.chkEnableFromTime.Name = "chkEnableFromTime";
            this.chkEnableFromTime.Size = new System.Drawing.Size(15, 14);
            this.chkEnableFromTime.TabIndex = 31;
            this.chkEnableFromTime.UseVisualStyleBackColor = true;
            // 
            // ToTime
            // 
            this.ToTime.Enabled = false;
            this.ToTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.ToTime.Location = new System.Drawing.Point(28, 50);
            this.ToTime.Name = "ToTime";
            this.ToTime.ShowUpDown = true;
            this.ToTime.Size = new System.Drawing.Size(87, 21);
            this.ToTime.TabIndex = 30;
            // 
            // FromTime
            // 
            this.FromTime.Enabled = false;
            this.FromTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.FromTime.Location = new System.Drawing.Point(28, 26);
            this.FromTime.Name = "FromTime";
            this.FromTime.ShowUpDown = true;
            this.FromTime.Size = new System.Drawing.Size(87, 21);
            this.FromTime.TabIndex = 29;
            // 
            // ToDate
            // 
            this.ToDate.CustomFormat = "dd/MM/yyyy";
            this.ToDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.ToDate.Location = new System.Drawing.Point(128, 50);
            this.ToDate.Name = "ToDate";
            this.ToDate.OutputCustomFormat = "yyyy/MM/dd";
            this.ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ToDate.Size = new System.Drawing.Size(110, 20);
            this.ToDate.TabIndex = 3;
            this.ToDate.UsePersianFormat = true;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblToDate.Location = new System.Drawing.Point(236, 50);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(50, 13);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Text = "تا تاریخ :";
            // 
            // FromDate
            // 
            this.FromDate.CustomFormat = "dd/MM/yyyy";
            this.FromDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.FromDate.Location = new System.Drawing.Point(128, 26);
            this.FromDate.Name = "FromDate";
            this.FromDate.OutputCustomFormat = "yyyy/MM/dd";
            this.FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FromDate.Size = new System.Drawing.Size(110, 20);
            this.FromDate.TabIndex = 1;
            this.FromDate.UsePersianFormat = true;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromDate.Location = new System.Drawing.Point(236, 29);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(51, 13);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "از تاریخ :";
            // 
            // navigationPage2
            // 
            this.navigationPage2.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPage2.Caption = "بچ";
            this.navigationPage2.Controls.Add(this.dtpExpireDate);
            this.navigationPage2.Controls.Add(this.txtStuffBatchComment);
            this.navigationPage2.Controls.Add(this.cmbStuffBatchCompany);
            this.navigationPage2.Controls.Add(this.lblStuffBatchCompany);
            this.navigationPage2.Controls.Add(this.lblStuffBatchName);
            this.navigationPage2.Controls.Add(this.txtStuffBatchName);
            this.navigationPage2.Controls.Add(this.lblStuffBatchProductionDate);
            this.navigationPage2.Controls.Add(this.txtStuffBatchProductionDate);
            this.navigationPage2.Controls.Add(this.lblStuffBatchExpireDate);
            this.navigationPage2.Controls.Add(this.lblStuffBatchComment);
            this.navigationPage2.Name = "navigationPage2";
            this.navigationPage2.Size = new System.Drawing.Size(298, 564);
            // 
            // dtpExpireDate
            // 
            this.dtpExpireDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpExpireDate.Location = new System.Drawing.Point(15, 58);
            this.dtpExpireDate.Name = "dtpExpireDate";
            this.dtpExpireDate.NameOfDTP = null;
            this.dtpExpireDate.Size = new System.Drawing.Size(202, 20);
            this.dtpExpireDate.TabIndex = 58;
            // 
            // txtStuffBatchComment
            // 
            this.txtStuffBatchComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStuffBatchComment.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtStuffBatchComment.Location = new System.Drawing.Point(15, 110);
            this.txtStuffBatchComment.Name = "txtStuffBatchComment";
            this.txtStuffBatchComment.Properties.MaxLength = 3000;
            this.txtStuffBatchComment.Properties.NullValuePrompt = null;
            this.txtStuffBatchComment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStuffBatchComment.Size = new System.Drawing.Size(202, 92);
            this.txtStuffBatchComment.TabIndex = 55;
            // 
            // cmbStuffBatchCompany
            // 
            this.cmbStuffBatchCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStuffBatchCompany.Location = new System.Drawing.Point(15, 84);
            this.cmbStuffBatchCompany.Name = "cmbStuffBatchCompany";
            this.cmbStuffBatchCompany.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbStuffBatchCompany.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbStuffBatchCompany.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbStuffBatchCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStuffBatchCompany.Properties.NullText = "[بدون مقدار]";
            this.cmbStuffBatchCompany.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cmbStuffBatchCompany.Properties.PopupFormMinSize = new System.Drawing.Size(56, 10);
            this.cmbStuffBatchCompany.Properties.ShowFooter = false;
            this.cmbStuffBatchCompany.Size = new System.Drawing.Size(202, 20);
            this.cmbStuffBatchCompany.TabIndex = 53;
            // 
            // lblStuffBatchCompany
            // 
            this.lblStuffBatchCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStuffBatchCompany.AutoSize = true;
            this.lblStuffBatchCompany.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStuffBatchCompany.ForeColor = System.Drawing.Color.Black;
            this.lblStuffBatchCompany.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStuffBatchCompany.Location = new System.Drawing.Point(223, 87);
            this.lblStuffBatchCompany.Name = "lblStuffBatchCompany";
            this.lblStuffBatchCompany.Size = new System.Drawing.Size(66, 13);
            this.lblStuffBatchCompany.TabIndex = 54;
            this.lblStuffBatchCompany.Text = "نام شرکت :";
            // 
            // lblStuffBatchName
            // 
            this.lblStuffBatchName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStuffBatchName.AutoSize = true;
            this.lblStuffBatchName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStuffBatchName.Location = new System.Drawing.Point(223, 9);
            this.lblStuffBatchName.Name = "lblStuffBatchName";
            this.lblStuffBatchName.Size = new System.Drawing.Size(63, 13);
            this.lblStuffBatchName.TabIndex = 52;
            this.lblStuffBatchName.Text = "شماره بچ :";
            // 
            // txtStuffBatchName
            // 
            this.txtStuffBatchName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStuffBatchName.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtStuffBatchName.Location = new System.Drawing.Point(15, 6);
            this.txtStuffBatchName.Name = "txtStuffBatchName";
            this.txtStuffBatchName.Properties.AccessibleDescription = "hgjhjhg";
            this.txtStuffBatchName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtStuffBatchName.Size = new System.Drawing.Size(202, 20);
            this.txtStuffBatchName.TabIndex = 51;
            this.txtStuffBatchName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtStuffBatchName.ValidChar = null;
            // 
            // lblStuffBatchProductionDate
            // 
            this.lblStuffBatchProductionDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStuffBatchProductionDate.AutoSize = true;
            this.lblStuffBatchProductionDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStuffBatchProductionDate.Location = new System.Drawing.Point(223, 35);
            this.lblStuffBatchProductionDate.Name = "lblStuffBatchProductionDate";
            this.lblStuffBatchProductionDate.Size = new System.Drawing.Size(66, 13);
            this.lblStuffBatchProductionDate.TabIndex = 50;
            this.lblStuffBatchProductionDate.Text = "تاریخ تولید :";
            // 
            // txtStuffBatchProductionDate
            // 
            this.txtStuffBatchProductionDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStuffBatchProductionDate.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtStuffBatchProductionDate.Location = new System.Drawing.Point(15, 32);
            this.txtStuffBatchProductionDate.Name = "txtStuffBatchProductionDate";
            this.txtStuffBatchProductionDate.Properties.AccessibleDescription = "hgjhjhg";
            this.txtStuffBatchProductionDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtStuffBatchProductionDate.Size = new System.Drawing.Size(202, 20);
            this.txtStuffBatchProductionDate.TabIndex = 49;
            this.txtStuffBatchProductionDate.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtStuffBatchProductionDate.ValidChar = null;
            // 
            // lblStuffBatchExpireDate
            // 
            this.lblStuffBatchExpireDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStuffBatchExpireDate.AutoSize = true;
            this.lblStuffBatchExpireDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStuffBatchExpireDate.Location = new System.Drawing.Point(223, 61);
            this.lblStuffBatchExpireDate.Name = "lblStuffBatchExpireDate";
            this.lblStuffBatchExpireDate.Size = new System.Drawing.Size(71, 13);
            this.lblStuffBatchExpireDate.TabIndex = 48;
            this.lblStuffBatchExpireDate.Text = "تاریخ انقضا :";
            // 
            // lblStuffBatchComment
            // 
            this.lblStuffBatchComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStuffBatchComment.AutoSize = true;
            this.lblStuffBatchComment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStuffBatchComment.Location = new System.Drawing.Point(223, 112);
            this.lblStuffBatchComment.Name = "lblStuffBatchComment";
            this.lblStuffBatchComment.Size = new System.Drawing.Size(59, 13);
            this.lblStuffBatchComment.TabIndex = 46;
            this.lblStuffBatchComment.Text = "توضیحات :";
            // 
            // navigationPage1
            // 
            this.navigationPage1.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPage1.Caption = "نوع مواد اولیه";
            this.navigationPage1.Controls.Add(this.pnlFields);
            this.navigationPage1.Controls.Add(this.pnlTop);
            this.navigationPage1.Controls.Add(this.pnlCode);
            this.navigationPage1.Name = "navigationPage1";
            this.navigationPage1.Size = new System.Drawing.Size(298, 564);
            // 
            // pnlFields
            // 
            this.pnlFields.AutoScroll = true;
            this.pnlFields.BackColor = System.Drawing.Color.Transparent;
            this.pnlFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFields.Location = new System.Drawing.Point(0, 255);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Padding = new System.Windows.Forms.Padding(3);
            this.pnlFields.Size = new System.Drawing.Size(298, 309);
            this.pnlFields.TabIndex = 38;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTop.Controls.Add(this.btnRefreshFilters);
            this.pnlTop.Controls.Add(this.checkBoxDependency);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 222);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(298, 33);
            this.pnlTop.TabIndex = 37;
            // 
            // btnRefreshFilters
            // 
            this.btnRefreshFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshFilters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshFilters.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshFilters.Image")));
            this.btnRefreshFilters.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefreshFilters.Location = new System.Drawing.Point(182, 4);
            this.btnRefreshFilters.Name = "btnRefreshFilters";
            this.btnRefreshFilters.Size = new System.Drawing.Size(106, 23);
            this.btnRefreshFilters.TabIndex = 35;
            this.btnRefreshFilters.Text = "بازخوانی فیلترها";
            this.btnRefreshFilters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshFilters.UseVisualStyleBackColor = true;
            this.btnRefreshFilters.Click += new System.EventHandler(this.btnRefreshFilters_Click);
            // 
            // checkBoxDependency
            // 
            this.checkBoxDependency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDependency.AutoSize = true;
            this.checkBoxDependency.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDependency.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.checkBoxDependency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDependency.Location = new System.Drawing.Point(5, 6);
            this.checkBoxDependency.Name = "checkBoxDependency";
            this.checkBoxDependency.Size = new System.Drawing.Size(156, 17);
            this.checkBoxDependency.TabIndex = 36;
            this.checkBoxDependency.Text = "فیلترها به هم وابسته باشند";
            this.checkBoxDependency.UseVisualStyleBackColor = false;
            // 
            // pnlCode
            // 
            this.pnlCode.BackColor = System.Drawing.Color.Transparent;
            this.pnlCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCode.Controls.Add(this.stuffGoodCodeControl1);
            this.pnlCode.Controls.Add(this.cmbStuffGroup);
            this.pnlCode.Controls.Add(this.lblStuffGroup);
            this.pnlCode.Controls.Add(this.txtGCComment);
            this.pnlCode.Controls.Add(lblGCComment);
            this.pnlCode.Controls.Add(this.txtOrderPoint);
            this.pnlCode.Controls.Add(lblOrderPoint);
            this.pnlCode.Controls.Add(this.lblGoodCodeName);
            this.pnlCode.Controls.Add(this.txtGoodCodeName);
            this.pnlCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCode.Location = new System.Drawing.Point(0, 0);
            this.pnlCode.Name = "pnlCode";
            this.pnlCode.Size = new System.Drawing.Size(298, 222);
            this.pnlCode.TabIndex = 34;
            // 
            // stuffGoodCodeControl1
            // 
            this.stuffGoodCodeControl1.ActiveMultiSelect = true;
            this.stuffGoodCodeControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stuffGoodCodeControl1.GoodCode = "";
            this.stuffGoodCodeControl1.IsFillControlGoodCodeName = true;
            this.stuffGoodCodeControl1.LabelX = 0;
            this.stuffGoodCodeControl1.Location = new System.Drawing.Point(5, 3);
            this.stuffGoodCodeControl1.Name = "stuffGoodCodeControl1";
            this.stuffGoodCodeControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stuffGoodCodeControl1.Size = new System.Drawing.Size(290, 72);
            this.stuffGoodCodeControl1.TabIndex = 44;
            // 
            // cmbStuffGroup
            // 
            this.cmbStuffGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStuffGroup.Location = new System.Drawing.Point(5, 198);
            this.cmbStuffGroup.Name = "cmbStuffGroup";
            this.cmbStuffGroup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbStuffGroup.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbStuffGroup.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbStuffGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStuffGroup.Properties.NullText = "[بدون مقدار]";
            this.cmbStuffGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cmbStuffGroup.Properties.PopupFormMinSize = new System.Drawing.Size(56, 10);
            this.cmbStuffGroup.Properties.ShowFooter = false;
            this.cmbStuffGroup.Size = new System.Drawing.Size(196, 20);
            this.cmbStuffGroup.TabIndex = 41;
            // 
            // lblStuffGroup
            // 
            this.lblStuffGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStuffGroup.AutoSize = true;
            this.lblStuffGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStuffGroup.ForeColor = System.Drawing.Color.Black;
            this.lblStuffGroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStuffGroup.Location = new System.Drawing.Point(207, 201);
            this.lblStuffGroup.Name = "lblStuffGroup";
            this.lblStuffGroup.Size = new System.Drawing.Size(55, 13);
            this.lblStuffGroup.TabIndex = 42;
            this.lblStuffGroup.Text = "نام گروه :";
            // 
            // txtGCComment
            // 
            this.txtGCComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGCComment.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtGCComment.Location = new System.Drawing.Point(5, 115);
            this.txtGCComment.Name = "txtGCComment";
            this.txtGCComment.Properties.MaxLength = 3000;
            this.txtGCComment.Properties.NullValuePrompt = null;
            this.txtGCComment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGCComment.Size = new System.Drawing.Size(223, 55);
            this.txtGCComment.TabIndex = 11;
            // 
            // txtOrderPoint
            // 
            this.txtOrderPoint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderPoint.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtOrderPoint.Location = new System.Drawing.Point(5, 172);
            this.txtOrderPoint.Name = "txtOrderPoint";
            this.txtOrderPoint.Properties.MaskSettings.Set("mask", null);
            this.txtOrderPoint.Properties.NullValuePrompt = null;
            this.txtOrderPoint.Size = new System.Drawing.Size(196, 20);
            this.txtOrderPoint.TabIndex = 2;
            this.txtOrderPoint.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtOrderPoint.ValidChar = null;
            // 
            // lblGoodCodeName
            // 
            this.lblGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGoodCodeName.AutoSize = true;
            this.lblGoodCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGoodCodeName.Location = new System.Drawing.Point(229, 78);
            this.lblGoodCodeName.Name = "lblGoodCodeName";
            this.lblGoodCodeName.Size = new System.Drawing.Size(60, 13);
            this.lblGoodCodeName.TabIndex = 16;
            this.lblGoodCodeName.Text = "شرح کالا :";
            // 
            // txtGoodCodeName
            // 
            this.txtGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodCodeName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtGoodCodeName.Location = new System.Drawing.Point(5, 76);
            this.txtGoodCodeName.Name = "txtGoodCodeName";
            this.txtGoodCodeName.Properties.AccessibleDescription = "hgjhjhg";
            this.txtGoodCodeName.Size = new System.Drawing.Size(223, 36);
            this.txtGoodCodeName.TabIndex = 11;
            // 
            // stiViewerControl1
            // 
            this.stiViewerControl1.AllowDrop = true;
            this.stiViewerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stiViewerControl1.Location = new System.Drawing.Point(0, 0);
            this.stiViewerControl1.Name = "stiViewerControl1";
            this.stiViewerControl1.PageViewMode = Stimulsoft.Report.Viewer.StiPageViewMode.SinglePage;
            this.stiViewerControl1.Report = this.stiReport1;
            this.stiViewerControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.stiViewerControl1.ShowDotMatrixModeButton = false;
            this.stiViewerControl1.ShowEditor = false;
            this.stiViewerControl1.ShowPageDelete = false;
            this.stiViewerControl1.ShowPageDesign = false;
            this.stiViewerControl1.ShowPageNew = false;
            this.stiViewerControl1.ShowZoom = true;
            this.stiViewerControl1.Size = new System.Drawing.Size(678, 605);
            this.stiViewerControl1.TabIndex = 16;
            // 
            // stiReport1
            // 
            this.stiReport1.CookieContainer = null;
            this.stiReport1.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport1.HttpHeadersContainer = null;
            this.stiReport1.Key = "bf99be36583546d4ae4e314f6aa0d7bc";
            this.stiReport1.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.stiReport1.ReportAlias = "Report";
            this.stiReport1.ReportGuid = "e010830b1c3d4224a303540461122a6f";
            this.stiReport1.ReportName = "Report";
            this.stiReport1.ReportSource = null;
            this.stiReport1.ReportUnit = Stimulsoft.Report.StiReportUnitType.Inches;
            this.stiReport1.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport1.UseProgressInThread = false;
            // 
            // cmbStore
            // 
            this.cmbStore.ActiveMultiSelect = true;
            this.cmbStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStore.Location = new System.Drawing.Point(28, 77);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbStore.Size = new System.Drawing.Size(210, 20);
            this.cmbStore.StoreList = ((System.Collections.Generic.List<Model.Table.Store.StoreRow>)(resources.GetObject("cmbStore.StoreList")));
            this.cmbStore.TabIndex = 38;
            this.cmbStore.UseDefaultValue = true;
            this.cmbStore.EditValueChanged += new System.EventHandler(this.cmbStore_EditValueChanged);
            // 
            // StuffRialCardexReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 605);
            this.Controls.Add(this.stiViewerControl1);
            this.Controls.Add(this.navigationAllPage);
            this.Name = "StuffRialCardexReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش کاردکس ریالی";
            this.Load += new System.EventHandler(this.StuffRialCardexReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationPAnbar.ResumeLayout(false);
            this.navigationPAnbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties)).EndInit();
            this.navigationPage2.ResumeLayout(false);
            this.navigationPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStuffBatchComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStuffBatchCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStuffBatchName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStuffBatchProductionDate.Properties)).EndInit();
            this.navigationPage1.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlCode.ResumeLayout(false);
            this.pnlCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStuffGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPAnbar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckedListBox chlPeriodID;
        private System.Windows.Forms.rdsGroupControl grpFilter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkEnableToTime;
        private System.Windows.Forms.CheckBox chkEnableFromTime;
        private System.Windows.Forms.DateTimePicker ToTime;
        private System.Windows.Forms.DateTimePicker FromTime;
        private Rds.UI.DateTimeSelector ToDate;
        private System.Windows.Forms.Label lblToDate;
        private Rds.UI.DateTimeSelector FromDate;
        private System.Windows.Forms.Label lblFromDate;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage2;
        private Reports.Class.DateTimeSelector_Op dtpExpireDate;
        private System.Windows.Forms.rdsMultilineTextBox txtStuffBatchComment;
        private System.Windows.Forms.rdsComboBox cmbStuffBatchCompany;
        private System.Windows.Forms.Label lblStuffBatchCompany;
        private System.Windows.Forms.Label lblStuffBatchName;
        private System.Windows.Forms.rdsTextBox txtStuffBatchName;
        private System.Windows.Forms.Label lblStuffBatchProductionDate;
        private System.Windows.Forms.rdsTextBox txtStuffBatchProductionDate;
        private System.Windows.Forms.Label lblStuffBatchExpireDate;
        private System.Windows.Forms.Label lblStuffBatchComment;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnRefreshFilters;
        private System.Windows.Forms.CheckBox checkBoxDependency;
        private System.Windows.Forms.Panel pnlCode;
        private Reports.Class.StuffGoodCodeControl stuffGoodCodeControl1;
        private System.Windows.Forms.rdsComboBox cmbStuffGroup;
        private System.Windows.Forms.Label lblStuffGroup;
        private System.Windows.Forms.rdsMultilineTextBox txtGCComment;
        private System.Windows.Forms.rdsTextBox txtOrderPoint;
        private System.Windows.Forms.Label lblGoodCodeName;
        private System.Windows.Forms.rdsMultilineTextBox txtGoodCodeName;
        private Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl1;
        private Stimulsoft.Report.StiReport stiReport1;
        private Reports.Class.StoreControl cmbStore;
    }
}
