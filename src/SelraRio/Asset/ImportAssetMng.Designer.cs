namespace SelraRio.Asset
{
    partial class ImportAssetMng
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grdExcel = new System.Windows.Forms.DataGridView();
            this.btnOpenExcel = new System.Windows.Forms.rdsButton();
            this.btnSave = new System.Windows.Forms.rdsButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdExcel)).BeginInit();
            this.SuspendLayout();
            this.grdExcel.AllowUserToAddRows = false;
            this.grdExcel.AllowUserToDeleteRows = false;
            this.grdExcel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdExcel.Location = new System.Drawing.Point(12, 12);
            this.grdExcel.Name = "grdExcel";
            this.grdExcel.ReadOnly = true;
            this.grdExcel.Size = new System.Drawing.Size(560, 300);
            this.btnOpenExcel.Location = new System.Drawing.Point(442, 322);
            this.btnOpenExcel.Name = "btnOpenExcel";
            this.btnOpenExcel.Size = new System.Drawing.Size(130, 26);
            this.btnOpenExcel.Text = "انتخاب فایل اکسل";
            this.btnOpenExcel.Click += new System.EventHandler(this.btnOpenExcel_Click);
            this.btnSave.Location = new System.Drawing.Point(332, 322);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 26);
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.ClientSize = new System.Drawing.Size(584, 360);
            this.Controls.Add(this.grdExcel);
            this.Controls.Add(this.btnOpenExcel);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "ImportAssetMng";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "ورود اطلاعات اموال";
            this.Load += new System.EventHandler(this.ImportAssetMng_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdExcel)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView grdExcel;
        private System.Windows.Forms.rdsButton btnOpenExcel;
        private System.Windows.Forms.rdsButton btnSave;
    }
}
