namespace SelraRio.Android.POD
{
    partial class EditPodActivity
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.rdsButton btn_add_to_list;
        private System.Windows.Forms.rdsButton btnStartAllTimeSheet;
        private System.Windows.Forms.rdsButton btnEndAllTimeSheet;
        private System.Windows.Forms.rdsButton btnPauseAllTimeSheet;
        private System.Windows.Forms.rdsButton btnStartTimeSheet;
        private System.Windows.Forms.rdsButton btnEndTimeSheet;
        private System.Windows.Forms.rdsButton btnPauseTimeSheet;
        private System.Windows.Forms.rdsButton btnDeleteTimeSheet;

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
            this.btn_add_to_list = new System.Windows.Forms.rdsButton();
            this.btnStartAllTimeSheet = new System.Windows.Forms.rdsButton();
            this.btnEndAllTimeSheet = new System.Windows.Forms.rdsButton();
            this.btnPauseAllTimeSheet = new System.Windows.Forms.rdsButton();
            this.btnStartTimeSheet = new System.Windows.Forms.rdsButton();
            this.btnEndTimeSheet = new System.Windows.Forms.rdsButton();
            this.btnPauseTimeSheet = new System.Windows.Forms.rdsButton();
            this.btnDeleteTimeSheet = new System.Windows.Forms.rdsButton();
            this.SuspendLayout();
            // 
            // btn_add_to_list
            // 
            this.btn_add_to_list.Location = new System.Drawing.Point(299, 51);
            this.btn_add_to_list.Name = "btn_add_to_list";
            this.btn_add_to_list.Size = new System.Drawing.Size(129, 23);
            this.btn_add_to_list.TabIndex = 0;
            this.btn_add_to_list.Text = "ثبت در لیست";
            // 
            // btnStartAllTimeSheet
            // 
            this.btnStartAllTimeSheet.Location = new System.Drawing.Point(299, 94);
            this.btnStartAllTimeSheet.Name = "btnStartAllTimeSheet";
            this.btnStartAllTimeSheet.Size = new System.Drawing.Size(129, 23);
            this.btnStartAllTimeSheet.TabIndex = 1;
            this.btnStartAllTimeSheet.Text = "شروع همه";
            // 
            // btnEndAllTimeSheet
            // 
            this.btnEndAllTimeSheet.Location = new System.Drawing.Point(299, 136);
            this.btnEndAllTimeSheet.Name = "btnEndAllTimeSheet";
            this.btnEndAllTimeSheet.Size = new System.Drawing.Size(129, 23);
            this.btnEndAllTimeSheet.TabIndex = 2;
            this.btnEndAllTimeSheet.Text = "پایان همه";
            // 
            // btnPauseAllTimeSheet
            // 
            this.btnPauseAllTimeSheet.Location = new System.Drawing.Point(299, 180);
            this.btnPauseAllTimeSheet.Name = "btnPauseAllTimeSheet";
            this.btnPauseAllTimeSheet.Size = new System.Drawing.Size(129, 23);
            this.btnPauseAllTimeSheet.TabIndex = 3;
            this.btnPauseAllTimeSheet.Text = "توقف همه";
            // 
            // btnStartTimeSheet
            // 
            this.btnStartTimeSheet.Location = new System.Drawing.Point(299, 228);
            this.btnStartTimeSheet.Name = "btnStartTimeSheet";
            this.btnStartTimeSheet.Size = new System.Drawing.Size(129, 23);
            this.btnStartTimeSheet.TabIndex = 4;
            this.btnStartTimeSheet.Text = "شروع";
            // 
            // btnEndTimeSheet
            // 
            this.btnEndTimeSheet.Location = new System.Drawing.Point(299, 273);
            this.btnEndTimeSheet.Name = "btnEndTimeSheet";
            this.btnEndTimeSheet.Size = new System.Drawing.Size(129, 23);
            this.btnEndTimeSheet.TabIndex = 5;
            this.btnEndTimeSheet.Text = "پایان";
            // 
            // btnPauseTimeSheet
            // 
            this.btnPauseTimeSheet.Location = new System.Drawing.Point(299, 317);
            this.btnPauseTimeSheet.Name = "btnPauseTimeSheet";
            this.btnPauseTimeSheet.Size = new System.Drawing.Size(129, 23);
            this.btnPauseTimeSheet.TabIndex = 6;
            this.btnPauseTimeSheet.Text = "توقف";
            // 
            // btnDeleteTimeSheet
            // 
            this.btnDeleteTimeSheet.Location = new System.Drawing.Point(299, 362);
            this.btnDeleteTimeSheet.Name = "btnDeleteTimeSheet";
            this.btnDeleteTimeSheet.Size = new System.Drawing.Size(129, 23);
            this.btnDeleteTimeSheet.TabIndex = 7;
            this.btnDeleteTimeSheet.Text = "حذف";
            // 
            // EditPodActivity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7.0F, 15.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnDeleteTimeSheet);
            this.Controls.Add(this.btnPauseTimeSheet);
            this.Controls.Add(this.btnEndTimeSheet);
            this.Controls.Add(this.btnStartTimeSheet);
            this.Controls.Add(this.btnPauseAllTimeSheet);
            this.Controls.Add(this.btnEndAllTimeSheet);
            this.Controls.Add(this.btnStartAllTimeSheet);
            this.Controls.Add(this.btn_add_to_list);
            this.Name = "EditPodActivity";
            this.Text = "ویرایش فرایند";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
