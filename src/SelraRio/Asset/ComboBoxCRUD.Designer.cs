namespace SelraRio.Asset
{
    partial class ComboBoxCRUD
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtTel = new System.Windows.Forms.rdsTextBox();
            this.lb_Address = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.rdsTextBox();
            this.lb_Tel = new System.Windows.Forms.Label();
            this.txtComboBoxCRUDName = new System.Windows.Forms.rdsTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.rdsTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.grdComboBoxCRUD = new System.Windows.Forms.DataGridView();
            this.rdsGroupControl2 = new System.Windows.Forms.rdsGroupControl();
            this.cmbAssetTypeGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lbGroup = new System.Windows.Forms.Label();
            this.btnOpenExcel = new System.Windows.Forms.rdsButton();
            this.imgSearch = new System.Windows.Forms.PictureBox();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            this.btnActions = new CustomControls.rdsButtons();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComboBoxCRUDName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComboBoxCRUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).BeginInit();
            this.rdsGroupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAssetTypeGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDetail
            // 
            this.grpDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDetail.Appearance.Options.UseBackColor = true;
            this.grpDetail.Controls.Add(this.txtTel);
            this.grpDetail.Controls.Add(this.lb_Address);
            this.grpDetail.Controls.Add(this.txtAddress);
            this.grpDetail.Controls.Add(this.lb_Tel);
            this.grpDetail.Controls.Add(this.txtComboBoxCRUDName);
            this.grpDetail.Controls.Add(this.label6);
            this.grpDetail.Controls.Add(this.txtCode);
            this.grpDetail.Controls.Add(this.label5);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Enabled = false;
            this.grpDetail.Location = new System.Drawing.Point(0, 416);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(701, 79);
            this.grpDetail.TabIndex = 2;
            this.grpDetail.Text = "عنوان";
            // 
            // txtTel
            // 
            this.txtTel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTel.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtTel.Location = new System.Drawing.Point(461, 49);
            this.txtTel.Name = "txtTel";
            this.txtTel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTel.Size = new System.Drawing.Size(156, 20);
            this.txtTel.TabIndex = 2;
            this.txtTel.TextType = System.Windows.Forms.rdsTextBox.InputType.Integer;
            this.txtTel.ValidChar = null;
            this.txtTel.Visible = false;
            // 
            // lb_Address
            // 
            this.lb_Address.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb_Address.AutoSize = true;
            this.lb_Address.Location = new System.Drawing.Point(413, 54);
            this.lb_Address.Name = "lb_Address";
            this.lb_Address.Size = new System.Drawing.Size(39, 13);
            this.lb_Address.TabIndex = 32;
            this.lb_Address.Text = "آدرس :";
            this.lb_Address.Visible = false;
            // 
            // txtAddress
            // 
            this.txtAddress.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtAddress.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtAddress.Location = new System.Drawing.Point(10, 50);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.MaxLength = 20;
            this.txtAddress.Size = new System.Drawing.Size(402, 20);
            this.txtAddress.TabIndex = 3;
            this.txtAddress.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtAddress.ValidChar = null;
            this.txtAddress.Visible = false;
            // 
            // lb_Tel
            // 
            this.lb_Tel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb_Tel.AutoSize = true;
            this.lb_Tel.Location = new System.Drawing.Point(620, 53);
            this.lb_Tel.Name = "lb_Tel";
            this.lb_Tel.Size = new System.Drawing.Size(76, 13);
            this.lb_Tel.TabIndex = 33;
            this.lb_Tel.Text = "شماره تماس  :";
            this.lb_Tel.Visible = false;
            // 
            // txtComboBoxCRUDName
            // 
            this.txtComboBoxCRUDName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtComboBoxCRUDName.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtComboBoxCRUDName.Location = new System.Drawing.Point(12, 27);
            this.txtComboBoxCRUDName.Name = "txtComboBoxCRUDName";
            this.txtComboBoxCRUDName.Size = new System.Drawing.Size(402, 20);
            this.txtComboBoxCRUDName.TabIndex = 1;
            this.txtComboBoxCRUDName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtComboBoxCRUDName.ValidChar = null;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(618, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "کد :";
            // 
            // txtCode
            // 
            this.txtCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCode.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtCode.Location = new System.Drawing.Point(461, 26);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.MaxLength = 20;
            this.txtCode.Size = new System.Drawing.Size(156, 20);
            this.txtCode.TabIndex = 0;
            this.txtCode.TextType = System.Windows.Forms.rdsTextBox.InputType.Integer;
            this.txtCode.ValidChar = null;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(417, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "نام  :";
            // 
            // grdComboBoxCRUD
            // 
            this.grdComboBoxCRUD.AllowUserToAddRows = false;
            this.grdComboBoxCRUD.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            this.grdComboBoxCRUD.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdComboBoxCRUD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdComboBoxCRUD.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdComboBoxCRUD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdComboBoxCRUD.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdComboBoxCRUD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdComboBoxCRUD.Location = new System.Drawing.Point(2, 23);
            this.grdComboBoxCRUD.MultiSelect = false;
            this.grdComboBoxCRUD.Name = "grdComboBoxCRUD";
            this.grdComboBoxCRUD.ReadOnly = true;
            this.grdComboBoxCRUD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdComboBoxCRUD.Size = new System.Drawing.Size(697, 292);
            this.grdComboBoxCRUD.TabIndex = 0;
            this.grdComboBoxCRUD.SelectionChanged += new System.EventHandler(this.grdBaseData_SelectionChanged);
            // 
            // rdsGroupControl2
            // 
            this.rdsGroupControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl2.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl2.Controls.Add(this.cmbAssetTypeGroup);
            this.rdsGroupControl2.Controls.Add(this.lbGroup);
            this.rdsGroupControl2.Controls.Add(this.btnOpenExcel);
            this.rdsGroupControl2.Controls.Add(this.imgSearch);
            this.rdsGroupControl2.Controls.Add(this.btnHelp);
            this.rdsGroupControl2.Controls.Add(this.txtFilter);
            this.rdsGroupControl2.Controls.Add(this.btnActions);
            this.rdsGroupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControl2.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControl2.Name = "rdsGroupControl2";
            this.rdsGroupControl2.Size = new System.Drawing.Size(701, 99);
            this.rdsGroupControl2.TabIndex = 0;
            this.rdsGroupControl2.Text = "عمليات";
            // 
            // cmbAssetTypeGroup
            // 
            this.cmbAssetTypeGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAssetTypeGroup.Location = new System.Drawing.Point(400, 59);
            this.cmbAssetTypeGroup.Name = "cmbAssetTypeGroup";
            this.cmbAssetTypeGroup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbAssetTypeGroup.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbAssetTypeGroup.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbAssetTypeGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, null, -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "ویرایش گروه اموال", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbAssetTypeGroup.Properties.NullText = "[بدون مقدار]";
            this.cmbAssetTypeGroup.Properties.PopupFormMinSize = new System.Drawing.Size(56, 10);
            this.cmbAssetTypeGroup.Properties.ShowFooter = false;
            this.cmbAssetTypeGroup.Size = new System.Drawing.Size(173, 20);
            this.cmbAssetTypeGroup.TabIndex = 46;
            this.cmbAssetTypeGroup.Visible = false;
            this.cmbAssetTypeGroup.EditValueChanged += new System.EventHandler(this.cmbAssetTypeGroup_EditValueChanged);
            // 
            // lbGroup
            // 
            this.lbGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbGroup.AutoSize = true;
            this.lbGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbGroup.Location = new System.Drawing.Point(577, 62);
            this.lbGroup.Name = "lbGroup";
            this.lbGroup.Size = new System.Drawing.Size(108, 13);
            this.lbGroup.TabIndex = 47;
            this.lbGroup.Text = "گروه اصلی دارایی :";
            this.lbGroup.Visible = false;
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
            this.btnOpenExcel.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnOpenExcel.ToolTipTitle = "راهنما";
            this.btnOpenExcel.Click += new System.EventHandler(this.btn_Click);
            // 
            // imgSearch
            // 
            this.imgSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgSearch.BackColor = System.Drawing.Color.Transparent;
            this.imgSearch.Image = global::SelraRio.Properties.Resources.find16;
            this.imgSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.imgSearch.Location = new System.Drawing.Point(128, 28);
            this.imgSearch.Name = "imgSearch";
            this.imgSearch.Size = new System.Drawing.Size(17, 16);
            this.imgSearch.TabIndex = 45;
            this.imgSearch.TabStop = false;
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtFilter
            // 
            this.txtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilter.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtFilter.Location = new System.Drawing.Point(2, 27);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Properties.NullValuePrompt = "جستجو";
            this.txtFilter.Size = new System.Drawing.Size(124, 20);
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
            this.rdsGroupControl1.Controls.Add(this.grdComboBoxCRUD);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 99);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(701, 317);
            this.rdsGroupControl1.TabIndex = 1;
            this.rdsGroupControl1.Text = "عنوان";
            // 
            // ComboBoxCRUD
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
            this.MinimumSize = new System.Drawing.Size(703, 327);
            this.Name = "ComboBoxCRUD";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "عنوان";
            this.Load += new System.EventHandler(this.ComboBoxCRUD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComboBoxCRUDName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComboBoxCRUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).EndInit();
            this.rdsGroupControl2.ResumeLayout(false);
            this.rdsGroupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAssetTypeGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.DataGridView grdComboBoxCRUD;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl2;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsTextBox txtComboBoxCRUDName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.rdsTextBox txtCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.PictureBox imgSearch;
        public System.Windows.Forms.rdsTextBox txtFilter;
        private System.Windows.Forms.rdsButton btnOpenExcel;
        private DevExpress.XtraEditors.LookUpEdit cmbAssetTypeGroup;
        private System.Windows.Forms.Label lbGroup;
        private System.Windows.Forms.rdsTextBox txtTel;
        private System.Windows.Forms.Label lb_Address;
        private System.Windows.Forms.rdsTextBox txtAddress;
        private System.Windows.Forms.Label lb_Tel;
    }
}
