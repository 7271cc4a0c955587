namespace SelraRio.InvoiceUI
{
    partial class FromTo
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
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label nameEngLabel;
            System.Windows.Forms.Label nameLabel;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label lblActive;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.rdsGroupControl2 = new System.Windows.Forms.rdsGroupControl();
            this.rdsButtons1 = new CustomControls.rdsButtons();
            this.grdFromTo = new System.Windows.Forms.DataGridView();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtDetailCode = new System.Windows.Forms.rdsTextBox();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.txtMobile = new System.Windows.Forms.rdsTextBox();
            this.txtPhoneNumber = new System.Windows.Forms.rdsTextBox();
            this.txtAddress = new System.Windows.Forms.rdsMultilineTextBox();
            this.txtCode = new System.Windows.Forms.rdsTextBox();
            this.txtNameEng = new System.Windows.Forms.rdsTextBox();
            this.txtName = new System.Windows.Forms.rdsTextBox();
            this.txtPostalCode = new System.Windows.Forms.rdsTextBox();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            nameEngLabel = new System.Windows.Forms.Label();
            nameLabel = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            lblActive = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).BeginInit();
            this.rdsGroupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFromTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetailCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameEng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(537, 104);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(42, 13);
            label2.TabIndex = 8;
            label2.Text = "آدرس  :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(537, 23);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(28, 13);
            label1.TabIndex = 7;
            label1.Text = "كد  :";
            // 
            // nameEngLabel
            // 
            nameEngLabel.AutoSize = true;
            nameEngLabel.Location = new System.Drawing.Point(231, 52);
            nameEngLabel.Name = "nameEngLabel";
            nameEngLabel.Size = new System.Drawing.Size(73, 13);
            nameEngLabel.TabIndex = 5;
            nameEngLabel.Text = "نام انگليسي :";
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(537, 50);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(30, 13);
            nameLabel.TabIndex = 3;
            nameLabel.Text = "نام  :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(231, 77);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(42, 13);
            label3.TabIndex = 12;
            label3.Text = "موبایل :";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(537, 77);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(35, 13);
            label4.TabIndex = 10;
            label4.Text = "تلفن :";
            // 
            // lblActive
            // 
            lblActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblActive.AutoSize = true;
            lblActive.Location = new System.Drawing.Point(344, 27);
            lblActive.Name = "lblActive";
            lblActive.Size = new System.Drawing.Size(35, 13);
            lblActive.TabIndex = 19;
            lblActive.Text = "فعال :";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(232, 27);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(65, 13);
            label5.TabIndex = 21;
            label5.Text = "کد تفصیلی :";
            // 
            // rdsGroupControl2
            // 
            this.rdsGroupControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl2.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl2.Controls.Add(this.rdsButtons1);
            this.rdsGroupControl2.Location = new System.Drawing.Point(12, 419);
            this.rdsGroupControl2.Name = "rdsGroupControl2";
            this.rdsGroupControl2.Size = new System.Drawing.Size(581, 64);
            this.rdsGroupControl2.TabIndex = 14;
            this.rdsGroupControl2.Text = "عمليات";
            // 
            // rdsButtons1
            // 
            this.rdsButtons1.BackColor = System.Drawing.Color.Transparent;
            this.rdsButtons1.btnCancelText = "انصراف";
            this.rdsButtons1.btnDeleteText = "حذف";
            this.rdsButtons1.btnEditText = "ویرایش";
            this.rdsButtons1.btnExcelText = "اکسل";
            this.rdsButtons1.btnNewText = "جدید";
            this.rdsButtons1.btnNewVisible = true;
            this.rdsButtons1.btnPrintText = "چاپ";
            this.rdsButtons1.btnSaveText = "ذخیره";
            this.rdsButtons1.Cancel = false;
            this.rdsButtons1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdsButtons1.HideQuestions = false;
            this.rdsButtons1.IsEditMode = false;
            this.rdsButtons1.Location = new System.Drawing.Point(60, 16);
            this.rdsButtons1.Margin = new System.Windows.Forms.Padding(0);
            this.rdsButtons1.Name = "rdsButtons1";
            this.rdsButtons1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdsButtons1.Size = new System.Drawing.Size(446, 38);
            this.rdsButtons1.TabIndex = 0;
            this.rdsButtons1.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.rdsButtons1.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.rdsButtons1.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            this.rdsButtons1.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.rdsButtons1.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            // 
            // grdFromTo
            // 
            this.grdFromTo.AllowUserToAddRows = false;
            this.grdFromTo.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            alternatingCellStyle.ForeColor = System.Drawing.Color.Black;
            alternatingCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            this.grdFromTo.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.grdFromTo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdFromTo.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdFromTo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.Color.White;
            defaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdFromTo.DefaultCellStyle = defaultCellStyle;
            this.grdFromTo.Location = new System.Drawing.Point(11, 153);
            this.grdFromTo.MultiSelect = false;
            this.grdFromTo.Name = "grdFromTo";
            this.grdFromTo.ReadOnly = true;
            this.grdFromTo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdFromTo.Size = new System.Drawing.Size(582, 260);
            this.grdFromTo.TabIndex = 12;
            this.grdFromTo.SelectionChanged += new System.EventHandler(this.grdBaseData_SelectionChanged);
            // 
            // grpDetail
            // 
            this.grpDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDetail.Appearance.Options.UseBackColor = true;
            this.grpDetail.Controls.Add(label6);
            this.grpDetail.Controls.Add(this.txtPostalCode);
            this.grpDetail.Controls.Add(this.txtDetailCode);
            this.grpDetail.Controls.Add(label5);
            this.grpDetail.Controls.Add(this.chkActive);
            this.grpDetail.Controls.Add(lblActive);
            this.grpDetail.Controls.Add(this.txtMobile);
            this.grpDetail.Controls.Add(label3);
            this.grpDetail.Controls.Add(this.txtPhoneNumber);
            this.grpDetail.Controls.Add(label4);
            this.grpDetail.Controls.Add(this.txtAddress);
            this.grpDetail.Controls.Add(label2);
            this.grpDetail.Controls.Add(this.txtCode);
            this.grpDetail.Controls.Add(label1);
            this.grpDetail.Controls.Add(this.txtNameEng);
            this.grpDetail.Controls.Add(nameEngLabel);
            this.grpDetail.Controls.Add(this.txtName);
            this.grpDetail.Controls.Add(nameLabel);
            this.grpDetail.Enabled = false;
            this.grpDetail.Location = new System.Drawing.Point(11, 2);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(582, 145);
            this.grpDetail.TabIndex = 14;
            // 
            // txtDetailCode
            // 
            this.txtDetailCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtDetailCode.Location = new System.Drawing.Point(6, 24);
            this.txtDetailCode.Name = "txtDetailCode";
            this.txtDetailCode.Size = new System.Drawing.Size(219, 20);
            this.txtDetailCode.TabIndex = 22;
            this.txtDetailCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtDetailCode.ValidChar = null;
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Location = new System.Drawing.Point(323, 27);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(15, 14);
            this.chkActive.TabIndex = 20;
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // txtMobile
            // 
            this.txtMobile.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtMobile.Location = new System.Drawing.Point(6, 74);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(219, 20);
            this.txtMobile.TabIndex = 13;
            this.txtMobile.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtMobile.ValidChar = null;
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtPhoneNumber.Location = new System.Drawing.Point(312, 74);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Size = new System.Drawing.Size(219, 20);
            this.txtPhoneNumber.TabIndex = 11;
            this.txtPhoneNumber.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtPhoneNumber.ValidChar = null;
            // 
            // txtAddress
            // 
            this.txtAddress.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtAddress.Location = new System.Drawing.Point(312, 100);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(219, 40);
            this.txtAddress.TabIndex = 9;
            // 
            // txtCode
            // 
            this.txtCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtCode.Location = new System.Drawing.Point(403, 20);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(128, 20);
            this.txtCode.TabIndex = 3;
            this.txtCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtCode.ValidChar = null;
            // 
            // txtNameEng
            // 
            this.txtNameEng.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtNameEng.Location = new System.Drawing.Point(6, 49);
            this.txtNameEng.Name = "txtNameEng";
            this.txtNameEng.Size = new System.Drawing.Size(219, 20);
            this.txtNameEng.TabIndex = 6;
            this.txtNameEng.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtNameEng.ValidChar = null;
            // 
            // txtName
            // 
            this.txtName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtName.Location = new System.Drawing.Point(312, 47);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(219, 20);
            this.txtName.TabIndex = 4;
            this.txtName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtName.ValidChar = null;
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtPostalCode.Location = new System.Drawing.Point(6, 101);
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Size = new System.Drawing.Size(219, 20);
            this.txtPostalCode.TabIndex = 23;
            this.txtPostalCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtPostalCode.ValidChar = null;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(232, 104);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(58, 13);
            label6.TabIndex = 24;
            label6.Text = "کد پستی :";
            // 
            // FromTo
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(601, 495);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.rdsGroupControl2);
            this.Controls.Add(this.grdFromTo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FromTo";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BaseData";
            this.Load += new System.EventHandler(this.AnbarBaseData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).EndInit();
            this.rdsGroupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFromTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetailCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameEng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.rdsGroupControl rdsGroupControl2;
        private System.Windows.Forms.DataGridView grdFromTo;
        private CustomControls.rdsButtons rdsButtons1;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.rdsMultilineTextBox txtAddress;
        private System.Windows.Forms.rdsTextBox txtCode;
        private System.Windows.Forms.rdsTextBox txtNameEng;
        private System.Windows.Forms.rdsTextBox txtName;
        private System.Windows.Forms.rdsTextBox txtMobile;
        private System.Windows.Forms.rdsTextBox txtPhoneNumber;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.rdsTextBox txtDetailCode;
        private System.Windows.Forms.rdsTextBox txtPostalCode;
    }
}
