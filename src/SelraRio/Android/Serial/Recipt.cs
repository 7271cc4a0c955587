/*
 * Builds a form with ten rdsButton controls stacked in one column at x 250, attaching no Click
 * handlers.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;

namespace SelraRio.Android.Serial
{
    public class Recipt : Form
    {
        private IContainer components;

        private rdsButton btnIsRegisterMode;

        private rdsButton btnBr_show_keyboard;

        private rdsButton btnRead_GS1;

        private rdsButton btn_register_doc;

        private rdsButton btnActive_Read_Qty;

        private rdsButton btnAuto_refresh;

        private rdsButton btn_newWarehouseInOutDoc;

        private rdsButton btn_EditWarehouseInOutDoc;

        private rdsButton btn_chooseWarehouseInOutDoc_search;

        private rdsButton btnCanShowOtherUserDoc;

        public Recipt()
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
        /// TabIndex runs from 0 to 9 but not from top to bottom: after btnRead_GS1 (y 90), Tab
        /// jumps to btn_register_doc (y 197), then back up to btnActive_Read_Qty (161) and
        /// btnAuto_refresh (126).
        /// </summary>
        private void InitializeComponent()
        {
            btnIsRegisterMode = new System.Windows.Forms.rdsButton();
            btnBr_show_keyboard = new System.Windows.Forms.rdsButton();
            btnRead_GS1 = new System.Windows.Forms.rdsButton();
            btn_register_doc = new System.Windows.Forms.rdsButton();
            btnActive_Read_Qty = new System.Windows.Forms.rdsButton();
            btnAuto_refresh = new System.Windows.Forms.rdsButton();
            btn_newWarehouseInOutDoc = new System.Windows.Forms.rdsButton();
            btn_EditWarehouseInOutDoc = new System.Windows.Forms.rdsButton();
            btn_chooseWarehouseInOutDoc_search = new System.Windows.Forms.rdsButton();
            btnCanShowOtherUserDoc = new System.Windows.Forms.rdsButton();
            SuspendLayout();
            btnIsRegisterMode.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            btnIsRegisterMode.Appearance.Options.UseForeColor = true;
            btnIsRegisterMode.Location = new System.Drawing.Point(250, 19);
            btnIsRegisterMode.Name = "btnIsRegisterMode";
            btnIsRegisterMode.Size = new System.Drawing.Size(89, 30);
            btnIsRegisterMode.TabIndex = 0;
            btnIsRegisterMode.Text = "ثبت/حذف بارکد";
            btnBr_show_keyboard.Location = new System.Drawing.Point(250, 55);
            btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            btnBr_show_keyboard.Size = new System.Drawing.Size(89, 30);
            btnBr_show_keyboard.TabIndex = 1;
            btnBr_show_keyboard.Text = "نمایش کیبورد";
            btnRead_GS1.Location = new System.Drawing.Point(250, 90);
            btnRead_GS1.Name = "btnRead_GS1";
            btnRead_GS1.Size = new System.Drawing.Size(89, 30);
            btnRead_GS1.TabIndex = 2;
            btnRead_GS1.Text = "GS1 خواندن";
            btn_register_doc.Location = new System.Drawing.Point(250, 197);
            btn_register_doc.Name = "btn_register_doc";
            btn_register_doc.Size = new System.Drawing.Size(89, 30);
            btn_register_doc.TabIndex = 3;
            btn_register_doc.Text = "ثبت سند";
            btnActive_Read_Qty.Location = new System.Drawing.Point(250, 161);
            btnActive_Read_Qty.Name = "btnActive_Read_Qty";
            btnActive_Read_Qty.Size = new System.Drawing.Size(89, 30);
            btnActive_Read_Qty.TabIndex = 4;
            btnActive_Read_Qty.Text = "(7) وارد کردن مقدار به صورت دستی  ";
            btnAuto_refresh.Location = new System.Drawing.Point(250, 126);
            btnAuto_refresh.Name = "btnAuto_refresh";
            btnAuto_refresh.Size = new System.Drawing.Size(89, 30);
            btnAuto_refresh.TabIndex = 5;
            btnAuto_refresh.Text = "رفرش اتومات فرم";
            btn_newWarehouseInOutDoc.Location = new System.Drawing.Point(250, 232);
            btn_newWarehouseInOutDoc.Name = "btn_newWarehouseInOutDoc";
            btn_newWarehouseInOutDoc.Size = new System.Drawing.Size(89, 30);
            btn_newWarehouseInOutDoc.TabIndex = 6;
            btn_newWarehouseInOutDoc.Text = "ساخت سند جدید";
            btn_EditWarehouseInOutDoc.Location = new System.Drawing.Point(250, 303);
            btn_EditWarehouseInOutDoc.Name = "btn_EditWarehouseInOutDoc";
            btn_EditWarehouseInOutDoc.Size = new System.Drawing.Size(89, 30);
            btn_EditWarehouseInOutDoc.TabIndex = 7;
            btn_EditWarehouseInOutDoc.Text = "انتخاب سند برای ویرایش";
            btn_chooseWarehouseInOutDoc_search.Location = new System.Drawing.Point(250, 268);
            btn_chooseWarehouseInOutDoc_search.Name = "btn_chooseWarehouseInOutDoc_search";
            btn_chooseWarehouseInOutDoc_search.Size = new System.Drawing.Size(89, 30);
            btn_chooseWarehouseInOutDoc_search.TabIndex = 8;
            btn_chooseWarehouseInOutDoc_search.Text = "جستجوی سند";
            btnCanShowOtherUserDoc.Location = new System.Drawing.Point(250, 339);
            btnCanShowOtherUserDoc.Name = "btnCanShowOtherUserDoc";
            btnCanShowOtherUserDoc.Size = new System.Drawing.Size(89, 30);
            btnCanShowOtherUserDoc.TabIndex = 9;
            btnCanShowOtherUserDoc.Text = "مشاهده اسناد ثبت شده توسط دیگر کاربران";
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(608, 390);
            Controls.Add(btnCanShowOtherUserDoc);
            Controls.Add(btn_chooseWarehouseInOutDoc_search);
            Controls.Add(btn_EditWarehouseInOutDoc);
            Controls.Add(btn_newWarehouseInOutDoc);
            Controls.Add(btnAuto_refresh);
            Controls.Add(btnActive_Read_Qty);
            Controls.Add(btn_register_doc);
            Controls.Add(btnRead_GS1);
            Controls.Add(btnBr_show_keyboard);
            Controls.Add(btnIsRegisterMode);
            Name = "Recipt";
            Text = "رسید";
            ResumeLayout(false);
        }
    }
}
