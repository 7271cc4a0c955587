namespace SelraRio.ReportViewer
{
    partial class SaleReportStimul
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
            this.stiReport1 = new Stimulsoft.Report.StiReport();
            this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPSupplie = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.grpFilter = new System.Windows.Forms.rdsGroupControl();
            this.fromToControl1 = new Reports.Class.FromToControl();
            this.cmbInvoiceType = new System.Windows.Forms.ComboBox();
            this.cmbInvoieStatus = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblLineStatus = new System.Windows.Forms.Label();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.rdsMultilineTextBox();
            this.lblUserP = new System.Windows.Forms.Label();
            this.cmbUserP = new System.Windows.Forms.ComboBox();
            this.txtInvoiceNo = new System.Windows.Forms.rdsTextBox();
            this.lblSupplieNo = new System.Windows.Forms.Label();
            this.ToDateP = new Rds.UI.DateTimeSelector();
            this.lblToDateP = new System.Windows.Forms.Label();
            this.FromDateP = new Rds.UI.DateTimeSelector();
            this.lblFromDateP = new System.Windows.Forms.Label();
            this.navigationPCode = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlCode = new System.Windows.Forms.Panel();
            this.stuffGoodCodeControl1 = new Reports.Class.StuffGoodCodeControl();
            this.txtGS1 = new System.Windows.Forms.rdsTextBox();
            this.txtIranCode = new System.Windows.Forms.rdsTextBox();
            this.txtSecGoodCode = new System.Windows.Forms.rdsTextBox();
            this.txtGoodCodeName = new System.Windows.Forms.rdsMultilineTextBox();
            this.lbltxtGS1 = new System.Windows.Forms.Label();
            this.lblIranCode = new System.Windows.Forms.Label();
            this.lblGoodCodeName = new System.Windows.Forms.Label();
            this.lblSecGoodCode = new System.Windows.Forms.Label();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
            this.navigationAllPage.SuspendLayout();
            this.navigationPSupplie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateP.Properties)).BeginInit();
            this.navigationPCode.SuspendLayout();
            this.pnlCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGS1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIranCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecGoodCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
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
            this.stiViewerControl1.Size = new System.Drawing.Size(626, 605);
            this.stiViewerControl1.TabIndex = 0;
            // 
            // stiReport1
            // 
            this.stiReport1.CookieContainer = null;
            this.stiReport1.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport1.HttpHeadersContainer = null;
            this.stiReport1.Key = "c494cf16fe9e4707a010e6510b3a4e5d";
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
            this.navigationAllPage.Controls.Add(this.navigationPSupplie);
            this.navigationAllPage.Controls.Add(this.navigationPCode);
            this.navigationAllPage.DisableLiveResize = true;
            this.navigationAllPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationAllPage.Location = new System.Drawing.Point(626, 0);
            this.navigationAllPage.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.navigationAllPage.Name = "navigationAllPage";
            this.navigationAllPage.OverlayResizeZoneThickness = -5;
            this.navigationAllPage.PageProperties.AllowHtmlDraw = false;
            this.navigationAllPage.PageProperties.ShowExpandButton = false;
            this.navigationAllPage.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.navigationAllPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPSupplie,
            this.navigationPCode});
            this.navigationAllPage.RegularSize = new System.Drawing.Size(378, 605);
            this.navigationAllPage.SelectedPage = this.navigationPSupplie;
            this.navigationAllPage.Size = new System.Drawing.Size(378, 605);
            this.navigationAllPage.TabIndex = 4;
            // 
            // navigationPSupplie
            // 
            this.navigationPSupplie.AutoScroll = true;
            this.navigationPSupplie.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPSupplie.Caption = "فاکتور";
            this.navigationPSupplie.Controls.Add(this.grpFilter);
            this.navigationPSupplie.Name = "navigationPSupplie";
            this.navigationPSupplie.Size = new System.Drawing.Size(350, 564);
            // 
            // grpFilter
            // 
            this.grpFilter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFilter.Appearance.Options.UseBackColor = true;
            this.grpFilter.Controls.Add(this.fromToControl1);
            this.grpFilter.Controls.Add(this.cmbInvoiceType);
            this.grpFilter.Controls.Add(this.cmbInvoieStatus);
            this.grpFilter.Controls.Add(this.label4);
            this.grpFilter.Controls.Add(this.lblLineStatus);
            this.grpFilter.Controls.Add(this.lblComment);
            this.grpFilter.Controls.Add(this.txtComment);
            this.grpFilter.Controls.Add(this.lblUserP);
            this.grpFilter.Controls.Add(this.cmbUserP);
            this.grpFilter.Controls.Add(this.txtInvoiceNo);
            this.grpFilter.Controls.Add(this.lblSupplieNo);
            this.grpFilter.Controls.Add(this.ToDateP);
            this.grpFilter.Controls.Add(this.lblToDateP);
            this.grpFilter.Controls.Add(this.FromDateP);
            this.grpFilter.Controls.Add(this.lblFromDateP);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFilter.Location = new System.Drawing.Point(0, 0);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.ShowCaption = false;
            this.grpFilter.Size = new System.Drawing.Size(350, 564);
            this.grpFilter.TabIndex = 0;
            // 
            // fromToControl1
            // 
            this.fromToControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fromToControl1.LabelX = -2;
            this.fromToControl1.Location = new System.Drawing.Point(8, 84);
            this.fromToControl1.Name = "fromToControl1";
            this.fromToControl1.PrefixWhereClause = "Invoice";
            this.fromToControl1.Size = new System.Drawing.Size(308, 74);
            this.fromToControl1.StoreIDs = null;
            this.fromToControl1.TabIndex = 8;
            // 
            // cmbInvoiceType
            // 
            this.cmbInvoiceType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbInvoiceType.FormattingEnabled = true;
            this.cmbInvoiceType.Location = new System.Drawing.Point(11, 33);
            this.cmbInvoiceType.Name = "cmbInvoiceType";
            this.cmbInvoiceType.Size = new System.Drawing.Size(218, 21);
            this.cmbInvoiceType.TabIndex = 5;
            this.cmbInvoiceType.SelectedIndexChanged += new System.EventHandler(this.cmbInvoiceType_SelectedIndexChanged);
            // 
            // cmbInvoieStatus
            // 
            this.cmbInvoieStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbInvoieStatus.FormattingEnabled = true;
            this.cmbInvoieStatus.Location = new System.Drawing.Point(11, 191);
            this.cmbInvoieStatus.Name = "cmbInvoieStatus";
            this.cmbInvoieStatus.Size = new System.Drawing.Size(218, 21);
            this.cmbInvoieStatus.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(234, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "نوع فاکتور :";
            // 
            // lblLineStatus
            // 
            this.lblLineStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLineStatus.AutoSize = true;
            this.lblLineStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLineStatus.Location = new System.Drawing.Point(234, 194);
            this.lblLineStatus.Name = "lblLineStatus";
            this.lblLineStatus.Size = new System.Drawing.Size(84, 13);
            this.lblLineStatus.TabIndex = 11;
            this.lblLineStatus.Text = "وضعیت فاکتور :";
            // 
            // lblComment
            // 
            this.lblComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComment.AutoSize = true;
            this.lblComment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblComment.Location = new System.Drawing.Point(234, 223);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(59, 13);
            this.lblComment.TabIndex = 13;
            this.lblComment.Text = "توضیحات :";
            // 
            // txtComment
            // 
            this.txtComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComment.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtComment.Location = new System.Drawing.Point(11, 221);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(218, 57);
            this.txtComment.TabIndex = 14;
            // 
            // lblUserP
            // 
            this.lblUserP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUserP.AutoSize = true;
            this.lblUserP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblUserP.Location = new System.Drawing.Point(234, 167);
            this.lblUserP.Name = "lblUserP";
            this.lblUserP.Size = new System.Drawing.Size(64, 13);
            this.lblUserP.TabIndex = 9;
            this.lblUserP.Text = "صادرکننده :";
            // 
            // cmbUserP
            // 
            this.cmbUserP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUserP.FormattingEnabled = true;
            this.cmbUserP.Location = new System.Drawing.Point(11, 164);
            this.cmbUserP.Name = "cmbUserP";
            this.cmbUserP.Size = new System.Drawing.Size(218, 21);
            this.cmbUserP.TabIndex = 10;
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInvoiceNo.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtInvoiceNo.Location = new System.Drawing.Point(11, 60);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Properties.AccessibleDescription = "hgjhjhg";
            this.txtInvoiceNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtInvoiceNo.Size = new System.Drawing.Size(218, 20);
            this.txtInvoiceNo.TabIndex = 7;
            this.txtInvoiceNo.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtInvoiceNo.ValidChar = null;
            // 
            // lblSupplieNo
            // 
            this.lblSupplieNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSupplieNo.AutoSize = true;
            this.lblSupplieNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSupplieNo.Location = new System.Drawing.Point(234, 63);
            this.lblSupplieNo.Name = "lblSupplieNo";
            this.lblSupplieNo.Size = new System.Drawing.Size(81, 13);
            this.lblSupplieNo.TabIndex = 6;
            this.lblSupplieNo.Text = "شماره فاکتور :";
            // 
            // ToDateP
            // 
            this.ToDateP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDateP.CustomFormat = "dd/MM/yyyy";
            this.ToDateP.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.ToDateP.Location = new System.Drawing.Point(11, 5);
            this.ToDateP.Name = "ToDateP";
            this.ToDateP.OutputCustomFormat = "yyyy/MM/dd";
            this.ToDateP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ToDateP.Size = new System.Drawing.Size(96, 20);
            this.ToDateP.TabIndex = 3;
            this.ToDateP.UsePersianFormat = true;
            // 
            // lblToDateP
            // 
            this.lblToDateP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToDateP.AutoSize = true;
            this.lblToDateP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblToDateP.Location = new System.Drawing.Point(110, 9);
            this.lblToDateP.Name = "lblToDateP";
            this.lblToDateP.Size = new System.Drawing.Size(21, 13);
            this.lblToDateP.TabIndex = 2;
            this.lblToDateP.Text = "تا :";
            // 
            // FromDateP
            // 
            this.FromDateP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FromDateP.CustomFormat = "dd/MM/yyyy";
            this.FromDateP.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.FromDateP.Location = new System.Drawing.Point(133, 5);
            this.FromDateP.Name = "FromDateP";
            this.FromDateP.OutputCustomFormat = "yyyy/MM/dd";
            this.FromDateP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FromDateP.Size = new System.Drawing.Size(96, 20);
            this.FromDateP.TabIndex = 1;
            this.FromDateP.UsePersianFormat = true;
            // 
            // lblFromDateP
            // 
            this.lblFromDateP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromDateP.AutoSize = true;
            this.lblFromDateP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromDateP.Location = new System.Drawing.Point(234, 9);
            this.lblFromDateP.Name = "lblFromDateP";
            this.lblFromDateP.Size = new System.Drawing.Size(51, 13);
            this.lblFromDateP.TabIndex = 0;
            this.lblFromDateP.Text = "از تاریخ :";
            // 
            // navigationPCode
            // 
            this.navigationPCode.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPCode.Caption = "نوع محصول";
            this.navigationPCode.Controls.Add(this.pnlCode);
            this.navigationPCode.Name = "navigationPCode";
            this.navigationPCode.Size = new System.Drawing.Size(378, 605);
            // 
            // pnlCode
            // 
            this.pnlCode.BackColor = System.Drawing.Color.Transparent;
            this.pnlCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCode.Controls.Add(this.stuffGoodCodeControl1);
            this.pnlCode.Controls.Add(this.txtGS1);
            this.pnlCode.Controls.Add(this.txtIranCode);
            this.pnlCode.Controls.Add(this.txtSecGoodCode);
            this.pnlCode.Controls.Add(this.txtGoodCodeName);
            this.pnlCode.Controls.Add(this.lbltxtGS1);
            this.pnlCode.Controls.Add(this.lblIranCode);
            this.pnlCode.Controls.Add(this.lblGoodCodeName);
            this.pnlCode.Controls.Add(this.lblSecGoodCode);
            this.pnlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCode.Location = new System.Drawing.Point(0, 0);
            this.pnlCode.Name = "pnlCode";
            this.pnlCode.Size = new System.Drawing.Size(378, 605);
            this.pnlCode.TabIndex = 33;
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
            this.stuffGoodCodeControl1.Size = new System.Drawing.Size(358, 71);
            this.stuffGoodCodeControl1.TabIndex = 53;
            // 
            // txtGS1
            // 
            this.txtGS1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGS1.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtGS1.Location = new System.Drawing.Point(5, 242);
            this.txtGS1.Name = "txtGS1";
            this.txtGS1.Properties.AccessibleDescription = "hgjhjhg";
            this.txtGS1.Properties.MaxLength = 14;
            this.txtGS1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGS1.Size = new System.Drawing.Size(293, 20);
            this.txtGS1.TabIndex = 33;
            this.txtGS1.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtGS1.ValidChar = null;
            // 
            // txtIranCode
            // 
            this.txtIranCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIranCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtIranCode.Location = new System.Drawing.Point(5, 216);
            this.txtIranCode.Name = "txtIranCode";
            this.txtIranCode.Properties.AccessibleDescription = "hgjhjhg";
            this.txtIranCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtIranCode.Size = new System.Drawing.Size(293, 20);
            this.txtIranCode.TabIndex = 32;
            this.txtIranCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtIranCode.ValidChar = null;
            // 
            // txtSecGoodCode
            // 
            this.txtSecGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSecGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtSecGoodCode.Location = new System.Drawing.Point(5, 80);
            this.txtSecGoodCode.Name = "txtSecGoodCode";
            this.txtSecGoodCode.Properties.AccessibleDescription = "hgjhjhg";
            this.txtSecGoodCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSecGoodCode.Size = new System.Drawing.Size(293, 20);
            this.txtSecGoodCode.TabIndex = 31;
            this.txtSecGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtSecGoodCode.ValidChar = null;
            // 
            // txtGoodCodeName
            // 
            this.txtGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodCodeName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtGoodCodeName.Location = new System.Drawing.Point(5, 104);
            this.txtGoodCodeName.Name = "txtGoodCodeName";
            this.txtGoodCodeName.Properties.AccessibleDescription = "hgjhjhg";
            this.txtGoodCodeName.Size = new System.Drawing.Size(293, 106);
            this.txtGoodCodeName.TabIndex = 30;
            // 
            // lbltxtGS1
            // 
            this.lbltxtGS1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbltxtGS1.AutoSize = true;
            this.lbltxtGS1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbltxtGS1.Location = new System.Drawing.Point(302, 244);
            this.lbltxtGS1.Name = "lbltxtGS1";
            this.lbltxtGS1.Size = new System.Drawing.Size(40, 13);
            this.lbltxtGS1.TabIndex = 13;
            this.lbltxtGS1.Text = "GTIN :";
            // 
            // lblIranCode
            // 
            this.lblIranCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIranCode.AutoSize = true;
            this.lblIranCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblIranCode.Location = new System.Drawing.Point(303, 218);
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
            this.lblGoodCodeName.Location = new System.Drawing.Point(304, 106);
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
            this.lblSecGoodCode.Location = new System.Drawing.Point(304, 80);
            this.lblSecGoodCode.Name = "lblSecGoodCode";
            this.lblSecGoodCode.Size = new System.Drawing.Size(59, 13);
            this.lblSecGoodCode.TabIndex = 17;
            this.lblSecGoodCode.Text = "کد فرعی :";
            // 
            // SaleReportStimul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 605);
            this.Controls.Add(this.stiViewerControl1);
            this.Controls.Add(this.navigationAllPage);
            this.Name = "SaleReportStimul";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش کلی تدارکات";
            this.Load += new System.EventHandler(this.SaleReportStimul_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationPSupplie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateP.Properties)).EndInit();
            this.navigationPCode.ResumeLayout(false);
            this.pnlCode.ResumeLayout(false);
            this.pnlCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGS1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIranCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecGoodCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl1;
        private Stimulsoft.Report.StiReport stiReport1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPSupplie;
        private System.Windows.Forms.rdsGroupControl grpFilter;
        private Rds.UI.DateTimeSelector ToDateP;
        private System.Windows.Forms.Label lblToDateP;
        private Rds.UI.DateTimeSelector FromDateP;
        private System.Windows.Forms.Label lblFromDateP;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPCode;
        private System.Windows.Forms.Panel pnlCode;
        private System.Windows.Forms.Label lbltxtGS1;
        private System.Windows.Forms.Label lblIranCode;
        private System.Windows.Forms.Label lblGoodCodeName;
        private System.Windows.Forms.Label lblSecGoodCode;
        private System.Windows.Forms.rdsTextBox txtGS1;
        private System.Windows.Forms.rdsTextBox txtIranCode;
        private System.Windows.Forms.rdsTextBox txtSecGoodCode;
        private System.Windows.Forms.rdsMultilineTextBox txtGoodCodeName;
        private System.Windows.Forms.rdsTextBox txtInvoiceNo;
        private System.Windows.Forms.Label lblSupplieNo;
        private System.Windows.Forms.Label lblUserP;
        private System.Windows.Forms.ComboBox cmbUserP;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.rdsMultilineTextBox txtComment;
        private System.Windows.Forms.Label lblLineStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbInvoiceType;
        private System.Windows.Forms.ComboBox cmbInvoieStatus;
        private Reports.Class.FromToControl fromToControl1;
        private System.Windows.Forms.ToolTip toolTip1;
        private Reports.Class.StuffGoodCodeControl stuffGoodCodeControl1;
    }
}
