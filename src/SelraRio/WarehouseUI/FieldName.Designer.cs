namespace SelraRio.WarehouseUI
{
    partial class FieldName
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
            System.Windows.Forms.Label nameLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            this.rdsGroupControl2 = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.btnAction = new CustomControls.rdsButtons();
            this.txtName = new System.Windows.Forms.rdsTextBox();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.cmbFormSubjects = new System.Windows.Forms.ComboBox();
            this.cmbFormType = new System.Windows.Forms.ComboBox();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.grdBaseData = new DevExpress.XtraGrid.GridControl();
            this.grdViewBaseData = new DevExpress.XtraGrid.Views.Grid.GridView();
            nameLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).BeginInit();
            this.rdsGroupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBaseData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewBaseData)).BeginInit();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            nameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(514, 85);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(30, 13);
            nameLabel.TabIndex = 16;
            nameLabel.Text = "نام  :";
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(514, 31);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(47, 13);
            label1.TabIndex = 16;
            label1.Text = "نام فرم :";
            // 
            // label2
            // 
            label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(514, 58);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(40, 13);
            label2.TabIndex = 16;
            label2.Text = "عنوان :";
            // 
            // label3
            // 
            label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(514, 113);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 13);
            label3.TabIndex = 16;
            label3.Text = "زبان تایپ :";
            // 
            // rdsGroupControl2
            // 
            this.rdsGroupControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl2.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl2.Controls.Add(this.btnHelp);
            this.rdsGroupControl2.Controls.Add(this.btnAction);
            this.rdsGroupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControl2.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControl2.Name = "rdsGroupControl2";
            this.rdsGroupControl2.Size = new System.Drawing.Size(599, 49);
            this.rdsGroupControl2.TabIndex = 15;
            this.rdsGroupControl2.Text = "عمليات";
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(27, 27);
            this.btnHelp.TabIndex = 40;
            this.btnHelp.ToolTip = "راهنما";
            // 
            // btnAction
            // 
            this.btnAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAction.BackColor = System.Drawing.Color.Transparent;
            this.btnAction.btnCancelText = "انصراف";
            this.btnAction.btnDeleteText = "حذف";
            this.btnAction.btnEditText = "ویرایش";
            this.btnAction.btnExcelText = "اکسل";
            this.btnAction.btnNewText = "جدید";
            this.btnAction.btnNewVisible = true;
            this.btnAction.btnPrintText = "چاپ";
            this.btnAction.btnSaveText = "ذخیره";
            this.btnAction.Cancel = false;
            this.btnAction.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAction.HideQuestions = false;
            this.btnAction.IsEditMode = false;
            this.btnAction.Location = new System.Drawing.Point(80, 25);
            this.btnAction.Margin = new System.Windows.Forms.Padding(0);
            this.btnAction.Name = "btnAction";
            this.btnAction.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAction.Size = new System.Drawing.Size(504, 24);
            this.btnAction.TabIndex = 1;
            this.btnAction.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnExcel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnPrint_OnClick += new System.EventHandler(this.btn_Click);
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtName.Location = new System.Drawing.Point(193, 82);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(315, 20);
            this.txtName.TabIndex = 17;
            this.txtName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtName.ValidChar = null;
            // 
            // grpDetail
            // 
            this.grpDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDetail.Appearance.Options.UseBackColor = true;
            this.grpDetail.Controls.Add(this.cmbLanguage);
            this.grpDetail.Controls.Add(this.cmbFormSubjects);
            this.grpDetail.Controls.Add(this.cmbFormType);
            this.grpDetail.Controls.Add(label3);
            this.grpDetail.Controls.Add(this.txtName);
            this.grpDetail.Controls.Add(label2);
            this.grpDetail.Controls.Add(label1);
            this.grpDetail.Controls.Add(nameLabel);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Location = new System.Drawing.Point(0, 343);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(599, 140);
            this.grpDetail.TabIndex = 18;
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Items.AddRange(new object[] {
            "FA",
            "EN"});
            this.cmbLanguage.Location = new System.Drawing.Point(193, 108);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(315, 21);
            this.cmbLanguage.TabIndex = 19;
            // 
            // cmbFormSubjects
            // 
            this.cmbFormSubjects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFormSubjects.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormSubjects.FormattingEnabled = true;
            this.cmbFormSubjects.Location = new System.Drawing.Point(193, 55);
            this.cmbFormSubjects.Name = "cmbFormSubjects";
            this.cmbFormSubjects.Size = new System.Drawing.Size(315, 21);
            this.cmbFormSubjects.TabIndex = 19;
            // 
            // cmbFormType
            // 
            this.cmbFormType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFormType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormType.FormattingEnabled = true;
            this.cmbFormType.Location = new System.Drawing.Point(193, 28);
            this.cmbFormType.Name = "cmbFormType";
            this.cmbFormType.Size = new System.Drawing.Size(315, 21);
            this.cmbFormType.TabIndex = 18;
            this.cmbFormType.SelectedIndexChanged += new System.EventHandler(this.cmbFormType_SelectedIndexChanged);
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl1.Controls.Add(this.grdBaseData);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 49);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(599, 294);
            this.rdsGroupControl1.TabIndex = 20;
            // 
            // grdBaseData
            // 
            this.grdBaseData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBaseData.Location = new System.Drawing.Point(2, 23);
            this.grdBaseData.MainView = this.grdViewBaseData;
            this.grdBaseData.Name = "grdBaseData";
            this.grdBaseData.Size = new System.Drawing.Size(595, 269);
            this.grdBaseData.TabIndex = 0;
            this.grdBaseData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewBaseData});
            // 
            // grdViewBaseData
            // 
            this.grdViewBaseData.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewBaseData.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewBaseData.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewBaseData.GridControl = this.grdBaseData;
            this.grdViewBaseData.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            this.grdViewBaseData.Name = "grdViewBaseData";
            this.grdViewBaseData.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewBaseData.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewBaseData.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewBaseData.OptionsCustomization.AllowFilter = false;
            this.grdViewBaseData.OptionsCustomization.AllowGroup = false;
            this.grdViewBaseData.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewBaseData.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewBaseData.OptionsFilter.AllowFilterEditor = false;
            this.grdViewBaseData.OptionsFind.AllowFindPanel = false;
            this.grdViewBaseData.OptionsFind.AllowMruItems = false;
            this.grdViewBaseData.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewBaseData.OptionsMenu.EnableColumnMenu = false;
            this.grdViewBaseData.OptionsMenu.EnableFooterMenu = false;
            this.grdViewBaseData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewBaseData.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewBaseData.OptionsView.ShowGroupPanel = false;
            this.grdViewBaseData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewBaseData_FocusedRowChanged);
            this.grdViewBaseData.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdViewBaseData_CellValueChanged);
            this.grdViewBaseData.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdViewBaseData_CellValueChanging);
            // 
            // FieldName
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.C14;
            this.ClientSize = new System.Drawing.Size(599, 483);
            this.Controls.Add(this.rdsGroupControl1);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.rdsGroupControl2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FieldName";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "عناوین";
            this.Load += new System.EventHandler(this.FieldName_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).EndInit();
            this.rdsGroupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBaseData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewBaseData)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.rdsGroupControl rdsGroupControl2;
        private CustomControls.rdsButtons btnAction;
        private System.Windows.Forms.rdsTextBox txtName;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.ComboBox cmbFormSubjects;
        private System.Windows.Forms.ComboBox cmbFormType;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private DevExpress.XtraGrid.GridControl grdBaseData;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewBaseData;
    }
}
