/*
 * Builds a 686 by 390 form with six rdsButton controls, each 162 by 52: five in a column at x 260,
 * and btnDeleteMode to the left at x 92 on the same row as btnIsRegisterMode.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SelraRio.Android.Serial
{

    public class NewGood : Form
    {
        private System.ComponentModel.IContainer components;
        private rdsButton btnBr_show_keyboard;
        private rdsButton btnIsRegisterMode;
        private rdsButton btnAuto_refresh;
        private rdsButton btnCb_newGood_isFill;
        private rdsButton btnNewGood_newPallet;
        private rdsButton btnDeleteMode;

        public NewGood()
        {
            InitializeComponent();
        }

        private void br_show_keyboard_Click(object sender, EventArgs e)
        {
        }

        private void IsRegisterMode_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnIsRegisterMode and btnDeleteMode share row y 97 and are the only two here whose
        /// ForeColor is forced to ControlText through UseForeColor; the rest keep the default
        /// appearance.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnBr_show_keyboard = new rdsButton();
            this.btnIsRegisterMode = new rdsButton();
            this.btnAuto_refresh = new rdsButton();
            this.btnCb_newGood_isFill = new rdsButton();
            this.btnNewGood_newPallet = new rdsButton();
            this.btnDeleteMode = new rdsButton();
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
            this.btnIsRegisterMode.Text = "ثبت بارکد";

            // btnAuto_refresh
            this.btnAuto_refresh.Location = new System.Drawing.Point(260, 169);
            this.btnAuto_refresh.Name = "btnAuto_refresh";
            this.btnAuto_refresh.Size = new System.Drawing.Size(162, 52);
            this.btnAuto_refresh.TabIndex = 12;
            this.btnAuto_refresh.Text = "رفرش اتومات فرم";

            // btnCb_newGood_isFill
            this.btnCb_newGood_isFill.Location = new System.Drawing.Point(260, 239);
            this.btnCb_newGood_isFill.Name = "btnCb_newGood_isFill";
            this.btnCb_newGood_isFill.Size = new System.Drawing.Size(162, 52);
            this.btnCb_newGood_isFill.TabIndex = 13;
            this.btnCb_newGood_isFill.Text = "پالت پر شود";

            // btnNewGood_newPallet
            this.btnNewGood_newPallet.Location = new System.Drawing.Point(260, 308);
            this.btnNewGood_newPallet.Name = "btnNewGood_newPallet";
            this.btnNewGood_newPallet.Size = new System.Drawing.Size(162, 52);
            this.btnNewGood_newPallet.TabIndex = 14;
            this.btnNewGood_newPallet.Text = "پالت جدید";

            // btnDeleteMode
            this.btnDeleteMode.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDeleteMode.Appearance.Options.UseForeColor = true;
            this.btnDeleteMode.Location = new System.Drawing.Point(92, 97);
            this.btnDeleteMode.Name = "btnDeleteMode";
            this.btnDeleteMode.Size = new System.Drawing.Size(162, 52);
            this.btnDeleteMode.TabIndex = 15;
            this.btnDeleteMode.Text = "حذف بارکد";

            // NewGood
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 390);
            this.Controls.Add(this.btnDeleteMode);
            this.Controls.Add(this.btnNewGood_newPallet);
            this.Controls.Add(this.btnCb_newGood_isFill);
            this.Controls.Add(this.btnAuto_refresh);
            this.Controls.Add(this.btnIsRegisterMode);
            this.Controls.Add(this.btnBr_show_keyboard);
            this.Name = "NewGood";
            this.Text = "ثبت محصول";
            this.ResumeLayout(false);
        }



    }

}
