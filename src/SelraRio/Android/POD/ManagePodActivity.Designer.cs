namespace SelraRio.Android.POD
{
    partial class ManagePodActivity
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.rdsButton btnSearch;
        private System.Windows.Forms.rdsButton btnClick;
        private System.Windows.Forms.rdsButton btnEndTimeSheet;
        private System.Windows.Forms.rdsButton btnStartTimeSheet;
        private System.Windows.Forms.rdsButton br_show_keyboard;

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
            this.btnSearch = new System.Windows.Forms.rdsButton();
            this.btnClick = new System.Windows.Forms.rdsButton();
            this.btnEndTimeSheet = new System.Windows.Forms.rdsButton();
            this.btnStartTimeSheet = new System.Windows.Forms.rdsButton();
            this.br_show_keyboard = new System.Windows.Forms.rdsButton();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(287, 244);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(111, 41);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "جستجو";
            // 
            // btnClick
            // 
            this.btnClick.Location = new System.Drawing.Point(287, 310);
            this.btnClick.Name = "btnClick";
            this.btnClick.Size = new System.Drawing.Size(111, 41);
            this.btnClick.TabIndex = 8;
            this.btnClick.Text = "کلیک بر روی ردیف";
            // 
            // btnEndTimeSheet
            // 
            this.btnEndTimeSheet.Location = new System.Drawing.Point(287, 173);
            this.btnEndTimeSheet.Name = "btnEndTimeSheet";
            this.btnEndTimeSheet.Size = new System.Drawing.Size(111, 41);
            this.btnEndTimeSheet.TabIndex = 7;
            this.btnEndTimeSheet.Text = "پایان همه";
            // 
            // btnStartTimeSheet
            // 
            this.btnStartTimeSheet.Location = new System.Drawing.Point(287, 105);
            this.btnStartTimeSheet.Name = "btnStartTimeSheet";
            this.btnStartTimeSheet.Size = new System.Drawing.Size(111, 41);
            this.btnStartTimeSheet.TabIndex = 6;
            this.btnStartTimeSheet.Text = "شروع همه";
            // 
            // br_show_keyboard
            // 
            this.br_show_keyboard.Location = new System.Drawing.Point(287, 40);
            this.br_show_keyboard.Name = "br_show_keyboard";
            this.br_show_keyboard.Size = new System.Drawing.Size(111, 41);
            this.br_show_keyboard.TabIndex = 5;
            this.br_show_keyboard.Text = "نمایش کیبورد";
            // 
            // ManagePodActivity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 390);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnClick);
            this.Controls.Add(this.btnEndTimeSheet);
            this.Controls.Add(this.btnStartTimeSheet);
            this.Controls.Add(this.br_show_keyboard);
            this.Name = "ManagePodActivity";
            this.Text = "شروع  پایان فعالیت";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
