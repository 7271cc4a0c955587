namespace SelraRio.ReportViewer
{
    partial class CardexReportStimul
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardexReportStimul));
            this.checkBoxDependency = new System.Windows.Forms.CheckBox();
            this.btnRefreshFilters = new System.Windows.Forms.Button();
            this.grpFilter = new System.Windows.Forms.rdsGroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chkEnableToTime = new System.Windows.Forms.CheckBox();
            this.chkEnableFromTime = new System.Windows.Forms.CheckBox();
            this.ToTime = new System.Windows.Forms.DateTimePicker();
            this.FromTime = new System.Windows.Forms.DateTimePicker();
            this.ToDate = new Rds.UI.DateTimeSelector();
            this.lblToDate = new System.Windows.Forms.Label();
            this.FromDate = new Rds.UI.DateTimeSelector();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPAnbar = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.label3 = new System.Windows.Forms.Label();
            this.chlPeriodID = new System.Windows.Forms.CheckedListBox();
            this.navigationPFields = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.navigationPCode = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlCode = new System.Windows.Forms.Panel();
            this.rbIsProduction = new System.Windows.Forms.RadioButton();
            this.rbIsWeste = new System.Windows.Forms.RadioButton();
            this.txtGS1 = new System.Windows.Forms.rdsTextBox();
            this.txtIranCode = new System.Windows.Forms.rdsTextBox();
            this.txtSecGoodCode = new System.Windows.Forms.rdsTextBox();
            this.lblGS1 = new System.Windows.Forms.Label();
            this.lblIranCode = new System.Windows.Forms.Label();
            this.lblGoodCodeName = new System.Windows.Forms.Label();
            this.lblSecGoodCode = new System.Windows.Forms.Label();
            this.lblGoodCode = new System.Windows.Forms.Label();
            this.txtGoodCodeName = new System.Windows.Forms.rdsMultilineTextBox();
            this.txtGoodCode = new System.Windows.Forms.rdsTextBox();
            this.stiReport1 = new Stimulsoft.Report.StiReport();
            this.stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
            this.cmbStore = new Reports.Class.StoreControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
            this.navigationAllPage.SuspendLayout();
            this.navigationPAnbar.SuspendLayout();
            this.navigationPFields.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.navigationPCode.SuspendLayout();
            this.pnlCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGS1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIranCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecGoodCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxDependency
            // 
            this.checkBoxDependency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDependency.AutoSize = true;
            this.checkBoxDependency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDependency.Location = new System.Drawing.Point(27, 7);
            this.checkBoxDependency.Name = "checkBoxDependency";
            this.checkBoxDependency.Size = new System.Drawing.Size(156, 17);
            this.checkBoxDependency.TabIndex = 30;
            this.checkBoxDependency.Text = "فیلترها به هم وابسته باشند";
            this.checkBoxDependency.UseVisualStyleBackColor = true;
            this.checkBoxDependency.CheckedChanged += new System.EventHandler(this.checkBoxDependency_CheckedChanged);
            // 
            // btnRefreshFilters
            // 
            this.btnRefreshFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshFilters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshFilters.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshFilters.Image")));
            this.btnRefreshFilters.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefreshFilters.Location = new System.Drawing.Point(186, 3);
            this.btnRefreshFilters.Name = "btnRefreshFilters";
            this.btnRefreshFilters.Size = new System.Drawing.Size(106, 23);
            this.btnRefreshFilters.TabIndex = 29;
            this.btnRefreshFilters.Text = "بازخوانی فیلترها";
            this.btnRefreshFilters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshFilters.UseVisualStyleBackColor = true;
            this.btnRefreshFilters.Click += new System.EventHandler(this.btnRefreshFilters_Click);
            // 
            // grpFilter
            // 
            this.grpFilter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFilter.Appearance.Options.UseBackColor = true;
            this.grpFilter.Controls.Add(this.cmbStore);
            this.grpFilter.Controls.Add(this.label2);
            this.grpFilter.Controls.Add(this.txtSerial);
            this.grpFilter.Controls.Add(this.label1);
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
            this.grpFilter.Size = new System.Drawing.Size(298, 133);
            this.grpFilter.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(273, 71);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(9, 13);
            this.label2.TabIndex = 55;
            this.label2.Text = "*";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(35, 98);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(203, 21);
            this.txtSerial.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(243, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "سریال :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(243, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 33;
            this.label8.Text = "انبار :";
            // 
            // chkEnableToTime
            // 
            this.chkEnableToTime.AutoSize = true;
            this.chkEnableToTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableToTime.Location = new System.Drawing.Point(17, 50);
            this.chkEnableToTime.Name = "chkEnableToTime";
            this.chkEnableToTime.Size = new System.Drawing.Size(15, 14);
            this.chkEnableToTime.TabIndex = 5;
            this.chkEnableToTime.UseVisualStyleBackColor = true;
            this.chkEnableToTime.CheckedChanged += new System.EventHandler(this.chkEnableTime_CheckedChanged);
            // 
            // chkEnableFromTime
            // 
            this.chkEnableFromTime.AutoSize = true;
            this.chkEnableFromTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableFromTime.Location = new System.Drawing.Point(17, 27);
            this.chkEnableFromTime.Name = "chkEnableFromTime";
            this.chkEnableFromTime.Size = new System.Drawing.Size(15, 14);
            this.chkEnableFromTime.TabIndex = 2;
            this.chkEnableFromTime.UseVisualStyleBackColor = true;
            this.chkEnableFromTime.CheckedChanged += new System.EventHandler(this.chkEnableTime_CheckedChanged);
            // 
            // ToTime
            // 
            this.ToTime.Enabled = false;
            this.ToTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.ToTime.Location = new System.Drawing.Point(35, 48);
            this.ToTime.Name = "ToTime";
            this.ToTime.ShowUpDown = true;
            this.ToTime.Size = new System.Drawing.Size(87, 21);
            this.ToTime.TabIndex = 4;
            // 
            // FromTime
            // 
            this.FromTime.Enabled = false;
            this.FromTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.FromTime.Location = new System.Drawing.Point(35, 24);
            this.FromTime.Name = "FromTime";
            this.FromTime.ShowUpDown = true;
            this.FromTime.Size = new System.Drawing.Size(87, 21);
            this.FromTime.TabIndex = 1;
            // 
            // ToDate
            // 
            this.ToDate.CustomFormat = "dd/MM/yyyy";
            this.ToDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.ToDate.Location = new System.Drawing.Point(128, 48);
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
            this.lblToDate.Location = new System.Drawing.Point(243, 48);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(50, 13);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Text = "تا تاریخ :";
            // 
            // FromDate
            // 
            this.FromDate.CustomFormat = "dd/MM/yyyy";
            this.FromDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.FromDate.Location = new System.Drawing.Point(128, 24);
            this.FromDate.Name = "FromDate";
            this.FromDate.OutputCustomFormat = "yyyy/MM/dd";
            this.FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FromDate.Size = new System.Drawing.Size(110, 20);
            this.FromDate.TabIndex = 0;
            this.FromDate.UsePersianFormat = true;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromDate.Location = new System.Drawing.Point(243, 27);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(51, 13);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "از تاریخ :";
            // 
            // navigationAllPage
            // 
            this.navigationAllPage.AllowResize = false;
            this.navigationAllPage.Controls.Add(this.navigationPAnbar);
            this.navigationAllPage.Controls.Add(this.navigationPFields);
            this.navigationAllPage.Controls.Add(this.navigationPCode);
            this.navigationAllPage.DisableLiveResize = true;
            this.navigationAllPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationAllPage.Location = new System.Drawing.Point(678, 0);
            this.navigationAllPage.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.navigationAllPage.Name = "navigationAllPage";
            this.navigationAllPage.OverlayResizeZoneThickness = -5;
            this.navigationAllPage.PageProperties.AllowHtmlDraw = false;
            this.navigationAllPage.PageProperties.ShowExpandButton = false;
            this.navigationAllPage.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Text;
            this.navigationAllPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPAnbar,
            this.navigationPCode,
            this.navigationPFields});
            this.navigationAllPage.RegularSize = new System.Drawing.Size(326, 605);
            this.navigationAllPage.SelectedPage = this.navigationPAnbar;
            this.navigationAllPage.Size = new System.Drawing.Size(326, 605);
            this.navigationAllPage.TabIndex = 0;
            this.navigationAllPage.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.navigationAllPage_SelectedPageChanged);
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
            this.label3.Location = new System.Drawing.Point(218, 139);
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
            this.chlPeriodID.Location = new System.Drawing.Point(17, 139);
            this.chlPeriodID.Name = "chlPeriodID";
            this.chlPeriodID.Size = new System.Drawing.Size(195, 292);
            this.chlPeriodID.TabIndex = 1;
            this.chlPeriodID.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chlPeriodID_ItemCheck);
            // 
            // navigationPFields
            // 
            this.navigationPFields.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPFields.Caption = "ویژگی های محصول";
            this.navigationPFields.Controls.Add(this.pnlFields);
            this.navigationPFields.Controls.Add(this.pnlTop);
            this.navigationPFields.Margin = new System.Windows.Forms.Padding(0);
            this.navigationPFields.Name = "navigationPFields";
            this.navigationPFields.PageText = "";
            this.navigationPFields.Size = new System.Drawing.Size(298, 564);
            // 
            // pnlFields
            // 
            this.pnlFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFields.AutoScroll = true;
            this.pnlFields.BackColor = System.Drawing.Color.Transparent;
            this.pnlFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFields.Location = new System.Drawing.Point(0, 29);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Padding = new System.Windows.Forms.Padding(3);
            this.pnlFields.Size = new System.Drawing.Size(295, 532);
            this.pnlFields.TabIndex = 24;
            // 
            // pnlTop
            // 
            this.pnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTop.Controls.Add(this.checkBoxDependency);
            this.pnlTop.Controls.Add(this.btnRefreshFilters);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(295, 29);
            this.pnlTop.TabIndex = 34;
            // 
            // navigationPCode
            // 
            this.navigationPCode.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPCode.Caption = "نوع محصول";
            this.navigationPCode.Controls.Add(this.pnlCode);
            this.navigationPCode.Name = "navigationPCode";
            this.navigationPCode.Size = new System.Drawing.Size(298, 564);
            // 
            // pnlCode
            // 
            this.pnlCode.BackColor = System.Drawing.Color.Transparent;
            this.pnlCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCode.Controls.Add(this.rbIsProduction);
            this.pnlCode.Controls.Add(this.rbIsWeste);
            this.pnlCode.Controls.Add(this.txtGS1);
            this.pnlCode.Controls.Add(this.txtIranCode);
            this.pnlCode.Controls.Add(this.txtSecGoodCode);
            this.pnlCode.Controls.Add(this.lblGS1);
            this.pnlCode.Controls.Add(this.lblIranCode);
            this.pnlCode.Controls.Add(this.lblGoodCodeName);
            this.pnlCode.Controls.Add(this.lblSecGoodCode);
            this.pnlCode.Controls.Add(this.lblGoodCode);
            this.pnlCode.Controls.Add(this.txtGoodCodeName);
            this.pnlCode.Controls.Add(this.txtGoodCode);
            this.pnlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCode.Location = new System.Drawing.Point(0, 0);
            this.pnlCode.Name = "pnlCode";
            this.pnlCode.Size = new System.Drawing.Size(298, 564);
            this.pnlCode.TabIndex = 33;
            // 
            // rbIsProduction
            // 
            this.rbIsProduction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbIsProduction.AutoSize = true;
            this.rbIsProduction.Location = new System.Drawing.Point(168, 257);
            this.rbIsProduction.Name = "rbIsProduction";
            this.rbIsProduction.Size = new System.Drawing.Size(59, 17);
            this.rbIsProduction.TabIndex = 42;
            this.rbIsProduction.TabStop = true;
            this.rbIsProduction.Text = "محصول";
            this.rbIsProduction.UseVisualStyleBackColor = true;
            // 
            // rbIsWeste
            // 
            this.rbIsWeste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbIsWeste.AutoSize = true;
            this.rbIsWeste.Location = new System.Drawing.Point(169, 234);
            this.rbIsWeste.Name = "rbIsWeste";
            this.rbIsWeste.Size = new System.Drawing.Size(58, 17);
            this.rbIsWeste.TabIndex = 41;
            this.rbIsWeste.TabStop = true;
            this.rbIsWeste.Text = "ضایعات";
            this.rbIsWeste.UseVisualStyleBackColor = true;
            // 
            // txtGS1
            // 
            this.txtGS1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGS1.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtGS1.Location = new System.Drawing.Point(14, 199);
            this.txtGS1.Name = "txtGS1";
            this.txtGS1.Properties.AccessibleDescription = "hgjhjhg";
            this.txtGS1.Properties.MaxLength = 14;
            this.txtGS1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGS1.Size = new System.Drawing.Size(213, 20);
            this.txtGS1.TabIndex = 21;
            this.txtGS1.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtGS1.ValidChar = null;
            // 
            // txtIranCode
            // 
            this.txtIranCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIranCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtIranCode.Location = new System.Drawing.Point(14, 173);
            this.txtIranCode.Name = "txtIranCode";
            this.txtIranCode.Properties.AccessibleDescription = "hgjhjhg";
            this.txtIranCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtIranCode.Size = new System.Drawing.Size(213, 20);
            this.txtIranCode.TabIndex = 20;
            this.txtIranCode.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtIranCode.ValidChar = null;
            // 
            // txtSecGoodCode
            // 
            this.txtSecGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSecGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtSecGoodCode.Location = new System.Drawing.Point(14, 37);
            this.txtSecGoodCode.Name = "txtSecGoodCode";
            this.txtSecGoodCode.Properties.AccessibleDescription = "hgjhjhg";
            this.txtSecGoodCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSecGoodCode.Size = new System.Drawing.Size(213, 20);
            this.txtSecGoodCode.TabIndex = 19;
            this.txtSecGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtSecGoodCode.ValidChar = null;
            // 
            // lblGS1
            // 
            this.lblGS1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGS1.AutoSize = true;
            this.lblGS1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGS1.Location = new System.Drawing.Point(229, 201);
            this.lblGS1.Name = "lblGS1";
            this.lblGS1.Size = new System.Drawing.Size(40, 13);
            this.lblGS1.TabIndex = 13;
            this.lblGS1.Text = "GTIN :";
            // 
            // lblIranCode
            // 
            this.lblIranCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIranCode.AutoSize = true;
            this.lblIranCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblIranCode.Location = new System.Drawing.Point(230, 175);
            this.lblIranCode.Name = "lblIranCode";
            this.lblIranCode.Size = new System.Drawing.Size(55, 13);
            this.lblIranCode.TabIndex = 14;
            this.lblIranCode.Text = "ایران کد :";
            // 
            // lblGoodCodeName
            // 
            this.lblGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGoodCodeName.AutoSize = true;
            this.lblGoodCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGoodCodeName.Location = new System.Drawing.Point(230, 63);
            this.lblGoodCodeName.Name = "lblGoodCodeName";
            this.lblGoodCodeName.Size = new System.Drawing.Size(60, 13);
            this.lblGoodCodeName.TabIndex = 16;
            this.lblGoodCodeName.Text = "شرح کالا :";
            // 
            // lblSecGoodCode
            // 
            this.lblSecGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSecGoodCode.AutoSize = true;
            this.lblSecGoodCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSecGoodCode.Location = new System.Drawing.Point(230, 37);
            this.lblSecGoodCode.Name = "lblSecGoodCode";
            this.lblSecGoodCode.Size = new System.Drawing.Size(59, 13);
            this.lblSecGoodCode.TabIndex = 17;
            this.lblSecGoodCode.Text = "کد فرعی :";
            // 
            // lblGoodCode
            // 
            this.lblGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGoodCode.AutoSize = true;
            this.lblGoodCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGoodCode.Location = new System.Drawing.Point(230, 11);
            this.lblGoodCode.Name = "lblGoodCode";
            this.lblGoodCode.Size = new System.Drawing.Size(46, 13);
            this.lblGoodCode.TabIndex = 18;
            this.lblGoodCode.Text = "کد کالا :";
            // 
            // txtGoodCodeName
            // 
            this.txtGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodCodeName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtGoodCodeName.Location = new System.Drawing.Point(14, 61);
            this.txtGoodCodeName.Name = "txtGoodCodeName";
            this.txtGoodCodeName.Properties.AccessibleDescription = "hgjhjhg";
            this.txtGoodCodeName.Size = new System.Drawing.Size(213, 106);
            this.txtGoodCodeName.TabIndex = 11;
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtGoodCode.Location = new System.Drawing.Point(14, 8);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Properties.AccessibleDescription = "hgjhjhg";
            this.txtGoodCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGoodCode.Size = new System.Drawing.Size(213, 20);
            this.txtGoodCode.TabIndex = 12;
            this.txtGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtGoodCode.ValidChar = null;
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
            this.stiViewerControl1.TabIndex = 15;
            this.stiViewerControl1.ClickComponent += new System.EventHandler(this.stiViewerControl1_ClickComponent);
            // 
            // cmbStore
            // 
            this.cmbStore.ActiveMultiSelect = true;
            this.cmbStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStore.Location = new System.Drawing.Point(35, 74);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbStore.Size = new System.Drawing.Size(203, 20);
            this.cmbStore.StoreList = ((System.Collections.Generic.List<Model.Table.Store.StoreRow>)(resources.GetObject("cmbStore.StoreList")));
            this.cmbStore.TabIndex = 6;
            this.cmbStore.UseDefaultValue = true;
            this.cmbStore.EditValueChanged += new System.EventHandler(this.cmbStore_EditValueChanged);
            // 
            // CardexReportStimul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 605);
            this.Controls.Add(this.stiViewerControl1);
            this.Controls.Add(this.navigationAllPage);
            this.Name = "CardexReportStimul";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش کاردکس";
            this.Load += new System.EventHandler(this.CardexReportStimul_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationPAnbar.ResumeLayout(false);
            this.navigationPAnbar.PerformLayout();
            this.navigationPFields.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.navigationPCode.ResumeLayout(false);
            this.pnlCode.ResumeLayout(false);
            this.pnlCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGS1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIranCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecGoodCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpFilter;
        private Rds.UI.DateTimeSelector ToDate;
        private System.Windows.Forms.Label lblToDate;
        private Rds.UI.DateTimeSelector FromDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.CheckBox checkBoxDependency;
        private System.Windows.Forms.Button btnRefreshFilters;
        private System.Windows.Forms.CheckBox chkEnableToTime;
        private System.Windows.Forms.CheckBox chkEnableFromTime;
        private System.Windows.Forms.DateTimePicker ToTime;
        private System.Windows.Forms.DateTimePicker FromTime;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtSerial;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPAnbar;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPFields;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.Panel pnlTop;
        private Stimulsoft.Report.StiReport stiReport1;
        private Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckedListBox chlPeriodID;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPCode;
        private System.Windows.Forms.Panel pnlCode;
        private System.Windows.Forms.rdsTextBox txtGS1;
        private System.Windows.Forms.rdsTextBox txtIranCode;
        private System.Windows.Forms.rdsTextBox txtSecGoodCode;
        private System.Windows.Forms.Label lblGS1;
        private System.Windows.Forms.Label lblIranCode;
        private System.Windows.Forms.Label lblGoodCodeName;
        private System.Windows.Forms.Label lblSecGoodCode;
        private System.Windows.Forms.Label lblGoodCode;
        private System.Windows.Forms.rdsMultilineTextBox txtGoodCodeName;
        private System.Windows.Forms.rdsTextBox txtGoodCode;
        private System.Windows.Forms.RadioButton rbIsProduction;
        private System.Windows.Forms.RadioButton rbIsWeste;
        private System.Windows.Forms.Label label2;
        private Reports.Class.StoreControl cmbStore;
    }
}
