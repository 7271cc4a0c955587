namespace SelraRio
{
    partial class Teams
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
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.rdsTextBox();
            this.lblStation = new System.Windows.Forms.Label();
            this.cmbStation = new System.Windows.Forms.ComboBox();
            this.grdTeams = new System.Windows.Forms.DataGridView();
            this.grpLines = new System.Windows.Forms.rdsGroupControl();
            this.lblPerson = new System.Windows.Forms.Label();
            this.cmbPerson = new System.Windows.Forms.ComboBox();
            this.lblDevice = new System.Windows.Forms.Label();
            this.cmbDevice = new System.Windows.Forms.ComboBox();
            this.btnAddLine = new System.Windows.Forms.rdsButton();
            this.btnDeleteLine = new System.Windows.Forms.rdsButton();
            this.grdLines = new System.Windows.Forms.DataGridView();
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.btnActions = new CustomControls.rdsButtons();
            ((System.ComponentModel.ISupportInitialize)(this.grdTeams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).BeginInit();
            this.grpDetail.SuspendLayout();
            this.grpLines.SuspendLayout();
            this.grpAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDetail
            // 
            this.grpDetail.Controls.Add(this.btnHelp);
            this.grpDetail.Controls.Add(this.lblName);
            this.grpDetail.Controls.Add(this.txtName);
            this.grpDetail.Controls.Add(this.lblStation);
            this.grpDetail.Controls.Add(this.cmbStation);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDetail.Enabled = false;
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(800, 90);
            this.grpDetail.Text = "تیم";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(5, 5);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(700, 28);
            this.lblName.Text = "نام تیم :";
            // 
            // txtName
            // 
            this.txtName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtName.Location = new System.Drawing.Point(440, 25);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 22);
            this.txtName.TabIndex = 1;
            this.txtName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblStation
            // 
            this.lblStation.AutoSize = true;
            this.lblStation.Location = new System.Drawing.Point(700, 56);
            this.lblStation.Text = "ایستگاه :";
            // 
            // cmbStation
            // 
            this.cmbStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStation.Location = new System.Drawing.Point(440, 53);
            this.cmbStation.Name = "cmbStation";
            this.cmbStation.Size = new System.Drawing.Size(250, 22);
            this.cmbStation.TabIndex = 2;
            // 
            // grdTeams
            // 
            this.grdTeams.AllowUserToAddRows = false;
            this.grdTeams.AllowUserToDeleteRows = false;
            this.grdTeams.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdTeams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTeams.MultiSelect = false;
            this.grdTeams.Name = "grdTeams";
            this.grdTeams.ReadOnly = true;
            this.grdTeams.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTeams.SelectionChanged += new System.EventHandler(this.grdTeams_SelectionChanged);
            // 
            // grpLines
            // 
            this.grpLines.Controls.Add(this.grdLines);
            this.grpLines.Controls.Add(this.lblPerson);
            this.grpLines.Controls.Add(this.cmbPerson);
            this.grpLines.Controls.Add(this.lblDevice);
            this.grpLines.Controls.Add(this.cmbDevice);
            this.grpLines.Controls.Add(this.btnAddLine);
            this.grpLines.Controls.Add(this.btnDeleteLine);
            this.grpLines.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpLines.Name = "grpLines";
            this.grpLines.Size = new System.Drawing.Size(380, 360);
            this.grpLines.Text = "اعضای تیم";
            // 
            // lblPerson
            // 
            this.lblPerson.AutoSize = true;
            this.lblPerson.Location = new System.Drawing.Point(320, 28);
            this.lblPerson.Text = "شخص :";
            // 
            // cmbPerson
            // 
            this.cmbPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerson.Location = new System.Drawing.Point(190, 25);
            this.cmbPerson.Name = "cmbPerson";
            this.cmbPerson.Size = new System.Drawing.Size(125, 22);
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Location = new System.Drawing.Point(135, 28);
            this.lblDevice.Text = "دستگاه :";
            // 
            // cmbDevice
            // 
            this.cmbDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDevice.Location = new System.Drawing.Point(5, 25);
            this.cmbDevice.Name = "cmbDevice";
            this.cmbDevice.Size = new System.Drawing.Size(125, 22);
            // 
            // 
            // 
            // 
            // 
            // btnAddLine
            // 
            this.btnAddLine.Location = new System.Drawing.Point(5, 53);
            this.btnAddLine.Name = "btnAddLine";
            this.btnAddLine.Size = new System.Drawing.Size(75, 22);
            this.btnAddLine.Text = "افزودن";
            this.btnAddLine.Click += new System.EventHandler(this.btnAddLine_Click);
            // 
            // grdLines
            // 
            this.grdLines.AllowUserToAddRows = false;
            this.grdLines.AllowUserToDeleteRows = false;
            this.grdLines.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdLines.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdLines.Location = new System.Drawing.Point(5, 82);
            this.grdLines.MultiSelect = false;
            this.grdLines.Name = "grdLines";
            this.grdLines.ReadOnly = true;
            this.grdLines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLines.Size = new System.Drawing.Size(370, 245);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(380, 24);
            this.btnDeleteLine.Text = "حذف عضو";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // grpAction
            // 
            this.grpAction.Controls.Add(this.btnActions);
            this.grpAction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(800, 46);
            this.grpAction.Text = "عمليات";
            // 
            // btnActions
            // 
            this.btnActions.Location = new System.Drawing.Point(130, 14);
            this.btnActions.Name = "btnActions";
            this.btnActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnActions.Size = new System.Drawing.Size(537, 26);
            this.btnActions.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnExcel_OnClick += new System.EventHandler(this.btn_Click);
            // 
            // Teams
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.grdTeams);
            this.Controls.Add(this.grpLines);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "Teams";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تیم ها";
            this.Load += new System.EventHandler(this.Teams_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdTeams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpLines.ResumeLayout(false);
            this.grpAction.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.rdsTextBox txtName;
        private System.Windows.Forms.Label lblStation;
        private System.Windows.Forms.ComboBox cmbStation;
        private System.Windows.Forms.DataGridView grdTeams;
        private System.Windows.Forms.rdsGroupControl grpLines;
        private System.Windows.Forms.Label lblPerson;
        private System.Windows.Forms.ComboBox cmbPerson;
        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.ComboBox cmbDevice;
        private System.Windows.Forms.rdsButton btnAddLine;
        private System.Windows.Forms.rdsButton btnDeleteLine;
        private System.Windows.Forms.DataGridView grdLines;
        private System.Windows.Forms.rdsGroupControl grpAction;
        private CustomControls.rdsButtons btnActions;
    }
}
