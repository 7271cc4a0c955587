namespace SelraRio.WarehouseUI
{
    partial class State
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
            this.txtStateEng = new System.Windows.Forms.rdsTextBox();
            this.txtState = new System.Windows.Forms.rdsTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.grpStateAction = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.imgSearch = new System.Windows.Forms.PictureBox();
            this.txtStateFilter = new System.Windows.Forms.rdsTextBox();
            this.btnStateActions = new CustomControls.rdsButtons();
            this.grpStateDetail = new System.Windows.Forms.rdsGroupControl();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.grdState = new DevExpress.XtraGrid.GridControl();
            this.grdViewState = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.txtStateEng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStateAction)).BeginInit();
            this.grpStateAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStateFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStateDetail)).BeginInit();
            this.grpStateDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewState)).BeginInit();
            this.SuspendLayout();
            // 
            // txtStateEng
            // 
            this.txtStateEng.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtStateEng.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtStateEng.Location = new System.Drawing.Point(116, 34);
            this.txtStateEng.Name = "txtStateEng";
            this.txtStateEng.Size = new System.Drawing.Size(255, 20);
            this.txtStateEng.TabIndex = 27;
            this.txtStateEng.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtStateEng.ValidChar = null;
            // 
            // txtState
            // 
            this.txtState.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtState.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtState.Location = new System.Drawing.Point(483, 34);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(255, 20);
            this.txtState.TabIndex = 26;
            this.txtState.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtState.ValidChar = null;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(371, 38);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "نام لاتین استان :";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(738, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "نام استان :";
            // 
            // grpStateAction
            // 
            this.grpStateAction.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpStateAction.Appearance.Options.UseBackColor = true;
            this.grpStateAction.Controls.Add(this.btnHelp);
            this.grpStateAction.Controls.Add(this.imgSearch);
            this.grpStateAction.Controls.Add(this.txtStateFilter);
            this.grpStateAction.Controls.Add(this.btnStateActions);
            this.grpStateAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpStateAction.Location = new System.Drawing.Point(0, 0);
            this.grpStateAction.Name = "grpStateAction";
            this.grpStateAction.Size = new System.Drawing.Size(866, 52);
            this.grpStateAction.TabIndex = 15;
            this.grpStateAction.Text = "عمليات";
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 43;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // imgSearch
            // 
            this.imgSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgSearch.BackColor = System.Drawing.Color.Transparent;
            this.imgSearch.Image = global::SelraRio.Properties.Resources.find16;
            this.imgSearch.Location = new System.Drawing.Point(271, 30);
            this.imgSearch.Name = "imgSearch";
            this.imgSearch.Size = new System.Drawing.Size(17, 16);
            this.imgSearch.TabIndex = 34;
            this.imgSearch.TabStop = false;
            // 
            // txtStateFilter
            // 
            this.txtStateFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStateFilter.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtStateFilter.Location = new System.Drawing.Point(5, 25);
            this.txtStateFilter.Name = "txtStateFilter";
            this.txtStateFilter.Properties.NullValuePrompt = "جستجو";
            this.txtStateFilter.Size = new System.Drawing.Size(260, 20);
            this.txtStateFilter.TabIndex = 33;
            this.txtStateFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtStateFilter.ValidChar = null;
            this.txtStateFilter.TextChanged += new System.EventHandler(this.txtFilterState_TextChanged);
            // 
            // btnStateActions
            // 
            this.btnStateActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStateActions.BackColor = System.Drawing.Color.Transparent;
            this.btnStateActions.btnCancelText = "انصراف";
            this.btnStateActions.btnDeleteText = "حذف";
            this.btnStateActions.btnEditText = "ویرایش";
            this.btnStateActions.btnExcelText = "اکسل";
            this.btnStateActions.btnNewText = "جدید";
            this.btnStateActions.btnNewVisible = true;
            this.btnStateActions.btnPrintText = "چاپ";
            this.btnStateActions.btnSaveText = "ذخیره";
            this.btnStateActions.Cancel = false;
            this.btnStateActions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnStateActions.HideQuestions = false;
            this.btnStateActions.IsEditMode = false;
            this.btnStateActions.Location = new System.Drawing.Point(315, 25);
            this.btnStateActions.Margin = new System.Windows.Forms.Padding(0);
            this.btnStateActions.Name = "btnStateActions";
            this.btnStateActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnStateActions.Size = new System.Drawing.Size(537, 24);
            this.btnStateActions.TabIndex = 14;
            this.btnStateActions.btnNew_OnClick += new System.EventHandler(this.btnState_Click);
            this.btnStateActions.btnEdit_OnClick += new System.EventHandler(this.btnState_Click);
            this.btnStateActions.btnSave_OnClick += new System.EventHandler(this.btnState_Click);
            this.btnStateActions.btnDelete_OnClick += new System.EventHandler(this.btnState_Click);
            this.btnStateActions.btnCancel_OnClick += new System.EventHandler(this.btnState_Click);
            this.btnStateActions.btnExcel_OnClick += new System.EventHandler(this.btnState_Click);
            this.btnStateActions.btnPrint_OnClick += new System.EventHandler(this.btnState_Click);
            // 
            // grpStateDetail
            // 
            this.grpStateDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpStateDetail.Appearance.Options.UseBackColor = true;
            this.grpStateDetail.Controls.Add(this.txtState);
            this.grpStateDetail.Controls.Add(this.txtStateEng);
            this.grpStateDetail.Controls.Add(this.label5);
            this.grpStateDetail.Controls.Add(this.label11);
            this.grpStateDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpStateDetail.Location = new System.Drawing.Point(0, 499);
            this.grpStateDetail.Name = "grpStateDetail";
            this.grpStateDetail.Size = new System.Drawing.Size(866, 81);
            this.grpStateDetail.TabIndex = 16;
            this.grpStateDetail.Text = "مشخصات استان";
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl1.Controls.Add(this.grdState);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 52);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(866, 447);
            this.rdsGroupControl1.TabIndex = 17;
            this.rdsGroupControl1.Text = "لیست استان ها";
            // 
            // grdState
            // 
            this.grdState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdState.Location = new System.Drawing.Point(2, 23);
            this.grdState.MainView = this.grdViewState;
            this.grdState.Name = "grdState";
            this.grdState.Size = new System.Drawing.Size(862, 422);
            this.grdState.TabIndex = 0;
            this.grdState.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewState});
            // 
            // grdViewState
            // 
            this.grdViewState.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewState.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewState.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewState.GridControl = this.grdState;
            this.grdViewState.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            this.grdViewState.Name = "grdViewState";
            this.grdViewState.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewState.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewState.OptionsBehavior.Editable = false;
            this.grdViewState.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewState.OptionsCustomization.AllowFilter = false;
            this.grdViewState.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewState.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewState.OptionsFilter.AllowFilterEditor = false;
            this.grdViewState.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewState.OptionsMenu.EnableColumnMenu = false;
            this.grdViewState.OptionsMenu.EnableFooterMenu = false;
            this.grdViewState.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewState.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewState.OptionsView.ShowGroupPanel = false;
            this.grdViewState.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewState_FocusedRowChanged);
            // 
            // State
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 580);
            this.Controls.Add(this.rdsGroupControl1);
            this.Controls.Add(this.grpStateDetail);
            this.Controls.Add(this.grpStateAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "State";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "استان ها";
            this.Load += new System.EventHandler(this.AnbarBaseData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtStateEng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStateAction)).EndInit();
            this.grpStateAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStateFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStateDetail)).EndInit();
            this.grpStateDetail.ResumeLayout(false);
            this.grpStateDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewState)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.rdsTextBox txtStateEng;
        private System.Windows.Forms.rdsTextBox txtState;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.rdsGroupControl grpStateAction;
        private System.Windows.Forms.PictureBox imgSearch;
        public System.Windows.Forms.rdsTextBox txtStateFilter;
        private CustomControls.rdsButtons btnStateActions;
        private System.Windows.Forms.rdsGroupControl grpStateDetail;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.rdsButton btnHelp;
        private DevExpress.XtraGrid.GridControl grdState;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewState;
    }
}
