namespace SelraRio.ReportViewer
{
    partial class PurchaseInvoiceReportStimul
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
            components = new System.ComponentModel.Container();
            stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
            stiReport1 = new Stimulsoft.Report.StiReport();
            navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            navigationPSupplie = new DevExpress.XtraBars.Navigation.NavigationPage();
            grpFilter = new System.Windows.Forms.rdsGroupControl();
            fromToControl1 = new Reports.Class.FromToControl();
            cmbInvoieStatus = new System.Windows.Forms.ComboBox();
            lblLineStatus = new System.Windows.Forms.Label();
            lblComment = new System.Windows.Forms.Label();
            txtComment = new System.Windows.Forms.rdsMultilineTextBox();
            lblUserP = new System.Windows.Forms.Label();
            cmbUserP = new System.Windows.Forms.ComboBox();
            txtInvoiceNo = new System.Windows.Forms.rdsTextBox();
            lblSupplieNo = new System.Windows.Forms.Label();
            ToDateP = new Rds.UI.DateTimeSelector();
            lblToDateP = new System.Windows.Forms.Label();
            FromDateP = new Rds.UI.DateTimeSelector();
            lblFromDateP = new System.Windows.Forms.Label();
            navigationPCode = new DevExpress.XtraBars.Navigation.NavigationPage();
            pnlCode = new System.Windows.Forms.Panel();
            stuffGoodCodeControl1 = new Reports.Class.StuffGoodCodeControl();
            txtGS1 = new System.Windows.Forms.rdsTextBox();
            txtIranCode = new System.Windows.Forms.rdsTextBox();
            txtSecGoodCode = new System.Windows.Forms.rdsTextBox();
            txtGoodCodeName = new System.Windows.Forms.rdsMultilineTextBox();
            lbltxtGS1 = new System.Windows.Forms.Label();
            lblIranCode = new System.Windows.Forms.Label();
            lblGoodCodeName = new System.Windows.Forms.Label();
            lblSecGoodCode = new System.Windows.Forms.Label();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)navigationAllPage).BeginInit();
            navigationAllPage.SuspendLayout();
            navigationPSupplie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grpFilter).BeginInit();
            grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtComment.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtInvoiceNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ToDateP.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FromDateP.Properties).BeginInit();
            navigationPCode.SuspendLayout();
            pnlCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtGS1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIranCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSecGoodCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGoodCodeName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            SuspendLayout();
            // 
            // stiViewerControl1
            // 
            stiViewerControl1.AllowDrop = true;
            stiViewerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            stiViewerControl1.Location = new System.Drawing.Point(0, 0);
            stiViewerControl1.Name = "stiViewerControl1";
            stiViewerControl1.PageViewMode = Stimulsoft.Report.Viewer.StiPageViewMode.SinglePage;
            stiViewerControl1.Report = stiReport1;
            stiViewerControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            stiViewerControl1.ShowDotMatrixModeButton = false;
            stiViewerControl1.ShowEditor = false;
            stiViewerControl1.ShowPageDelete = false;
            stiViewerControl1.ShowPageDesign = false;
            stiViewerControl1.ShowPageNew = false;
            stiViewerControl1.ShowZoom = true;
            stiViewerControl1.Size = new System.Drawing.Size(626, 605);
            stiViewerControl1.TabIndex = 0;
            // 
            // stiReport1
            // 
            stiReport1.CookieContainer = null;
            stiReport1.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            stiReport1.HttpHeadersContainer = null;
            stiReport1.Key = "c494cf16fe9e4707a010e6510b3a4e5d";
            stiReport1.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll" };
            stiReport1.ReportAlias = "Report";
            stiReport1.ReportGuid = "65f22ade52b34ae29f09d8f91403c00b";
            stiReport1.ReportName = "Report";
            stiReport1.ReportSource = null;
            stiReport1.ReportUnit = Stimulsoft.Report.StiReportUnitType.Inches;
            stiReport1.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            stiReport1.UseProgressInThread = false;
            // 
            // navigationAllPage
            // 
            navigationAllPage.AllowResize = false;
            navigationAllPage.Controls.Add(navigationPSupplie);
            navigationAllPage.Controls.Add(navigationPCode);
            navigationAllPage.DisableLiveResize = true;
            navigationAllPage.Dock = System.Windows.Forms.DockStyle.Right;
            navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            navigationAllPage.Location = new System.Drawing.Point(626, 0);
            navigationAllPage.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            navigationAllPage.Name = "navigationAllPage";
            navigationAllPage.OverlayResizeZoneThickness = -5;
            navigationAllPage.PageProperties.AllowHtmlDraw = false;
            navigationAllPage.PageProperties.ShowExpandButton = false;
            navigationAllPage.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Image;
            navigationAllPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { navigationPSupplie, navigationPCode });
            navigationAllPage.RegularSize = new System.Drawing.Size(378, 605);
            navigationAllPage.SelectedPage = navigationPSupplie;
            navigationAllPage.Size = new System.Drawing.Size(378, 605);
            navigationAllPage.TabIndex = 4;
            // 
            // navigationPSupplie
            // 
            navigationPSupplie.AutoScroll = true;
            navigationPSupplie.BackgroundPadding = new System.Windows.Forms.Padding(0);
            navigationPSupplie.Caption = "فاکتور خرید";
            navigationPSupplie.Controls.Add(grpFilter);
            navigationPSupplie.Name = "navigationPSupplie";
            navigationPSupplie.Size = new System.Drawing.Size(350, 564);
            // 
            // grpFilter
            // 
            grpFilter.Appearance.BackColor = System.Drawing.Color.Transparent;
            grpFilter.Appearance.Options.UseBackColor = true;
            grpFilter.Controls.Add(fromToControl1);
            grpFilter.Controls.Add(cmbInvoieStatus);
            grpFilter.Controls.Add(lblLineStatus);
            grpFilter.Controls.Add(lblComment);
            grpFilter.Controls.Add(txtComment);
            grpFilter.Controls.Add(lblUserP);
            grpFilter.Controls.Add(cmbUserP);
            grpFilter.Controls.Add(txtInvoiceNo);
            grpFilter.Controls.Add(lblSupplieNo);
            grpFilter.Controls.Add(ToDateP);
            grpFilter.Controls.Add(lblToDateP);
            grpFilter.Controls.Add(FromDateP);
            grpFilter.Controls.Add(lblFromDateP);
            grpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            grpFilter.Location = new System.Drawing.Point(0, 0);
            grpFilter.Name = "grpFilter";
            grpFilter.ShowCaption = false;
            grpFilter.Size = new System.Drawing.Size(350, 564);
            grpFilter.TabIndex = 0;
            // 
            // fromToControl1
            // 
            fromToControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            fromToControl1.LabelX = -2;
            fromToControl1.Location = new System.Drawing.Point(8, 55);
            fromToControl1.Name = "fromToControl1";
            fromToControl1.PrefixWhereClause = "Invoice";
            fromToControl1.Size = new System.Drawing.Size(308, 74);
            fromToControl1.StoreIDs = null;
            fromToControl1.TabIndex = 8;
            // 
            // cmbInvoieStatus
            // 
            cmbInvoieStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cmbInvoieStatus.FormattingEnabled = true;
            cmbInvoieStatus.Location = new System.Drawing.Point(11, 162);
            cmbInvoieStatus.Name = "cmbInvoieStatus";
            cmbInvoieStatus.Size = new System.Drawing.Size(218, 21);
            cmbInvoieStatus.TabIndex = 12;
            // 
            // lblLineStatus
            // 
            lblLineStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblLineStatus.AutoSize = true;
            lblLineStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblLineStatus.Location = new System.Drawing.Point(234, 165);
            lblLineStatus.Name = "lblLineStatus";
            lblLineStatus.Size = new System.Drawing.Size(84, 13);
            lblLineStatus.TabIndex = 11;
            lblLineStatus.Text = "وضعیت فاکتور :";
            // 
            // lblComment
            // 
            lblComment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblComment.AutoSize = true;
            lblComment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblComment.Location = new System.Drawing.Point(234, 194);
            lblComment.Name = "lblComment";
            lblComment.Size = new System.Drawing.Size(59, 13);
            lblComment.TabIndex = 13;
            lblComment.Text = "توضیحات :";
            // 
            // txtComment
            // 
            txtComment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtComment.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            txtComment.Location = new System.Drawing.Point(11, 192);
            txtComment.Name = "txtComment";
            txtComment.Size = new System.Drawing.Size(218, 57);
            txtComment.TabIndex = 14;
            // 
            // lblUserP
            // 
            lblUserP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblUserP.AutoSize = true;
            lblUserP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblUserP.Location = new System.Drawing.Point(234, 138);
            lblUserP.Name = "lblUserP";
            lblUserP.Size = new System.Drawing.Size(64, 13);
            lblUserP.TabIndex = 9;
            lblUserP.Text = "صادرکننده :";
            // 
            // cmbUserP
            // 
            cmbUserP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cmbUserP.FormattingEnabled = true;
            cmbUserP.Location = new System.Drawing.Point(11, 135);
            cmbUserP.Name = "cmbUserP";
            cmbUserP.Size = new System.Drawing.Size(218, 21);
            cmbUserP.TabIndex = 10;
            // 
            // txtInvoiceNo
            // 
            txtInvoiceNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtInvoiceNo.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            txtInvoiceNo.Location = new System.Drawing.Point(11, 31);
            txtInvoiceNo.Name = "txtInvoiceNo";
            txtInvoiceNo.Properties.AccessibleDescription = "hgjhjhg";
            txtInvoiceNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtInvoiceNo.Size = new System.Drawing.Size(218, 20);
            txtInvoiceNo.TabIndex = 7;
            txtInvoiceNo.TextType = System.Windows.Forms.rdsTextBox.InputType.Integer;
            txtInvoiceNo.ValidChar = null;
            // 
            // lblSupplieNo
            // 
            lblSupplieNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblSupplieNo.AutoSize = true;
            lblSupplieNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblSupplieNo.Location = new System.Drawing.Point(234, 34);
            lblSupplieNo.Name = "lblSupplieNo";
            lblSupplieNo.Size = new System.Drawing.Size(81, 13);
            lblSupplieNo.TabIndex = 6;
            lblSupplieNo.Text = "شماره فاکتور :";
            // 
            // ToDateP
            // 
            ToDateP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ToDateP.CustomFormat = "dd/MM/yyyy";
            ToDateP.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            ToDateP.Location = new System.Drawing.Point(11, 5);
            ToDateP.Name = "ToDateP";
            ToDateP.OutputCustomFormat = "yyyy/MM/dd";
            ToDateP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ToDateP.Size = new System.Drawing.Size(96, 20);
            ToDateP.TabIndex = 3;
            ToDateP.UsePersianFormat = true;
            // 
            // lblToDateP
            // 
            lblToDateP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblToDateP.AutoSize = true;
            lblToDateP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblToDateP.Location = new System.Drawing.Point(110, 9);
            lblToDateP.Name = "lblToDateP";
            lblToDateP.Size = new System.Drawing.Size(21, 13);
            lblToDateP.TabIndex = 2;
            lblToDateP.Text = "تا :";
            // 
            // FromDateP
            // 
            FromDateP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            FromDateP.CustomFormat = "dd/MM/yyyy";
            FromDateP.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            FromDateP.Location = new System.Drawing.Point(133, 5);
            FromDateP.Name = "FromDateP";
            FromDateP.OutputCustomFormat = "yyyy/MM/dd";
            FromDateP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            FromDateP.Size = new System.Drawing.Size(96, 20);
            FromDateP.TabIndex = 1;
            FromDateP.UsePersianFormat = true;
            // 
            // lblFromDateP
            // 
            lblFromDateP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblFromDateP.AutoSize = true;
            lblFromDateP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblFromDateP.Location = new System.Drawing.Point(234, 9);
            lblFromDateP.Name = "lblFromDateP";
            lblFromDateP.Size = new System.Drawing.Size(51, 13);
            lblFromDateP.TabIndex = 0;
            lblFromDateP.Text = "از تاریخ :";
            // 
            // navigationPCode
            // 
            navigationPCode.BackgroundPadding = new System.Windows.Forms.Padding(0);
            navigationPCode.Caption = "نوع محصول";
            navigationPCode.Controls.Add(pnlCode);
            navigationPCode.Name = "navigationPCode";
            navigationPCode.Size = new System.Drawing.Size(350, 564);
            // 
            // pnlCode
            // 
            pnlCode.BackColor = System.Drawing.Color.Transparent;
            pnlCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pnlCode.Controls.Add(stuffGoodCodeControl1);
            pnlCode.Controls.Add(txtGS1);
            pnlCode.Controls.Add(txtIranCode);
            pnlCode.Controls.Add(txtSecGoodCode);
            pnlCode.Controls.Add(txtGoodCodeName);
            pnlCode.Controls.Add(lbltxtGS1);
            pnlCode.Controls.Add(lblIranCode);
            pnlCode.Controls.Add(lblGoodCodeName);
            pnlCode.Controls.Add(lblSecGoodCode);
            pnlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlCode.Location = new System.Drawing.Point(0, 0);
            pnlCode.Name = "pnlCode";
            pnlCode.Size = new System.Drawing.Size(350, 564);
            pnlCode.TabIndex = 33;
            // 
            // stuffGoodCodeControl1
            // 
            stuffGoodCodeControl1.ActiveMultiSelect = true;
            stuffGoodCodeControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            stuffGoodCodeControl1.GoodCode = "";
            stuffGoodCodeControl1.IsFillControlGoodCodeName = true;
            stuffGoodCodeControl1.LabelX = 0;
            stuffGoodCodeControl1.Location = new System.Drawing.Point(5, 3);
            stuffGoodCodeControl1.Name = "stuffGoodCodeControl1";
            stuffGoodCodeControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            stuffGoodCodeControl1.Size = new System.Drawing.Size(330, 71);
            stuffGoodCodeControl1.TabIndex = 53;
            // 
            // txtGS1
            // 
            txtGS1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtGS1.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            txtGS1.Location = new System.Drawing.Point(5, 242);
            txtGS1.Name = "txtGS1";
            txtGS1.Properties.AccessibleDescription = "hgjhjhg";
            txtGS1.Properties.MaxLength = 14;
            txtGS1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtGS1.Size = new System.Drawing.Size(265, 20);
            txtGS1.TabIndex = 33;
            txtGS1.TextType = System.Windows.Forms.rdsTextBox.InputType.Integer;
            txtGS1.ValidChar = null;
            // 
            // txtIranCode
            // 
            txtIranCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtIranCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            txtIranCode.Location = new System.Drawing.Point(5, 216);
            txtIranCode.Name = "txtIranCode";
            txtIranCode.Properties.AccessibleDescription = "hgjhjhg";
            txtIranCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtIranCode.Size = new System.Drawing.Size(265, 20);
            txtIranCode.TabIndex = 32;
            txtIranCode.TextType = System.Windows.Forms.rdsTextBox.InputType.Integer;
            txtIranCode.ValidChar = null;
            // 
            // txtSecGoodCode
            // 
            txtSecGoodCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtSecGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            txtSecGoodCode.Location = new System.Drawing.Point(5, 80);
            txtSecGoodCode.Name = "txtSecGoodCode";
            txtSecGoodCode.Properties.AccessibleDescription = "hgjhjhg";
            txtSecGoodCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtSecGoodCode.Size = new System.Drawing.Size(265, 20);
            txtSecGoodCode.TabIndex = 31;
            txtSecGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.Integer;
            txtSecGoodCode.ValidChar = null;
            // 
            // txtGoodCodeName
            // 
            txtGoodCodeName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtGoodCodeName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            txtGoodCodeName.Location = new System.Drawing.Point(5, 104);
            txtGoodCodeName.Name = "txtGoodCodeName";
            txtGoodCodeName.Properties.AccessibleDescription = "hgjhjhg";
            txtGoodCodeName.Size = new System.Drawing.Size(265, 106);
            txtGoodCodeName.TabIndex = 30;
            // 
            // lbltxtGS1
            // 
            lbltxtGS1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbltxtGS1.AutoSize = true;
            lbltxtGS1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lbltxtGS1.Location = new System.Drawing.Point(274, 244);
            lbltxtGS1.Name = "lbltxtGS1";
            lbltxtGS1.Size = new System.Drawing.Size(40, 13);
            lbltxtGS1.TabIndex = 13;
            lbltxtGS1.Text = "GTIN :";
            // 
            // lblIranCode
            // 
            lblIranCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblIranCode.AutoSize = true;
            lblIranCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblIranCode.Location = new System.Drawing.Point(275, 218);
            lblIranCode.Name = "lblIranCode";
            lblIranCode.Size = new System.Drawing.Size(55, 13);
            lblIranCode.TabIndex = 14;
            lblIranCode.Text = "ایران کد :";
            // 
            // lblGoodCodeName
            // 
            lblGoodCodeName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblGoodCodeName.AutoSize = true;
            lblGoodCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblGoodCodeName.Location = new System.Drawing.Point(276, 106);
            lblGoodCodeName.Name = "lblGoodCodeName";
            lblGoodCodeName.Size = new System.Drawing.Size(60, 13);
            lblGoodCodeName.TabIndex = 16;
            lblGoodCodeName.Text = "شرح کالا :";
            // 
            // lblSecGoodCode
            // 
            lblSecGoodCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblSecGoodCode.AutoSize = true;
            lblSecGoodCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblSecGoodCode.Location = new System.Drawing.Point(276, 80);
            lblSecGoodCode.Name = "lblSecGoodCode";
            lblSecGoodCode.Size = new System.Drawing.Size(59, 13);
            lblSecGoodCode.TabIndex = 17;
            lblSecGoodCode.Text = "کد فرعی :";
            // 
            // PurchaseInvoiceReportStimul
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1004, 605);
            Controls.Add(stiViewerControl1);
            Controls.Add(navigationAllPage);
            Name = "PurchaseInvoiceReportStimul";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "گزارش فاکتور خرید";
            Load += PurchaseInvoiceReportStimul_Load;
            ((System.ComponentModel.ISupportInitialize)navigationAllPage).EndInit();
            navigationAllPage.ResumeLayout(false);
            navigationPSupplie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grpFilter).EndInit();
            grpFilter.ResumeLayout(false);
            grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtComment.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtInvoiceNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ToDateP.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)FromDateP.Properties).EndInit();
            navigationPCode.ResumeLayout(false);
            pnlCode.ResumeLayout(false);
            pnlCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtGS1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIranCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSecGoodCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGoodCodeName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ResumeLayout(false);
        }

        #endregion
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
        private System.Windows.Forms.ComboBox cmbInvoieStatus;
        private Reports.Class.FromToControl fromToControl1;
        private System.Windows.Forms.ToolTip toolTip1;
        private Reports.Class.StuffGoodCodeControl stuffGoodCodeControl1;
    }
}
