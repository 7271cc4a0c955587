using CustomControls;
namespace SelraRio.WarehouseUI
{
    partial class City
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(City));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpCountyCity = new DevExpress.XtraEditors.GroupControl();
            this.grdCountyCity = new DevExpress.XtraGrid.GridControl();
            this.grdViewCountyCity = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpStateAction = new System.Windows.Forms.rdsGroupControl();
            this.grpCountyCitySearch = new DevExpress.XtraEditors.GroupControl();
            this.imgSearch = new System.Windows.Forms.PictureBox();
            this.txtCountyCityFilter = new System.Windows.Forms.rdsTextBox();
            this.cmbState = new DevExpress.XtraEditors.LookUpEdit();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.grdCity = new DevExpress.XtraGrid.GridControl();
            this.grdViewCity = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpCityAction = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtCityFilter = new System.Windows.Forms.rdsTextBox();
            this.btnCityActions = new CustomControls.rdsButtons();
            this.grpCityDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtCity = new System.Windows.Forms.rdsTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCityEng = new System.Windows.Forms.rdsTextBox();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountyCity)).BeginInit();
            this.grpCountyCity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCountyCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewCountyCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStateAction)).BeginInit();
            this.grpStateAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountyCitySearch)).BeginInit();
            this.grpCountyCitySearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountyCityFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCityAction)).BeginInit();
            this.grpCityAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCityDetail)).BeginInit();
            this.grpCityDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityEng.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.grpStateAction);
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.rdsGroupControl1);
            this.splitContainer1.Panel2.Controls.Add(this.grpCityAction);
            this.splitContainer1.Panel2.Controls.Add(this.grpCityDetail);
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grpCountyCity);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // grpCountyCity
            // 
            this.grpCountyCity.Controls.Add(this.grdCountyCity);
            this.grpCountyCity.Controls.Add(this.grpCountyCitySearch);
            resources.ApplyResources(this.grpCountyCity, "grpCountyCity");
            this.grpCountyCity.Name = "grpCountyCity";
            // 
            // grdCountyCity
            // 
            resources.ApplyResources(this.grdCountyCity, "grdCountyCity");
            this.grdCountyCity.MainView = this.grdViewCountyCity;
            this.grdCountyCity.Name = "grdCountyCity";
            this.grdCountyCity.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewCountyCity});
            // 
            // grdViewCountyCity
            // 
            this.grdViewCountyCity.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewCountyCity.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewCountyCity.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewCountyCity.GridControl = this.grdCountyCity;
            resources.ApplyResources(this.grdViewCountyCity, "grdViewCountyCity");
            this.grdViewCountyCity.Name = "grdViewCountyCity";
            this.grdViewCountyCity.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewCountyCity.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewCountyCity.OptionsBehavior.Editable = false;
            this.grdViewCountyCity.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewCountyCity.OptionsCustomization.AllowFilter = false;
            this.grdViewCountyCity.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewCountyCity.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewCountyCity.OptionsFilter.AllowFilterEditor = false;
            this.grdViewCountyCity.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewCountyCity.OptionsMenu.EnableColumnMenu = false;
            this.grdViewCountyCity.OptionsMenu.EnableFooterMenu = false;
            this.grdViewCountyCity.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewCountyCity.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewCountyCity.OptionsView.ShowGroupPanel = false;
            this.grdViewCountyCity.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewCountyCity_FocusedRowChanged);
            // 
            // grpStateAction
            // 
            this.grpStateAction.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpStateAction.Appearance.Options.UseBackColor = true;
            this.grpStateAction.Controls.Add(this.cmbState);
            resources.ApplyResources(this.grpStateAction, "grpStateAction");
            this.grpStateAction.Name = "grpStateAction";
            // 
            // grpCountyCitySearch
            // 
            this.grpCountyCitySearch.Controls.Add(this.imgSearch);
            this.grpCountyCitySearch.Controls.Add(this.txtCountyCityFilter);
            resources.ApplyResources(this.grpCountyCitySearch, "grpCountyCitySearch");
            this.grpCountyCitySearch.Name = "grpCountyCitySearch";
            // 
            // imgSearch
            // 
            resources.ApplyResources(this.imgSearch, "imgSearch");
            this.imgSearch.BackColor = System.Drawing.Color.Transparent;
            this.imgSearch.Image = global::SelraRio.Properties.Resources.find16;
            this.imgSearch.Name = "imgSearch";
            this.imgSearch.TabStop = false;
            // 
            // txtCountyCityFilter
            // 
            resources.ApplyResources(this.txtCountyCityFilter, "txtCountyCityFilter");
            this.txtCountyCityFilter.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtCountyCityFilter.Name = "txtCountyCityFilter";
            this.txtCountyCityFilter.Properties.NullValuePrompt = resources.GetString("txtCountyCityFilter.Properties.NullValuePrompt");
            this.txtCountyCityFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtCountyCityFilter.ValidChar = null;
            this.txtCountyCityFilter.TextChanged += new System.EventHandler(this.txtCountyCityFilter_TextChanged);
            // 
            // cmbState
            // 
            resources.ApplyResources(this.cmbState, "cmbState");
            this.cmbState.Name = "cmbState";
            this.cmbState.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbState.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbState.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbState.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbState.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbState.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbState.Properties.Buttons"))))});
            this.cmbState.Properties.NullText = resources.GetString("cmbState.Properties.NullText");
            this.cmbState.Properties.NullValuePrompt = resources.GetString("cmbState.Properties.NullValuePrompt");
            this.cmbState.Properties.EditValueChanged += new System.EventHandler(this.cmbState_Properties_EditValueChanged);
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl1.Controls.Add(this.grdCity);
            resources.ApplyResources(this.rdsGroupControl1, "rdsGroupControl1");
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            // 
            // grdCity
            // 
            resources.ApplyResources(this.grdCity, "grdCity");
            this.grdCity.MainView = this.grdViewCity;
            this.grdCity.Name = "grdCity";
            this.grdCity.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewCity});
            // 
            // grdViewCity
            // 
            this.grdViewCity.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewCity.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewCity.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewCity.GridControl = this.grdCity;
            this.grdViewCity.Name = "grdViewCity";
            resources.ApplyResources(this.grdViewCity, "grdViewCity");
            this.grdViewCity.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewCity.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewCity.OptionsBehavior.Editable = false;
            this.grdViewCity.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewCity.OptionsCustomization.AllowFilter = false;
            this.grdViewCity.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewCity.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewCity.OptionsFilter.AllowFilterEditor = false;
            this.grdViewCity.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewCity.OptionsMenu.EnableColumnMenu = false;
            this.grdViewCity.OptionsMenu.EnableFooterMenu = false;
            this.grdViewCity.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewCity.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewCity.OptionsView.ShowGroupPanel = false;
            this.grdViewCity.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewCity_FocusedRowChanged);
            // 
            // grpCityAction
            // 
            this.grpCityAction.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpCityAction.Appearance.Options.UseBackColor = true;
            this.grpCityAction.Controls.Add(this.btnHelp);
            this.grpCityAction.Controls.Add(this.pictureBox1);
            this.grpCityAction.Controls.Add(this.txtCityFilter);
            this.grpCityAction.Controls.Add(this.btnCityActions);
            resources.ApplyResources(this.grpCityAction, "grpCityAction");
            this.grpCityAction.Name = "grpCityAction";
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::SelraRio.Properties.Resources.find16;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // txtCityFilter
            // 
            resources.ApplyResources(this.txtCityFilter, "txtCityFilter");
            this.txtCityFilter.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtCityFilter.Name = "txtCityFilter";
            this.txtCityFilter.Properties.NullValuePrompt = resources.GetString("txtCityFilter.Properties.NullValuePrompt");
            this.txtCityFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtCityFilter.ValidChar = null;
            this.txtCityFilter.TextChanged += new System.EventHandler(this.txtCityFilter_TextChanged);
            // 
            // btnCityActions
            // 
            resources.ApplyResources(this.btnCityActions, "btnCityActions");
            this.btnCityActions.BackColor = System.Drawing.Color.Transparent;
            this.btnCityActions.btnCancelText = "انصراف";
            this.btnCityActions.btnDeleteText = "حذف";
            this.btnCityActions.btnEditText = "ویرایش";
            this.btnCityActions.btnExcelText = "اکسل";
            this.btnCityActions.btnNewText = "جدید";
            this.btnCityActions.btnNewVisible = true;
            this.btnCityActions.btnPrintText = "چاپ";
            this.btnCityActions.btnSaveText = "ذخیره";
            this.btnCityActions.Cancel = false;
            this.btnCityActions.HideQuestions = false;
            this.btnCityActions.IsEditMode = false;
            this.btnCityActions.Name = "btnCityActions";
            this.btnCityActions.btnNew_OnClick += (this.btnCity_Click);
            this.btnCityActions.btnEdit_OnClick += (this.btnCity_Click);
            this.btnCityActions.btnSave_OnClick += (this.btnCity_Click);
            this.btnCityActions.btnDelete_OnClick += (this.btnCity_Click);
            this.btnCityActions.btnCancel_OnClick += (this.btnCity_Click);
            this.btnCityActions.btnExcel_OnClick += (this.btnCity_Click);
            this.btnCityActions.btnPrint_OnClick += (this.btnCity_Click);
            // 
            // grpCityDetail
            // 
            this.grpCityDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpCityDetail.Appearance.Options.UseBackColor = true;
            this.grpCityDetail.Controls.Add(this.txtCity);
            this.grpCityDetail.Controls.Add(this.label7);
            this.grpCityDetail.Controls.Add(this.txtCityEng);
            this.grpCityDetail.Controls.Add(this.label6);
            resources.ApplyResources(this.grpCityDetail, "grpCityDetail");
            this.grpCityDetail.Name = "grpCityDetail";
            // 
            // txtCity
            // 
            resources.ApplyResources(this.txtCity, "txtCity");
            this.txtCity.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtCity.Name = "txtCity";
            this.txtCity.Properties.MaxLength = 20;
            this.txtCity.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtCity.ValidChar = null;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtCityEng
            // 
            resources.ApplyResources(this.txtCityEng, "txtCityEng");
            this.txtCityEng.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtCityEng.Name = "txtCityEng";
            this.txtCityEng.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtCityEng.ValidChar = null;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // City
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "City";
            this.Load += new System.EventHandler(this.AnbarBaseData_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCountyCity)).EndInit();
            this.grpCountyCity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCountyCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewCountyCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStateAction)).EndInit();
            this.grpStateAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCountyCitySearch)).EndInit();
            this.grpCountyCitySearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountyCityFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCityAction)).EndInit();
            this.grpCityAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCityDetail)).EndInit();
            this.grpCityDetail.ResumeLayout(false);
            this.grpCityDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityEng.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.rdsGroupControl grpStateAction;
        private System.Windows.Forms.PictureBox imgSearch;
        public System.Windows.Forms.rdsTextBox txtCountyCityFilter;
        private System.Windows.Forms.rdsGroupControl grpCityDetail;
        private System.Windows.Forms.rdsTextBox txtCity;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.rdsTextBox txtCityEng;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.rdsGroupControl grpCityAction;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.rdsTextBox txtCityFilter;
        private rdsButtons btnCityActions;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.rdsButton btnHelp;
        private DevExpress.XtraGrid.GridControl grdCountyCity;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewCountyCity;
        private DevExpress.XtraGrid.GridControl grdCity;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewCity;
        private DevExpress.XtraEditors.LookUpEdit cmbState;
        private DevExpress.XtraEditors.GroupControl grpCountyCitySearch;
        private DevExpress.XtraEditors.GroupControl grpCountyCity;
        private System.Windows.Forms.Panel panel1;
    }
}
