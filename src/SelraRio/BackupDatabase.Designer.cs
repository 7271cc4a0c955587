namespace SelraRio
{
    partial class BackupDatabase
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
            this.txtDatabaseName = new System.Windows.Forms.rdsTextBox();
            this.lblDatabaseName = new System.Windows.Forms.Label();
            this.txtBackupPath = new System.Windows.Forms.rdsTextBox();
            this.lblBackupPath = new System.Windows.Forms.Label();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.btnSave = new System.Windows.Forms.rdsButton();
            this.btnCancel = new System.Windows.Forms.rdsButton();
            this.grpDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDatabaseName.Location = new System.Drawing.Point(20, 28);
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.Size = new System.Drawing.Size(300, 20);
            this.txtDatabaseName.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtDatabaseName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblDatabaseName
            // 
            this.lblDatabaseName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDatabaseName.AutoSize = true;
            this.lblDatabaseName.Location = new System.Drawing.Point(330, 32);
            this.lblDatabaseName.Name = "lblDatabaseName";
            this.lblDatabaseName.Text = "نام بانک اطلاعات :";
            // 
            // txtBackupPath
            // 
            this.txtBackupPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBackupPath.Location = new System.Drawing.Point(20, 55);
            this.txtBackupPath.Name = "txtBackupPath";
            this.txtBackupPath.Size = new System.Drawing.Size(300, 20);
            this.txtBackupPath.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtBackupPath.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblBackupPath
            // 
            this.lblBackupPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBackupPath.AutoSize = true;
            this.lblBackupPath.Location = new System.Drawing.Point(330, 59);
            this.lblBackupPath.Name = "lblBackupPath";
            this.lblBackupPath.Text = "مسیر پشتیبان در سرور :";
            // 
            // grpDetail
            // 
            this.grpDetail.Controls.Add(this.txtDatabaseName);
            this.grpDetail.Controls.Add(this.lblDatabaseName);
            this.grpDetail.Controls.Add(this.txtBackupPath);
            this.grpDetail.Controls.Add(this.lblBackupPath);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDetail.Location = new System.Drawing.Point(0, 0);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(430, 90);
            this.grpDetail.Text = "پشتیبان گیری";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(320, 98);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.Text = "پشتیبان گیری";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(10, 98);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BackupDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 134);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpDetail);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "BackupDatabase";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پشتیبان گیری از بانک اطلاعات";
            this.Load += new System.EventHandler(this.BackupDatabase_Load);
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.rdsTextBox txtDatabaseName;
        private System.Windows.Forms.Label lblDatabaseName;
        private System.Windows.Forms.rdsTextBox txtBackupPath;
        private System.Windows.Forms.Label lblBackupPath;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.rdsButton btnSave;
        private System.Windows.Forms.rdsButton btnCancel;
    }
}
