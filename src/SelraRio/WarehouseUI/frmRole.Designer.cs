namespace SelraRio.WarehouseUI
{
    partial class frmRole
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRole));
            this.grpRoleAction = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.btnRoleActions = new CustomControls.rdsButtons();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.pnlRole = new System.Windows.Forms.Panel();
            this.grdRule = new DevExpress.XtraGrid.GridControl();
            this.grdViewRule = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btnAddFromToToRole = new System.Windows.Forms.rdsButton();
            this.btnDeleteFromToFromRole = new System.Windows.Forms.rdsButton();
            this.grbFromTo = new System.Windows.Forms.rdsGroupControl();
            this.grdFromTo = new DevExpress.XtraGrid.GridControl();
            this.grdViewFromTo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkFilterWithoutRole = new DevExpress.XtraEditors.CheckEdit();
            this.grbFromToXRole = new System.Windows.Forms.rdsGroupControl();
            this.grdFromToXRole = new DevExpress.XtraGrid.GridControl();
            this.grdViewFromToXRole = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpRuleDetail = new System.Windows.Forms.rdsGroupControl();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.txtRoleCode = new System.Windows.Forms.rdsTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRole = new System.Windows.Forms.rdsTextBox();
            this.txtRoleEng = new System.Windows.Forms.rdsTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grpRoleAction)).BeginInit();
            this.grpRoleAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            this.pnlRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRule)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbFromTo)).BeginInit();
            this.grbFromTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFromTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewFromTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFilterWithoutRole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbFromToXRole)).BeginInit();
            this.grbFromToXRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFromToXRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewFromToXRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRuleDetail)).BeginInit();
            this.grpRuleDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoleCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoleEng.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpRoleAction
            // 
            this.grpRoleAction.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpRoleAction.Appearance.Options.UseBackColor = true;
            this.grpRoleAction.Controls.Add(this.btnHelp);
            this.grpRoleAction.Controls.Add(this.btnRoleActions);
            this.grpRoleAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpRoleAction.Location = new System.Drawing.Point(0, 0);
            this.grpRoleAction.Name = "grpRoleAction";
            this.grpRoleAction.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpRoleAction.Size = new System.Drawing.Size(988, 42);
            this.grpRoleAction.TabIndex = 16;
            this.grpRoleAction.Text = "نقش ها";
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
            // btnRoleActions
            // 
            this.btnRoleActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRoleActions.BackColor = System.Drawing.Color.Transparent;
            this.btnRoleActions.btnCancelText = "انصراف";
            this.btnRoleActions.btnDeleteText = "حذف";
            this.btnRoleActions.btnEditText = "ویرایش";
            this.btnRoleActions.btnExcelText = "اکسل";
            this.btnRoleActions.btnNewText = "جدید";
            this.btnRoleActions.btnNewVisible = true;
            this.btnRoleActions.btnPrintText = "چاپ";
            this.btnRoleActions.btnSaveText = "ذخیره";
            this.btnRoleActions.Cancel = false;
            this.btnRoleActions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRoleActions.HideQuestions = false;
            this.btnRoleActions.IsEditMode = false;
            this.btnRoleActions.Location = new System.Drawing.Point(442, 20);
            this.btnRoleActions.Margin = new System.Windows.Forms.Padding(0);
            this.btnRoleActions.Name = "btnRoleActions";
            this.btnRoleActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnRoleActions.Size = new System.Drawing.Size(537, 20);
            this.btnRoleActions.TabIndex = 14;
            this.btnRoleActions.btnNew_OnClick += new System.EventHandler(this.btnRule_Click);
            this.btnRoleActions.btnEdit_OnClick += new System.EventHandler(this.btnRule_Click);
            this.btnRoleActions.btnSave_OnClick += new System.EventHandler(this.btnRule_Click);
            this.btnRoleActions.btnDelete_OnClick += new System.EventHandler(this.btnRule_Click);
            this.btnRoleActions.btnCancel_OnClick += new System.EventHandler(this.btnRule_Click);
            this.btnRoleActions.btnExcel_OnClick += new System.EventHandler(this.btnRule_Click);
            this.btnRoleActions.btnPrint_OnClick += new System.EventHandler(this.btnRule_Click);
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.rdsGroupControl1.Controls.Add(this.pnlRole);
            this.rdsGroupControl1.Controls.Add(this.pnlRight);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 42);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdsGroupControl1.Size = new System.Drawing.Size(988, 462);
            this.rdsGroupControl1.TabIndex = 19;
            this.rdsGroupControl1.Text = "لیست نقش ها";
            // 
            // pnlRole
            // 
            this.pnlRole.Controls.Add(this.grdRule);
            this.pnlRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRole.Location = new System.Drawing.Point(643, 23);
            this.pnlRole.Name = "pnlRole";
            this.pnlRole.Size = new System.Drawing.Size(343, 437);
            this.pnlRole.TabIndex = 45;
            // 
            // grdRule
            // 
            this.grdRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRule.Location = new System.Drawing.Point(0, 0);
            this.grdRule.MainView = this.grdViewRule;
            this.grdRule.Name = "grdRule";
            this.grdRule.Size = new System.Drawing.Size(343, 437);
            this.grdRule.TabIndex = 42;
            this.grdRule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewRule});
            // 
            // grdViewRule
            // 
            this.grdViewRule.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewRule.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewRule.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grdViewRule.GridControl = this.grdRule;
            this.grdViewRule.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            this.grdViewRule.Name = "grdViewRule";
            this.grdViewRule.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewRule.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewRule.OptionsBehavior.Editable = false;
            this.grdViewRule.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewRule.OptionsCustomization.AllowFilter = false;
            this.grdViewRule.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewRule.OptionsCustomization.AllowSort = false;
            this.grdViewRule.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewRule.OptionsFilter.AllowFilterEditor = false;
            this.grdViewRule.OptionsFind.AllowFindPanel = false;
            this.grdViewRule.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewRule.OptionsMenu.EnableColumnMenu = false;
            this.grdViewRule.OptionsMenu.EnableFooterMenu = false;
            this.grdViewRule.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewRule.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewRule.OptionsView.ShowAutoFilterRow = true;
            this.grdViewRule.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdViewRule.OptionsView.ShowFooter = true;
            this.grdViewRule.OptionsView.ShowGroupPanel = false;
            this.grdViewRule.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grdViewRole_FocusedRowObjectChanged);
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btnAddFromToToRole);
            this.pnlRight.Controls.Add(this.btnDeleteFromToFromRole);
            this.pnlRight.Controls.Add(this.grbFromTo);
            this.pnlRight.Controls.Add(this.grbFromToXRole);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlRight.Location = new System.Drawing.Point(2, 23);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(641, 437);
            this.pnlRight.TabIndex = 46;
            // 
            // btnAddFromToToRole
            // 
            this.btnAddFromToToRole.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnAddFromToToRole.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddFromToToRole.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFromToToRole.ImageOptions.Image")));
            this.btnAddFromToToRole.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddFromToToRole.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btnAddFromToToRole.Location = new System.Drawing.Point(307, 153);
            this.btnAddFromToToRole.Name = "btnAddFromToToRole";
            this.btnAddFromToToRole.Size = new System.Drawing.Size(32, 32);
            this.btnAddFromToToRole.TabIndex = 36;
            this.btnAddFromToToRole.Click += new System.EventHandler(this.btnAddFromToToRole_Click);
            // 
            // btnDeleteFromToFromRole
            // 
            this.btnDeleteFromToFromRole.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnDeleteFromToFromRole.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteFromToFromRole.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteFromToFromRole.ImageOptions.Image")));
            this.btnDeleteFromToFromRole.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteFromToFromRole.Location = new System.Drawing.Point(307, 201);
            this.btnDeleteFromToFromRole.Name = "btnDeleteFromToFromRole";
            this.btnDeleteFromToFromRole.Size = new System.Drawing.Size(32, 32);
            this.btnDeleteFromToFromRole.TabIndex = 35;
            this.btnDeleteFromToFromRole.Click += new System.EventHandler(this.btnDeleteFromToFromRole_Click);
            // 
            // grbFromTo
            // 
            this.grbFromTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grbFromTo.Controls.Add(this.grdFromTo);
            this.grbFromTo.Controls.Add(this.chkFilterWithoutRole);
            this.grbFromTo.Location = new System.Drawing.Point(3, -1);
            this.grbFromTo.Name = "grbFromTo";
            this.grbFromTo.Size = new System.Drawing.Size(300, 444);
            this.grbFromTo.TabIndex = 44;
            this.grbFromTo.Text = "لیست طرف حساب ها";
            // 
            // grdFromTo
            // 
            this.grdFromTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFromTo.Location = new System.Drawing.Point(2, 43);
            this.grdFromTo.MainView = this.grdViewFromTo;
            this.grdFromTo.Name = "grdFromTo";
            this.grdFromTo.Size = new System.Drawing.Size(296, 399);
            this.grdFromTo.TabIndex = 42;
            this.grdFromTo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewFromTo});
            // 
            // grdViewFromTo
            // 
            this.grdViewFromTo.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewFromTo.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewFromTo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grdViewFromTo.GridControl = this.grdFromTo;
            this.grdViewFromTo.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            this.grdViewFromTo.Name = "grdViewFromTo";
            this.grdViewFromTo.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewFromTo.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewFromTo.OptionsBehavior.Editable = false;
            this.grdViewFromTo.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewFromTo.OptionsCustomization.AllowFilter = false;
            this.grdViewFromTo.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewFromTo.OptionsCustomization.AllowSort = false;
            this.grdViewFromTo.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewFromTo.OptionsFilter.AllowFilterEditor = false;
            this.grdViewFromTo.OptionsFind.AllowFindPanel = false;
            this.grdViewFromTo.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewFromTo.OptionsMenu.EnableColumnMenu = false;
            this.grdViewFromTo.OptionsMenu.EnableFooterMenu = false;
            this.grdViewFromTo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewFromTo.OptionsSelection.MultiSelect = true;
            this.grdViewFromTo.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewFromTo.OptionsView.ShowAutoFilterRow = true;
            this.grdViewFromTo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdViewFromTo.OptionsView.ShowFooter = true;
            this.grdViewFromTo.OptionsView.ShowGroupPanel = false;
            // 
            // chkFilterWithoutRole
            // 
            this.chkFilterWithoutRole.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkFilterWithoutRole.Location = new System.Drawing.Point(2, 23);
            this.chkFilterWithoutRole.Name = "chkFilterWithoutRole";
            this.chkFilterWithoutRole.Properties.Caption = "نمایش طرف حساب های بدون نقش";
            this.chkFilterWithoutRole.Size = new System.Drawing.Size(296, 20);
            this.chkFilterWithoutRole.TabIndex = 43;
            this.chkFilterWithoutRole.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkFilterWithoutRole_EditValueChanging);
            // 
            // grbFromToXRole
            // 
            this.grbFromToXRole.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grbFromToXRole.Controls.Add(this.grdFromToXRole);
            this.grbFromToXRole.Location = new System.Drawing.Point(341, 0);
            this.grbFromToXRole.Name = "grbFromToXRole";
            this.grbFromToXRole.Size = new System.Drawing.Size(300, 441);
            this.grbFromToXRole.TabIndex = 42;
            this.grbFromToXRole.Text = "طرف حساب های مربوط به هر نقش";
            // 
            // grdFromToXRole
            // 
            this.grdFromToXRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFromToXRole.Location = new System.Drawing.Point(2, 23);
            this.grdFromToXRole.MainView = this.grdViewFromToXRole;
            this.grdFromToXRole.Name = "grdFromToXRole";
            this.grdFromToXRole.Size = new System.Drawing.Size(296, 416);
            this.grdFromToXRole.TabIndex = 41;
            this.grdFromToXRole.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewFromToXRole});
            // 
            // grdViewFromToXRole
            // 
            this.grdViewFromToXRole.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewFromToXRole.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewFromToXRole.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grdViewFromToXRole.GridControl = this.grdFromToXRole;
            this.grdViewFromToXRole.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            this.grdViewFromToXRole.Name = "grdViewFromToXRole";
            this.grdViewFromToXRole.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewFromToXRole.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewFromToXRole.OptionsBehavior.Editable = false;
            this.grdViewFromToXRole.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewFromToXRole.OptionsCustomization.AllowFilter = false;
            this.grdViewFromToXRole.OptionsCustomization.AllowGroup = false;
            this.grdViewFromToXRole.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewFromToXRole.OptionsCustomization.AllowSort = false;
            this.grdViewFromToXRole.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewFromToXRole.OptionsFilter.AllowFilterEditor = false;
            this.grdViewFromToXRole.OptionsFind.AllowFindPanel = false;
            this.grdViewFromToXRole.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewFromToXRole.OptionsMenu.EnableColumnMenu = false;
            this.grdViewFromToXRole.OptionsMenu.EnableFooterMenu = false;
            this.grdViewFromToXRole.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewFromToXRole.OptionsSelection.MultiSelect = true;
            this.grdViewFromToXRole.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewFromToXRole.OptionsView.ShowAutoFilterRow = true;
            this.grdViewFromToXRole.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdViewFromToXRole.OptionsView.ShowFooter = true;
            this.grdViewFromToXRole.OptionsView.ShowGroupPanel = false;
            // 
            // grpRuleDetail
            // 
            this.grpRuleDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpRuleDetail.Appearance.Options.UseBackColor = true;
            this.grpRuleDetail.Controls.Add(this.chkActive);
            this.grpRuleDetail.Controls.Add(this.txtRoleCode);
            this.grpRuleDetail.Controls.Add(this.label1);
            this.grpRuleDetail.Controls.Add(this.txtRole);
            this.grpRuleDetail.Controls.Add(this.txtRoleEng);
            this.grpRuleDetail.Controls.Add(this.label5);
            this.grpRuleDetail.Controls.Add(this.label11);
            this.grpRuleDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpRuleDetail.Location = new System.Drawing.Point(0, 504);
            this.grpRuleDetail.Name = "grpRuleDetail";
            this.grpRuleDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpRuleDetail.Size = new System.Drawing.Size(988, 80);
            this.grpRuleDetail.TabIndex = 18;
            this.grpRuleDetail.Text = "مشخصات نقش";
            // 
            // chkActive
            // 
            this.chkActive.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chkActive.AutoSize = true;
            this.chkActive.Location = new System.Drawing.Point(597, 28);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(47, 17);
            this.chkActive.TabIndex = 29;
            this.chkActive.Text = "فعال";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // txtRoleCode
            // 
            this.txtRoleCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtRoleCode.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtRoleCode.Location = new System.Drawing.Point(670, 25);
            this.txtRoleCode.Name = "txtRoleCode";
            this.txtRoleCode.Size = new System.Drawing.Size(199, 20);
            this.txtRoleCode.TabIndex = 26;
            this.txtRoleCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtRoleCode.ValidChar = null;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(902, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = "کد نقش :";
            // 
            // txtRole
            // 
            this.txtRole.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtRole.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtRole.Location = new System.Drawing.Point(670, 51);
            this.txtRole.Name = "txtRole";
            this.txtRole.Size = new System.Drawing.Size(199, 20);
            this.txtRole.TabIndex = 27;
            this.txtRole.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtRole.ValidChar = null;
            // 
            // txtRoleEng
            // 
            this.txtRoleEng.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtRoleEng.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtRoleEng.Location = new System.Drawing.Point(365, 51);
            this.txtRoleEng.Name = "txtRoleEng";
            this.txtRoleEng.Size = new System.Drawing.Size(199, 20);
            this.txtRoleEng.TabIndex = 28;
            this.txtRoleEng.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtRoleEng.ValidChar = null;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(900, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "نام نقش :";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(570, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "نام لاتین نقش :";
            // 
            // frmRole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(988, 584);
            this.Controls.Add(this.rdsGroupControl1);
            this.Controls.Add(this.grpRuleDetail);
            this.Controls.Add(this.grpRoleAction);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRole";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نقش ها";
            this.Load += new System.EventHandler(this.Role_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpRoleAction)).EndInit();
            this.grpRoleAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            this.pnlRole.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRule)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grbFromTo)).EndInit();
            this.grbFromTo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFromTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewFromTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFilterWithoutRole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbFromToXRole)).EndInit();
            this.grbFromToXRole.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFromToXRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewFromToXRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRuleDetail)).EndInit();
            this.grpRuleDetail.ResumeLayout(false);
            this.grpRuleDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoleCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoleEng.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        CustomControls.rdsButtons btnRoleActions;
        private System.Windows.Forms.rdsGroupControl grpRoleAction;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.rdsGroupControl grpRuleDetail;
        private System.Windows.Forms.rdsTextBox txtRole;
        private System.Windows.Forms.rdsTextBox txtRoleEng;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.rdsTextBox txtRoleCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.rdsButton btnAddFromToToRole;
        private System.Windows.Forms.rdsButton btnDeleteFromToFromRole;
        private System.Windows.Forms.rdsGroupControl grbFromToXRole;
        private System.Windows.Forms.rdsGroupControl grbFromTo;
        private System.Windows.Forms.Panel pnlRole;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.rdsButton btnHelp;
        private DevExpress.XtraGrid.GridControl grdRule;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewRule;
        private DevExpress.XtraGrid.GridControl grdFromTo;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewFromTo;
        private DevExpress.XtraGrid.GridControl grdFromToXRole;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewFromToXRole;
        private DevExpress.XtraEditors.CheckEdit chkFilterWithoutRole;
    }
}
