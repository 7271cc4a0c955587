namespace SelraRio.ReportViewer
{
    partial class ColorSysMainReport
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
            this.stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
            this.stiReport1 = new Stimulsoft.Report.StiReport();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPProduction = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.grpFilter = new System.Windows.Forms.rdsGroupControl();
            this.cmbSubjectColor = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSubjectColor = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtColorPartCode = new System.Windows.Forms.rdsTextBox();
            this.txtStringCode = new System.Windows.Forms.rdsTextBox();
            this.ToDateW = new Rds.UI.DateTimeSelector();
            this.lblToDate = new System.Windows.Forms.Label();
            this.FromDateW = new Rds.UI.DateTimeSelector();
            this.lblFromDate = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
            this.navigationAllPage.SuspendLayout();
            this.navigationPProduction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubjectColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColorPartCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStringCode.Properties)).BeginInit();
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
            this.stiReport1.ReportImage = null;
            this.stiReport1.ReportName = "Report";
            this.stiReport1.ReportSource = null;
            this.stiReport1.ReportUnit = Stimulsoft.Report.StiReportUnitType.Inches;
            this.stiReport1.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport1.UseProgressInThread = false;
            // 
            // navigationAllPage
            // 
            this.navigationAllPage.AllowResize = false;
            this.navigationAllPage.Controls.Add(this.navigationPProduction);
            this.navigationAllPage.DisableLiveResize = true;
            this.navigationAllPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationAllPage.Location = new System.Drawing.Point(678, 0);
            this.navigationAllPage.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.navigationAllPage.Name = "navigationAllPage";
            this.navigationAllPage.OverlayResizeZoneThickness = -5;
            this.navigationAllPage.PageProperties.AllowHtmlDraw = false;
            this.navigationAllPage.PageProperties.ShowExpandButton = false;
            this.navigationAllPage.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageOrText;
            this.navigationAllPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPProduction});
            this.navigationAllPage.RegularSize = new System.Drawing.Size(326, 605);
            this.navigationAllPage.SelectedPage = this.navigationPProduction;
            this.navigationAllPage.Size = new System.Drawing.Size(326, 605);
            this.navigationAllPage.TabIndex = 4;
            // 
            // navigationPProduction
            // 
            this.navigationPProduction.AutoScroll = true;
            this.navigationPProduction.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPProduction.Caption = "فیلترها";
            this.navigationPProduction.Controls.Add(this.grpFilter);
            this.navigationPProduction.Name = "navigationPProduction";
            this.navigationPProduction.Size = new System.Drawing.Size(299, 561);
            // 
            // grpFilter
            // 
            this.grpFilter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFilter.Appearance.Options.UseBackColor = true;
            this.grpFilter.Controls.Add(this.ToDateW);
            this.grpFilter.Controls.Add(this.lblToDate);
            this.grpFilter.Controls.Add(this.FromDateW);
            this.grpFilter.Controls.Add(this.lblFromDate);
            this.grpFilter.Controls.Add(this.cmbSubjectColor);
            this.grpFilter.Controls.Add(this.lblSubjectColor);
            this.grpFilter.Controls.Add(this.label1);
            this.grpFilter.Controls.Add(this.label3);
            this.grpFilter.Controls.Add(this.txtColorPartCode);
            this.grpFilter.Controls.Add(this.txtStringCode);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFilter.Location = new System.Drawing.Point(0, 0);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(299, 561);
            this.grpFilter.TabIndex = 52;
            // 
            // cmbSubjectColor
            // 
            this.cmbSubjectColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSubjectColor.Location = new System.Drawing.Point(5, 97);
            this.cmbSubjectColor.Name = "cmbSubjectColor";
            this.cmbSubjectColor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbSubjectColor.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbSubjectColor.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbSubjectColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSubjectColor.Properties.NullText = "[هیچ مقداری انتخاب نشده است]";
            this.cmbSubjectColor.Properties.PopupFormMinSize = new System.Drawing.Size(56, 10);
            this.cmbSubjectColor.Properties.ShowFooter = false;
            this.cmbSubjectColor.Size = new System.Drawing.Size(187, 20);
            this.cmbSubjectColor.TabIndex = 37;
            this.cmbSubjectColor.Visible = false;
            // 
            // lblSubjectColor
            // 
            this.lblSubjectColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubjectColor.AutoSize = true;
            this.lblSubjectColor.BackColor = System.Drawing.Color.Transparent;
            this.lblSubjectColor.Location = new System.Drawing.Point(198, 100);
            this.lblSubjectColor.Name = "lblSubjectColor";
            this.lblSubjectColor.Size = new System.Drawing.Size(32, 13);
            this.lblSubjectColor.TabIndex = 36;
            this.lblSubjectColor.Text = "رنگ :";
            this.lblSubjectColor.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(198, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "کد رنگ :";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(198, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "کد نخ :";
            // 
            // txtColorPartCode
            // 
            this.txtColorPartCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtColorPartCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtColorPartCode.Location = new System.Drawing.Point(5, 49);
            this.txtColorPartCode.Name = "txtColorPartCode";
            this.txtColorPartCode.Properties.Appearance.Options.UseTextOptions = true;
            this.txtColorPartCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtColorPartCode.Properties.MaxLength = 32;
            this.txtColorPartCode.Properties.NullValuePrompt = null;
            this.txtColorPartCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtColorPartCode.Size = new System.Drawing.Size(187, 20);
            this.txtColorPartCode.TabIndex = 34;
            this.txtColorPartCode.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtColorPartCode.ValidChar = null;
            // 
            // txtStringCode
            // 
            this.txtStringCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStringCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtStringCode.Location = new System.Drawing.Point(5, 23);
            this.txtStringCode.Name = "txtStringCode";
            this.txtStringCode.Properties.Appearance.Options.UseTextOptions = true;
            this.txtStringCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtStringCode.Properties.MaxLength = 32;
            this.txtStringCode.Properties.NullValuePrompt = null;
            this.txtStringCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtStringCode.Size = new System.Drawing.Size(187, 20);
            this.txtStringCode.TabIndex = 34;
            this.txtStringCode.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtStringCode.ValidChar = null;
            // 
            // ToDateW
            // 
            this.ToDateW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDateW.CustomFormat = "dd/MM/yyyy";
            this.ToDateW.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.ToDateW.Location = new System.Drawing.Point(5, 167);
            this.ToDateW.Name = "ToDateW";
            this.ToDateW.OutputCustomFormat = "yyyy/MM/dd";
            this.ToDateW.Size = new System.Drawing.Size(187, 22);
            this.ToDateW.TabIndex = 41;
            this.ToDateW.UsePersianFormat = true;
            // 
            // lblToDate
            // 
            this.lblToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblToDate.Location = new System.Drawing.Point(198, 170);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(95, 13);
            this.lblToDate.TabIndex = 40;
            this.lblToDate.Text = "توزین شده تا تاریخ :";
            // 
            // FromDateW
            // 
            this.FromDateW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FromDateW.CustomFormat = "dd/MM/yyyy";
            this.FromDateW.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.FromDateW.Location = new System.Drawing.Point(5, 144);
            this.FromDateW.Name = "FromDateW";
            this.FromDateW.OutputCustomFormat = "yyyy/MM/dd";
            this.FromDateW.Size = new System.Drawing.Size(187, 22);
            this.FromDateW.TabIndex = 39;
            this.FromDateW.UsePersianFormat = true;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromDate.Location = new System.Drawing.Point(198, 148);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(96, 13);
            this.lblFromDate.TabIndex = 38;
            this.lblFromDate.Text = "توزین شده از تاریخ :";
            // 
            // ColorSysMainReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 605);
            this.Controls.Add(this.stiViewerControl1);
            this.Controls.Add(this.navigationAllPage);
            this.Name = "ColorSysMainReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش فرمولاسیون رنگ";
            this.Load += new System.EventHandler(this.ColorSysMainReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationPProduction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubjectColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColorPartCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStringCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl1;
        private Stimulsoft.Report.StiReport stiReport1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPProduction;
        private System.Windows.Forms.rdsGroupControl grpFilter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.rdsTextBox txtColorPartCode;
        private System.Windows.Forms.rdsTextBox txtStringCode;
        private DevExpress.XtraEditors.LookUpEdit cmbSubjectColor;
        private System.Windows.Forms.Label lblSubjectColor;
        private Rds.UI.DateTimeSelector ToDateW;
        private System.Windows.Forms.Label lblToDate;
        private Rds.UI.DateTimeSelector FromDateW;
        private System.Windows.Forms.Label lblFromDate;
    }
}
