/*
 * Builds a 686 by 390 form with four 191 by 41 rdsButton controls in one column at x 248, from y
 * 73 down to y 271, with tab indices 4, 6, 7 and 8.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SelraRio.Android.Serial
{
    public class Locating : Form
    {
        private System.ComponentModel.IContainer components;
        private rdsButton btnIsRegisterMode;
        private rdsButton btnBrLocation_show_keyboard;
        private rdsButton btnActive_Read_Qty;
        private rdsButton btnbrGood_show_keyboard;

        public Locating()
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
            this.btnIsRegisterMode = new rdsButton();
            this.btnBrLocation_show_keyboard = new rdsButton();
            this.btnActive_Read_Qty = new rdsButton();
            this.btnbrGood_show_keyboard = new rdsButton();
            this.SuspendLayout();

            // btnIsRegisterMode
            this.btnIsRegisterMode.Location = new System.Drawing.Point(248, 73);
            this.btnIsRegisterMode.Name = "btnIsRegisterMode";
            this.btnIsRegisterMode.Size = new System.Drawing.Size(191, 41);
            this.btnIsRegisterMode.TabIndex = 4;
            this.btnIsRegisterMode.Text = "ثبت/حذف بارکد";

            // btnBrLocation_show_keyboard
            this.btnBrLocation_show_keyboard.Location = new System.Drawing.Point(248, 140);
            this.btnBrLocation_show_keyboard.Name = "btnBrLocation_show_keyboard";
            this.btnBrLocation_show_keyboard.Size = new System.Drawing.Size(191, 41);
            this.btnBrLocation_show_keyboard.TabIndex = 6;
            this.btnBrLocation_show_keyboard.Text = "نمایش کیبورد";

            // btnActive_Read_Qty
            this.btnActive_Read_Qty.Location = new System.Drawing.Point(248, 203);
            this.btnActive_Read_Qty.Name = "btnActive_Read_Qty";
            this.btnActive_Read_Qty.Size = new System.Drawing.Size(191, 41);
            this.btnActive_Read_Qty.TabIndex = 7;
            this.btnActive_Read_Qty.Text = "(7) وارد کردن مقدار به صورت دستی  ";

            // btnbrGood_show_keyboard
            this.btnbrGood_show_keyboard.Location = new System.Drawing.Point(248, 271);
            this.btnbrGood_show_keyboard.Name = "btnbrGood_show_keyboard";
            this.btnbrGood_show_keyboard.Size = new System.Drawing.Size(191, 41);
            this.btnbrGood_show_keyboard.TabIndex = 8;
            this.btnbrGood_show_keyboard.Text = "نمایش کیبورد";

            // Locating
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 390);
            this.Controls.Add(this.btnbrGood_show_keyboard);
            this.Controls.Add(this.btnActive_Read_Qty);
            this.Controls.Add(this.btnBrLocation_show_keyboard);
            this.Controls.Add(this.btnIsRegisterMode);
            this.Name = "Locating";
            this.Text = "جانمایی";
            this.ResumeLayout(false);
        }


    }

}
