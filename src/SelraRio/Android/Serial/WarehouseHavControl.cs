/*
 * Builds a DevExpress XtraForm showing two SimpleButton controls stacked at x 422, with no Click
 * handlers attached.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelraRio.Android.Serial
{
    public class WarehouseHavControl : XtraForm
    {
        private IContainer components;

        private SimpleButton CanSaveWithkasri;

        private SimpleButton btnAddDelete;

        public WarehouseHavControl()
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
        /// Each button is 72 high, so y 110 plus 72 leaves a 6-pixel gap before btnAddDelete at
        /// 188.
        /// </summary>
        private void InitializeComponent()
        {
            CanSaveWithkasri = new DevExpress.XtraEditors.SimpleButton();
            btnAddDelete = new DevExpress.XtraEditors.SimpleButton();
            SuspendLayout();
            CanSaveWithkasri.Location = new System.Drawing.Point(422, 110);
            CanSaveWithkasri.Name = "CanSaveWithkasri";
            CanSaveWithkasri.Size = new System.Drawing.Size(240, 72);
            CanSaveWithkasri.TabIndex = 0;
            CanSaveWithkasri.Text = "اجازه ی ثبت سریال ها در صورت کسری سریال";
            btnAddDelete.Location = new System.Drawing.Point(422, 188);
            btnAddDelete.Name = "btnAddDelete";
            btnAddDelete.Size = new System.Drawing.Size(240, 72);
            btnAddDelete.TabIndex = 1;
            btnAddDelete.Text = "حذف / اضافه سریال";
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(966, 541);
            base.Controls.Add(btnAddDelete);
            base.Controls.Add(CanSaveWithkasri);
            base.Name = "WarehouseHavControl";
            Text = "WarehouseHavControl";
            ResumeLayout(false);
        }
    }
}
