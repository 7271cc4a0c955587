/*
 * Builds a form with six rdsButton controls in a column at x 298, each with its Click routed to
 * one of six private handlers. Which handler serves which button is set only by the subscriptions
 * in InitializeComponent, not by the names.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SelraRio.Android.Serial
{
    public class WarehouseHandling : Form
    {
        private IContainer components;

        private rdsButton btnAuto_refresh;

        private rdsButton btnActive_Read_Qty;

        private rdsButton btnCheckData;

        private rdsButton btnSave_Handling;

        private rdsButton btnBr_show_keyboard;

        private rdsButton btnBrGood_IsRegisterMode;

        public WarehouseHandling()
        {
            InitializeComponent();
        }

        private void IsRegisterMode_Click(object sender, EventArgs e)
        {
        }

        private void Active_Read_Qty_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on btnCheckData clicks.
        /// </summary>
        private void btn_register_doc_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on btnSave_Handling clicks.
        /// </summary>
        private void read_GS1_Click(object sender, EventArgs e)
        {
        }

        private void br_show_keyboard_Click(object sender, EventArgs e)
        {
        }

        private void auto_refresh_Click(object sender, EventArgs e)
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
        /// Below btnSave_Handling the tab order runs upward: btnCheckData (y 295) is 15,
        /// btnActive_Read_Qty is 16 and btnAuto_refresh (y 202) is 17.
        /// </summary>
        private void InitializeComponent()
        {
            btnAuto_refresh = new System.Windows.Forms.rdsButton();
            btnActive_Read_Qty = new System.Windows.Forms.rdsButton();
            btnCheckData = new System.Windows.Forms.rdsButton();
            btnSave_Handling = new System.Windows.Forms.rdsButton();
            btnBr_show_keyboard = new System.Windows.Forms.rdsButton();
            btnBrGood_IsRegisterMode = new System.Windows.Forms.rdsButton();
            SuspendLayout();
            btnAuto_refresh.Location = new System.Drawing.Point(298, 202);
            btnAuto_refresh.Name = "btnAuto_refresh";
            btnAuto_refresh.Size = new System.Drawing.Size(89, 29);
            btnAuto_refresh.TabIndex = 17;
            btnAuto_refresh.Text = "رفرش اتومات";
            btnAuto_refresh.Click += new System.EventHandler(auto_refresh_Click);
            btnActive_Read_Qty.Location = new System.Drawing.Point(298, 250);
            btnActive_Read_Qty.Name = "btnActive_Read_Qty";
            btnActive_Read_Qty.Size = new System.Drawing.Size(89, 29);
            btnActive_Read_Qty.TabIndex = 16;
            btnActive_Read_Qty.Text = "(7) وارد کردن مقدار به صورت دستی  ";
            btnActive_Read_Qty.Click += new System.EventHandler(Active_Read_Qty_Click);
            btnCheckData.Location = new System.Drawing.Point(298, 295);
            btnCheckData.Name = "btnCheckData";
            btnCheckData.Size = new System.Drawing.Size(89, 29);
            btnCheckData.TabIndex = 15;
            btnCheckData.Text = "چک اطلاعات";
            btnCheckData.Click += new System.EventHandler(btn_register_doc_Click);
            btnSave_Handling.Location = new System.Drawing.Point(298, 155);
            btnSave_Handling.Name = "btnSave_Handling";
            btnSave_Handling.Size = new System.Drawing.Size(89, 29);
            btnSave_Handling.TabIndex = 14;
            btnSave_Handling.Text = "ثبت تغییرات";
            btnSave_Handling.Click += new System.EventHandler(read_GS1_Click);
            btnBr_show_keyboard.Location = new System.Drawing.Point(298, 112);
            btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            btnBr_show_keyboard.Size = new System.Drawing.Size(89, 29);
            btnBr_show_keyboard.TabIndex = 13;
            btnBr_show_keyboard.Text = "نمایش کیبورد";
            btnBr_show_keyboard.Click += new System.EventHandler(br_show_keyboard_Click);
            btnBrGood_IsRegisterMode.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            btnBrGood_IsRegisterMode.Appearance.Options.UseForeColor = true;
            btnBrGood_IsRegisterMode.Location = new System.Drawing.Point(298, 67);
            btnBrGood_IsRegisterMode.Name = "btnBrGood_IsRegisterMode";
            btnBrGood_IsRegisterMode.Size = new System.Drawing.Size(89, 29);
            btnBrGood_IsRegisterMode.TabIndex = 12;
            btnBrGood_IsRegisterMode.Text = "ثبت/حذف بارکد";
            btnBrGood_IsRegisterMode.Click += new System.EventHandler(IsRegisterMode_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(686, 390);
            Controls.Add(btnAuto_refresh);
            Controls.Add(btnActive_Read_Qty);
            Controls.Add(btnCheckData);
            Controls.Add(btnSave_Handling);
            Controls.Add(btnBr_show_keyboard);
            Controls.Add(btnBrGood_IsRegisterMode);
            Name = "WarehouseHandling";
            Text = "انبار گردانی";
            ResumeLayout(false);
        }
    }
}
