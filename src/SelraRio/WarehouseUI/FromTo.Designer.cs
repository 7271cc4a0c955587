namespace SelraRio.WarehouseUI
{
    partial class FromTo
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FromTo));
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label6;
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblGender = new System.Windows.Forms.Label();
            this.lblFirstCompanyName = new System.Windows.Forms.Label();
            this.lblLastName = new System.Windows.Forms.Label();
            this.lblEconomicCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.rdsTextBox();
            this.txtFirstCompanyName = new System.Windows.Forms.rdsTextBox();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtComment = new System.Windows.Forms.rdsMultilineTextBox();
            this.cmbFromToCompany = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblRegistrationNumber = new System.Windows.Forms.Label();
            this.txtRegistrationNumber = new System.Windows.Forms.rdsTextBox();
            this.lblNationalID = new System.Windows.Forms.Label();
            this.txtNationalID = new System.Windows.Forms.rdsTextBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.txtPosition = new System.Windows.Forms.rdsTextBox();
            this.pnlGender = new System.Windows.Forms.Panel();
            this.rdaMen = new System.Windows.Forms.RadioButton();
            this.rdaWoman = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdaPersonal = new System.Windows.Forms.RadioButton();
            this.rdaCompany = new System.Windows.Forms.RadioButton();
            this.lblCompany = new System.Windows.Forms.Label();
            this.txtEconomicCode = new System.Windows.Forms.rdsTextBox();
            this.txtLastName = new System.Windows.Forms.rdsTextBox();
            this.txtDetailCode = new System.Windows.Forms.rdsTextBox();
            this.grbFromToXRole = new System.Windows.Forms.rdsGroupControl();
            this.grdFromToXRole = new DevExpress.XtraGrid.GridControl();
            this.grdViewFromToXRole = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAddRoleToFromTo = new System.Windows.Forms.rdsButton();
            this.btnDeleteRoleFromFromTo = new System.Windows.Forms.rdsButton();
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.btnGridConfig = new System.Windows.Forms.rdsButton();
            this.imgSearchFromToXRole = new System.Windows.Forms.PictureBox();
            this.txtfilter = new System.Windows.Forms.rdsTextBox();
            this.btnGetFromAPI = new System.Windows.Forms.rdsButton();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.btnAction = new CustomControls.rdsButtons();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.grpCompleteDetail = new DevExpress.XtraEditors.GroupControl();
            this.cmbArea = new System.Windows.Forms.rdsComboBox();
            this.lblLastNameEng = new System.Windows.Forms.Label();
            this.txtLastNameEng = new System.Windows.Forms.rdsTextBox();
            this.lblFirstCompanyNameEng = new System.Windows.Forms.Label();
            this.txtFirstCompanyNameEng = new System.Windows.Forms.rdsTextBox();
            this.grdfromToN = new DevExpress.XtraGrid.GridControl();
            this.gridViewFromTo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.paginationCtrl = new Reports.Class.PaginationControl();
            this.grpGridConfig = new System.Windows.Forms.rdsGroupControl();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbSort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnHideGridConfig = new System.Windows.Forms.rdsButton();
            this.tglRowSearch = new DevExpress.XtraEditors.ToggleSwitch();
            this.label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.chkDefColGroupingGrid = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditColVisIndex = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditColW = new DevExpress.XtraEditors.SpinEdit();
            this.btnSaveGridConfig = new System.Windows.Forms.rdsButton();
            this.chkListGridCol = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.lblFake = new DevExpress.XtraEditors.LabelControl();
            label1 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromToCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistrationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosition.Properties)).BeginInit();
            this.pnlGender.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEconomicCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetailCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbFromToXRole)).BeginInit();
            this.grbFromToXRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFromToXRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewFromToXRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAction)).BeginInit();
            this.grpAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSearchFromToXRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            this.tabNavigationPage2.SuspendLayout();
            this.tabNavigationPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCompleteDetail)).BeginInit();
            this.grpCompleteDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastNameEng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstCompanyNameEng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdfromToN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFromTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGridConfig)).BeginInit();
            this.grpGridConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglRowSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefColGroupingGrid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditColVisIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditColW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkListGridCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // lblGender
            // 
            resources.ApplyResources(this.lblGender, "lblGender");
            this.lblGender.Name = "lblGender";
            // 
            // lblFirstCompanyName
            // 
            resources.ApplyResources(this.lblFirstCompanyName, "lblFirstCompanyName");
            this.lblFirstCompanyName.Name = "lblFirstCompanyName";
            // 
            // lblLastName
            // 
            resources.ApplyResources(this.lblLastName, "lblLastName");
            this.lblLastName.Name = "lblLastName";
            // 
            // lblEconomicCode
            // 
            resources.ApplyResources(this.lblEconomicCode, "lblEconomicCode");
            this.lblEconomicCode.Name = "lblEconomicCode";
            // 
            // txtCode
            // 
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtCode.Name = "txtCode";
            this.txtCode.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtCode.ValidChar = null;
            // 
            // txtFirstCompanyName
            // 
            resources.ApplyResources(this.txtFirstCompanyName, "txtFirstCompanyName");
            this.txtFirstCompanyName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFirstCompanyName.Name = "txtFirstCompanyName";
            this.txtFirstCompanyName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFirstCompanyName.ValidChar = null;
            // 
            // grpDetail
            // 
            this.grpDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDetail.Appearance.Options.UseBackColor = true;
            this.grpDetail.CaptionImageOptions.Image = global::SelraRio.Properties.Resources.usergroup_16x16;
            this.grpDetail.Controls.Add(label13);
            this.grpDetail.Controls.Add(this.txtComment);
            this.grpDetail.Controls.Add(this.cmbFromToCompany);
            this.grpDetail.Controls.Add(this.lblGender);
            this.grpDetail.Controls.Add(this.lblRegistrationNumber);
            this.grpDetail.Controls.Add(this.txtRegistrationNumber);
            this.grpDetail.Controls.Add(this.lblNationalID);
            this.grpDetail.Controls.Add(this.txtNationalID);
            this.grpDetail.Controls.Add(this.lblPosition);
            this.grpDetail.Controls.Add(this.txtPosition);
            this.grpDetail.Controls.Add(this.pnlGender);
            this.grpDetail.Controls.Add(this.panel1);
            this.grpDetail.Controls.Add(this.lblCompany);
            this.grpDetail.Controls.Add(this.lblEconomicCode);
            this.grpDetail.Controls.Add(this.txtEconomicCode);
            this.grpDetail.Controls.Add(label12);
            this.grpDetail.Controls.Add(this.lblLastName);
            this.grpDetail.Controls.Add(this.txtLastName);
            this.grpDetail.Controls.Add(this.txtDetailCode);
            this.grpDetail.Controls.Add(label9);
            this.grpDetail.Controls.Add(this.txtCode);
            this.grpDetail.Controls.Add(this.lblFirstCompanyName);
            this.grpDetail.Controls.Add(this.txtFirstCompanyName);
            this.grpDetail.Controls.Add(label1);
            resources.ApplyResources(this.grpDetail, "grpDetail");
            this.grpDetail.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.grpDetail.Name = "grpDetail";
            // 
            // txtComment
            // 
            resources.ApplyResources(this.txtComment, "txtComment");
            this.txtComment.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtComment.Name = "txtComment";
            // 
            // cmbFromToCompany
            // 
            resources.ApplyResources(this.cmbFromToCompany, "cmbFromToCompany");
            this.cmbFromToCompany.Name = "cmbFromToCompany";
            this.cmbFromToCompany.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbFromToCompany.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmbFromToCompany.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cmbFromToCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbFromToCompany.Properties.Buttons"))))});
            this.cmbFromToCompany.Properties.NullText = resources.GetString("cmbFromToCompany.Properties.NullText");
            this.cmbFromToCompany.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cmbFromToCompany.Properties.PopupView = this.gridView1;
            this.cmbFromToCompany.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsFind.Condition = DevExpress.Data.Filtering.FilterCondition.Contains;
            this.gridView1.OptionsFind.FindNullPrompt = "... جستجو";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "Code";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "Company";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            // 
            // lblRegistrationNumber
            // 
            resources.ApplyResources(this.lblRegistrationNumber, "lblRegistrationNumber");
            this.lblRegistrationNumber.Name = "lblRegistrationNumber";
            // 
            // txtRegistrationNumber
            // 
            resources.ApplyResources(this.txtRegistrationNumber, "txtRegistrationNumber");
            this.txtRegistrationNumber.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtRegistrationNumber.Name = "txtRegistrationNumber";
            this.txtRegistrationNumber.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtRegistrationNumber.ValidChar = null;
            // 
            // lblNationalID
            // 
            resources.ApplyResources(this.lblNationalID, "lblNationalID");
            this.lblNationalID.Name = "lblNationalID";
            // 
            // txtNationalID
            // 
            resources.ApplyResources(this.txtNationalID, "txtNationalID");
            this.txtNationalID.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtNationalID.Name = "txtNationalID";
            this.txtNationalID.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtNationalID.ValidChar = null;
            // 
            // lblPosition
            // 
            resources.ApplyResources(this.lblPosition, "lblPosition");
            this.lblPosition.Name = "lblPosition";
            // 
            // txtPosition
            // 
            resources.ApplyResources(this.txtPosition, "txtPosition");
            this.txtPosition.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtPosition.ValidChar = null;
            // 
            // pnlGender
            // 
            resources.ApplyResources(this.pnlGender, "pnlGender");
            this.pnlGender.Controls.Add(this.rdaMen);
            this.pnlGender.Controls.Add(this.rdaWoman);
            this.pnlGender.Name = "pnlGender";
            // 
            // rdaMen
            // 
            resources.ApplyResources(this.rdaMen, "rdaMen");
            this.rdaMen.Checked = true;
            this.rdaMen.Name = "rdaMen";
            this.rdaMen.TabStop = true;
            this.rdaMen.Tag = "true";
            this.rdaMen.UseVisualStyleBackColor = true;
            // 
            // rdaWoman
            // 
            resources.ApplyResources(this.rdaWoman, "rdaWoman");
            this.rdaWoman.Name = "rdaWoman";
            this.rdaWoman.Tag = "false";
            this.rdaWoman.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.rdaPersonal);
            this.panel1.Controls.Add(this.rdaCompany);
            this.panel1.Name = "panel1";
            // 
            // rdaPersonal
            // 
            resources.ApplyResources(this.rdaPersonal, "rdaPersonal");
            this.rdaPersonal.Checked = true;
            this.rdaPersonal.Name = "rdaPersonal";
            this.rdaPersonal.TabStop = true;
            this.rdaPersonal.Tag = "false";
            this.rdaPersonal.UseVisualStyleBackColor = true;
            this.rdaPersonal.CheckedChanged += new System.EventHandler(this.rdaPersonal_CheckedChanged);
            // 
            // rdaCompany
            // 
            resources.ApplyResources(this.rdaCompany, "rdaCompany");
            this.rdaCompany.Name = "rdaCompany";
            this.rdaCompany.Tag = "true";
            this.rdaCompany.UseVisualStyleBackColor = true;
            this.rdaCompany.CheckedChanged += new System.EventHandler(this.rdaCompany_CheckedChanged);
            // 
            // lblCompany
            // 
            resources.ApplyResources(this.lblCompany, "lblCompany");
            this.lblCompany.Name = "lblCompany";
            // 
            // txtEconomicCode
            // 
            resources.ApplyResources(this.txtEconomicCode, "txtEconomicCode");
            this.txtEconomicCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtEconomicCode.Name = "txtEconomicCode";
            this.txtEconomicCode.Properties.MaxLength = 10;
            this.txtEconomicCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtEconomicCode.ValidChar = null;
            // 
            // txtLastName
            // 
            resources.ApplyResources(this.txtLastName, "txtLastName");
            this.txtLastName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtLastName.ValidChar = null;
            // 
            // txtDetailCode
            // 
            resources.ApplyResources(this.txtDetailCode, "txtDetailCode");
            this.txtDetailCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtDetailCode.Name = "txtDetailCode";
            this.txtDetailCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtDetailCode.ValidChar = null;
            // 
            // grbFromToXRole
            // 
            this.grbFromToXRole.CaptionImageOptions.Image = global::SelraRio.Properties.Resources.customer_16x161;
            this.grbFromToXRole.Controls.Add(this.grdFromToXRole);
            this.grbFromToXRole.Controls.Add(this.btnAddRoleToFromTo);
            this.grbFromToXRole.Controls.Add(this.btnDeleteRoleFromFromTo);
            resources.ApplyResources(this.grbFromToXRole, "grbFromToXRole");
            this.grbFromToXRole.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.grbFromToXRole.Name = "grbFromToXRole";
            // 
            // grdFromToXRole
            // 
            resources.ApplyResources(this.grdFromToXRole, "grdFromToXRole");
            this.grdFromToXRole.MainView = this.grdViewFromToXRole;
            this.grdFromToXRole.Name = "grdFromToXRole";
            this.grdFromToXRole.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewFromToXRole});
            // 
            // grdViewFromToXRole
            // 
            this.grdViewFromToXRole.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewFromToXRole.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewFromToXRole.GridControl = this.grdFromToXRole;
            this.grdViewFromToXRole.Name = "grdViewFromToXRole";
            this.grdViewFromToXRole.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewFromToXRole.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewFromToXRole.OptionsBehavior.Editable = false;
            this.grdViewFromToXRole.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewFromToXRole.OptionsCustomization.AllowFilter = false;
            this.grdViewFromToXRole.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewFromToXRole.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewFromToXRole.OptionsFilter.AllowFilterEditor = false;
            this.grdViewFromToXRole.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewFromToXRole.OptionsMenu.EnableColumnMenu = false;
            this.grdViewFromToXRole.OptionsMenu.EnableFooterMenu = false;
            this.grdViewFromToXRole.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewFromToXRole.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewFromToXRole.OptionsView.ShowGroupPanel = false;
            // 
            // btnAddRoleToFromTo
            // 
            resources.ApplyResources(this.btnAddRoleToFromTo, "btnAddRoleToFromTo");
            this.btnAddRoleToFromTo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnAddRoleToFromTo.ImageOptions.Image = global::SelraRio.Properties.Resources.add24;
            this.btnAddRoleToFromTo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddRoleToFromTo.Name = "btnAddRoleToFromTo";
            this.btnAddRoleToFromTo.Tag = "";
            this.btnAddRoleToFromTo.Click += new System.EventHandler(this.btnAddRoleToFromTo_Click);
            // 
            // btnDeleteRoleFromFromTo
            // 
            resources.ApplyResources(this.btnDeleteRoleFromFromTo, "btnDeleteRoleFromFromTo");
            this.btnDeleteRoleFromFromTo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnDeleteRoleFromFromTo.ImageOptions.Image = global::SelraRio.Properties.Resources.delete24;
            this.btnDeleteRoleFromFromTo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteRoleFromFromTo.Name = "btnDeleteRoleFromFromTo";
            this.btnDeleteRoleFromFromTo.Click += new System.EventHandler(this.btnDeleteRoleFromFromTo_Click);
            // 
            // grpAction
            // 
            this.grpAction.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpAction.Appearance.Options.UseBackColor = true;
            this.grpAction.Controls.Add(this.btnGridConfig);
            this.grpAction.Controls.Add(this.imgSearchFromToXRole);
            this.grpAction.Controls.Add(this.txtfilter);
            this.grpAction.Controls.Add(this.btnGetFromAPI);
            this.grpAction.Controls.Add(this.btnHelp);
            this.grpAction.Controls.Add(this.btnAction);
            resources.ApplyResources(this.grpAction, "grpAction");
            this.grpAction.Name = "grpAction";
            // 
            // btnGridConfig
            // 
            resources.ApplyResources(this.btnGridConfig, "btnGridConfig");
            this.btnGridConfig.ImageOptions.Image = global::SelraRio.Properties.Resources.customizegrid_16x16;
            this.btnGridConfig.Name = "btnGridConfig";
            this.btnGridConfig.Click += new System.EventHandler(this.btnGridConfig_Click);
            // 
            // imgSearchFromToXRole
            // 
            this.imgSearchFromToXRole.BackColor = System.Drawing.Color.Transparent;
            this.imgSearchFromToXRole.Image = global::SelraRio.Properties.Resources.find16;
            resources.ApplyResources(this.imgSearchFromToXRole, "imgSearchFromToXRole");
            this.imgSearchFromToXRole.Name = "imgSearchFromToXRole";
            this.imgSearchFromToXRole.TabStop = false;
            // 
            // txtfilter
            // 
            this.txtfilter.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            resources.ApplyResources(this.txtfilter, "txtfilter");
            this.txtfilter.Name = "txtfilter";
            this.txtfilter.Properties.NullValuePrompt = resources.GetString("txtfilter.Properties.NullValuePrompt");
            this.txtfilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtfilter.ValidChar = null;
            this.txtfilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // btnGetFromAPI
            // 
            resources.ApplyResources(this.btnGetFromAPI, "btnGetFromAPI");
            this.btnGetFromAPI.ImageOptions.Image = global::SelraRio.Properties.Resources.recurrence_16x16;
            this.btnGetFromAPI.Name = "btnGetFromAPI";
            this.btnGetFromAPI.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnAction
            // 
            resources.ApplyResources(this.btnAction, "btnAction");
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
            this.btnAction.HideQuestions = false;
            this.btnAction.IsEditMode = false;
            this.btnAction.Name = "btnAction";
            this.btnAction.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnExcel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnAction.btnPrint_OnClick += new System.EventHandler(this.btn_Click);
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            this.tabPane1.Controls.Add(this.tabNavigationPage3);
            resources.ApplyResources(this.tabPane1, "tabPane1");
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2,
            this.tabNavigationPage3});
            this.tabPane1.RegularSize = new System.Drawing.Size(1039, 196);
            this.tabPane1.SelectedPage = this.tabNavigationPage1;
            // 
            // tabNavigationPage1
            // 
            resources.ApplyResources(this.tabNavigationPage1, "tabNavigationPage1");
            this.tabNavigationPage1.Controls.Add(this.grpDetail);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            // 
            // tabNavigationPage2
            // 
            resources.ApplyResources(this.tabNavigationPage2, "tabNavigationPage2");
            this.tabNavigationPage2.Controls.Add(this.grbFromToXRole);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            // 
            // tabNavigationPage3
            // 
            resources.ApplyResources(this.tabNavigationPage3, "tabNavigationPage3");
            this.tabNavigationPage3.Controls.Add(this.grpCompleteDetail);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            // 
            // grpCompleteDetail
            // 
            this.grpCompleteDetail.CaptionImageOptions.Image = global::SelraRio.Properties.Resources.morefunctions_16x16;
            this.grpCompleteDetail.Controls.Add(this.cmbArea);
            this.grpCompleteDetail.Controls.Add(this.lblLastNameEng);
            this.grpCompleteDetail.Controls.Add(this.txtLastNameEng);
            this.grpCompleteDetail.Controls.Add(this.lblFirstCompanyNameEng);
            this.grpCompleteDetail.Controls.Add(this.txtFirstCompanyNameEng);
            this.grpCompleteDetail.Controls.Add(label6);
            resources.ApplyResources(this.grpCompleteDetail, "grpCompleteDetail");
            this.grpCompleteDetail.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.grpCompleteDetail.Name = "grpCompleteDetail";
            // 
            // cmbArea
            // 
            resources.ApplyResources(this.cmbArea, "cmbArea");
            this.cmbArea.Name = "cmbArea";
            this.cmbArea.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbArea.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbArea.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbArea.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbArea.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbArea.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbArea.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbArea.Properties.Buttons1"))), resources.GetString("cmbArea.Properties.Buttons2"), ((int)(resources.GetObject("cmbArea.Properties.Buttons3"))), ((bool)(resources.GetObject("cmbArea.Properties.Buttons4"))), ((bool)(resources.GetObject("cmbArea.Properties.Buttons5"))), ((bool)(resources.GetObject("cmbArea.Properties.Buttons6"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("cmbArea.Properties.Buttons7"), resources.GetObject("cmbArea.Properties.Buttons8"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("cmbArea.Properties.Buttons9"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("cmbArea.Properties.Buttons10"))))});
            this.cmbArea.Properties.NullText = resources.GetString("cmbArea.Properties.NullText");
            this.cmbArea.Properties.ShowFooter = false;
            // 
            // lblLastNameEng
            // 
            resources.ApplyResources(this.lblLastNameEng, "lblLastNameEng");
            this.lblLastNameEng.Name = "lblLastNameEng";
            // 
            // txtLastNameEng
            // 
            resources.ApplyResources(this.txtLastNameEng, "txtLastNameEng");
            this.txtLastNameEng.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtLastNameEng.Name = "txtLastNameEng";
            this.txtLastNameEng.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtLastNameEng.ValidChar = null;
            // 
            // lblFirstCompanyNameEng
            // 
            resources.ApplyResources(this.lblFirstCompanyNameEng, "lblFirstCompanyNameEng");
            this.lblFirstCompanyNameEng.Name = "lblFirstCompanyNameEng";
            // 
            // txtFirstCompanyNameEng
            // 
            resources.ApplyResources(this.txtFirstCompanyNameEng, "txtFirstCompanyNameEng");
            this.txtFirstCompanyNameEng.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtFirstCompanyNameEng.Name = "txtFirstCompanyNameEng";
            this.txtFirstCompanyNameEng.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFirstCompanyNameEng.ValidChar = null;
            // 
            // grdfromToN
            // 
            resources.ApplyResources(this.grdfromToN, "grdfromToN");
            this.grdfromToN.MainView = this.gridViewFromTo;
            this.grdfromToN.Name = "grdfromToN";
            this.grdfromToN.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFromTo});
            // 
            // gridViewFromTo
            // 
            this.gridViewFromTo.GridControl = this.grdfromToN;
            this.gridViewFromTo.Name = "gridViewFromTo";
            this.gridViewFromTo.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewFromTo.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewFromTo.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewFromTo.OptionsCustomization.AllowFilter = false;
            this.gridViewFromTo.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewFromTo.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewFromTo.OptionsFilter.AllowFilterEditor = false;
            this.gridViewFromTo.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridViewFromTo.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewFromTo.OptionsFind.FindNullPrompt = "... جستجو";
            this.gridViewFromTo.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFromTo.OptionsMenu.EnableFooterMenu = false;
            this.gridViewFromTo.OptionsPrint.PrintFilterInfo = true;
            this.gridViewFromTo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFromTo.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewFromTo.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewFromTo_FocusedRowChanged);
            this.gridViewFromTo.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewFromTo_CellValueChanged);
            this.gridViewFromTo.ColumnFilterChanged += new System.EventHandler(this.gridViewFromTo_ColumnFilterChanged);
            this.gridViewFromTo.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.gridViewFromTo_PrintInitialize);
            // 
            // paginationCtrl
            // 
            resources.ApplyResources(this.paginationCtrl, "paginationCtrl");
            this.paginationCtrl.Name = "paginationCtrl";
            this.paginationCtrl.RowInPage = ((uint)(2147483647u));
            this.paginationCtrl.TotalPage = ((uint)(0u));
            this.paginationCtrl.PageNoChanged += new System.EventHandler(this.paginationCtrl_PageNoChanged);
            // 
            // grpGridConfig
            // 
            this.grpGridConfig.AppearanceCaption.Options.UseTextOptions = true;
            this.grpGridConfig.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpGridConfig.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("grpGridConfig.CaptionImageOptions.Image")));
            this.grpGridConfig.Controls.Add(this.label3);
            this.grpGridConfig.Controls.Add(this.cmbSort);
            this.grpGridConfig.Controls.Add(this.btnHideGridConfig);
            this.grpGridConfig.Controls.Add(this.tglRowSearch);
            this.grpGridConfig.Controls.Add(this.label2);
            this.grpGridConfig.Controls.Add(this.label10);
            this.grpGridConfig.Controls.Add(this.chkDefColGroupingGrid);
            this.grpGridConfig.Controls.Add(this.spinEditColVisIndex);
            this.grpGridConfig.Controls.Add(this.spinEditColW);
            this.grpGridConfig.Controls.Add(this.btnSaveGridConfig);
            this.grpGridConfig.Controls.Add(this.chkListGridCol);
            this.grpGridConfig.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            resources.ApplyResources(this.grpGridConfig, "grpGridConfig");
            this.grpGridConfig.Name = "grpGridConfig";
            this.grpGridConfig.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grpGridConfig_MouseDown);
            this.grpGridConfig.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grpGridConfig_MouseMove);
            this.grpGridConfig.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grpGridConfig_MouseUp);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cmbSort
            // 
            resources.ApplyResources(this.cmbSort, "cmbSort");
            this.cmbSort.Name = "cmbSort";
            this.cmbSort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbSort.Properties.Buttons"))))});
            this.cmbSort.Properties.Items.AddRange(new object[] {
            resources.GetString("cmbSort.Properties.Items"),
            resources.GetString("cmbSort.Properties.Items1"),
            resources.GetString("cmbSort.Properties.Items2")});
            // 
            // btnHideGridConfig
            // 
            resources.ApplyResources(this.btnHideGridConfig, "btnHideGridConfig");
            this.btnHideGridConfig.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnHideGridConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHideGridConfig.ImageOptions.Image = global::SelraRio.Properties.Resources.cancel_16x16;
            this.btnHideGridConfig.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHideGridConfig.Name = "btnHideGridConfig";
            this.btnHideGridConfig.Click += new System.EventHandler(this.btnHideGridConfig_Click);
            // 
            // tglRowSearch
            // 
            resources.ApplyResources(this.tglRowSearch, "tglRowSearch");
            this.tglRowSearch.Name = "tglRowSearch";
            this.tglRowSearch.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("tglRowSearch.Properties.GlyphAlignment")));
            this.tglRowSearch.Properties.OffText = resources.GetString("tglRowSearch.Properties.OffText");
            this.tglRowSearch.Properties.OnText = resources.GetString("tglRowSearch.Properties.OnText");
            this.tglRowSearch.Click += new System.EventHandler(this.tglRowSearch_Toggled);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // chkDefColGroupingGrid
            // 
            resources.ApplyResources(this.chkDefColGroupingGrid, "chkDefColGroupingGrid");
            this.chkDefColGroupingGrid.Name = "chkDefColGroupingGrid";
            this.chkDefColGroupingGrid.Properties.Caption = resources.GetString("chkDefColGroupingGrid.Properties.Caption");
            this.chkDefColGroupingGrid.CheckedChanged += new System.EventHandler(this.chkDefColGroupingGrid_CheckedChanged);
            // 
            // spinEditColVisIndex
            // 
            resources.ApplyResources(this.spinEditColVisIndex, "spinEditColVisIndex");
            this.spinEditColVisIndex.Name = "spinEditColVisIndex";
            this.spinEditColVisIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditColVisIndex.Properties.Buttons"))))});
            this.spinEditColVisIndex.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEditColVisIndex.Properties.IsFloatValue = false;
            this.spinEditColVisIndex.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.spinEditColVisIndex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.spinEditColVisIndex.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEdit_EditValueChanging);
            // 
            // spinEditColW
            // 
            resources.ApplyResources(this.spinEditColW, "spinEditColW");
            this.spinEditColW.Name = "spinEditColW";
            this.spinEditColW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditColW.Properties.Buttons"))))});
            this.spinEditColW.Properties.IsFloatValue = false;
            this.spinEditColW.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditColW.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.spinEditColW.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEdit_EditValueChanging);
            // 
            // btnSaveGridConfig
            // 
            resources.ApplyResources(this.btnSaveGridConfig, "btnSaveGridConfig");
            this.btnSaveGridConfig.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSaveGridConfig.Appearance.Options.UseForeColor = true;
            this.btnSaveGridConfig.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnSaveGridConfig.Name = "btnSaveGridConfig";
            this.btnSaveGridConfig.Tag = "";
            this.btnSaveGridConfig.Click += new System.EventHandler(this.btnSaveGridConfig_Click);
            // 
            // chkListGridCol
            // 
            this.chkListGridCol.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkListGridCol, "chkListGridCol");
            this.chkListGridCol.MultiColumn = true;
            this.chkListGridCol.Name = "chkListGridCol";
            this.chkListGridCol.ItemChecking += new DevExpress.XtraEditors.Controls.ItemCheckingEventHandler(this.chkListGridCol_ItemChecking);
            this.chkListGridCol.SelectedIndexChanged += new System.EventHandler(this.chkListGridCol_SelectedIndexChanged);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertImage(global::SelraRio.Properties.Resources.home_16x16, "home_16x16", typeof(global::SelraRio.Properties.Resources), 0);
            this.imageCollection1.Images.SetKeyName(0, "home_16x16");
            this.imageCollection1.InsertImage(global::SelraRio.Properties.Resources.hyperlink_16x16, "hyperlink_16x16", typeof(global::SelraRio.Properties.Resources), 1);
            this.imageCollection1.Images.SetKeyName(1, "hyperlink_16x16");
            this.imageCollection1.InsertImage(global::SelraRio.Properties.Resources.phone2_16x16, "phone2_16x16", typeof(global::SelraRio.Properties.Resources), 2);
            this.imageCollection1.Images.SetKeyName(2, "phone2_16x16");
            this.imageCollection1.InsertImage(global::SelraRio.Properties.Resources.mobilephone_16x16, "mobilephone_16x16", typeof(global::SelraRio.Properties.Resources), 3);
            this.imageCollection1.Images.SetKeyName(3, "mobilephone_16x16");
            // 
            // lblFake
            // 
            resources.ApplyResources(this.lblFake, "lblFake");
            this.lblFake.Name = "lblFake";
            // 
            // FromTo
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblFake);
            this.Controls.Add(this.grpGridConfig);
            this.Controls.Add(this.paginationCtrl);
            this.Controls.Add(this.grdfromToN);
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.grpAction);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "FromTo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FromTo_FormClosed);
            this.Load += new System.EventHandler(this.AnbarBaseData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromToCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistrationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosition.Properties)).EndInit();
            this.pnlGender.ResumeLayout(false);
            this.pnlGender.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEconomicCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetailCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbFromToXRole)).EndInit();
            this.grbFromToXRole.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFromToXRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewFromToXRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAction)).EndInit();
            this.grpAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgSearchFromToXRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            this.tabNavigationPage2.ResumeLayout(false);
            this.tabNavigationPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCompleteDetail)).EndInit();
            this.grpCompleteDetail.ResumeLayout(false);
            this.grpCompleteDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastNameEng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstCompanyNameEng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdfromToN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFromTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGridConfig)).EndInit();
            this.grpGridConfig.ResumeLayout(false);
            this.grpGridConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglRowSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefColGroupingGrid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditColVisIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditColW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkListGridCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.rdsTextBox txtFirstCompanyName;
        private System.Windows.Forms.rdsTextBox txtCode;
        private System.Windows.Forms.rdsGroupControl grpAction;
        private CustomControls.rdsButtons btnAction;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.rdsButton btnAddRoleToFromTo;
        private System.Windows.Forms.rdsButton btnDeleteRoleFromFromTo;
        private System.Windows.Forms.rdsGroupControl grbFromToXRole;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.rdsButton btnGetFromAPI;
        private System.Windows.Forms.rdsTextBox txtDetailCode;
        private System.Windows.Forms.rdsTextBox txtLastName;
        private System.Windows.Forms.RadioButton rdaCompany;
        private System.Windows.Forms.RadioButton rdaPersonal;
        private System.Windows.Forms.RadioButton rdaWoman;
        private System.Windows.Forms.RadioButton rdaMen;
        private System.Windows.Forms.rdsTextBox txtEconomicCode;
        private System.Windows.Forms.Panel pnlGender;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblFirstCompanyName;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.Label lblEconomicCode;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblPosition;
        private System.Windows.Forms.rdsTextBox txtPosition;
        private System.Windows.Forms.Label lblRegistrationNumber;
        private System.Windows.Forms.rdsTextBox txtRegistrationNumber;
        private System.Windows.Forms.Label lblNationalID;
        private System.Windows.Forms.rdsTextBox txtNationalID;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private System.Windows.Forms.Label lblGender;
        private DevExpress.XtraEditors.GridLookUpEdit cmbFromToCompany;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.GridControl grdfromToN;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFromTo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.rdsMultilineTextBox txtComment;
        private DevExpress.XtraGrid.GridControl grdFromToXRole;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewFromToXRole;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private DevExpress.XtraEditors.GroupControl grpCompleteDetail;
        private Reports.Class.PaginationControl paginationCtrl;
        private System.Windows.Forms.PictureBox imgSearchFromToXRole;
        public System.Windows.Forms.rdsTextBox txtfilter;
        private System.Windows.Forms.rdsButton btnGridConfig;
        private System.Windows.Forms.rdsGroupControl grpGridConfig;
        private System.Windows.Forms.rdsButton btnHideGridConfig;
        private DevExpress.XtraEditors.ToggleSwitch tglRowSearch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.CheckEdit chkDefColGroupingGrid;
        private DevExpress.XtraEditors.SpinEdit spinEditColVisIndex;
        private DevExpress.XtraEditors.SpinEdit spinEditColW;
        private System.Windows.Forms.rdsButton btnSaveGridConfig;
        private DevExpress.XtraEditors.CheckedListBoxControl chkListGridCol;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSort;
        private System.Windows.Forms.rdsComboBox cmbArea;
        private System.Windows.Forms.Label lblLastNameEng;
        private System.Windows.Forms.rdsTextBox txtLastNameEng;
        private System.Windows.Forms.Label lblFirstCompanyNameEng;
        private System.Windows.Forms.rdsTextBox txtFirstCompanyNameEng;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl lblFake;
    }
}
