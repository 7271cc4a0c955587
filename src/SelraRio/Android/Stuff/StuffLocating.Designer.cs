namespace SelraRio.Android.Stuff
{
    partial class StuffLocating
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.rdsButton btnBrGood_show_keyboard;
        private System.Windows.Forms.rdsButton btnCheckDefaultQty;
        private System.Windows.Forms.rdsButton btnBrLocation_show_keyboard;
        private System.Windows.Forms.rdsButton btnIsRegisterMode;
        private System.Windows.Forms.rdsButton btnRead_GS1;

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
            this.btnBrGood_show_keyboard = new System.Windows.Forms.rdsButton();
            this.btnCheckDefaultQty = new System.Windows.Forms.rdsButton();
            this.btnBrLocation_show_keyboard = new System.Windows.Forms.rdsButton();
            this.btnIsRegisterMode = new System.Windows.Forms.rdsButton();
            this.btnRead_GS1 = new System.Windows.Forms.rdsButton();
            this.SuspendLayout();

            // btnBrGood_show_keyboard
            this.btnBrGood_show_keyboard.Location = new System.Drawing.Point(406, 117);
            this.btnBrGood_show_keyboard.Name = "btnBrGood_show_keyboard";
            this.btnBrGood_show_keyboard.Size = new System.Drawing.Size(191, 29);
            this.btnBrGood_show_keyboard.TabIndex = 12;
            this.btnBrGood_show_keyboard.Text = "نمایش کیبورد";

            // btnCheckDefaultQty
            this.btnCheckDefaultQty.Location = new System.Drawing.Point(406, 82);
            this.btnCheckDefaultQty.Name = "btnCheckDefaultQty";
            this.btnCheckDefaultQty.Size = new System.Drawing.Size(191, 29);
            this.btnCheckDefaultQty.TabIndex = 11;
            this.btnCheckDefaultQty.Text = "(7) وارد کردن مقدار به صورت دستی  ";

            // btnBrLocation_show_keyboard
            this.btnBrLocation_show_keyboard.Location = new System.Drawing.Point(406, 47);
            this.btnBrLocation_show_keyboard.Name = "btnBrLocation_show_keyboard";
            this.btnBrLocation_show_keyboard.Size = new System.Drawing.Size(191, 29);
            this.btnBrLocation_show_keyboard.TabIndex = 10;
            this.btnBrLocation_show_keyboard.Text = "نمایش کیبورد";

            // btnIsRegisterMode
            this.btnIsRegisterMode.Location = new System.Drawing.Point(406, 12);
            this.btnIsRegisterMode.Name = "btnIsRegisterMode";
            this.btnIsRegisterMode.Size = new System.Drawing.Size(191, 29);
            this.btnIsRegisterMode.TabIndex = 9;
            this.btnIsRegisterMode.Text = "ثبت/حذف بارکد";

            // btnRead_GS1
            this.btnRead_GS1.Location = new System.Drawing.Point(406, 152);
            this.btnRead_GS1.Name = "btnRead_GS1";
            this.btnRead_GS1.Size = new System.Drawing.Size(191, 29);
            this.btnRead_GS1.TabIndex = 23;
            this.btnRead_GS1.Text = "GS1 خواندن";

            // StuffLocating
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 390);
            this.Controls.Add(this.btnRead_GS1);
            this.Controls.Add(this.btnBrGood_show_keyboard);
            this.Controls.Add(this.btnCheckDefaultQty);
            this.Controls.Add(this.btnBrLocation_show_keyboard);
            this.Controls.Add(this.btnIsRegisterMode);
            this.Name = "StuffLocating";
            this.Text = "جانمایی";
            this.ResumeLayout(false);
        }
    }
}
