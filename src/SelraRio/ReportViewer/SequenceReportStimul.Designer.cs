namespace SelraRio.ReportViewer
{
    partial class SequenceReportStimul
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SequenceReportStimul));
            this.stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
            this.stiReport1 = new Stimulsoft.Report.StiReport();
            this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPTracking = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.grpFields = new System.Windows.Forms.rdsGroupControl();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.ToDate = new Rds.UI.DateTimeSelector();
            this.label2 = new System.Windows.Forms.Label();
            this.FromDate = new Rds.UI.DateTimeSelector();
            this.label1 = new System.Windows.Forms.Label();
            this.navigationPProducts = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlPropProduct = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnRefreshFilters = new System.Windows.Forms.Button();
            this.checkBoxDependency = new System.Windows.Forms.CheckBox();
            this.pnlFixProp = new System.Windows.Forms.Panel();
            this.txtSerial = new System.Windows.Forms.rdsTextBox();
            this.lblSerial = new System.Windows.Forms.Label();
            this.chkEnableToTime = new System.Windows.Forms.CheckBox();
            this.chkEnableFromTime = new System.Windows.Forms.CheckBox();
            this.ToTime = new System.Windows.Forms.DateTimePicker();
            this.FromTime = new System.Windows.Forms.DateTimePicker();
            this.ToDateGood = new Rds.UI.DateTimeSelector();
            this.lblToDate = new System.Windows.Forms.Label();
            this.FromDateGood = new Rds.UI.DateTimeSelector();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblGoodCodeName = new System.Windows.Forms.Label();
            this.lblGoodCode = new System.Windows.Forms.Label();
            this.txtGoodCodeName = new System.Windows.Forms.rdsMultilineTextBox();
            this.txtGoodCode = new System.Windows.Forms.rdsTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
            this.navigationAllPage.SuspendLayout();
            this.navigationPTracking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFields)).BeginInit();
            this.grpFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            this.navigationPProducts.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlFixProp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCode.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.stiViewerControl1.TabIndex = 1;
            // 
            // stiReport1
            // 
            this.stiReport1.CookieContainer = null;
            this.stiReport1.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            this.stiReport1.HttpHeadersContainer = null;
            this.stiReport1.Key = "aad0a746723f457395267d6abc5b6a28";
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
            this.stiReport1.ReportGuid = "65f22ade52b34ae29f09d8f91403c00b";
            this.stiReport1.ReportName = "Report";
            this.stiReport1.ReportSource = null;
            this.stiReport1.ReportUnit = Stimulsoft.Report.StiReportUnitType.Inches;
            this.stiReport1.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport1.UseProgressInThread = false;
            // 
            // navigationAllPage
            // 
            this.navigationAllPage.AllowResize = false;
            this.navigationAllPage.Controls.Add(this.navigationPTracking);
            this.navigationAllPage.Controls.Add(this.navigationPProducts);
            this.navigationAllPage.DisableLiveResize = true;
            this.navigationAllPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationAllPage.Location = new System.Drawing.Point(678, 0);
            this.navigationAllPage.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.navigationAllPage.Name = "navigationAllPage";
            this.navigationAllPage.OverlayResizeZoneThickness = -5;
            this.navigationAllPage.PageProperties.AllowHtmlDraw = false;
            this.navigationAllPage.PageProperties.ShowExpandButton = false;
            this.navigationAllPage.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.navigationAllPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPTracking,
            this.navigationPProducts});
            this.navigationAllPage.RegularSize = new System.Drawing.Size(326, 605);
            this.navigationAllPage.SelectedPage = this.navigationPTracking;
            this.navigationAllPage.Size = new System.Drawing.Size(326, 605);
            this.navigationAllPage.TabIndex = 3;
            this.navigationAllPage.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.navigationAllPage_SelectedPageChanged);
            // 
            // navigationPTracking
            // 
            this.navigationPTracking.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPTracking.Caption = "ردیابی";
            this.navigationPTracking.Controls.Add(this.grpFields);
            this.navigationPTracking.Controls.Add(this.rdsGroupControl1);
            this.navigationPTracking.Name = "navigationPTracking";
            this.navigationPTracking.Size = new System.Drawing.Size(298, 564);
            // 
            // grpFields
            // 
            this.grpFields.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFields.Appearance.Options.UseBackColor = true;
            this.grpFields.Controls.Add(this.pnlFields);
            this.grpFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFields.Location = new System.Drawing.Point(0, 77);
            this.grpFields.Name = "grpFields";
            this.grpFields.Size = new System.Drawing.Size(298, 487);
            this.grpFields.TabIndex = 53;
            this.grpFields.Text = "ویژگی ها";
            // 
            // pnlFields
            // 
            this.pnlFields.AutoScroll = true;
            this.pnlFields.BackColor = System.Drawing.Color.Transparent;
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFields.Location = new System.Drawing.Point(2, 23);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Size = new System.Drawing.Size(294, 462);
            this.pnlFields.TabIndex = 25;
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl1.Controls.Add(this.ToDate);
            this.rdsGroupControl1.Controls.Add(this.label2);
            this.rdsGroupControl1.Controls.Add(this.FromDate);
            this.rdsGroupControl1.Controls.Add(this.label1);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(298, 77);
            this.rdsGroupControl1.TabIndex = 54;
            this.rdsGroupControl1.Text = "تاریخ";
            // 
            // ToDate
            // 
            this.ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDate.CustomFormat = "dd/MM/yyyy";
            this.ToDate.Format = Rds.UI.DateTimeSelectorFormat.Long;
            this.ToDate.Location = new System.Drawing.Point(81, 50);
            this.ToDate.Name = "ToDate";
            this.ToDate.OutputCustomFormat = "yyyy/MM/dd";
            this.ToDate.Size = new System.Drawing.Size(148, 22);
            this.ToDate.TabIndex = 3;
            this.ToDate.UsePersianFormat = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(235, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = " تا تاریخ :";
            // 
            // FromDate
            // 
            this.FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FromDate.CustomFormat = "dd/MM/yyyy";
            this.FromDate.Format = Rds.UI.DateTimeSelectorFormat.Long;
            this.FromDate.Location = new System.Drawing.Point(81, 24);
            this.FromDate.Name = "FromDate";
            this.FromDate.OutputCustomFormat = "yyyy/MM/dd";
            this.FromDate.Size = new System.Drawing.Size(148, 22);
            this.FromDate.TabIndex = 1;
            this.FromDate.UsePersianFormat = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(235, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = " از تاریخ :";
            // 
            // navigationPProducts
            // 
            this.navigationPProducts.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPProducts.Caption = " محصول";
            this.navigationPProducts.Controls.Add(this.pnlPropProduct);
            this.navigationPProducts.Controls.Add(this.pnlTop);
            this.navigationPProducts.Controls.Add(this.pnlFixProp);
            this.navigationPProducts.Margin = new System.Windows.Forms.Padding(0);
            this.navigationPProducts.Name = "navigationPProducts";
            this.navigationPProducts.PageText = "";
            this.navigationPProducts.Size = new System.Drawing.Size(298, 564);
            // 
            // pnlPropProduct
            // 
            this.pnlPropProduct.AutoScroll = true;
            this.pnlPropProduct.BackColor = System.Drawing.Color.Transparent;
            this.pnlPropProduct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPropProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPropProduct.Location = new System.Drawing.Point(0, 182);
            this.pnlPropProduct.Name = "pnlPropProduct";
            this.pnlPropProduct.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPropProduct.Size = new System.Drawing.Size(298, 382);
            this.pnlPropProduct.TabIndex = 24;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTop.Controls.Add(this.btnRefreshFilters);
            this.pnlTop.Controls.Add(this.checkBoxDependency);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 153);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(298, 29);
            this.pnlTop.TabIndex = 34;
            // 
            // btnRefreshFilters
            // 
            this.btnRefreshFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshFilters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshFilters.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshFilters.Image")));
            this.btnRefreshFilters.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefreshFilters.Location = new System.Drawing.Point(189, 3);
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
            this.checkBoxDependency.Location = new System.Drawing.Point(27, 7);
            this.checkBoxDependency.Name = "checkBoxDependency";
            this.checkBoxDependency.Size = new System.Drawing.Size(156, 17);
            this.checkBoxDependency.TabIndex = 36;
            this.checkBoxDependency.Text = "فیلترها به هم وابسته باشند";
            this.checkBoxDependency.UseVisualStyleBackColor = false;
            this.checkBoxDependency.CheckedChanged += new System.EventHandler(this.checkBoxDependency_CheckedChanged);
            // 
            // pnlFixProp
            // 
            this.pnlFixProp.BackColor = System.Drawing.Color.Transparent;
            this.pnlFixProp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFixProp.Controls.Add(this.txtSerial);
            this.pnlFixProp.Controls.Add(this.lblSerial);
            this.pnlFixProp.Controls.Add(this.chkEnableToTime);
            this.pnlFixProp.Controls.Add(this.chkEnableFromTime);
            this.pnlFixProp.Controls.Add(this.ToTime);
            this.pnlFixProp.Controls.Add(this.FromTime);
            this.pnlFixProp.Controls.Add(this.ToDateGood);
            this.pnlFixProp.Controls.Add(this.lblToDate);
            this.pnlFixProp.Controls.Add(this.FromDateGood);
            this.pnlFixProp.Controls.Add(this.lblFromDate);
            this.pnlFixProp.Controls.Add(this.lblGoodCodeName);
            this.pnlFixProp.Controls.Add(this.lblGoodCode);
            this.pnlFixProp.Controls.Add(this.txtGoodCodeName);
            this.pnlFixProp.Controls.Add(this.txtGoodCode);
            this.pnlFixProp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFixProp.Location = new System.Drawing.Point(0, 0);
            this.pnlFixProp.Name = "pnlFixProp";
            this.pnlFixProp.Size = new System.Drawing.Size(298, 153);
            this.pnlFixProp.TabIndex = 34;
            // 
            // txtSerial
            // 
            this.txtSerial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerial.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtSerial.Location = new System.Drawing.Point(14, 56);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSerial.Properties.Appearance.Options.UseFont = true;
            this.txtSerial.Size = new System.Drawing.Size(213, 22);
            this.txtSerial.TabIndex = 38;
            this.txtSerial.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtSerial.ValidChar = null;
            // 
            // lblSerial
            // 
            this.lblSerial.AutoSize = true;
            this.lblSerial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSerial.Location = new System.Drawing.Point(231, 61);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(47, 13);
            this.lblSerial.TabIndex = 37;
            this.lblSerial.Text = "سریال :";
            // 
            // chkEnableToTime
            // 
            this.chkEnableToTime.AutoSize = true;
            this.chkEnableToTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableToTime.Location = new System.Drawing.Point(14, 31);
            this.chkEnableToTime.Name = "chkEnableToTime";
            this.chkEnableToTime.Size = new System.Drawing.Size(15, 14);
            this.chkEnableToTime.TabIndex = 36;
            this.chkEnableToTime.UseVisualStyleBackColor = true;
            this.chkEnableToTime.CheckedChanged += new System.EventHandler(this.chkEnableTime_CheckedChanged);
            // 
            // chkEnableFromTime
            // 
            this.chkEnableFromTime.AutoSize = true;
            this.chkEnableFromTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableFromTime.Location = new System.Drawing.Point(14, 9);
            this.chkEnableFromTime.Name = "chkEnableFromTime";
            this.chkEnableFromTime.Size = new System.Drawing.Size(15, 14);
            this.chkEnableFromTime.TabIndex = 35;
            this.chkEnableFromTime.UseVisualStyleBackColor = true;
            this.chkEnableFromTime.CheckedChanged += new System.EventHandler(this.chkEnableTime_CheckedChanged);
            // 
            // ToTime
            // 
            this.ToTime.Enabled = false;
            this.ToTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.ToTime.Location = new System.Drawing.Point(32, 29);
            this.ToTime.Name = "ToTime";
            this.ToTime.ShowUpDown = true;
            this.ToTime.Size = new System.Drawing.Size(87, 21);
            this.ToTime.TabIndex = 34;
            // 
            // FromTime
            // 
            this.FromTime.Enabled = false;
            this.FromTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.FromTime.Location = new System.Drawing.Point(32, 6);
            this.FromTime.Name = "FromTime";
            this.FromTime.ShowUpDown = true;
            this.FromTime.Size = new System.Drawing.Size(87, 21);
            this.FromTime.TabIndex = 33;
            // 
            // ToDateGood
            // 
            this.ToDateGood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDateGood.CustomFormat = "dd/MM/yyyy";
            this.ToDateGood.Format = Rds.UI.DateTimeSelectorFormat.Long;
            this.ToDateGood.Location = new System.Drawing.Point(133, 29);
            this.ToDateGood.Name = "ToDateGood";
            this.ToDateGood.OutputCustomFormat = "yyyy/MM/dd";
            this.ToDateGood.Size = new System.Drawing.Size(94, 22);
            this.ToDateGood.TabIndex = 32;
            this.ToDateGood.UsePersianFormat = true;
            // 
            // lblToDate
            // 
            this.lblToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblToDate.Location = new System.Drawing.Point(230, 31);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(50, 13);
            this.lblToDate.TabIndex = 31;
            this.lblToDate.Text = "تا تاریخ :";
            // 
            // FromDateGood
            // 
            this.FromDateGood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FromDateGood.CustomFormat = "dd/MM/yyyy";
            this.FromDateGood.Format = Rds.UI.DateTimeSelectorFormat.Long;
            this.FromDateGood.Location = new System.Drawing.Point(133, 6);
            this.FromDateGood.Name = "FromDateGood";
            this.FromDateGood.OutputCustomFormat = "yyyy/MM/dd";
            this.FromDateGood.Size = new System.Drawing.Size(94, 22);
            this.FromDateGood.TabIndex = 30;
            this.FromDateGood.UsePersianFormat = true;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromDate.Location = new System.Drawing.Point(230, 10);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(51, 13);
            this.lblFromDate.TabIndex = 29;
            this.lblFromDate.Text = "از تاریخ :";
            // 
            // lblGoodCodeName
            // 
            this.lblGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGoodCodeName.AutoSize = true;
            this.lblGoodCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGoodCodeName.Location = new System.Drawing.Point(230, 111);
            this.lblGoodCodeName.Name = "lblGoodCodeName";
            this.lblGoodCodeName.Size = new System.Drawing.Size(60, 13);
            this.lblGoodCodeName.TabIndex = 16;
            this.lblGoodCodeName.Text = "شرح کالا :";
            // 
            // lblGoodCode
            // 
            this.lblGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGoodCode.AutoSize = true;
            this.lblGoodCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGoodCode.Location = new System.Drawing.Point(230, 86);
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
            this.txtGoodCodeName.Location = new System.Drawing.Point(14, 109);
            this.txtGoodCodeName.Name = "txtGoodCodeName";
            this.txtGoodCodeName.Properties.AccessibleDescription = "hgjhjhg";
            this.txtGoodCodeName.Size = new System.Drawing.Size(213, 39);
            this.txtGoodCodeName.TabIndex = 11;
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtGoodCode.Location = new System.Drawing.Point(14, 83);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Properties.AccessibleDescription = "hgjhjhg";
            this.txtGoodCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGoodCode.Size = new System.Drawing.Size(213, 20);
            this.txtGoodCode.TabIndex = 12;
            this.txtGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtGoodCode.ValidChar = null;
            // 
            // SequenceReportStimul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 605);
            this.Controls.Add(this.stiViewerControl1);
            this.Controls.Add(this.navigationAllPage);
            this.Name = "SequenceReportStimul";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش ";
            this.Load += new System.EventHandler(this.TotalTrackingReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationPTracking.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFields)).EndInit();
            this.grpFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            this.rdsGroupControl1.PerformLayout();
            this.navigationPProducts.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlFixProp.ResumeLayout(false);
            this.pnlFixProp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Stimulsoft.Report.StiReport stiReport1;
        private Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl1;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPTracking;
        private System.Windows.Forms.rdsGroupControl grpFields;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private Rds.UI.DateTimeSelector ToDate;
        private System.Windows.Forms.Label label2;
        private Rds.UI.DateTimeSelector FromDate;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPProducts;
        private System.Windows.Forms.Panel pnlPropProduct;
        private System.Windows.Forms.Panel pnlFixProp;
        private System.Windows.Forms.CheckBox chkEnableToTime;
        private System.Windows.Forms.CheckBox chkEnableFromTime;
        private System.Windows.Forms.DateTimePicker ToTime;
        private System.Windows.Forms.DateTimePicker FromTime;
        private Rds.UI.DateTimeSelector ToDateGood;
        private System.Windows.Forms.Label lblToDate;
        private Rds.UI.DateTimeSelector FromDateGood;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblGoodCodeName;
        private System.Windows.Forms.Label lblGoodCode;
        private System.Windows.Forms.rdsMultilineTextBox txtGoodCodeName;
        private System.Windows.Forms.rdsTextBox txtGoodCode;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnRefreshFilters;
        private System.Windows.Forms.CheckBox checkBoxDependency;
        private System.Windows.Forms.rdsTextBox txtSerial;
        private System.Windows.Forms.Label lblSerial;
    }
}
