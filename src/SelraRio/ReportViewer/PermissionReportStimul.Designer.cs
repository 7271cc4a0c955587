using Janus.Windows.GridEX;
using System;
using System.Drawing;
using System.Windows.Forms;
using Utility;

namespace SelraRio.ReportViewer
{
    partial class PermissionReportStimul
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
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout cmbFromToP_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PermissionReportStimul));
            this.stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
            this.stiReport1 = new Stimulsoft.Report.StiReport();
            this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPPermission = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.grpFilter = new System.Windows.Forms.rdsGroupControl();
            this.cmbStore = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.grpDraftedPermission = new System.Windows.Forms.rdsGroupControl();
            this.rdbDraftedPermission = new System.Windows.Forms.RadioButton();
            this.rdbOpenPermission = new System.Windows.Forms.RadioButton();
            this.rdbAllPermission = new System.Windows.Forms.RadioButton();
            this.chlPeriodID = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblStore = new System.Windows.Forms.Label();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.rdsMultilineTextBox();
            this.cmbFromToP = new MultiColumnSearchCombo();
            this.lblFromToP = new System.Windows.Forms.Label();
            this.lblUserP = new System.Windows.Forms.Label();
            this.cmbUserP = new System.Windows.Forms.ComboBox();
            this.txtPermissionNo = new System.Windows.Forms.rdsTextBox();
            this.lblPermissionNo = new System.Windows.Forms.Label();
            this.ToDateP = new Rds.UI.DateTimeSelector();
            this.lblToDateP = new System.Windows.Forms.Label();
            this.FromDateP = new Rds.UI.DateTimeSelector();
            this.lblFromDateP = new System.Windows.Forms.Label();
            this.navigationPCode = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlCode = new System.Windows.Forms.Panel();
            this.txtGS1 = new System.Windows.Forms.rdsTextBox();
            this.txtIranCode = new System.Windows.Forms.rdsTextBox();
            this.txtSecGoodCode = new System.Windows.Forms.rdsTextBox();
            this.txtGoodCodeName = new System.Windows.Forms.rdsMultilineTextBox();
            this.txtGoodCodee = new System.Windows.Forms.rdsTextBox();
            this.lbltxtGS1 = new System.Windows.Forms.Label();
            this.lblIranCode = new System.Windows.Forms.Label();
            this.lblGoodCodeName = new System.Windows.Forms.Label();
            this.lblSecGoodCode = new System.Windows.Forms.Label();
            this.lblGoodCodee = new System.Windows.Forms.Label();
            this.navigationPFields = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.checkBoxDependency = new System.Windows.Forms.CheckBox();
            this.btnRefreshFilters = new System.Windows.Forms.Button();
            this.navigationPDoc = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.FromDateD = new Rds.UI.DateTimeSelector();
            this.lblFromDateD = new System.Windows.Forms.Label();
            this.lblToDateD = new System.Windows.Forms.Label();
            this.ToDateD = new Rds.UI.DateTimeSelector();
            this.lblDocNoFrom = new System.Windows.Forms.Label();
            this.lblUserD = new System.Windows.Forms.Label();
            this.txtDocNoFrom = new System.Windows.Forms.rdsTextBox();
            this.cmbUserD = new System.Windows.Forms.ComboBox();
            this.txtDocNoTo = new System.Windows.Forms.rdsTextBox();
            this.lblDocType = new System.Windows.Forms.Label();
            this.cmbDocType = new System.Windows.Forms.ComboBox();
            this.lblDocNoTo = new System.Windows.Forms.Label();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
            this.navigationAllPage.SuspendLayout();
            this.navigationPPermission.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDraftedPermission)).BeginInit();
            this.grpDraftedPermission.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromToP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPermissionNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateP.Properties)).BeginInit();
            this.navigationPCode.SuspendLayout();
            this.pnlCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGS1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIranCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecGoodCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodee.Properties)).BeginInit();
            this.navigationPFields.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.navigationPDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNoFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNoTo.Properties)).BeginInit();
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
            this.stiViewerControl1.Size = new System.Drawing.Size(678, 605);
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
            this.navigationAllPage.Controls.Add(this.navigationPPermission);
            this.navigationAllPage.Controls.Add(this.navigationPCode);
            this.navigationAllPage.Controls.Add(this.navigationPFields);
            this.navigationAllPage.Controls.Add(this.navigationPDoc);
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
            this.navigationPPermission,
            this.navigationPDoc,
            this.navigationPCode,
            this.navigationPFields});
            this.navigationAllPage.RegularSize = new System.Drawing.Size(326, 605);
            this.navigationAllPage.SelectedPage = this.navigationPPermission;
            this.navigationAllPage.Size = new System.Drawing.Size(326, 605);
            this.navigationAllPage.TabIndex = 4;
            this.navigationAllPage.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.navigationAllPage_SelectedPageChanged);
            // 
            // navigationPPermission
            // 
            this.navigationPPermission.AutoScroll = true;
            this.navigationPPermission.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPPermission.Caption = "مجوز";
            this.navigationPPermission.Controls.Add(this.grpFilter);
            this.navigationPPermission.Name = "navigationPPermission";
            this.navigationPPermission.Size = new System.Drawing.Size(298, 564);
            // 
            // grpFilter
            // 
            this.grpFilter.Appearance.BackColor = Color.Transparent;
            this.grpFilter.Appearance.Options.UseBackColor = true;
            this.grpFilter.Controls.Add(this.cmbStore);
            this.grpFilter.Controls.Add(this.grpDraftedPermission);
            this.grpFilter.Controls.Add(this.chlPeriodID);
            this.grpFilter.Controls.Add(this.label3);
            this.grpFilter.Controls.Add(this.lblStore);
            this.grpFilter.Controls.Add(this.lblComment);
            this.grpFilter.Controls.Add(this.txtComment);
            this.grpFilter.Controls.Add(this.cmbFromToP);
            this.grpFilter.Controls.Add(this.lblFromToP);
            this.grpFilter.Controls.Add(this.lblUserP);
            this.grpFilter.Controls.Add(this.cmbUserP);
            this.grpFilter.Controls.Add(this.txtPermissionNo);
            this.grpFilter.Controls.Add(this.lblPermissionNo);
            this.grpFilter.Controls.Add(this.ToDateP);
            this.grpFilter.Controls.Add(this.lblToDateP);
            this.grpFilter.Controls.Add(this.FromDateP);
            this.grpFilter.Controls.Add(this.lblFromDateP);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFilter.Location = new System.Drawing.Point(0, 0);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.ShowCaption = false;
            this.grpFilter.Size = new System.Drawing.Size(298, 564);
            this.grpFilter.TabIndex = 52;
            // 
            // cmbStore
            // 
            this.cmbStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStore.EditValue = "";
            this.cmbStore.Location = new System.Drawing.Point(5, 181);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStore.Properties.IncrementalSearch = true;
            this.cmbStore.Properties.ShowButtons = false;
            this.cmbStore.Size = new System.Drawing.Size(213, 20);
            this.cmbStore.TabIndex = 51;
            this.cmbStore.EditValueChanged += new System.EventHandler(this.cmbStore_EditValueChanged);
            // 
            // grpDraftedPermission
            // 
            this.grpDraftedPermission.Controls.Add(this.rdbDraftedPermission);
            this.grpDraftedPermission.Controls.Add(this.rdbOpenPermission);
            this.grpDraftedPermission.Controls.Add(this.rdbAllPermission);
            this.grpDraftedPermission.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDraftedPermission.Location = new System.Drawing.Point(2, 462);
            this.grpDraftedPermission.Name = "grpDraftedPermission";
            this.grpDraftedPermission.Size = new System.Drawing.Size(294, 100);
            this.grpDraftedPermission.TabIndex = 50;
            this.grpDraftedPermission.Text = "وضعیت مجوز";
            // 
            // rdbDraftedPermission
            // 
            this.rdbDraftedPermission.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbDraftedPermission.AutoSize = true;
            this.rdbDraftedPermission.Location = new System.Drawing.Point(239, 69);
            this.rdbDraftedPermission.Name = "rdbDraftedPermission";
            this.rdbDraftedPermission.Size = new System.Drawing.Size(50, 17);
            this.rdbDraftedPermission.TabIndex = 2;
            this.rdbDraftedPermission.Text = "بسته";
            this.rdbDraftedPermission.UseVisualStyleBackColor = true;
            // 
            // rdbOpenPermission
            // 
            this.rdbOpenPermission.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbOpenPermission.AutoSize = true;
            this.rdbOpenPermission.Checked = true;
            this.rdbOpenPermission.Location = new System.Drawing.Point(254, 46);
            this.rdbOpenPermission.Name = "rdbOpenPermission";
            this.rdbOpenPermission.Size = new System.Drawing.Size(35, 17);
            this.rdbOpenPermission.TabIndex = 1;
            this.rdbOpenPermission.TabStop = true;
            this.rdbOpenPermission.Text = "باز";
            this.rdbOpenPermission.UseVisualStyleBackColor = true;
            // 
            // rdbAllPermission
            // 
            this.rdbAllPermission.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbAllPermission.AutoSize = true;
            this.rdbAllPermission.Location = new System.Drawing.Point(225, 23);
            this.rdbAllPermission.Name = "rdbAllPermission";
            this.rdbAllPermission.Size = new System.Drawing.Size(64, 17);
            this.rdbAllPermission.TabIndex = 0;
            this.rdbAllPermission.Text = "باز/بسته";
            this.rdbAllPermission.UseVisualStyleBackColor = true;
            // 
            // chlPeriodID
            // 
            this.chlPeriodID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chlPeriodID.FormattingEnabled = true;
            this.chlPeriodID.Location = new System.Drawing.Point(5, 206);
            this.chlPeriodID.MinimumSize = new System.Drawing.Size(148, 80);
            this.chlPeriodID.Name = "chlPeriodID";
            this.chlPeriodID.Size = new System.Drawing.Size(213, 244);
            this.chlPeriodID.TabIndex = 49;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(219, 213);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 48;
            this.label3.Text = "سال مالی :";
            // 
            // lblStore
            // 
            this.lblStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStore.AutoSize = true;
            this.lblStore.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStore.Location = new System.Drawing.Point(219, 184);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(34, 13);
            this.lblStore.TabIndex = 46;
            this.lblStore.Text = "انبار :";
            // 
            // lblComment
            // 
            this.lblComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComment.AutoSize = true;
            this.lblComment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblComment.Location = new System.Drawing.Point(219, 118);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(59, 13);
            this.lblComment.TabIndex = 45;
            this.lblComment.Text = "توضیحات :";
            // 
            // txtComment
            // 
            this.txtComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComment.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtComment.Location = new System.Drawing.Point(5, 116);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(213, 57);
            this.txtComment.TabIndex = 44;
            // 
            // cmbFromToP
            // 
            this.cmbFromToP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            cmbFromToP_DesignTimeLayout.LayoutString = resources.GetString("cmbFromToP_DesignTimeLayout.LayoutString");
            this.cmbFromToP.DesignTimeLayout = cmbFromToP_DesignTimeLayout;
            this.cmbFromToP.Location = new System.Drawing.Point(5, 89);
            this.cmbFromToP.Name = "cmbFromToP";
            this.cmbFromToP.SelectedIndex = -1;
            this.cmbFromToP.SelectedItem = null;
            this.cmbFromToP.Size = new System.Drawing.Size(213, 21);
            this.cmbFromToP.TabIndex = 37;
            // 
            // lblFromToP
            // 
            this.lblFromToP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromToP.AutoSize = true;
            this.lblFromToP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromToP.Location = new System.Drawing.Point(219, 94);
            this.lblFromToP.Name = "lblFromToP";
            this.lblFromToP.Size = new System.Drawing.Size(77, 13);
            this.lblFromToP.TabIndex = 36;
            this.lblFromToP.Text = "طرف حساب :";
            // 
            // lblUserP
            // 
            this.lblUserP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUserP.AutoSize = true;
            this.lblUserP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblUserP.Location = new System.Drawing.Point(219, 65);
            this.lblUserP.Name = "lblUserP";
            this.lblUserP.Size = new System.Drawing.Size(64, 13);
            this.lblUserP.TabIndex = 35;
            this.lblUserP.Text = "صادرکننده :";
            // 
            // cmbUserP
            // 
            this.cmbUserP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUserP.FormattingEnabled = true;
            this.cmbUserP.Location = new System.Drawing.Point(5, 62);
            this.cmbUserP.Name = "cmbUserP";
            this.cmbUserP.Size = new System.Drawing.Size(213, 21);
            this.cmbUserP.TabIndex = 34;
            // 
            // txtPermissionNo
            // 
            this.txtPermissionNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPermissionNo.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtPermissionNo.Location = new System.Drawing.Point(5, 36);
            this.txtPermissionNo.Name = "txtPermissionNo";
            this.txtPermissionNo.Properties.AccessibleDescription = "hgjhjhg";
            this.txtPermissionNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPermissionNo.Size = new System.Drawing.Size(213, 20);
            this.txtPermissionNo.TabIndex = 33;
            this.txtPermissionNo.TextType = System.Windows.Forms.rdsTextBox.InputType.Integer;
            this.txtPermissionNo.ValidChar = null;
            // 
            // lblPermissionNo
            // 
            this.lblPermissionNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPermissionNo.AutoSize = true;
            this.lblPermissionNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPermissionNo.Location = new System.Drawing.Point(219, 39);
            this.lblPermissionNo.Name = "lblPermissionNo";
            this.lblPermissionNo.Size = new System.Drawing.Size(76, 13);
            this.lblPermissionNo.TabIndex = 32;
            this.lblPermissionNo.Text = "شماره مجوز :";
            // 
            // ToDateP
            // 
            this.ToDateP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDateP.CustomFormat = "dd/MM/yyyy";
            this.ToDateP.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.ToDateP.Location = new System.Drawing.Point(4, 5);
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
            this.lblToDateP.Location = new System.Drawing.Point(100, 9);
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
            this.FromDateP.Location = new System.Drawing.Point(122, 5);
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
            this.lblFromDateP.Location = new System.Drawing.Point(219, 9);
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
            this.navigationPCode.Size = new System.Drawing.Size(298, 564);
            // 
            // pnlCode
            // 
            this.pnlCode.BackColor = Color.Transparent;
            this.pnlCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCode.Controls.Add(this.txtGS1);
            this.pnlCode.Controls.Add(this.txtIranCode);
            this.pnlCode.Controls.Add(this.txtSecGoodCode);
            this.pnlCode.Controls.Add(this.txtGoodCodeName);
            this.pnlCode.Controls.Add(this.txtGoodCodee);
            this.pnlCode.Controls.Add(this.lbltxtGS1);
            this.pnlCode.Controls.Add(this.lblIranCode);
            this.pnlCode.Controls.Add(this.lblGoodCodeName);
            this.pnlCode.Controls.Add(this.lblSecGoodCode);
            this.pnlCode.Controls.Add(this.lblGoodCodee);
            this.pnlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCode.Location = new System.Drawing.Point(0, 0);
            this.pnlCode.Name = "pnlCode";
            this.pnlCode.Size = new System.Drawing.Size(298, 564);
            this.pnlCode.TabIndex = 33;
            // 
            // txtGS1
            // 
            this.txtGS1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGS1.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtGS1.Location = new System.Drawing.Point(2, 203);
            this.txtGS1.Name = "txtGS1";
            this.txtGS1.Properties.AccessibleDescription = "hgjhjhg";
            this.txtGS1.Properties.MaxLength = 14;
            this.txtGS1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGS1.Size = new System.Drawing.Size(213, 20);
            this.txtGS1.TabIndex = 33;
            this.txtGS1.TextType = System.Windows.Forms.rdsTextBox.InputType.Integer;
            this.txtGS1.ValidChar = null;
            // 
            // txtIranCode
            // 
            this.txtIranCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIranCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtIranCode.Location = new System.Drawing.Point(3, 176);
            this.txtIranCode.Name = "txtIranCode";
            this.txtIranCode.Properties.AccessibleDescription = "hgjhjhg";
            this.txtIranCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtIranCode.Size = new System.Drawing.Size(213, 20);
            this.txtIranCode.TabIndex = 32;
            this.txtIranCode.TextType = System.Windows.Forms.rdsTextBox.InputType.Integer;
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
            this.txtSecGoodCode.Size = new System.Drawing.Size(213, 20);
            this.txtSecGoodCode.TabIndex = 31;
            this.txtSecGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.Integer;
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
            this.txtGoodCodeName.Size = new System.Drawing.Size(213, 106);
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
            this.txtGoodCodee.Size = new System.Drawing.Size(213, 20);
            this.txtGoodCodee.TabIndex = 29;
            this.txtGoodCodee.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtGoodCodee.ValidChar = null;
            // 
            // lbltxtGS1
            // 
            this.lbltxtGS1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbltxtGS1.AutoSize = true;
            this.lbltxtGS1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbltxtGS1.Location = new System.Drawing.Point(224, 204);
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
            this.lblIranCode.Location = new System.Drawing.Point(225, 178);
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
            this.lblGoodCodeName.Location = new System.Drawing.Point(226, 66);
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
            this.lblSecGoodCode.Location = new System.Drawing.Point(226, 40);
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
            this.lblGoodCodee.Location = new System.Drawing.Point(226, 14);
            this.lblGoodCodee.Name = "lblGoodCodee";
            this.lblGoodCodee.Size = new System.Drawing.Size(46, 13);
            this.lblGoodCodee.TabIndex = 18;
            this.lblGoodCodee.Text = "کد کالا :";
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
            this.pnlFields.BackColor = Color.Transparent;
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
            this.pnlTop.BackColor = Color.Transparent;
            this.pnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTop.Controls.Add(this.checkBoxDependency);
            this.pnlTop.Controls.Add(this.btnRefreshFilters);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(295, 29);
            this.pnlTop.TabIndex = 34;
            // 
            // checkBoxDependency
            // 
            this.checkBoxDependency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDependency.AutoSize = true;
            this.checkBoxDependency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDependency.Location = new System.Drawing.Point(27, 7);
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
            this.btnRefreshFilters.Location = new System.Drawing.Point(186, 3);
            this.btnRefreshFilters.Name = "btnRefreshFilters";
            this.btnRefreshFilters.Size = new System.Drawing.Size(106, 23);
            this.btnRefreshFilters.TabIndex = 25;
            this.btnRefreshFilters.Text = "بازخوانی فیلترها";
            this.btnRefreshFilters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshFilters.UseVisualStyleBackColor = true;
            this.btnRefreshFilters.Click += new System.EventHandler(this.btnRefreshFilters_Click);
            // 
            // navigationPDoc
            // 
            this.navigationPDoc.Caption = "سند";
            this.navigationPDoc.Controls.Add(this.FromDateD);
            this.navigationPDoc.Controls.Add(this.lblFromDateD);
            this.navigationPDoc.Controls.Add(this.lblToDateD);
            this.navigationPDoc.Controls.Add(this.ToDateD);
            this.navigationPDoc.Controls.Add(this.lblDocNoFrom);
            this.navigationPDoc.Controls.Add(this.lblUserD);
            this.navigationPDoc.Controls.Add(this.txtDocNoFrom);
            this.navigationPDoc.Controls.Add(this.cmbUserD);
            this.navigationPDoc.Controls.Add(this.txtDocNoTo);
            this.navigationPDoc.Controls.Add(this.lblDocType);
            this.navigationPDoc.Controls.Add(this.cmbDocType);
            this.navigationPDoc.Controls.Add(this.lblDocNoTo);
            this.navigationPDoc.Name = "navigationPDoc";
            this.navigationPDoc.Size = new System.Drawing.Size(265, 532);
            // 
            // FromDateD
            // 
            this.FromDateD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FromDateD.CustomFormat = "dd/MM/yyyy";
            this.FromDateD.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.FromDateD.Location = new System.Drawing.Point(127, 7);
            this.FromDateD.Name = "FromDateD";
            this.FromDateD.OutputCustomFormat = "yyyy/MM/dd";
            this.FromDateD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FromDateD.Size = new System.Drawing.Size(87, 20);
            this.FromDateD.TabIndex = 20;
            this.FromDateD.UsePersianFormat = true;
            // 
            // lblFromDateD
            // 
            this.lblFromDateD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromDateD.AutoSize = true;
            this.lblFromDateD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromDateD.Location = new System.Drawing.Point(196, 10);
            this.lblFromDateD.Name = "lblFromDateD";
            this.lblFromDateD.Size = new System.Drawing.Size(51, 13);
            this.lblFromDateD.TabIndex = 19;
            this.lblFromDateD.Text = "از تاریخ :";
            // 
            // lblToDateD
            // 
            this.lblToDateD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToDateD.AutoSize = true;
            this.lblToDateD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblToDateD.Location = new System.Drawing.Point(95, 10);
            this.lblToDateD.Name = "lblToDateD";
            this.lblToDateD.Size = new System.Drawing.Size(15, 13);
            this.lblToDateD.TabIndex = 21;
            this.lblToDateD.Text = "تا";
            // 
            // ToDateD
            // 
            this.ToDateD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDateD.CustomFormat = "dd/MM/yyyy";
            this.ToDateD.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.ToDateD.Location = new System.Drawing.Point(10, 7);
            this.ToDateD.Name = "ToDateD";
            this.ToDateD.OutputCustomFormat = "yyyy/MM/dd";
            this.ToDateD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ToDateD.Size = new System.Drawing.Size(100, 20);
            this.ToDateD.TabIndex = 22;
            this.ToDateD.UsePersianFormat = true;
            // 
            // lblDocNoFrom
            // 
            this.lblDocNoFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDocNoFrom.AutoSize = true;
            this.lblDocNoFrom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDocNoFrom.Location = new System.Drawing.Point(196, 35);
            this.lblDocNoFrom.Name = "lblDocNoFrom";
            this.lblDocNoFrom.Size = new System.Drawing.Size(65, 13);
            this.lblDocNoFrom.TabIndex = 25;
            this.lblDocNoFrom.Text = "از ش سند :";
            // 
            // lblUserD
            // 
            this.lblUserD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUserD.AutoSize = true;
            this.lblUserD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblUserD.Location = new System.Drawing.Point(196, 88);
            this.lblUserD.Name = "lblUserD";
            this.lblUserD.Size = new System.Drawing.Size(49, 13);
            this.lblUserD.TabIndex = 30;
            this.lblUserD.Text = "انباردار :";
            // 
            // txtDocNoFrom
            // 
            this.txtDocNoFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocNoFrom.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtDocNoFrom.Location = new System.Drawing.Point(127, 32);
            this.txtDocNoFrom.Name = "txtDocNoFrom";
            this.txtDocNoFrom.Size = new System.Drawing.Size(69, 20);
            this.txtDocNoFrom.TabIndex = 24;
            this.txtDocNoFrom.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtDocNoFrom.ValidChar = null;
            // 
            // cmbUserD
            // 
            this.cmbUserD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUserD.FormattingEnabled = true;
            this.cmbUserD.Location = new System.Drawing.Point(12, 85);
            this.cmbUserD.Name = "cmbUserD";
            this.cmbUserD.Size = new System.Drawing.Size(184, 21);
            this.cmbUserD.TabIndex = 28;
            // 
            // txtDocNoTo
            // 
            this.txtDocNoTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocNoTo.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtDocNoTo.Location = new System.Drawing.Point(12, 32);
            this.txtDocNoTo.Name = "txtDocNoTo";
            this.txtDocNoTo.Size = new System.Drawing.Size(80, 20);
            this.txtDocNoTo.TabIndex = 26;
            this.txtDocNoTo.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtDocNoTo.ValidChar = null;
            // 
            // lblDocType
            // 
            this.lblDocType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDocType.AutoSize = true;
            this.lblDocType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDocType.Location = new System.Drawing.Point(196, 61);
            this.lblDocType.Name = "lblDocType";
            this.lblDocType.Size = new System.Drawing.Size(56, 13);
            this.lblDocType.TabIndex = 29;
            this.lblDocType.Text = "نوع سند :";
            // 
            // cmbDocType
            // 
            this.cmbDocType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDocType.FormattingEnabled = true;
            this.cmbDocType.Location = new System.Drawing.Point(12, 58);
            this.cmbDocType.Name = "cmbDocType";
            this.cmbDocType.Size = new System.Drawing.Size(184, 21);
            this.cmbDocType.TabIndex = 27;
            // 
            // lblDocNoTo
            // 
            this.lblDocNoTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDocNoTo.AutoSize = true;
            this.lblDocNoTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDocNoTo.Location = new System.Drawing.Point(95, 35);
            this.lblDocNoTo.Name = "lblDocNoTo";
            this.lblDocNoTo.Size = new System.Drawing.Size(15, 13);
            this.lblDocNoTo.TabIndex = 23;
            this.lblDocNoTo.Text = "تا";
            // 
            // PermissionReportStimul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 605);
            this.Controls.Add(this.stiViewerControl1);
            this.Controls.Add(this.navigationAllPage);
            this.Name = "PermissionReportStimul";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "مجوزها";
            this.Load += new System.EventHandler(this.PermissionReportStimul_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationPPermission.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDraftedPermission)).EndInit();
            this.grpDraftedPermission.ResumeLayout(false);
            this.grpDraftedPermission.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromToP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPermissionNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateP.Properties)).EndInit();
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
            this.navigationPDoc.ResumeLayout(false);
            this.navigationPDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNoFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNoTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl1;
        private Stimulsoft.Report.StiReport stiReport1;
        private BindingSource bindingSource1;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPPermission;
        private rdsGroupControl grpFilter;
        private Rds.UI.DateTimeSelector ToDateP;
        private Label lblToDateP;
        private Rds.UI.DateTimeSelector FromDateP;
        private Label lblFromDateP;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPCode;
        private Panel pnlCode;
        private Label lbltxtGS1;
        private Label lblIranCode;
        private Label lblGoodCodeName;
        private Label lblSecGoodCode;
        private Label lblGoodCodee;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPFields;
        private Panel pnlFields;
        private Panel pnlTop;
        private CheckBox checkBoxDependency;
        private Button btnRefreshFilters;
        private rdsTextBox txtGS1;
        private rdsTextBox txtIranCode;
        private rdsTextBox txtSecGoodCode;
        private rdsMultilineTextBox txtGoodCodeName;
        private rdsTextBox txtGoodCodee;
        private rdsTextBox txtPermissionNo;
        private Label lblPermissionNo;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPDoc;
        private Label lblUserP;
        private System.Windows.Forms.ComboBox cmbUserP;
        private MultiColumnSearchCombo cmbFromToP;
        private Label lblFromToP;
        private Label lblComment;
        private rdsMultilineTextBox txtComment;
        private CheckedListBox chlPeriodID;
        private Label label3;
        private Label lblStore;
        private rdsGroupControl grpDraftedPermission;
        private System.Windows.Forms.RadioButton rdbDraftedPermission;
        private System.Windows.Forms.RadioButton rdbOpenPermission;
        private System.Windows.Forms.RadioButton rdbAllPermission;
        private Rds.UI.DateTimeSelector FromDateD;
        private System.Windows.Forms.Label lblFromDateD;
        private System.Windows.Forms.Label lblToDateD;
        private Rds.UI.DateTimeSelector ToDateD;
        private System.Windows.Forms.Label lblDocNoFrom;
        private System.Windows.Forms.Label lblUserD;
        private System.Windows.Forms.rdsTextBox txtDocNoFrom;
        private System.Windows.Forms.ComboBox cmbUserD;
        private System.Windows.Forms.rdsTextBox txtDocNoTo;
        private System.Windows.Forms.Label lblDocType;
        private System.Windows.Forms.ComboBox cmbDocType;
        private System.Windows.Forms.Label lblDocNoTo;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbStore;
    }
}
