namespace SelraRio.WarehouseUI
{
    partial class Driver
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
            this.txtCertificationNo = new System.Windows.Forms.rdsTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCarryMachine = new System.Windows.Forms.rdsTextBox();
            this.txtDriver = new System.Windows.Forms.rdsTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDriverMobile = new System.Windows.Forms.rdsTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMachineNo = new System.Windows.Forms.rdsTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.imgSearch = new System.Windows.Forms.PictureBox();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            this.btnActions = new CustomControls.rdsButtons();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.grdDriver = new DevExpress.XtraGrid.GridControl();
            this.grdViewDriver = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificationNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarryMachine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMachineNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAction)).BeginInit();
            this.grpAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDriver)).BeginInit();
            this.SuspendLayout();
            // 
            // txtCertificationNo
            // 
            this.txtCertificationNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCertificationNo.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtCertificationNo.Location = new System.Drawing.Point(154, 79);
            this.txtCertificationNo.Name = "txtCertificationNo";
            this.txtCertificationNo.Size = new System.Drawing.Size(225, 20);
            this.txtCertificationNo.TabIndex = 31;
            this.txtCertificationNo.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtCertificationNo.ValidChar = null;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(381, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "شماره گواهینامه :";
            // 
            // txtCarryMachine
            // 
            this.txtCarryMachine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCarryMachine.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtCarryMachine.Location = new System.Drawing.Point(489, 55);
            this.txtCarryMachine.Name = "txtCarryMachine";
            this.txtCarryMachine.Size = new System.Drawing.Size(228, 20);
            this.txtCarryMachine.TabIndex = 24;
            this.txtCarryMachine.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtCarryMachine.ValidChar = null;
            // 
            // txtDriver
            // 
            this.txtDriver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDriver.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtDriver.Location = new System.Drawing.Point(489, 28);
            this.txtDriver.Name = "txtDriver";
            this.txtDriver.Size = new System.Drawing.Size(228, 20);
            this.txtDriver.TabIndex = 26;
            this.txtDriver.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtDriver.ValidChar = null;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(718, 59);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "وسیله حمل :";
            // 
            // txtDriverMobile
            // 
            this.txtDriverMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDriverMobile.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtDriverMobile.Location = new System.Drawing.Point(154, 52);
            this.txtDriverMobile.Name = "txtDriverMobile";
            this.txtDriverMobile.Size = new System.Drawing.Size(225, 20);
            this.txtDriverMobile.TabIndex = 27;
            this.txtDriverMobile.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtDriverMobile.ValidChar = null;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(380, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "شماره ماشین :";
            // 
            // txtMachineNo
            // 
            this.txtMachineNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMachineNo.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtMachineNo.Location = new System.Drawing.Point(154, 28);
            this.txtMachineNo.Name = "txtMachineNo";
            this.txtMachineNo.Properties.MaxLength = 20;
            this.txtMachineNo.Size = new System.Drawing.Size(225, 20);
            this.txtMachineNo.TabIndex = 25;
            this.txtMachineNo.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtMachineNo.ValidChar = null;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(718, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "نام راننده :";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(381, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 28;
            this.label7.Text = "شماره موبایل :";
            // 
            // grpAction
            // 
            this.grpAction.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpAction.Appearance.Options.UseBackColor = true;
            this.grpAction.Controls.Add(this.btnHelp);
            this.grpAction.Controls.Add(this.imgSearch);
            this.grpAction.Controls.Add(this.txtFilter);
            this.grpAction.Controls.Add(this.btnActions);
            this.grpAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpAction.Location = new System.Drawing.Point(0, 0);
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(866, 53);
            this.grpAction.TabIndex = 15;
            this.grpAction.Text = "عمليات";
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 39;
            this.btnHelp.ToolTip = "راهنما";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // imgSearch
            // 
            this.imgSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgSearch.BackColor = System.Drawing.Color.Transparent;
            this.imgSearch.Image = global::SelraRio.Properties.Resources.find16;
            this.imgSearch.Location = new System.Drawing.Point(287, 28);
            this.imgSearch.Name = "imgSearch";
            this.imgSearch.Size = new System.Drawing.Size(25, 19);
            this.imgSearch.TabIndex = 34;
            this.imgSearch.TabStop = false;
            // 
            // txtFilter
            // 
            this.txtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilter.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFilter.Location = new System.Drawing.Point(0, 26);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Properties.NullValuePrompt = "جستجو";
            this.txtFilter.Size = new System.Drawing.Size(286, 20);
            this.txtFilter.TabIndex = 33;
            this.txtFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFilter.ValidChar = null;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilterDriver_TextChanged);
            // 
            // btnActions
            // 
            this.btnActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActions.BackColor = System.Drawing.Color.Transparent;
            this.btnActions.btnCancelText = "انصراف";
            this.btnActions.btnDeleteText = "حذف";
            this.btnActions.btnEditText = "ویرایش";
            this.btnActions.btnExcelText = "اکسل";
            this.btnActions.btnNewText = "جدید";
            this.btnActions.btnNewVisible = true;
            this.btnActions.btnPrintText = "چاپ";
            this.btnActions.btnSaveText = "ذخیره";
            this.btnActions.Cancel = false;
            this.btnActions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnActions.HideQuestions = false;
            this.btnActions.IsEditMode = false;
            this.btnActions.Location = new System.Drawing.Point(315, 25);
            this.btnActions.Margin = new System.Windows.Forms.Padding(0);
            this.btnActions.Name = "btnActions";
            this.btnActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnActions.Size = new System.Drawing.Size(537, 24);
            this.btnActions.TabIndex = 14;
            this.btnActions.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnExcel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnPrint_OnClick += new System.EventHandler(this.btn_Click);
            // 
            // grpDetail
            // 
            this.grpDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDetail.Appearance.Options.UseBackColor = true;
            this.grpDetail.Controls.Add(this.txtCertificationNo);
            this.grpDetail.Controls.Add(this.txtDriver);
            this.grpDetail.Controls.Add(this.label1);
            this.grpDetail.Controls.Add(this.label7);
            this.grpDetail.Controls.Add(this.txtCarryMachine);
            this.grpDetail.Controls.Add(this.label5);
            this.grpDetail.Controls.Add(this.txtMachineNo);
            this.grpDetail.Controls.Add(this.label11);
            this.grpDetail.Controls.Add(this.label6);
            this.grpDetail.Controls.Add(this.txtDriverMobile);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Location = new System.Drawing.Point(0, 468);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(866, 112);
            this.grpDetail.TabIndex = 16;
            this.grpDetail.Text = "مشخصات راننده";
            // 
            // grdDriver
            // 
            this.grdDriver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDriver.Location = new System.Drawing.Point(0, 53);
            this.grdDriver.MainView = this.grdViewDriver;
            this.grdDriver.Name = "grdDriver";
            this.grdDriver.Size = new System.Drawing.Size(866, 415);
            this.grdDriver.TabIndex = 17;
            this.grdDriver.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewDriver});
            // 
            // grdViewDriver
            // 
            this.grdViewDriver.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewDriver.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewDriver.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grdViewDriver.GridControl = this.grdDriver;
            this.grdViewDriver.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            this.grdViewDriver.Name = "grdViewDriver";
            this.grdViewDriver.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewDriver.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewDriver.OptionsBehavior.Editable = false;
            this.grdViewDriver.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewDriver.OptionsCustomization.AllowFilter = false;
            this.grdViewDriver.OptionsCustomization.AllowGroup = false;
            this.grdViewDriver.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewDriver.OptionsCustomization.AllowSort = false;
            this.grdViewDriver.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewDriver.OptionsFilter.AllowFilterEditor = false;
            this.grdViewDriver.OptionsFind.AllowFindPanel = false;
            this.grdViewDriver.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewDriver.OptionsMenu.EnableColumnMenu = false;
            this.grdViewDriver.OptionsMenu.EnableFooterMenu = false;
            this.grdViewDriver.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewDriver.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewDriver.OptionsView.ShowGroupPanel = false;
            this.grdViewDriver.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grdViewDriver_FocusedRowObjectChanged);
            // 
            // Driver
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 580);
            this.Controls.Add(this.grdDriver);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Driver";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "رانندگان";
            this.Load += new System.EventHandler(this.AnbarBaseData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificationNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarryMachine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMachineNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAction)).EndInit();
            this.grpAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDriver)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.rdsTextBox txtCarryMachine;
        private System.Windows.Forms.rdsTextBox txtDriver;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.rdsTextBox txtDriverMobile;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.rdsTextBox txtMachineNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.rdsTextBox txtCertificationNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.rdsGroupControl grpAction;
        private System.Windows.Forms.PictureBox imgSearch;
        public System.Windows.Forms.rdsTextBox txtFilter;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.rdsButton btnHelp;
        private DevExpress.XtraGrid.GridControl grdDriver;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDriver;
    }
}
