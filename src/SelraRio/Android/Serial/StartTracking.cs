/*
 * Builds a form of six rdsButton controls with no Click handlers, five stacked at x 276 and
 * btnAutoSaveData at x 129.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace SelraRio.Android.Serial
{
    public class StartTracking : Form
    {
        private IContainer components;

        private rdsButton btn_saveTracking;

        private rdsButton btn_startTracking;

        private rdsButton btnBr_show_keyboard_Start;

        private rdsButton btnBr_show_keyboard_Tracking;

        private rdsButton btnClearItemsAfterSave;

        private rdsButton btnAutoSaveData;

        public StartTracking()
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
        /// Font auto-scaling compares the current font with the 6 by 13 design size, so a 12 by 26
        /// font doubles each 141 by 56 button.
        /// </summary>
        private void InitializeComponent()
        {
            btn_saveTracking = new System.Windows.Forms.rdsButton();
            btn_startTracking = new System.Windows.Forms.rdsButton();
            btnBr_show_keyboard_Start = new System.Windows.Forms.rdsButton();
            btnBr_show_keyboard_Tracking = new System.Windows.Forms.rdsButton();
            btnClearItemsAfterSave = new System.Windows.Forms.rdsButton();
            btnAutoSaveData = new System.Windows.Forms.rdsButton();
            SuspendLayout();
            btn_saveTracking.Location = new System.Drawing.Point(276, 147);
            btn_saveTracking.Name = "btn_saveTracking";
            btn_saveTracking.Size = new System.Drawing.Size(141, 56);
            btn_saveTracking.TabIndex = 13;
            btn_saveTracking.Text = "ثبت ردیابی";
            btn_startTracking.Location = new System.Drawing.Point(276, 83);
            btn_startTracking.Name = "btn_startTracking";
            btn_startTracking.Size = new System.Drawing.Size(141, 56);
            btn_startTracking.TabIndex = 12;
            btn_startTracking.Text = "شروع ردیابی";
            btnBr_show_keyboard_Start.Location = new System.Drawing.Point(276, 21);
            btnBr_show_keyboard_Start.Name = "btnBr_show_keyboard_Start";
            btnBr_show_keyboard_Start.Size = new System.Drawing.Size(141, 56);
            btnBr_show_keyboard_Start.TabIndex = 11;
            btnBr_show_keyboard_Start.Text = "نمایش کیبورد در شروع ردیابی";
            btnBr_show_keyboard_Tracking.Location = new System.Drawing.Point(276, 210);
            btnBr_show_keyboard_Tracking.Name = "btnBr_show_keyboard_Tracking";
            btnBr_show_keyboard_Tracking.Size = new System.Drawing.Size(141, 56);
            btnBr_show_keyboard_Tracking.TabIndex = 14;
            btnBr_show_keyboard_Tracking.Text = "نمایش کیبورد در ردیابی سریال";
            btnClearItemsAfterSave.Location = new System.Drawing.Point(276, 272);
            btnClearItemsAfterSave.Name = "btnClearItemsAfterSave";
            btnClearItemsAfterSave.Size = new System.Drawing.Size(141, 56);
            btnClearItemsAfterSave.TabIndex = 15;
            btnClearItemsAfterSave.Text = "پاک کردم مقادیر پس از ثبت";
            btnAutoSaveData.Location = new System.Drawing.Point(129, 147);
            btnAutoSaveData.Name = "btnAutoSaveData";
            btnAutoSaveData.Size = new System.Drawing.Size(141, 56);
            btnAutoSaveData.TabIndex = 16;
            btnAutoSaveData.Text = "ذخیره اطلاعات به صورت خودکار";
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(686, 390);
            Controls.Add(btnAutoSaveData);
            Controls.Add(btnClearItemsAfterSave);
            Controls.Add(btnBr_show_keyboard_Tracking);
            Controls.Add(btn_saveTracking);
            Controls.Add(btn_startTracking);
            Controls.Add(btnBr_show_keyboard_Start);
            Name = "StartTracking";
            Text = "ردیابی محصول";
            ResumeLayout(false);
        }
    }
}
