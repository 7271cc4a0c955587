namespace SelraRio.WarehouseUI
{
    partial class FixStuffWarehouseCounting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpTop = new System.Windows.Forms.rdsGroupControl();
            this.lblStore = new System.Windows.Forms.Label();
            this.cmbStore = new System.Windows.Forms.ComboBox();
            this.lblCountingNo = new System.Windows.Forms.Label();
            this.numCountingNo = new System.Windows.Forms.NumericUpDown();
            this.btnSearch = new System.Windows.Forms.rdsButton();
            this.btnSave = new System.Windows.Forms.rdsButton();
            this.grdFix = new System.Windows.Forms.DataGridView();
            this.grpSerial = new System.Windows.Forms.rdsGroupControl();
            this.txtSerial = new System.Windows.Forms.rdsTextBox();
            this.btnAddSerial = new System.Windows.Forms.rdsButton();
            this.btnDeleteSerial = new System.Windows.Forms.rdsButton();
            this.lstSerials = new System.Windows.Forms.ListBox();
            this.grpTop.SuspendLayout();
            this.grpSerial.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTop
            // 
            this.grpTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblStore, this.cmbStore, this.lblCountingNo, this.numCountingNo, this.btnSearch, this.btnSave });
            this.grpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTop.Name = "grpTop";
            this.grpTop.Size = new System.Drawing.Size(820, 54);
            this.grpTop.Text = "شمارش";
            Place(this.lblStore, "lblStore", "انبار :", 770, 27, 45);
            Place(this.cmbStore, "cmbStore", null, 620, 24, 145);
            Place(this.lblCountingNo, "lblCountingNo", "مرحله شمارش :", 530, 27, 85);
            Place(this.numCountingNo, "numCountingNo", null, 470, 24, 55);
            Place(this.btnSearch, "btnSearch", "نمایش", 370, 23, 90);
            Place(this.btnSave, "btnSave", "ثبت شمارش", 270, 23, 90);
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.numCountingNo.Minimum = 1;
            this.numCountingNo.Maximum = 3;
            this.numCountingNo.Value = 1;
            this.btnSearch.Click += new System.EventHandler(this.btn_Click);
            this.btnSave.Click += new System.EventHandler(this.btn_Click);
            // 
            // grdFix
            // 
            this.grdFix.AllowUserToAddRows = false;
            this.grdFix.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdFix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFix.Name = "grdFix";
            this.grdFix.CurrentCellChanged += new System.EventHandler(this.grdFix_CurrentCellChanged);
            // 
            // grpSerial
            // 
            this.grpSerial.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtSerial, this.btnAddSerial, this.btnDeleteSerial, this.lstSerials });
            this.grpSerial.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpSerial.Name = "grpSerial";
            this.grpSerial.Size = new System.Drawing.Size(220, 400);
            this.grpSerial.Text = "شماره های ردیابی";
            Place(this.txtSerial, "txtSerial", null, 5, 24, 210);
            Place(this.btnAddSerial, "btnAddSerial", "افزودن", 115, 52, 100);
            Place(this.btnDeleteSerial, "btnDeleteSerial", "حذف", 5, 52, 100);
            this.lstSerials.Location = new System.Drawing.Point(5, 80);
            this.lstSerials.Name = "lstSerials";
            this.lstSerials.Size = new System.Drawing.Size(210, 300);
            this.btnAddSerial.Click += new System.EventHandler(this.btn_Click);
            this.btnDeleteSerial.Click += new System.EventHandler(this.btn_Click);
            // 
            // FixStuffWarehouseCounting
            // 
            this.ClientSize = new System.Drawing.Size(820, 460);
            this.Controls.Add(this.grdFix);
            this.Controls.Add(this.grpSerial);
            this.Controls.Add(this.grpTop);
            this.Name = "FixStuffWarehouseCounting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "انبارگردانی کالا";
            this.Load += new System.EventHandler(this.FixStuffWarehouseCounting_Load);
            this.grpTop.ResumeLayout(false);
            this.grpSerial.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static void Place(System.Windows.Forms.Control control, string name, string text, int x, int y, int width)
        {
            control.Name = name;
            if (text != null) control.Text = text;
            control.Location = new System.Drawing.Point(x, y);
            control.Size = new System.Drawing.Size(width, 24);
        }

        private System.Windows.Forms.rdsGroupControl grpTop;
        private System.Windows.Forms.Label lblStore;
        private System.Windows.Forms.ComboBox cmbStore;
        private System.Windows.Forms.Label lblCountingNo;
        private System.Windows.Forms.NumericUpDown numCountingNo;
        private System.Windows.Forms.rdsButton btnSearch;
        private System.Windows.Forms.rdsButton btnSave;
        private System.Windows.Forms.DataGridView grdFix;
        private System.Windows.Forms.rdsGroupControl grpSerial;
        private System.Windows.Forms.rdsTextBox txtSerial;
        private System.Windows.Forms.rdsButton btnAddSerial;
        private System.Windows.Forms.rdsButton btnDeleteSerial;
        private System.Windows.Forms.ListBox lstSerials;
    }
}
