/*
 * Lays out a 686 by 390 window with eleven buttons stacked in one column at x 293.
 * InitializeComponent, run by the constructor, routes seven buttons' Click events and the form's
 * Load event to the private handlers here. Handler names do not always match their button, so the
 * wiring in InitializeComponent is the place to trace which button calls which method.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Logic;
using SharedLibrary;

namespace SelraRio.Android.Stuff
{
    public class StuffRecipt : Form
    {
        #region [-----INITIALIZE COMPONENTS-----]

        private IContainer components = null;

        private rdsButton btn_searchGoodCode;

        private rdsButton btnAuto_refresh;

        private rdsButton btnCheckDefaultQty;

        private rdsButton btn_register_doc;

        private rdsButton btnRead_GS1;

        private rdsButton btnBr_show_keyboard;

        private rdsButton btnIsRegisterMode;

        private rdsButton btnCanShowOtherUserDoc;

        private rdsButton btn_chooseWarehouseInOutDoc_search;

        private rdsButton btn_EditWarehouseInOutDoc;

        private rdsButton btn_newWarehouseInOutDoc;

        public StuffRecipt()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Raised by btn_searchGoodCode, not by a button with a matching name.
        /// </summary>
        private void Divide_Click(object sender, EventArgs e)
        {
        }

        private void auto_refresh_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Raised by btnCheckDefaultQty.
        /// </summary>
        private void Active_Read_Qty_Click(object sender, EventArgs e)
        {
        }

        private void btn_register_doc_Click(object sender, EventArgs e)
        {
        }

        private void read_GS1_Click(object sender, EventArgs e)
        {
        }

        private void br_show_keyboard_Click(object sender, EventArgs e)
        {
        }

        private void IsRegisterMode_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs through the Load event subscribed at the end of InitializeComponent, before the
        /// form is first shown.
        /// </summary>
        private void StuffRecipt_Load(object sender, EventArgs e)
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
            this.btn_searchGoodCode.Location = new System.Drawing.Point(293, 213);
            this.btn_searchGoodCode.Name = "btn_searchGoodCode";
            this.btn_searchGoodCode.Size = new System.Drawing.Size(89, 29);
            this.btn_searchGoodCode.TabIndex = 19;
            this.btn_searchGoodCode.Text = "جستجو";
            this.btn_searchGoodCode.Click += new System.EventHandler(this.Divide_Click);
            // btnAuto_refresh
            this.btnAuto_refresh.Location = new System.Drawing.Point(293, 112);
            this.btnAuto_refresh.Name = "btnAuto_refresh";
            this.btnAuto_refresh.Size = new System.Drawing.Size(89, 29);
            this.btnAuto_refresh.TabIndex = 18;
            this.btnAuto_refresh.Text = "رفرش اتومات فرم";
            this.btnAuto_refresh.Click += new System.EventHandler(this.auto_refresh_Click);
            // btnCheckDefaultQty
            this.btnCheckDefaultQty.Location = new System.Drawing.Point(293, 146);
            this.btnCheckDefaultQty.Name = "btnCheckDefaultQty";
            this.btnCheckDefaultQty.Size = new System.Drawing.Size(89, 29);
            this.btnCheckDefaultQty.TabIndex = 17;
            this.btnCheckDefaultQty.Text = "(7) وارد کردن مقدار به صورت دستی  ";
            this.btnCheckDefaultQty.Click += new System.EventHandler(this.Active_Read_Qty_Click);
            // btn_register_doc
            this.btn_register_doc.Location = new System.Drawing.Point(293, 179);
            this.btn_register_doc.Name = "btn_register_doc";
            this.btn_register_doc.Size = new System.Drawing.Size(89, 29);
            this.btn_register_doc.TabIndex = 16;
            this.btn_register_doc.Text = "ثبت سند";
            this.btn_register_doc.Click += new System.EventHandler(this.btn_register_doc_Click);
            // btnRead_GS1
            this.btnRead_GS1.Location = new System.Drawing.Point(293, 78);
            this.btnRead_GS1.Name = "btnRead_GS1";
            this.btnRead_GS1.Size = new System.Drawing.Size(89, 29);
            this.btnRead_GS1.TabIndex = 15;
            this.btnRead_GS1.Text = "GS1 خواندن";
            this.btnRead_GS1.Click += new System.EventHandler(this.read_GS1_Click);
            // btnBr_show_keyboard
            this.btnBr_show_keyboard.Location = new System.Drawing.Point(293, 44);
            this.btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            this.btnBr_show_keyboard.Size = new System.Drawing.Size(89, 29);
            this.btnBr_show_keyboard.TabIndex = 14;
            this.btnBr_show_keyboard.Text = "نمایش کیبورد";
            this.btnBr_show_keyboard.Click += new System.EventHandler(this.br_show_keyboard_Click);
            // btnIsRegisterMode
            this.btnIsRegisterMode.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnIsRegisterMode.Appearance.Options.UseForeColor = true;
            this.btnIsRegisterMode.Location = new System.Drawing.Point(293, 10);
            this.btnIsRegisterMode.Name = "btnIsRegisterMode";
            this.btnIsRegisterMode.Size = new System.Drawing.Size(89, 29);
            this.btnIsRegisterMode.TabIndex = 13;
            this.btnIsRegisterMode.Text = "ثبت/حذف بارکد";
            this.btnIsRegisterMode.Click += new System.EventHandler(this.IsRegisterMode_Click);
            // btnCanShowOtherUserDoc
            this.btnCanShowOtherUserDoc.Location = new System.Drawing.Point(293, 355);
            this.btnCanShowOtherUserDoc.Name = "btnCanShowOtherUserDoc";
            this.btnCanShowOtherUserDoc.Size = new System.Drawing.Size(89, 30);
            this.btnCanShowOtherUserDoc.TabIndex = 23;
            this.btnCanShowOtherUserDoc.Text = "مشاهده اسناد ثبت شده توسط دیگر کاربران";
            // btn_chooseWarehouseInOutDoc_search
            this.btn_chooseWarehouseInOutDoc_search.Location = new System.Drawing.Point(293, 284);
            this.btn_chooseWarehouseInOutDoc_search.Name = "btn_chooseWarehouseInOutDoc_search";
            this.btn_chooseWarehouseInOutDoc_search.Size = new System.Drawing.Size(89, 30);
            this.btn_chooseWarehouseInOutDoc_search.TabIndex = 22;
            this.btn_chooseWarehouseInOutDoc_search.Text = "جستجوی سند";
            // btn_EditWarehouseInOutDoc
            this.btn_EditWarehouseInOutDoc.Location = new System.Drawing.Point(293, 319);
            this.btn_EditWarehouseInOutDoc.Name = "btn_EditWarehouseInOutDoc";
            this.btn_EditWarehouseInOutDoc.Size = new System.Drawing.Size(89, 30);
            this.btn_EditWarehouseInOutDoc.TabIndex = 21;
            this.btn_EditWarehouseInOutDoc.Text = "انتخاب سند برای ویرایش";
            // btn_newWarehouseInOutDoc
            this.btn_newWarehouseInOutDoc.Location = new System.Drawing.Point(293, 248);
            this.btn_newWarehouseInOutDoc.Name = "btn_newWarehouseInOutDoc";
            this.btn_newWarehouseInOutDoc.Size = new System.Drawing.Size(89, 30);
            this.btn_newWarehouseInOutDoc.TabIndex = 20;
            this.btn_newWarehouseInOutDoc.Text = "ساخت سند جدید";
            // StuffRecipt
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
            this.Name = "StuffRecipt";
            this.Text = "رسید کالا";
            this.Load += new System.EventHandler(this.StuffRecipt_Load);
            this.ResumeLayout(false);
        }
    }
}
