namespace SelraRio.ReportViewer
{
    partial class LocationReportStimul
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocationReportStimul));
            this.stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
            this.stiReport1 = new Stimulsoft.Report.StiReport();
            this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPLocation = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbStore = new System.Windows.Forms.ComboBox();
            this.lblStore = new System.Windows.Forms.Label();
            this.txtSearchSerial = new System.Windows.Forms.rdsTextBox();
            this.txtFilterX_ = new System.Windows.Forms.rdsTextBox();
            this.FromDate = new Rds.UI.DateTimeSelector();
            this.label8 = new System.Windows.Forms.Label();
            this.lblFilterZ_ = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblSearchSerial = new System.Windows.Forms.Label();
            this.lblFilterX_ = new System.Windows.Forms.Label();
            this.txtFilterY_ = new System.Windows.Forms.rdsTextBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFilterY_ = new System.Windows.Forms.Label();
            this.txtFilterZ_ = new System.Windows.Forms.rdsTextBox();
            this.ToDate = new Rds.UI.DateTimeSelector();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.chkb_ShowSerialWithoutLoc = new System.Windows.Forms.CheckBox();
            this.navigationPCode = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlCode = new System.Windows.Forms.Panel();
            this.txtGS1 = new System.Windows.Forms.rdsTextBox();
            this.txtIranCode = new System.Windows.Forms.rdsTextBox();
            this.txtSecGoodCode = new System.Windows.Forms.rdsTextBox();
            this.txtGoodCodeName = new System.Windows.Forms.rdsMultilineTextBox();
            this.txtGoodCodee = new System.Windows.Forms.rdsTextBox();
            this.lblGS1 = new System.Windows.Forms.Label();
            this.lblIranCode = new System.Windows.Forms.Label();
            this.lblGoodCodeName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.navigationPFields = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.checkBoxDependency = new System.Windows.Forms.CheckBox();
            this.btnRefreshFilters = new System.Windows.Forms.Button();
            this.labelT_ = new System.Windows.Forms.Label();
            this.txtFilterT_ = new System.Windows.Forms.rdsTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
            this.navigationAllPage.SuspendLayout();
            this.navigationPLocation.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterX_.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterY_.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterZ_.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.navigationPCode.SuspendLayout();
            this.pnlCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGS1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIranCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecGoodCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodee.Properties)).BeginInit();
            this.navigationPFields.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterT_.Properties)).BeginInit();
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
            this.stiViewerControl1.TabIndex = 0;
            // 
            // stiReport1
            // 
            this.stiReport1.CookieContainer = null;
            this.stiReport1.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport1.HttpHeadersContainer = null;
            this.stiReport1.Key = "8b81e992559d4e739540b559270dbb62";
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
            this.navigationAllPage.Controls.Add(this.navigationPLocation);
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
            this.navigationPLocation,
            this.navigationPCode,
            this.navigationPFields});
            this.navigationAllPage.RegularSize = new System.Drawing.Size(326, 605);
            this.navigationAllPage.SelectedPage = this.navigationPLocation;
            this.navigationAllPage.Size = new System.Drawing.Size(326, 605);
            this.navigationAllPage.TabIndex = 4;
            this.navigationAllPage.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.navigationAllPage_SelectedPageChanged);
            // 
            // navigationPLocation
            // 
            this.navigationPLocation.AutoScroll = true;
            this.navigationPLocation.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPLocation.Caption = "جانمایی";
            this.navigationPLocation.Controls.Add(this.pnlFilter);
            this.navigationPLocation.Controls.Add(this.pnlBottom);
            this.navigationPLocation.Name = "navigationPLocation";
            this.navigationPLocation.Size = new System.Drawing.Size(298, 564);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.labelT_);
            this.pnlFilter.Controls.Add(this.txtFilterT_);
            this.pnlFilter.Controls.Add(this.label2);
            this.pnlFilter.Controls.Add(this.cmbStore);
            this.pnlFilter.Controls.Add(this.lblStore);
            this.pnlFilter.Controls.Add(this.txtSearchSerial);
            this.pnlFilter.Controls.Add(this.txtFilterX_);
            this.pnlFilter.Controls.Add(this.FromDate);
            this.pnlFilter.Controls.Add(this.label8);
            this.pnlFilter.Controls.Add(this.lblFilterZ_);
            this.pnlFilter.Controls.Add(this.lblFromDate);
            this.pnlFilter.Controls.Add(this.lblSearchSerial);
            this.pnlFilter.Controls.Add(this.lblFilterX_);
            this.pnlFilter.Controls.Add(this.txtFilterY_);
            this.pnlFilter.Controls.Add(this.lblToDate);
            this.pnlFilter.Controls.Add(this.lblFilterY_);
            this.pnlFilter.Controls.Add(this.txtFilterZ_);
            this.pnlFilter.Controls.Add(this.ToDate);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(298, 197);
            this.pnlFilter.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(242, 60);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(9, 13);
            this.label2.TabIndex = 42;
            this.label2.Text = "*";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbStore
            // 
            this.cmbStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStore.FormattingEnabled = true;
            this.cmbStore.Location = new System.Drawing.Point(11, 57);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(193, 21);
            this.cmbStore.TabIndex = 2;
            // 
            // lblStore
            // 
            this.lblStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStore.AutoSize = true;
            this.lblStore.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStore.Location = new System.Drawing.Point(212, 60);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(34, 13);
            this.lblStore.TabIndex = 41;
            this.lblStore.Text = "انبار :";
            // 
            // txtSearchSerial
            // 
            this.txtSearchSerial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchSerial.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtSearchSerial.Location = new System.Drawing.Point(11, 169);
            this.txtSearchSerial.Name = "txtSearchSerial";
            this.txtSearchSerial.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSearchSerial.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtSearchSerial.Size = new System.Drawing.Size(194, 20);
            this.txtSearchSerial.TabIndex = 6;
            this.txtSearchSerial.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtSearchSerial.ValidChar = null;
            // 
            // txtFilterX_
            // 
            this.txtFilterX_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilterX_.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtFilterX_.Location = new System.Drawing.Point(11, 79);
            this.txtFilterX_.Name = "txtFilterX_";
            this.txtFilterX_.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFilterX_.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFilterX_.Size = new System.Drawing.Size(194, 20);
            this.txtFilterX_.TabIndex = 3;
            this.txtFilterX_.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtFilterX_.ValidChar = null;
            // 
            // FromDate
            // 
            this.FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FromDate.CustomFormat = "dd/MM/yyyy";
            this.FromDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.FromDate.Location = new System.Drawing.Point(14, 3);
            this.FromDate.Name = "FromDate";
            this.FromDate.OutputCustomFormat = "yyyy/MM/dd";
            this.FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FromDate.Size = new System.Drawing.Size(192, 20);
            this.FromDate.TabIndex = 0;
            this.FromDate.UsePersianFormat = true;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(236, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "تاریخ تولید";
            // 
            // lblFilterZ_
            // 
            this.lblFilterZ_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFilterZ_.AutoSize = true;
            this.lblFilterZ_.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterZ_.Location = new System.Drawing.Point(211, 126);
            this.lblFilterZ_.Name = "lblFilterZ_";
            this.lblFilterZ_.Size = new System.Drawing.Size(44, 13);
            this.lblFilterZ_.TabIndex = 4;
            this.lblFilterZ_.Text = "ستون :";
            // 
            // lblFromDate
            // 
            this.lblFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(211, 9);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(25, 13);
            this.lblFromDate.TabIndex = 4;
            this.lblFromDate.Text = "از  :";
            // 
            // lblSearchSerial
            // 
            this.lblSearchSerial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSearchSerial.AutoSize = true;
            this.lblSearchSerial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchSerial.Location = new System.Drawing.Point(211, 173);
            this.lblSearchSerial.Name = "lblSearchSerial";
            this.lblSearchSerial.Size = new System.Drawing.Size(47, 13);
            this.lblSearchSerial.TabIndex = 4;
            this.lblSearchSerial.Text = "سریال :";
            // 
            // lblFilterX_
            // 
            this.lblFilterX_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFilterX_.AutoSize = true;
            this.lblFilterX_.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterX_.Location = new System.Drawing.Point(211, 82);
            this.lblFilterX_.Name = "lblFilterX_";
            this.lblFilterX_.Size = new System.Drawing.Size(34, 13);
            this.lblFilterX_.TabIndex = 0;
            this.lblFilterX_.Text = "لاین :";
            // 
            // txtFilterY_
            // 
            this.txtFilterY_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilterY_.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtFilterY_.Location = new System.Drawing.Point(11, 101);
            this.txtFilterY_.Name = "txtFilterY_";
            this.txtFilterY_.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFilterY_.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFilterY_.Size = new System.Drawing.Size(194, 20);
            this.txtFilterY_.TabIndex = 4;
            this.txtFilterY_.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtFilterY_.ValidChar = null;
            // 
            // lblToDate
            // 
            this.lblToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Location = new System.Drawing.Point(212, 31);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(24, 13);
            this.lblToDate.TabIndex = 6;
            this.lblToDate.Text = "تا  :";
            // 
            // lblFilterY_
            // 
            this.lblFilterY_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFilterY_.AutoSize = true;
            this.lblFilterY_.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterY_.Location = new System.Drawing.Point(211, 104);
            this.lblFilterY_.Name = "lblFilterY_";
            this.lblFilterY_.Size = new System.Drawing.Size(39, 13);
            this.lblFilterY_.TabIndex = 2;
            this.lblFilterY_.Text = "طبقه :";
            // 
            // txtFilterZ_
            // 
            this.txtFilterZ_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilterZ_.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtFilterZ_.Location = new System.Drawing.Point(11, 123);
            this.txtFilterZ_.Name = "txtFilterZ_";
            this.txtFilterZ_.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFilterZ_.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFilterZ_.Size = new System.Drawing.Size(194, 20);
            this.txtFilterZ_.TabIndex = 5;
            this.txtFilterZ_.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtFilterZ_.ValidChar = null;
            // 
            // ToDate
            // 
            this.ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDate.CustomFormat = "dd/MM/yyyy";
            this.ToDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.ToDate.Location = new System.Drawing.Point(14, 26);
            this.ToDate.Name = "ToDate";
            this.ToDate.OutputCustomFormat = "yyyy/MM/dd";
            this.ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ToDate.Size = new System.Drawing.Size(192, 20);
            this.ToDate.TabIndex = 1;
            this.ToDate.UsePersianFormat = true;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.chkb_ShowSerialWithoutLoc);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 537);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(298, 27);
            this.pnlBottom.TabIndex = 21;
            // 
            // chkb_ShowSerialWithoutLoc
            // 
            this.chkb_ShowSerialWithoutLoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkb_ShowSerialWithoutLoc.AutoSize = true;
            this.chkb_ShowSerialWithoutLoc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkb_ShowSerialWithoutLoc.Location = new System.Drawing.Point(52, 4);
            this.chkb_ShowSerialWithoutLoc.Name = "chkb_ShowSerialWithoutLoc";
            this.chkb_ShowSerialWithoutLoc.Size = new System.Drawing.Size(241, 17);
            this.chkb_ShowSerialWithoutLoc.TabIndex = 28;
            this.chkb_ShowSerialWithoutLoc.Text = "نمایش سریال های بدون آدرس (جانمایی نشده)";
            this.chkb_ShowSerialWithoutLoc.UseVisualStyleBackColor = true;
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
            this.pnlCode.Controls.Add(this.txtGS1);
            this.pnlCode.Controls.Add(this.txtIranCode);
            this.pnlCode.Controls.Add(this.txtSecGoodCode);
            this.pnlCode.Controls.Add(this.txtGoodCodeName);
            this.pnlCode.Controls.Add(this.txtGoodCodee);
            this.pnlCode.Controls.Add(this.lblGS1);
            this.pnlCode.Controls.Add(this.lblIranCode);
            this.pnlCode.Controls.Add(this.lblGoodCodeName);
            this.pnlCode.Controls.Add(this.label1);
            this.pnlCode.Controls.Add(this.label7);
            this.pnlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCode.Location = new System.Drawing.Point(0, 0);
            this.pnlCode.Name = "pnlCode";
            this.pnlCode.Size = new System.Drawing.Size(299, 561);
            this.pnlCode.TabIndex = 33;
            // 
            // txtGS1
            // 
            this.txtGS1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGS1.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtGS1.Location = new System.Drawing.Point(3, 203);
            this.txtGS1.Name = "txtGS1";
            this.txtGS1.Properties.AccessibleDescription = "hgjhjhg";
            this.txtGS1.Properties.MaxLength = 14;
            this.txtGS1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGS1.Size = new System.Drawing.Size(214, 20);
            this.txtGS1.TabIndex = 33;
            this.txtGS1.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtGS1.ValidChar = null;
            // 
            // txtIranCode
            // 
            this.txtIranCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIranCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtIranCode.Location = new System.Drawing.Point(4, 176);
            this.txtIranCode.Name = "txtIranCode";
            this.txtIranCode.Properties.AccessibleDescription = "hgjhjhg";
            this.txtIranCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtIranCode.Size = new System.Drawing.Size(214, 20);
            this.txtIranCode.TabIndex = 32;
            this.txtIranCode.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtIranCode.ValidChar = null;
            // 
            // txtSecGoodCode
            // 
            this.txtSecGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSecGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtSecGoodCode.Location = new System.Drawing.Point(7, 40);
            this.txtSecGoodCode.Name = "txtSecGoodCode";
            this.txtSecGoodCode.Properties.AccessibleDescription = "hgjhjhg";
            this.txtSecGoodCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSecGoodCode.Size = new System.Drawing.Size(214, 20);
            this.txtSecGoodCode.TabIndex = 31;
            this.txtSecGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtSecGoodCode.ValidChar = null;
            // 
            // txtGoodCodeName
            // 
            this.txtGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodCodeName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtGoodCodeName.Location = new System.Drawing.Point(4, 64);
            this.txtGoodCodeName.Name = "txtGoodCodeName";
            this.txtGoodCodeName.Properties.AccessibleDescription = "hgjhjhg";
            this.txtGoodCodeName.Size = new System.Drawing.Size(214, 106);
            this.txtGoodCodeName.TabIndex = 30;
            // 
            // txtGoodCodee
            // 
            this.txtGoodCodee.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodCodee.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtGoodCodee.Location = new System.Drawing.Point(7, 11);
            this.txtGoodCodee.Name = "txtGoodCodee";
            this.txtGoodCodee.Properties.AccessibleDescription = "hgjhjhg";
            this.txtGoodCodee.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGoodCodee.Size = new System.Drawing.Size(214, 20);
            this.txtGoodCodee.TabIndex = 29;
            this.txtGoodCodee.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtGoodCodee.ValidChar = null;
            // 
            // lblGS1
            // 
            this.lblGS1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGS1.AutoSize = true;
            this.lblGS1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGS1.Location = new System.Drawing.Point(226, 204);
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
            this.lblIranCode.Location = new System.Drawing.Point(227, 178);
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
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(227, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "کد فرعی :";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(227, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "کد کالا :";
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
            this.pnlFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.pnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            // labelT_
            // 
            this.labelT_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelT_.AutoSize = true;
            this.labelT_.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelT_.Location = new System.Drawing.Point(211, 148);
            this.labelT_.Name = "labelT_";
            this.labelT_.Size = new System.Drawing.Size(40, 13);
            this.labelT_.TabIndex = 43;
            this.labelT_.Text = "ردیف :";
            // 
            // txtFilterT_
            // 
            this.txtFilterT_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilterT_.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtFilterT_.Location = new System.Drawing.Point(11, 145);
            this.txtFilterT_.Name = "txtFilterT_";
            this.txtFilterT_.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFilterT_.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFilterT_.Size = new System.Drawing.Size(194, 20);
            this.txtFilterT_.TabIndex = 44;
            this.txtFilterT_.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtFilterT_.ValidChar = null;
            // 
            // LocationReportStimul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 605);
            this.Controls.Add(this.stiViewerControl1);
            this.Controls.Add(this.navigationAllPage);
            this.Name = "LocationReportStimul";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش جانمایی";
            this.Load += new System.EventHandler(this.LocationReportStimul_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationPLocation.ResumeLayout(false);
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterX_.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterY_.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterZ_.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.navigationPCode.ResumeLayout(false);
            this.pnlCode.ResumeLayout(false);
            this.pnlCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGS1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIranCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecGoodCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodee.Properties)).EndInit();
            this.navigationPFields.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterT_.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl1;
        private Stimulsoft.Report.StiReport stiReport1;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPLocation;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPCode;
        private System.Windows.Forms.Panel pnlCode;
        private System.Windows.Forms.Label lblGS1;
        private System.Windows.Forms.Label lblIranCode;
        private System.Windows.Forms.Label lblGoodCodeName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPFields;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.CheckBox checkBoxDependency;
        private System.Windows.Forms.Button btnRefreshFilters;
        private System.Windows.Forms.rdsTextBox txtGS1;
        private System.Windows.Forms.rdsTextBox txtIranCode;
        private System.Windows.Forms.rdsTextBox txtSecGoodCode;
        private System.Windows.Forms.rdsMultilineTextBox txtGoodCodeName;
        private System.Windows.Forms.rdsTextBox txtGoodCodee;
        private System.Windows.Forms.Panel pnlFilter;
        private System.Windows.Forms.ComboBox cmbStore;
        private System.Windows.Forms.rdsTextBox txtSearchSerial;
        private System.Windows.Forms.rdsTextBox txtFilterX_;
        private Rds.UI.DateTimeSelector FromDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblFilterZ_;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblSearchSerial;
        private System.Windows.Forms.Label lblFilterX_;
        private System.Windows.Forms.rdsTextBox txtFilterY_;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFilterY_;
        private System.Windows.Forms.rdsTextBox txtFilterZ_;
        private Rds.UI.DateTimeSelector ToDate;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.CheckBox chkb_ShowSerialWithoutLoc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblStore;
        private System.Windows.Forms.Label labelT_;
        private System.Windows.Forms.rdsTextBox txtFilterT_;
    }
}
