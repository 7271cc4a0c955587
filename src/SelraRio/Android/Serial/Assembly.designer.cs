namespace SelraRio.Android.Serial
{
    partial class Assembly
    {
        private System.ComponentModel.IContainer components =  null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnBackIcon = new System.Windows.Forms.rdsButton();
            this.btnIsRegisterMode = new System.Windows.Forms.rdsButton();
            this.btnBr_show_keyboard = new System.Windows.Forms.rdsButton();
            this.btnAuto_refresh = new System.Windows.Forms.rdsButton();
            this.btnActive_Read_Qty = new System.Windows.Forms.rdsButton();
            this.btnAutoConfigDoc = new System.Windows.Forms.rdsButton();
            this.SuspendLayout();
            // 
            // btnBackIcon
            // 
            this.btnBackIcon.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBackIcon.Appearance.Options.UseForeColor = true;
            this.btnBackIcon.Location = new System.Drawing.Point(316, 21);
            this.btnBackIcon.Name = "btnBackIcon";
            this.btnBackIcon.Size = new System.Drawing.Size(150, 65);
            this.btnBackIcon.TabIndex = 9;
            this.btnBackIcon.Text = "بستن فرم مونتاز قبل از تکمیل";
            // 
            // btnIsRegisterMode
            // 
            this.btnIsRegisterMode.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnIsRegisterMode.Appearance.Options.UseForeColor = true;
            this.btnIsRegisterMode.Location = new System.Drawing.Point(316, 92);
            this.btnIsRegisterMode.Name = "btnIsRegisterMode";
            this.btnIsRegisterMode.Size = new System.Drawing.Size(150, 65);
            this.btnIsRegisterMode.TabIndex = 10;
            this.btnIsRegisterMode.Text = "ثبت/حذف بارکد";
            // 
            // btnBr_show_keyboard
            // 
            this.btnBr_show_keyboard.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBr_show_keyboard.Appearance.Options.UseForeColor = true;
            this.btnBr_show_keyboard.Location = new System.Drawing.Point(316, 163);
            this.btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            this.btnBr_show_keyboard.Size = new System.Drawing.Size(150, 65);
            this.btnBr_show_keyboard.TabIndex = 11;
            this.btnBr_show_keyboard.Text = "نمایش کیبورد";
            // 
            // btnAuto_refresh
            // 
            this.btnAuto_refresh.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAuto_refresh.Appearance.Options.UseForeColor = true;
            this.btnAuto_refresh.Location = new System.Drawing.Point(316, 234);
            this.btnAuto_refresh.Name = "btnAuto_refresh";
            this.btnAuto_refresh.Size = new System.Drawing.Size(150, 65);
            this.btnAuto_refresh.TabIndex = 12;
            this.btnAuto_refresh.Text = "رفرش اتومات فرم";
            // 
            // btnActive_Read_Qty
            // 
            this.btnActive_Read_Qty.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnActive_Read_Qty.Appearance.Options.UseForeColor = true;
            this.btnActive_Read_Qty.Location = new System.Drawing.Point(273, 305);
            this.btnActive_Read_Qty.Name = "btnActive_Read_Qty";
            this.btnActive_Read_Qty.Size = new System.Drawing.Size(193, 65);
            this.btnActive_Read_Qty.TabIndex = 13;
            this.btnActive_Read_Qty.Text = "(7) وارد کردن مقدار به صورت دستی  ";
            // 
            // btnAutoConfigDoc
            // 
            this.btnAutoConfigDoc.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAutoConfigDoc.Appearance.Options.UseForeColor = true;
            this.btnAutoConfigDoc.Location = new System.Drawing.Point(316, 376);
            this.btnAutoConfigDoc.Name = "btnAutoConfigDoc";
            this.btnAutoConfigDoc.Size = new System.Drawing.Size(150, 67);
            this.btnAutoConfigDoc.TabIndex = 14;
            this.btnAutoConfigDoc.Text = "ویرایش تنظیمات سند خودکار";
            // 
            // Assembly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 561);
            this.Controls.Add(this.btnAutoConfigDoc);
            this.Controls.Add(this.btnActive_Read_Qty);
            this.Controls.Add(this.btnAuto_refresh);
            this.Controls.Add(this.btnBr_show_keyboard);
            this.Controls.Add(this.btnIsRegisterMode);
            this.Controls.Add(this.btnBackIcon);
            this.Name = "Assembly";
            this.Text = "ثبت مونتاژ";
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.rdsButton btnBackIcon;
        private System.Windows.Forms.rdsButton btnIsRegisterMode;
        private System.Windows.Forms.rdsButton btnBr_show_keyboard;
        private System.Windows.Forms.rdsButton btnAuto_refresh;
        private System.Windows.Forms.rdsButton btnActive_Read_Qty;
        private System.Windows.Forms.rdsButton btnAutoConfigDoc;
    }
}
