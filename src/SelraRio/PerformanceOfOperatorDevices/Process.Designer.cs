namespace SelraRio.PerformanceOfOperatorDevices
{
    partial class Process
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
            this.lblDesc = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.rdsTextBox();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.grdProcess = new System.Windows.Forms.DataGridView();
            this.grpLines = new System.Windows.Forms.rdsGroupControl();
            this.lblZone = new System.Windows.Forms.Label();
            this.cmbZone = new System.Windows.Forms.ComboBox();
            this.lblStation = new System.Windows.Forms.Label();
            this.cmbStation = new System.Windows.Forms.ComboBox();
            this.lblOrderNo = new System.Windows.Forms.Label();
            this.txtOrderNo = new System.Windows.Forms.NumericUpDown();
            this.chkPass = new System.Windows.Forms.CheckBox();
            this.chkHasPrinting = new System.Windows.Forms.CheckBox();
            this.btnAddLine = new System.Windows.Forms.rdsButton();
            this.btnDeleteLine = new System.Windows.Forms.rdsButton();
            this.grdLines = new System.Windows.Forms.DataGridView();
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.btnActions = new CustomControls.rdsButtons();
            ((System.ComponentModel.ISupportInitialize)(this.grdProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNo)).BeginInit();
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
            this.grpDetail.Controls.Add(this.lblDesc);
            this.grpDetail.Controls.Add(this.txtDesc);
            this.grpDetail.Controls.Add(this.chkIsActive);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDetail.Enabled = false;
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(800, 90);
            this.grpDetail.Text = "فرآیند";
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
            this.lblName.Text = "نام فرآیند :";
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
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(700, 56);
            this.lblDesc.Text = "توضیحات :";
            // 
            // txtDesc
            // 
            this.txtDesc.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtDesc.Location = new System.Drawing.Point(440, 53);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(250, 22);
            this.txtDesc.TabIndex = 2;
            this.txtDesc.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Checked = true;
            this.chkIsActive.Location = new System.Drawing.Point(350, 27);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.TabIndex = 3;
            this.chkIsActive.Text = "فعال";
            // 
            // grdProcess
            // 
            this.grdProcess.AllowUserToAddRows = false;
            this.grdProcess.AllowUserToDeleteRows = false;
            this.grdProcess.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProcess.MultiSelect = false;
            this.grdProcess.Name = "grdProcess";
            this.grdProcess.ReadOnly = true;
            this.grdProcess.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProcess.SelectionChanged += new System.EventHandler(this.grdProcess_SelectionChanged);
            // 
            // grpLines
            // 
            this.grpLines.Controls.Add(this.grdLines);
            this.grpLines.Controls.Add(this.lblZone);
            this.grpLines.Controls.Add(this.cmbZone);
            this.grpLines.Controls.Add(this.lblStation);
            this.grpLines.Controls.Add(this.cmbStation);
            this.grpLines.Controls.Add(this.lblOrderNo);
            this.grpLines.Controls.Add(this.txtOrderNo);
            this.grpLines.Controls.Add(this.chkPass);
            this.grpLines.Controls.Add(this.chkHasPrinting);
            this.grpLines.Controls.Add(this.btnAddLine);
            this.grpLines.Controls.Add(this.btnDeleteLine);
            this.grpLines.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpLines.Name = "grpLines";
            this.grpLines.Size = new System.Drawing.Size(380, 360);
            this.grpLines.Text = "مراحل فرآیند";
            // 
            // lblZone
            // 
            this.lblZone.AutoSize = true;
            this.lblZone.Location = new System.Drawing.Point(320, 28);
            this.lblZone.Text = "ناحیه :";
            // 
            // cmbZone
            // 
            this.cmbZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZone.Location = new System.Drawing.Point(190, 25);
            this.cmbZone.Name = "cmbZone";
            this.cmbZone.Size = new System.Drawing.Size(125, 22);
            // 
            // lblStation
            // 
            this.lblStation.AutoSize = true;
            this.lblStation.Location = new System.Drawing.Point(135, 28);
            this.lblStation.Text = "ایستگاه :";
            // 
            // cmbStation
            // 
            this.cmbStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStation.Location = new System.Drawing.Point(5, 25);
            this.cmbStation.Name = "cmbStation";
            this.cmbStation.Size = new System.Drawing.Size(125, 22);
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.AutoSize = true;
            this.lblOrderNo.Location = new System.Drawing.Point(320, 56);
            this.lblOrderNo.Text = "ترتیب :";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(250, 53);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(65, 22);
            this.txtOrderNo.Minimum = 1;
            // 
            // chkPass
            // 
            this.chkPass.AutoSize = true;
            this.chkPass.Location = new System.Drawing.Point(160, 55);
            this.chkPass.Name = "chkPass";
            this.chkPass.Text = "کنترل عبور";
            // 
            // chkHasPrinting
            // 
            this.chkHasPrinting.AutoSize = true;
            this.chkHasPrinting.Location = new System.Drawing.Point(90, 55);
            this.chkHasPrinting.Name = "chkHasPrinting";
            this.chkHasPrinting.Text = "چاپ";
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
            this.btnDeleteLine.Text = "حذف مرحله";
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
            // Process
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.grdProcess);
            this.Controls.Add(this.grpLines);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "Process";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرآیندها";
            this.Load += new System.EventHandler(this.Process_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNo)).EndInit();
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
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.rdsTextBox txtDesc;
        private System.Windows.Forms.CheckBox chkIsActive;
        private System.Windows.Forms.DataGridView grdProcess;
        private System.Windows.Forms.rdsGroupControl grpLines;
        private System.Windows.Forms.Label lblZone;
        private System.Windows.Forms.ComboBox cmbZone;
        private System.Windows.Forms.Label lblStation;
        private System.Windows.Forms.ComboBox cmbStation;
        private System.Windows.Forms.Label lblOrderNo;
        private System.Windows.Forms.NumericUpDown txtOrderNo;
        private System.Windows.Forms.CheckBox chkPass;
        private System.Windows.Forms.CheckBox chkHasPrinting;
        private System.Windows.Forms.rdsButton btnAddLine;
        private System.Windows.Forms.rdsButton btnDeleteLine;
        private System.Windows.Forms.DataGridView grdLines;
        private System.Windows.Forms.rdsGroupControl grpAction;
        private CustomControls.rdsButtons btnActions;
    }
}
