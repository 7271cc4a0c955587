/*
 * Builds a DevExpress XtraForm holding three rdsButton controls in one column at x 249, with no
 * Click handlers attached here.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelraRio.Android.Serial
{
    public class ProductionPermission : XtraForm
    {
        private IContainer components;

        private rdsButton btnAuto_refresh;

        private rdsButton btnIsRegisterMode;

        private rdsButton btnBr_show_keyboard;

        public ProductionPermission()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnAuto_refresh = new System.Windows.Forms.rdsButton();
            this.btnIsRegisterMode = new System.Windows.Forms.rdsButton();
            this.btnBr_show_keyboard = new System.Windows.Forms.rdsButton();
            this.SuspendLayout();
            this.btnAuto_refresh.Location = new System.Drawing.Point(249, 150);
            this.btnAuto_refresh.Name = "btnAuto_refresh";
            this.btnAuto_refresh.Size = new System.Drawing.Size(89, 29);
            this.btnAuto_refresh.TabIndex = 13;
            this.btnAuto_refresh.Text = "رفرش اتومات فرم";
            this.btnIsRegisterMode.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnIsRegisterMode.Appearance.Options.UseForeColor = true;
            this.btnIsRegisterMode.Location = new System.Drawing.Point(249, 115);
            this.btnIsRegisterMode.Name = "btnIsRegisterMode";
            this.btnIsRegisterMode.Size = new System.Drawing.Size(89, 29);
            this.btnIsRegisterMode.TabIndex = 12;
            this.btnIsRegisterMode.Text = "ثبت/حذف بارکد";
            this.btnBr_show_keyboard.Location = new System.Drawing.Point(249, 183);
            this.btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            this.btnBr_show_keyboard.Size = new System.Drawing.Size(89, 29);
            this.btnBr_show_keyboard.TabIndex = 14;
            this.btnBr_show_keyboard.Text = "نمایش کیبورد";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 395);
            base.Controls.Add(this.btnBr_show_keyboard);
            base.Controls.Add(this.btnAuto_refresh);
            base.Controls.Add(this.btnIsRegisterMode);
            base.Name = "ProductionPermission";
            this.Text = "مدیریت تولید";
            this.ResumeLayout(false);
        }
    }
}
