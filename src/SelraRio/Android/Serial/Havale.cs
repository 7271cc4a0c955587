/*
 * Lays out a form with ten 89x34 buttons in two columns: seven at x 296 and three at x 457.
 * InitializeComponent attaches no click handlers.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SelraRio.Android.Serial
{
    public class Havale : Form
    {
        private IContainer components;

        private rdsButton btnAuto_refresh;

        private rdsButton btnActive_Read_Qty;

        private rdsButton btn_register_doc;

        private rdsButton btnRead_GS1;

        private rdsButton btnBr_show_keyboard;

        private rdsButton btnIsRegisterMode;

        private rdsButton btn_newWarehouseInOutDoc;

        private rdsButton btn_chooseWarehouseInOutDoc_search;

        private rdsButton btn_EditWarehouseInOutDoc;

        private rdsButton btnCanShowOtherUserDoc;

        public Havale()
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
        /// In the left column, tabs 9 to 11 run bottom-up across y 166 to 270. The right column
        /// steps 40 pixels per button (87, 127, 167) and takes TabIndex 13 to 15.
        /// </summary>
        private void InitializeComponent()
        {
            btnAuto_refresh = new System.Windows.Forms.rdsButton();
            btnActive_Read_Qty = new System.Windows.Forms.rdsButton();
            btn_register_doc = new System.Windows.Forms.rdsButton();
            btnRead_GS1 = new System.Windows.Forms.rdsButton();
            btnBr_show_keyboard = new System.Windows.Forms.rdsButton();
            btnIsRegisterMode = new System.Windows.Forms.rdsButton();
            btn_newWarehouseInOutDoc = new System.Windows.Forms.rdsButton();
            btn_chooseWarehouseInOutDoc_search = new System.Windows.Forms.rdsButton();
            btn_EditWarehouseInOutDoc = new System.Windows.Forms.rdsButton();
            btnCanShowOtherUserDoc = new System.Windows.Forms.rdsButton();
            SuspendLayout();
            // 
            // btnAuto_refresh
            // 
            btnAuto_refresh.Location = new System.Drawing.Point(296, 166);
            btnAuto_refresh.Name = "btnAuto_refresh";
            btnAuto_refresh.Size = new System.Drawing.Size(89, 34);
            btnAuto_refresh.TabIndex = 11;
            btnAuto_refresh.Text = "رفرش اتومات فرم";
            // 
            // btnActive_Read_Qty
            // 
            btnActive_Read_Qty.Location = new System.Drawing.Point(296, 218);
            btnActive_Read_Qty.Name = "btnActive_Read_Qty";
            btnActive_Read_Qty.Size = new System.Drawing.Size(89, 34);
            btnActive_Read_Qty.TabIndex = 10;
            btnActive_Read_Qty.Text = "(7) وارد کردن مقدار به صورت دستی  ";
            // 
            // btn_register_doc
            // 
            btn_register_doc.Location = new System.Drawing.Point(296, 270);
            btn_register_doc.Name = "btn_register_doc";
            btn_register_doc.Size = new System.Drawing.Size(89, 34);
            btn_register_doc.TabIndex = 9;
            btn_register_doc.Text = "ثبت سند";
            // 
            // btnRead_GS1
            // 
            btnRead_GS1.Location = new System.Drawing.Point(296, 114);
            btnRead_GS1.Name = "btnRead_GS1";
            btnRead_GS1.Size = new System.Drawing.Size(89, 34);
            btnRead_GS1.TabIndex = 8;
            btnRead_GS1.Text = "GS1 خواندن";
            // 
            // btnBr_show_keyboard
            // 
            btnBr_show_keyboard.Location = new System.Drawing.Point(296, 62);
            btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            btnBr_show_keyboard.Size = new System.Drawing.Size(89, 34);
            btnBr_show_keyboard.TabIndex = 7;
            btnBr_show_keyboard.Text = "نمایش کیبورد";
            // 
            // btnIsRegisterMode
            // 
            btnIsRegisterMode.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            btnIsRegisterMode.Appearance.Options.UseForeColor = true;
            btnIsRegisterMode.Location = new System.Drawing.Point(296, 9);
            btnIsRegisterMode.Name = "btnIsRegisterMode";
            btnIsRegisterMode.Size = new System.Drawing.Size(89, 34);
            btnIsRegisterMode.TabIndex = 6;
            btnIsRegisterMode.Text = "ثبت/حذف بارکد";
            // 
            // btn_newWarehouseInOutDoc
            // 
            btn_newWarehouseInOutDoc.Location = new System.Drawing.Point(296, 319);
            btn_newWarehouseInOutDoc.Name = "btn_newWarehouseInOutDoc";
            btn_newWarehouseInOutDoc.Size = new System.Drawing.Size(89, 34);
            btn_newWarehouseInOutDoc.TabIndex = 12;
            btn_newWarehouseInOutDoc.Text = "ساخت سند جدید";
            // 
            // btn_chooseWarehouseInOutDoc_search
            // 
            btn_chooseWarehouseInOutDoc_search.Location = new System.Drawing.Point(457, 87);
            btn_chooseWarehouseInOutDoc_search.Name = "btn_chooseWarehouseInOutDoc_search";
            btn_chooseWarehouseInOutDoc_search.Size = new System.Drawing.Size(89, 34);
            btn_chooseWarehouseInOutDoc_search.TabIndex = 13;
            btn_chooseWarehouseInOutDoc_search.Text = "جستجوی سند";
            // 
            // btn_EditWarehouseInOutDoc
            // 
            btn_EditWarehouseInOutDoc.Location = new System.Drawing.Point(457, 127);
            btn_EditWarehouseInOutDoc.Name = "btn_EditWarehouseInOutDoc";
            btn_EditWarehouseInOutDoc.Size = new System.Drawing.Size(89, 34);
            btn_EditWarehouseInOutDoc.TabIndex = 14;
            btn_EditWarehouseInOutDoc.Text = "انتخاب سند برای ویرایش";
            // 
            // btnCanShowOtherUserDoc
            // 
            btnCanShowOtherUserDoc.Location = new System.Drawing.Point(457, 167);
            btnCanShowOtherUserDoc.Name = "btnCanShowOtherUserDoc";
            btnCanShowOtherUserDoc.Size = new System.Drawing.Size(89, 34);
            btnCanShowOtherUserDoc.TabIndex = 15;
            btnCanShowOtherUserDoc.Text = "مشاهده اسناد ثبت شده توسط دیگر کاربران";
            // 
            // Havale
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(686, 390);
            Controls.Add(btnCanShowOtherUserDoc);
            Controls.Add(btn_EditWarehouseInOutDoc);
            Controls.Add(btn_chooseWarehouseInOutDoc_search);
            Controls.Add(btn_newWarehouseInOutDoc);
            Controls.Add(btnAuto_refresh);
            Controls.Add(btnActive_Read_Qty);
            Controls.Add(btn_register_doc);
            Controls.Add(btnRead_GS1);
            Controls.Add(btnBr_show_keyboard);
            Controls.Add(btnIsRegisterMode);
            Name = "Havale";
            Text = "حواله";
            ResumeLayout(false);
        }
    }
}
