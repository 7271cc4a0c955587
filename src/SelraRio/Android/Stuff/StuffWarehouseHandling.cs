/*
 * Lays out a 686 by 390 window with five buttons in one column at x 297, created by
 * InitializeComponent from the constructor; Dispose frees the component container when one exists.
 */
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Logic;
using SharedLibrary;

namespace SelraRio.Android.Stuff
{
    public class StuffWarehouseHandling : Form
    {
        #region [-----INITIALIZE COMPONENTS-----]

        private IContainer components = null;

        private rdsButton btnAuto_refresh;

        private rdsButton btnRead_GS1;

        private rdsButton btnSave_Handling;

        private rdsButton btnBr_show_keyboard;

        private rdsButton btnBrGood_IsRegisterMode;

        public StuffWarehouseHandling()
        {
            InitializeComponent();
        }

        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// TabIndex 22 on btnRead_GS1 puts it before btnAuto_refresh (23) in tab order, although it
        /// sits lower, at y 263 against 215.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnAuto_refresh = new System.Windows.Forms.rdsButton();
            this.btnRead_GS1 = new System.Windows.Forms.rdsButton();
            this.btnSave_Handling = new System.Windows.Forms.rdsButton();
            this.btnBr_show_keyboard = new System.Windows.Forms.rdsButton();
            this.btnBrGood_IsRegisterMode = new System.Windows.Forms.rdsButton();
            this.SuspendLayout();
            // btnAuto_refresh
            this.btnAuto_refresh.Location = new System.Drawing.Point(297, 215);
            this.btnAuto_refresh.Name = "btnAuto_refresh";
            this.btnAuto_refresh.Size = new System.Drawing.Size(89, 29);
            this.btnAuto_refresh.TabIndex = 23;
            this.btnAuto_refresh.Text = "رفرش اتومات";
            // btnRead_GS1
            this.btnRead_GS1.Location = new System.Drawing.Point(297, 263);
            this.btnRead_GS1.Name = "btnRead_GS1";
            this.btnRead_GS1.Size = new System.Drawing.Size(89, 29);
            this.btnRead_GS1.TabIndex = 22;
            this.btnRead_GS1.Text = "GS1 خواندن";
            // btnSave_Handling
            this.btnSave_Handling.Location = new System.Drawing.Point(297, 168);
            this.btnSave_Handling.Name = "btnSave_Handling";
            this.btnSave_Handling.Size = new System.Drawing.Size(89, 29);
            this.btnSave_Handling.TabIndex = 20;
            this.btnSave_Handling.Text = "ثبت تغییرات";
            // btnBr_show_keyboard
            this.btnBr_show_keyboard.Location = new System.Drawing.Point(297, 125);
            this.btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            this.btnBr_show_keyboard.Size = new System.Drawing.Size(89, 29);
            this.btnBr_show_keyboard.TabIndex = 19;
            this.btnBr_show_keyboard.Text = "نمایش کیبورد";
            // btnBrGood_IsRegisterMode
            this.btnBrGood_IsRegisterMode.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBrGood_IsRegisterMode.Appearance.Options.UseForeColor = true;
            this.btnBrGood_IsRegisterMode.Location = new System.Drawing.Point(297, 80);
            this.btnBrGood_IsRegisterMode.Name = "btnBrGood_IsRegisterMode";
            this.btnBrGood_IsRegisterMode.Size = new System.Drawing.Size(89, 29);
            this.btnBrGood_IsRegisterMode.TabIndex = 18;
            this.btnBrGood_IsRegisterMode.Text = "ثبت/حذف بارکد";
            // StuffWarehouseHandling
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 390);
            this.Controls.Add(this.btnAuto_refresh);
            this.Controls.Add(this.btnRead_GS1);
            this.Controls.Add(this.btnSave_Handling);
            this.Controls.Add(this.btnBr_show_keyboard);
            this.Controls.Add(this.btnBrGood_IsRegisterMode);
            this.Name = "StuffWarehouseHandling";
            this.Text = "انبار گردانی";
            this.ResumeLayout(false);
        }
    }
}
