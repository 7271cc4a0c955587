namespace SelraRio.WarehouseUI
{
    partial class StuffCompany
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
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label nameLabel;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtFilterCompany = new System.Windows.Forms.rdsTextBox();
            this.rdsGroupControlTop = new System.Windows.Forms.rdsGroupControl();
            this.btnAction = new CustomControls.rdsButtons();
            this.dgvStuffCompany = new System.Windows.Forms.DataGridView();
            this.grpDetailStuffCompany = new System.Windows.Forms.rdsGroupControl();
            this.txtNameEng = new System.Windows.Forms.rdsTextBox();
            this.txtName = new System.Windows.Forms.rdsTextBox();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            label10 = new System.Windows.Forms.Label();
            nameLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControlTop)).BeginInit();
            this.rdsGroupControlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStuffCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetailStuffCompany)).BeginInit();
            this.grpDetailStuffCompany.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameEng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ForeColor = System.Drawing.Color.Black;
            label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label10.Location = new System.Drawing.Point(176, 26);
            label10.Name = "Label10";
            label10.Size = new System.Drawing.Size(66, 17);
            label10.TabIndex = 5;
            label10.Text = "نام لاتین :";
            // 
            // nameLabel
            // 
            nameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            nameLabel.AutoSize = true;
            nameLabel.ForeColor = System.Drawing.Color.Black;
            nameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            nameLabel.Location = new System.Drawing.Point(438, 26);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(37, 17);
            nameLabel.TabIndex = 3;
            nameLabel.Text = "نام  :";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::SelraRio.Properties.Resources.find16;
            this.pictureBox1.Location = new System.Drawing.Point(141, 23);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(17, 20);
            this.pictureBox1.TabIndex = 34;
            this.pictureBox1.TabStop = false;
            // 
            // txtFilterCompany
            // 
            this.txtFilterCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilterCompany.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFilterCompany.Location = new System.Drawing.Point(4, 23);
            this.txtFilterCompany.Name = "txtFilterCompany";
            this.txtFilterCompany.Size = new System.Drawing.Size(134, 22);
            this.txtFilterCompany.TabIndex = 32;
            this.txtFilterCompany.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFilterCompany.ValidChar = null;
            this.txtFilterCompany.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFilterRequest_KeyPress);
            // 
            // rdsGroupControlTop
            // 
            this.rdsGroupControlTop.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControlTop.Appearance.Options.UseBackColor = true;
            this.rdsGroupControlTop.AppearanceCaption.Options.UseTextOptions = true;
            this.rdsGroupControlTop.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rdsGroupControlTop.Controls.Add(this.btnHelp);
            this.rdsGroupControlTop.Controls.Add(this.txtFilterCompany);
            this.rdsGroupControlTop.Controls.Add(this.pictureBox1);
            this.rdsGroupControlTop.Controls.Add(this.btnAction);
            this.rdsGroupControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControlTop.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControlTop.Name = "rdsGroupControlTop";
            this.rdsGroupControlTop.Size = new System.Drawing.Size(471, 48);
            this.rdsGroupControlTop.TabIndex = 48;
            this.rdsGroupControlTop.Text = "عملیات";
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
            this.btnAction.Location = new System.Drawing.Point(43, 20);
            this.btnAction.Margin = new System.Windows.Forms.Padding(0);
            this.btnAction.Name = "btnAction";
            this.btnAction.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAction.Size = new System.Drawing.Size(426, 24);
            this.btnAction.TabIndex = 35;
            this.btnAction.btnNew_OnClick += new System.EventHandler(this.btnAction_OnClick);
            this.btnAction.btnEdit_OnClick += new System.EventHandler(this.btnAction_OnClick);
            this.btnAction.btnSave_OnClick += new System.EventHandler(this.btnAction_OnClick);
            this.btnAction.btnDelete_OnClick += new System.EventHandler(this.btnAction_OnClick);
            this.btnAction.btnCancel_OnClick += new System.EventHandler(this.btnAction_OnClick);
            // 
            // dgvStuffCompany
            // 
            this.dgvStuffCompany.AllowUserToAddRows = false;
            this.dgvStuffCompany.AllowUserToDeleteRows = false;
            this.dgvStuffCompany.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            this.dgvStuffCompany.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStuffCompany.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStuffCompany.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvStuffCompany.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStuffCompany.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStuffCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStuffCompany.Location = new System.Drawing.Point(0, 48);
            this.dgvStuffCompany.MultiSelect = false;
            this.dgvStuffCompany.Name = "dgvStuffCompany";
            this.dgvStuffCompany.ReadOnly = true;
            this.dgvStuffCompany.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStuffCompany.Size = new System.Drawing.Size(471, 264);
            this.dgvStuffCompany.TabIndex = 49;
            this.dgvStuffCompany.SelectionChanged += new System.EventHandler(this.dgvStuffCompany_SelectionChanged);
            // 
            // grpDetailStuffCompany
            // 
            this.grpDetailStuffCompany.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDetailStuffCompany.Appearance.Options.UseBackColor = true;
            this.grpDetailStuffCompany.AppearanceCaption.Options.UseTextOptions = true;
            this.grpDetailStuffCompany.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpDetailStuffCompany.Controls.Add(this.txtNameEng);
            this.grpDetailStuffCompany.Controls.Add(label10);
            this.grpDetailStuffCompany.Controls.Add(this.txtName);
            this.grpDetailStuffCompany.Controls.Add(nameLabel);
            this.grpDetailStuffCompany.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetailStuffCompany.Location = new System.Drawing.Point(0, 312);
            this.grpDetailStuffCompany.Name = "grpDetailStuffCompany";
            this.grpDetailStuffCompany.Size = new System.Drawing.Size(471, 50);
            this.grpDetailStuffCompany.TabIndex = 50;
            this.grpDetailStuffCompany.Text = "نام شرکت";
            // 
            // txtNameEng
            // 
            this.txtNameEng.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtNameEng.Location = new System.Drawing.Point(5, 23);
            this.txtNameEng.Name = "txtNameEng";
            this.txtNameEng.Properties.Mask.EditMask = null;
            this.txtNameEng.Properties.MaxLength = 200;
            this.txtNameEng.Properties.NullValuePrompt = null;
            this.txtNameEng.Size = new System.Drawing.Size(165, 22);
            this.txtNameEng.TabIndex = 1;
            this.txtNameEng.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtNameEng.ValidChar = null;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtName.Location = new System.Drawing.Point(267, 23);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Mask.EditMask = null;
            this.txtName.Properties.MaxLength = 200;
            this.txtName.Properties.NullValuePrompt = null;
            this.txtName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtName.Size = new System.Drawing.Size(165, 22);
            this.txtName.TabIndex = 0;
            this.txtName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtName.ValidChar = null;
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
            // StuffCompany
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(471, 362);
            this.Controls.Add(this.dgvStuffCompany);
            this.Controls.Add(this.grpDetailStuffCompany);
            this.Controls.Add(this.rdsGroupControlTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StuffCompany";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست شرکت ها";
            this.Load += new System.EventHandler(this.StuffCompany_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StuffCompany_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControlTop)).EndInit();
            this.rdsGroupControlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStuffCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetailStuffCompany)).EndInit();
            this.grpDetailStuffCompany.ResumeLayout(false);
            this.grpDetailStuffCompany.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameEng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.rdsTextBox txtFilterCompany;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.rdsGroupControl rdsGroupControlTop;
        private System.Windows.Forms.DataGridView dgvStuffCompany;
        private CustomControls.rdsButtons btnAction;
        private System.Windows.Forms.rdsGroupControl grpDetailStuffCompany;
        private System.Windows.Forms.rdsTextBox txtNameEng;
        private System.Windows.Forms.rdsTextBox txtName;
        private System.Windows.Forms.rdsButton btnHelp;
    }
}
