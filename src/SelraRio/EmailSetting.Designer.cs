namespace SelraRio
{
    partial class EmailSetting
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
            this.txtEmail = new System.Windows.Forms.rdsTextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.rdsTextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.rdsTextBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.txtBody = new System.Windows.Forms.rdsMultilineTextBox();
            this.lblBody = new System.Windows.Forms.Label();
            this.txtCC = new System.Windows.Forms.rdsTextBox();
            this.lblCC = new System.Windows.Forms.Label();
            this.txtBcc = new System.Windows.Forms.rdsTextBox();
            this.lblBcc = new System.Windows.Forms.Label();
            this.chkIsSendMailWarehouseInOut = new DevExpress.XtraEditors.CheckEdit();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.btnSave = new System.Windows.Forms.rdsButton();
            this.btnCancel = new System.Windows.Forms.rdsButton();
            this.grpDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.Location = new System.Drawing.Point(20, 28);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(300, 20);
            this.txtEmail.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtEmail.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblEmail
            // 
            this.lblEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(330, 32);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "ایمیل فرستنده :";
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPassword.Location = new System.Drawing.Point(20, 55);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(300, 20);
            this.txtPassword.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtPassword.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            // 
            // lblPassword
            // 
            this.lblPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(330, 59);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "رمز عبور :";
            // 
            // txtSubject
            // 
            this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject.Location = new System.Drawing.Point(20, 82);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(300, 20);
            this.txtSubject.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtSubject.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblSubject
            // 
            this.lblSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new System.Drawing.Point(330, 86);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Text = "موضوع :";
            // 
            // txtBody
            // 
            this.txtBody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBody.Location = new System.Drawing.Point(20, 109);
            this.txtBody.Name = "txtBody";
            this.txtBody.Size = new System.Drawing.Size(300, 80);
            // 
            // lblBody
            // 
            this.lblBody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBody.AutoSize = true;
            this.lblBody.Location = new System.Drawing.Point(330, 113);
            this.lblBody.Name = "lblBody";
            this.lblBody.Text = "متن :";
            // 
            // txtCC
            // 
            this.txtCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCC.Location = new System.Drawing.Point(20, 196);
            this.txtCC.Name = "txtCC";
            this.txtCC.Size = new System.Drawing.Size(300, 20);
            this.txtCC.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtCC.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblCC
            // 
            this.lblCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCC.AutoSize = true;
            this.lblCC.Location = new System.Drawing.Point(330, 200);
            this.lblCC.Name = "lblCC";
            this.lblCC.Text = "CC :";
            // 
            // txtBcc
            // 
            this.txtBcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBcc.Location = new System.Drawing.Point(20, 223);
            this.txtBcc.Name = "txtBcc";
            this.txtBcc.Size = new System.Drawing.Size(300, 20);
            this.txtBcc.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtBcc.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblBcc
            // 
            this.lblBcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBcc.AutoSize = true;
            this.lblBcc.Location = new System.Drawing.Point(330, 227);
            this.lblBcc.Name = "lblBcc";
            this.lblBcc.Text = "Bcc :";
            // 
            // chkIsSendMailWarehouseInOut
            // 
            this.chkIsSendMailWarehouseInOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsSendMailWarehouseInOut.Location = new System.Drawing.Point(20, 250);
            this.chkIsSendMailWarehouseInOut.Name = "chkIsSendMailWarehouseInOut";
            this.chkIsSendMailWarehouseInOut.Size = new System.Drawing.Size(400, 20);
            this.chkIsSendMailWarehouseInOut.Text = "ارسال ایمیل اسناد انبار";
            // 
            // grpDetail
            // 
            this.grpDetail.Controls.Add(this.txtEmail);
            this.grpDetail.Controls.Add(this.lblEmail);
            this.grpDetail.Controls.Add(this.txtPassword);
            this.grpDetail.Controls.Add(this.lblPassword);
            this.grpDetail.Controls.Add(this.txtSubject);
            this.grpDetail.Controls.Add(this.lblSubject);
            this.grpDetail.Controls.Add(this.txtBody);
            this.grpDetail.Controls.Add(this.lblBody);
            this.grpDetail.Controls.Add(this.txtCC);
            this.grpDetail.Controls.Add(this.lblCC);
            this.grpDetail.Controls.Add(this.txtBcc);
            this.grpDetail.Controls.Add(this.lblBcc);
            this.grpDetail.Controls.Add(this.chkIsSendMailWarehouseInOut);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDetail.Location = new System.Drawing.Point(0, 0);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(430, 285);
            this.grpDetail.Text = "تنظیمات ایمیل";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(320, 293);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(10, 293);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // EmailSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 329);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpDetail);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EmailSetting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات ایمیل";
            this.Load += new System.EventHandler(this.EmailSetting_Load);
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.rdsTextBox txtEmail;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.rdsTextBox txtPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.rdsTextBox txtSubject;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.rdsMultilineTextBox txtBody;
        private System.Windows.Forms.Label lblBody;
        private System.Windows.Forms.rdsTextBox txtCC;
        private System.Windows.Forms.Label lblCC;
        private System.Windows.Forms.rdsTextBox txtBcc;
        private System.Windows.Forms.Label lblBcc;
        private DevExpress.XtraEditors.CheckEdit chkIsSendMailWarehouseInOut;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.rdsButton btnSave;
        private System.Windows.Forms.rdsButton btnCancel;
    }
}
