namespace SelraRio.Android.Stuff
{
    partial class StuffHavale
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.rdsButton btn_searchGoodCode;
        private System.Windows.Forms.rdsButton btnAuto_refresh;
        private System.Windows.Forms.rdsButton btnCheckDefaultQty;
        private System.Windows.Forms.rdsButton btn_register_doc;
        private System.Windows.Forms.rdsButton btnRead_GS1;
        private System.Windows.Forms.rdsButton btnBr_show_keyboard;
        private System.Windows.Forms.rdsButton btnIsRegisterMode;
        private System.Windows.Forms.rdsButton btnCanShowOtherUserDoc;
        private System.Windows.Forms.rdsButton btn_chooseWarehouseInOutDoc_search;
        private System.Windows.Forms.rdsButton btn_EditWarehouseInOutDoc;
        private System.Windows.Forms.rdsButton btn_newWarehouseInOutDoc;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn_searchGoodCode = new System.Windows.Forms.rdsButton();
            this.btnAuto_refresh = new System.Windows.Forms.rdsButton();
            this.btnCheckDefaultQty = new System.Windows.Forms.rdsButton();
            this.btn_register_doc = new System.Windows.Forms.rdsButton();
            this.btnRead_GS1 = new System.Windows.Forms.rdsButton();
            this.btnBr_show_keyboard = new System.Windows.Forms.rdsButton();
            this.btnIsRegisterMode = new System.Windows.Forms.rdsButton();
            this.btnCanShowOtherUserDoc = new System.Windows.Forms.rdsButton();
            this.btn_chooseWarehouseInOutDoc_search = new System.Windows.Forms.rdsButton();
            this.btn_EditWarehouseInOutDoc = new System.Windows.Forms.rdsButton();
            this.btn_newWarehouseInOutDoc = new System.Windows.Forms.rdsButton();
            this.SuspendLayout();

            // btn_searchGoodCode
            this.btn_searchGoodCode.Location = new System.Drawing.Point(298, 317);
            this.btn_searchGoodCode.Name = "btn_searchGoodCode";
            this.btn_searchGoodCode.Size = new System.Drawing.Size(89, 29);
            this.btn_searchGoodCode.TabIndex = 26;
            this.btn_searchGoodCode.Text = "جستجو";

            // btnAuto_refresh
            this.btnAuto_refresh.Location = new System.Drawing.Point(298, 180);
            this.btnAuto_refresh.Name = "btnAuto_refresh";
            this.btnAuto_refresh.Size = new System.Drawing.Size(89, 29);
            this.btnAuto_refresh.TabIndex = 25;
            this.btnAuto_refresh.Text = "رفرش اتومات فرم";

            // btnCheckDefaultQty
            this.btnCheckDefaultQty.Location = new System.Drawing.Point(298, 228);
            this.btnCheckDefaultQty.Name = "btnCheckDefaultQty";
            this.btnCheckDefaultQty.Size = new System.Drawing.Size(89, 29);
            this.btnCheckDefaultQty.TabIndex = 24;
            this.btnCheckDefaultQty.Text = "(7) وارد کردن مقدار به صورت دستی  ";

            // btn_register_doc
            this.btn_register_doc.Location = new System.Drawing.Point(298, 273);
            this.btn_register_doc.Name = "btn_register_doc";
            this.btn_register_doc.Size = new System.Drawing.Size(89, 29);
            this.btn_register_doc.TabIndex = 23;
            this.btn_register_doc.Text = "ثبت سند";

            // btnRead_GS1
            this.btnRead_GS1.Location = new System.Drawing.Point(298, 133);
            this.btnRead_GS1.Name = "btnRead_GS1";
            this.btnRead_GS1.Size = new System.Drawing.Size(89, 29);
            this.btnRead_GS1.TabIndex = 22;
            this.btnRead_GS1.Text = "GS1 خواندن";

