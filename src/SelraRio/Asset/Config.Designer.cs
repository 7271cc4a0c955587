namespace SelraRio.Asset
{
    partial class Config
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
            this.grdConfig = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.rdsButton();
            this.btnCancel = new System.Windows.Forms.rdsButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdConfig)).BeginInit();
            this.SuspendLayout();
            this.grdConfig.AllowUserToAddRows = false;
            this.grdConfig.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdConfig_CellEndEdit);
            this.grdConfig.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdConfig.Location = new System.Drawing.Point(12, 12);
            this.grdConfig.Name = "grdConfig";
            this.grdConfig.Size = new System.Drawing.Size(460, 300);
            this.btnSave.Location = new System.Drawing.Point(372, 322);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 26);
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(262, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 26);
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(484, 360);
            this.Controls.Add(this.grdConfig);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Config";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات اموال";
            this.Load += new System.EventHandler(this.Config_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdConfig)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView grdConfig;
        private System.Windows.Forms.rdsButton btnSave;
        private System.Windows.Forms.rdsButton btnCancel;
    }
}
