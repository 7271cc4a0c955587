namespace SelraRio
{
    partial class BasePermission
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
            this.lblPermissionType = new System.Windows.Forms.Label();
            this.cmbPermissionType = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.rdsButton();
            this.btnSave = new System.Windows.Forms.rdsButton();
            this.lblBasePermissionNo = new System.Windows.Forms.Label();
            this.txtBasePermissionNo = new System.Windows.Forms.rdsTextBox();
            this.lblSerial = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.rdsTextBox();
            this.btnDelete = new System.Windows.Forms.rdsButton();
            this.grdPermission = new System.Windows.Forms.DataGridView();
            this.grdBase = new System.Windows.Forms.DataGridView();
            this.grpTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTop
            // 
            this.grpTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblStore, this.cmbStore, this.lblPermissionType, this.cmbPermissionType, this.btnSearch, this.btnSave,
                this.lblBasePermissionNo, this.txtBasePermissionNo, this.lblSerial, this.txtSerial, this.btnDelete });
            this.grpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTop.Name = "grpTop";
            this.grpTop.Size = new System.Drawing.Size(860, 84);
            this.grpTop.Text = "مجوز کلی";
            Place(this.lblStore, "lblStore", "انبار :", 810, 27, 45);
            Place(this.cmbStore, "cmbStore", null, 660, 24, 145);
            Place(this.lblPermissionType, "lblPermissionType", "نوع مجوز :", 590, 27, 65);
            Place(this.cmbPermissionType, "cmbPermissionType", null, 450, 24, 135);
            Place(this.btnSearch, "btnSearch", "نمایش مجوزها", 340, 23, 100);
            Place(this.btnSave, "btnSave", "ایجاد مجوز کلی", 230, 23, 100);
            Place(this.lblBasePermissionNo, "lblBasePermissionNo", "شماره مجوز کلی :", 760, 55, 95);
            Place(this.txtBasePermissionNo, "txtBasePermissionNo", null, 650, 52, 105);
            Place(this.lblSerial, "lblSerial", "سریال :", 590, 55, 55);
            Place(this.txtSerial, "txtSerial", null, 450, 52, 135);
            Place(this.btnDelete, "btnDelete", "حذف مجوز کلی", 340, 51, 100);
            this.cmbStore.DropDownStyle = this.cmbPermissionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSave.Click += new System.EventHandler(this.btn_Click);
            this.btnDelete.Click += new System.EventHandler(this.btn_Click);
            this.txtBasePermissionNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBasePermissionNo_KeyDown);
            this.txtSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSerial_KeyDown);
            // 
            // grdPermission
            // 
            this.grdPermission.AllowUserToAddRows = false;
            this.grdPermission.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdPermission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPermission.Name = "grdPermission";
            this.grdPermission.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn { Name = "Select", HeaderText = "انتخاب" });
            foreach (var (name, header, visible) in new[] { ("PermissionID", "", false), ("PermissionNo", "شماره مجوز", true), ("PermissionDate", "تاریخ", true), ("FromToName", "طرف حساب", true), ("Comment", "توضیحات", true) })
                this.grdPermission.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = name, HeaderText = header, Visible = visible, ReadOnly = true });
            // 
            // grdBase
            // 
            this.grdBase.AllowUserToAddRows = false;
            this.grdBase.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdBase.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdBase.Name = "grdBase";
            this.grdBase.ReadOnly = true;
            this.grdBase.Size = new System.Drawing.Size(860, 200);
            // 
            // BasePermission
            // 
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Controls.Add(this.grdPermission);
            this.Controls.Add(this.grdBase);
            this.Controls.Add(this.grpTop);
            this.Name = "BasePermission";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "ایجاد دسترسی کلی";
            this.Load += new System.EventHandler(this.BasePermission_Load);
            this.grpTop.ResumeLayout(false);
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
        private System.Windows.Forms.Label lblPermissionType;
        private System.Windows.Forms.ComboBox cmbPermissionType;
        private System.Windows.Forms.rdsButton btnSearch;
        private System.Windows.Forms.rdsButton btnSave;
        private System.Windows.Forms.Label lblBasePermissionNo;
        private System.Windows.Forms.rdsTextBox txtBasePermissionNo;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.rdsTextBox txtSerial;
        private System.Windows.Forms.rdsButton btnDelete;
        private System.Windows.Forms.DataGridView grdPermission;
        private System.Windows.Forms.DataGridView grdBase;
    }
}
