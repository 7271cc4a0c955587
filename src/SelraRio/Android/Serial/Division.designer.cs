namespace SelraRio.Android.Serial
{
    partial class Division
    {
        private System.ComponentModel.IContainer components =  null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnActive_Read_Qty = new System.Windows.Forms.rdsButton();
            this.btnWastageAutoConfigDivision_register = new System.Windows.Forms.rdsButton();
            this.btnCreateDivisionGood_register_button = new System.Windows.Forms.rdsButton();
            this.btnBr_show_keyboard = new System.Windows.Forms.rdsButton();
            this.btnClickPerivious = new System.Windows.Forms.rdsButton();
            this.btnDelete = new System.Windows.Forms.rdsButton();
            this.btnDivision_br_show_keyboard = new System.Windows.Forms.rdsButton();
            this.btnDivision_btn_newDoc = new System.Windows.Forms.rdsButton();
            this.btnStuffAutoConfigDivision_register = new System.Windows.Forms.rdsButton();
            this.btnSerialAutoConfigDivision_register = new System.Windows.Forms.rdsButton();
            this.btnAuto_config_doc = new System.Windows.Forms.rdsButton();
            this.btnChooseDoc_ShowKeyboard = new System.Windows.Forms.rdsButton();
            this.SuspendLayout();
            // 
            // btnActive_Read_Qty
            // 
            this.btnActive_Read_Qty.Location = new System.Drawing.Point(243, 39);
            this.btnActive_Read_Qty.Name = "btnActive_Read_Qty";
            this.btnActive_Read_Qty.Size = new System.Drawing.Size(191, 20);
            this.btnActive_Read_Qty.TabIndex = 0;
            this.btnActive_Read_Qty.Text = "(7) وارد کردن مقدار به صورت دستی  ";
            // 
            // btnWastageAutoConfigDivision_register
            // 
            this.btnWastageAutoConfigDivision_register.Location = new System.Drawing.Point(243, 115);
            this.btnWastageAutoConfigDivision_register.Name = "btnWastageAutoConfigDivision_register";
            this.btnWastageAutoConfigDivision_register.Size = new System.Drawing.Size(191, 20);
            this.btnWastageAutoConfigDivision_register.TabIndex = 1;
            this.btnWastageAutoConfigDivision_register.Text = "ثبت تنظیمات سند خودکار ضایعات";
            // 
            // btnCreateDivisionGood_register_button
            // 
            this.btnCreateDivisionGood_register_button.Location = new System.Drawing.Point(243, 267);
            this.btnCreateDivisionGood_register_button.Name = "btnCreateDivisionGood_register_button";
            this.btnCreateDivisionGood_register_button.Size = new System.Drawing.Size(191, 20);
            this.btnCreateDivisionGood_register_button.TabIndex = 3;
            this.btnCreateDivisionGood_register_button.Text = "ساخت محصول در فرم تجزیه";
            // 
            // btnBr_show_keyboard
            // 
            this.btnBr_show_keyboard.Location = new System.Drawing.Point(243, 14);
            this.btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            this.btnBr_show_keyboard.Size = new System.Drawing.Size(191, 20);
            this.btnBr_show_keyboard.TabIndex = 4;
            this.btnBr_show_keyboard.Text = "نمایش کیبورد در سریال مادر";
            // 
            // btnClickPerivious
            // 
            this.btnClickPerivious.Location = new System.Drawing.Point(243, 242);
            this.btnClickPerivious.Name = "btnClickPerivious";
            this.btnClickPerivious.Size = new System.Drawing.Size(191, 20);
            this.btnClickPerivious.TabIndex = 5;
            this.btnClickPerivious.Text = "انتخاب سند قبلی برای تجزیه";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(243, 165);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(191, 20);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "حذف سریال";
            // 
            // btnDivision_br_show_keyboard
            // 
            this.btnDivision_br_show_keyboard.Location = new System.Drawing.Point(243, 192);
            this.btnDivision_br_show_keyboard.Name = "btnDivision_br_show_keyboard";
            this.btnDivision_br_show_keyboard.Size = new System.Drawing.Size(191, 20);
            this.btnDivision_br_show_keyboard.TabIndex = 7;
            this.btnDivision_br_show_keyboard.Text = "نمایش کیبورد سریال فرزند";
            // 
            // btnDivision_btn_newDoc
            // 
            this.btnDivision_btn_newDoc.Location = new System.Drawing.Point(243, 217);
            this.btnDivision_btn_newDoc.Name = "btnDivision_btn_newDoc";
            this.btnDivision_btn_newDoc.Size = new System.Drawing.Size(191, 20);
            this.btnDivision_btn_newDoc.TabIndex = 8;
            this.btnDivision_btn_newDoc.Text = "ثبت سند جدید برای تجزیه";
            // 
            // btnStuffAutoConfigDivision_register
            // 
            this.btnStuffAutoConfigDivision_register.Location = new System.Drawing.Point(243, 140);
            this.btnStuffAutoConfigDivision_register.Name = "btnStuffAutoConfigDivision_register";
            this.btnStuffAutoConfigDivision_register.Size = new System.Drawing.Size(191, 20);
            this.btnStuffAutoConfigDivision_register.TabIndex = 9;
            this.btnStuffAutoConfigDivision_register.Text = "ثبت تنظیمات سند خودکار تعدادی";
            // 
            // btnSerialAutoConfigDivision_register
            // 
            this.btnSerialAutoConfigDivision_register.Location = new System.Drawing.Point(243, 89);
            this.btnSerialAutoConfigDivision_register.Name = "btnSerialAutoConfigDivision_register";
            this.btnSerialAutoConfigDivision_register.Size = new System.Drawing.Size(191, 20);
            this.btnSerialAutoConfigDivision_register.TabIndex = 11;
            this.btnSerialAutoConfigDivision_register.Text = "ثبت تنظیمات سند خودکار سریالی";
            // 
            // btnAuto_config_doc
            // 
            this.btnAuto_config_doc.Location = new System.Drawing.Point(243, 64);
            this.btnAuto_config_doc.Name = "btnAuto_config_doc";
            this.btnAuto_config_doc.Size = new System.Drawing.Size(191, 20);
            this.btnAuto_config_doc.TabIndex = 12;
            this.btnAuto_config_doc.Text = "تنظیمات سند خودکار";
            // 
            // btnChooseDoc_ShowKeyboard
            // 
            this.btnChooseDoc_ShowKeyboard.Location = new System.Drawing.Point(243, 293);
            this.btnChooseDoc_ShowKeyboard.Name = "btnChooseDoc_ShowKeyboard";
            this.btnChooseDoc_ShowKeyboard.Size = new System.Drawing.Size(191, 20);
            this.btnChooseDoc_ShowKeyboard.TabIndex = 13;
            this.btnChooseDoc_ShowKeyboard.Text = "نمایش کیبورد در فرم انتخاب سند";
            // 
            // Division
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 326);
            this.Controls.Add(this.btnChooseDoc_ShowKeyboard);
            this.Controls.Add(this.btnAuto_config_doc);
            this.Controls.Add(this.btnSerialAutoConfigDivision_register);
            this.Controls.Add(this.btnStuffAutoConfigDivision_register);
            this.Controls.Add(this.btnDivision_btn_newDoc);
            this.Controls.Add(this.btnDivision_br_show_keyboard);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClickPerivious);
            this.Controls.Add(this.btnBr_show_keyboard);
            this.Controls.Add(this.btnCreateDivisionGood_register_button);
            this.Controls.Add(this.btnWastageAutoConfigDivision_register);
            this.Controls.Add(this.btnActive_Read_Qty);
            this.Name = "Division";
            this.Text = "تجزیه سریال";
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.rdsButton btnActive_Read_Qty;
        private System.Windows.Forms.rdsButton btnWastageAutoConfigDivision_register;
        private System.Windows.Forms.rdsButton btnCreateDivisionGood_register_button;
        private System.Windows.Forms.rdsButton btnBr_show_keyboard;
        private System.Windows.Forms.rdsButton btnClickPerivious;
        private System.Windows.Forms.rdsButton btnDelete;
        private System.Windows.Forms.rdsButton btnDivision_br_show_keyboard;
        private System.Windows.Forms.rdsButton btnDivision_btn_newDoc;
        private System.Windows.Forms.rdsButton btnStuffAutoConfigDivision_register;
        private System.Windows.Forms.rdsButton btnSerialAutoConfigDivision_register;
        private System.Windows.Forms.rdsButton btnAuto_config_doc;
        private System.Windows.Forms.rdsButton btnChooseDoc_ShowKeyboard;
    }
}
