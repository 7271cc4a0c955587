/*
 * Places ten rdsButton controls, each 89 by 34, on a 686 by 390 form in two columns: six at x 298
 * and four at x 193 to their left.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SelraRio.Android.Serial
{
    public class Movement : Form
    {
        private System.ComponentModel.IContainer components;
        private rdsButton btnAuto_refresh;
        private rdsButton btnActive_Read_Qty;
        private rdsButton btn_register_doc;
        private rdsButton btnRead_GS1;
        private rdsButton btnBr_show_keyboard;
        private rdsButton btnIsRegisterMode;
        private rdsButton btnCanShowOtherUserDoc;
        private rdsButton btn_EditWarehouseInOutDoc;
        private rdsButton btn_chooseWarehouseInOutDoc_search;
        private rdsButton btn_newWarehouseInOutDoc;

        public Movement()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Focus follows TabIndex, not Controls.Add order: in the right column it goes from 6 to 8
        /// down from y 48, then from 9 to 11 back up from y 309, and the left column continues from
        /// 16 to 19.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnAuto_refresh = new rdsButton();
            this.btnActive_Read_Qty = new rdsButton();
            this.btn_register_doc = new rdsButton();
            this.btnRead_GS1 = new rdsButton();
            this.btnBr_show_keyboard = new rdsButton();
            this.btnIsRegisterMode = new rdsButton();
            this.btnCanShowOtherUserDoc = new rdsButton();
            this.btn_EditWarehouseInOutDoc = new rdsButton();
            this.btn_chooseWarehouseInOutDoc_search = new rdsButton();
            this.btn_newWarehouseInOutDoc = new rdsButton();
            this.SuspendLayout();

            // btnAuto_refresh
            this.btnAuto_refresh.Location = new System.Drawing.Point(298, 205);
            this.btnAuto_refresh.Name = "btnAuto_refresh";
            this.btnAuto_refresh.Size = new System.Drawing.Size(89, 34);
            this.btnAuto_refresh.TabIndex = 11;
            this.btnAuto_refresh.Text = "رفرش اتومات فرم";

            // btnActive_Read_Qty
            this.btnActive_Read_Qty.Location = new System.Drawing.Point(298, 257);
            this.btnActive_Read_Qty.Name = "btnActive_Read_Qty";
            this.btnActive_Read_Qty.Size = new System.Drawing.Size(89, 34);
            this.btnActive_Read_Qty.TabIndex = 10;
            this.btnActive_Read_Qty.Text = "(7) وارد کردن مقدار به صورت دستی  ";

            // btn_register_doc
            this.btn_register_doc.Location = new System.Drawing.Point(298, 309);
            this.btn_register_doc.Name = "btn_register_doc";
            this.btn_register_doc.Size = new System.Drawing.Size(89, 34);
            this.btn_register_doc.TabIndex = 9;
            this.btn_register_doc.Text = "ثبت سند";

            // btnRead_GS1
            this.btnRead_GS1.Location = new System.Drawing.Point(298, 153);
            this.btnRead_GS1.Name = "btnRead_GS1";
            this.btnRead_GS1.Size = new System.Drawing.Size(89, 34);
            this.btnRead_GS1.TabIndex = 8;
            this.btnRead_GS1.Text = "GS1 خواندن";

            // btnBr_show_keyboard
            this.btnBr_show_keyboard.Location = new System.Drawing.Point(298, 101);
            this.btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            this.btnBr_show_keyboard.Size = new System.Drawing.Size(89, 34);
            this.btnBr_show_keyboard.TabIndex = 7;
            this.btnBr_show_keyboard.Text = "نمایش کیبورد";

            // btnIsRegisterMode
            this.btnIsRegisterMode.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnIsRegisterMode.Appearance.Options.UseForeColor = true;
            this.btnIsRegisterMode.Location = new System.Drawing.Point(298, 48);
            this.btnIsRegisterMode.Name = "btnIsRegisterMode";
            this.btnIsRegisterMode.Size = new System.Drawing.Size(89, 34);
            this.btnIsRegisterMode.TabIndex = 6;
            this.btnIsRegisterMode.Text = "ثبت/حذف بارکد";

            // btnCanShowOtherUserDoc
            this.btnCanShowOtherUserDoc.Location = new System.Drawing.Point(193, 153);
            this.btnCanShowOtherUserDoc.Name = "btnCanShowOtherUserDoc";
            this.btnCanShowOtherUserDoc.Size = new System.Drawing.Size(89, 34);
            this.btnCanShowOtherUserDoc.TabIndex = 19;
            this.btnCanShowOtherUserDoc.Text = "مشاهده اسناد ثبت شده توسط دیگر کاربران";

            // btn_EditWarehouseInOutDoc
            this.btn_EditWarehouseInOutDoc.Location = new System.Drawing.Point(193, 113);
            this.btn_EditWarehouseInOutDoc.Name = "btn_EditWarehouseInOutDoc";
            this.btn_EditWarehouseInOutDoc.Size = new System.Drawing.Size(89, 34);
            this.btn_EditWarehouseInOutDoc.TabIndex = 18;
            this.btn_EditWarehouseInOutDoc.Text = "انتخاب سند برای ویرایش";

            // btn_chooseWarehouseInOutDoc_search
            this.btn_chooseWarehouseInOutDoc_search.Location = new System.Drawing.Point(193, 73);
            this.btn_chooseWarehouseInOutDoc_search.Name = "btn_chooseWarehouseInOutDoc_search";
            this.btn_chooseWarehouseInOutDoc_search.Size = new System.Drawing.Size(89, 34);
            this.btn_chooseWarehouseInOutDoc_search.TabIndex = 17;
            this.btn_chooseWarehouseInOutDoc_search.Text = "جستجوی سند";

            // btn_newWarehouseInOutDoc
            this.btn_newWarehouseInOutDoc.Location = new System.Drawing.Point(193, 205);
            this.btn_newWarehouseInOutDoc.Name = "btn_newWarehouseInOutDoc";
            this.btn_newWarehouseInOutDoc.Size = new System.Drawing.Size(89, 34);
            this.btn_newWarehouseInOutDoc.TabIndex = 16;
            this.btn_newWarehouseInOutDoc.Text = "ساخت سند جدید";

            // Movement
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 390);
            this.Controls.Add(this.btnCanShowOtherUserDoc);
            this.Controls.Add(this.btn_EditWarehouseInOutDoc);
            this.Controls.Add(this.btn_chooseWarehouseInOutDoc_search);
            this.Controls.Add(this.btn_newWarehouseInOutDoc);
            this.Controls.Add(this.btnAuto_refresh);
            this.Controls.Add(this.btnActive_Read_Qty);
            this.Controls.Add(this.btn_register_doc);
            this.Controls.Add(this.btnRead_GS1);
            this.Controls.Add(this.btnBr_show_keyboard);
            this.Controls.Add(this.btnIsRegisterMode);
            this.Name = "Movement";
            this.Text = "جابه جایی";
            this.ResumeLayout(false);
        }



    }

}
