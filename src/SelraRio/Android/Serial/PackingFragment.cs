/*
 * Builds a 686 by 390 form with two 150 by 65 rdsButton controls at x 290, at y 81 and y 217;
 * btnBrGood_IsRegisterMode forces its ForeColor to ControlText through UseForeColor.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SelraRio.Android.Serial
{
    public class PackingFragment : Form
    {
        private System.ComponentModel.IContainer components;
        private rdsButton btnBrGood_IsRegisterMode;
        private rdsButton btnBr_show_keyboard;

        public PackingFragment()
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
            this.btnBrGood_IsRegisterMode = new rdsButton();
            this.btnBr_show_keyboard = new rdsButton();
            this.SuspendLayout();

            // btnBrGood_IsRegisterMode
            this.btnBrGood_IsRegisterMode.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBrGood_IsRegisterMode.Appearance.Options.UseForeColor = true;
            this.btnBrGood_IsRegisterMode.Location = new System.Drawing.Point(290, 81);
            this.btnBrGood_IsRegisterMode.Name = "btnBrGood_IsRegisterMode";
            this.btnBrGood_IsRegisterMode.Size = new System.Drawing.Size(150, 65);
            this.btnBrGood_IsRegisterMode.TabIndex = 7;
            this.btnBrGood_IsRegisterMode.Text = "ثبت/حذف بارکد";

            // btnBr_show_keyboard
            this.btnBr_show_keyboard.Location = new System.Drawing.Point(290, 217);
            this.btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            this.btnBr_show_keyboard.Size = new System.Drawing.Size(150, 65);
            this.btnBr_show_keyboard.TabIndex = 8;
            this.btnBr_show_keyboard.Text = "نمایش کیبورد";

            // PackingFragment
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 390);
            this.Controls.Add(this.btnBr_show_keyboard);
            this.Controls.Add(this.btnBrGood_IsRegisterMode);
            this.Name = "PackingFragment";
            this.Text = "بسته بندی";
            this.ResumeLayout(false);
        }



    }

}
