namespace SelraRio.Asset
{
    partial class Person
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

        private System.Windows.Forms.rdsTextBox NewText(string name, int x, int y)
        {
            return new System.Windows.Forms.rdsTextBox
            {
                Name = name,
                Location = new System.Drawing.Point(x, y),
                Size = new System.Drawing.Size(180, 20),
                Language = System.Windows.Forms.rdsTextBox.Languages.Persian,
                TextType = System.Windows.Forms.rdsTextBox.InputType.All,
            };
        }

        private System.Windows.Forms.Label NewLabel(string text, int x, int y)
        {
            return new System.Windows.Forms.Label { Text = text, AutoSize = true, Location = new System.Drawing.Point(x, y) };
        }

        private void InitializeComponent()
        {
            this.rdsGroupControl2 = new System.Windows.Forms.rdsGroupControl();
            this.btnActions = new CustomControls.rdsButtons();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.btnSetNewPassword = new System.Windows.Forms.rdsButton();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.grdPerson = new System.Windows.Forms.DataGridView();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtCode = NewText("txtCode", 480, 28);
            this.txtFName = NewText("txtFName", 480, 54);
            this.txtLName = NewText("txtLName", 480, 80);
            this.txtPassword = NewText("txtPassword", 480, 106);
            this.lstCostCenter = new System.Windows.Forms.CheckedListBox();
            this.txtCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtCode.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtPassword.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtPassword.Properties.PasswordChar = '*';
            ((System.ComponentModel.ISupportInitialize)(this.grdPerson)).BeginInit();
            this.SuspendLayout();
            // 
            // rdsGroupControl2
            // 
            this.rdsGroupControl2.Controls.Add(this.btnActions);
            this.rdsGroupControl2.Controls.Add(this.btnSetNewPassword);
            this.rdsGroupControl2.Controls.Add(this.btnHelp);
            this.rdsGroupControl2.Controls.Add(this.txtFilter);
            this.rdsGroupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControl2.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControl2.Name = "rdsGroupControl2";
            this.rdsGroupControl2.Size = new System.Drawing.Size(860, 48);
            this.rdsGroupControl2.Text = "عمليات";
            this.btnActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActions.btnCancelText = "انصراف";
            this.btnActions.btnDeleteText = "حذف";
            this.btnActions.btnEditText = "ویرایش";
            this.btnActions.btnExcelText = "اکسل";
            this.btnActions.btnNewText = "جدید";
            this.btnActions.btnNewVisible = true;
            this.btnActions.btnPrintText = "چاپ";
            this.btnActions.btnSaveText = "ذخیره";
            this.btnActions.Location = new System.Drawing.Point(317, 23);
            this.btnActions.Name = "btnActions";
            this.btnActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnActions.Size = new System.Drawing.Size(529, 24);
            this.btnActions.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnExcel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnSetNewPassword.Location = new System.Drawing.Point(160, 23);
            this.btnSetNewPassword.Name = "btnSetNewPassword";
            this.btnSetNewPassword.Size = new System.Drawing.Size(150, 24);
            this.btnSetNewPassword.Text = "تغییر رمز عبور پرسنل (وب)";
            this.btnSetNewPassword.Click += new System.EventHandler(this.btnSetNewPassword_Click);
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            this.txtFilter.Location = new System.Drawing.Point(0, 27);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFilter.Properties.NullValuePrompt = "جستجو";
            this.txtFilter.Size = new System.Drawing.Size(150, 20);
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // grpDetail
            // 
            this.grpDetail.Controls.Add(NewLabel("کد :", 665, 31));
            this.grpDetail.Controls.Add(this.txtCode);
            this.grpDetail.Controls.Add(NewLabel("نام :", 665, 57));
            this.grpDetail.Controls.Add(this.txtFName);
            this.grpDetail.Controls.Add(NewLabel("نام خانوادگی :", 665, 83));
            this.grpDetail.Controls.Add(this.txtLName);
            this.grpDetail.Controls.Add(NewLabel("رمز عبور :", 665, 109));
            this.grpDetail.Controls.Add(this.txtPassword);
            this.grpDetail.Controls.Add(NewLabel("مراکز هزینه :", 385, 31));
            this.grpDetail.Controls.Add(this.lstCostCenter);
            this.lstCostCenter.Location = new System.Drawing.Point(160, 28);
            this.lstCostCenter.Name = "lstCostCenter";
            this.lstCostCenter.Size = new System.Drawing.Size(220, 100);
            this.lstCostCenter.CheckOnClick = true;
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Enabled = false;
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(860, 140);
            this.grpDetail.Text = "شخص";
            // 
            // grdPerson
            // 
            this.grdPerson.AllowUserToAddRows = false;
            this.grdPerson.AllowUserToDeleteRows = false;
            this.grdPerson.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPerson.MultiSelect = false;
            this.grdPerson.Name = "grdPerson";
            this.grdPerson.ReadOnly = true;
            this.grdPerson.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPerson.SelectionChanged += new System.EventHandler(this.grdBaseData_SelectionChanged);
            this.rdsGroupControl1.Controls.Add(this.grdPerson);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Text = "اشخاص";
            // 
            // Person
            // 
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Controls.Add(this.rdsGroupControl1);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.rdsGroupControl2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "Person";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اشخاص اموال";
            this.Load += new System.EventHandler(this.Person_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdPerson)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl rdsGroupControl2;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.rdsButton btnSetNewPassword;
        public System.Windows.Forms.rdsTextBox txtFilter;
        private System.Windows.Forms.DataGridView grdPerson;
        private System.Windows.Forms.rdsTextBox txtCode;
        private System.Windows.Forms.rdsTextBox txtFName;
        private System.Windows.Forms.rdsTextBox txtLName;
        private System.Windows.Forms.rdsTextBox txtPassword;
        private System.Windows.Forms.CheckedListBox lstCostCenter;
    }
}
