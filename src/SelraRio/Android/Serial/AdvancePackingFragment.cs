/*
 * Shows a 686 by 390 window with three 150 by 65 buttons in one column; the constructor builds
 * them through InitializeComponent and Dispose frees the component container.
 */
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Logic;
using SharedLibrary;

namespace SelraRio.Android.Serial
{
    public class AdvancePackingFragment : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;

        private rdsButton btnBrGood_IsRegisterMode;

        private rdsButton btnBr_show_keyboard;

        private rdsButton btnBt_exitLevel;

        public AdvancePackingFragment()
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

        /// <summary>
        /// Buttons sit 103 pixels apart, 65 high plus a 38 gap, from y 56 down to y 262.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnBrGood_IsRegisterMode = new System.Windows.Forms.rdsButton();
            this.btnBr_show_keyboard = new System.Windows.Forms.rdsButton();
            this.btnBt_exitLevel = new System.Windows.Forms.rdsButton();
            this.SuspendLayout();
            // btnBrGood_IsRegisterMode
            this.btnBrGood_IsRegisterMode.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBrGood_IsRegisterMode.Appearance.Options.UseForeColor = true;
            this.btnBrGood_IsRegisterMode.Location = new System.Drawing.Point(277, 56);
            this.btnBrGood_IsRegisterMode.Name = "btnBrGood_IsRegisterMode";
            this.btnBrGood_IsRegisterMode.Size = new System.Drawing.Size(150, 65);
            this.btnBrGood_IsRegisterMode.TabIndex = 8;
            this.btnBrGood_IsRegisterMode.Text = "ثبت/حذف بارکد";
            // btnBr_show_keyboard
            this.btnBr_show_keyboard.Location = new System.Drawing.Point(277, 159);
            this.btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            this.btnBr_show_keyboard.Size = new System.Drawing.Size(150, 65);
            this.btnBr_show_keyboard.TabIndex = 9;
            this.btnBr_show_keyboard.Text = "نمایش کیبورد";
            // btnBt_exitLevel
            this.btnBt_exitLevel.Location = new System.Drawing.Point(277, 262);
            this.btnBt_exitLevel.Name = "btnBt_exitLevel";
            this.btnBt_exitLevel.Size = new System.Drawing.Size(150, 65);
            this.btnBt_exitLevel.TabIndex = 10;
            this.btnBt_exitLevel.Text = "پالت جدید";
            // AdvancePackingFragment
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 390);
            this.Controls.Add(this.btnBt_exitLevel);
            this.Controls.Add(this.btnBr_show_keyboard);
            this.Controls.Add(this.btnBrGood_IsRegisterMode);
            this.Name = "AdvancePackingFragment";
            this.Text = "بسته بندی پیشرفته";
            this.ResumeLayout(false);
        }
    }
}
