namespace SelraRio.Asset
{
    partial class Location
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtLocationName = new System.Windows.Forms.rdsTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.rdsTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.grdLocation = new System.Windows.Forms.DataGridView();
            this.rdsGroupControl2 = new System.Windows.Forms.rdsGroupControl();
            this.btnOpenExcel = new System.Windows.Forms.rdsButton();
            this.imgSearch = new System.Windows.Forms.PictureBox();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            this.btnActions = new CustomControls.rdsButtons();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.treeLocation = new DevExpress.XtraTreeList.TreeList();
            this.colCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNew = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repoNew = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colEdit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colImport = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repoExcel = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDelete = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repoDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.CMnuStuffTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TStripMnuItmNew = new System.Windows.Forms.ToolStripMenuItem();
            this.TStripMnuItmEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.TStripMnuItmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbGroupLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCombo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).BeginInit();
            this.rdsGroupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDelete)).BeginInit();
            this.CMnuStuffTree.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupLocation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetail
            // 
            this.grpDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDetail.Appearance.Options.UseBackColor = true;
            this.grpDetail.Controls.Add(this.txtLocationName);
            this.grpDetail.Controls.Add(this.label6);
            this.grpDetail.Controls.Add(this.txtCode);
            this.grpDetail.Controls.Add(this.label5);
            this.grpDetail.Enabled = false;
            this.grpDetail.Location = new System.Drawing.Point(0, 439);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(701, 56);
            this.grpDetail.TabIndex = 2;
            this.grpDetail.Text = "موقعیت";
            // 
            // txtLocationName
            // 
            this.txtLocationName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtLocationName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtLocationName.Location = new System.Drawing.Point(79, 27);
            this.txtLocationName.Name = "txtLocationName";
            this.txtLocationName.Size = new System.Drawing.Size(225, 20);
            this.txtLocationName.TabIndex = 1;
            this.txtLocationName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtLocationName.ValidChar = null;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(597, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "کد :";
            // 
            // txtCode
            // 
            this.txtCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtCode.Location = new System.Drawing.Point(371, 26);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.MaxLength = 20;
            this.txtCode.Size = new System.Drawing.Size(225, 20);
            this.txtCode.TabIndex = 0;
            this.txtCode.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtCode.ValidChar = null;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(307, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "نام  :";
            // 
            // grdLocation
            // 
            this.grdLocation.AllowUserToAddRows = false;
            this.grdLocation.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            this.grdLocation.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdLocation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdLocation.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdLocation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLocation.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLocation.Location = new System.Drawing.Point(2, 23);
            this.grdLocation.MultiSelect = false;
            this.grdLocation.Name = "grdLocation";
            this.grdLocation.ReadOnly = true;
            this.grdLocation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLocation.Size = new System.Drawing.Size(697, 470);
            this.grdLocation.TabIndex = 0;
            this.grdLocation.SelectionChanged += new System.EventHandler(this.grdBaseData_SelectionChanged);
            // 
            // rdsGroupControl2
            // 
            this.rdsGroupControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl2.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl2.Controls.Add(this.btnOpenExcel);
            this.rdsGroupControl2.Controls.Add(this.imgSearch);
            this.rdsGroupControl2.Controls.Add(this.btnHelp);
            this.rdsGroupControl2.Controls.Add(this.txtFilter);
            this.rdsGroupControl2.Controls.Add(this.btnActions);
            this.rdsGroupControl2.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControl2.Name = "rdsGroupControl2";
            this.rdsGroupControl2.Size = new System.Drawing.Size(701, 48);
            this.rdsGroupControl2.TabIndex = 0;
            this.rdsGroupControl2.Text = "عمليات";
            // 
            // btnOpenExcel
            // 
            this.btnOpenExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenExcel.ImageOptions.Image = global::SelraRio.Properties.Resources.Excel16;
            this.btnOpenExcel.Location = new System.Drawing.Point(152, 23);
            this.btnOpenExcel.Margin = new System.Windows.Forms.Padding(2);
            this.btnOpenExcel.Name = "btnOpenExcel";
            this.btnOpenExcel.Size = new System.Drawing.Size(84, 24);
            this.btnOpenExcel.TabIndex = 1;
            this.btnOpenExcel.Text = "بارگذاری";
            this.btnOpenExcel.ToolTip = "فایل اکسل با ستون های ذیل:\r\n*Code\r\n*Name\r\n\r\n* فیلدهای ضروری";
            this.btnOpenExcel.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnOpenExcel.ToolTipTitle = "راهنما";
            this.btnOpenExcel.Click += new System.EventHandler(this.btn_Click);
            // 
            // imgSearch
            // 
            this.imgSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgSearch.BackColor = System.Drawing.Color.Transparent;
            this.imgSearch.Image = global::SelraRio.Properties.Resources.find16;
            this.imgSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.imgSearch.Location = new System.Drawing.Point(125, 28);
            this.imgSearch.Name = "imgSearch";
            this.imgSearch.Size = new System.Drawing.Size(17, 16);
            this.imgSearch.TabIndex = 45;
            this.imgSearch.TabStop = false;
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtFilter
            // 
            this.txtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilter.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFilter.Location = new System.Drawing.Point(0, 27);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Properties.NullValuePrompt = "جستجو";
            this.txtFilter.Size = new System.Drawing.Size(126, 20);
            this.txtFilter.TabIndex = 2;
            this.txtFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFilter.ValidChar = null;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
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
            this.btnActions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnActions.HideQuestions = false;
            this.btnActions.IsEditMode = false;
            this.btnActions.Location = new System.Drawing.Point(158, 23);
            this.btnActions.Margin = new System.Windows.Forms.Padding(0);
            this.btnActions.Name = "btnActions";
            this.btnActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnActions.Size = new System.Drawing.Size(529, 24);
            this.btnActions.TabIndex = 0;
            this.btnActions.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnExcel_OnClick += new System.EventHandler(this.btn_Click);
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.rdsGroupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rdsGroupControl1.Controls.Add(this.panelControl1);
            this.rdsGroupControl1.Controls.Add(this.grdLocation);
            this.rdsGroupControl1.Controls.Add(this.panel1);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(701, 495);
            this.rdsGroupControl1.TabIndex = 1;
            this.rdsGroupControl1.Text = "لیست موقعیت ها";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.treeLocation);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(2, 23);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(697, 470);
            this.panelControl1.TabIndex = 2;
            // 
            // treeLocation
            // 
            this.treeLocation.ActiveFilterEnabled = false;
            this.treeLocation.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
            this.treeLocation.Appearance.OddRow.Options.UseBackColor = true;
            this.treeLocation.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.treeLocation.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeLocation.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCode,
            this.colName,
            this.colNew,
            this.colEdit,
            this.colImport,
            this.colDelete});
            this.treeLocation.ContextMenuStrip = this.CMnuStuffTree;
            this.treeLocation.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeLocation.Location = new System.Drawing.Point(2, 2);
            this.treeLocation.Name = "treeLocation";
            this.treeLocation.OptionsCustomization.AllowBandMoving = false;
            this.treeLocation.OptionsCustomization.AllowColumnMoving = false;
            this.treeLocation.OptionsCustomization.AllowFilter = false;
            this.treeLocation.OptionsCustomization.AllowQuickHideColumns = false;
            this.treeLocation.OptionsFilter.AllowColumnMRUFilterList = false;
            this.treeLocation.OptionsFilter.AllowFilterEditor = false;
            this.treeLocation.OptionsFilter.AllowMRUFilterList = false;
            this.treeLocation.OptionsFilter.ExpandNodesOnFiltering = true;
            this.treeLocation.OptionsFind.AllowFindPanel = false;
            this.treeLocation.OptionsMenu.EnableColumnMenu = false;
            this.treeLocation.OptionsMenu.EnableNodeMenu = false;
            this.treeLocation.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeLocation.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeLocation.OptionsView.AnimationType = DevExpress.XtraTreeList.TreeListAnimationType.AnimateAllContent;
            this.treeLocation.OptionsView.EnableAppearanceOddRow = true;
            this.treeLocation.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
            this.treeLocation.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.treeLocation.OptionsView.ShowAutoFilterRow = true;
            this.treeLocation.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
            this.treeLocation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoExcel,
            this.repoEdit,
            this.repoNew,
            this.repoDelete});
            this.treeLocation.Size = new System.Drawing.Size(693, 466);
            this.treeLocation.TabIndex = 1;
            this.treeLocation.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeLstLocation_CustomDrawNodeCell);
            // 
            // colCode
            // 
            this.colCode.Caption = "کد";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowEdit = false;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 112;
            // 
            // colName
            // 
            this.colName.Caption = "نام";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 314;
            // 
            // colNew
            // 
            this.colNew.Caption = "جدید";
            this.colNew.ColumnEdit = this.repoNew;
            this.colNew.FieldName = "جدید";
            this.colNew.Name = "colNew";
            this.colNew.OptionsColumn.FixedWidth = true;
            this.colNew.Visible = true;
            this.colNew.VisibleIndex = 2;
            this.colNew.Width = 63;
            // 
            // repoNew
            // 
            this.repoNew.AutoHeight = false;
            editorButtonImageOptions1.Image = global::SelraRio.Properties.Resources.add16;
            this.repoNew.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repoNew.Name = "repoNew";
            this.repoNew.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repoNew.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repoNew_ButtonClick);
            // 
            // colEdit
            // 
            this.colEdit.Caption = "ویرایش";
            this.colEdit.ColumnEdit = this.repoEdit;
            this.colEdit.FieldName = "ویرایش";
            this.colEdit.Name = "colEdit";
            this.colEdit.OptionsColumn.FixedWidth = true;
            this.colEdit.Visible = true;
            this.colEdit.VisibleIndex = 3;
            this.colEdit.Width = 66;
            // 
            // repoEdit
            // 
            this.repoEdit.AutoHeight = false;
            editorButtonImageOptions2.Image = global::SelraRio.Properties.Resources.edit2_16x16;
            this.repoEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repoEdit.Name = "repoEdit";
            this.repoEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repoEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repoEdit_ButtonClick);
            // 
            // colImport
            // 
            this.colImport.Caption = "بارگذاری";
            this.colImport.ColumnEdit = this.repoExcel;
            this.colImport.FieldName = "اکسل";
            this.colImport.Name = "colImport";
            this.colImport.OptionsColumn.FixedWidth = true;
            this.colImport.Visible = true;
            this.colImport.VisibleIndex = 5;
            this.colImport.Width = 57;
            // 
            // repoExcel
            // 
            this.repoExcel.AutoHeight = false;
            editorButtonImageOptions3.Image = global::SelraRio.Properties.Resources.exporttoxls_16x16;
            this.repoExcel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "فایل اکسل با ستون های ذیل:*Code *Name  *فیلدهای ضروری", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repoExcel.Name = "repoExcel";
            this.repoExcel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repoExcel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repoExcel_ButtonClick);
            // 
            // colDelete
            // 
            this.colDelete.Caption = "حذف";
            this.colDelete.ColumnEdit = this.repoDelete;
            this.colDelete.FieldName = "حذف";
            this.colDelete.Name = "colDelete";
            this.colDelete.OptionsColumn.FixedWidth = true;
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 4;
            this.colDelete.Width = 56;
            // 
            // repoDelete
            // 
            this.repoDelete.AutoHeight = false;
            editorButtonImageOptions4.Image = global::SelraRio.Properties.Resources.delete_16x16;
            this.repoDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repoDelete.Name = "repoDelete";
            this.repoDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repoDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repoDelete_ButtonClick);
            // 
            // CMnuStuffTree
            // 
            this.CMnuStuffTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TStripMnuItmNew,
            this.TStripMnuItmEdit,
            this.TStripMnuItmDelete,
            this.toolStripMenuItem1});
            this.CMnuStuffTree.Name = "CMnuStuffTree";
            this.CMnuStuffTree.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CMnuStuffTree.Size = new System.Drawing.Size(111, 76);
            // 
            // TStripMnuItmNew
            // 
            this.TStripMnuItmNew.Image = global::SelraRio.Properties.Resources.add16;
            this.TStripMnuItmNew.Name = "TStripMnuItmNew";
            this.TStripMnuItmNew.Size = new System.Drawing.Size(110, 22);
            this.TStripMnuItmNew.Text = "جدید";
            this.TStripMnuItmNew.Click += new System.EventHandler(this.TStripMnuItmAction_Click);
            // 
            // TStripMnuItmEdit
            // 
            this.TStripMnuItmEdit.Image = global::SelraRio.Properties.Resources.edit24;
            this.TStripMnuItmEdit.Name = "TStripMnuItmEdit";
            this.TStripMnuItmEdit.Size = new System.Drawing.Size(110, 22);
            this.TStripMnuItmEdit.Text = "ویرایش";
            this.TStripMnuItmEdit.Click += new System.EventHandler(this.TStripMnuItmAction_Click);
            // 
            // TStripMnuItmDelete
            // 
            this.TStripMnuItmDelete.Image = global::SelraRio.Properties.Resources.remove16;
            this.TStripMnuItmDelete.Name = "TStripMnuItmDelete";
            this.TStripMnuItmDelete.Size = new System.Drawing.Size(110, 22);
            this.TStripMnuItmDelete.Text = "حذف";
            this.TStripMnuItmDelete.Click += new System.EventHandler(this.TStripMnuItmAction_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(107, 6);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbGroupLocation);
            this.panel1.Controls.Add(this.lblCombo);
            this.panel1.Location = new System.Drawing.Point(2, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(697, 29);
            this.panel1.TabIndex = 1;
            // 
            // cmbGroupLocation
            // 
            this.cmbGroupLocation.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbGroupLocation.Location = new System.Drawing.Point(194, 7);
            this.cmbGroupLocation.Name = "cmbGroupLocation";
            this.cmbGroupLocation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbGroupLocation.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbGroupLocation.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbGroupLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up, null, -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "ویرایش محل دارایی", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbGroupLocation.Properties.NullText = "[بدون مقدار]";
            this.cmbGroupLocation.Properties.PopupFormMinSize = new System.Drawing.Size(56, 10);
            this.cmbGroupLocation.Properties.ShowFooter = false;
            this.cmbGroupLocation.Size = new System.Drawing.Size(225, 20);
            this.cmbGroupLocation.TabIndex = 5;
            this.cmbGroupLocation.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbGroupLocation_ButtonClick);
            this.cmbGroupLocation.EditValueChanged += new System.EventHandler(this.cmbGroupLocation_EditValueChanged);
            // 
            // lblCombo
            // 
            this.lblCombo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCombo.AutoSize = true;
            this.lblCombo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCombo.Location = new System.Drawing.Point(425, 10);
            this.lblCombo.Name = "lblCombo";
            this.lblCombo.Size = new System.Drawing.Size(75, 13);
            this.lblCombo.TabIndex = 23;
            this.lblCombo.Text = "محل دارایی :";
            // 
            // Location
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(701, 495);
            this.Controls.Add(this.rdsGroupControl1);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.rdsGroupControl2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Location";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "موقعیت دارایی";
            this.Load += new System.EventHandler(this.Location_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).EndInit();
            this.rdsGroupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDelete)).EndInit();
            this.CMnuStuffTree.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupLocation.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.DataGridView grdLocation;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl2;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsTextBox txtLocationName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.rdsTextBox txtCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.PictureBox imgSearch;
        public System.Windows.Forms.rdsTextBox txtFilter;
        private System.Windows.Forms.rdsButton btnOpenExcel;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LookUpEdit cmbGroupLocation;
        private System.Windows.Forms.Label lblCombo;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTreeList.TreeList treeLocation;
        private System.Windows.Forms.ContextMenuStrip CMnuStuffTree;
        private System.Windows.Forms.ToolStripMenuItem TStripMnuItmNew;
        private System.Windows.Forms.ToolStripMenuItem TStripMnuItmEdit;
        private System.Windows.Forms.ToolStripMenuItem TStripMnuItmDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNew;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoNew;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoEdit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colImport;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoExcel;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoDelete;
    }
}
