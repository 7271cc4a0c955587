namespace SelraRio.Android.POD
{
    partial class PodManageDeviceAndOperator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.rdsButton btnBr_show_keyboard;
        private System.Windows.Forms.rdsButton btnStartTimeSheet;
        private System.Windows.Forms.rdsButton btnEndTimeSheet;
        private System.Windows.Forms.rdsButton btnDeleteTimeSheet;
        private System.Windows.Forms.rdsButton btnPauseTimeSheet;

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
            this.btnStartTimeSheet = new System.Windows.Forms.rdsButton();
            this.btnEndTimeSheet = new System.Windows.Forms.rdsButton();
            this.btnDeleteTimeSheet = new System.Windows.Forms.rdsButton();
            this.btnPauseTimeSheet = new System.Windows.Forms.rdsButton();
            this.SuspendLayout();
            // 
            // btnBr_show_keyboard
            // 
            this.btnBr_show_keyboard.Location = new System.Drawing.Point(284, 36);
            this.btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            this.btnBr_show_keyboard.Size = new System.Drawing.Size(111, 41);
            this.btnBr_show_keyboard.TabIndex = 0;
            this.btnBr_show_keyboard.Text = "نمایش کیبورد";
            // 
            // btnStartTimeSheet
            // 
            this.btnStartTimeSheet.Location = new System.Drawing.Point(284, 101);
            this.btnStartTimeSheet.Name = "btnStartTimeSheet";
            this.btnStartTimeSheet.Size = new System.Drawing.Size(111, 41);
            this.btnStartTimeSheet.TabIndex = 1;
            this.btnStartTimeSheet.Text = "شروع";
            // 
            // btnEndTimeSheet
            // 
            this.btnEndTimeSheet.Location = new System.Drawing.Point(284, 169);
            this.btnEndTimeSheet.Name = "btnEndTimeSheet";
            this.btnEndTimeSheet.Size = new System.Drawing.Size(111, 41);
            this.btnEndTimeSheet.TabIndex = 2;
            this.btnEndTimeSheet.Text = "پایان";
            // 
            // btnDeleteTimeSheet
            // 
            this.btnDeleteTimeSheet.Location = new System.Drawing.Point(284, 306);
            this.btnDeleteTimeSheet.Name = "btnDeleteTimeSheet";
            this.btnDeleteTimeSheet.Size = new System.Drawing.Size(111, 41);
            this.btnDeleteTimeSheet.TabIndex = 3;
            this.btnDeleteTimeSheet.Text = "حذف";
            // 
            // btnPauseTimeSheet
            // 
            this.btnPauseTimeSheet.Location = new System.Drawing.Point(284, 240);
            this.btnPauseTimeSheet.Name = "btnPauseTimeSheet";
            this.btnPauseTimeSheet.Size = new System.Drawing.Size(111, 41);
            this.btnPauseTimeSheet.TabIndex = 4;
            this.btnPauseTimeSheet.Text = "توقف";
            // 
            // PodManageDeviceAndOperator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 390);
            this.Controls.Add(this.btnPauseTimeSheet);
            this.Controls.Add(this.btnDeleteTimeSheet);
            this.Controls.Add(this.btnEndTimeSheet);
            this.Controls.Add(this.btnStartTimeSheet);
            this.Controls.Add(this.btnBr_show_keyboard);
            this.Name = "PodManageDeviceAndOperator";
            this.Text = "مدیریت اپراتور و دستگاه ها";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
