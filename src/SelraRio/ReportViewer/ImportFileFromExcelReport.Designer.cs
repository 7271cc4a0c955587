namespace SelraRio.ReportViewer
{
    partial class ImportFileFromExcelReport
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
            this.stiViewerControl1.Size = new System.Drawing.Size(676, 605);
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
            this.navigationAllPage.Controls.Add(this.navigationPColDynamic);
            this.navigationAllPage.DisableLiveResize = true;
            this.navigationAllPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationAllPage.Location = new System.Drawing.Point(676, 0);
            this.navigationAllPage.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.navigationAllPage.Name = "navigationAllPage";
            this.navigationAllPage.OverlayResizeZoneThickness = -5;
            this.navigationAllPage.PageProperties.AllowHtmlDraw = false;
            this.navigationAllPage.PageProperties.ShowExpandButton = false;
            this.navigationAllPage.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Text;
            this.navigationAllPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPSupplie,
            this.navigationPColDynamic});
            this.navigationAllPage.RegularSize = new System.Drawing.Size(328, 605);
            this.navigationAllPage.SelectedPage = this.navigationPSupplie;
            this.navigationAllPage.Size = new System.Drawing.Size(328, 605);
            this.navigationAllPage.TabIndex = 4;
            // 
            // navigationPSupplie
            // 
            this.navigationPSupplie.AutoScroll = true;
            this.navigationPSupplie.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPSupplie.Caption = "گزارش بارگذاری فایل از اکسل";
            this.navigationPSupplie.Controls.Add(this.grpFilter);
            this.navigationPSupplie.Name = "navigationPSupplie";
            this.navigationPSupplie.Size = new System.Drawing.Size(300, 564);
            // 
            // grpFilter
            // 
            this.grpFilter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFilter.Appearance.Options.UseBackColor = true;
            this.grpFilter.Controls.Add(this.pnlFileF);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFilter.Location = new System.Drawing.Point(0, 0);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.ShowCaption = false;
            this.grpFilter.Size = new System.Drawing.Size(300, 564);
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
            this.pnlFileF.Location = new System.Drawing.Point(2, 2);
            this.pnlFileF.Name = "pnlFileF";
            this.pnlFileF.Size = new System.Drawing.Size(296, 64);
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
            this.FromDateImportFile.Size = new System.Drawing.Size(96, 22);
            this.FromDateImportFile.TabIndex = 1;
            this.FromDateImportFile.UsePersianFormat = true;
            // 
            // cmbUserImportFile
            // 
            this.cmbUserImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUserImportFile.FormattingEnabled = true;
            this.cmbUserImportFile.Location = new System.Drawing.Point(6, 31);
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
            this.lblUserImportFile.Location = new System.Drawing.Point(227, 36);
            this.lblUserImportFile.Name = "lblUserImportFile";
            this.lblUserImportFile.Size = new System.Drawing.Size(46, 13);
            this.lblUserImportFile.TabIndex = 9;
            this.lblUserImportFile.Text = "اپراتور :";
            // 
            // ToDateImportFile
            // 
            this.ToDateImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDateImportFile.CustomFormat = "dd/MM/yyyy";
            this.ToDateImportFile.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.ToDateImportFile.Location = new System.Drawing.Point(6, 3);
            this.ToDateImportFile.Name = "ToDateImportFile";
            this.ToDateImportFile.OutputCustomFormat = "yyyy/MM/dd";
            this.ToDateImportFile.Size = new System.Drawing.Size(96, 22);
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
            this.lblFromDateImportFile.Size = new System.Drawing.Size(51, 13);
            this.lblFromDateImportFile.TabIndex = 11;
            this.lblFromDateImportFile.Text = "تاریخ از :";
            // 
            // navigationPColDynamic
            // 
            this.navigationPColDynamic.Caption = "ستون های فایل اکسل";
            this.navigationPColDynamic.Controls.Add(this.lblHelp);
            this.navigationPColDynamic.Controls.Add(this.pnlDynamic);
            this.navigationPColDynamic.Name = "navigationPColDynamic";
            this.navigationPColDynamic.Size = new System.Drawing.Size(267, 532);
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
            this.lblHelp.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lblHelp.ToolTipTitle = "؟";
            this.lblHelp.Visible = false;
            // 
            // pnlDynamic
            // 
            this.pnlDynamic.AutoScroll = true;
            this.pnlDynamic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDynamic.Location = new System.Drawing.Point(0, 0);
            this.pnlDynamic.Name = "pnlDynamic";
            this.pnlDynamic.Size = new System.Drawing.Size(267, 532);
            this.pnlDynamic.TabIndex = 22;
            // 
            // ImportFileFromExcelReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 605);
            this.Controls.Add(this.stiViewerControl1);
            this.Controls.Add(this.navigationAllPage);
            this.Name = "ImportFileFromExcelReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش بارگذاری فایل از اکسل";
            this.Load += new System.EventHandler(this.ImportFileFromExcelReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationPSupplie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.pnlFileF.ResumeLayout(false);
            this.pnlFileF.PerformLayout();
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
        private System.Windows.Forms.ToolTip toolTip1;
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
