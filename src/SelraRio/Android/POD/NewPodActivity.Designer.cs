namespace SelraRio.Android.POD
{
    partial class NewPodActivity
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.rdsButton btnBr_show_keyboard;
        private System.Windows.Forms.rdsButton btnRegister;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnBr_show_keyboard = new System.Windows.Forms.rdsButton();
            this.btnRegister = new System.Windows.Forms.rdsButton();
            this.SuspendLayout();
            // 
            // btnBr_show_keyboard
            // 
            this.btnBr_show_keyboard.Location = new System.Drawing.Point(292, 67);
            this.btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            this.btnBr_show_keyboard.Size = new System.Drawing.Size(162, 83);
            this.btnBr_show_keyboard.TabIndex = 21;
            this.btnBr_show_keyboard.Text = "نمایش کیبورد";
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(292, 215);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(162, 83);
            this.btnRegister.TabIndex = 22;
            this.btnRegister.Text = "ثبت";
            // 
            // NewPodActivity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 390);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.btnBr_show_keyboard);
            this.Name = "NewPodActivity";
            this.Text = "فعالیت جدید";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
