/*
 * Builds an empty 800 by 450 form with no child controls, scaled from a 7 by 15 font base rather
 * than the 6 by 13 base used by the other forms here.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SelraRio.Android.Serial
{
    /// <summary>
    /// Fragment نمایش مجوز ها
    /// </summary>
    public class PermissionsFragment : Form
    {


        private System.ComponentModel.IContainer components;

        public PermissionsFragment()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            // PermissionsFragment
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "PermissionsFragment";
            this.Text = "نمایش مجوز ها";
            this.ResumeLayout(false);
        }
    }

}
