/*
 * Lays out a 686 by 390 form with six rdsButton controls, each 89 by 31, stacked in one column at
 * x 298 from y 50 to y 270.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SelraRio.Android.Serial
{
    public class MergeSerial : Form
    {
        private System.ComponentModel.IContainer components;
        private rdsButton btnAuto_refresh;
        private rdsButton btnActive_Read_Qty;
        private rdsButton btn_mergeSerial;
        private rdsButton btnBr_show_keyboard;
        private rdsButton btnCustomeFinalSerial;
        private rdsButton btnIsRegisterMode;

        public MergeSerial()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Focus follows TabIndex rather than position, so btnIsRegisterMode gets focus last
        /// (TabIndex 17) even though it sits highest at y 50.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnAuto_refresh = new rdsButton();
            this.btnActive_Read_Qty = new rdsButton();
            this.btn_mergeSerial = new rdsButton();
            this.btnBr_show_keyboard = new rdsButton();
            this.btnCustomeFinalSerial = new rdsButton();
            this.btnIsRegisterMode = new rdsButton();
            this.SuspendLayout();

            // btnAuto_refresh
            this.btnAuto_refresh.Location = new System.Drawing.Point(298, 222);
            this.btnAuto_refresh.Name = "btnAuto_refresh";
            this.btnAuto_refresh.Size = new System.Drawing.Size(89, 31);
            this.btnAuto_refresh.TabIndex = 16;
            this.btnAuto_refresh.Text = "رفرش اتومات";

            // btnActive_Read_Qty
            this.btnActive_Read_Qty.Location = new System.Drawing.Point(298, 270);
            this.btnActive_Read_Qty.Name = "btnActive_Read_Qty";
            this.btnActive_Read_Qty.Size = new System.Drawing.Size(89, 31);
            this.btnActive_Read_Qty.TabIndex = 15;
            this.btnActive_Read_Qty.Text = "(7) وارد کردن مقدار به صورت دستی  ";

            // btn_mergeSerial
            this.btn_mergeSerial.Location = new System.Drawing.Point(298, 175);
            this.btn_mergeSerial.Name = "btn_mergeSerial";
            this.btn_mergeSerial.Size = new System.Drawing.Size(89, 31);
            this.btn_mergeSerial.TabIndex = 14;
            this.btn_mergeSerial.Text = "ثبت تغییرات";

            // btnBr_show_keyboard
            this.btnBr_show_keyboard.Location = new System.Drawing.Point(298, 132);
            this.btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            this.btnBr_show_keyboard.Size = new System.Drawing.Size(89, 31);
            this.btnBr_show_keyboard.TabIndex = 13;
            this.btnBr_show_keyboard.Text = "نمایش کیبورد";

            // btnCustomeFinalSerial
            this.btnCustomeFinalSerial.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCustomeFinalSerial.Appearance.Options.UseForeColor = true;
            this.btnCustomeFinalSerial.Location = new System.Drawing.Point(298, 87);
            this.btnCustomeFinalSerial.Name = "btnCustomeFinalSerial";
            this.btnCustomeFinalSerial.Size = new System.Drawing.Size(89, 31);
            this.btnCustomeFinalSerial.TabIndex = 12;
            this.btnCustomeFinalSerial.Text = "سریال مشخص";

            // btnIsRegisterMode
            this.btnIsRegisterMode.Location = new System.Drawing.Point(298, 50);
            this.btnIsRegisterMode.Name = "btnIsRegisterMode";
            this.btnIsRegisterMode.Size = new System.Drawing.Size(89, 31);
            this.btnIsRegisterMode.TabIndex = 17;
            this.btnIsRegisterMode.Text = "ثبت / حذف بارکد";

            // MergeSerial
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 390);
            this.Controls.Add(this.btnIsRegisterMode);
            this.Controls.Add(this.btnAuto_refresh);
            this.Controls.Add(this.btnActive_Read_Qty);
            this.Controls.Add(this.btn_mergeSerial);
            this.Controls.Add(this.btnBr_show_keyboard);
            this.Controls.Add(this.btnCustomeFinalSerial);
            this.Name = "MergeSerial";
            this.Text = "ادغام سریال";
            this.ResumeLayout(false);
        }
    }

}
