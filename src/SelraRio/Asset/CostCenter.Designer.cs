namespace SelraRio.Asset
{
    partial class CostCenter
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtCostCenterName = new System.Windows.Forms.rdsTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.rdsTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.grdCostCenter = new System.Windows.Forms.DataGridView();
            this.rdsGroupControl2 = new System.Windows.Forms.rdsGroupControl();
            this.btnOpenExcel = new System.Windows.Forms.rdsButton();
            this.imgSearch = new System.Windows.Forms.PictureBox();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            this.btnActions = new CustomControls.rdsButtons();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostCenterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCostCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).BeginInit();
            this.rdsGroupControl2.SuspendLayout();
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
            this.grpDetail.Controls.Add(this.txtCostCenterName);
            this.grpDetail.Controls.Add(this.label6);
            this.grpDetail.Controls.Add(this.txtCode);
            this.grpDetail.Controls.Add(this.label5);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Enabled = false;
            this.grpDetail.Location = new System.Drawing.Point(0, 439);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(701, 56);
            this.grpDetail.TabIndex = 2;
            this.grpDetail.Text = "مرکز هزینه";
            // 
            // txtCostCenterName
            // 
            this.txtCostCenterName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCostCenterName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtCostCenterName.Location = new System.Drawing.Point(79, 27);
            this.txtCostCenterName.Name = "txtCostCenterName";
            this.txtCostCenterName.Size = new System.Drawing.Size(225, 20);
            this.txtCostCenterName.TabIndex = 1;
            this.txtCostCenterName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtCostCenterName.ValidChar = null;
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
            // grdCostCenter
            // 
            this.grdCostCenter.AllowUserToAddRows = false;
            this.grdCostCenter.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            this.grdCostCenter.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdCostCenter.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdCostCenter.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdCostCenter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCostCenter.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdCostCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCostCenter.Location = new System.Drawing.Point(2, 23);
            this.grdCostCenter.MultiSelect = false;
            this.grdCostCenter.Name = "grdCostCenter";
            this.grdCostCenter.ReadOnly = true;
            this.grdCostCenter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCostCenter.Size = new System.Drawing.Size(697, 366);
            this.grdCostCenter.TabIndex = 0;
            this.grdCostCenter.SelectionChanged += new System.EventHandler(this.grdBaseData_SelectionChanged);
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
            this.rdsGroupControl2.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.rdsGroupControl1.Controls.Add(this.grdCostCenter);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 48);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(701, 391);
            this.rdsGroupControl1.TabIndex = 1;
            this.rdsGroupControl1.Text = "مراکز هزینه";
            // 
            // CostCenter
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
            this.Name = "CostCenter";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مرکز هزینه";
            this.Load += new System.EventHandler(this.CostCenter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostCenterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCostCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).EndInit();
            this.rdsGroupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.DataGridView grdCostCenter;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl2;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsTextBox txtCostCenterName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.rdsTextBox txtCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.PictureBox imgSearch;
        public System.Windows.Forms.rdsTextBox txtFilter;
        private System.Windows.Forms.rdsButton btnOpenExcel;
    }
}
