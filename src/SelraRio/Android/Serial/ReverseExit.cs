/*
 * Builds a 686 by 390 form with three 162 by 52 rdsButton controls in one column at x 260, at y
 * 26, 97 and 169, matching NewGood's positions and tab indices 8, 9 and 12.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SelraRio.Android.Serial
{
    public class ReverseExit : Form
    {
        private System.ComponentModel.IContainer components;
        private rdsButton btnBr_show_keyboard;
        private rdsButton btnIsRegisterMode;
        private rdsButton btnSave;

        public ReverseExit()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnBr_show_keyboard = new rdsButton();
            this.btnIsRegisterMode = new rdsButton();
            this.btnSave = new rdsButton();
            this.SuspendLayout();

            // btnBr_show_keyboard
            this.btnBr_show_keyboard.Location = new System.Drawing.Point(260, 26);
            this.btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            this.btnBr_show_keyboard.Size = new System.Drawing.Size(162, 52);
            this.btnBr_show_keyboard.TabIndex = 8;
            this.btnBr_show_keyboard.Text = "نمایش کیبورد";

            // btnIsRegisterMode
            this.btnIsRegisterMode.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnIsRegisterMode.Appearance.Options.UseForeColor = true;
            this.btnIsRegisterMode.Location = new System.Drawing.Point(260, 97);
            this.btnIsRegisterMode.Name = "btnIsRegisterMode";
            this.btnIsRegisterMode.Size = new System.Drawing.Size(162, 52);
            this.btnIsRegisterMode.TabIndex = 9;
            this.btnIsRegisterMode.Text = "ثبت/حذف بارکد";

            // btnSave
            this.btnSave.Location = new System.Drawing.Point(260, 169);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(162, 52);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "ذخیره";

            // ReverseExit
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 390);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnIsRegisterMode);
            this.Controls.Add(this.btnBr_show_keyboard);
            this.Name = "ReverseExit";
            this.Text = "خروج معکوس";
            this.ResumeLayout(false);
        }



    }

}
