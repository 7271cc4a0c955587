namespace SelraRio.ReportViewer.Stuff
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
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.Label lblMaxNumber;
            System.Windows.Forms.Label lblGCComment;
            System.Windows.Forms.Label lblMinNumber;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AcceptedDraftReport));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblFromToArea = new System.Windows.Forms.Label();
            this.lblStore = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblFromTo = new System.Windows.Forms.Label();
            this.lblDocType = new System.Windows.Forms.Label();
            this.txtDocNoTo = new System.Windows.Forms.rdsTextBox();
            this.txtDocNoFrom = new System.Windows.Forms.rdsTextBox();
            this.lblDocNoFrom = new System.Windows.Forms.Label();
            this.dpkToDate = new Rds.UI.DateTimeSelector();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dpkFromDate = new Rds.UI.DateTimeSelector();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPDoc = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlWarehouseFilters = new System.Windows.Forms.Panel();
            this.cmbStore = new Reports.Class.StoreControl();
            this.cmbDriver = new System.Windows.Forms.rdsComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chlPeriodID = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.cmbUser = new System.Windows.Forms.rdsComboBox();
            this.cmbCity = new System.Windows.Forms.rdsComboBox();
            this.cmbState = new System.Windows.Forms.rdsComboBox();
            this.cmbFromToArea = new System.Windows.Forms.rdsComboBox();
            this.cmbCostCenter = new System.Windows.Forms.rdsComboBox();
            this.cmbDocType = new System.Windows.Forms.rdsComboBox();
            this.cmbFromTo = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NameCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Company = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCostCenter = new System.Windows.Forms.Label();
            this.lblPeriodID = new System.Windows.Forms.Label();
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
            this.lblState = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblDocNoTo = new System.Windows.Forms.Label();
            this.navigationPFields = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnRefreshFilters = new System.Windows.Forms.Button();
            this.checkBoxDependency = new System.Windows.Forms.CheckBox();
            this.pnlCode = new System.Windows.Forms.Panel();
            this.cmbStuffGroup = new System.Windows.Forms.rdsComboBox();
            this.lblStuffGroup = new System.Windows.Forms.Label();
            this.txtMaxNumber = new System.Windows.Forms.rdsTextBox();
            this.txtGCComment = new System.Windows.Forms.rdsMultilineTextBox();
            this.txtMinNumber = new System.Windows.Forms.rdsTextBox();
            this.lblGoodCodeName = new System.Windows.Forms.Label();
            this.txtGoodCodeName = new System.Windows.Forms.rdsMultilineTextBox();
            this.stuffGoodCodeControl1 = new Reports.Class.StuffGoodCodeControl();
            this.navigationPSetting = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbReport = new System.Windows.Forms.ComboBox();
            this.navigationPBatch = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlBatch = new System.Windows.Forms.Panel();
            this.dtpExpireDate = new Reports.Class.DateTimeSelector_Op();
            this.txtStuffBatchComment = new System.Windows.Forms.rdsMultilineTextBox();
            this.cmbStuffBatchCompany = new System.Windows.Forms.rdsComboBox();
            this.lblStuffBatchCompany = new System.Windows.Forms.Label();
            this.lblStuffBatchName = new System.Windows.Forms.Label();
            this.txtStuffBatchName = new System.Windows.Forms.rdsTextBox();
            this.lblStuffBatchProductionDate = new System.Windows.Forms.Label();
            this.txtStuffBatchProductionDate = new System.Windows.Forms.rdsTextBox();
            this.lblStuffBatchExpireDate = new System.Windows.Forms.Label();
            this.lblStuffBatchComment = new System.Windows.Forms.Label();
            this.stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
            this.stiReport1 = new Stimulsoft.Report.StiReport();
            lblMaxNumber = new System.Windows.Forms.Label();
            lblGCComment = new System.Windows.Forms.Label();
            lblMinNumber = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNoTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNoFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
            this.navigationAllPage.SuspendLayout();
            this.navigationPDoc.SuspendLayout();
            this.pnlWarehouseFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chlPeriodID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromToArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.panelSubjects.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubject6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubject5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject4.Properties)).BeginInit();
            this.navigationPFields.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStuffGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).BeginInit();
            this.navigationPSetting.SuspendLayout();
            this.navigationPBatch.SuspendLayout();
            this.pnlBatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStuffBatchComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStuffBatchCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStuffBatchName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStuffBatchProductionDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMaxNumber
            // 
            lblMaxNumber.AutoSize = true;
            lblMaxNumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblMaxNumber.ForeColor = System.Drawing.Color.Black;
            lblMaxNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblMaxNumber.Location = new System.Drawing.Point(84, 160);
            lblMaxNumber.Name = "lblMaxNumber";
            lblMaxNumber.Size = new System.Drawing.Size(49, 13);
            lblMaxNumber.TabIndex = 5;
            lblMaxNumber.Text = "بیشینه :";
            // 
            // lblGCComment
            // 
            lblGCComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblGCComment.AutoSize = true;
            lblGCComment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblGCComment.ForeColor = System.Drawing.Color.Black;
            lblGCComment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblGCComment.Location = new System.Drawing.Point(206, 117);
            lblGCComment.Name = "lblGCComment";
            lblGCComment.Size = new System.Drawing.Size(62, 13);
            lblGCComment.TabIndex = 3;
            lblGCComment.Text = "توضیحات  :";
            // 
            // lblMinNumber
            // 
            lblMinNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblMinNumber.AutoSize = true;
            lblMinNumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblMinNumber.ForeColor = System.Drawing.Color.Black;
            lblMinNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblMinNumber.Location = new System.Drawing.Point(206, 160);
            lblMinNumber.Name = "lblMinNumber";
            lblMinNumber.Size = new System.Drawing.Size(41, 13);
            lblMinNumber.TabIndex = 5;
            lblMinNumber.Text = "کمینه :";
            // 
            // lblFromToArea
            // 
            this.lblFromToArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromToArea.AutoSize = true;
            this.lblFromToArea.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromToArea.Location = new System.Drawing.Point(154, 148);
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
            this.lblStore.Location = new System.Drawing.Point(156, 56);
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
            this.lblUser.Location = new System.Drawing.Point(156, 217);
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
            this.lblFromTo.Location = new System.Drawing.Point(154, 125);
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
            this.lblDocType.Location = new System.Drawing.Point(154, 79);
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
            // dpkToDate
            // 
            this.dpkToDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dpkToDate.CustomFormat = "dd/MM/yyyy";
            this.dpkToDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.dpkToDate.Location = new System.Drawing.Point(3, 3);
            this.dpkToDate.Name = "dpkToDate";
            this.dpkToDate.OutputCustomFormat = "yyyy/MM/dd";
            this.dpkToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkToDate.Size = new System.Drawing.Size(100, 20);
            this.dpkToDate.TabIndex = 1;
            this.dpkToDate.UsePersianFormat = true;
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
            // dpkFromDate
            // 
            this.dpkFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dpkFromDate.CustomFormat = "dd/MM/yyyy";
            this.dpkFromDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.dpkFromDate.Location = new System.Drawing.Point(120, 3);
            this.dpkFromDate.Name = "dpkFromDate";
            this.dpkFromDate.OutputCustomFormat = "yyyy/MM/dd";
            this.dpkFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkFromDate.Size = new System.Drawing.Size(87, 20);
            this.dpkFromDate.TabIndex = 0;
            this.dpkFromDate.UsePersianFormat = true;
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
            // navigationAllPage
            // 
            this.navigationAllPage.AllowResize = false;
            this.navigationAllPage.Controls.Add(this.navigationPDoc);
            this.navigationAllPage.Controls.Add(this.navigationPFields);
            this.navigationAllPage.Controls.Add(this.navigationPSetting);
            this.navigationAllPage.Controls.Add(this.navigationPBatch);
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
            this.navigationPBatch,
            this.navigationPSetting});
            this.navigationAllPage.RegularSize = new System.Drawing.Size(302, 605);
            this.navigationAllPage.SelectedPage = this.navigationPDoc;
            this.navigationAllPage.Size = new System.Drawing.Size(302, 605);
            this.navigationAllPage.TabIndex = 0;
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
            this.pnlWarehouseFilters.Controls.Add(this.cmbStore);
            this.pnlWarehouseFilters.Controls.Add(this.cmbDriver);
            this.pnlWarehouseFilters.Controls.Add(this.label3);
            this.pnlWarehouseFilters.Controls.Add(this.chlPeriodID);
            this.pnlWarehouseFilters.Controls.Add(this.cmbUser);
            this.pnlWarehouseFilters.Controls.Add(this.cmbCity);
            this.pnlWarehouseFilters.Controls.Add(this.cmbState);
            this.pnlWarehouseFilters.Controls.Add(this.cmbFromToArea);
            this.pnlWarehouseFilters.Controls.Add(this.cmbCostCenter);
            this.pnlWarehouseFilters.Controls.Add(this.cmbDocType);
            this.pnlWarehouseFilters.Controls.Add(this.cmbFromTo);
            this.pnlWarehouseFilters.Controls.Add(this.label1);
            this.pnlWarehouseFilters.Controls.Add(this.lblCostCenter);
            this.pnlWarehouseFilters.Controls.Add(this.lblPeriodID);
            this.pnlWarehouseFilters.Controls.Add(this.panelSubjects);
            this.pnlWarehouseFilters.Controls.Add(this.dpkFromDate);
            this.pnlWarehouseFilters.Controls.Add(this.lblFromDate);
            this.pnlWarehouseFilters.Controls.Add(this.lblFromToArea);
            this.pnlWarehouseFilters.Controls.Add(this.lblToDate);
            this.pnlWarehouseFilters.Controls.Add(this.dpkToDate);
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
            this.cmbStore.Location = new System.Drawing.Point(5, 53);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbStore.Size = new System.Drawing.Size(148, 20);
            this.cmbStore.StoreList = null;
            this.cmbStore.TabIndex = 4;
            this.cmbStore.UseDefaultValue = true;
            this.cmbStore.EditValueChanged += new System.EventHandler(this.cmbStore_EditValueChanged);
            // 
            // cmbDriver
            // 
            this.cmbDriver.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDriver.Location = new System.Drawing.Point(5, 237);
            this.cmbDriver.Name = "cmbDriver";
            this.cmbDriver.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbDriver.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbDriver.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbDriver.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbDriver.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbDriver.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbDriver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbDriver.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbDriver.Properties.ShowFooter = false;
            this.cmbDriver.Size = new System.Drawing.Size(148, 20);
            this.cmbDriver.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(156, 239);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 91;
            this.label3.Text = "راننده :";
            // 
            // chlPeriodID
            // 
            this.chlPeriodID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chlPeriodID.Location = new System.Drawing.Point(5, 261);
            this.chlPeriodID.Name = "chlPeriodID";
            this.chlPeriodID.Size = new System.Drawing.Size(148, 153);
            this.chlPeriodID.TabIndex = 13;
            // 
            // cmbUser
            // 
            this.cmbUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUser.Location = new System.Drawing.Point(5, 214);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbUser.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbUser.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbUser.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbUser.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbUser.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbUser.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbUser.Properties.ShowFooter = false;
            this.cmbUser.Size = new System.Drawing.Size(148, 20);
            this.cmbUser.TabIndex = 11;
            // 
            // cmbCity
            // 
            this.cmbCity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCity.Location = new System.Drawing.Point(5, 191);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbCity.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbCity.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbCity.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbCity.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbCity.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbCity.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbCity.Properties.ShowFooter = false;
            this.cmbCity.Size = new System.Drawing.Size(148, 20);
            this.cmbCity.TabIndex = 10;
            // 
            // cmbState
            // 
            this.cmbState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbState.Location = new System.Drawing.Point(5, 168);
            this.cmbState.Name = "cmbState";
            this.cmbState.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbState.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbState.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbState.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbState.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbState.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbState.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbState.Properties.ShowFooter = false;
            this.cmbState.Size = new System.Drawing.Size(148, 20);
            this.cmbState.TabIndex = 9;
            // 
            // cmbFromToArea
            // 
            this.cmbFromToArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFromToArea.Location = new System.Drawing.Point(5, 145);
            this.cmbFromToArea.Name = "cmbFromToArea";
            this.cmbFromToArea.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbFromToArea.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbFromToArea.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbFromToArea.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbFromToArea.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbFromToArea.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbFromToArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbFromToArea.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbFromToArea.Properties.ShowFooter = false;
            this.cmbFromToArea.Size = new System.Drawing.Size(148, 20);
            this.cmbFromToArea.TabIndex = 8;
            // 
            // cmbCostCenter
            // 
            this.cmbCostCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCostCenter.Location = new System.Drawing.Point(5, 99);
            this.cmbCostCenter.Name = "cmbCostCenter";
            this.cmbCostCenter.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbCostCenter.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbCostCenter.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbCostCenter.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbCostCenter.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbCostCenter.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbCostCenter.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbCostCenter.Properties.ShowFooter = false;
            this.cmbCostCenter.Size = new System.Drawing.Size(148, 20);
            this.cmbCostCenter.TabIndex = 6;
            // 
            // cmbDocType
            // 
            this.cmbDocType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDocType.Location = new System.Drawing.Point(5, 76);
            this.cmbDocType.Name = "cmbDocType";
            this.cmbDocType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbDocType.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbDocType.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbDocType.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbDocType.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbDocType.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbDocType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbDocType.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbDocType.Properties.ShowFooter = false;
            this.cmbDocType.Size = new System.Drawing.Size(148, 20);
            this.cmbDocType.TabIndex = 5;
            // 
            // cmbFromTo
            // 
            this.cmbFromTo.EditValue = "";
            this.cmbFromTo.Location = new System.Drawing.Point(5, 122);
            this.cmbFromTo.Name = "cmbFromTo";
            this.cmbFromTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbFromTo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmbFromTo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cmbFromTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Del", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "خالی کردن طرف حساب", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbFromTo.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbFromTo.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cmbFromTo.Properties.PopupView = this.gridLookUpEdit1View;
            this.cmbFromTo.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            this.cmbFromTo.Size = new System.Drawing.Size(148, 20);
            this.cmbFromTo.TabIndex = 7;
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
            this.gridLookUpEdit1View.OptionsFind.AlwaysVisible = true;
            this.gridLookUpEdit1View.OptionsFind.Condition = DevExpress.Data.Filtering.FilterCondition.Contains;
            this.gridLookUpEdit1View.OptionsFind.FindNullPrompt = "... جستجو";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowChildrenInGroupPanel = true;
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
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(186, 54);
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
            this.lblCostCenter.Location = new System.Drawing.Point(154, 102);
            this.lblCostCenter.Name = "lblCostCenter";
            this.lblCostCenter.Size = new System.Drawing.Size(71, 13);
            this.lblCostCenter.TabIndex = 36;
            this.lblCostCenter.Text = "مرکز هزینه :";
            // 
            // lblPeriodID
            // 
            this.lblPeriodID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPeriodID.AutoSize = true;
            this.lblPeriodID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPeriodID.Location = new System.Drawing.Point(156, 265);
            this.lblPeriodID.Name = "lblPeriodID";
            this.lblPeriodID.Size = new System.Drawing.Size(60, 13);
            this.lblPeriodID.TabIndex = 34;
            this.lblPeriodID.Text = "دوره انبار :";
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
            this.panelSubjects.TabIndex = 14;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbSubject6.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbSubject6.Properties.ShowFooter = false;
            this.cmbSubject6.Size = new System.Drawing.Size(148, 20);
            this.cmbSubject6.TabIndex = 5;
            // 
            // cmbSubject5
            // 
            this.cmbSubject5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSubject5.Location = new System.Drawing.Point(5, 88);
            this.cmbSubject5.Name = "cmbSubject5";
            this.cmbSubject5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbSubject5.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbSubject5.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbSubject5.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbSubject5.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbSubject5.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbSubject5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.lblSubject6.Location = new System.Drawing.Point(157, 115);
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
            // lblState
            // 
            this.lblState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblState.AutoSize = true;
            this.lblState.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblState.Location = new System.Drawing.Point(157, 170);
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
            this.lblCity.Location = new System.Drawing.Point(157, 193);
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
            this.navigationPFields.Caption = "نوع مواد اولیه";
            this.navigationPFields.Controls.Add(this.panel1);
            this.navigationPFields.Controls.Add(this.pnlCode);
            this.navigationPFields.Margin = new System.Windows.Forms.Padding(0);
            this.navigationPFields.Name = "navigationPFields";
            this.navigationPFields.PageText = "";
            this.navigationPFields.Size = new System.Drawing.Size(274, 564);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlFields);
            this.panel1.Controls.Add(this.pnlTop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 208);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(274, 356);
            this.panel1.TabIndex = 35;
            // 
            // pnlFields
            // 
            this.pnlFields.AutoScroll = true;
            this.pnlFields.BackColor = System.Drawing.Color.Transparent;
            this.pnlFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFields.Location = new System.Drawing.Point(0, 28);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Padding = new System.Windows.Forms.Padding(3);
            this.pnlFields.Size = new System.Drawing.Size(274, 328);
            this.pnlFields.TabIndex = 1;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTop.Controls.Add(this.btnRefreshFilters);
            this.pnlTop.Controls.Add(this.checkBoxDependency);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(274, 28);
            this.pnlTop.TabIndex = 0;
            // 
            // btnRefreshFilters
            // 
            this.btnRefreshFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshFilters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshFilters.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshFilters.Image")));
            this.btnRefreshFilters.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefreshFilters.Location = new System.Drawing.Point(165, 3);
            this.btnRefreshFilters.Name = "btnRefreshFilters";
            this.btnRefreshFilters.Size = new System.Drawing.Size(106, 23);
            this.btnRefreshFilters.TabIndex = 1;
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
            this.checkBoxDependency.Location = new System.Drawing.Point(3, 7);
            this.checkBoxDependency.Name = "checkBoxDependency";
            this.checkBoxDependency.Size = new System.Drawing.Size(156, 17);
            this.checkBoxDependency.TabIndex = 0;
            this.checkBoxDependency.Text = "فیلترها به هم وابسته باشند";
            this.checkBoxDependency.UseVisualStyleBackColor = false;
            this.checkBoxDependency.CheckedChanged += new System.EventHandler(this.checkBoxDependency_CheckedChanged);
            // 
            // pnlCode
            // 
            this.pnlCode.BackColor = System.Drawing.Color.Transparent;
            this.pnlCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCode.Controls.Add(this.cmbStuffGroup);
            this.pnlCode.Controls.Add(this.lblStuffGroup);
            this.pnlCode.Controls.Add(this.txtMaxNumber);
            this.pnlCode.Controls.Add(this.txtGCComment);
            this.pnlCode.Controls.Add(lblMaxNumber);
            this.pnlCode.Controls.Add(lblGCComment);
            this.pnlCode.Controls.Add(this.txtMinNumber);
            this.pnlCode.Controls.Add(lblMinNumber);
            this.pnlCode.Controls.Add(this.lblGoodCodeName);
            this.pnlCode.Controls.Add(this.txtGoodCodeName);
            this.pnlCode.Controls.Add(this.stuffGoodCodeControl1);
            this.pnlCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCode.Location = new System.Drawing.Point(0, 0);
            this.pnlCode.Name = "pnlCode";
            this.pnlCode.Size = new System.Drawing.Size(274, 208);
            this.pnlCode.TabIndex = 0;
            // 
            // cmbStuffGroup
            // 
            this.cmbStuffGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStuffGroup.Location = new System.Drawing.Point(15, 183);
            this.cmbStuffGroup.Name = "cmbStuffGroup";
            this.cmbStuffGroup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbStuffGroup.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbStuffGroup.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbStuffGroup.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbStuffGroup.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbStuffGroup.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbStuffGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbStuffGroup.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbStuffGroup.Properties.ShowFooter = false;
            this.cmbStuffGroup.Size = new System.Drawing.Size(188, 20);
            this.cmbStuffGroup.TabIndex = 5;
            this.cmbStuffGroup.ToolTip = "فقط گروه های دارای ویژگی";
            this.cmbStuffGroup.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.cmbStuffGroup.EditValueChanged += new System.EventHandler(this.cmbStuffGroup_EditValueChanged);
            // 
            // lblStuffGroup
            // 
            this.lblStuffGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStuffGroup.AutoSize = true;
            this.lblStuffGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStuffGroup.ForeColor = System.Drawing.Color.Black;
            this.lblStuffGroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStuffGroup.Location = new System.Drawing.Point(206, 186);
            this.lblStuffGroup.Name = "lblStuffGroup";
            this.lblStuffGroup.Size = new System.Drawing.Size(55, 13);
            this.lblStuffGroup.TabIndex = 42;
            this.lblStuffGroup.Text = "نام گروه :";
            // 
            // txtMaxNumber
            // 
            this.txtMaxNumber.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtMaxNumber.Location = new System.Drawing.Point(14, 157);
            this.txtMaxNumber.Name = "txtMaxNumber";
            this.txtMaxNumber.Properties.Mask.EditMask = null;
            this.txtMaxNumber.Properties.NullValuePrompt = null;
            this.txtMaxNumber.Size = new System.Drawing.Size(68, 20);
            this.txtMaxNumber.TabIndex = 4;
            this.txtMaxNumber.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtMaxNumber.ValidChar = null;
            // 
            // txtGCComment
            // 
            this.txtGCComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGCComment.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtGCComment.Location = new System.Drawing.Point(14, 116);
            this.txtGCComment.Name = "txtGCComment";
            this.txtGCComment.Properties.MaxLength = 3000;
            this.txtGCComment.Properties.NullValuePrompt = null;
            this.txtGCComment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGCComment.Size = new System.Drawing.Size(189, 39);
            this.txtGCComment.TabIndex = 2;
            // 
            // txtMinNumber
            // 
            this.txtMinNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMinNumber.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtMinNumber.Location = new System.Drawing.Point(136, 157);
            this.txtMinNumber.Name = "txtMinNumber";
            this.txtMinNumber.Properties.Mask.EditMask = null;
            this.txtMinNumber.Properties.NullValuePrompt = null;
            this.txtMinNumber.Size = new System.Drawing.Size(67, 20);
            this.txtMinNumber.TabIndex = 3;
            this.txtMinNumber.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtMinNumber.ValidChar = null;
            // 
            // lblGoodCodeName
            // 
            this.lblGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGoodCodeName.AutoSize = true;
            this.lblGoodCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGoodCodeName.Location = new System.Drawing.Point(206, 78);
            this.lblGoodCodeName.Name = "lblGoodCodeName";
            this.lblGoodCodeName.Size = new System.Drawing.Size(60, 13);
            this.lblGoodCodeName.TabIndex = 16;
            this.lblGoodCodeName.Text = "شرح کالا :";
            // 
            // txtGoodCodeName
            // 
            this.txtGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodCodeName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtGoodCodeName.Location = new System.Drawing.Point(14, 76);
            this.txtGoodCodeName.Name = "txtGoodCodeName";
            this.txtGoodCodeName.Properties.AccessibleDescription = "hgjhjhg";
            this.txtGoodCodeName.Size = new System.Drawing.Size(189, 36);
            this.txtGoodCodeName.TabIndex = 1;
            // 
            // stuffGoodCodeControl1
            // 
            this.stuffGoodCodeControl1.ActiveMultiSelect = true;
            this.stuffGoodCodeControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stuffGoodCodeControl1.GoodCode = "";
            this.stuffGoodCodeControl1.IsFillControlGoodCodeName = true;
            this.stuffGoodCodeControl1.LabelX = 0;
            this.stuffGoodCodeControl1.Location = new System.Drawing.Point(14, 1);
            this.stuffGoodCodeControl1.Name = "stuffGoodCodeControl1";
            this.stuffGoodCodeControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stuffGoodCodeControl1.Size = new System.Drawing.Size(258, 72);
            this.stuffGoodCodeControl1.TabIndex = 0;
            // 
            // navigationPSetting
            // 
            this.navigationPSetting.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPSetting.Caption = "تنظیمات";
            this.navigationPSetting.Controls.Add(this.label2);
            this.navigationPSetting.Controls.Add(this.cmbReport);
            this.navigationPSetting.Name = "navigationPSetting";
            this.navigationPSetting.Size = new System.Drawing.Size(274, 564);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(185, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "انتخاب گزارش :";
            // 
            // cmbReport
            // 
            this.cmbReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbReport.FormattingEnabled = true;
            this.cmbReport.Location = new System.Drawing.Point(5, 36);
            this.cmbReport.Name = "cmbReport";
            this.cmbReport.Size = new System.Drawing.Size(266, 21);
            this.cmbReport.TabIndex = 24;
            this.cmbReport.SelectedIndexChanged += new System.EventHandler(this.cmbReport_SelectedIndexChanged);
            // 
            // navigationPBatch
            // 
            this.navigationPBatch.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPBatch.Caption = "بچ";
            this.navigationPBatch.Controls.Add(this.pnlBatch);
            this.navigationPBatch.Name = "navigationPBatch";
            this.navigationPBatch.Size = new System.Drawing.Size(274, 564);
            // 
            // pnlBatch
            // 
            this.pnlBatch.AutoScroll = true;
            this.pnlBatch.BackColor = System.Drawing.Color.Transparent;
            this.pnlBatch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBatch.Controls.Add(this.dtpExpireDate);
            this.pnlBatch.Controls.Add(this.txtStuffBatchComment);
            this.pnlBatch.Controls.Add(this.cmbStuffBatchCompany);
            this.pnlBatch.Controls.Add(this.lblStuffBatchCompany);
            this.pnlBatch.Controls.Add(this.lblStuffBatchName);
            this.pnlBatch.Controls.Add(this.txtStuffBatchName);
            this.pnlBatch.Controls.Add(this.lblStuffBatchProductionDate);
            this.pnlBatch.Controls.Add(this.txtStuffBatchProductionDate);
            this.pnlBatch.Controls.Add(this.lblStuffBatchExpireDate);
            this.pnlBatch.Controls.Add(this.lblStuffBatchComment);
            this.pnlBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBatch.Location = new System.Drawing.Point(0, 0);
            this.pnlBatch.Name = "pnlBatch";
            this.pnlBatch.Padding = new System.Windows.Forms.Padding(3);
            this.pnlBatch.Size = new System.Drawing.Size(274, 564);
            this.pnlBatch.TabIndex = 37;
            // 
            // dtpExpireDate
            // 
            this.dtpExpireDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpExpireDate.Location = new System.Drawing.Point(6, 58);
            this.dtpExpireDate.Name = "dtpExpireDate";
            this.dtpExpireDate.NameOfDTP = null;
            this.dtpExpireDate.Size = new System.Drawing.Size(188, 20);
            this.dtpExpireDate.TabIndex = 58;
            // 
            // txtStuffBatchComment
            // 
            this.txtStuffBatchComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStuffBatchComment.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtStuffBatchComment.Location = new System.Drawing.Point(6, 110);
            this.txtStuffBatchComment.Name = "txtStuffBatchComment";
            this.txtStuffBatchComment.Properties.MaxLength = 3000;
            this.txtStuffBatchComment.Properties.NullValuePrompt = null;
            this.txtStuffBatchComment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStuffBatchComment.Size = new System.Drawing.Size(188, 92);
            this.txtStuffBatchComment.TabIndex = 45;
            // 
            // cmbStuffBatchCompany
            // 
            this.cmbStuffBatchCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStuffBatchCompany.Location = new System.Drawing.Point(6, 84);
            this.cmbStuffBatchCompany.Name = "cmbStuffBatchCompany";
            this.cmbStuffBatchCompany.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbStuffBatchCompany.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbStuffBatchCompany.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbStuffBatchCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStuffBatchCompany.Properties.NullText = "[بدون مقدار]";
            this.cmbStuffBatchCompany.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cmbStuffBatchCompany.Properties.PopupFormMinSize = new System.Drawing.Size(56, 10);
            this.cmbStuffBatchCompany.Properties.ShowFooter = false;
            this.cmbStuffBatchCompany.Size = new System.Drawing.Size(188, 20);
            this.cmbStuffBatchCompany.TabIndex = 43;
            // 
            // lblStuffBatchCompany
            // 
            this.lblStuffBatchCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStuffBatchCompany.AutoSize = true;
            this.lblStuffBatchCompany.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStuffBatchCompany.ForeColor = System.Drawing.Color.Black;
            this.lblStuffBatchCompany.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStuffBatchCompany.Location = new System.Drawing.Point(197, 87);
            this.lblStuffBatchCompany.Name = "lblStuffBatchCompany";
            this.lblStuffBatchCompany.Size = new System.Drawing.Size(66, 13);
            this.lblStuffBatchCompany.TabIndex = 44;
            this.lblStuffBatchCompany.Text = "نام شرکت :";
            // 
            // lblStuffBatchName
            // 
            this.lblStuffBatchName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStuffBatchName.AutoSize = true;
            this.lblStuffBatchName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStuffBatchName.Location = new System.Drawing.Point(197, 9);
            this.lblStuffBatchName.Name = "lblStuffBatchName";
            this.lblStuffBatchName.Size = new System.Drawing.Size(63, 13);
            this.lblStuffBatchName.TabIndex = 26;
            this.lblStuffBatchName.Text = "شماره بچ :";
            // 
            // txtStuffBatchName
            // 
            this.txtStuffBatchName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStuffBatchName.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtStuffBatchName.Location = new System.Drawing.Point(6, 6);
            this.txtStuffBatchName.Name = "txtStuffBatchName";
            this.txtStuffBatchName.Properties.AccessibleDescription = "hgjhjhg";
            this.txtStuffBatchName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtStuffBatchName.Size = new System.Drawing.Size(188, 20);
            this.txtStuffBatchName.TabIndex = 25;
            this.txtStuffBatchName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtStuffBatchName.ValidChar = null;
            // 
            // lblStuffBatchProductionDate
            // 
            this.lblStuffBatchProductionDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStuffBatchProductionDate.AutoSize = true;
            this.lblStuffBatchProductionDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStuffBatchProductionDate.Location = new System.Drawing.Point(197, 35);
            this.lblStuffBatchProductionDate.Name = "lblStuffBatchProductionDate";
            this.lblStuffBatchProductionDate.Size = new System.Drawing.Size(66, 13);
            this.lblStuffBatchProductionDate.TabIndex = 24;
            this.lblStuffBatchProductionDate.Text = "تاریخ تولید :";
            // 
            // txtStuffBatchProductionDate
            // 
            this.txtStuffBatchProductionDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStuffBatchProductionDate.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtStuffBatchProductionDate.Location = new System.Drawing.Point(6, 32);
            this.txtStuffBatchProductionDate.Name = "txtStuffBatchProductionDate";
            this.txtStuffBatchProductionDate.Properties.AccessibleDescription = "hgjhjhg";
            this.txtStuffBatchProductionDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtStuffBatchProductionDate.Size = new System.Drawing.Size(188, 20);
            this.txtStuffBatchProductionDate.TabIndex = 23;
            this.txtStuffBatchProductionDate.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtStuffBatchProductionDate.ValidChar = null;
            // 
            // lblStuffBatchExpireDate
            // 
            this.lblStuffBatchExpireDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStuffBatchExpireDate.AutoSize = true;
            this.lblStuffBatchExpireDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStuffBatchExpireDate.Location = new System.Drawing.Point(197, 61);
            this.lblStuffBatchExpireDate.Name = "lblStuffBatchExpireDate";
            this.lblStuffBatchExpireDate.Size = new System.Drawing.Size(71, 13);
            this.lblStuffBatchExpireDate.TabIndex = 22;
            this.lblStuffBatchExpireDate.Text = "تاریخ انقضا :";
            // 
            // lblStuffBatchComment
            // 
            this.lblStuffBatchComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStuffBatchComment.AutoSize = true;
            this.lblStuffBatchComment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStuffBatchComment.Location = new System.Drawing.Point(197, 112);
            this.lblStuffBatchComment.Name = "lblStuffBatchComment";
            this.lblStuffBatchComment.Size = new System.Drawing.Size(59, 13);
            this.lblStuffBatchComment.TabIndex = 20;
            this.lblStuffBatchComment.Text = "توضیحات :";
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
            this.stiViewerControl1.Size = new System.Drawing.Size(702, 605);
            this.stiViewerControl1.TabIndex = 14;
            // 
            // stiReport1
            // 
            this.stiReport1.CookieContainer = null;
            this.stiReport1.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport1.HttpHeadersContainer = null;
            this.stiReport1.Key = "446effab71344db7b62944b30923dbae";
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
            // AcceptedDraftReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 605);
            this.Controls.Add(this.stiViewerControl1);
            this.Controls.Add(this.navigationAllPage);
            this.Name = "AcceptedDraftReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "اسناد انبار";
            this.Load += new System.EventHandler(this.StoredReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNoTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNoFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationPDoc.ResumeLayout(false);
            this.pnlWarehouseFilters.ResumeLayout(false);
            this.pnlWarehouseFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chlPeriodID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromToArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.panelSubjects.ResumeLayout(false);
            this.panelSubjects.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubject6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubject5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject4.Properties)).EndInit();
            this.navigationPFields.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlCode.ResumeLayout(false);
            this.pnlCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStuffGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).EndInit();
            this.navigationPSetting.ResumeLayout(false);
            this.navigationPSetting.PerformLayout();
            this.navigationPBatch.ResumeLayout(false);
            this.pnlBatch.ResumeLayout(false);
            this.pnlBatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStuffBatchComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStuffBatchCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStuffBatchName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStuffBatchProductionDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private Rds.UI.DateTimeSelector dpkToDate;
        private System.Windows.Forms.Label lblToDate;
        private Rds.UI.DateTimeSelector dpkFromDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblDocType;
        private System.Windows.Forms.rdsTextBox txtDocNoTo;
        private System.Windows.Forms.rdsTextBox txtDocNoFrom;
        private System.Windows.Forms.Label lblDocNoFrom;
        private System.Windows.Forms.Label lblFromTo;
        private System.Windows.Forms.Label lblStore;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblFromToArea;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPDoc;
        private System.Windows.Forms.Panel pnlWarehouseFilters;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPFields;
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
        private System.Windows.Forms.Label lblPeriodID;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblDocNoTo;
        private System.Windows.Forms.Label lblCostCenter;
        private System.Windows.Forms.Label label1;
        private Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl1;
        private Stimulsoft.Report.StiReport stiReport1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbReport;
        private System.Windows.Forms.Panel pnlCode;
        private System.Windows.Forms.Label lblStuffGroup;
        private System.Windows.Forms.rdsTextBox txtMaxNumber;
        private System.Windows.Forms.rdsMultilineTextBox txtGCComment;
        private System.Windows.Forms.rdsTextBox txtMinNumber;
        private System.Windows.Forms.Label lblGoodCodeName;
        private System.Windows.Forms.rdsMultilineTextBox txtGoodCodeName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnRefreshFilters;
        private System.Windows.Forms.CheckBox checkBoxDependency;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPBatch;
        private System.Windows.Forms.Panel pnlBatch;
        private System.Windows.Forms.rdsMultilineTextBox txtStuffBatchComment;
        private System.Windows.Forms.rdsComboBox cmbStuffBatchCompany;
        private System.Windows.Forms.Label lblStuffBatchCompany;
        private System.Windows.Forms.Label lblStuffBatchName;
        private System.Windows.Forms.rdsTextBox txtStuffBatchName;
        private System.Windows.Forms.Label lblStuffBatchProductionDate;
        private System.Windows.Forms.rdsTextBox txtStuffBatchProductionDate;
        private System.Windows.Forms.Label lblStuffBatchExpireDate;
        private System.Windows.Forms.Label lblStuffBatchComment;
        private DevExpress.XtraEditors.GridLookUpEdit cmbFromTo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn Code;
        private DevExpress.XtraGrid.Columns.GridColumn NameCol;
        private DevExpress.XtraGrid.Columns.GridColumn Company;
        private Reports.Class.StuffGoodCodeControl stuffGoodCodeControl1;
        private System.Windows.Forms.rdsComboBox cmbDocType;
        private System.Windows.Forms.rdsComboBox cmbCostCenter;
        private System.Windows.Forms.rdsComboBox cmbFromToArea;
        private System.Windows.Forms.rdsComboBox cmbState;
        private System.Windows.Forms.rdsComboBox cmbCity;
        private System.Windows.Forms.rdsComboBox cmbUser;
        private System.Windows.Forms.rdsComboBox cmbSubject6;
        private System.Windows.Forms.rdsComboBox cmbSubject5;
        private DevExpress.XtraEditors.CheckedListBoxControl chlPeriodID;
        private System.Windows.Forms.rdsComboBox cmbStuffGroup;
        private System.Windows.Forms.rdsComboBox cmbDriver;
        private System.Windows.Forms.Label label3;
        private Reports.Class.DateTimeSelector_Op dtpExpireDate;
        private Reports.Class.StoreControl cmbStore;
    }
}
