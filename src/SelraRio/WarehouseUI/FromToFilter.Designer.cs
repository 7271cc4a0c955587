namespace SelraRio.WarehouseUI
{
    partial class FromToFilter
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
            this.btnAction = new CustomControls.rdsButtons();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtPostalCode = new System.Windows.Forms.rdsTextBox();
            this.txtDetailCode = new System.Windows.Forms.rdsTextBox();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.cmbArea = new System.Windows.Forms.ComboBox();
            this.txtMobile = new System.Windows.Forms.rdsTextBox();
            this.txtPhone = new System.Windows.Forms.rdsTextBox();
            this.txtEmail = new System.Windows.Forms.rdsTextBox();
            this.txtAddress = new System.Windows.Forms.rdsTextBox();
            this.txtCode = new System.Windows.Forms.rdsTextBox();
            this.txtNameEng = new System.Windows.Forms.rdsTextBox();
            this.txtName = new System.Windows.Forms.rdsTextBox();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Expander1 = new CustomControls.rdsExpander();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.pnlPaging = new System.Windows.Forms.Panel();
            this.lblPagingTotalPage = new System.Windows.Forms.rdsLabel();
            this.rdsLabel1 = new System.Windows.Forms.rdsLabel();
            this.txtPagingCurrentPage = new System.Windows.Forms.rdsTextBox();
            this.btnMoveNextPage = new System.Windows.Forms.rdsButton();
            this.btnMovePreviousPage = new System.Windows.Forms.rdsButton();
            this.btnMoveFirstPage = new System.Windows.Forms.rdsButton();
            this.btnMoveLastPage = new System.Windows.Forms.rdsButton();
            this.grdFromTo = new DevExpress.XtraGrid.GridControl();
            this.grdViewFromTo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlFilterRolesName = new System.Windows.Forms.Panel();
            this.cmbFilterRolesName = new DevExpress.XtraEditors.LookUpEdit();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblActive = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nameEngLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nameLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetailCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameEng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            this.pnlPaging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagingCurrentPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFromTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewFromTo)).BeginInit();
            this.pnlFilterRolesName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilterRolesName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // nameEngLabel
            // 
            nameEngLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            nameEngLabel.AutoSize = true;
            nameEngLabel.Location = new System.Drawing.Point(433, 38);
            nameEngLabel.Name = "nameEngLabel";
            nameEngLabel.Size = new System.Drawing.Size(73, 13);
            nameEngLabel.TabIndex = 5;
            nameEngLabel.Text = "نام انگليسي :";
            // 
            // nameLabel
            // 
            nameLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(699, 65);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(30, 13);
            nameLabel.TabIndex = 3;
            nameLabel.Text = "نام  :";
            // 
            // btnAction
            // 
            this.btnAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAction.BackColor = System.Drawing.Color.Transparent;
            this.btnAction.btnCancelText = "انصراف";
            this.btnAction.btnDeleteText = "حذف";
            this.btnAction.btnEditText = "ویرایش";
            this.btnAction.btnExcelText = "اکسل";
            this.btnAction.btnNewText = "جدید";
            this.btnAction.btnNewVisible = true;
            this.btnAction.btnPrintText = "چاپ";
            this.btnAction.btnSaveText = "ذخیره";
            this.btnAction.Cancel = false;
            this.btnAction.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAction.HideQuestions = false;
            this.btnAction.IsEditMode = false;
            this.btnAction.Location = new System.Drawing.Point(267, 159);
            this.btnAction.Margin = new System.Windows.Forms.Padding(0);
            this.btnAction.Name = "btnAction";
            this.btnAction.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAction.Size = new System.Drawing.Size(522, 26);
            this.btnAction.TabIndex = 5;
            this.btnAction.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnExcel_OnClick += new System.EventHandler(this.btn_Click);
            // 
            // grpDetail
            // 
            this.grpDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDetail.Appearance.Options.UseBackColor = true;
            this.grpDetail.Controls.Add(label8);
            this.grpDetail.Controls.Add(this.txtPostalCode);
            this.grpDetail.Controls.Add(this.txtDetailCode);
            this.grpDetail.Controls.Add(label7);
            this.grpDetail.Controls.Add(this.btnAction);
            this.grpDetail.Controls.Add(this.chkActive);
            this.grpDetail.Controls.Add(this.cmbArea);
            this.grpDetail.Controls.Add(label6);
            this.grpDetail.Controls.Add(this.txtMobile);
            this.grpDetail.Controls.Add(label5);
            this.grpDetail.Controls.Add(this.txtPhone);
            this.grpDetail.Controls.Add(label4);
            this.grpDetail.Controls.Add(this.txtEmail);
            this.grpDetail.Controls.Add(lblActive);
            this.grpDetail.Controls.Add(label3);
            this.grpDetail.Controls.Add(this.txtAddress);
            this.grpDetail.Controls.Add(label2);
            this.grpDetail.Controls.Add(this.txtCode);
            this.grpDetail.Controls.Add(label1);
            this.grpDetail.Controls.Add(this.txtNameEng);
            this.grpDetail.Controls.Add(nameEngLabel);
            this.grpDetail.Controls.Add(this.txtName);
            this.grpDetail.Controls.Add(nameLabel);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Location = new System.Drawing.Point(0, 415);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(798, 187);
            this.grpDetail.TabIndex = 13;
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtPostalCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtPostalCode.Location = new System.Drawing.Point(279, 94);
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Size = new System.Drawing.Size(151, 20);
            this.txtPostalCode.TabIndex = 21;
            this.txtPostalCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtPostalCode.ValidChar = null;
            // 
            // txtDetailCode
            // 
            this.txtDetailCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDetailCode.Enabled = false;
            this.txtDetailCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtDetailCode.Location = new System.Drawing.Point(42, 120);
            this.txtDetailCode.Name = "txtDetailCode";
            this.txtDetailCode.Size = new System.Drawing.Size(162, 20);
            this.txtDetailCode.TabIndex = 20;
            this.txtDetailCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtDetailCode.ValidChar = null;
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Location = new System.Drawing.Point(113, 145);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(15, 14);
            this.chkActive.TabIndex = 18;
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // cmbArea
            // 
            this.cmbArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArea.FormattingEnabled = true;
            this.cmbArea.Location = new System.Drawing.Point(12, 56);
            this.cmbArea.Name = "cmbArea";
            this.cmbArea.Size = new System.Drawing.Size(161, 21);
            this.cmbArea.TabIndex = 17;
            // 
            // txtMobile
            // 
            this.txtMobile.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMobile.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtMobile.Location = new System.Drawing.Point(279, 62);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(151, 20);
            this.txtMobile.TabIndex = 4;
            this.txtMobile.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtMobile.ValidChar = null;
            // 
            // txtPhone
            // 
            this.txtPhone.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtPhone.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtPhone.Location = new System.Drawing.Point(529, 89);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(167, 20);
            this.txtPhone.TabIndex = 3;
            this.txtPhone.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtPhone.ValidChar = null;
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtEmail.Enabled = false;
            this.txtEmail.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtEmail.Location = new System.Drawing.Point(41, 89);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(162, 20);
            this.txtEmail.TabIndex = 5;
            this.txtEmail.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtEmail.ValidChar = null;
            // 
            // txtAddress
            // 
            this.txtAddress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAddress.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtAddress.Location = new System.Drawing.Point(279, 120);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(417, 20);
            this.txtAddress.TabIndex = 6;
            this.txtAddress.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtAddress.ValidChar = null;
            // 
            // txtCode
            // 
            this.txtCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtCode.Location = new System.Drawing.Point(529, 35);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(167, 20);
            this.txtCode.TabIndex = 0;
            this.txtCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtCode.ValidChar = null;
            // 
            // txtNameEng
            // 
            this.txtNameEng.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtNameEng.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtNameEng.Location = new System.Drawing.Point(279, 31);
            this.txtNameEng.Name = "txtNameEng";
            this.txtNameEng.Size = new System.Drawing.Size(151, 20);
            this.txtNameEng.TabIndex = 2;
            this.txtNameEng.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtNameEng.ValidChar = null;
            // 
            // txtName
            // 
            this.txtName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtName.Location = new System.Drawing.Point(529, 62);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(167, 20);
            this.txtName.TabIndex = 1;
            this.txtName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtName.ValidChar = null;
            // 
            // txtFilter
            // 
            this.txtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilter.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFilter.Location = new System.Drawing.Point(354, 5);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(422, 20);
            this.txtFilter.TabIndex = 0;
            this.txtFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFilter.ValidChar = null;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::SelraRio.Properties.Resources.find16;
            this.pictureBox1.Location = new System.Drawing.Point(777, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(17, 20);
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            // 
            // Expander1
            // 
            this.Expander1.BackColor = System.Drawing.Color.Transparent;
            this.Expander1.Collapse = false;
            this.Expander1.DetailContainer = this.grpDetail;
            this.Expander1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Expander1.Enabled = false;
            this.Expander1.LineColor = System.Drawing.Color.LightGray;
            this.Expander1.LineWidth = 4;
            this.Expander1.Location = new System.Drawing.Point(2, 369);
            this.Expander1.Margin = new System.Windows.Forms.Padding(4);
            this.Expander1.MaxParentHeight = 736;
            this.Expander1.Name = "Expander1";
            this.Expander1.Size = new System.Drawing.Size(794, 19);
            this.Expander1.TabIndex = 4;
            this.Expander1.Visible = false;
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Controls.Add(this.Expander1);
            this.rdsGroupControl1.Controls.Add(this.pnlPaging);
            this.rdsGroupControl1.Controls.Add(this.grdFromTo);
            this.rdsGroupControl1.Controls.Add(this.pnlFilterRolesName);
            this.rdsGroupControl1.Controls.Add(this.txtFilter);
            this.rdsGroupControl1.Controls.Add(this.pictureBox1);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.ShowCaption = false;
            this.rdsGroupControl1.Size = new System.Drawing.Size(798, 415);
            this.rdsGroupControl1.TabIndex = 28;
            this.rdsGroupControl1.Text = "rdsGroupControl1";
            // 
            // pnlPaging
            // 
            this.pnlPaging.Controls.Add(this.lblPagingTotalPage);
            this.pnlPaging.Controls.Add(this.rdsLabel1);
            this.pnlPaging.Controls.Add(this.txtPagingCurrentPage);
            this.pnlPaging.Controls.Add(this.btnMoveNextPage);
            this.pnlPaging.Controls.Add(this.btnMovePreviousPage);
            this.pnlPaging.Controls.Add(this.btnMoveFirstPage);
            this.pnlPaging.Controls.Add(this.btnMoveLastPage);
            this.pnlPaging.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPaging.Location = new System.Drawing.Point(2, 388);
            this.pnlPaging.Name = "pnlPaging";
            this.pnlPaging.Size = new System.Drawing.Size(794, 25);
            this.pnlPaging.TabIndex = 30;
            // 
            // lblPagingTotalPage
            // 
            this.lblPagingTotalPage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblPagingTotalPage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPagingTotalPage.Appearance.Options.UseFont = true;
            this.lblPagingTotalPage.Appearance.Options.UseTextOptions = true;
            this.lblPagingTotalPage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPagingTotalPage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPagingTotalPage.Location = new System.Drawing.Point(346, 2);
            this.lblPagingTotalPage.Name = "lblPagingTotalPage";
            this.lblPagingTotalPage.Size = new System.Drawing.Size(45, 20);
            this.lblPagingTotalPage.TabIndex = 5;
            // 
            // rdsLabel1
            // 
            this.rdsLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdsLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdsLabel1.Appearance.Options.UseFont = true;
            this.rdsLabel1.Location = new System.Drawing.Point(392, 6);
            this.rdsLabel1.Name = "rdsLabel1";
            this.rdsLabel1.Size = new System.Drawing.Size(12, 13);
            this.rdsLabel1.TabIndex = 4;
            this.rdsLabel1.Text = "از ";
            // 
            // txtPagingCurrentPage
            // 
            this.txtPagingCurrentPage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtPagingCurrentPage.EditValue = "1";
            this.txtPagingCurrentPage.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtPagingCurrentPage.Location = new System.Drawing.Point(406, 2);
            this.txtPagingCurrentPage.Name = "txtPagingCurrentPage";
            this.txtPagingCurrentPage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtPagingCurrentPage.Properties.Appearance.Options.UseFont = true;
            this.txtPagingCurrentPage.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPagingCurrentPage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPagingCurrentPage.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPagingCurrentPage.Properties.MaskSettings.Set("mask", "n0");
            this.txtPagingCurrentPage.Size = new System.Drawing.Size(44, 20);
            this.txtPagingCurrentPage.TabIndex = 4;
            this.txtPagingCurrentPage.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtPagingCurrentPage.ValidChar = null;
            this.txtPagingCurrentPage.EditValueChanged += new System.EventHandler(this.txtPagingCurrentPage_EditValueChanged);
            this.txtPagingCurrentPage.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtPagingCurrentPage_EditValueChanging);
            // 
            // btnMoveNextPage
            // 
            this.btnMoveNextPage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMoveNextPage.ImageOptions.Image = global::SelraRio.Properties.Resources.btnMovePreviousItem_Image;
            this.btnMoveNextPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMoveNextPage.Location = new System.Drawing.Point(322, 2);
            this.btnMoveNextPage.Name = "btnMoveNextPage";
            this.btnMoveNextPage.Size = new System.Drawing.Size(20, 20);
            this.btnMoveNextPage.TabIndex = 0;
            this.btnMoveNextPage.ToolTip = "بعدی";
            this.btnMoveNextPage.Click += new System.EventHandler(this.btnMovePages_Click);
            // 
            // btnMovePreviousPage
            // 
            this.btnMovePreviousPage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMovePreviousPage.ImageOptions.Image = global::SelraRio.Properties.Resources.btnMoveNextItem_Image;
            this.btnMovePreviousPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMovePreviousPage.Location = new System.Drawing.Point(454, 2);
            this.btnMovePreviousPage.Name = "btnMovePreviousPage";
            this.btnMovePreviousPage.Size = new System.Drawing.Size(20, 20);
            this.btnMovePreviousPage.TabIndex = 1;
            this.btnMovePreviousPage.ToolTip = "قبلی";
            this.btnMovePreviousPage.Click += new System.EventHandler(this.btnMovePages_Click);
            // 
            // btnMoveFirstPage
            // 
            this.btnMoveFirstPage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMoveFirstPage.ImageOptions.Image = global::SelraRio.Properties.Resources.btnMoveLastItem_Image;
            this.btnMoveFirstPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMoveFirstPage.Location = new System.Drawing.Point(482, 2);
            this.btnMoveFirstPage.Name = "btnMoveFirstPage";
            this.btnMoveFirstPage.Size = new System.Drawing.Size(20, 20);
            this.btnMoveFirstPage.TabIndex = 3;
            this.btnMoveFirstPage.ToolTip = "اولین";
            this.btnMoveFirstPage.Click += new System.EventHandler(this.btnMovePages_Click);
            // 
            // btnMoveLastPage
            // 
            this.btnMoveLastPage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMoveLastPage.ImageOptions.Image = global::SelraRio.Properties.Resources.btnMoveFirstItem_Image;
            this.btnMoveLastPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMoveLastPage.Location = new System.Drawing.Point(293, 2);
            this.btnMoveLastPage.Name = "btnMoveLastPage";
            this.btnMoveLastPage.Size = new System.Drawing.Size(20, 20);
            this.btnMoveLastPage.TabIndex = 2;
            this.btnMoveLastPage.ToolTip = "آخرین";
            this.btnMoveLastPage.Click += new System.EventHandler(this.btnMovePages_Click);
            // 
            // grdFromTo
            // 
            this.grdFromTo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdFromTo.Location = new System.Drawing.Point(-1, 31);
            this.grdFromTo.MainView = this.grdViewFromTo;
            this.grdFromTo.Name = "grdFromTo";
            this.grdFromTo.Size = new System.Drawing.Size(799, 331);
            this.grdFromTo.TabIndex = 29;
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
            this.grdViewFromTo.OptionsCustomization.AllowGroup = false;
            this.grdViewFromTo.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewFromTo.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewFromTo.OptionsFilter.AllowFilterEditor = false;
            this.grdViewFromTo.OptionsFind.AllowFindPanel = false;
            this.grdViewFromTo.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewFromTo.OptionsMenu.EnableColumnMenu = false;
            this.grdViewFromTo.OptionsMenu.EnableFooterMenu = false;
            this.grdViewFromTo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewFromTo.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewFromTo.OptionsView.ShowGroupPanel = false;
            this.grdViewFromTo.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewFromTo_FocusedRowChanged);
            this.grdViewFromTo.DoubleClick += new System.EventHandler(this.grdViewFromTo_DoubleClick);
            // 
            // pnlFilterRolesName
            // 
            this.pnlFilterRolesName.Controls.Add(this.cmbFilterRolesName);
            this.pnlFilterRolesName.Location = new System.Drawing.Point(3, 3);
            this.pnlFilterRolesName.Name = "pnlFilterRolesName";
            this.pnlFilterRolesName.Size = new System.Drawing.Size(161, 27);
            this.pnlFilterRolesName.TabIndex = 28;
            // 
            // cmbFilterRolesName
            // 
            this.cmbFilterRolesName.Location = new System.Drawing.Point(4, 3);
            this.cmbFilterRolesName.Name = "cmbFilterRolesName";
            this.cmbFilterRolesName.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.White;
            this.cmbFilterRolesName.Properties.AppearanceDropDownHeader.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmbFilterRolesName.Properties.AppearanceDropDownHeader.BorderColor = System.Drawing.Color.Black;
            this.cmbFilterRolesName.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFilterRolesName.Properties.AppearanceDropDownHeader.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.cmbFilterRolesName.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbFilterRolesName.Properties.AppearanceDropDownHeader.Options.UseBorderColor = true;
            this.cmbFilterRolesName.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbFilterRolesName.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbFilterRolesName.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbFilterRolesName.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbFilterRolesName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFilterRolesName.Properties.NullText = "[فیلتر نقش ها]";
            this.cmbFilterRolesName.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cmbFilterRolesName.Properties.ShowFooter = false;
            this.cmbFilterRolesName.Size = new System.Drawing.Size(153, 20);
            this.cmbFilterRolesName.TabIndex = 19;
            this.cmbFilterRolesName.EditValueChanged += new System.EventHandler(this.cmbFilterRolesName_EditValueChanged);
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(699, 38);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(28, 13);
            label1.TabIndex = 7;
            label1.Text = "كد  :";
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(699, 123);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(42, 13);
            label2.TabIndex = 8;
            label2.Text = "آدرس  :";
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(205, 92);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(39, 13);
            label3.TabIndex = 10;
            label3.Text = "ایمیل :";
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(699, 92);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(35, 13);
            label4.TabIndex = 12;
            label4.Text = "تلفن :";
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(436, 65);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(42, 13);
            label5.TabIndex = 14;
            label5.Text = "موبایل :";
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(204, 60);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(37, 13);
            label6.TabIndex = 16;
            label6.Text = "ناحیه :";
            // 
            // lblActive
            // 
            lblActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblActive.AutoSize = true;
            lblActive.Location = new System.Drawing.Point(171, 147);
            lblActive.Name = "lblActive";
            lblActive.Size = new System.Drawing.Size(35, 13);
            lblActive.TabIndex = 10;
            lblActive.Text = "فعال :";
            // 
            // label7
            // 
            label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(205, 123);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(65, 13);
            label7.TabIndex = 19;
            label7.Text = "کد تفصیلی :";
            // 
            // label8
            // 
            label8.Anchor = System.Windows.Forms.AnchorStyles.None;
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(436, 96);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(58, 13);
            label8.TabIndex = 22;
            label8.Text = "کد پستی :";
            // 
            // FromToFilter
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(798, 602);
            this.Controls.Add(this.rdsGroupControl1);
            this.Controls.Add(this.grpDetail);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FromToFilter";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب طرف حساب";
            this.Load += new System.EventHandler(this.AnbarBaseData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetailCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameEng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            this.pnlPaging.ResumeLayout(false);
            this.pnlPaging.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagingCurrentPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFromTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewFromTo)).EndInit();
            this.pnlFilterRolesName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilterRolesName.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.rdsTextBox txtPostalCode;
        private System.Windows.Forms.rdsTextBox txtDetailCode;
        private CustomControls.rdsButtons btnAction;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.ComboBox cmbArea;
        private System.Windows.Forms.rdsTextBox txtMobile;
        private System.Windows.Forms.rdsTextBox txtPhone;
        private System.Windows.Forms.rdsTextBox txtEmail;
        private System.Windows.Forms.rdsTextBox txtAddress;
        private System.Windows.Forms.rdsTextBox txtCode;
        private System.Windows.Forms.rdsTextBox txtNameEng;
        private System.Windows.Forms.rdsTextBox txtName;
        public System.Windows.Forms.rdsTextBox txtFilter;
        private System.Windows.Forms.PictureBox pictureBox1;
        public CustomControls.rdsExpander Expander1;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.Panel pnlFilterRolesName;
        private DevExpress.XtraEditors.LookUpEdit cmbFilterRolesName;
        private DevExpress.XtraGrid.GridControl grdFromTo;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewFromTo;
        private System.Windows.Forms.Panel pnlPaging;
        private System.Windows.Forms.rdsLabel lblPagingTotalPage;
        private System.Windows.Forms.rdsLabel rdsLabel1;
        private System.Windows.Forms.rdsTextBox txtPagingCurrentPage;
        private System.Windows.Forms.rdsButton btnMoveNextPage;
        private System.Windows.Forms.rdsButton btnMovePreviousPage;
        private System.Windows.Forms.rdsButton btnMoveFirstPage;
        private System.Windows.Forms.rdsButton btnMoveLastPage;
    }
}
