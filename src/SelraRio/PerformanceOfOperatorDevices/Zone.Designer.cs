namespace SelraRio.PerformanceOfOperatorDevices
{
    partial class Zone
    {
        private void InitializeZone()
        {
            this.grpStations = new System.Windows.Forms.rdsGroupControl();
            this.cmbStation = new System.Windows.Forms.ComboBox();
            this.btnAddStation = new System.Windows.Forms.rdsButton();
            this.btnDeleteStation = new System.Windows.Forms.rdsButton();
            this.grdStations = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdStations)).BeginInit();
            this.grpStations.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbStation
            // 
            this.cmbStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStation.Location = new System.Drawing.Point(60, 25);
            this.cmbStation.Name = "cmbStation";
            this.cmbStation.Size = new System.Drawing.Size(170, 22);
            // 
            // btnAddStation
            // 
            this.btnAddStation.Location = new System.Drawing.Point(5, 25);
            this.btnAddStation.Name = "btnAddStation";
            this.btnAddStation.Size = new System.Drawing.Size(50, 22);
            this.btnAddStation.Text = "افزودن";
            this.btnAddStation.Click += new System.EventHandler(this.btnAddStation_Click);
            // 
            // btnDeleteStation
            // 
            this.btnDeleteStation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnDeleteStation.Name = "btnDeleteStation";
            this.btnDeleteStation.Size = new System.Drawing.Size(240, 24);
            this.btnDeleteStation.Text = "حذف ایستگاه";
            this.btnDeleteStation.Click += new System.EventHandler(this.btnDeleteStation_Click);
            // 
            // grdStations
            // 
            this.grdStations.AllowUserToAddRows = false;
            this.grdStations.AllowUserToDeleteRows = false;
            this.grdStations.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdStations.Location = new System.Drawing.Point(5, 55);
            this.grdStations.Size = new System.Drawing.Size(230, 280);
            this.grdStations.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdStations.MultiSelect = false;
            this.grdStations.Name = "grdStations";
            this.grdStations.ReadOnly = true;
            this.grdStations.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // grpStations
            // 
            this.grpStations.Controls.Add(this.cmbStation);
            this.grpStations.Controls.Add(this.btnAddStation);
            this.grpStations.Controls.Add(this.grdStations);
            this.grpStations.Controls.Add(this.btnDeleteStation);
            this.grpStations.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpStations.Name = "grpStations";
            this.grpStations.Size = new System.Drawing.Size(240, 365);
            this.grpStations.Text = "ایستگاه های ناحیه";
            // 
            // Zone
            // 
            this.Controls.Add(this.grpStations);
            this.Controls.SetChildIndex(this.grpStations, 1);
            ((System.ComponentModel.ISupportInitialize)(this.grdStations)).EndInit();
            this.grpStations.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.rdsGroupControl grpStations;
        private System.Windows.Forms.ComboBox cmbStation;
        private System.Windows.Forms.rdsButton btnAddStation;
        private System.Windows.Forms.rdsButton btnDeleteStation;
        private System.Windows.Forms.DataGridView grdStations;
    }
}
