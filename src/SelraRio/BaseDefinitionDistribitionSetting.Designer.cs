namespace SelraRio
{
    partial class BaseDefinitionDistribitionSetting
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
            this.txtIsActiveAutoFillLowerLevelForPermissionExit = new System.Windows.Forms.rdsTextBox();
            this.lblIsActiveAutoFillLowerLevelForPermissionExit = new System.Windows.Forms.Label();
            this.txtIsFillUserXPermissionWhenOpenByUser = new System.Windows.Forms.rdsTextBox();
            this.lblIsFillUserXPermissionWhenOpenByUser = new System.Windows.Forms.Label();
            this.txtStoreExitPermissionLevel = new System.Windows.Forms.rdsTextBox();
            this.lblStoreExitPermissionLevel = new System.Windows.Forms.Label();
            this.chkIsActivePermissionMidLevel = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsActiveAutoDocForOtherAPIWhenMidLevelIsComplete = new DevExpress.XtraEditors.CheckEdit();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.btnSave = new System.Windows.Forms.rdsButton();
            this.btnCancel = new System.Windows.Forms.rdsButton();
            this.grpDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtIsActiveAutoFillLowerLevelForPermissionExit
            // 
            this.txtIsActiveAutoFillLowerLevelForPermissionExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIsActiveAutoFillLowerLevelForPermissionExit.Location = new System.Drawing.Point(20, 28);
            this.txtIsActiveAutoFillLowerLevelForPermissionExit.Name = "txtIsActiveAutoFillLowerLevelForPermissionExit";
            this.txtIsActiveAutoFillLowerLevelForPermissionExit.Size = new System.Drawing.Size(300, 20);
            this.txtIsActiveAutoFillLowerLevelForPermissionExit.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtIsActiveAutoFillLowerLevelForPermissionExit.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblIsActiveAutoFillLowerLevelForPermissionExit
            // 
            this.lblIsActiveAutoFillLowerLevelForPermissionExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIsActiveAutoFillLowerLevelForPermissionExit.AutoSize = true;
            this.lblIsActiveAutoFillLowerLevelForPermissionExit.Location = new System.Drawing.Point(330, 32);
            this.lblIsActiveAutoFillLowerLevelForPermissionExit.Name = "lblIsActiveAutoFillLowerLevelForPermissionExit";
            this.lblIsActiveAutoFillLowerLevelForPermissionExit.Text = "پر کردن پایین دست بعد از تایید پایین دست :";
            // 
            // txtIsFillUserXPermissionWhenOpenByUser
            // 
            this.txtIsFillUserXPermissionWhenOpenByUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIsFillUserXPermissionWhenOpenByUser.Location = new System.Drawing.Point(20, 55);
            this.txtIsFillUserXPermissionWhenOpenByUser.Name = "txtIsFillUserXPermissionWhenOpenByUser";
            this.txtIsFillUserXPermissionWhenOpenByUser.Size = new System.Drawing.Size(300, 20);
            this.txtIsFillUserXPermissionWhenOpenByUser.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtIsFillUserXPermissionWhenOpenByUser.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblIsFillUserXPermissionWhenOpenByUser
            // 
            this.lblIsFillUserXPermissionWhenOpenByUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIsFillUserXPermissionWhenOpenByUser.AutoSize = true;
            this.lblIsFillUserXPermissionWhenOpenByUser.Location = new System.Drawing.Point(330, 59);
            this.lblIsFillUserXPermissionWhenOpenByUser.Name = "lblIsFillUserXPermissionWhenOpenByUser";
            this.lblIsFillUserXPermissionWhenOpenByUser.Text = "پر کردن سطح کاربر موقع ویرایش حواله خروج :";
            // 
            // txtStoreExitPermissionLevel
            // 
            this.txtStoreExitPermissionLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStoreExitPermissionLevel.Location = new System.Drawing.Point(20, 82);
            this.txtStoreExitPermissionLevel.Name = "txtStoreExitPermissionLevel";
            this.txtStoreExitPermissionLevel.Size = new System.Drawing.Size(300, 20);
            this.txtStoreExitPermissionLevel.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtStoreExitPermissionLevel.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblStoreExitPermissionLevel
            // 
            this.lblStoreExitPermissionLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStoreExitPermissionLevel.AutoSize = true;
            this.lblStoreExitPermissionLevel.Location = new System.Drawing.Point(330, 86);
            this.lblStoreExitPermissionLevel.Name = "lblStoreExitPermissionLevel";
            this.lblStoreExitPermissionLevel.Text = "سطح مجوز خروج انبار :";
            // 
            // chkIsActivePermissionMidLevel
            // 
            this.chkIsActivePermissionMidLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsActivePermissionMidLevel.Location = new System.Drawing.Point(20, 109);
            this.chkIsActivePermissionMidLevel.Name = "chkIsActivePermissionMidLevel";
            this.chkIsActivePermissionMidLevel.Size = new System.Drawing.Size(400, 20);
            this.chkIsActivePermissionMidLevel.Text = "فعالسازی سطوح میانی مجوز (بیش از 2 سطح)";
            // 
            // chkIsActiveAutoDocForOtherAPIWhenMidLevelIsComplete
            // 
            this.chkIsActiveAutoDocForOtherAPIWhenMidLevelIsComplete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsActiveAutoDocForOtherAPIWhenMidLevelIsComplete.Location = new System.Drawing.Point(20, 136);
            this.chkIsActiveAutoDocForOtherAPIWhenMidLevelIsComplete.Name = "chkIsActiveAutoDocForOtherAPIWhenMidLevelIsComplete";
            this.chkIsActiveAutoDocForOtherAPIWhenMidLevelIsComplete.Size = new System.Drawing.Size(400, 20);
            this.chkIsActiveAutoDocForOtherAPIWhenMidLevelIsComplete.Text = "ایجاد سند جانبی بعد از تایید آخرین مرحله حواله خروج";
            // 
            // grpDetail
            // 
            this.grpDetail.Controls.Add(this.txtIsActiveAutoFillLowerLevelForPermissionExit);
            this.grpDetail.Controls.Add(this.lblIsActiveAutoFillLowerLevelForPermissionExit);
            this.grpDetail.Controls.Add(this.txtIsFillUserXPermissionWhenOpenByUser);
            this.grpDetail.Controls.Add(this.lblIsFillUserXPermissionWhenOpenByUser);
            this.grpDetail.Controls.Add(this.txtStoreExitPermissionLevel);
            this.grpDetail.Controls.Add(this.lblStoreExitPermissionLevel);
            this.grpDetail.Controls.Add(this.chkIsActivePermissionMidLevel);
            this.grpDetail.Controls.Add(this.chkIsActiveAutoDocForOtherAPIWhenMidLevelIsComplete);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDetail.Location = new System.Drawing.Point(0, 0);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(600, 171);
            this.grpDetail.Text = "تنظیمات مجوز خروج";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(490, 179);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(10, 179);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BaseDefinitionDistribitionSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 215);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpDetail);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "BaseDefinitionDistribitionSetting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات توزیع";
            this.Load += new System.EventHandler(this.BaseDefinitionDistribitionSetting_Load);
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.rdsTextBox txtIsActiveAutoFillLowerLevelForPermissionExit;
        private System.Windows.Forms.Label lblIsActiveAutoFillLowerLevelForPermissionExit;
        private System.Windows.Forms.rdsTextBox txtIsFillUserXPermissionWhenOpenByUser;
        private System.Windows.Forms.Label lblIsFillUserXPermissionWhenOpenByUser;
        private System.Windows.Forms.rdsTextBox txtStoreExitPermissionLevel;
        private System.Windows.Forms.Label lblStoreExitPermissionLevel;
        private DevExpress.XtraEditors.CheckEdit chkIsActivePermissionMidLevel;
        private DevExpress.XtraEditors.CheckEdit chkIsActiveAutoDocForOtherAPIWhenMidLevelIsComplete;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.rdsButton btnSave;
        private System.Windows.Forms.rdsButton btnCancel;
    }
}
