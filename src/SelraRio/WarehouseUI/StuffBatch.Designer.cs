namespace SelraRio.WarehouseUI
{
    partial class StuffBatch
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
            this.rdsGroupControlTop = new System.Windows.Forms.rdsGroupControl();
            this.btnAction = new CustomControls.rdsButtons();
            this.btnStuffCompany = new System.Windows.Forms.rdsButton();
            this.btnMerge = new System.Windows.Forms.rdsButton();
            this.txtFilterBatch = new System.Windows.Forms.rdsTextBox();
            this.dgvStuffBatch = new System.Windows.Forms.DataGridView();
            this.grpDetailStuffBatch = new System.Windows.Forms.rdsGroupControl();
            this.txtGoodCode = new System.Windows.Forms.rdsTextBox();
            this.txtName = new System.Windows.Forms.rdsTextBox();
            this.dtProductionDate = new Rds.UI.DateTimeSelector();
            this.dtExpireDate = new Rds.UI.DateTimeSelector();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.txtComment = new System.Windows.Forms.rdsTextBox();
            this.chkVisible = new System.Windows.Forms.CheckBox();
            this.rdsGroupControlTop.SuspendLayout();
            this.grpDetailStuffBatch.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdsGroupControlTop
            // 
            this.rdsGroupControlTop.Controls.Add(this.txtFilterBatch);
            this.rdsGroupControlTop.Controls.Add(this.btnMerge);
            this.rdsGroupControlTop.Controls.Add(this.btnStuffCompany);
            this.rdsGroupControlTop.Controls.Add(this.btnAction);
            this.rdsGroupControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControlTop.Name = "rdsGroupControlTop";
            this.rdsGroupControlTop.Size = new System.Drawing.Size(640, 48);
            this.rdsGroupControlTop.Text = "عملیات";
            // 
            // btnAction
            // 
            this.btnAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAction.Location = new System.Drawing.Point(212, 20);
            this.btnAction.Name = "btnAction";
            this.btnAction.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAction.Size = new System.Drawing.Size(426, 24);
            this.btnAction.btnNew_OnClick += new System.EventHandler(this.btnAction_OnClick);
            this.btnAction.btnEdit_OnClick += new System.EventHandler(this.btnAction_OnClick);
            this.btnAction.btnSave_OnClick += new System.EventHandler(this.btnAction_OnClick);
            this.btnAction.btnDelete_OnClick += new System.EventHandler(this.btnAction_OnClick);
            this.btnAction.btnCancel_OnClick += new System.EventHandler(this.btnAction_OnClick);
            // 
            // btnStuffCompany
            // 
            this.btnStuffCompany.Location = new System.Drawing.Point(140, 20);
            this.btnStuffCompany.Name = "btnStuffCompany";
            this.btnStuffCompany.Size = new System.Drawing.Size(70, 24);
            this.btnStuffCompany.Text = "شرکت ها";
            this.btnStuffCompany.Click += new System.EventHandler(this.btnStuffCompany_Click);
            // 
            // btnMerge
            // 
            this.btnMerge.Location = new System.Drawing.Point(68, 20);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(70, 24);
            this.btnMerge.Text = "ادغام بچ";
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // txtFilterBatch
            // 
            this.txtFilterBatch.Location = new System.Drawing.Point(4, 22);
            this.txtFilterBatch.Name = "txtFilterBatch";
            this.txtFilterBatch.Size = new System.Drawing.Size(60, 22);
            this.txtFilterBatch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFilterBatch_KeyPress);
            // 
            // dgvStuffBatch
            // 
            this.dgvStuffBatch.AllowUserToAddRows = false;
            this.dgvStuffBatch.AllowUserToDeleteRows = false;
            this.dgvStuffBatch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStuffBatch.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvStuffBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStuffBatch.Name = "dgvStuffBatch";
            this.dgvStuffBatch.ReadOnly = true;
            this.dgvStuffBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStuffBatch.SelectionChanged += new System.EventHandler(this.dgvStuffBatch_SelectionChanged);
            this.dgvStuffBatch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStuffBatch_CellDoubleClick);
            // 
            // grpDetailStuffBatch
            // 
            this.grpDetailStuffBatch.Controls.Add(this.txtGoodCode);
            this.grpDetailStuffBatch.Controls.Add(this.txtName);
            this.grpDetailStuffBatch.Controls.Add(this.dtProductionDate);
            this.grpDetailStuffBatch.Controls.Add(this.dtExpireDate);
            this.grpDetailStuffBatch.Controls.Add(this.cmbCompany);
            this.grpDetailStuffBatch.Controls.Add(this.txtComment);
            this.grpDetailStuffBatch.Controls.Add(this.chkVisible);
            this.grpDetailStuffBatch.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetailStuffBatch.Name = "grpDetailStuffBatch";
            this.grpDetailStuffBatch.Size = new System.Drawing.Size(640, 80);
            this.grpDetailStuffBatch.Text = "بچ کالا";
            AddLabeled(this.txtGoodCode, "txtGoodCode", "کد کالا :", 500, 24);
            AddLabeled(this.txtName, "txtName", "نام بچ :", 290, 24);
            AddLabeled(this.cmbCompany, "cmbCompany", "شرکت :", 80, 24);
            AddLabeled(this.dtProductionDate, "dtProductionDate", "تاریخ تولید :", 500, 52);
            AddLabeled(this.dtExpireDate, "dtExpireDate", "تاریخ انقضاء :", 290, 52);
            AddLabeled(this.txtComment, "txtComment", "توضیحات :", 80, 52);
            this.cmbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chkVisible.Location = new System.Drawing.Point(4, 24);
            this.chkVisible.Name = "chkVisible";
            this.chkVisible.Size = new System.Drawing.Size(60, 22);
            this.chkVisible.Text = "فعال";
            this.chkVisible.Checked = true;
            // 
            // StuffBatch
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.dgvStuffBatch);
            this.Controls.Add(this.grpDetailStuffBatch);
            this.Controls.Add(this.rdsGroupControlTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "StuffBatch";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بچ کالا";
            this.Load += new System.EventHandler(this.StuffBatch_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StuffBatch_KeyDown);
            this.rdsGroupControlTop.ResumeLayout(false);
            this.grpDetailStuffBatch.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>Places an editor of the detail group with its label on its right.</summary>
        private void AddLabeled(System.Windows.Forms.Control editor, string name, string caption, int x, int y)
        {
            editor.Name = name;
            editor.Location = new System.Drawing.Point(x, y);
            editor.Size = new System.Drawing.Size(120, 22);
            var label = new System.Windows.Forms.Label { Text = caption, AutoSize = true, Location = new System.Drawing.Point(x + 124, y + 3) };
            this.grpDetailStuffBatch.Controls.Add(label);
        }

        private System.Windows.Forms.rdsGroupControl rdsGroupControlTop;
        private CustomControls.rdsButtons btnAction;
        private System.Windows.Forms.rdsButton btnStuffCompany;
        private System.Windows.Forms.rdsButton btnMerge;
        private System.Windows.Forms.rdsTextBox txtFilterBatch;
        private System.Windows.Forms.DataGridView dgvStuffBatch;
        private System.Windows.Forms.rdsGroupControl grpDetailStuffBatch;
        private System.Windows.Forms.rdsTextBox txtGoodCode;
        private System.Windows.Forms.rdsTextBox txtName;
        private Rds.UI.DateTimeSelector dtProductionDate;
        private Rds.UI.DateTimeSelector dtExpireDate;
        private System.Windows.Forms.ComboBox cmbCompany;
        private System.Windows.Forms.rdsTextBox txtComment;
        private System.Windows.Forms.CheckBox chkVisible;
    }
}
