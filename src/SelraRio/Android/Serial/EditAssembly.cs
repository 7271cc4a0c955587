/*
 * Builds a form with six buttons stacked in one column at x 298. No click handlers are attached
 * here, so the form only lays the buttons out. Dispose releases the components container when it
 * is non-null.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SelraRio.Android.Serial
{
    public class EditAssembly : XtraForm
    {
        private IContainer components;

        private rdsButton btnAutoConfigDoc;

        private rdsButton btnActive_Read_Qty;

        private rdsButton btnAuto_refresh;

        private rdsButton btnBr_show_keyboard;

        private rdsButton btnIsRegisterMode;

        private rdsButton btnRegister;

        public EditAssembly()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order follows the stacking from top to bottom: TabIndex runs from 16 at y 39 to 21
        /// at y 396.
        /// </summary>
        private void InitializeComponent()
        {
            btnAutoConfigDoc = new System.Windows.Forms.rdsButton();
            btnActive_Read_Qty = new System.Windows.Forms.rdsButton();
            btnAuto_refresh = new System.Windows.Forms.rdsButton();
            btnBr_show_keyboard = new System.Windows.Forms.rdsButton();
            btnIsRegisterMode = new System.Windows.Forms.rdsButton();
            btnRegister = new System.Windows.Forms.rdsButton();
            SuspendLayout();
            // 
            // btnAutoConfigDoc
            // 
            btnAutoConfigDoc.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            btnAutoConfigDoc.Appearance.Options.UseForeColor = true;
            btnAutoConfigDoc.Location = new System.Drawing.Point(298, 323);
            btnAutoConfigDoc.Name = "btnAutoConfigDoc";
            btnAutoConfigDoc.Size = new System.Drawing.Size(150, 67);
            btnAutoConfigDoc.TabIndex = 20;
            btnAutoConfigDoc.Text = "ویرایش تنظیمات سند خودکار";
            // 
            // btnActive_Read_Qty
            // 
            btnActive_Read_Qty.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            btnActive_Read_Qty.Appearance.Options.UseForeColor = true;
            btnActive_Read_Qty.Location = new System.Drawing.Point(298, 252);
            btnActive_Read_Qty.Name = "btnActive_Read_Qty";
            btnActive_Read_Qty.Size = new System.Drawing.Size(150, 65);
            btnActive_Read_Qty.TabIndex = 19;
            btnActive_Read_Qty.Text = "(7) وارد کردن مقدار به صورت دستی  ";
            // 
            // btnAuto_refresh
            // 
            btnAuto_refresh.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            btnAuto_refresh.Appearance.Options.UseForeColor = true;
            btnAuto_refresh.Location = new System.Drawing.Point(298, 181);
            btnAuto_refresh.Name = "btnAuto_refresh";
            btnAuto_refresh.Size = new System.Drawing.Size(150, 65);
            btnAuto_refresh.TabIndex = 18;
            btnAuto_refresh.Text = "رفرش اتومات فرم";
            // 
            // btnBr_show_keyboard
            // 
            btnBr_show_keyboard.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            btnBr_show_keyboard.Appearance.Options.UseForeColor = true;
            btnBr_show_keyboard.Location = new System.Drawing.Point(298, 110);
            btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            btnBr_show_keyboard.Size = new System.Drawing.Size(150, 65);
            btnBr_show_keyboard.TabIndex = 17;
            btnBr_show_keyboard.Text = "نمایش کیبورد";
            // 
            // btnIsRegisterMode
            // 
            btnIsRegisterMode.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            btnIsRegisterMode.Appearance.Options.UseForeColor = true;
            btnIsRegisterMode.Location = new System.Drawing.Point(298, 39);
            btnIsRegisterMode.Name = "btnIsRegisterMode";
            btnIsRegisterMode.Size = new System.Drawing.Size(150, 65);
            btnIsRegisterMode.TabIndex = 16;
            btnIsRegisterMode.Text = "ثبت/حذف بارکد";
            // 
            // btnRegister
            // 
            btnRegister.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            btnRegister.Appearance.Options.UseForeColor = true;
            btnRegister.Location = new System.Drawing.Point(298, 396);
            btnRegister.Name = "btnRegister";
            btnRegister.Size = new System.Drawing.Size(150, 61);
            btnRegister.TabIndex = 21;
            btnRegister.Text = "ثبت اطلاعات";
            // 
            // EditAssembly
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(757, 521);
            Controls.Add(btnRegister);
            Controls.Add(btnAutoConfigDoc);
            Controls.Add(btnActive_Read_Qty);
            Controls.Add(btnAuto_refresh);
            Controls.Add(btnBr_show_keyboard);
            Controls.Add(btnIsRegisterMode);
            Name = "EditAssembly";
            Text = "ویرایش مونتاژ";
            ResumeLayout(false);
        }
    }
}
