namespace SelraRio.ReportViewer
{
    partial class AcceptedDraftReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (objCrystalReport != null))
            {
                rptViewer.ReportSource = null;
                objCrystalReport.Close();
                objCrystalReport.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AcceptedDraftReport));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            this.checkBoxDependency = new System.Windows.Forms.CheckBox();
            this.btnRefreshFilters = new System.Windows.Forms.Button();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.chkShowAllDoc = new System.Windows.Forms.CheckBox();
            this.lblFromToArea = new System.Windows.Forms.Label();
            this.lblStore = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblFromTo = new System.Windows.Forms.Label();
            this.lblDocType = new System.Windows.Forms.Label();
            this.txtDocNoTo = new System.Windows.Forms.rdsTextBox();
            this.txtDocNoFrom = new System.Windows.Forms.rdsTextBox();
            this.lblDocNoFrom = new System.Windows.Forms.Label();
            this.ToDate = new Rds.UI.DateTimeSelector();
            this.lblToDate = new System.Windows.Forms.Label();
            this.FromDate = new Rds.UI.DateTimeSelector();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.grpReportSetting = new System.Windows.Forms.rdsGroupControl();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbWithDetail = new System.Windows.Forms.ComboBox();
            this.lblReport = new System.Windows.Forms.Label();
            this.cmbReport = new System.Windows.Forms.ComboBox();
            this.rptViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.lblPeriodID = new System.Windows.Forms.Label();
            this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPDoc = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlWarehouseFilters = new System.Windows.Forms.Panel();
            this.cmbStore = new global::Reports.Class.StoreControl();
            this.cmbDriver = new System.Windows.Forms.rdsComboBox();
            this.cmbUser = new System.Windows.Forms.rdsComboBox();
            this.cmbCity = new System.Windows.Forms.rdsComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbState = new System.Windows.Forms.rdsComboBox();
            this.cmbFromToArea = new System.Windows.Forms.rdsComboBox();
            this.cmbCostCenter = new System.Windows.Forms.rdsComboBox();
            this.cmbDocType = new System.Windows.Forms.rdsComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCostCenter = new System.Windows.Forms.Label();
            this.chlPeriodID = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panelSubjects = new System.Windows.Forms.Panel();
            this.cmbSubject6 = new System.Windows.Forms.rdsComboBox();
            this.cmbSubject5 = new System.Windows.Forms.rdsComboBox();
            this.lblSubject1 = new System.Windows.Forms.Label();
            this.lblSubject2 = new System.Windows.Forms.Label();
            this.lblSubject3 = new System.Windows.Forms.Label();
            this.lblSubject4 = new System.Windows.Forms.Label();
            this.lblSubject5 = new System.Windows.Forms.Label();
            this.lblSubject6 = new System.Windows.Forms.Label();
            this.txtSubject1 = new System.Windows.Forms.rdsTextBox();
            this.txtSubject2 = new System.Windows.Forms.rdsTextBox();
            this.txtSubject3 = new System.Windows.Forms.rdsTextBox();
            this.txtSubject4 = new System.Windows.Forms.rdsTextBox();
            this.cmbFromTo = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NameCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Company = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblState = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblDocNoTo = new System.Windows.Forms.Label();
            this.navigationPFields = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.navigationPSetting = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.chkShowPairedMovDoc = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDocDescription = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNoTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNoFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReportSetting)).BeginInit();
            this.grpReportSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
            this.navigationAllPage.SuspendLayout();
            this.navigationPDoc.SuspendLayout();
            this.pnlWarehouseFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromToArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocType.Properties)).BeginInit();
            this.panelSubjects.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubject6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubject5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.navigationPFields.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.navigationPSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxDependency
            // 
            this.checkBoxDependency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDependency.AutoSize = true;
            this.checkBoxDependency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDependency.Location = new System.Drawing.Point(4, 7);
            this.checkBoxDependency.Name = "checkBoxDependency";
            this.checkBoxDependency.Size = new System.Drawing.Size(156, 17);
            this.checkBoxDependency.TabIndex = 28;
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
            this.btnRefreshFilters.Location = new System.Drawing.Point(163, 3);
            this.btnRefreshFilters.Name = "btnRefreshFilters";
            this.btnRefreshFilters.Size = new System.Drawing.Size(106, 23);
            this.btnRefreshFilters.TabIndex = 27;
            this.btnRefreshFilters.Text = "بازخوانی فیلترها";
            this.btnRefreshFilters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshFilters.UseVisualStyleBackColor = true;
            this.btnRefreshFilters.Click += new System.EventHandler(this.btnRefreshFilters_Click);
            // 
            // pnlFields
            // 
            this.pnlFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFields.AutoScroll = true;
            this.pnlFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFields.Location = new System.Drawing.Point(-1, 30);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Padding = new System.Windows.Forms.Padding(3);
            this.pnlFields.Size = new System.Drawing.Size(276, 531);
            this.pnlFields.TabIndex = 23;
            // 
            // chkShowAllDoc
            // 
            this.chkShowAllDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowAllDoc.AutoSize = true;
            this.chkShowAllDoc.Checked = true;
            this.chkShowAllDoc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowAllDoc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowAllDoc.Location = new System.Drawing.Point(128, 3);
            this.chkShowAllDoc.Name = "chkShowAllDoc";
            this.chkShowAllDoc.Size = new System.Drawing.Size(128, 17);
            this.chkShowAllDoc.TabIndex = 22;
            this.chkShowAllDoc.Text = "نمایش کل سند انبار";
            this.chkShowAllDoc.UseVisualStyleBackColor = true;
            // 
            // lblFromToArea
            // 
            this.lblFromToArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromToArea.AutoSize = true;
            this.lblFromToArea.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromToArea.Location = new System.Drawing.Point(154, 128);
            this.lblFromToArea.Name = "lblFromToArea";
            this.lblFromToArea.Size = new System.Drawing.Size(114, 13);
            this.lblFromToArea.TabIndex = 21;
            this.lblFromToArea.Text = "نواحی طرف حساب :";
            // 
            // lblStore
            // 
            this.lblStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStore.AutoSize = true;
            this.lblStore.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStore.Location = new System.Drawing.Point(156, 294);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(34, 13);
            this.lblStore.TabIndex = 18;
            this.lblStore.Text = "انبار :";
            // 
            // lblUser
            // 
            this.lblUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUser.AutoSize = true;
            this.lblUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblUser.Location = new System.Drawing.Point(156, 196);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(49, 13);
            this.lblUser.TabIndex = 18;
            this.lblUser.Text = "انباردار :";
            // 
            // lblFromTo
            // 
            this.lblFromTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromTo.AutoSize = true;
            this.lblFromTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromTo.Location = new System.Drawing.Point(154, 105);
            this.lblFromTo.Name = "lblFromTo";
            this.lblFromTo.Size = new System.Drawing.Size(101, 13);
            this.lblFromTo.TabIndex = 18;
            this.lblFromTo.Text = "طرف حساب انبار :";
            // 
            // lblDocType
            // 
            this.lblDocType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDocType.AutoSize = true;
            this.lblDocType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDocType.Location = new System.Drawing.Point(154, 59);
            this.lblDocType.Name = "lblDocType";
            this.lblDocType.Size = new System.Drawing.Size(56, 13);
            this.lblDocType.TabIndex = 16;
            this.lblDocType.Text = "نوع سند :";
            // 
            // txtDocNoTo
            // 
            this.txtDocNoTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocNoTo.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtDocNoTo.Location = new System.Drawing.Point(5, 28);
            this.txtDocNoTo.Name = "txtDocNoTo";
            this.txtDocNoTo.Size = new System.Drawing.Size(98, 20);
            this.txtDocNoTo.TabIndex = 3;
            this.txtDocNoTo.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtDocNoTo.ValidChar = null;
            // 
            // txtDocNoFrom
            // 
            this.txtDocNoFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocNoFrom.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtDocNoFrom.Location = new System.Drawing.Point(120, 28);
            this.txtDocNoFrom.Name = "txtDocNoFrom";
            this.txtDocNoFrom.Size = new System.Drawing.Size(87, 20);
            this.txtDocNoFrom.TabIndex = 2;
            this.txtDocNoFrom.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtDocNoFrom.ValidChar = null;
            // 
            // lblDocNoFrom
            // 
            this.lblDocNoFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDocNoFrom.AutoSize = true;
            this.lblDocNoFrom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDocNoFrom.Location = new System.Drawing.Point(207, 31);
            this.lblDocNoFrom.Name = "lblDocNoFrom";
            this.lblDocNoFrom.Size = new System.Drawing.Size(65, 13);
            this.lblDocNoFrom.TabIndex = 8;
            this.lblDocNoFrom.Text = "از ش سند :";
            // 
            // ToDate
            // 
            this.ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDate.CustomFormat = "dd/MM/yyyy";
            this.ToDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.ToDate.Location = new System.Drawing.Point(3, 3);
            this.ToDate.Name = "ToDate";
            this.ToDate.OutputCustomFormat = "yyyy/MM/dd";
            this.ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ToDate.Size = new System.Drawing.Size(100, 20);
            this.ToDate.TabIndex = 1;
            this.ToDate.UsePersianFormat = true;
            // 
            // lblToDate
            // 
            this.lblToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblToDate.Location = new System.Drawing.Point(106, 6);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(15, 13);
            this.lblToDate.TabIndex = 6;
            this.lblToDate.Text = "تا";
            // 
            // FromDate
            // 
            this.FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FromDate.CustomFormat = "dd/MM/yyyy";
            this.FromDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.FromDate.Location = new System.Drawing.Point(120, 3);
            this.FromDate.Name = "FromDate";
            this.FromDate.OutputCustomFormat = "yyyy/MM/dd";
            this.FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FromDate.Size = new System.Drawing.Size(87, 20);
            this.FromDate.TabIndex = 0;
            this.FromDate.UsePersianFormat = true;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromDate.Location = new System.Drawing.Point(207, 6);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(51, 13);
            this.lblFromDate.TabIndex = 4;
            this.lblFromDate.Text = "از تاریخ :";
            // 
            // grpReportSetting
            // 
            this.grpReportSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpReportSetting.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpReportSetting.Appearance.Options.UseBackColor = true;
            this.grpReportSetting.Controls.Add(this.label9);
            this.grpReportSetting.Controls.Add(this.cmbWithDetail);
            this.grpReportSetting.Location = new System.Drawing.Point(3, 489);
            this.grpReportSetting.Name = "grpReportSetting";
            this.grpReportSetting.Size = new System.Drawing.Size(253, 52);
            this.grpReportSetting.TabIndex = 6;
            this.grpReportSetting.Text = "تنظیمات گزارش";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(144, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "نمایش جزئیات :";
            // 
            // cmbWithDetail
            // 
            this.cmbWithDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbWithDetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWithDetail.FormattingEnabled = true;
            this.cmbWithDetail.Items.AddRange(new object[] {
            "خیر",
            "بلی"});
            this.cmbWithDetail.Location = new System.Drawing.Point(30, 21);
            this.cmbWithDetail.Name = "cmbWithDetail";
            this.cmbWithDetail.Size = new System.Drawing.Size(107, 21);
            this.cmbWithDetail.TabIndex = 21;
            // 
            // lblReport
            // 
            this.lblReport.AutoSize = true;
            this.lblReport.BackColor = System.Drawing.Color.Transparent;
            this.lblReport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReport.Location = new System.Drawing.Point(154, 3);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new System.Drawing.Size(37, 13);
            this.lblReport.TabIndex = 11;
            this.lblReport.Text = "گزارش";
            // 
            // cmbReport
            // 
            this.cmbReport.FormattingEnabled = true;
            this.cmbReport.Location = new System.Drawing.Point(2, 0);
            this.cmbReport.Name = "cmbReport";
            this.cmbReport.Size = new System.Drawing.Size(148, 21);
            this.cmbReport.TabIndex = 10;
            this.cmbReport.SelectedIndexChanged += new System.EventHandler(this.cmbReport_SelectedIndexChanged);
            // 
            // rptViewer
            // 
            this.rptViewer.ActiveViewIndex = -1;
            this.rptViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptViewer.DisplayGroupTree = false;
            this.rptViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewer.Location = new System.Drawing.Point(0, 0);
            this.rptViewer.Name = "rptViewer";
            this.rptViewer.SelectionFormula = "";
            this.rptViewer.Size = new System.Drawing.Size(702, 605);
            this.rptViewer.TabIndex = 1;
            this.rptViewer.ViewTimeSelectionFormula = "";
            this.rptViewer.ReportRefresh += new CrystalDecisions.Windows.Forms.RefreshEventHandler(this.rptViewer_ReportRefresh);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(702, 605);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.ReportRefresh += new System.ComponentModel.CancelEventHandler(this.reportViewer1_ReportRefresh);
            this.reportViewer1.Drillthrough += new Microsoft.Reporting.WinForms.DrillthroughEventHandler(this.reportViewer1_Drillthrough);
            // 
            // lblPeriodID
            // 
            this.lblPeriodID.AutoSize = true;
            this.lblPeriodID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPeriodID.Location = new System.Drawing.Point(161, 220);
            this.lblPeriodID.Name = "lblPeriodID";
            this.lblPeriodID.Size = new System.Drawing.Size(64, 13);
            this.lblPeriodID.TabIndex = 23;
            this.lblPeriodID.Text = "سال مالی:";
            // 
            // navigationAllPage
            // 
            this.navigationAllPage.AllowResize = false;
            this.navigationAllPage.Controls.Add(this.navigationPDoc);
            this.navigationAllPage.Controls.Add(this.navigationPFields);
            this.navigationAllPage.Controls.Add(this.navigationPSetting);
            this.navigationAllPage.DisableLiveResize = true;
            this.navigationAllPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationAllPage.Location = new System.Drawing.Point(702, 0);
            this.navigationAllPage.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.navigationAllPage.Name = "navigationAllPage";
            this.navigationAllPage.OverlayResizeZoneThickness = -5;
            this.navigationAllPage.PageProperties.AllowHtmlDraw = false;
            this.navigationAllPage.PageProperties.ShowExpandButton = false;
            this.navigationAllPage.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Text;
            this.navigationAllPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPDoc,
            this.navigationPFields,
            this.navigationPSetting});
            this.navigationAllPage.RegularSize = new System.Drawing.Size(302, 605);
            this.navigationAllPage.SelectedPage = this.navigationPDoc;
            this.navigationAllPage.Size = new System.Drawing.Size(302, 605);
            this.navigationAllPage.TabIndex = 0;
            this.navigationAllPage.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.navigationAllPage_SelectedPageChanged);
            // 
            // navigationPDoc
            // 
            this.navigationPDoc.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPDoc.Caption = "سند";
            this.navigationPDoc.Controls.Add(this.pnlWarehouseFilters);
            this.navigationPDoc.Name = "navigationPDoc";
            this.navigationPDoc.Size = new System.Drawing.Size(274, 564);
            // 
            // pnlWarehouseFilters
            // 
            this.pnlWarehouseFilters.BackColor = System.Drawing.Color.Transparent;
            this.pnlWarehouseFilters.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlWarehouseFilters.Controls.Add(this.label4);
            this.pnlWarehouseFilters.Controls.Add(this.cmbStore);
            this.pnlWarehouseFilters.Controls.Add(this.txtDocDescription);
            this.pnlWarehouseFilters.Controls.Add(this.cmbDriver);
            this.pnlWarehouseFilters.Controls.Add(this.cmbUser);
            this.pnlWarehouseFilters.Controls.Add(this.cmbCity);
            this.pnlWarehouseFilters.Controls.Add(this.label2);
            this.pnlWarehouseFilters.Controls.Add(this.cmbState);
            this.pnlWarehouseFilters.Controls.Add(this.cmbFromToArea);
            this.pnlWarehouseFilters.Controls.Add(this.cmbCostCenter);
            this.pnlWarehouseFilters.Controls.Add(this.cmbDocType);
            this.pnlWarehouseFilters.Controls.Add(this.label1);
            this.pnlWarehouseFilters.Controls.Add(this.lblCostCenter);
            this.pnlWarehouseFilters.Controls.Add(this.chlPeriodID);
            this.pnlWarehouseFilters.Controls.Add(this.label3);
            this.pnlWarehouseFilters.Controls.Add(this.panelSubjects);
            this.pnlWarehouseFilters.Controls.Add(this.cmbFromTo);
            this.pnlWarehouseFilters.Controls.Add(this.FromDate);
            this.pnlWarehouseFilters.Controls.Add(this.lblFromDate);
            this.pnlWarehouseFilters.Controls.Add(this.lblFromToArea);
            this.pnlWarehouseFilters.Controls.Add(this.lblToDate);
            this.pnlWarehouseFilters.Controls.Add(this.ToDate);
            this.pnlWarehouseFilters.Controls.Add(this.lblState);
            this.pnlWarehouseFilters.Controls.Add(this.lblStore);
            this.pnlWarehouseFilters.Controls.Add(this.lblCity);
            this.pnlWarehouseFilters.Controls.Add(this.lblDocNoFrom);
            this.pnlWarehouseFilters.Controls.Add(this.lblUser);
            this.pnlWarehouseFilters.Controls.Add(this.lblFromTo);
            this.pnlWarehouseFilters.Controls.Add(this.txtDocNoFrom);
            this.pnlWarehouseFilters.Controls.Add(this.txtDocNoTo);
            this.pnlWarehouseFilters.Controls.Add(this.lblDocType);
            this.pnlWarehouseFilters.Controls.Add(this.lblDocNoTo);
            this.pnlWarehouseFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWarehouseFilters.Location = new System.Drawing.Point(0, 0);
            this.pnlWarehouseFilters.MinimumSize = new System.Drawing.Size(275, 461);
            this.pnlWarehouseFilters.Name = "pnlWarehouseFilters";
            this.pnlWarehouseFilters.Size = new System.Drawing.Size(275, 564);
            this.pnlWarehouseFilters.TabIndex = 0;
            // 
            // cmbStore
            // 
            this.cmbStore.ActiveMultiSelect = true;
            this.cmbStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStore.Location = new System.Drawing.Point(5, 293);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbStore.Size = new System.Drawing.Size(148, 20);
            this.cmbStore.StoreList = null;
            this.cmbStore.TabIndex = 13;
            this.cmbStore.UseDefaultValue = true;
            this.cmbStore.EditValueChanged += new System.EventHandler(this.cmbStore_EditValueChanged);
            // 
            // cmbDriver
            // 
            this.cmbDriver.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDriver.Location = new System.Drawing.Point(5, 218);
            this.cmbDriver.Name = "cmbDriver";
            this.cmbDriver.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbDriver.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbDriver.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbDriver.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbDriver.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbDriver.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbDriver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbDriver.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbDriver.Properties.ShowFooter = false;
            this.cmbDriver.Size = new System.Drawing.Size(148, 20);
            this.cmbDriver.TabIndex = 11;
            // 
            // cmbUser
            // 
            this.cmbUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUser.Location = new System.Drawing.Point(5, 194);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbUser.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbUser.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbUser.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbUser.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbUser.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbUser.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbUser.Properties.ShowFooter = false;
            this.cmbUser.Size = new System.Drawing.Size(148, 20);
            this.cmbUser.TabIndex = 10;
            // 
            // cmbCity
            // 
            this.cmbCity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCity.Location = new System.Drawing.Point(5, 170);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbCity.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbCity.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbCity.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbCity.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbCity.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbCity.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbCity.Properties.ShowFooter = false;
            this.cmbCity.Size = new System.Drawing.Size(148, 20);
            this.cmbCity.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(157, 220);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 91;
            this.label2.Text = "راننده :";
            // 
            // cmbState
            // 
            this.cmbState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbState.Location = new System.Drawing.Point(5, 147);
            this.cmbState.Name = "cmbState";
            this.cmbState.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbState.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbState.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbState.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbState.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbState.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbState.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbState.Properties.ShowFooter = false;
            this.cmbState.Size = new System.Drawing.Size(148, 20);
            this.cmbState.TabIndex = 8;
            // 
            // cmbFromToArea
            // 
            this.cmbFromToArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFromToArea.Location = new System.Drawing.Point(5, 125);
            this.cmbFromToArea.Name = "cmbFromToArea";
            this.cmbFromToArea.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbFromToArea.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbFromToArea.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbFromToArea.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbFromToArea.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbFromToArea.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbFromToArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbFromToArea.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbFromToArea.Properties.ShowFooter = false;
            this.cmbFromToArea.Size = new System.Drawing.Size(148, 20);
            this.cmbFromToArea.TabIndex = 7;
            // 
            // cmbCostCenter
            // 
            this.cmbCostCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCostCenter.Location = new System.Drawing.Point(5, 79);
            this.cmbCostCenter.Name = "cmbCostCenter";
            this.cmbCostCenter.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbCostCenter.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbCostCenter.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbCostCenter.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbCostCenter.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbCostCenter.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbCostCenter.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbCostCenter.Properties.ShowFooter = false;
            this.cmbCostCenter.Size = new System.Drawing.Size(148, 20);
            this.cmbCostCenter.TabIndex = 5;
            // 
            // cmbDocType
            // 
            this.cmbDocType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDocType.Location = new System.Drawing.Point(5, 56);
            this.cmbDocType.Name = "cmbDocType";
            this.cmbDocType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbDocType.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbDocType.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbDocType.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbDocType.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbDocType.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbDocType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbDocType.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbDocType.Properties.ShowFooter = false;
            this.cmbDocType.Size = new System.Drawing.Size(148, 20);
            this.cmbDocType.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(186, 294);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(9, 13);
            this.label1.TabIndex = 40;
            this.label1.Text = "*";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCostCenter
            // 
            this.lblCostCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCostCenter.AutoSize = true;
            this.lblCostCenter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCostCenter.Location = new System.Drawing.Point(154, 82);
            this.lblCostCenter.Name = "lblCostCenter";
            this.lblCostCenter.Size = new System.Drawing.Size(71, 13);
            this.lblCostCenter.TabIndex = 36;
            this.lblCostCenter.Text = "مرکز هزینه :";
            // 
            // chlPeriodID
            // 
            this.chlPeriodID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chlPeriodID.CheckOnClick = true;
            this.chlPeriodID.FormattingEnabled = true;
            this.chlPeriodID.Location = new System.Drawing.Point(5, 316);
            this.chlPeriodID.MinimumSize = new System.Drawing.Size(148, 80);
            this.chlPeriodID.Name = "chlPeriodID";
            this.chlPeriodID.Size = new System.Drawing.Size(148, 100);
            this.chlPeriodID.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(156, 320);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "سال مالی :";
            // 
            // panelSubjects
            // 
            this.panelSubjects.Controls.Add(this.cmbSubject6);
            this.panelSubjects.Controls.Add(this.cmbSubject5);
            this.panelSubjects.Controls.Add(this.lblSubject1);
            this.panelSubjects.Controls.Add(this.lblSubject2);
            this.panelSubjects.Controls.Add(this.lblSubject3);
            this.panelSubjects.Controls.Add(this.lblSubject4);
            this.panelSubjects.Controls.Add(this.lblSubject5);
            this.panelSubjects.Controls.Add(this.lblSubject6);
            this.panelSubjects.Controls.Add(this.txtSubject1);
            this.panelSubjects.Controls.Add(this.txtSubject2);
            this.panelSubjects.Controls.Add(this.txtSubject3);
            this.panelSubjects.Controls.Add(this.txtSubject4);
            this.panelSubjects.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSubjects.Location = new System.Drawing.Point(0, 417);
            this.panelSubjects.MinimumSize = new System.Drawing.Size(275, 147);
            this.panelSubjects.Name = "panelSubjects";
            this.panelSubjects.Size = new System.Drawing.Size(275, 147);
            this.panelSubjects.TabIndex = 15;
            // 
            // cmbSubject6
            // 
            this.cmbSubject6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSubject6.Location = new System.Drawing.Point(5, 112);
            this.cmbSubject6.Name = "cmbSubject6";
            this.cmbSubject6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbSubject6.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbSubject6.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbSubject6.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbSubject6.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbSubject6.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbSubject6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbSubject6.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbSubject6.Properties.ShowFooter = false;
            this.cmbSubject6.Size = new System.Drawing.Size(148, 20);
            this.cmbSubject6.TabIndex = 5;
            // 
            // cmbSubject5
            // 
            this.cmbSubject5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSubject5.Location = new System.Drawing.Point(5, 89);
            this.cmbSubject5.Name = "cmbSubject5";
            this.cmbSubject5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbSubject5.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbSubject5.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbSubject5.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbSubject5.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbSubject5.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbSubject5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbSubject5.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbSubject5.Properties.ShowFooter = false;
            this.cmbSubject5.Size = new System.Drawing.Size(148, 20);
            this.cmbSubject5.TabIndex = 4;
            // 
            // lblSubject1
            // 
            this.lblSubject1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubject1.AutoSize = true;
            this.lblSubject1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject1.Location = new System.Drawing.Point(157, 6);
            this.lblSubject1.Name = "lblSubject1";
            this.lblSubject1.Size = new System.Drawing.Size(53, 13);
            this.lblSubject1.TabIndex = 40;
            this.lblSubject1.Text = "عنوان 1 :";
            // 
            // lblSubject2
            // 
            this.lblSubject2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubject2.AutoSize = true;
            this.lblSubject2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject2.Location = new System.Drawing.Point(157, 27);
            this.lblSubject2.Name = "lblSubject2";
            this.lblSubject2.Size = new System.Drawing.Size(53, 13);
            this.lblSubject2.TabIndex = 41;
            this.lblSubject2.Text = "عنوان 2 :";
            // 
            // lblSubject3
            // 
            this.lblSubject3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubject3.AutoSize = true;
            this.lblSubject3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject3.Location = new System.Drawing.Point(157, 48);
            this.lblSubject3.Name = "lblSubject3";
            this.lblSubject3.Size = new System.Drawing.Size(53, 13);
            this.lblSubject3.TabIndex = 42;
            this.lblSubject3.Text = "عنوان 3 :";
            // 
            // lblSubject4
            // 
            this.lblSubject4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubject4.AutoSize = true;
            this.lblSubject4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject4.Location = new System.Drawing.Point(157, 69);
            this.lblSubject4.Name = "lblSubject4";
            this.lblSubject4.Size = new System.Drawing.Size(53, 13);
            this.lblSubject4.TabIndex = 43;
            this.lblSubject4.Text = "عنوان 4 :";
            // 
            // lblSubject5
            // 
            this.lblSubject5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubject5.AutoSize = true;
            this.lblSubject5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject5.Location = new System.Drawing.Point(157, 91);
            this.lblSubject5.Name = "lblSubject5";
            this.lblSubject5.Size = new System.Drawing.Size(53, 13);
            this.lblSubject5.TabIndex = 44;
            this.lblSubject5.Text = "عنوان 5 :";
            // 
            // lblSubject6
            // 
            this.lblSubject6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubject6.AutoSize = true;
            this.lblSubject6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject6.Location = new System.Drawing.Point(157, 114);
            this.lblSubject6.Name = "lblSubject6";
            this.lblSubject6.Size = new System.Drawing.Size(53, 13);
            this.lblSubject6.TabIndex = 45;
            this.lblSubject6.Text = "عنوان 6 :";
            // 
            // txtSubject1
            // 
            this.txtSubject1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject1.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtSubject1.Location = new System.Drawing.Point(5, 3);
            this.txtSubject1.Name = "txtSubject1";
            this.txtSubject1.Size = new System.Drawing.Size(148, 20);
            this.txtSubject1.TabIndex = 0;
            this.txtSubject1.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtSubject1.ValidChar = null;
            // 
            // txtSubject2
            // 
            this.txtSubject2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject2.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtSubject2.Location = new System.Drawing.Point(5, 24);
            this.txtSubject2.Name = "txtSubject2";
            this.txtSubject2.Size = new System.Drawing.Size(148, 20);
            this.txtSubject2.TabIndex = 1;
            this.txtSubject2.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtSubject2.ValidChar = null;
            // 
            // txtSubject3
            // 
            this.txtSubject3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject3.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtSubject3.Location = new System.Drawing.Point(5, 45);
            this.txtSubject3.Name = "txtSubject3";
            this.txtSubject3.Size = new System.Drawing.Size(148, 20);
            this.txtSubject3.TabIndex = 2;
            this.txtSubject3.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtSubject3.ValidChar = null;
            // 
            // txtSubject4
            // 
            this.txtSubject4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject4.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtSubject4.Location = new System.Drawing.Point(5, 66);
            this.txtSubject4.Name = "txtSubject4";
            this.txtSubject4.Size = new System.Drawing.Size(148, 20);
            this.txtSubject4.TabIndex = 3;
            this.txtSubject4.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtSubject4.ValidChar = null;
            // 
            // cmbFromTo
            // 
            this.cmbFromTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFromTo.EditValue = "";
            this.cmbFromTo.Location = new System.Drawing.Point(5, 102);
            this.cmbFromTo.Name = "cmbFromTo";
            this.cmbFromTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbFromTo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmbFromTo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cmbFromTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "Del", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "خالی کردن طرف حساب", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbFromTo.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbFromTo.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cmbFromTo.Properties.PopupView = this.gridLookUpEdit1View;
            this.cmbFromTo.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            this.cmbFromTo.Size = new System.Drawing.Size(148, 20);
            this.cmbFromTo.TabIndex = 6;
            this.cmbFromTo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbFromTo_ButtonClick);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.Code,
            this.NameCol,
            this.Company});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridLookUpEdit1View.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridLookUpEdit1View.OptionsBehavior.Editable = false;
            this.gridLookUpEdit1View.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridLookUpEdit1View.OptionsFind.AlwaysVisible = true;
            this.gridLookUpEdit1View.OptionsFind.Condition = DevExpress.Data.Filtering.FilterCondition.Contains;
            this.gridLookUpEdit1View.OptionsFind.FindNullPrompt = "... جستجو";
            this.gridLookUpEdit1View.OptionsMenu.EnableColumnMenu = false;
            this.gridLookUpEdit1View.OptionsMenu.EnableFooterMenu = false;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridLookUpEdit1View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridLookUpEdit1View.OptionsView.ShowGroupedColumns = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // Code
            // 
            this.Code.Caption = "کد";
            this.Code.FieldName = "Code";
            this.Code.Name = "Code";
            this.Code.Visible = true;
            this.Code.VisibleIndex = 0;
            // 
            // NameCol
            // 
            this.NameCol.Caption = "نام";
            this.NameCol.FieldName = "Name";
            this.NameCol.Name = "NameCol";
            this.NameCol.Visible = true;
            this.NameCol.VisibleIndex = 1;
            // 
            // Company
            // 
            this.Company.Caption = "شرکت";
            this.Company.FieldName = "CompanyName";
            this.Company.Name = "Company";
            this.Company.Visible = true;
            this.Company.VisibleIndex = 2;
            // 
            // lblState
            // 
            this.lblState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblState.AutoSize = true;
            this.lblState.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblState.Location = new System.Drawing.Point(157, 149);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(46, 13);
            this.lblState.TabIndex = 18;
            this.lblState.Text = "استان :";
            // 
            // lblCity
            // 
            this.lblCity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCity.AutoSize = true;
            this.lblCity.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCity.Location = new System.Drawing.Point(157, 172);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(37, 13);
            this.lblCity.TabIndex = 18;
            this.lblCity.Text = "شهر :";
            // 
            // lblDocNoTo
            // 
            this.lblDocNoTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDocNoTo.AutoSize = true;
            this.lblDocNoTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDocNoTo.Location = new System.Drawing.Point(106, 31);
            this.lblDocNoTo.Name = "lblDocNoTo";
            this.lblDocNoTo.Size = new System.Drawing.Size(15, 13);
            this.lblDocNoTo.TabIndex = 6;
            this.lblDocNoTo.Text = "تا";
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
            this.navigationPFields.Size = new System.Drawing.Size(275, 561);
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
            this.pnlTop.Size = new System.Drawing.Size(272, 29);
            this.pnlTop.TabIndex = 34;
            // 
            // navigationPSetting
            // 
            this.navigationPSetting.Caption = "تنظیمات";
            this.navigationPSetting.Controls.Add(this.chkShowPairedMovDoc);
            this.navigationPSetting.Controls.Add(this.grpReportSetting);
            this.navigationPSetting.Controls.Add(this.chkShowAllDoc);
            this.navigationPSetting.Name = "navigationPSetting";
            this.navigationPSetting.Size = new System.Drawing.Size(259, 545);
            // 
            // chkShowPairedMovDoc
            // 
            this.chkShowPairedMovDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowPairedMovDoc.AutoSize = true;
            this.chkShowPairedMovDoc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowPairedMovDoc.Location = new System.Drawing.Point(58, 32);
            this.chkShowPairedMovDoc.Name = "chkShowPairedMovDoc";
            this.chkShowPairedMovDoc.Size = new System.Drawing.Size(198, 17);
            this.chkShowPairedMovDoc.TabIndex = 23;
            this.chkShowPairedMovDoc.Text = "نمایش زوج سند اسناد جابه جایی";
            this.chkShowPairedMovDoc.UseVisualStyleBackColor = true;
            this.chkShowPairedMovDoc.CheckedChanged += new System.EventHandler(this.chkShowPairedMovDoc_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(153, 245);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 48;
            this.label4.Text = "توضیحات سند :";
            // 
            // txtDocDescription
            // 
            this.txtDocDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocDescription.Location = new System.Drawing.Point(5, 242);
            this.txtDocDescription.Name = "txtDocDescription";
            this.txtDocDescription.Size = new System.Drawing.Size(148, 47);
            this.txtDocDescription.TabIndex = 12;
            // 
            // AcceptedDraftReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 605);
            this.Controls.Add(this.lblReport);
            this.Controls.Add(this.cmbReport);
            this.Controls.Add(this.rptViewer);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.navigationAllPage);
            this.Name = "AcceptedDraftReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "اسناد انبار";
            this.Load += new System.EventHandler(this.StoredReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNoTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNoFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReportSetting)).EndInit();
            this.grpReportSetting.ResumeLayout(false);
            this.grpReportSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationPDoc.ResumeLayout(false);
            this.pnlWarehouseFilters.ResumeLayout(false);
            this.pnlWarehouseFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromToArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocType.Properties)).EndInit();
            this.panelSubjects.ResumeLayout(false);
            this.panelSubjects.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubject6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubject5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.navigationPFields.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.navigationPSetting.ResumeLayout(false);
            this.navigationPSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private Rds.UI.DateTimeSelector ToDate;
        private System.Windows.Forms.Label lblToDate;
        private Rds.UI.DateTimeSelector FromDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblDocType;
        private System.Windows.Forms.rdsTextBox txtDocNoTo;
        private System.Windows.Forms.rdsTextBox txtDocNoFrom;
        private System.Windows.Forms.Label lblDocNoFrom;
        private System.Windows.Forms.Label lblFromTo;
        private System.Windows.Forms.Label lblStore;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.rdsGroupControl grpReportSetting;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbWithDetail;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptViewer;
        private System.Windows.Forms.CheckBox chkShowAllDoc;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.CheckBox checkBoxDependency;
        private System.Windows.Forms.Button btnRefreshFilters;
        private System.Windows.Forms.Label lblFromToArea;
        private System.Windows.Forms.ComboBox cmbReport;
        private System.Windows.Forms.Label lblReport;
        private System.Windows.Forms.Label lblPeriodID;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPDoc;
        private System.Windows.Forms.Panel pnlWarehouseFilters;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPFields;
        private System.Windows.Forms.Panel pnlTop;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPSetting;
        public DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private System.Windows.Forms.Panel panelSubjects;
        private System.Windows.Forms.rdsTextBox txtSubject1;
        private System.Windows.Forms.rdsTextBox txtSubject2;
        private System.Windows.Forms.rdsTextBox txtSubject3;
        private System.Windows.Forms.rdsTextBox txtSubject4;
        private System.Windows.Forms.Label lblSubject1;
        private System.Windows.Forms.Label lblSubject2;
        private System.Windows.Forms.Label lblSubject3;
        private System.Windows.Forms.Label lblSubject4;
        private System.Windows.Forms.Label lblSubject5;
        private System.Windows.Forms.Label lblSubject6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckedListBox chlPeriodID;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblDocNoTo;
        private DevExpress.XtraEditors.GridLookUpEdit cmbFromTo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn Code;
        private DevExpress.XtraGrid.Columns.GridColumn NameCol;
        private DevExpress.XtraGrid.Columns.GridColumn Company;
        private System.Windows.Forms.Label lblCostCenter;
        private System.Windows.Forms.CheckBox chkShowPairedMovDoc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.rdsComboBox cmbCostCenter;
        private System.Windows.Forms.rdsComboBox cmbDocType;
        private System.Windows.Forms.rdsComboBox cmbCity;
        private System.Windows.Forms.rdsComboBox cmbState;
        private System.Windows.Forms.rdsComboBox cmbFromToArea;
        private System.Windows.Forms.rdsComboBox cmbUser;
        private System.Windows.Forms.rdsComboBox cmbSubject6;
        private System.Windows.Forms.rdsComboBox cmbSubject5;
        private System.Windows.Forms.rdsComboBox cmbDriver;
        private System.Windows.Forms.Label label2;
        private global::Reports.Class.StoreControl cmbStore;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.MemoEdit txtDocDescription;
    }
}
