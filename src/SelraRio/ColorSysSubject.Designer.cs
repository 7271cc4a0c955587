namespace SelraRio
{
    partial class ColorSysSubject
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.rdsTextBox();
            this.lblNameEng = new System.Windows.Forms.Label();
            this.txtNameEng = new System.Windows.Forms.rdsTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.rdsTextBox();
            this.lblColor = new System.Windows.Forms.Label();
            this.pnlColor = new System.Windows.Forms.Panel();
            this.chkVisible = new System.Windows.Forms.CheckBox();
            this.grdMain = new System.Windows.Forms.DataGridView();
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.btnActions = new CustomControls.rdsButtons();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.grpDetail.SuspendLayout();
            this.grpAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDetail
            // 
            this.grpDetail.Controls.Add(this.lblName);
            this.grpDetail.Controls.Add(this.txtName);
            this.grpDetail.Controls.Add(this.lblNameEng);
            this.grpDetail.Controls.Add(this.txtNameEng);
            this.grpDetail.Controls.Add(this.lblCode);
            this.grpDetail.Controls.Add(this.txtCode);
            this.grpDetail.Controls.Add(this.lblColor);
            this.grpDetail.Controls.Add(this.pnlColor);
            this.grpDetail.Controls.Add(this.chkVisible);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Enabled = false;
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(560, 85);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(490, 27);
            this.lblName.Text = "نام :";
            // 
            // txtName
            // 
            this.txtName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtName.Location = new System.Drawing.Point(310, 24);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(170, 20);
            this.txtName.TabIndex = 1;
            this.txtName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblNameEng
            // 
            this.lblNameEng.AutoSize = true;
            this.lblNameEng.Location = new System.Drawing.Point(240, 27);
            this.lblNameEng.Text = "نام لاتین :";
            // 
            // txtNameEng
            // 
            this.txtNameEng.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtNameEng.Location = new System.Drawing.Point(60, 24);
            this.txtNameEng.Name = "txtNameEng";
            this.txtNameEng.Size = new System.Drawing.Size(170, 20);
            this.txtNameEng.TabIndex = 2;
            this.txtNameEng.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(490, 55);
            this.lblCode.Text = "کد :";
            // 
            // txtCode
            // 
            this.txtCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtCode.Location = new System.Drawing.Point(310, 52);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(170, 20);
            this.txtCode.TabIndex = 3;
            this.txtCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(240, 55);
            this.lblColor.Text = "رنگ :";
            // 
            // pnlColor
            // 
            this.pnlColor.BackColor = System.Drawing.Color.White;
            this.pnlColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlColor.Location = new System.Drawing.Point(180, 52);
            this.pnlColor.Name = "pnlColor";
            this.pnlColor.Size = new System.Drawing.Size(50, 20);
            this.pnlColor.Click += new System.EventHandler(this.pnlColor_Click);
            // 
            // chkVisible
            // 
            this.chkVisible.AutoSize = true;
            this.chkVisible.Checked = true;
            this.chkVisible.Location = new System.Drawing.Point(100, 54);
            this.chkVisible.Name = "chkVisible";
            this.chkVisible.Text = "نمایش";
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.MultiSelect = false;
            this.grdMain.Name = "grdMain";
            this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMain.SelectionChanged += new System.EventHandler(this.grdMain_SelectionChanged);
            this.grdMain.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMain_CellContentClick);
            this.grdMain.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMain_CellValueChanged);
            // 
            // grpAction
            // 
            this.grpAction.Controls.Add(this.btnHelp);
            this.grpAction.Controls.Add(this.btnActions);
            this.grpAction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(560, 46);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(5, 14);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnActions
            // 
            this.btnActions.Location = new System.Drawing.Point(40, 14);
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
            // ColorSysSubject
            // 
            this.ClientSize = new System.Drawing.Size(590, 470);
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "ColorSysSubject";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "رنگ";
            this.Load += new System.EventHandler(this.ColorSysSubject_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpAction.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.rdsTextBox txtName;
        private System.Windows.Forms.Label lblNameEng;
        private System.Windows.Forms.rdsTextBox txtNameEng;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.rdsTextBox txtCode;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.Panel pnlColor;
        private System.Windows.Forms.CheckBox chkVisible;
        private System.Windows.Forms.DataGridView grdMain;
        private System.Windows.Forms.rdsGroupControl grpAction;
        private System.Windows.Forms.rdsButton btnHelp;
        private CustomControls.rdsButtons btnActions;
    }
}
