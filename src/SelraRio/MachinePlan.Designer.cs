namespace SelraRio
{
    partial class MachinePlan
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
            this.grpDate = new System.Windows.Forms.rdsGroupControl();
            this.lblAffectDate = new System.Windows.Forms.Label();
            this.dtAffectDate = new Rds.UI.DateTimeSelector();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.lblMachineID = new System.Windows.Forms.Label();
            this.txtMachineID = new System.Windows.Forms.rdsTextBox();
            this.txtColor = new System.Windows.Forms.rdsTextBox[2, 8];
            this.grdMachinePlan = new System.Windows.Forms.DataGridView();
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.btnActions = new CustomControls.rdsButtons();
            ((System.ComponentModel.ISupportInitialize)(this.grdMachinePlan)).BeginInit();
            this.grpDate.SuspendLayout();
            this.grpDetail.SuspendLayout();
            this.grpAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDate
            // 
            this.grpDate.Controls.Add(this.lblAffectDate);
            this.grpDate.Controls.Add(this.dtAffectDate);
            this.grpDate.Controls.Add(this.btnHelp);
            this.grpDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDate.Name = "grpDate";
            this.grpDate.Size = new System.Drawing.Size(860, 55);
            // 
            // lblAffectDate
            // 
            this.lblAffectDate.AutoSize = true;
            this.lblAffectDate.Location = new System.Drawing.Point(760, 26);
            this.lblAffectDate.Text = "تاریخ اجرا :";
            // 
            // dtAffectDate
            // 
            this.dtAffectDate.Location = new System.Drawing.Point(620, 23);
            this.dtAffectDate.Name = "dtAffectDate";
            this.dtAffectDate.Size = new System.Drawing.Size(130, 22);
            this.dtAffectDate.ValueChanged += new System.EventHandler(this.dtAffectDate_ValueChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(5, 5);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // grpDetail
            // 
            this.grpDetail.Controls.Add(this.lblMachineID);
            this.grpDetail.Controls.Add(this.txtMachineID);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDetail.Enabled = false;
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(860, 110);
            this.grpDetail.Text = "برنامه رنگ ماشین";
            // 
            // lblMachineID
            // 
            this.lblMachineID.AutoSize = true;
            this.lblMachineID.Location = new System.Drawing.Point(760, 28);
            this.lblMachineID.Text = "ماشین :";
            // 
            // txtMachineID
            // 
            this.txtMachineID.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtMachineID.Location = new System.Drawing.Point(620, 25);
            this.txtMachineID.Name = "txtMachineID";
            this.txtMachineID.Size = new System.Drawing.Size(130, 22);
            this.txtMachineID.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // txtColor11 .. txtColor28: two rows of eight colour slots, right to left
            // 
            for (int r = 0; r < 2; r++)
                for (int s = 0; s < 8; s++)
                {
                    var txt = new System.Windows.Forms.rdsTextBox();
                    txt.Language = System.Windows.Forms.rdsTextBox.Languages.English;
                    txt.Location = new System.Drawing.Point(750 - s * 95, 53 + r * 28);
                    txt.Name = "txtColor" + (r + 1) + (s + 1);
                    txt.Size = new System.Drawing.Size(90, 22);
                    txt.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
                    this.txtColor[r, s] = txt;
                    this.grpDetail.Controls.Add(txt);
                }
            // 
            // grdMachinePlan
            // 
            this.grdMachinePlan.AllowUserToAddRows = false;
            this.grdMachinePlan.AllowUserToDeleteRows = false;
            this.grdMachinePlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMachinePlan.MultiSelect = false;
            this.grdMachinePlan.Name = "grdMachinePlan";
            this.grdMachinePlan.ReadOnly = true;
            this.grdMachinePlan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMachinePlan.SelectionChanged += new System.EventHandler(this.grdMachinePlan_SelectionChanged);
            // 
            // grpAction
            // 
            this.grpAction.Controls.Add(this.btnActions);
            this.grpAction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(860, 46);
            this.grpAction.Text = "عمليات";
            // 
            // btnActions
            // 
            this.btnActions.Location = new System.Drawing.Point(160, 14);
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
            // MachinePlan
            // 
            this.ClientSize = new System.Drawing.Size(860, 520);
            this.Controls.Add(this.grdMachinePlan);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpDate);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "MachinePlan";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "برنامه ماشین";
            this.Load += new System.EventHandler(this.MachinePlan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdMachinePlan)).EndInit();
            this.grpDate.ResumeLayout(false);
            this.grpDetail.ResumeLayout(false);
            this.grpAction.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpDate;
        private System.Windows.Forms.Label lblAffectDate;
        private Rds.UI.DateTimeSelector dtAffectDate;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.Label lblMachineID;
        private System.Windows.Forms.rdsTextBox txtMachineID;
        private System.Windows.Forms.rdsTextBox[,] txtColor;
        private System.Windows.Forms.DataGridView grdMachinePlan;
        private System.Windows.Forms.rdsGroupControl grpAction;
        private CustomControls.rdsButtons btnActions;
    }
}
