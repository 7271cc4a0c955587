namespace SelraRio.PackingUI
{
    partial class GoodsError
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodsError));
            this.grpDetailUser = new System.Windows.Forms.rdsGroupControl();
            this.txtNameEng = new System.Windows.Forms.rdsTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.rdsTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.rdsTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.rdsGroupControl7 = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.imgSearch = new System.Windows.Forms.PictureBox();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            this.btnAction = new CustomControls.rdsButtons();
            this.errRequieredValue = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpError = new System.Windows.Forms.rdsGroupControl();
            this.grdError = new System.Windows.Forms.DataGridView();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.grpFields = new System.Windows.Forms.rdsGroupControl();
            this.pnlParent = new System.Windows.Forms.Panel();
            this.pnlGoodErrorXTypes = new System.Windows.Forms.Panel();
            this.grpChild = new System.Windows.Forms.rdsGroupControl();
            this.grdGoodsError = new System.Windows.Forms.DataGridView();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.rdsButton();
            this.btnAdd = new System.Windows.Forms.rdsButton();
            this.rdbGErrorVerify = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetailUser)).BeginInit();
            this.grpDetailUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameEng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl7)).BeginInit();
            this.rdsGroupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRequieredValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpError)).BeginInit();
            this.grpError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFields)).BeginInit();
            this.grpFields.SuspendLayout();
            this.pnlGoodErrorXTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpChild)).BeginInit();
            this.grpChild.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodsError)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbGErrorVerify.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetailUser
            // 
            this.grpDetailUser.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDetailUser.Appearance.Options.UseBackColor = true;
            this.grpDetailUser.Controls.Add(this.rdbGErrorVerify);
            this.grpDetailUser.Controls.Add(this.txtNameEng);
            this.grpDetailUser.Controls.Add(this.label3);
            this.grpDetailUser.Controls.Add(this.txtName);
            this.grpDetailUser.Controls.Add(this.lblName);
            this.grpDetailUser.Controls.Add(this.txtCode);
            this.grpDetailUser.Controls.Add(this.label1);
            this.grpDetailUser.Controls.Add(this.lblUserName);
            this.grpDetailUser.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetailUser.Enabled = false;
            this.grpDetailUser.Location = new System.Drawing.Point(430, 489);
            this.grpDetailUser.Name = "grpDetailUser";
            this.grpDetailUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpDetailUser.Size = new System.Drawing.Size(358, 105);
            this.grpDetailUser.TabIndex = 22;
            this.grpDetailUser.Text = "تعریف علت رد/تایید";
            // 
            // txtNameEng
            // 
            this.txtNameEng.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameEng.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtNameEng.Location = new System.Drawing.Point(22, 78);
            this.txtNameEng.Name = "txtNameEng";
            this.txtNameEng.Size = new System.Drawing.Size(237, 20);
            this.txtNameEng.TabIndex = 2;
            this.txtNameEng.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtNameEng.ValidChar = null;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(265, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "نام لاتین :";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtName.Location = new System.Drawing.Point(22, 53);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(237, 20);
            this.txtName.TabIndex = 1;
            this.txtName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtName.ValidChar = null;
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(265, 56);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(27, 13);
            this.lblName.TabIndex = 6;
            this.lblName.Text = "نام :";
            // 
            // txtCode
            // 
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtCode.Location = new System.Drawing.Point(226, 29);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(33, 20);
            this.txtCode.TabIndex = 0;
            this.txtCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtCode.ValidChar = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(126, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "نوع :";
            // 
            // lblUserName
            // 
            this.lblUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(265, 32);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(25, 13);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "کد :";
            // 
            // rdsGroupControl7
            // 
            this.rdsGroupControl7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl7.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl7.Controls.Add(this.btnHelp);
            this.rdsGroupControl7.Controls.Add(this.imgSearch);
            this.rdsGroupControl7.Controls.Add(this.txtFilter);
            this.rdsGroupControl7.Controls.Add(this.btnAction);
            this.rdsGroupControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControl7.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControl7.Name = "rdsGroupControl7";
            this.rdsGroupControl7.Size = new System.Drawing.Size(788, 49);
            this.rdsGroupControl7.TabIndex = 23;
            this.rdsGroupControl7.Text = "عمليات";
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 43;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // imgSearch
            // 
            this.imgSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgSearch.BackColor = System.Drawing.Color.Transparent;
            this.imgSearch.Image = global::SelraRio.Properties.Resources.find16;
            this.imgSearch.Location = new System.Drawing.Point(198, 27);
            this.imgSearch.Name = "imgSearch";
            this.imgSearch.Size = new System.Drawing.Size(22, 19);
            this.imgSearch.TabIndex = 36;
            this.imgSearch.TabStop = false;
            // 
            // txtFilter
            // 
            this.txtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilter.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFilter.Location = new System.Drawing.Point(5, 25);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Properties.NullValuePrompt = "جستجو";
            this.txtFilter.Size = new System.Drawing.Size(188, 20);
            this.txtFilter.TabIndex = 35;
            this.txtFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFilter.ValidChar = null;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // btnAction
            // 
            this.btnAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnAction.Location = new System.Drawing.Point(235, 25);
            this.btnAction.Margin = new System.Windows.Forms.Padding(0);
            this.btnAction.Name = "btnAction";
            this.btnAction.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAction.Size = new System.Drawing.Size(544, 24);
            this.btnAction.TabIndex = 0;
            this.btnAction.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnExcel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnPrint_OnClick += new System.EventHandler(this.btn_Click);
            // 
            // errRequieredValue
            // 
            this.errRequieredValue.ContainerControl = this;
            // 
            // grpError
            // 
            this.grpError.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpError.Appearance.Options.UseBackColor = true;
            this.grpError.Controls.Add(this.grdError);
            this.grpError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpError.Location = new System.Drawing.Point(430, 49);
            this.grpError.Name = "grpError";
            this.grpError.Size = new System.Drawing.Size(358, 440);
            this.grpError.TabIndex = 25;
            this.grpError.Text = "علت های رد/تایید";
            // 
            // grdError
            // 
            this.grdError.AllowUserToAddRows = false;
            this.grdError.AllowUserToDeleteRows = false;
            this.grdError.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            this.grdError.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdError.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdError.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(242)))));
            this.grdError.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdError.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdError.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.grdError.Location = new System.Drawing.Point(2, 23);
            this.grdError.MultiSelect = false;
            this.grdError.Name = "grdError";
            this.grdError.ReadOnly = true;
            this.grdError.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdError.Size = new System.Drawing.Size(354, 415);
            this.grdError.TabIndex = 25;
            this.grdError.SelectionChanged += new System.EventHandler(this.grdError_SelectionChanged);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // grpFields
            // 
            this.grpFields.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFields.Appearance.ForeColor = System.Drawing.Color.Black;
            this.grpFields.Appearance.Options.UseBackColor = true;
            this.grpFields.Appearance.Options.UseForeColor = true;
            this.grpFields.Controls.Add(this.pnlParent);
            this.grpFields.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFields.Location = new System.Drawing.Point(0, 0);
            this.grpFields.Name = "grpFields";
            this.grpFields.Size = new System.Drawing.Size(386, 82);
            this.grpFields.TabIndex = 26;
            this.grpFields.Text = "ويژگي های پدر";
            // 
            // pnlParent
            // 
            this.pnlParent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlParent.Location = new System.Drawing.Point(2, 23);
            this.pnlParent.Name = "pnlParent";
            this.pnlParent.Size = new System.Drawing.Size(382, 57);
            this.pnlParent.TabIndex = 1;
            // 
            // pnlGoodErrorXTypes
            // 
            this.pnlGoodErrorXTypes.Controls.Add(this.grpChild);
            this.pnlGoodErrorXTypes.Controls.Add(this.grpFields);
            this.pnlGoodErrorXTypes.Controls.Add(this.pnlButton);
            this.pnlGoodErrorXTypes.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlGoodErrorXTypes.Location = new System.Drawing.Point(0, 49);
            this.pnlGoodErrorXTypes.Name = "pnlGoodErrorXTypes";
            this.pnlGoodErrorXTypes.Size = new System.Drawing.Size(430, 545);
            this.pnlGoodErrorXTypes.TabIndex = 27;
            // 
            // grpChild
            // 
            this.grpChild.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpChild.Appearance.ForeColor = System.Drawing.Color.Black;
            this.grpChild.Appearance.Options.UseBackColor = true;
            this.grpChild.Appearance.Options.UseForeColor = true;
            this.grpChild.Controls.Add(this.grdGoodsError);
            this.grpChild.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpChild.Location = new System.Drawing.Point(0, 82);
            this.grpChild.Name = "grpChild";
            this.grpChild.Size = new System.Drawing.Size(386, 463);
            this.grpChild.TabIndex = 47;
            this.grpChild.Text = "علت های رد/تایید اختصاص یافته به ویژگی محصول";
            // 
            // grdGoodsError
            // 
            this.grdGoodsError.AllowUserToAddRows = false;
            this.grdGoodsError.AllowUserToDeleteRows = false;
            this.grdGoodsError.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            this.grdGoodsError.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grdGoodsError.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdGoodsError.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(242)))));
            this.grdGoodsError.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdGoodsError.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdGoodsError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGoodsError.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.grdGoodsError.Location = new System.Drawing.Point(2, 23);
            this.grdGoodsError.MultiSelect = false;
            this.grdGoodsError.Name = "grdGoodsError";
            this.grdGoodsError.ReadOnly = true;
            this.grdGoodsError.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdGoodsError.Size = new System.Drawing.Size(382, 438);
            this.grdGoodsError.TabIndex = 15;
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnDelete);
            this.pnlButton.Controls.Add(this.btnAdd);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlButton.Location = new System.Drawing.Point(386, 0);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(44, 545);
            this.pnlButton.TabIndex = 27;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.Location = new System.Drawing.Point(2, 352);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(41, 40);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.ImageOptions.Image")));
            this.btnAdd.Location = new System.Drawing.Point(2, 281);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(41, 40);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // rdbGErrorVerify
            // 
            this.rdbGErrorVerify.Location = new System.Drawing.Point(22, 26);
            this.rdbGErrorVerify.Name = "rdbGErrorVerify";
            this.rdbGErrorVerify.Properties.Columns = 2;
            this.rdbGErrorVerify.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("rdbError", "رد"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("rdbVerify", "تایید")});
            this.rdbGErrorVerify.Size = new System.Drawing.Size(98, 23);
            this.rdbGErrorVerify.TabIndex = 16;
            // 
            // GoodsError
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 594);
            this.Controls.Add(this.grpError);
            this.Controls.Add(this.grpDetailUser);
            this.Controls.Add(this.pnlGoodErrorXTypes);
            this.Controls.Add(this.rdsGroupControl7);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MinimumSize = new System.Drawing.Size(790, 595);
            this.Name = "GoodsError";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "علت های رد/تایید محصول";
            this.Load += new System.EventHandler(this.GoodsError_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpDetailUser)).EndInit();
            this.grpDetailUser.ResumeLayout(false);
            this.grpDetailUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameEng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl7)).EndInit();
            this.rdsGroupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRequieredValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpError)).EndInit();
            this.grpError.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFields)).EndInit();
            this.grpFields.ResumeLayout(false);
            this.pnlGoodErrorXTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpChild)).EndInit();
            this.grpChild.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodsError)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdbGErrorVerify.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.rdsGroupControl grpDetailUser;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl7;
        private System.Windows.Forms.rdsTextBox txtNameEng;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.rdsTextBox txtName;
        private System.Windows.Forms.Label lblName;
        private CustomControls.rdsButtons btnAction;
        private System.Windows.Forms.rdsTextBox txtCode;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.ErrorProvider errRequieredValue;
        private System.Windows.Forms.rdsGroupControl grpError;
        private System.Windows.Forms.PictureBox imgSearch;
        public System.Windows.Forms.rdsTextBox txtFilter;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private System.Windows.Forms.Panel pnlGoodErrorXTypes;
        private System.Windows.Forms.rdsGroupControl grpFields;
        private System.Windows.Forms.Panel pnlParent;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.rdsGroupControl grpChild;
        private System.Windows.Forms.DataGridView grdGoodsError;
        private System.Windows.Forms.DataGridView grdError;
        private System.Windows.Forms.rdsButton btnDelete;
        private System.Windows.Forms.rdsButton btnAdd;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.RadioGroup rdbGErrorVerify;
    }
}
