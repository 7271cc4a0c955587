namespace SelraRio.InvoiceUI
{
    partial class InvoiceType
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
            System.Windows.Forms.Label nameEngLabel;
            System.Windows.Forms.Label nameLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rdsGroupControl2 = new System.Windows.Forms.rdsGroupControl();
            this.rdsButtons1 = new CustomControls.rdsButtons();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtCode = new System.Windows.Forms.rdsTextBox();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.rdoReduce = new System.Windows.Forms.RadioButton();
            this.rdoDecrease = new System.Windows.Forms.RadioButton();
            this.rdoNone = new System.Windows.Forms.RadioButton();
            this.txtNameEng = new System.Windows.Forms.rdsTextBox();
            this.txtName = new System.Windows.Forms.rdsTextBox();
            this.grdBaseData = new System.Windows.Forms.DataGridView();
            nameEngLabel = new System.Windows.Forms.Label();
            nameLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            this.rdsGroupControl2.SuspendLayout();
            this.grpDetail.SuspendLayout();
            this.rdsGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBaseData)).BeginInit();
            this.SuspendLayout();
            // 
            // nameEngLabel
            // 
            nameEngLabel.AutoSize = true;
            nameEngLabel.Location = new System.Drawing.Point(455, 84);
            nameEngLabel.Name = "nameEngLabel";
            nameEngLabel.Size = new System.Drawing.Size(73, 13);
            nameEngLabel.TabIndex = 5;
            nameEngLabel.Text = "نام انگليسي :";
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(455, 57);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(30, 13);
            nameLabel.TabIndex = 3;
            nameLabel.Text = "نام  :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(455, 30);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(28, 13);
            label1.TabIndex = 12;
            label1.Text = "کد  :";
            // 
            // rdsGroupControl2
            // 
            this.rdsGroupControl2.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdsGroupControl2.Controls.Add(this.rdsButtons1);
            this.rdsGroupControl2.Location = new System.Drawing.Point(12, 454);
            this.rdsGroupControl2.Name = "rdsGroupControl2";
            this.rdsGroupControl2.Size = new System.Drawing.Size(555, 64);
            this.rdsGroupControl2.TabIndex = 14;
            this.rdsGroupControl2.TabStop = false;
            this.rdsGroupControl2.Text = "عمليات";
            // 
            // rdsButtons1
            // 
            this.rdsButtons1.BackColor = System.Drawing.Color.Transparent;
            this.rdsButtons1.btnCancelText = "انصراف";
            this.rdsButtons1.btnDeleteText = "حذف";
            this.rdsButtons1.btnEditText = "ویرایش";
            this.rdsButtons1.btnNewText = "جدید";
            this.rdsButtons1.btnNewVisible = true;
            this.rdsButtons1.btnSaveText = "ذخیره";
            this.rdsButtons1.Cancel = false;
            this.rdsButtons1.IsEditMode = false;
            this.rdsButtons1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdsButtons1.Location = new System.Drawing.Point(37, 16);
            this.rdsButtons1.Name = "rdsButtons1";
            this.rdsButtons1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdsButtons1.Size = new System.Drawing.Size(470, 42);
            this.rdsButtons1.TabIndex = 0;
            this.rdsButtons1.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            this.rdsButtons1.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.rdsButtons1.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.rdsButtons1.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.rdsButtons1.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            // 
            // grpDetail
            // 
            this.grpDetail.BackColor = System.Drawing.Color.Transparent;
            this.grpDetail.Controls.Add(this.txtCode);
            this.grpDetail.Controls.Add(label1);
            this.grpDetail.Controls.Add(this.rdsGroupControl1);
            this.grpDetail.Controls.Add(this.txtNameEng);
            this.grpDetail.Controls.Add(nameEngLabel);
            this.grpDetail.Controls.Add(this.txtName);
            this.grpDetail.Controls.Add(nameLabel);
            this.grpDetail.Enabled = false;
            this.grpDetail.Location = new System.Drawing.Point(12, 2);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(555, 169);
            this.grpDetail.TabIndex = 13;
            this.grpDetail.TabStop = false;
            // 
            // txtCode
            // 
            this.txtCode.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtCode.Location = new System.Drawing.Point(339, 27);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(110, 21);
            this.txtCode.TabIndex = 13;
            this.txtCode.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Controls.Add(this.rdoReduce);
            this.rdsGroupControl1.Controls.Add(this.rdoDecrease);
            this.rdsGroupControl1.Controls.Add(this.rdoNone);
            this.rdsGroupControl1.Location = new System.Drawing.Point(6, 108);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(540, 55);
            this.rdsGroupControl1.TabIndex = 10;
            this.rdsGroupControl1.TabStop = false;
            this.rdsGroupControl1.Text = "نوع عمل";
            // 
            // rdoReduce
            // 
            this.rdoReduce.AutoSize = true;
            this.rdoReduce.Location = new System.Drawing.Point(417, 20);
            this.rdoReduce.Name = "rdoReduce";
            this.rdoReduce.Size = new System.Drawing.Size(117, 17);
            this.rdoReduce.TabIndex = 7;
            this.rdoReduce.Text = "موجودي افزايش يابد";
            this.rdoReduce.UseVisualStyleBackColor = true;
            // 
            // rdoDecrease
            // 
            this.rdoDecrease.AutoSize = true;
            this.rdoDecrease.Location = new System.Drawing.Point(6, 20);
            this.rdoDecrease.Name = "rdoDecrease";
            this.rdoDecrease.Size = new System.Drawing.Size(114, 17);
            this.rdoDecrease.TabIndex = 9;
            this.rdoDecrease.Text = "موجودي كاهش يابد";
            this.rdoDecrease.UseVisualStyleBackColor = true;
            // 
            // rdoNone
            // 
            this.rdoNone.AutoSize = true;
            this.rdoNone.Checked = true;
            this.rdoNone.Location = new System.Drawing.Point(217, 20);
            this.rdoNone.Name = "rdoNone";
            this.rdoNone.Size = new System.Drawing.Size(110, 17);
            this.rdoNone.TabIndex = 8;
            this.rdoNone.TabStop = true;
            this.rdoNone.Text = "موجودي تغيير نيابد";
            this.rdoNone.UseVisualStyleBackColor = true;
            // 
            // txtNameEng
            // 
            this.txtNameEng.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtNameEng.Location = new System.Drawing.Point(134, 81);
            this.txtNameEng.Name = "txtNameEng";
            this.txtNameEng.Size = new System.Drawing.Size(315, 21);
            this.txtNameEng.TabIndex = 6;
            this.txtNameEng.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // txtName
            // 
            this.txtName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtName.Location = new System.Drawing.Point(134, 54);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(315, 21);
            this.txtName.TabIndex = 4;
            this.txtName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // grdBaseData
            // 
            this.grdBaseData.AllowUserToAddRows = false;
            this.grdBaseData.AllowUserToDeleteRows = false;
            this.grdBaseData.AllowUserToResizeColumns = false;
            this.grdBaseData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            this.grdBaseData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdBaseData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdBaseData.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdBaseData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdBaseData.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdBaseData.Location = new System.Drawing.Point(11, 177);
            this.grdBaseData.MultiSelect = false;
            this.grdBaseData.Name = "grdBaseData";
            this.grdBaseData.ReadOnly = true;
            this.grdBaseData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdBaseData.Size = new System.Drawing.Size(556, 271);
            this.grdBaseData.TabIndex = 12;
            this.grdBaseData.SelectionChanged += new System.EventHandler(this.grdBaseData_SelectionChanged);
            // 
            // InvoiceType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(579, 530);
            this.Controls.Add(this.rdsGroupControl2);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grdBaseData);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InvoiceType";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BaseData";
            this.Load += new System.EventHandler(this.AnbarBaseData_Load);
            this.rdsGroupControl2.ResumeLayout(false);
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            this.rdsGroupControl1.ResumeLayout(false);
            this.rdsGroupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBaseData)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.rdsGroupControl rdsGroupControl2;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.rdsTextBox txtNameEng;
        private System.Windows.Forms.rdsTextBox txtName;
        private System.Windows.Forms.DataGridView grdBaseData;
        private System.Windows.Forms.RadioButton rdoDecrease;
        private System.Windows.Forms.RadioButton rdoNone;
        private System.Windows.Forms.RadioButton rdoReduce;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.rdsTextBox txtCode;
        private CustomControls.rdsButtons rdsButtons1;
    }
}
