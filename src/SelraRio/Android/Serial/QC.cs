/*
 * Builds a form with four rdsButton controls in one column, wiring only btnIsRegisterMode's Click
 * to IsRegisterMode_Click.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SelraRio.Android.Serial
{
    public class QC : Form
    {
        private IContainer components;

        private rdsButton btnIsRegisterMode;

        private rdsButton btnBr_show_keyboard;

        private rdsButton btnQc_RejectionError_submit;

        private rdsButton btnStatusSwitch;

        public QC()
        {
            InitializeComponent();
        }

        private void IsRegisterMode_Click(object sender, EventArgs e)
        {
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
        /// Tab order follows TabIndex rather than position, so focus reaches
        /// btnQc_RejectionError_submit (6, y 285) before btnStatusSwitch (7, y 206).
        /// </summary>
        private void InitializeComponent()
        {
            btnIsRegisterMode = new System.Windows.Forms.rdsButton();
            btnBr_show_keyboard = new System.Windows.Forms.rdsButton();
            btnQc_RejectionError_submit = new System.Windows.Forms.rdsButton();
            btnStatusSwitch = new System.Windows.Forms.rdsButton();
            SuspendLayout();
            btnIsRegisterMode.Location = new System.Drawing.Point(243, 55);
            btnIsRegisterMode.Name = "btnIsRegisterMode";
            btnIsRegisterMode.Size = new System.Drawing.Size(191, 41);
            btnIsRegisterMode.TabIndex = 3;
            btnIsRegisterMode.Text = "ثبت/حذف بارکد";
            btnIsRegisterMode.Click += new System.EventHandler(IsRegisterMode_Click);
            btnBr_show_keyboard.Location = new System.Drawing.Point(243, 127);
            btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            btnBr_show_keyboard.Size = new System.Drawing.Size(191, 41);
            btnBr_show_keyboard.TabIndex = 5;
            btnBr_show_keyboard.Text = "نمایش کیبورد";
            btnQc_RejectionError_submit.Location = new System.Drawing.Point(243, 285);
            btnQc_RejectionError_submit.Name = "btnQc_RejectionError_submit";
            btnQc_RejectionError_submit.Size = new System.Drawing.Size(191, 41);
            btnQc_RejectionError_submit.TabIndex = 6;
            btnQc_RejectionError_submit.Text = "تائید عیوب انتخاب شده برای محصول";
            btnStatusSwitch.Location = new System.Drawing.Point(243, 206);
            btnStatusSwitch.Name = "btnStatusSwitch";
            btnStatusSwitch.Size = new System.Drawing.Size(191, 41);
            btnStatusSwitch.TabIndex = 7;
            btnStatusSwitch.Text = "تائید / رد";
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(686, 390);
            Controls.Add(btnStatusSwitch);
            Controls.Add(btnQc_RejectionError_submit);
            Controls.Add(btnBr_show_keyboard);
            Controls.Add(btnIsRegisterMode);
            Name = "QC";
            Text = "کنترل کیفیت";
            ResumeLayout(false);
        }
    }
}
