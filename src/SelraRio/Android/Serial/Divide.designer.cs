namespace SelraRio.Android.Serial
{
    partial class Divide
    {
        private System.ComponentModel.IContainer components =  null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnBr_show_keyboard = new System.Windows.Forms.rdsButton();
            this.btnSaveDivide = new System.Windows.Forms.rdsButton();
            this.btnComputeQty2 = new System.Windows.Forms.rdsButton();
            this.btnBr_show_Final_keyboard = new System.Windows.Forms.rdsButton();
            this.SuspendLayout();
            // 
            // btnBr_show_keyboard
            // 
            this.btnBr_show_keyboard.Location = new System.Drawing.Point(281, 74);
            this.btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            this.btnBr_show_keyboard.Size = new System.Drawing.Size(141, 56);
            this.btnBr_show_keyboard.TabIndex = 8;
            this.btnBr_show_keyboard.Text = "نمایش کیبورد";
            // 
            // btnSaveDivide
            // 
            this.btnSaveDivide.Location = new System.Drawing.Point(281, 155);
            this.btnSaveDivide.Name = "btnSaveDivide";
            this.btnSaveDivide.Size = new System.Drawing.Size(141, 56);
            this.btnSaveDivide.TabIndex = 9;
            this.btnSaveDivide.Text = "ثبت تغییرات";
            // 
            // btnComputeQty2
            // 
            this.btnComputeQty2.Location = new System.Drawing.Point(281, 238);
            this.btnComputeQty2.Name = "btnComputeQty2";
            this.btnComputeQty2.Size = new System.Drawing.Size(141, 56);
            this.btnComputeQty2.TabIndex = 10;
            this.btnComputeQty2.Text = "محاسبه واحد فرعی";
            // 
            // btnBr_show_Final_keyboard
            // 
            this.btnBr_show_Final_keyboard.Location = new System.Drawing.Point(281, 310);
            this.btnBr_show_Final_keyboard.Name = "btnBr_show_Final_keyboard";
            this.btnBr_show_Final_keyboard.Size = new System.Drawing.Size(141, 56);
            this.btnBr_show_Final_keyboard.TabIndex = 11;
            this.btnBr_show_Final_keyboard.Text = "نمایش کیبورد در سریال نهایی";
            // 
            // Divide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 390);
            this.Controls.Add(this.btnBr_show_Final_keyboard);
            this.Controls.Add(this.btnComputeQty2);
            this.Controls.Add(this.btnSaveDivide);
            this.Controls.Add(this.btnBr_show_keyboard);
            this.Name = "Divide";
            this.Text = "تفکیک سریال";
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.rdsButton btnBr_show_keyboard;
        private System.Windows.Forms.rdsButton btnSaveDivide;
        private System.Windows.Forms.rdsButton btnComputeQty2;
        private System.Windows.Forms.rdsButton btnBr_show_Final_keyboard;
    }
}
