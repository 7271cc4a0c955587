namespace SelraRio.ReportViewer
{
    partial class PrintFileFormReportStimul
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
            this.stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
            this.stiReport1 = new Stimulsoft.Report.StiReport();
            this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPSupplie = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.grpFilter = new System.Windows.Forms.rdsGroupControl();
            this.pnlFileF = new System.Windows.Forms.Panel();
            this.FromDateImportFile = new Rds.UI.DateTimeSelector();
            this.cmbUserImportFile = new System.Windows.Forms.ComboBox();
            this.lblToDateImportFile = new System.Windows.Forms.Label();
            this.lblUserImportFile = new System.Windows.Forms.Label();
            this.ToDateImportFile = new Rds.UI.DateTimeSelector();
            this.lblFromDateImportFile = new System.Windows.Forms.Label();
            this.pnlPrintF = new System.Windows.Forms.Panel();
            this.cmbOprandPrint = new System.Windows.Forms.ComboBox();
            this.txtCountPrintNo = new System.Windows.Forms.rdsTextBox();
            this.FromDateLastPrint = new Rds.UI.DateTimeSelector();
            this.lblCountPrintNo = new System.Windows.Forms.Label();
            this.lblToDateLastPrint = new System.Windows.Forms.Label();
            this.ToDateLastPrint = new Rds.UI.DateTimeSelector();
            this.lblFromDateLastPrint = new System.Windows.Forms.Label();
            this.cmbUserPrint = new System.Windows.Forms.ComboBox();
            this.lblUserPrint = new System.Windows.Forms.Label();
            this.navigationPColDynamic = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.lblHelp = new System.Windows.Forms.rdsLabel();
            this.pnlDynamic = new System.Windows.Forms.Panel();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
            this.navigationAllPage.SuspendLayout();
            this.navigationPSupplie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            this.pnlFileF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateImportFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateImportFile.Properties)).BeginInit();
            this.pnlPrintF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountPrintNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateLastPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateLastPrint.Properties)).BeginInit();
            this.navigationPColDynamic.SuspendLayout();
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
            this.stiReport1.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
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
            this.navigationAllPage.Controls.Add(this.navigationPColDynamic);
            this.navigationAllPage.DisableLiveResize = true;
            this.navigationAllPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationAllPage.Location = new System.Drawing.Point(626, 0);
            this.navigationAllPage.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.navigationAllPage.Name = "navigationAllPage";
            this.navigationAllPage.OverlayResizeZoneThickness = -5;
            this.navigationAllPage.PageProperties.AllowHtmlDraw = false;
            this.navigationAllPage.PageProperties.ShowExpandButton = false;
            this.navigationAllPage.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Text;
            this.navigationAllPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPSupplie,
            this.navigationPColDynamic});
            this.navigationAllPage.RegularSize = new System.Drawing.Size(378, 605);
            this.navigationAllPage.SelectedPage = this.navigationPSupplie;
            this.navigationAllPage.Size = new System.Drawing.Size(378, 605);
            this.navigationAllPage.TabIndex = 4;
            // 
            // navigationPSupplie
            // 
            this.navigationPSupplie.AutoScroll = true;
            this.navigationPSupplie.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPSupplie.Caption = "گزارش چاپ فایل";
            this.navigationPSupplie.Controls.Add(this.grpFilter);
            this.navigationPSupplie.Name = "navigationPSupplie";
            this.navigationPSupplie.Size = new System.Drawing.Size(350, 564);
            // 
            // grpFilter
            // 
            this.grpFilter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFilter.Appearance.Options.UseBackColor = true;
            this.grpFilter.Controls.Add(this.pnlFileF);
            this.grpFilter.Controls.Add(this.pnlPrintF);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFilter.Location = new System.Drawing.Point(0, 0);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.ShowCaption = false;
            this.grpFilter.Size = new System.Drawing.Size(350, 564);
            this.grpFilter.TabIndex = 0;
            // 
            // pnlFileF
            // 
            this.pnlFileF.Controls.Add(this.FromDateImportFile);
            this.pnlFileF.Controls.Add(this.cmbUserImportFile);
            this.pnlFileF.Controls.Add(this.lblToDateImportFile);
            this.pnlFileF.Controls.Add(this.lblUserImportFile);
            this.pnlFileF.Controls.Add(this.ToDateImportFile);
            this.pnlFileF.Controls.Add(this.lblFromDateImportFile);
            this.pnlFileF.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFileF.Location = new System.Drawing.Point(2, 91);
            this.pnlFileF.Name = "pnlFileF";
            this.pnlFileF.Size = new System.Drawing.Size(346, 64);
            this.pnlFileF.TabIndex = 12;
            // 
            // FromDateImportFile
            // 
            this.FromDateImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FromDateImportFile.CustomFormat = "dd/MM/yyyy";
            this.FromDateImportFile.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.FromDateImportFile.Location = new System.Drawing.Point(128, 3);
            this.FromDateImportFile.Name = "FromDateImportFile";
            this.FromDateImportFile.OutputCustomFormat = "yyyy/MM/dd";
            this.FromDateImportFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FromDateImportFile.Size = new System.Drawing.Size(96, 20);
            this.FromDateImportFile.TabIndex = 1;
            this.FromDateImportFile.UsePersianFormat = true;
            // 
            // cmbUserImportFile
            // 
            this.cmbUserImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUserImportFile.FormattingEnabled = true;
            this.cmbUserImportFile.Location = new System.Drawing.Point(6, 34);
            this.cmbUserImportFile.Name = "cmbUserImportFile";
            this.cmbUserImportFile.Size = new System.Drawing.Size(218, 21);
            this.cmbUserImportFile.TabIndex = 10;
            // 
            // lblToDateImportFile
            // 
            this.lblToDateImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToDateImportFile.AutoSize = true;
            this.lblToDateImportFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblToDateImportFile.Location = new System.Drawing.Point(105, 7);
            this.lblToDateImportFile.Name = "lblToDateImportFile";
            this.lblToDateImportFile.Size = new System.Drawing.Size(21, 13);
            this.lblToDateImportFile.TabIndex = 2;
            this.lblToDateImportFile.Text = "تا :";
            // 
            // lblUserImportFile
            // 
            this.lblUserImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUserImportFile.AutoSize = true;
            this.lblUserImportFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblUserImportFile.Location = new System.Drawing.Point(227, 39);
            this.lblUserImportFile.Name = "lblUserImportFile";
            this.lblUserImportFile.Size = new System.Drawing.Size(120, 13);
            this.lblUserImportFile.TabIndex = 9;
            this.lblUserImportFile.Text = "اپراتور بارگذاری فایل :";
            // 
            // ToDateImportFile
            // 
            this.ToDateImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDateImportFile.CustomFormat = "dd/MM/yyyy";
            this.ToDateImportFile.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.ToDateImportFile.Location = new System.Drawing.Point(6, 3);
            this.ToDateImportFile.Name = "ToDateImportFile";
            this.ToDateImportFile.OutputCustomFormat = "yyyy/MM/dd";
            this.ToDateImportFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ToDateImportFile.Size = new System.Drawing.Size(96, 20);
            this.ToDateImportFile.TabIndex = 3;
            this.ToDateImportFile.UsePersianFormat = true;
            // 
            // lblFromDateImportFile
            // 
            this.lblFromDateImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromDateImportFile.AutoSize = true;
            this.lblFromDateImportFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromDateImportFile.Location = new System.Drawing.Point(227, 8);
            this.lblFromDateImportFile.Name = "lblFromDateImportFile";
            this.lblFromDateImportFile.Size = new System.Drawing.Size(99, 13);
            this.lblFromDateImportFile.TabIndex = 11;
            this.lblFromDateImportFile.Text = "تاریخ بارگذاری از :";
            // 
            // pnlPrintF
            // 
            this.pnlPrintF.Controls.Add(this.cmbOprandPrint);
            this.pnlPrintF.Controls.Add(this.txtCountPrintNo);
            this.pnlPrintF.Controls.Add(this.FromDateLastPrint);
            this.pnlPrintF.Controls.Add(this.lblCountPrintNo);
            this.pnlPrintF.Controls.Add(this.lblToDateLastPrint);
            this.pnlPrintF.Controls.Add(this.ToDateLastPrint);
            this.pnlPrintF.Controls.Add(this.lblFromDateLastPrint);
            this.pnlPrintF.Controls.Add(this.cmbUserPrint);
            this.pnlPrintF.Controls.Add(this.lblUserPrint);
            this.pnlPrintF.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPrintF.Location = new System.Drawing.Point(2, 2);
            this.pnlPrintF.Name = "pnlPrintF";
            this.pnlPrintF.Size = new System.Drawing.Size(346, 89);
            this.pnlPrintF.TabIndex = 23;
            // 
            // cmbOprandPrint
            // 
            this.cmbOprandPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOprandPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOprandPrint.FormattingEnabled = true;
            this.cmbOprandPrint.Items.AddRange(new object[] {
            "بزرگتر",
            "بزرگتر مساوی",
            "کوچکتر",
            "کوچکتر مساوی",
            "مساوی"});
            this.cmbOprandPrint.Location = new System.Drawing.Point(105, 61);
            this.cmbOprandPrint.Name = "cmbOprandPrint";
            this.cmbOprandPrint.Size = new System.Drawing.Size(119, 21);
            this.cmbOprandPrint.TabIndex = 20;
            // 
            // txtCountPrintNo
            // 
            this.txtCountPrintNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCountPrintNo.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtCountPrintNo.Location = new System.Drawing.Point(6, 62);
            this.txtCountPrintNo.Name = "txtCountPrintNo";
            this.txtCountPrintNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCountPrintNo.Properties.Appearance.Options.UseFont = true;
            this.txtCountPrintNo.Size = new System.Drawing.Size(96, 20);
            this.txtCountPrintNo.TabIndex = 22;
            this.txtCountPrintNo.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtCountPrintNo.ValidChar = null;
            // 
            // FromDateLastPrint
            // 
            this.FromDateLastPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FromDateLastPrint.CustomFormat = "dd/MM/yyyy";
            this.FromDateLastPrint.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.FromDateLastPrint.Location = new System.Drawing.Point(128, 3);
            this.FromDateLastPrint.Name = "FromDateLastPrint";
            this.FromDateLastPrint.OutputCustomFormat = "yyyy/MM/dd";
            this.FromDateLastPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FromDateLastPrint.Size = new System.Drawing.Size(96, 20);
            this.FromDateLastPrint.TabIndex = 1;
            this.FromDateLastPrint.UsePersianFormat = true;
            // 
            // lblCountPrintNo
            // 
            this.lblCountPrintNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCountPrintNo.AutoSize = true;
            this.lblCountPrintNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCountPrintNo.Location = new System.Drawing.Point(227, 67);
            this.lblCountPrintNo.Name = "lblCountPrintNo";
            this.lblCountPrintNo.Size = new System.Drawing.Size(64, 13);
            this.lblCountPrintNo.TabIndex = 21;
            this.lblCountPrintNo.Text = "تعداد چاپ :";
            // 
            // lblToDateLastPrint
            // 
            this.lblToDateLastPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToDateLastPrint.AutoSize = true;
            this.lblToDateLastPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblToDateLastPrint.Location = new System.Drawing.Point(105, 7);
            this.lblToDateLastPrint.Name = "lblToDateLastPrint";
            this.lblToDateLastPrint.Size = new System.Drawing.Size(21, 13);
            this.lblToDateLastPrint.TabIndex = 2;
            this.lblToDateLastPrint.Text = "تا :";
            // 
            // ToDateLastPrint
            // 
            this.ToDateLastPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDateLastPrint.CustomFormat = "dd/MM/yyyy";
            this.ToDateLastPrint.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.ToDateLastPrint.Location = new System.Drawing.Point(6, 3);
            this.ToDateLastPrint.Name = "ToDateLastPrint";
            this.ToDateLastPrint.OutputCustomFormat = "yyyy/MM/dd";
            this.ToDateLastPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ToDateLastPrint.Size = new System.Drawing.Size(96, 20);
            this.ToDateLastPrint.TabIndex = 3;
            this.ToDateLastPrint.UsePersianFormat = true;
            // 
            // lblFromDateLastPrint
            // 
            this.lblFromDateLastPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromDateLastPrint.AutoSize = true;
            this.lblFromDateLastPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromDateLastPrint.Location = new System.Drawing.Point(227, 8);
            this.lblFromDateLastPrint.Name = "lblFromDateLastPrint";
            this.lblFromDateLastPrint.Size = new System.Drawing.Size(110, 13);
            this.lblFromDateLastPrint.TabIndex = 11;
            this.lblFromDateLastPrint.Text = "تاریخ آخرین چاپ از :";
            // 
            // cmbUserPrint
            // 
            this.cmbUserPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUserPrint.FormattingEnabled = true;
            this.cmbUserPrint.Location = new System.Drawing.Point(6, 34);
            this.cmbUserPrint.Name = "cmbUserPrint";
            this.cmbUserPrint.Size = new System.Drawing.Size(218, 21);
            this.cmbUserPrint.TabIndex = 10;
            // 
            // lblUserPrint
            // 
            this.lblUserPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUserPrint.AutoSize = true;
            this.lblUserPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblUserPrint.Location = new System.Drawing.Point(227, 39);
            this.lblUserPrint.Name = "lblUserPrint";
            this.lblUserPrint.Size = new System.Drawing.Size(71, 13);
            this.lblUserPrint.TabIndex = 9;
            this.lblUserPrint.Text = "اپراتور چاپ :";
            // 
            // navigationPColDynamic
            // 
            this.navigationPColDynamic.Caption = "ستون های فایل اکسل";
            this.navigationPColDynamic.Controls.Add(this.lblHelp);
            this.navigationPColDynamic.Controls.Add(this.pnlDynamic);
            this.navigationPColDynamic.Name = "navigationPColDynamic";
            this.navigationPColDynamic.Size = new System.Drawing.Size(317, 532);
            // 
            // lblHelp
            // 
            this.lblHelp.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelp.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblHelp.Appearance.Options.UseFont = true;
            this.lblHelp.Appearance.Options.UseForeColor = true;
            this.lblHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHelp.Location = new System.Drawing.Point(0, 0);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(43, 14);
            this.lblHelp.TabIndex = 23;
            this.lblHelp.Text = "راهنما؟";
            this.lblHelp.ToolTip = "برای تغییر نام فیلدها، از SQL برای ستون های جدول ImportDataFromExcel مقدار Description را وارد کنید.";
            this.lblHelp.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lblHelp.ToolTipTitle = "؟";
            this.lblHelp.Visible = false;
            // 
            // pnlDynamic
            // 
            this.pnlDynamic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDynamic.Location = new System.Drawing.Point(0, 0);
            this.pnlDynamic.Name = "pnlDynamic";
            this.pnlDynamic.Size = new System.Drawing.Size(317, 532);
            this.pnlDynamic.TabIndex = 22;
            // 
            // PrintFileFormReportStimul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 605);
            this.Controls.Add(this.stiViewerControl1);
            this.Controls.Add(this.navigationAllPage);
            this.Name = "PrintFileFormReportStimul";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش چاپ فایل";
            this.Load += new System.EventHandler(this.PrintFileFormReportStimul_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationPSupplie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.pnlFileF.ResumeLayout(false);
            this.pnlFileF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateImportFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateImportFile.Properties)).EndInit();
            this.pnlPrintF.ResumeLayout(false);
            this.pnlPrintF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountPrintNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateLastPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateLastPrint.Properties)).EndInit();
            this.navigationPColDynamic.ResumeLayout(false);
            this.navigationPColDynamic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl1;
        private Stimulsoft.Report.StiReport stiReport1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPSupplie;
        private System.Windows.Forms.rdsGroupControl grpFilter;
        private Rds.UI.DateTimeSelector ToDateLastPrint;
        private System.Windows.Forms.Label lblToDateLastPrint;
        private Rds.UI.DateTimeSelector FromDateLastPrint;
        private System.Windows.Forms.Label lblUserPrint;
        private System.Windows.Forms.ComboBox cmbUserPrint;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblFromDateLastPrint;
        private System.Windows.Forms.rdsTextBox txtCountPrintNo;
        private System.Windows.Forms.Label lblCountPrintNo;
        private System.Windows.Forms.ComboBox cmbOprandPrint;
        private System.Windows.Forms.Panel pnlPrintF;
        private System.Windows.Forms.ComboBox cmbUserImportFile;
        private System.Windows.Forms.Label lblUserImportFile;
        private Rds.UI.DateTimeSelector FromDateImportFile;
        private System.Windows.Forms.Label lblFromDateImportFile;
        private Rds.UI.DateTimeSelector ToDateImportFile;
        private System.Windows.Forms.Label lblToDateImportFile;
        private System.Windows.Forms.Panel pnlFileF;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPColDynamic;
        private System.Windows.Forms.rdsLabel lblHelp;
        private System.Windows.Forms.Panel pnlDynamic;
    }
}
