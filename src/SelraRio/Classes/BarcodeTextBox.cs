/*
 * A composite input control that stacks a label over a text editor, with a toggle button docked
 * beside them. The constructor renames the child controls and tags both the editor and the button
 * with the property id. It then restores the button's mode from a registry value keyed by that id
 * and the button name, and defaults to true when nothing is stored. Each click flips the mode,
 * which swaps the button image and tooltip, and writes the new mode back. Entering the editor
 * selects all of its text.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SharedLibrary;
using Utility.Classes;

namespace SelraRio.Classes
{
    public class BarcodeTextBox : UserControl
    {
        public BarcodeTextBox(string txtName, string lblName, string btnName, string lblText, int propID)
        {
            InitializeComponent();
            // The spacer label in panel1 takes lbl's font so it gets the same height, keeping btn
            // level with txt below the label.
            lblFake.Font = lbl.Font;
            txt.Name = txtName;
            txt.Tag = propID;
            txt.ToolTip = lblText;
            lbl.Name = lblName;
            lbl.Text = lblText;
            btn.Name = btnName;
            btn.Tag = propID;

            // Instances built with the same propID and button name share this stored value.
            var storedValue = RegisteryManager.GetStringValue("Software\\Mirenix\\IA", string.Format("IA_BarcodeTextBox_{0}_{1}", btn.Tag, btn.Name));
            if (!storedValue.IsNullOrEmpty())
            {
                BtnImageIsScaner = storedValue.ToBoolean();
            }
            else
            {
                BtnImageIsScaner = true;
            }
        }

        private bool _BtnImageIsScaner;

        public bool BtnImageIsScaner
        {
            get { return _BtnImageIsScaner; }
            // Setting the mode also refreshes btn's image and tooltip, so the constructor's
            // assignment decides the initial image.
            private set
            {
                _BtnImageIsScaner = value;
                btn.ImageOptions.Image = value ? Properties.Resources.BarcodeScan_32 : Properties.Resources.ComputerKkeyboard_32;
                btn.ToolTip = value ? "بارکد با فرمت خاص" : "دستی/هر بارکدی";
            }
        }

        private void TxtBarcode_Enter(object sender, EventArgs e)
        {
            var edit = (TextEdit)sender;
            // The selection is queued with BeginInvoke so it runs after the Enter event has
            // finished, not inside it.
            BeginInvoke(new MethodInvoker(delegate
            {
                edit.SelectionStart = 0;
                edit.SelectionLength = edit.Text.Length;
            }));
        }

        private void btn_Click(object sender, EventArgs e)
        {
            BtnImageIsScaner = !BtnImageIsScaner;
            try
            {
                // The value is stored as bool.ToString() text, which the constructor reads back.
                // Any write failure is ignored, and the mode keeps its toggled value for this
                // session.
                RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", string.Format("IA_BarcodeTextBox_{0}_{1}", btn.Tag, btn.Name), BtnImageIsScaner.ToString(), true);
            }
            catch (Exception exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.txt = new DevExpress.XtraEditors.TextEdit();
            this.lbl = new DevExpress.XtraEditors.LabelControl();
            this.btn = new System.Windows.Forms.rdsButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblFake = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txt.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt
            // 
            this.txt.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt.Location = new System.Drawing.Point(30, 20);
            this.txt.Name = "txt";
            this.txt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt.Properties.Appearance.Options.UseFont = true;
            this.txt.Size = new System.Drawing.Size(491, 26);
            this.txt.TabIndex = 0;
            this.txt.Enter += new System.EventHandler(this.TxtBarcode_Enter);
            // 
            // lbl
            // 
            this.lbl.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl.Appearance.Options.UseFont = true;
            this.lbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl.Location = new System.Drawing.Point(30, 1);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(491, 19);
            this.lbl.TabIndex = 100;
            this.lbl.Text = "لیبیل :";
            // 
            // btn
            // 
            this.btn.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn.ImageOptions.Image = Properties.Resources.BarcodeScan_32;
            this.btn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn.Location = new System.Drawing.Point(0, 19);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(28, 27);
            this.btn.TabIndex = 101;
            this.btn.TabStop = false;
            this.btn.Click += new System.EventHandler(this.btn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn);
            this.panel1.Controls.Add(this.lblFake);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.panel1.Size = new System.Drawing.Size(29, 47);
            this.panel1.TabIndex = 102;
            // 
            // lblFake
            // 
            this.lblFake.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFake.Appearance.Options.UseFont = true;
            this.lblFake.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFake.Location = new System.Drawing.Point(0, 0);
            this.lblFake.Name = "lblFake";
            this.lblFake.Size = new System.Drawing.Size(0, 19);
            this.lblFake.TabIndex = 103;
            this.lblFake.ToolTip = " ";
            // 
            // BarcodeTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txt);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.panel1);
            this.Name = "BarcodeTextBox";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(522, 49);
            ((System.ComponentModel.ISupportInitialize)(this.txt.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        public DevExpress.XtraEditors.TextEdit txt;
        private DevExpress.XtraEditors.LabelControl lbl;
        private System.Windows.Forms.rdsButton btn;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblFake;
    }
}
