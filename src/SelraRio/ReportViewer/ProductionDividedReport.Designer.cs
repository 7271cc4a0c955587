namespace SelraRio.ReportViewer
{
    partial class ProductionDividedReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionDividedReport));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.grpFilter = new System.Windows.Forms.rdsGroupControl();
            this.lblShiftSupervisor = new System.Windows.Forms.Label();
            this.cmbShiftSupervisor = new System.Windows.Forms.ComboBox();
            this.lblShiftPersonnel = new System.Windows.Forms.Label();
            this.cmbShiftPersonnel = new System.Windows.Forms.ComboBox();
            this.lblShift = new System.Windows.Forms.Label();
            this.cmbShift = new System.Windows.Forms.ComboBox();
            this.chkEnableToTime = new System.Windows.Forms.CheckBox();
            this.chkEnableFromTime = new System.Windows.Forms.CheckBox();
            this.ToTime = new System.Windows.Forms.DateTimePicker();
            this.FromTime = new System.Windows.Forms.DateTimePicker();
            this.lblUser = new System.Windows.Forms.Label();
            this.cmbUser = new System.Windows.Forms.ComboBox();
            this.ToDate = new Rds.UI.DateTimeSelector();
            this.lblToDate = new System.Windows.Forms.Label();
            this.FromDate = new Rds.UI.DateTimeSelector();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.checkBoxDependency = new System.Windows.Forms.CheckBox();
            this.btnRefreshFilters = new System.Windows.Forms.Button();
            this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPProduction = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPCode = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlCode = new System.Windows.Forms.Panel();
            this.txtSerialPalet = new System.Windows.Forms.rdsTextBox();
            this.lblSerialPalet = new System.Windows.Forms.Label();
            this.chkIsProduction = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsWeste = new DevExpress.XtraEditors.CheckEdit();
            this.txtGS1 = new System.Windows.Forms.rdsTextBox();
            this.txtIranCode = new System.Windows.Forms.rdsTextBox();
            this.txtSecGoodCode = new System.Windows.Forms.rdsTextBox();
            this.txtGoodCodeName = new System.Windows.Forms.rdsMultilineTextBox();
            this.lblGS1 = new System.Windows.Forms.Label();
            this.lblIranCode = new System.Windows.Forms.Label();
            this.lblGoodCodeName = new System.Windows.Forms.Label();
            this.lblSecGoodCode = new System.Windows.Forms.Label();
            this.lblGoodCodee = new System.Windows.Forms.Label();
            this.txtGoodCodee = new System.Windows.Forms.rdsTextBox();
            this.navigationPFields = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
            this.navigationAllPage.SuspendLayout();
            this.navigationPProduction.SuspendLayout();
            this.navigationPCode.SuspendLayout();
            this.pnlCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialPalet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsProduction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsWeste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGS1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIranCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecGoodCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodee.Properties)).BeginInit();
            this.navigationPFields.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(678, 605);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.ReportRefresh += new System.ComponentModel.CancelEventHandler(this.reportViewer1_ReportRefresh);
            // 
            // grpFilter
            // 
            this.grpFilter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFilter.Appearance.Options.UseBackColor = true;
            this.grpFilter.Controls.Add(this.lblShiftSupervisor);
            this.grpFilter.Controls.Add(this.cmbShiftSupervisor);
            this.grpFilter.Controls.Add(this.lblShiftPersonnel);
            this.grpFilter.Controls.Add(this.cmbShiftPersonnel);
            this.grpFilter.Controls.Add(this.lblShift);
            this.grpFilter.Controls.Add(this.cmbShift);
            this.grpFilter.Controls.Add(this.chkEnableToTime);
            this.grpFilter.Controls.Add(this.chkEnableFromTime);
            this.grpFilter.Controls.Add(this.ToTime);
            this.grpFilter.Controls.Add(this.FromTime);
            this.grpFilter.Controls.Add(this.lblUser);
            this.grpFilter.Controls.Add(this.cmbUser);
            this.grpFilter.Controls.Add(this.ToDate);
            this.grpFilter.Controls.Add(this.lblToDate);
            this.grpFilter.Controls.Add(this.FromDate);
            this.grpFilter.Controls.Add(this.lblFromDate);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFilter.Location = new System.Drawing.Point(0, 0);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(299, 561);
            this.grpFilter.TabIndex = 52;
            // 
            // lblShiftSupervisor
            // 
            this.lblShiftSupervisor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblShiftSupervisor.AutoSize = true;
            this.lblShiftSupervisor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblShiftSupervisor.Location = new System.Drawing.Point(184, 117);
            this.lblShiftSupervisor.Name = "lblShiftSupervisor";
            this.lblShiftSupervisor.Size = new System.Drawing.Size(103, 13);
            this.lblShiftSupervisor.TabIndex = 34;
            this.lblShiftSupervisor.Text = "سرپرست شیفت  :";
            // 
            // cmbShiftSupervisor
            // 
            this.cmbShiftSupervisor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbShiftSupervisor.FormattingEnabled = true;
            this.cmbShiftSupervisor.Location = new System.Drawing.Point(30, 114);
            this.cmbShiftSupervisor.Name = "cmbShiftSupervisor";
            this.cmbShiftSupervisor.Size = new System.Drawing.Size(150, 21);
            this.cmbShiftSupervisor.TabIndex = 33;
            // 
            // lblShiftPersonnel
            // 
            this.lblShiftPersonnel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblShiftPersonnel.AutoSize = true;
            this.lblShiftPersonnel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblShiftPersonnel.Location = new System.Drawing.Point(184, 93);
            this.lblShiftPersonnel.Name = "lblShiftPersonnel";
            this.lblShiftPersonnel.Size = new System.Drawing.Size(84, 13);
            this.lblShiftPersonnel.TabIndex = 32;
            this.lblShiftPersonnel.Text = "شیفت پرسنل :";
            // 
            // cmbShiftPersonnel
            // 
            this.cmbShiftPersonnel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbShiftPersonnel.FormattingEnabled = true;
            this.cmbShiftPersonnel.Location = new System.Drawing.Point(30, 90);
            this.cmbShiftPersonnel.Name = "cmbShiftPersonnel";
            this.cmbShiftPersonnel.Size = new System.Drawing.Size(150, 21);
            this.cmbShiftPersonnel.TabIndex = 31;
            // 
            // lblShift
            // 
            this.lblShift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblShift.AutoSize = true;
            this.lblShift.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblShift.Location = new System.Drawing.Point(184, 69);
            this.lblShift.Name = "lblShift";
            this.lblShift.Size = new System.Drawing.Size(73, 13);
            this.lblShift.TabIndex = 30;
            this.lblShift.Text = "شیفت تولید :";
            // 
            // cmbShift
            // 
            this.cmbShift.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbShift.FormattingEnabled = true;
            this.cmbShift.Location = new System.Drawing.Point(30, 66);
            this.cmbShift.Name = "cmbShift";
            this.cmbShift.Size = new System.Drawing.Size(150, 21);
            this.cmbShift.TabIndex = 29;
            // 
            // chkEnableToTime
            // 
            this.chkEnableToTime.AutoSize = true;
            this.chkEnableToTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableToTime.Location = new System.Drawing.Point(6, 43);
            this.chkEnableToTime.Name = "chkEnableToTime";
            this.chkEnableToTime.Size = new System.Drawing.Size(15, 14);
            this.chkEnableToTime.TabIndex = 28;
            this.chkEnableToTime.UseVisualStyleBackColor = true;
            this.chkEnableToTime.CheckedChanged += new System.EventHandler(this.chkEnableTime_CheckedChanged);
            // 
            // chkEnableFromTime
            // 
            this.chkEnableFromTime.AutoSize = true;
            this.chkEnableFromTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableFromTime.Location = new System.Drawing.Point(6, 21);
            this.chkEnableFromTime.Name = "chkEnableFromTime";
            this.chkEnableFromTime.Size = new System.Drawing.Size(15, 14);
            this.chkEnableFromTime.TabIndex = 27;
            this.chkEnableFromTime.UseVisualStyleBackColor = true;
            this.chkEnableFromTime.CheckedChanged += new System.EventHandler(this.chkEnableTime_CheckedChanged);
            // 
            // ToTime
            // 
            this.ToTime.Enabled = false;
            this.ToTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.ToTime.Location = new System.Drawing.Point(24, 41);
            this.ToTime.Name = "ToTime";
            this.ToTime.ShowUpDown = true;
            this.ToTime.Size = new System.Drawing.Size(87, 21);
            this.ToTime.TabIndex = 20;
            // 
            // FromTime
            // 
            this.FromTime.Enabled = false;
            this.FromTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.FromTime.Location = new System.Drawing.Point(24, 18);
            this.FromTime.Name = "FromTime";
            this.FromTime.ShowUpDown = true;
            this.FromTime.Size = new System.Drawing.Size(87, 21);
            this.FromTime.TabIndex = 19;
            // 
            // lblUser
            // 
            this.lblUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUser.AutoSize = true;
            this.lblUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblUser.Location = new System.Drawing.Point(184, 141);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(94, 13);
            this.lblUser.TabIndex = 18;
            this.lblUser.Text = "اپراتور بسته بند :";
            // 
            // cmbUser
            // 
            this.cmbUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUser.FormattingEnabled = true;
            this.cmbUser.Location = new System.Drawing.Point(30, 138);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new System.Drawing.Size(150, 21);
            this.cmbUser.TabIndex = 17;
            // 
            // ToDate
            // 
            this.ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDate.CustomFormat = "dd/MM/yyyy";
            this.ToDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.ToDate.Location = new System.Drawing.Point(115, 41);
            this.ToDate.Name = "ToDate";
            this.ToDate.OutputCustomFormat = "yyyy/MM/dd";
            this.ToDate.Size = new System.Drawing.Size(115, 22);
            this.ToDate.TabIndex = 3;
            this.ToDate.UsePersianFormat = true;
            // 
            // lblToDate
            // 
            this.lblToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblToDate.Location = new System.Drawing.Point(229, 43);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(50, 13);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Text = "تا تاریخ :";
            // 
            // FromDate
            // 
            this.FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FromDate.CustomFormat = "dd/MM/yyyy";
            this.FromDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.FromDate.Location = new System.Drawing.Point(115, 18);
            this.FromDate.Name = "FromDate";
            this.FromDate.OutputCustomFormat = "yyyy/MM/dd";
            this.FromDate.Size = new System.Drawing.Size(115, 22);
            this.FromDate.TabIndex = 1;
            this.FromDate.UsePersianFormat = true;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromDate.Location = new System.Drawing.Point(229, 22);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(51, 13);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "از تاریخ :";
            // 
            // checkBoxDependency
            // 
            this.checkBoxDependency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDependency.AutoSize = true;
            this.checkBoxDependency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDependency.Location = new System.Drawing.Point(28, 7);
            this.checkBoxDependency.Name = "checkBoxDependency";
            this.checkBoxDependency.Size = new System.Drawing.Size(156, 17);
            this.checkBoxDependency.TabIndex = 26;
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
            this.btnRefreshFilters.Location = new System.Drawing.Point(187, 3);
            this.btnRefreshFilters.Name = "btnRefreshFilters";
            this.btnRefreshFilters.Size = new System.Drawing.Size(106, 23);
            this.btnRefreshFilters.TabIndex = 25;
            this.btnRefreshFilters.Text = "بازخوانی فیلترها";
            this.btnRefreshFilters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshFilters.UseVisualStyleBackColor = true;
            this.btnRefreshFilters.Click += new System.EventHandler(this.btnRefreshFilters_Click);
            // 
            // navigationAllPage
            // 
            this.navigationAllPage.AllowResize = false;
            this.navigationAllPage.Controls.Add(this.navigationPProduction);
            this.navigationAllPage.Controls.Add(this.navigationPCode);
            this.navigationAllPage.Controls.Add(this.navigationPFields);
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
            this.navigationPProduction,
            this.navigationPCode,
            this.navigationPFields});
            this.navigationAllPage.RegularSize = new System.Drawing.Size(326, 605);
            this.navigationAllPage.SelectedPage = this.navigationPProduction;
            this.navigationAllPage.Size = new System.Drawing.Size(326, 605);
            this.navigationAllPage.TabIndex = 3;
            this.navigationAllPage.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.navigationAllPage_SelectedPageChanged);
            // 
            // navigationPProduction
            // 
            this.navigationPProduction.AutoScroll = true;
            this.navigationPProduction.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPProduction.Caption = "تولید";
            this.navigationPProduction.Controls.Add(this.grpFilter);
            this.navigationPProduction.Name = "navigationPProduction";
            this.navigationPProduction.Size = new System.Drawing.Size(299, 561);
            // 
            // navigationPCode
            // 
            this.navigationPCode.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPCode.Caption = "نوع محصول";
            this.navigationPCode.Controls.Add(this.pnlCode);
            this.navigationPCode.Name = "navigationPCode";
            this.navigationPCode.Size = new System.Drawing.Size(299, 561);
            // 
            // pnlCode
            // 
            this.pnlCode.BackColor = System.Drawing.Color.Transparent;
            this.pnlCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCode.Controls.Add(this.txtSerialPalet);
            this.pnlCode.Controls.Add(this.lblSerialPalet);
            this.pnlCode.Controls.Add(this.chkIsProduction);
            this.pnlCode.Controls.Add(this.chkIsWeste);
            this.pnlCode.Controls.Add(this.txtGS1);
            this.pnlCode.Controls.Add(this.txtIranCode);
            this.pnlCode.Controls.Add(this.txtSecGoodCode);
            this.pnlCode.Controls.Add(this.txtGoodCodeName);
            this.pnlCode.Controls.Add(this.lblGS1);
            this.pnlCode.Controls.Add(this.lblIranCode);
            this.pnlCode.Controls.Add(this.lblGoodCodeName);
            this.pnlCode.Controls.Add(this.lblSecGoodCode);
            this.pnlCode.Controls.Add(this.lblGoodCodee);
            this.pnlCode.Controls.Add(this.txtGoodCodee);
            this.pnlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCode.Location = new System.Drawing.Point(0, 0);
            this.pnlCode.Name = "pnlCode";
            this.pnlCode.Size = new System.Drawing.Size(299, 561);
            this.pnlCode.TabIndex = 33;
            // 
            // txtSerialPalet
            // 
            this.txtSerialPalet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialPalet.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtSerialPalet.Location = new System.Drawing.Point(6, 185);
            this.txtSerialPalet.Name = "txtSerialPalet";
            this.txtSerialPalet.Properties.AccessibleDescription = "hgjhjhg";
            this.txtSerialPalet.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSerialPalet.Size = new System.Drawing.Size(214, 20);
            this.txtSerialPalet.TabIndex = 28;
            this.txtSerialPalet.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtSerialPalet.ValidChar = null;
            // 
            // lblSerialPalet
            // 
            this.lblSerialPalet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSerialPalet.AutoSize = true;
            this.lblSerialPalet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSerialPalet.Location = new System.Drawing.Point(223, 185);
            this.lblSerialPalet.Name = "lblSerialPalet";
            this.lblSerialPalet.Size = new System.Drawing.Size(73, 13);
            this.lblSerialPalet.TabIndex = 27;
            this.lblSerialPalet.Text = "سریال پالت :";
            // 
            // chkIsProduction
            // 
            this.chkIsProduction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsProduction.AutoSizeInLayoutControl = true;
            this.chkIsProduction.EditValue = true;
            this.chkIsProduction.Location = new System.Drawing.Point(53, 286);
            this.chkIsProduction.Name = "chkIsProduction";
            this.chkIsProduction.Properties.Caption = "محصول";
            this.chkIsProduction.Size = new System.Drawing.Size(75, 19);
            this.chkIsProduction.TabIndex = 26;
            // 
            // chkIsWeste
            // 
            this.chkIsWeste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsWeste.AutoSizeInLayoutControl = true;
            this.chkIsWeste.EditValue = true;
            this.chkIsWeste.Location = new System.Drawing.Point(146, 286);
            this.chkIsWeste.Name = "chkIsWeste";
            this.chkIsWeste.Properties.Caption = "ضایعات";
            this.chkIsWeste.Size = new System.Drawing.Size(75, 19);
            this.chkIsWeste.TabIndex = 25;
            // 
            // txtGS1
            // 
            this.txtGS1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGS1.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtGS1.Location = new System.Drawing.Point(6, 237);
            this.txtGS1.Name = "txtGS1";
            this.txtGS1.Properties.AccessibleDescription = "hgjhjhg";
            this.txtGS1.Properties.MaxLength = 14;
            this.txtGS1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGS1.Size = new System.Drawing.Size(214, 20);
            this.txtGS1.TabIndex = 24;
            this.txtGS1.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtGS1.ValidChar = null;
            // 
            // txtIranCode
            // 
            this.txtIranCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIranCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtIranCode.Location = new System.Drawing.Point(7, 210);
            this.txtIranCode.Name = "txtIranCode";
            this.txtIranCode.Properties.AccessibleDescription = "hgjhjhg";
            this.txtIranCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtIranCode.Size = new System.Drawing.Size(214, 20);
            this.txtIranCode.TabIndex = 23;
            this.txtIranCode.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtIranCode.ValidChar = null;
            // 
            // txtSecGoodCode
            // 
            this.txtSecGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSecGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtSecGoodCode.Location = new System.Drawing.Point(10, 40);
            this.txtSecGoodCode.Name = "txtSecGoodCode";
            this.txtSecGoodCode.Properties.AccessibleDescription = "hgjhjhg";
            this.txtSecGoodCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSecGoodCode.Size = new System.Drawing.Size(214, 20);
            this.txtSecGoodCode.TabIndex = 22;
            this.txtSecGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtSecGoodCode.ValidChar = null;
            // 
            // txtGoodCodeName
            // 
            this.txtGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodCodeName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtGoodCodeName.Location = new System.Drawing.Point(7, 64);
            this.txtGoodCodeName.Name = "txtGoodCodeName";
            this.txtGoodCodeName.Properties.AccessibleDescription = "hgjhjhg";
            this.txtGoodCodeName.Size = new System.Drawing.Size(214, 106);
            this.txtGoodCodeName.TabIndex = 19;
            // 
            // lblGS1
            // 
            this.lblGS1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGS1.AutoSize = true;
            this.lblGS1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGS1.Location = new System.Drawing.Point(226, 238);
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
            this.lblIranCode.Location = new System.Drawing.Point(227, 212);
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
            this.lblGoodCodeName.Location = new System.Drawing.Point(227, 66);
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
            this.lblSecGoodCode.Location = new System.Drawing.Point(227, 40);
            this.lblSecGoodCode.Name = "lblSecGoodCode";
            this.lblSecGoodCode.Size = new System.Drawing.Size(59, 13);
            this.lblSecGoodCode.TabIndex = 17;
            this.lblSecGoodCode.Text = "کد فرعی :";
            // 
            // lblGoodCodee
            // 
            this.lblGoodCodee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGoodCodee.AutoSize = true;
            this.lblGoodCodee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGoodCodee.Location = new System.Drawing.Point(227, 14);
            this.lblGoodCodee.Name = "lblGoodCodee";
            this.lblGoodCodee.Size = new System.Drawing.Size(46, 13);
            this.lblGoodCodee.TabIndex = 18;
            this.lblGoodCodee.Text = "کد کالا :";
            // 
            // txtGoodCodee
            // 
            this.txtGoodCodee.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodCodee.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtGoodCodee.Location = new System.Drawing.Point(10, 11);
            this.txtGoodCodee.Name = "txtGoodCodee";
            this.txtGoodCodee.Properties.AccessibleDescription = "hgjhjhg";
            this.txtGoodCodee.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGoodCodee.Size = new System.Drawing.Size(214, 20);
            this.txtGoodCodee.TabIndex = 12;
            this.txtGoodCodee.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtGoodCodee.ValidChar = null;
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
            this.navigationPFields.Size = new System.Drawing.Size(299, 561);
            // 
            // pnlFields
            // 
            this.pnlFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFields.AutoScroll = true;
            this.pnlFields.BackColor = System.Drawing.Color.Transparent;
            this.pnlFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFields.Location = new System.Drawing.Point(0, 29);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Padding = new System.Windows.Forms.Padding(3);
            this.pnlFields.Size = new System.Drawing.Size(296, 529);
            this.pnlFields.TabIndex = 24;
            // 
            // pnlTop
            // 
            this.pnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTop.Controls.Add(this.checkBoxDependency);
            this.pnlTop.Controls.Add(this.btnRefreshFilters);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(296, 29);
            this.pnlTop.TabIndex = 34;
            // 
            // ProductionDividedReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 605);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.navigationAllPage);
            this.Name = "ProductionDividedReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش  محصولات تفکیکی";
            this.Load += new System.EventHandler(this.ProductionDividedReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationPProduction.ResumeLayout(false);
            this.navigationPCode.ResumeLayout(false);
            this.pnlCode.ResumeLayout(false);
            this.pnlCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialPalet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsProduction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsWeste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGS1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIranCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecGoodCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodee.Properties)).EndInit();
            this.navigationPFields.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Button btnRefreshFilters;
        private System.Windows.Forms.CheckBox checkBoxDependency;
        private System.Windows.Forms.rdsGroupControl grpFilter;
        private System.Windows.Forms.Label lblShiftSupervisor;
        private System.Windows.Forms.ComboBox cmbShiftSupervisor;
        private System.Windows.Forms.Label lblShiftPersonnel;
        private System.Windows.Forms.ComboBox cmbShiftPersonnel;
        private System.Windows.Forms.Label lblShift;
        private System.Windows.Forms.ComboBox cmbShift;
        private System.Windows.Forms.CheckBox chkEnableToTime;
        private System.Windows.Forms.CheckBox chkEnableFromTime;
        private System.Windows.Forms.DateTimePicker ToTime;
        private System.Windows.Forms.DateTimePicker FromTime;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.ComboBox cmbUser;
        private Rds.UI.DateTimeSelector ToDate;
        private System.Windows.Forms.Label lblToDate;
        private Rds.UI.DateTimeSelector FromDate;
        private System.Windows.Forms.Label lblFromDate;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPProduction;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPCode;
        private System.Windows.Forms.Panel pnlCode;
        private System.Windows.Forms.Label lblGS1;
        private System.Windows.Forms.Label lblIranCode;
        private System.Windows.Forms.Label lblGoodCodeName;
        private System.Windows.Forms.Label lblSecGoodCode;
        private System.Windows.Forms.Label lblGoodCodee;
        private System.Windows.Forms.rdsTextBox txtGoodCodee;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPFields;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.rdsMultilineTextBox txtGoodCodeName;
        private System.Windows.Forms.rdsTextBox txtGS1;
        private System.Windows.Forms.rdsTextBox txtIranCode;
        private System.Windows.Forms.rdsTextBox txtSecGoodCode;
        private System.Windows.Forms.rdsTextBox txtSerialPalet;
        private System.Windows.Forms.Label lblSerialPalet;
        private DevExpress.XtraEditors.CheckEdit chkIsProduction;
        private DevExpress.XtraEditors.CheckEdit chkIsWeste;
    }
}
