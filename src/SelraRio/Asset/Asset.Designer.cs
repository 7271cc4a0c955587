namespace SelraRio.Asset
{
    partial class Asset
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

        private DevExpress.XtraEditors.LookUpEdit NewLookUp(string name, int x, int y)
        {
            var cmb = new DevExpress.XtraEditors.LookUpEdit();
            cmb.Name = name;
            cmb.Location = new System.Drawing.Point(x, y);
            cmb.Size = new System.Drawing.Size(180, 20);
            cmb.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cmb.Properties.NullText = "[بدون مقدار]";
            cmb.Properties.ShowFooter = false;
            cmb.Properties.ValueMember = "ID";
            return cmb;
        }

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

        private System.Windows.Forms.rdsButton NewButton(string name, string text, int x)
        {
            var btn = new System.Windows.Forms.rdsButton { Name = name, Text = text, Location = new System.Drawing.Point(x, 23), Size = new System.Drawing.Size(150, 24) };
            btn.Click += new System.EventHandler(this.btnAdd_Click);
            return btn;
        }

        private void InitializeComponent()
        {
            this.rdsGroupControl2 = new System.Windows.Forms.rdsGroupControl();
            this.btnActions = new CustomControls.rdsButtons();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            this.rdsGroupControl3 = new System.Windows.Forms.rdsGroupControl();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.grdAsset = new System.Windows.Forms.DataGridView();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.btnAddAssetTypeGroup = NewButton("btnAddAssetTypeGroup", "ویرایش گروه اصلی دارایی", 540);
            this.btnAddAssetType = NewButton("btnAddAssetType", "ویرایش گروه  فرعی دارایی", 385);
            this.btnAddAssetCompany = NewButton("btnAddAssetCompany", "ویرایش شرکت", 230);
            this.txtPelak = NewText("txtPelak", 520, 28);
            this.cmbAssetType = NewLookUp("cmbAssetType", 520, 54);
            this.cmbCompany = NewLookUp("cmbCompany", 520, 80);
            this.txtSerial = NewText("txtSerial", 520, 106);
            this.txtAssetDesc = NewText("txtAssetDesc", 200, 28);
            this.txtPrice = NewText("txtPrice", 200, 54);
            this.txtOperationDate = NewText("txtOperationDate", 200, 80);
            this.cmbLocation = NewLookUp("cmbLocation", 200, 106);
            this.cmbPerson = NewLookUp("cmbPerson", 200, 132);
            this.cmbCostCenter = NewLookUp("cmbCostCenter", 520, 132);
            this.txtPelak.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtSerial.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtPrice.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtPrice.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            ((System.ComponentModel.ISupportInitialize)(this.grdAsset)).BeginInit();
            this.SuspendLayout();
            // 
            // rdsGroupControl2
            // 
            this.rdsGroupControl2.Controls.Add(this.btnActions);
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
            // rdsGroupControl3: the asset types, groups and companies
            // 
            this.rdsGroupControl3.Controls.Add(this.btnAddAssetTypeGroup);
            this.rdsGroupControl3.Controls.Add(this.btnAddAssetType);
            this.rdsGroupControl3.Controls.Add(this.btnAddAssetCompany);
            this.rdsGroupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControl3.Location = new System.Drawing.Point(0, 48);
            this.rdsGroupControl3.Name = "rdsGroupControl3";
            this.rdsGroupControl3.Size = new System.Drawing.Size(860, 50);
            this.rdsGroupControl3.Text = "تعاریف پایه";
            // 
            // grpDetail
            // 
            this.grpDetail.Controls.Add(NewLabel("پلاک :", 705, 31));
            this.grpDetail.Controls.Add(this.txtPelak);
            this.grpDetail.Controls.Add(NewLabel("گروه فرعی :", 705, 57));
            this.grpDetail.Controls.Add(this.cmbAssetType);
            this.grpDetail.Controls.Add(NewLabel("شرکت :", 705, 83));
            this.grpDetail.Controls.Add(this.cmbCompany);
            this.grpDetail.Controls.Add(NewLabel("سریال :", 705, 109));
            this.grpDetail.Controls.Add(this.txtSerial);
            this.grpDetail.Controls.Add(NewLabel("مرکز هزینه :", 705, 135));
            this.grpDetail.Controls.Add(this.cmbCostCenter);
            this.grpDetail.Controls.Add(NewLabel("شرح :", 385, 31));
            this.grpDetail.Controls.Add(this.txtAssetDesc);
            this.grpDetail.Controls.Add(NewLabel("قیمت :", 385, 57));
            this.grpDetail.Controls.Add(this.txtPrice);
            this.grpDetail.Controls.Add(NewLabel("تاریخ بهره برداری :", 385, 83));
            this.grpDetail.Controls.Add(this.txtOperationDate);
            this.grpDetail.Controls.Add(NewLabel("محل :", 385, 109));
            this.grpDetail.Controls.Add(this.cmbLocation);
            this.grpDetail.Controls.Add(NewLabel("تحویل گیرنده :", 385, 135));
            this.grpDetail.Controls.Add(this.cmbPerson);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Enabled = false;
            this.grpDetail.Location = new System.Drawing.Point(0, 440);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(860, 165);
            this.grpDetail.Text = "دارایی";
            // 
            // grdAsset
            // 
            this.grdAsset.AllowUserToAddRows = false;
            this.grdAsset.AllowUserToDeleteRows = false;
            this.grdAsset.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdAsset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAsset.MultiSelect = false;
            this.grdAsset.Name = "grdAsset";
            this.grdAsset.ReadOnly = true;
            this.grdAsset.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdAsset.SelectionChanged += new System.EventHandler(this.grdBaseData_SelectionChanged);
            this.rdsGroupControl1.Controls.Add(this.grdAsset);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Text = "اموال";
            // 
            // Asset
            // 
            this.ClientSize = new System.Drawing.Size(860, 605);
            this.Controls.Add(this.rdsGroupControl1);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.rdsGroupControl3);
            this.Controls.Add(this.rdsGroupControl2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "Asset";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انواع اموال";
            this.Load += new System.EventHandler(this.Asset_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdAsset)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl rdsGroupControl2;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl3;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsButton btnHelp;
        public System.Windows.Forms.rdsTextBox txtFilter;
        private System.Windows.Forms.DataGridView grdAsset;
        private System.Windows.Forms.rdsButton btnAddAssetTypeGroup;
        private System.Windows.Forms.rdsButton btnAddAssetType;
        private System.Windows.Forms.rdsButton btnAddAssetCompany;
        private System.Windows.Forms.rdsTextBox txtPelak;
        private DevExpress.XtraEditors.LookUpEdit cmbAssetType;
        private DevExpress.XtraEditors.LookUpEdit cmbCompany;
        private System.Windows.Forms.rdsTextBox txtSerial;
        private System.Windows.Forms.rdsTextBox txtAssetDesc;
        private System.Windows.Forms.rdsTextBox txtPrice;
        private System.Windows.Forms.rdsTextBox txtOperationDate;
        private DevExpress.XtraEditors.LookUpEdit cmbLocation;
        private DevExpress.XtraEditors.LookUpEdit cmbPerson;
        private DevExpress.XtraEditors.LookUpEdit cmbCostCenter;
    }
}
