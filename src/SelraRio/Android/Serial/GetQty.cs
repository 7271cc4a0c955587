/*
 * Lays out a form with three 150x65 buttons in one column at x 220, with no click handlers
 * attached.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SelraRio.Android.Serial
{
    public class GetQty : XtraForm
    {
        private IContainer components;

        private rdsButton btnAssemblyIsExist;

        private rdsButton btnStuffIsExist;

        private rdsButton btnSerialIsExist;

        public GetQty()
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
        /// Each y is the previous one plus 71 (65 height plus a 6-pixel gap), for example 79, 150,
        /// 221, and TabIndex rises 12 to 14 downward.
        /// </summary>
        private void InitializeComponent()
        {
            btnAssemblyIsExist = new System.Windows.Forms.rdsButton();
            btnStuffIsExist = new System.Windows.Forms.rdsButton();
            btnSerialIsExist = new System.Windows.Forms.rdsButton();
            SuspendLayout();
            // 
            // btnAssemblyIsExist
            // 
            btnAssemblyIsExist.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            btnAssemblyIsExist.Appearance.Options.UseForeColor = true;
            btnAssemblyIsExist.Location = new System.Drawing.Point(220, 221);
            btnAssemblyIsExist.Name = "btnAssemblyIsExist";
            btnAssemblyIsExist.Size = new System.Drawing.Size(150, 65);
            btnAssemblyIsExist.TabIndex = 14;
            btnAssemblyIsExist.Text = "نمایش موجودی در مونتاژ";
            // 
            // btnStuffIsExist
            // 
            btnStuffIsExist.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            btnStuffIsExist.Appearance.Options.UseForeColor = true;
            btnStuffIsExist.Location = new System.Drawing.Point(220, 150);
            btnStuffIsExist.Name = "btnStuffIsExist";
            btnStuffIsExist.Size = new System.Drawing.Size(150, 65);
            btnStuffIsExist.TabIndex = 13;
            btnStuffIsExist.Text = "نمایش موجودی در انبار تعدادی";
            // 
            // btnSerialIsExist
            // 
            btnSerialIsExist.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            btnSerialIsExist.Appearance.Options.UseForeColor = true;
            btnSerialIsExist.Location = new System.Drawing.Point(220, 79);
            btnSerialIsExist.Name = "btnSerialIsExist";
            btnSerialIsExist.Size = new System.Drawing.Size(150, 65);
            btnSerialIsExist.TabIndex = 12;
            btnSerialIsExist.Text = "نمایش موجودی در انبار سریالی";
            // 
            // GetQty
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(591, 365);
            Controls.Add(btnAssemblyIsExist);
            Controls.Add(btnStuffIsExist);
            Controls.Add(btnSerialIsExist);
            Name = "GetQty";
            Text = "مقدار دهی دستی";
            ResumeLayout(false);
        }
    }
}
