namespace SelraRio.PackingUI
{
    partial class ProductBOM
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
            System.Windows.Forms.Label lblName;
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
            this.colRevisionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpBOMAction = new System.Windows.Forms.rdsGroupControl();
            this.btnActions = new CustomControls.rdsButtons();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.pnlGoodCode = new System.Windows.Forms.Panel();
            this.grdGoodCode = new DevExpress.XtraGrid.GridControl();
            this.grdViewGoodCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit_ColHasBom = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdAllSerialGoodCode = new System.Windows.Forms.RadioButton();
            this.rdAllBatchGoodCode = new System.Windows.Forms.RadioButton();
            this.pnlBOM = new System.Windows.Forms.Panel();
            this.grdGCxBOM = new DevExpress.XtraGrid.GridControl();
            this.grdViewGCxBOM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlTopInBomLine = new System.Windows.Forms.Panel();
            this.lblTitleBomVersion = new System.Windows.Forms.Label();
            this.grdRevision = new DevExpress.XtraGrid.GridControl();
            this.grdViewRevision = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRevisionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillOfMaterialID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditIsDefault = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPrintBomVer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditPrintBomVer = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDuplicate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditDuplicate = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDeleteRow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditDeleteRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSelectRow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditSelectRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtBOMname = new System.Windows.Forms.rdsTextBox();
            this.lblTitleBomOfGC = new System.Windows.Forms.Label();
            this.btnAddxBOM = new System.Windows.Forms.rdsButton();
            this.btnDelxBOM = new System.Windows.Forms.rdsButton();
            this.grpDiagram = new System.Windows.Forms.rdsGroupControl();
            this.chkAutoRefreshDiagram = new DevExpress.XtraEditors.CheckEdit();
            this.btnRefreshDiagram = new System.Windows.Forms.rdsButton();
            this.btnExportDiagram = new System.Windows.Forms.rdsButton();
            this.diagramControl1 = new DevExpress.XtraDiagram.DiagramControl();
            this.zoomTrackBarControl1 = new DevExpress.XtraEditors.ZoomTrackBarControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControlBom = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpSelectGoodCode = new System.Windows.Forms.rdsGroupControl();
            this.btnCancel_select = new System.Windows.Forms.rdsButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grdGoodCode_select = new DevExpress.XtraGrid.GridControl();
            this.grdViewGoodCode_select = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnOk_select = new System.Windows.Forms.rdsButton();
            this.rdSerialGC_select = new System.Windows.Forms.RadioButton();
            this.rdBatchGC_select = new System.Windows.Forms.RadioButton();
            this.diagramDataBindingController1 = new DevExpress.XtraDiagram.DiagramDataBindingController(this.components);
            this.diagramCommandStatusBarZoomEditorBarEditItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandStatusBarZoomEditorBarEditItem();
            this.diagramContainer1 = new DevExpress.XtraDiagram.DiagramContainer();
            this.diagramImage1 = new DevExpress.XtraDiagram.DiagramImage();
            this.diagramShape1 = new DevExpress.XtraDiagram.DiagramShape();
            this.diagramShape2 = new DevExpress.XtraDiagram.DiagramShape();
            this.diagramShape3 = new DevExpress.XtraDiagram.DiagramShape();
            this.diagramConnector1 = new DevExpress.XtraDiagram.DiagramConnector();
            lblName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grpBOMAction)).BeginInit();
            this.grpBOMAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.pnlGoodCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewGoodCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_ColHasBom)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlBOM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGCxBOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewGCxBOM)).BeginInit();
            this.pnlTopInBomLine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditIsDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPrintBomVer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditDuplicate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditDeleteRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditSelectRow)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBOMname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDiagram)).BeginInit();
            this.grpDiagram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoRefreshDiagram.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagramControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBom.Panel1)).BeginInit();
            this.splitContainerControlBom.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBom.Panel2)).BeginInit();
            this.splitContainerControlBom.Panel2.SuspendLayout();
            this.splitContainerControlBom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSelectGoodCode)).BeginInit();
            this.grpSelectGoodCode.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodCode_select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewGoodCode_select)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diagramDataBindingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagramDataBindingController1.TemplateDiagram)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblName.AutoSize = true;
            lblName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblName.Location = new System.Drawing.Point(285, 6);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(55, 13);
            lblName.TabIndex = 47;
            lblName.Text = "نام BOM  :";
            // 
            // colRevisionName
            // 
            this.colRevisionName.Caption = "ورژن";
            this.colRevisionName.FieldName = "RevisionName";
            this.colRevisionName.Name = "colRevisionName";
            this.colRevisionName.Visible = true;
            this.colRevisionName.VisibleIndex = 0;
            this.colRevisionName.Width = 67;
            // 
            // grpBOMAction
            // 
            this.grpBOMAction.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpBOMAction.Appearance.Options.UseBackColor = true;
            this.grpBOMAction.Controls.Add(this.btnActions);
            this.grpBOMAction.Controls.Add(this.btnHelp);
            this.grpBOMAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBOMAction.Location = new System.Drawing.Point(0, 0);
            this.grpBOMAction.Name = "grpBOMAction";
            this.grpBOMAction.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpBOMAction.Size = new System.Drawing.Size(988, 44);
            this.grpBOMAction.TabIndex = 16;
            // 
            // btnActions
            // 
            this.btnActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActions.BackColor = System.Drawing.Color.Transparent;
            this.btnActions.btnCancelText = "انصراف";
            this.btnActions.btnDeleteText = "حذف";
            this.btnActions.btnEditText = "ویرایش";
            this.btnActions.btnExcelText = "اکسل";
            this.btnActions.btnNewText = "جدید";
            this.btnActions.btnNewVisible = true;
            this.btnActions.btnPrintText = "چاپ";
            this.btnActions.btnSaveText = "ذخیره";
            this.btnActions.Cancel = false;
            this.btnActions.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnActions.HideQuestions = false;
            this.btnActions.IsEditMode = false;
            this.btnActions.Location = new System.Drawing.Point(524, 21);
            this.btnActions.Margin = new System.Windows.Forms.Padding(0);
            this.btnActions.Name = "btnActions";
            this.btnActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnActions.Size = new System.Drawing.Size(537, 23);
            this.btnActions.TabIndex = 46;
            this.btnActions.btnNew_OnClick += new System.EventHandler(this.btnAction_Click);
            this.btnActions.btnEdit_OnClick += new System.EventHandler(this.btnAction_Click);
            this.btnActions.btnSave_OnClick += new System.EventHandler(this.btnAction_Click);
            this.btnActions.btnDelete_OnClick += new System.EventHandler(this.btnAction_Click);
            this.btnActions.btnCancel_OnClick += new System.EventHandler(this.btnAction_Click);
            this.btnActions.btnExcel_OnClick += new System.EventHandler(this.btnAction_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(21, 20);
            this.btnHelp.TabIndex = 42;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdsGroupControl1.Size = new System.Drawing.Size(644, 20);
            this.rdsGroupControl1.TabIndex = 19;
            this.rdsGroupControl1.Text = "BOM";
            // 
            // pnlGoodCode
            // 
            this.pnlGoodCode.Controls.Add(this.grdGoodCode);
            this.pnlGoodCode.Controls.Add(this.panel1);
            this.pnlGoodCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGoodCode.Location = new System.Drawing.Point(0, 0);
            this.pnlGoodCode.Name = "pnlGoodCode";
            this.pnlGoodCode.Size = new System.Drawing.Size(292, 520);
            this.pnlGoodCode.TabIndex = 45;
            // 
            // grdGoodCode
            // 
            this.grdGoodCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGoodCode.Location = new System.Drawing.Point(0, 22);
            this.grdGoodCode.MainView = this.grdViewGoodCode;
            this.grdGoodCode.Name = "grdGoodCode";
            this.grdGoodCode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit_ColHasBom});
            this.grdGoodCode.Size = new System.Drawing.Size(292, 498);
            this.grdGoodCode.TabIndex = 44;
            this.grdGoodCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewGoodCode});
            // 
            // grdViewGoodCode
            // 
            this.grdViewGoodCode.ActiveFilterEnabled = false;
            this.grdViewGoodCode.GridControl = this.grdGoodCode;
            this.grdViewGoodCode.Name = "grdViewGoodCode";
            this.grdViewGoodCode.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewGoodCode.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewGoodCode.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewGoodCode.OptionsCustomization.AllowFilter = false;
            this.grdViewGoodCode.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewGoodCode.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewGoodCode.OptionsFilter.AllowFilterEditor = false;
            this.grdViewGoodCode.OptionsFilter.AllowMRUFilterList = false;
            this.grdViewGoodCode.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.grdViewGoodCode.OptionsMenu.EnableColumnMenu = false;
            this.grdViewGoodCode.OptionsMenu.EnableFooterMenu = false;
            this.grdViewGoodCode.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewGoodCode.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewGoodCode.OptionsView.ShowAutoFilterRow = true;
            this.grdViewGoodCode.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdViewGoodCode.OptionsView.ShowFooter = true;
            this.grdViewGoodCode.OptionsView.ShowGroupPanel = false;
            this.grdViewGoodCode.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewGoodCode_FocusedRowChanged);
            this.grdViewGoodCode.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grdViewGoodCode_CustomUnboundColumnData);
            this.grdViewGoodCode.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdViewGoodCode_ValidatingEditor);
            // 
            // repositoryItemCheckEdit_ColHasBom
            // 
            this.repositoryItemCheckEdit_ColHasBom.AutoHeight = false;
            this.repositoryItemCheckEdit_ColHasBom.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgFlag1;
            this.repositoryItemCheckEdit_ColHasBom.Name = "repositoryItemCheckEdit_ColHasBom";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdAllSerialGoodCode);
            this.panel1.Controls.Add(this.rdAllBatchGoodCode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(292, 22);
            this.panel1.TabIndex = 45;
            // 
            // rdAllSerialGoodCode
            // 
            this.rdAllSerialGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdAllSerialGoodCode.AutoSize = true;
            this.rdAllSerialGoodCode.Checked = true;
            this.rdAllSerialGoodCode.Location = new System.Drawing.Point(200, 3);
            this.rdAllSerialGoodCode.Name = "rdAllSerialGoodCode";
            this.rdAllSerialGoodCode.Size = new System.Drawing.Size(89, 17);
            this.rdAllSerialGoodCode.TabIndex = 42;
            this.rdAllSerialGoodCode.TabStop = true;
            this.rdAllSerialGoodCode.Text = "کالای سریالی";
            this.rdAllSerialGoodCode.UseVisualStyleBackColor = true;
            this.rdAllSerialGoodCode.CheckedChanged += new System.EventHandler(this.rdAllSerialGoodCode_CheckedChanged);
            // 
            // rdAllBatchGoodCode
            // 
            this.rdAllBatchGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdAllBatchGoodCode.AutoSize = true;
            this.rdAllBatchGoodCode.Location = new System.Drawing.Point(113, 3);
            this.rdAllBatchGoodCode.Name = "rdAllBatchGoodCode";
            this.rdAllBatchGoodCode.Size = new System.Drawing.Size(86, 17);
            this.rdAllBatchGoodCode.TabIndex = 43;
            this.rdAllBatchGoodCode.Text = "کالای تعدادی";
            this.rdAllBatchGoodCode.UseVisualStyleBackColor = true;
            // 
            // pnlBOM
            // 
            this.pnlBOM.Controls.Add(this.grdGCxBOM);
            this.pnlBOM.Controls.Add(this.pnlTopInBomLine);
            this.pnlBOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBOM.Location = new System.Drawing.Point(0, 0);
            this.pnlBOM.Name = "pnlBOM";
            this.pnlBOM.Size = new System.Drawing.Size(342, 520);
            this.pnlBOM.TabIndex = 46;
            // 
            // grdGCxBOM
            // 
            this.grdGCxBOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGCxBOM.Enabled = false;
            this.grdGCxBOM.Location = new System.Drawing.Point(0, 203);
            this.grdGCxBOM.MainView = this.grdViewGCxBOM;
            this.grdGCxBOM.Name = "grdGCxBOM";
            this.grdGCxBOM.Size = new System.Drawing.Size(342, 317);
            this.grdGCxBOM.TabIndex = 45;
            this.grdGCxBOM.UseDisabledStatePainter = false;
            this.grdGCxBOM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewGCxBOM});
            // 
            // grdViewGCxBOM
            // 
            this.grdViewGCxBOM.ActiveFilterEnabled = false;
            this.grdViewGCxBOM.GridControl = this.grdGCxBOM;
            this.grdViewGCxBOM.Name = "grdViewGCxBOM";
            this.grdViewGCxBOM.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewGCxBOM.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewGCxBOM.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewGCxBOM.OptionsCustomization.AllowFilter = false;
            this.grdViewGCxBOM.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewGCxBOM.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewGCxBOM.OptionsFilter.AllowFilterEditor = false;
            this.grdViewGCxBOM.OptionsFilter.AllowMRUFilterList = false;
            this.grdViewGCxBOM.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.grdViewGCxBOM.OptionsMenu.EnableColumnMenu = false;
            this.grdViewGCxBOM.OptionsMenu.EnableFooterMenu = false;
            this.grdViewGCxBOM.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewGCxBOM.OptionsSelection.MultiSelect = true;
            this.grdViewGCxBOM.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewGCxBOM.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdViewGCxBOM.OptionsView.ShowGroupPanel = false;
            // 
            // pnlTopInBomLine
            // 
            this.pnlTopInBomLine.Controls.Add(this.lblTitleBomVersion);
            this.pnlTopInBomLine.Controls.Add(this.grdRevision);
            this.pnlTopInBomLine.Controls.Add(this.panel4);
            this.pnlTopInBomLine.Controls.Add(this.lblTitleBomOfGC);
            this.pnlTopInBomLine.Controls.Add(this.btnAddxBOM);
            this.pnlTopInBomLine.Controls.Add(this.btnDelxBOM);
            this.pnlTopInBomLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopInBomLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopInBomLine.Name = "pnlTopInBomLine";
            this.pnlTopInBomLine.Size = new System.Drawing.Size(342, 203);
            this.pnlTopInBomLine.TabIndex = 42;
            // 
            // lblTitleBomVersion
            // 
            this.lblTitleBomVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitleBomVersion.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleBomVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitleBomVersion.Location = new System.Drawing.Point(62, 178);
            this.lblTitleBomVersion.Name = "lblTitleBomVersion";
            this.lblTitleBomVersion.Size = new System.Drawing.Size(277, 24);
            this.lblTitleBomVersion.TabIndex = 48;
            this.lblTitleBomVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdRevision
            // 
            this.grdRevision.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdRevision.Location = new System.Drawing.Point(0, 41);
            this.grdRevision.MainView = this.grdViewRevision;
            this.grdRevision.Name = "grdRevision";
            this.grdRevision.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditIsDefault,
            this.repositoryItemButtonEditDuplicate,
            this.repositoryItemButtonEditDeleteRow,
            this.repositoryItemButtonEditSelectRow,
            this.repositoryItemButtonEditPrintBomVer});
            this.grdRevision.Size = new System.Drawing.Size(342, 131);
            this.grdRevision.TabIndex = 45;
            this.grdRevision.UseDisabledStatePainter = false;
            this.grdRevision.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewRevision});
            // 
            // grdViewRevision
            // 
            this.grdViewRevision.ActiveFilterEnabled = false;
            this.grdViewRevision.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRevisionID,
            this.colRevisionName,
            this.colCreateDateTime,
            this.colBillOfMaterialID,
            this.colIsDefault,
            this.colPrintBomVer,
            this.colDuplicate,
            this.colDeleteRow,
            this.colSelectRow});
            this.grdViewRevision.GridControl = this.grdRevision;
            this.grdViewRevision.Name = "grdViewRevision";
            this.grdViewRevision.NewItemRowText = "سطر جدید";
            this.grdViewRevision.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.grdViewRevision.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.Inplace;
            this.grdViewRevision.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewRevision.OptionsCustomization.AllowFilter = false;
            this.grdViewRevision.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewRevision.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewRevision.OptionsFilter.AllowFilterEditor = false;
            this.grdViewRevision.OptionsFilter.AllowMRUFilterList = false;
            this.grdViewRevision.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.grdViewRevision.OptionsMenu.EnableColumnMenu = false;
            this.grdViewRevision.OptionsMenu.EnableFooterMenu = false;
            this.grdViewRevision.OptionsMenu.ShowAutoFilterRowItem = false;
            this.grdViewRevision.OptionsNavigation.AutoFocusNewRow = true;
            this.grdViewRevision.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewRevision.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.grdViewRevision.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdViewRevision.OptionsView.ShowGroupPanel = false;
            this.grdViewRevision.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.grdViewRevision_RowClick);
            this.grdViewRevision.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdViewRevision_CustomDrawCell);
            this.grdViewRevision.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdViewRevision_ShowingEditor);
            this.grdViewRevision.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewRevision_FocusedRowChanged);
            this.grdViewRevision.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdViewRevision_CellValueChanged);
            this.grdViewRevision.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.grdViewRevision_InvalidRowException);
            this.grdViewRevision.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grdViewRevision_ValidateRow);
            // 
            // colRevisionID
            // 
            this.colRevisionID.Caption = "RevisionID";
            this.colRevisionID.FieldName = "RevisionID";
            this.colRevisionID.Name = "colRevisionID";
            // 
            // colCreateDateTime
            // 
            this.colCreateDateTime.Caption = "CreateDateTime";
            this.colCreateDateTime.FieldName = "CreateDateTime";
            this.colCreateDateTime.Name = "colCreateDateTime";
            // 
            // colBillOfMaterialID
            // 
            this.colBillOfMaterialID.Caption = "BillOfMaterialID";
            this.colBillOfMaterialID.FieldName = "BillOfMaterialID";
            this.colBillOfMaterialID.Name = "colBillOfMaterialID";
            // 
            // colIsDefault
            // 
            this.colIsDefault.Caption = "پیش فرض";
            this.colIsDefault.ColumnEdit = this.repositoryItemCheckEditIsDefault;
            this.colIsDefault.FieldName = "IsDefault";
            this.colIsDefault.Name = "colIsDefault";
            this.colIsDefault.Visible = true;
            this.colIsDefault.VisibleIndex = 1;
            this.colIsDefault.Width = 69;
            // 
            // repositoryItemCheckEditIsDefault
            // 
            this.repositoryItemCheckEditIsDefault.AutoHeight = false;
            this.repositoryItemCheckEditIsDefault.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.repositoryItemCheckEditIsDefault.Name = "repositoryItemCheckEditIsDefault";
            // 
            // colPrintBomVer
            // 
            this.colPrintBomVer.Caption = "چاپ";
            this.colPrintBomVer.ColumnEdit = this.repositoryItemButtonEditPrintBomVer;
            this.colPrintBomVer.Name = "colPrintBomVer";
            this.colPrintBomVer.OptionsColumn.AllowSize = false;
            this.colPrintBomVer.OptionsColumn.FixedWidth = true;
            this.colPrintBomVer.Visible = true;
            this.colPrintBomVer.VisibleIndex = 2;
            this.colPrintBomVer.Width = 45;
            // 
            // repositoryItemButtonEditPrintBomVer
            // 
            this.repositoryItemButtonEditPrintBomVer.AutoHeight = false;
            editorButtonImageOptions1.Image = global::SelraRio.Properties.Resources.printer16;
            this.repositoryItemButtonEditPrintBomVer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "چاپ ورژن BOM محصول انتخابی - ابتدا تغییرات را ذخیره کنید", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEditPrintBomVer.Name = "repositoryItemButtonEditPrintBomVer";
            this.repositoryItemButtonEditPrintBomVer.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEditPrintBomVer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit_ButtonClick);
            // 
            // colDuplicate
            // 
            this.colDuplicate.Caption = "کپی شود";
            this.colDuplicate.ColumnEdit = this.repositoryItemButtonEditDuplicate;
            this.colDuplicate.Name = "colDuplicate";
            this.colDuplicate.OptionsColumn.AllowSize = false;
            this.colDuplicate.OptionsColumn.FixedWidth = true;
            this.colDuplicate.Visible = true;
            this.colDuplicate.VisibleIndex = 3;
            this.colDuplicate.Width = 60;
            // 
            // repositoryItemButtonEditDuplicate
            // 
            this.repositoryItemButtonEditDuplicate.AutoHeight = false;
            this.repositoryItemButtonEditDuplicate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "تهیه یک ورژن جدید همانند ورژن انتخابی", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEditDuplicate.Name = "repositoryItemButtonEditDuplicate";
            this.repositoryItemButtonEditDuplicate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEditDuplicate.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit_ButtonClick);
            // 
            // colDeleteRow
            // 
            this.colDeleteRow.Caption = "حذف";
            this.colDeleteRow.ColumnEdit = this.repositoryItemButtonEditDeleteRow;
            this.colDeleteRow.Name = "colDeleteRow";
            this.colDeleteRow.OptionsColumn.AllowSize = false;
            this.colDeleteRow.OptionsColumn.FixedWidth = true;
            this.colDeleteRow.Visible = true;
            this.colDeleteRow.VisibleIndex = 4;
            this.colDeleteRow.Width = 40;
            // 
            // repositoryItemButtonEditDeleteRow
            // 
            this.repositoryItemButtonEditDeleteRow.AutoHeight = false;
            this.repositoryItemButtonEditDeleteRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "حذف سطر جاری", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEditDeleteRow.Name = "repositoryItemButtonEditDeleteRow";
            this.repositoryItemButtonEditDeleteRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEditDeleteRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit_ButtonClick);
            // 
            // colSelectRow
            // 
            this.colSelectRow.Caption = "gridColumn1";
            this.colSelectRow.ColumnEdit = this.repositoryItemButtonEditSelectRow;
            this.colSelectRow.Name = "colSelectRow";
            this.colSelectRow.OptionsColumn.AllowSize = false;
            this.colSelectRow.OptionsColumn.FixedWidth = true;
            this.colSelectRow.OptionsColumn.ShowCaption = false;
            this.colSelectRow.Visible = true;
            this.colSelectRow.VisibleIndex = 5;
            this.colSelectRow.Width = 30;
            // 
            // repositoryItemButtonEditSelectRow
            // 
            this.repositoryItemButtonEditSelectRow.AutoHeight = false;
            this.repositoryItemButtonEditSelectRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "انتخاب/انصراف سطر جاری برای ویرایش آیتم ها", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEditSelectRow.Name = "repositoryItemButtonEditSelectRow";
            this.repositoryItemButtonEditSelectRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEditSelectRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit_ButtonClick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtBOMname);
            this.panel4.Controls.Add(lblName);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(342, 25);
            this.panel4.TabIndex = 48;
            this.panel4.Visible = false;
            // 
            // txtBOMname
            // 
            this.txtBOMname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBOMname.EditValue = "";
            this.txtBOMname.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtBOMname.Location = new System.Drawing.Point(3, 3);
            this.txtBOMname.Name = "txtBOMname";
            this.txtBOMname.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBOMname.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtBOMname.Size = new System.Drawing.Size(276, 20);
            this.txtBOMname.TabIndex = 46;
            this.txtBOMname.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtBOMname.ValidChar = null;
            this.txtBOMname.Visible = false;
            // 
            // lblTitleBomOfGC
            // 
            this.lblTitleBomOfGC.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitleBomOfGC.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleBomOfGC.Location = new System.Drawing.Point(0, 0);
            this.lblTitleBomOfGC.Name = "lblTitleBomOfGC";
            this.lblTitleBomOfGC.Size = new System.Drawing.Size(342, 16);
            this.lblTitleBomOfGC.TabIndex = 38;
            this.lblTitleBomOfGC.Text = "*";
            this.lblTitleBomOfGC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAddxBOM
            // 
            this.btnAddxBOM.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnAddxBOM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddxBOM.ImageOptions.Image = global::SelraRio.Properties.Resources.add24;
            this.btnAddxBOM.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddxBOM.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btnAddxBOM.Location = new System.Drawing.Point(32, 178);
            this.btnAddxBOM.Name = "btnAddxBOM";
            this.btnAddxBOM.Size = new System.Drawing.Size(24, 24);
            this.btnAddxBOM.TabIndex = 36;
            this.btnAddxBOM.Click += new System.EventHandler(this.btnAddxBOM_Click);
            // 
            // btnDelxBOM
            // 
            this.btnDelxBOM.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnDelxBOM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelxBOM.ImageOptions.Image = global::SelraRio.Properties.Resources.remove24;
            this.btnDelxBOM.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelxBOM.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btnDelxBOM.Location = new System.Drawing.Point(2, 178);
            this.btnDelxBOM.Name = "btnDelxBOM";
            this.btnDelxBOM.Size = new System.Drawing.Size(24, 24);
            this.btnDelxBOM.TabIndex = 35;
            this.btnDelxBOM.Click += new System.EventHandler(this.btnDelxBOM_Click);
            // 
            // grpDiagram
            // 
            this.grpDiagram.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDiagram.Appearance.Options.UseBackColor = true;
            this.grpDiagram.Controls.Add(this.chkAutoRefreshDiagram);
            this.grpDiagram.Controls.Add(this.btnRefreshDiagram);
            this.grpDiagram.Controls.Add(this.btnExportDiagram);
            this.grpDiagram.Controls.Add(this.diagramControl1);
            this.grpDiagram.Controls.Add(this.zoomTrackBarControl1);
            this.grpDiagram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDiagram.Location = new System.Drawing.Point(0, 0);
            this.grpDiagram.Name = "grpDiagram";
            this.grpDiagram.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpDiagram.Size = new System.Drawing.Size(334, 540);
            this.grpDiagram.TabIndex = 18;
            this.grpDiagram.Text = "دیاگرام";
            // 
            // chkAutoRefreshDiagram
            // 
            this.chkAutoRefreshDiagram.Location = new System.Drawing.Point(55, -1);
            this.chkAutoRefreshDiagram.Name = "chkAutoRefreshDiagram";
            this.chkAutoRefreshDiagram.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoRefreshDiagram.Properties.Appearance.Options.UseFont = true;
            this.chkAutoRefreshDiagram.Properties.Caption = "";
            this.chkAutoRefreshDiagram.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkAutoRefreshDiagram.Size = new System.Drawing.Size(20, 22);
            this.chkAutoRefreshDiagram.TabIndex = 2;
            this.chkAutoRefreshDiagram.ToolTip = "به روزرسانی خودکار دیاگرام";
            this.chkAutoRefreshDiagram.CheckedChanged += new System.EventHandler(this.chkAutoRefreshDiagram_CheckedChanged);
            // 
            // btnRefreshDiagram
            // 
            this.btnRefreshDiagram.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefreshDiagram.ImageOptions.Image = global::SelraRio.Properties.Resources.recurrence_16x16;
            this.btnRefreshDiagram.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnRefreshDiagram.Location = new System.Drawing.Point(28, 0);
            this.btnRefreshDiagram.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefreshDiagram.Name = "btnRefreshDiagram";
            this.btnRefreshDiagram.Size = new System.Drawing.Size(22, 22);
            this.btnRefreshDiagram.TabIndex = 1;
            this.btnRefreshDiagram.Click += new System.EventHandler(this.btnRefreshDiagram_Click);
            // 
            // btnExportDiagram
            // 
            this.btnExportDiagram.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExportDiagram.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnExportDiagram.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExportDiagram.Location = new System.Drawing.Point(1, 0);
            this.btnExportDiagram.Margin = new System.Windows.Forms.Padding(0);
            this.btnExportDiagram.Name = "btnExportDiagram";
            this.btnExportDiagram.Size = new System.Drawing.Size(22, 22);
            this.btnExportDiagram.TabIndex = 0;
            this.btnExportDiagram.Click += new System.EventHandler(this.btnExportDiagram_Click);
            // 
            // diagramControl1
            // 
            this.diagramControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diagramControl1.Location = new System.Drawing.Point(2, 23);
            this.diagramControl1.Name = "diagramControl1";
            this.diagramControl1.OptionsBehavior.SelectedStencils = new DevExpress.Diagram.Core.StencilCollection(new string[] {
            "BasicShapes",
            "BasicFlowchartShapes"});
            this.diagramControl1.OptionsBehavior.SelectionMode = DevExpress.Diagram.Core.SelectionMode.None;
            this.diagramControl1.OptionsProtection.AllowAddRemoveItems = false;
            this.diagramControl1.OptionsProtection.AllowApplyAutomaticLayout = false;
            this.diagramControl1.OptionsProtection.AllowApplyAutomaticLayoutForSubordinates = false;
            this.diagramControl1.OptionsProtection.AllowCopyItems = false;
            this.diagramControl1.OptionsProtection.AllowEditItems = false;
            this.diagramControl1.OptionsView.CanvasSizeMode = DevExpress.Diagram.Core.CanvasSizeMode.Fill;
            this.diagramControl1.OptionsView.PageSize = new System.Drawing.SizeF(1123F, 794F);
            this.diagramControl1.OptionsView.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.diagramControl1.OptionsView.PropertiesPanelVisibility = DevExpress.Diagram.Core.PropertiesPanelVisibility.Closed;
            this.diagramControl1.OptionsView.ShowGrid = false;
            this.diagramControl1.OptionsView.ShowPageBreaks = false;
            this.diagramControl1.OptionsView.ShowRulers = false;
            this.diagramControl1.OptionsView.Theme = DevExpress.Diagram.Core.DiagramThemes.Linear;
            this.diagramControl1.OptionsView.ToolboxVisibility = DevExpress.Diagram.Core.ToolboxVisibility.Closed;
            this.diagramControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.diagramControl1.Size = new System.Drawing.Size(330, 499);
            this.diagramControl1.TabIndex = 2;
            this.diagramControl1.Text = "Diagram";
            // 
            // zoomTrackBarControl1
            // 
            this.zoomTrackBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zoomTrackBarControl1.EditValue = null;
            this.zoomTrackBarControl1.Location = new System.Drawing.Point(2, 522);
            this.zoomTrackBarControl1.Name = "zoomTrackBarControl1";
            this.zoomTrackBarControl1.Properties.Maximum = 300;
            this.zoomTrackBarControl1.Properties.SnapToMiddle = 10;
            this.zoomTrackBarControl1.Size = new System.Drawing.Size(330, 16);
            this.zoomTrackBarControl1.TabIndex = 3;
            this.zoomTrackBarControl1.EditValueChanged += new System.EventHandler(this.zoomTrackBarControl1_EditValueChanged);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 44);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControlBom);
            this.splitContainerControl1.Panel1.Controls.Add(this.rdsGroupControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.grpDiagram);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitContainerControl1.Size = new System.Drawing.Size(988, 540);
            this.splitContainerControl1.SplitterPosition = 334;
            this.splitContainerControl1.TabIndex = 43;
            this.splitContainerControl1.SplitterMoved += new System.EventHandler(this.splitContainerControl1_SplitterMoved);
            this.splitContainerControl1.SplitGroupPanelCollapsing += new DevExpress.XtraEditors.SplitGroupPanelCollapsingEventHandler(this.splitContainerControl1_SplitGroupPanelCollapsing);
            // 
            // splitContainerControlBom
            // 
            this.splitContainerControlBom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlBom.Location = new System.Drawing.Point(0, 20);
            this.splitContainerControlBom.Name = "splitContainerControlBom";
            this.splitContainerControlBom.Panel1.Controls.Add(this.pnlGoodCode);
            this.splitContainerControlBom.Panel1.Text = "Panel1";
            this.splitContainerControlBom.Panel2.Controls.Add(this.pnlBOM);
            this.splitContainerControlBom.Panel2.Text = "Panel2";
            this.splitContainerControlBom.Size = new System.Drawing.Size(644, 520);
            this.splitContainerControlBom.SplitterPosition = 292;
            this.splitContainerControlBom.TabIndex = 43;
            this.splitContainerControlBom.SplitterMoved += new System.EventHandler(this.splitContainerControl1_SplitterMoved);
            // 
            // grpSelectGoodCode
            // 
            this.grpSelectGoodCode.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpSelectGoodCode.Appearance.Options.UseBackColor = true;
            this.grpSelectGoodCode.AppearanceCaption.Options.UseTextOptions = true;
            this.grpSelectGoodCode.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpSelectGoodCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.grpSelectGoodCode.Controls.Add(this.btnCancel_select);
            this.grpSelectGoodCode.Controls.Add(this.panel2);
            this.grpSelectGoodCode.Location = new System.Drawing.Point(340, 35);
            this.grpSelectGoodCode.Name = "grpSelectGoodCode";
            this.grpSelectGoodCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpSelectGoodCode.Size = new System.Drawing.Size(564, 543);
            this.grpSelectGoodCode.TabIndex = 44;
            this.grpSelectGoodCode.Text = "انتخــاب";
            this.grpSelectGoodCode.Visible = false;
            this.grpSelectGoodCode.VisibleChanged += new System.EventHandler(this.grpSelectGoodCode_VisibleChanged);
            this.grpSelectGoodCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grpSelectGoodCode_MouseDown);
            this.grpSelectGoodCode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grpSelectGoodCode_MouseMove);
            // 
            // btnCancel_select
            // 
            this.btnCancel_select.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCancel_select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel_select.ImageOptions.Image = global::SelraRio.Properties.Resources.close32;
            this.btnCancel_select.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCancel_select.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btnCancel_select.Location = new System.Drawing.Point(0, 0);
            this.btnCancel_select.Name = "btnCancel_select";
            this.btnCancel_select.Size = new System.Drawing.Size(21, 21);
            this.btnCancel_select.TabIndex = 45;
            this.btnCancel_select.Click += new System.EventHandler(this.btnCancel_select_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grdGoodCode_select);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(2, 23);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(560, 518);
            this.panel2.TabIndex = 45;
            // 
            // grdGoodCode_select
            // 
            this.grdGoodCode_select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGoodCode_select.Location = new System.Drawing.Point(0, 22);
            this.grdGoodCode_select.MainView = this.grdViewGoodCode_select;
            this.grdGoodCode_select.Name = "grdGoodCode_select";
            this.grdGoodCode_select.Size = new System.Drawing.Size(560, 496);
            this.grdGoodCode_select.TabIndex = 44;
            this.grdGoodCode_select.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewGoodCode_select});
            // 
            // grdViewGoodCode_select
            // 
            this.grdViewGoodCode_select.ActiveFilterEnabled = false;
            this.grdViewGoodCode_select.GridControl = this.grdGoodCode_select;
            this.grdViewGoodCode_select.Name = "grdViewGoodCode_select";
            this.grdViewGoodCode_select.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewGoodCode_select.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewGoodCode_select.OptionsBehavior.Editable = false;
            this.grdViewGoodCode_select.OptionsBehavior.ReadOnly = true;
            this.grdViewGoodCode_select.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewGoodCode_select.OptionsCustomization.AllowFilter = false;
            this.grdViewGoodCode_select.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewGoodCode_select.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewGoodCode_select.OptionsFilter.AllowFilterEditor = false;
            this.grdViewGoodCode_select.OptionsFilter.AllowMRUFilterList = false;
            this.grdViewGoodCode_select.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.grdViewGoodCode_select.OptionsMenu.EnableColumnMenu = false;
            this.grdViewGoodCode_select.OptionsMenu.EnableFooterMenu = false;
            this.grdViewGoodCode_select.OptionsSelection.CheckBoxSelectorColumnWidth = 25;
            this.grdViewGoodCode_select.OptionsSelection.MultiSelect = true;
            this.grdViewGoodCode_select.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.grdViewGoodCode_select.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewGoodCode_select.OptionsView.ShowAutoFilterRow = true;
            this.grdViewGoodCode_select.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdViewGoodCode_select.OptionsView.ShowGroupPanel = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnOk_select);
            this.panel3.Controls.Add(this.rdSerialGC_select);
            this.panel3.Controls.Add(this.rdBatchGC_select);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(560, 22);
            this.panel3.TabIndex = 45;
            // 
            // btnOk_select
            // 
            this.btnOk_select.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnOk_select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk_select.ImageOptions.Image = global::SelraRio.Properties.Resources.accept16;
            this.btnOk_select.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnOk_select.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btnOk_select.Location = new System.Drawing.Point(3, 2);
            this.btnOk_select.Name = "btnOk_select";
            this.btnOk_select.Size = new System.Drawing.Size(16, 16);
            this.btnOk_select.TabIndex = 44;
            this.btnOk_select.Click += new System.EventHandler(this.btnOk_select_Click);
            // 
            // rdSerialGC_select
            // 
            this.rdSerialGC_select.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdSerialGC_select.AutoSize = true;
            this.rdSerialGC_select.Checked = true;
            this.rdSerialGC_select.Location = new System.Drawing.Point(468, 3);
            this.rdSerialGC_select.Name = "rdSerialGC_select";
            this.rdSerialGC_select.Size = new System.Drawing.Size(89, 17);
            this.rdSerialGC_select.TabIndex = 42;
            this.rdSerialGC_select.TabStop = true;
            this.rdSerialGC_select.Text = "کالای سریالی";
            this.rdSerialGC_select.UseVisualStyleBackColor = true;
            this.rdSerialGC_select.CheckedChanged += new System.EventHandler(this.rdAllSerialGoodCode_CheckedChanged);
            // 
            // rdBatchGC_select
            // 
            this.rdBatchGC_select.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdBatchGC_select.AutoSize = true;
            this.rdBatchGC_select.Location = new System.Drawing.Point(378, 3);
            this.rdBatchGC_select.Name = "rdBatchGC_select";
            this.rdBatchGC_select.Size = new System.Drawing.Size(86, 17);
            this.rdBatchGC_select.TabIndex = 43;
            this.rdBatchGC_select.Text = "کالای تعدادی";
            this.rdBatchGC_select.UseVisualStyleBackColor = true;
            // 
            // diagramDataBindingController1
            // 
            this.diagramDataBindingController1.ConnectorsSource = null;
            this.diagramDataBindingController1.Diagram = this.diagramControl1;
            this.diagramDataBindingController1.TemplateDiagram.Items.AddRange(new DevExpress.XtraDiagram.DiagramItem[] {
            this.diagramContainer1,
            this.diagramConnector1});
            this.diagramDataBindingController1.TemplateDiagram.Location = new System.Drawing.Point(0, 0);
            this.diagramDataBindingController1.TemplateDiagram.Name = "";
            this.diagramDataBindingController1.TemplateDiagram.OptionsBehavior.SelectedStencils = new DevExpress.Diagram.Core.StencilCollection(new string[] {
            "TemplateDesigner"});
            this.diagramDataBindingController1.TemplateDiagram.OptionsView.CanvasSizeMode = DevExpress.Diagram.Core.CanvasSizeMode.Fill;
            this.diagramDataBindingController1.TemplateDiagram.OptionsView.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.diagramDataBindingController1.TemplateDiagram.OptionsView.ShowPageBreaks = false;
            this.diagramDataBindingController1.TemplateDiagram.OptionsView.Theme = DevExpress.Diagram.Core.DiagramThemes.Linear;
            this.diagramDataBindingController1.TemplateDiagram.TabIndex = 0;
            // 
            // diagramCommandStatusBarZoomEditorBarEditItem1
            // 
            this.diagramCommandStatusBarZoomEditorBarEditItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.diagramCommandStatusBarZoomEditorBarEditItem1.Edit = null;
            this.diagramCommandStatusBarZoomEditorBarEditItem1.EditWidth = 100;
            this.diagramCommandStatusBarZoomEditorBarEditItem1.Id = 17;
            this.diagramCommandStatusBarZoomEditorBarEditItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandStatusBarZoomEditorBarEditItem1.Name = "diagramCommandStatusBarZoomEditorBarEditItem1";
            // 
            // diagramContainer1
            // 
            this.diagramContainer1.Anchors = ((DevExpress.Diagram.Core.Sides)((DevExpress.Diagram.Core.Sides.Left | DevExpress.Diagram.Core.Sides.Top)));
            this.diagramContainer1.Bindings.Add(new DevExpress.Diagram.Core.DiagramBinding("Header", "GoodCode"));
            this.diagramContainer1.CanAddItems = false;
            this.diagramContainer1.CanCollapse = true;
            this.diagramContainer1.CanCopyWithoutParent = true;
            this.diagramContainer1.ConnectionPoints = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
            new DevExpress.Utils.PointFloat(0F, 0.5F),
            new DevExpress.Utils.PointFloat(0.5F, 0F),
            new DevExpress.Utils.PointFloat(1F, 0.5F),
            new DevExpress.Utils.PointFloat(0.5F, 1F)});
            this.diagramContainer1.DragMode = DevExpress.Diagram.Core.ContainerDragMode.ByAnyPoint;
            this.diagramContainer1.Items.AddRange(new DevExpress.XtraDiagram.DiagramItem[] {
            this.diagramImage1,
            this.diagramShape1,
            this.diagramShape2,
            this.diagramShape3});
            this.diagramContainer1.ItemsCanAttachConnectorBeginPoint = false;
            this.diagramContainer1.ItemsCanAttachConnectorEndPoint = false;
            this.diagramContainer1.ItemsCanChangeParent = false;
            this.diagramContainer1.ItemsCanCopyWithoutParent = false;
            this.diagramContainer1.ItemsCanDeleteWithoutParent = false;
            this.diagramContainer1.ItemsCanEdit = false;
            this.diagramContainer1.ItemsCanMove = false;
            this.diagramContainer1.ItemsCanResize = false;
            this.diagramContainer1.ItemsCanRotate = false;
            this.diagramContainer1.ItemsCanSelect = false;
            this.diagramContainer1.ItemsCanSnapToOtherItems = false;
            this.diagramContainer1.ItemsCanSnapToThisItem = false;
            this.diagramContainer1.Position = new DevExpress.Utils.PointFloat(70F, 84F);
            this.diagramContainer1.ShowHeader = true;
            this.diagramContainer1.Size = new System.Drawing.SizeF(320F, 200F);
            this.diagramContainer1.TemplateName = "TShape";
            this.diagramContainer1.ThemeStyleId = DevExpress.Diagram.Core.DiagramShapeStyleId.Subtle1;
            // 
            // diagramImage1
            // 
            this.diagramImage1.Anchors = ((DevExpress.Diagram.Core.Sides)((((DevExpress.Diagram.Core.Sides.Left | DevExpress.Diagram.Core.Sides.Top) 
            | DevExpress.Diagram.Core.Sides.Right) 
            | DevExpress.Diagram.Core.Sides.Bottom)));
            this.diagramImage1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.diagramImage1.Appearance.BorderSize = 0;
            this.diagramImage1.Bindings.Add(new DevExpress.Diagram.Core.DiagramBinding("Image", "GoodCodePic"));
            this.diagramImage1.CanCopy = false;
            this.diagramImage1.CanCopyWithoutParent = false;
            this.diagramImage1.CanMove = false;
            this.diagramImage1.CanResize = false;
            this.diagramImage1.CanRotate = false;
            this.diagramImage1.CanSelect = false;
            this.diagramImage1.CanSnapToOtherItems = false;
            this.diagramImage1.CanSnapToThisItem = false;
            this.diagramImage1.Position = new DevExpress.Utils.PointFloat(4F, 16F);
            this.diagramImage1.Size = new System.Drawing.SizeF(157.8132F, 144.0004F);
            this.diagramImage1.StretchMode = DevExpress.Diagram.Core.StretchMode.Stretch;
            this.diagramImage1.ThemeStyleId = DevExpress.Diagram.Core.DiagramShapeStyleId.Variant1;
            // 
            // diagramShape1
            // 
            this.diagramShape1.Anchors = ((DevExpress.Diagram.Core.Sides)(((DevExpress.Diagram.Core.Sides.Top | DevExpress.Diagram.Core.Sides.Right) 
            | DevExpress.Diagram.Core.Sides.Bottom)));
            this.diagramShape1.Appearance.BorderSize = 0;
            this.diagramShape1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.diagramShape1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.diagramShape1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.diagramShape1.BackgroundId = DevExpress.Diagram.Core.DiagramThemeColorId.Light_1;
            this.diagramShape1.Bindings.Add(new DevExpress.Diagram.Core.DiagramBinding("Content", "GoodCodeName"));
            this.diagramShape1.CanCopy = false;
            this.diagramShape1.CanCopyWithoutParent = false;
            this.diagramShape1.CanEdit = false;
            this.diagramShape1.CanMove = false;
            this.diagramShape1.CanRotate = false;
            this.diagramShape1.CanSelect = false;
            this.diagramShape1.CanSnapToOtherItems = false;
            this.diagramShape1.CanSnapToThisItem = false;
            this.diagramShape1.ForegroundId = DevExpress.Diagram.Core.DiagramThemeColorId.Dark_1;
            this.diagramShape1.Position = new DevExpress.Utils.PointFloat(165F, 15F);
            this.diagramShape1.Size = new System.Drawing.SizeF(154.0047F, 88F);
            this.diagramShape1.ThemeStyleId = DevExpress.Diagram.Core.DiagramShapeStyleId.Subtle1;
            // 
            // diagramShape2
            // 
            this.diagramShape2.Anchors = ((DevExpress.Diagram.Core.Sides)((DevExpress.Diagram.Core.Sides.Right | DevExpress.Diagram.Core.Sides.Bottom)));
            this.diagramShape2.Appearance.BorderSize = 0;
            this.diagramShape2.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.diagramShape2.Bindings.Add(new DevExpress.Diagram.Core.DiagramBinding("Content", "Qty"));
            this.diagramShape2.CanCopy = false;
            this.diagramShape2.CanCopyWithoutParent = false;
            this.diagramShape2.CanEdit = false;
            this.diagramShape2.CanMove = false;
            this.diagramShape2.CanRotate = false;
            this.diagramShape2.CanSelect = false;
            this.diagramShape2.CanSnapToOtherItems = false;
            this.diagramShape2.CanSnapToThisItem = false;
            this.diagramShape2.Position = new DevExpress.Utils.PointFloat(165F, 132.9999F);
            this.diagramShape2.Size = new System.Drawing.SizeF(154.0047F, 30.99974F);
            this.diagramShape2.StrokeId = DevExpress.Diagram.Core.DiagramThemeColorId.Accent5;
            this.diagramShape2.ThemeStyleId = DevExpress.Diagram.Core.DiagramShapeStyleId.Balanced1;
            // 
            // diagramShape3
            // 
            this.diagramShape3.Anchors = ((DevExpress.Diagram.Core.Sides)((DevExpress.Diagram.Core.Sides.Right | DevExpress.Diagram.Core.Sides.Bottom)));
            this.diagramShape3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(94)))), ((int)(((byte)(189)))), ((int)(((byte)(235)))));
            this.diagramShape3.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.diagramShape3.Appearance.BorderSize = 0;
            this.diagramShape3.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.diagramShape3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.diagramShape3.Bindings.Add(new DevExpress.Diagram.Core.DiagramBinding("Content", "BillOfMaterialName"));
            this.diagramShape3.CanCopy = false;
            this.diagramShape3.CanCopyWithoutParent = false;
            this.diagramShape3.CanEdit = false;
            this.diagramShape3.CanMove = false;
            this.diagramShape3.CanRotate = false;
            this.diagramShape3.CanSelect = false;
            this.diagramShape3.CanSnapToOtherItems = false;
            this.diagramShape3.CanSnapToThisItem = false;
            this.diagramShape3.Position = new DevExpress.Utils.PointFloat(165F, 103F);
            this.diagramShape3.Size = new System.Drawing.SizeF(154.0047F, 30.99974F);
            // 
            // diagramConnector1
            // 
            this.diagramConnector1.Appearance.BorderSize = 2;
            this.diagramConnector1.Appearance.ContentBackground = System.Drawing.Color.White;
            this.diagramConnector1.BeginArrow = DevExpress.Diagram.Core.ArrowDescriptions.FilledDiamond;
            this.diagramConnector1.BeginPoint = new DevExpress.Utils.PointFloat(140F, 440F);
            this.diagramConnector1.CanChangeRoute = false;
            this.diagramConnector1.CanDragBeginPoint = false;
            this.diagramConnector1.CanDragEndPoint = false;
            this.diagramConnector1.EndPoint = new DevExpress.Utils.PointFloat(230F, 530F);
            this.diagramConnector1.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
            new DevExpress.Utils.PointFloat(230F, 440F)});
            this.diagramConnector1.TemplateName = "TLink";
            // 
            // ProductBOM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(988, 584);
            this.Controls.Add(this.grpSelectGoodCode);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.grpBOMAction);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductBOM";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "BOM محصول";
            this.Load += new System.EventHandler(this.ProductBOM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpBOMAction)).EndInit();
            this.grpBOMAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.pnlGoodCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewGoodCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_ColHasBom)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlBOM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGCxBOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewGCxBOM)).EndInit();
            this.pnlTopInBomLine.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditIsDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPrintBomVer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditDuplicate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditDeleteRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditSelectRow)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBOMname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDiagram)).EndInit();
            this.grpDiagram.ResumeLayout(false);
            this.grpDiagram.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoRefreshDiagram.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagramControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBom.Panel1)).EndInit();
            this.splitContainerControlBom.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBom.Panel2)).EndInit();
            this.splitContainerControlBom.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBom)).EndInit();
            this.splitContainerControlBom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSelectGoodCode)).EndInit();
            this.grpSelectGoodCode.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodCode_select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewGoodCode_select)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diagramDataBindingController1.TemplateDiagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagramDataBindingController1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpBOMAction;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.rdsGroupControl grpDiagram;
        private System.Windows.Forms.rdsButton btnAddxBOM;
        private System.Windows.Forms.rdsButton btnDelxBOM;
        private System.Windows.Forms.Panel pnlGoodCode;
        private System.Windows.Forms.Panel pnlBOM;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.RadioButton rdAllBatchGoodCode;
        private System.Windows.Forms.RadioButton rdAllSerialGoodCode;
        private DevExpress.XtraGrid.GridControl grdGoodCode;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewGoodCode;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.Label lblTitleBomOfGC;
        private System.Windows.Forms.rdsGroupControl grpSelectGoodCode;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl grdGoodCode_select;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewGoodCode_select;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdSerialGC_select;
        private System.Windows.Forms.RadioButton rdBatchGC_select;
        private System.Windows.Forms.rdsButton btnCancel_select;
        private System.Windows.Forms.rdsButton btnOk_select;
        private DevExpress.XtraDiagram.DiagramControl diagramControl1;
        private DevExpress.XtraDiagram.DiagramDataBindingController diagramDataBindingController1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandStatusBarZoomEditorBarEditItem diagramCommandStatusBarZoomEditorBarEditItem1;
        private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarControl1;
        private System.Windows.Forms.rdsButton btnExportDiagram;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.Panel pnlTopInBomLine;
        private DevExpress.XtraGrid.GridControl grdRevision;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewRevision;
        private DevExpress.XtraGrid.Columns.GridColumn colRevisionID;
        private DevExpress.XtraGrid.Columns.GridColumn colRevisionName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colBillOfMaterialID;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDefault;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditIsDefault;
        private DevExpress.XtraGrid.Columns.GridColumn colDuplicate;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditDuplicate;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditDeleteRow;
        private System.Windows.Forms.rdsTextBox txtBOMname;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditSelectRow;
        private System.Windows.Forms.Label lblTitleBomVersion;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_ColHasBom;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlBom;
        private System.Windows.Forms.rdsButton btnRefreshDiagram;
        private DevExpress.XtraEditors.CheckEdit chkAutoRefreshDiagram;
        private DevExpress.XtraGrid.GridControl grdGCxBOM;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewGCxBOM;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintBomVer;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditPrintBomVer;
        private DevExpress.XtraDiagram.DiagramContainer diagramContainer1;
        private DevExpress.XtraDiagram.DiagramImage diagramImage1;
        private DevExpress.XtraDiagram.DiagramShape diagramShape1;
        private DevExpress.XtraDiagram.DiagramShape diagramShape2;
        private DevExpress.XtraDiagram.DiagramShape diagramShape3;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector1;
    }
}
