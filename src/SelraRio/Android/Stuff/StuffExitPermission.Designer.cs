namespace SelraRio.Android.Stuff
{
    partial class StuffExitPermission
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.rdsButton btnAuto_refresh;
        private System.Windows.Forms.rdsButton btnCheckDefaultQty;
        private System.Windows.Forms.rdsButton btn_searchGoodCode;
        private System.Windows.Forms.rdsButton btnRead_GS1;
        private System.Windows.Forms.rdsButton btnBr_show_keyboard;
        private System.Windows.Forms.rdsButton btnIsRegisterMode;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnAuto_refresh = new System.Windows.Forms.rdsButton();
            this.btnCheckDefaultQty = new System.Windows.Forms.rdsButton();
            this.btn_searchGoodCode = new System.Windows.Forms.rdsButton();
            this.btnRead_GS1 = new System.Windows.Forms.rdsButton();
            this.btnBr_show_keyboard = new System.Windows.Forms.rdsButton();
            this.btnIsRegisterMode = new System.Windows.Forms.rdsButton();
            this.SuspendLayout();

            // btnAuto_refresh
            this.btnAuto_refresh.Location = new System.Drawing.Point(298, 202);
            this.btnAuto_refresh.Name = "btnAuto_refresh";
            this.btnAuto_refresh.Size = new System.Drawing.Size(89, 29);
            this.btnAuto_refresh.TabIndex = 24;
            this.btnAuto_refresh.Text = "رفرش اتومات فرم";

            // btnCheckDefaultQty
            this.btnCheckDefaultQty.Location = new System.Drawing.Point(298, 250);
            this.btnCheckDefaultQty.Name = "btnCheckDefaultQty";
            this.btnCheckDefaultQty.Size = new System.Drawing.Size(89, 29);
            this.btnCheckDefaultQty.TabIndex = 23;
            this.btnCheckDefaultQty.Text = "(7) وارد کردن مقدار به صورت دستی  ";

            // btn_searchGoodCode
            this.btn_searchGoodCode.Location = new System.Drawing.Point(298, 295);
            this.btn_searchGoodCode.Name = "btn_searchGoodCode";
            this.btn_searchGoodCode.Size = new System.Drawing.Size(89, 29);
            this.btn_searchGoodCode.TabIndex = 22;
            this.btn_searchGoodCode.Text = "جستجو";

            // btnRead_GS1
            this.btnRead_GS1.Location = new System.Drawing.Point(298, 155);
            this.btnRead_GS1.Name = "btnRead_GS1";
            this.btnRead_GS1.Size = new System.Drawing.Size(89, 29);
            this.btnRead_GS1.TabIndex = 21;
            this.btnRead_GS1.Text = "GS1 خواندن";

            // btnBr_show_keyboard
            this.btnBr_show_keyboard.Location = new System.Drawing.Point(298, 112);
            this.btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            this.btnBr_show_keyboard.Size = new System.Drawing.Size(89, 29);
            this.btnBr_show_keyboard.TabIndex = 20;
            this.btnBr_show_keyboard.Text = "نمایش کیبورد";

            // btnIsRegisterMode
            this.btnIsRegisterMode.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnIsRegisterMode.Appearance.Options.UseForeColor = true;
            this.btnIsRegisterMode.Location = new System.Drawing.Point(298, 67);
            this.btnIsRegisterMode.Name = "btnIsRegisterMode";
            this.btnIsRegisterMode.Size = new System.Drawing.Size(89, 29);
            this.btnIsRegisterMode.TabIndex = 19;
            this.btnIsRegisterMode.Text = "ثبت/حذف بارکد";

            // StuffExitPermission
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 390);
            this.Controls.Add(this.btnAuto_refresh);
            this.Controls.Add(this.btnCheckDefaultQty);
            this.Controls.Add(this.btn_searchGoodCode);
            this.Controls.Add(this.btnRead_GS1);
            this.Controls.Add(this.btnBr_show_keyboard);
            this.Controls.Add(this.btnIsRegisterMode);
            this.Name = "StuffExitPermission";
            this.Text = "مجوز خروج تعدادی";
            this.ResumeLayout(false);
        }
    }
}