            // btnBr_show_keyboard
            this.btnBr_show_keyboard.Location = new System.Drawing.Point(298, 90);
            this.btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            this.btnBr_show_keyboard.Size = new System.Drawing.Size(89, 29);
            this.btnBr_show_keyboard.TabIndex = 21;
            this.btnBr_show_keyboard.Text = "نمایش کیبورد";

            // btnIsRegisterMode
            this.btnIsRegisterMode.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnIsRegisterMode.Appearance.Options.UseForeColor = true;
            this.btnIsRegisterMode.Location = new System.Drawing.Point(298, 45);
            this.btnIsRegisterMode.Name = "btnIsRegisterMode";
            this.btnIsRegisterMode.Size = new System.Drawing.Size(89, 29);
            this.btnIsRegisterMode.TabIndex = 20;
            this.btnIsRegisterMode.Text = "ثبت/حذف بارکد";

            // btnCanShowOtherUserDoc
            this.btnCanShowOtherUserDoc.Location = new System.Drawing.Point(192, 151);
            this.btnCanShowOtherUserDoc.Name = "btnCanShowOtherUserDoc";
            this.btnCanShowOtherUserDoc.Size = new System.Drawing.Size(89, 30);
            this.btnCanShowOtherUserDoc.TabIndex = 30;
            this.btnCanShowOtherUserDoc.Text = "مشاهده اسناد ثبت شده توسط دیگر کاربران";

            // btn_chooseWarehouseInOutDoc_search
            this.btn_chooseWarehouseInOutDoc_search.Location = new System.Drawing.Point(192, 80);
            this.btn_chooseWarehouseInOutDoc_search.Name = "btn_chooseWarehouseInOutDoc_search";
            this.btn_chooseWarehouseInOutDoc_search.Size = new System.Drawing.Size(89, 30);
            this.btn_chooseWarehouseInOutDoc_search.TabIndex = 29;
            this.btn_chooseWarehouseInOutDoc_search.Text = "جستجوی سند";

            // btn_EditWarehouseInOutDoc
            this.btn_EditWarehouseInOutDoc.Location = new System.Drawing.Point(192, 115);
            this.btn_EditWarehouseInOutDoc.Name = "btn_EditWarehouseInOutDoc";
            this.btn_EditWarehouseInOutDoc.Size = new System.Drawing.Size(89, 30);
            this.btn_EditWarehouseInOutDoc.TabIndex = 28;
            this.btn_EditWarehouseInOutDoc.Text = "انتخاب سند برای ویرایش";

            // btn_newWarehouseInOutDoc
            this.btn_newWarehouseInOutDoc.Location = new System.Drawing.Point(192, 44);
            this.btn_newWarehouseInOutDoc.Name = "btn_newWarehouseInOutDoc";
            this.btn_newWarehouseInOutDoc.Size = new System.Drawing.Size(89, 30);
            this.btn_newWarehouseInOutDoc.TabIndex = 27;
            this.btn_newWarehouseInOutDoc.Text = "ساخت سند جدید";

            // StuffHavale
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 390);
            this.Controls.Add(this.btnCanShowOtherUserDoc);
            this.Controls.Add(this.btn_chooseWarehouseInOutDoc_search);
            this.Controls.Add(this.btn_EditWarehouseInOutDoc);
            this.Controls.Add(this.btn_newWarehouseInOutDoc);
            this.Controls.Add(this.btn_searchGoodCode);
            this.Controls.Add(this.btnAuto_refresh);
            this.Controls.Add(this.btnCheckDefaultQty);
            this.Controls.Add(this.btn_register_doc);
            this.Controls.Add(this.btnRead_GS1);
            this.Controls.Add(this.btnBr_show_keyboard);
            this.Controls.Add(this.btnIsRegisterMode);
            this.Name = "StuffHavale";
            this.Text = "حواله";
            this.ResumeLayout(false);
        }
    }
}
