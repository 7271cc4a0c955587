namespace SelraRio
{
    partial class ParentChildTypes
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
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.btnActions = new CustomControls.rdsButtons();
            this.btnSuperEdit = new System.Windows.Forms.Button();
            this.grpParent = new System.Windows.Forms.rdsGroupControl();
            this.cmbParent = new DevExpress.XtraEditors.LookUpEdit();
            this.lblParent = new System.Windows.Forms.Label();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtCode = new System.Windows.Forms.rdsTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.rdsTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtNameEng = new System.Windows.Forms.rdsTextBox();
            this.lblNameEng = new System.Windows.Forms.Label();
            this.GridTypes = new System.Windows.Forms.DataGridView();
            this.grpAction.SuspendLayout();
            this.grpParent.SuspendLayout();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAction
            // 
            this.grpAction.Controls.Add(this.btnActions);
            this.grpAction.Controls.Add(this.btnSuperEdit);
            this.grpAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpAction.Location = new System.Drawing.Point(0, 0);
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(760, 53);
            this.grpAction.Text = "عمليات";
            // 
            // btnActions
            // 
            this.btnActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActions.BackColor = System.Drawing.Color.Transparent;
            this.btnActions.Location = new System.Drawing.Point(215, 25);
            this.btnActions.Name = "btnActions";
            this.btnActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnActions.Size = new System.Drawing.Size(537, 24);
            this.btnActions.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnExcel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnPrint_OnClick += new System.EventHandler(this.btn_Click);
            // 
            // btnSuperEdit
            // 
            this.btnSuperEdit.Location = new System.Drawing.Point(8, 24);
            this.btnSuperEdit.Name = "btnSuperEdit";
            this.btnSuperEdit.Size = new System.Drawing.Size(200, 25);
            this.btnSuperEdit.Text = "ویرایش آیتم های استفاده شده";
            this.btnSuperEdit.UseVisualStyleBackColor = true;
            this.btnSuperEdit.Click += new System.EventHandler(this.btnSuperEdit_Click);
            // 
            // grpParent
            // 
            this.grpParent.Controls.Add(this.cmbParent);
            this.grpParent.Controls.Add(this.lblParent);
            this.grpParent.Controls.Add(this.txtFilter);
            this.grpParent.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpParent.Location = new System.Drawing.Point(0, 53);
            this.grpParent.Name = "grpParent";
            this.grpParent.Size = new System.Drawing.Size(760, 53);
            // 
            // cmbParent
            // 
            this.cmbParent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbParent.Location = new System.Drawing.Point(450, 24);
            this.cmbParent.Name = "cmbParent";
            this.cmbParent.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbParent.Size = new System.Drawing.Size(200, 20);
            this.cmbParent.EditValueChanged += new System.EventHandler(this.cmbParent_EditValueChanged);
            // 
            // lblParent
            // 
            this.lblParent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblParent.AutoSize = true;
            this.lblParent.Location = new System.Drawing.Point(655, 28);
            this.lblParent.Name = "lblParent";
            this.lblParent.Text = "والد :";
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(8, 24);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Properties.NullValuePrompt = "جستجو";
            this.txtFilter.Size = new System.Drawing.Size(250, 20);
            this.txtFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // grpDetail
            // 
            this.grpDetail.Controls.Add(this.txtCode);
            this.grpDetail.Controls.Add(this.lblCode);
            this.grpDetail.Controls.Add(this.txtName);
            this.grpDetail.Controls.Add(this.lblName);
            this.grpDetail.Controls.Add(this.txtNameEng);
            this.grpDetail.Controls.Add(this.lblNameEng);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Location = new System.Drawing.Point(0, 500);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(760, 80);
            this.grpDetail.Text = "مشخصات آیتم";
            // 
            // txtCode
            // 
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtCode.Location = new System.Drawing.Point(450, 26);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(200, 20);
            this.txtCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblCode
            // 
            this.lblCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(655, 30);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "کد :";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtName.Location = new System.Drawing.Point(450, 52);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 20);
            this.txtName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(655, 56);
            this.lblName.Name = "lblName";
            this.lblName.Text = "نام :";
            // 
            // txtNameEng
            // 
            this.txtNameEng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameEng.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtNameEng.Location = new System.Drawing.Point(100, 52);
            this.txtNameEng.Name = "txtNameEng";
            this.txtNameEng.Size = new System.Drawing.Size(200, 20);
            this.txtNameEng.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblNameEng
            // 
            this.lblNameEng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNameEng.AutoSize = true;
            this.lblNameEng.Location = new System.Drawing.Point(305, 56);
            this.lblNameEng.Name = "lblNameEng";
            this.lblNameEng.Text = "نام لاتین :";
            // 
            // GridTypes
            // 
            this.GridTypes.AllowUserToAddRows = false;
            this.GridTypes.AllowUserToDeleteRows = false;
            this.GridTypes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridTypes.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.GridTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridTypes.Location = new System.Drawing.Point(0, 106);
            this.GridTypes.MultiSelect = false;
            this.GridTypes.Name = "GridTypes";
            this.GridTypes.ReadOnly = true;
            this.GridTypes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridTypes.Size = new System.Drawing.Size(760, 394);
            this.GridTypes.SelectionChanged += new System.EventHandler(this.GridTypes_SelectionChanged);
            // 
            // ParentChildTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 580);
            this.Controls.Add(this.GridTypes);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpParent);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "ParentChildTypes";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ویژگی های یک به یک";
            this.Load += new System.EventHandler(this.ParentChildTypes_Load);
            this.grpAction.ResumeLayout(false);
            this.grpParent.ResumeLayout(false);
            this.grpParent.PerformLayout();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTypes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpAction;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.Button btnSuperEdit;
        private System.Windows.Forms.rdsGroupControl grpParent;
        private DevExpress.XtraEditors.LookUpEdit cmbParent;
        private System.Windows.Forms.Label lblParent;
        private System.Windows.Forms.rdsTextBox txtFilter;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.rdsTextBox txtCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.rdsTextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.rdsTextBox txtNameEng;
        private System.Windows.Forms.Label lblNameEng;
        private System.Windows.Forms.DataGridView GridTypes;
    }
}
