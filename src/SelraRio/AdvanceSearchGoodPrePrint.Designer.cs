namespace SelraRio
{
    partial class AdvanceSearchGoodPrePrint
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvanceSearchGoodPrePrint));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpFields = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnRefreshFilters = new System.Windows.Forms.rdsButton();
            this.checkBoxDependency = new System.Windows.Forms.CheckBox();
            this.grpDate = new System.Windows.Forms.rdsGroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmbUser = new System.Windows.Forms.rdsComboBox();
            this.txtBarcode = new System.Windows.Forms.rdsMultilineTextBox();
            this.rdsGoodCode = new System.Windows.Forms.rdsTextBox();
            this.rdsGS1 = new System.Windows.Forms.rdsTextBox();
            this.label1 = new System.Windows.Forms.rdsLabel();
            this.FromDate = new Rds.UI.DateTimeSelector();
            this.label12 = new System.Windows.Forms.rdsLabel();
            this.label2 = new System.Windows.Forms.rdsLabel();
            this.ToDate = new Rds.UI.DateTimeSelector();
            this.chkEnableToTime = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.rdsLabel();
            this.chkEnableFromTime = new System.Windows.Forms.CheckBox();
            this.rdsLabel2 = new System.Windows.Forms.rdsLabel();
            this.label3 = new System.Windows.Forms.rdsLabel();
            this.ToTime = new System.Windows.Forms.DateTimePicker();
            this.FromTime = new System.Windows.Forms.DateTimePicker();
            this.txtFromSerial = new System.Windows.Forms.rdsTextBox();
            this.rdsLabel1 = new System.Windows.Forms.rdsLabel();
            this.txtToSerial = new System.Windows.Forms.rdsTextBox();
            this.label8 = new System.Windows.Forms.rdsLabel();
            this.label7 = new System.Windows.Forms.rdsLabel();
            this.rdsSecGoodCode = new System.Windows.Forms.rdsTextBox();
            this.pnlSerialSearch = new System.Windows.Forms.Panel();
            this.chkSeleteSerials = new System.Windows.Forms.CheckBox();
            this.btnSearchSerials = new System.Windows.Forms.rdsButton();
            this.grdGoodPrePrint = new DevExpress.XtraGrid.GridControl();
            this.grdViewGoodPrePrint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtSelectFilterSerial = new System.Windows.Forms.TextBox();
            this.btnSreach = new System.Windows.Forms.rdsButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFields)).BeginInit();
            this.grpFields.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDate)).BeginInit();
            this.grpDate.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGoodCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGS1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsSecGoodCode.Properties)).BeginInit();
            this.pnlSerialSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodPrePrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewGoodPrePrint)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Collapsed = true;
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.grpFields);
            this.splitContainerControl1.Panel1.Controls.Add(this.grpDate);
            this.splitContainerControl1.Panel1.Controls.Add(this.pnlSerialSearch);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.grdGoodPrePrint);
            this.splitContainerControl1.Panel2.Controls.Add(this.txtSelectFilterSerial);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 411;
            this.splitContainerControl1.SplitGroupPanelCollapsing += new DevExpress.XtraEditors.SplitGroupPanelCollapsingEventHandler(this.splitContainerControl1_SplitGroupPanelCollapsing);
            // 
            // grpFields
            // 
            this.grpFields.Appearance.BackColor = System.Drawing.Color.White;
            this.grpFields.Appearance.Options.UseBackColor = true;
            this.grpFields.AppearanceCaption.Options.UseTextOptions = true;
            this.grpFields.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpFields.Controls.Add(this.btnHelp);
            this.grpFields.Controls.Add(this.pnlFields);
            this.grpFields.Controls.Add(this.panel2);
            resources.ApplyResources(this.grpFields, "grpFields");
            this.grpFields.Name = "grpFields";
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // pnlFields
            // 
            resources.ApplyResources(this.pnlFields, "pnlFields");
            this.pnlFields.BackColor = System.Drawing.Color.White;
            this.pnlFields.Name = "pnlFields";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.btnRefreshFilters);
            this.panel2.Controls.Add(this.checkBoxDependency);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // btnRefreshFilters
            // 
            resources.ApplyResources(this.btnRefreshFilters, "btnRefreshFilters");
            this.btnRefreshFilters.Appearance.Options.UseFont = true;
            this.btnRefreshFilters.ImageOptions.Image = global::SelraRio.Properties.Resources.refresh16;
            this.btnRefreshFilters.Name = "btnRefreshFilters";
            this.btnRefreshFilters.Click += new System.EventHandler(this.btnRefreshFilters_Click);
            // 
            // checkBoxDependency
            // 
            resources.ApplyResources(this.checkBoxDependency, "checkBoxDependency");
            this.checkBoxDependency.Name = "checkBoxDependency";
            this.checkBoxDependency.UseVisualStyleBackColor = true;
            this.checkBoxDependency.CheckedChanged += new System.EventHandler(this.checkBoxDependency_CheckedChanged);
            // 
            // grpDate
            // 
            this.grpDate.Appearance.BackColor = System.Drawing.Color.White;
            this.grpDate.Appearance.Options.UseBackColor = true;
            this.grpDate.AppearanceCaption.Options.UseTextOptions = true;
            this.grpDate.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpDate.Controls.Add(this.panel3);
            resources.ApplyResources(this.grpDate, "grpDate");
            this.grpDate.Name = "grpDate";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.cmbUser);
            this.panel3.Controls.Add(this.txtBarcode);
            this.panel3.Controls.Add(this.rdsGoodCode);
            this.panel3.Controls.Add(this.rdsGS1);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.FromDate);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.ToDate);
            this.panel3.Controls.Add(this.chkEnableToTime);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.chkEnableFromTime);
            this.panel3.Controls.Add(this.rdsLabel2);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.ToTime);
            this.panel3.Controls.Add(this.FromTime);
            this.panel3.Controls.Add(this.txtFromSerial);
            this.panel3.Controls.Add(this.rdsLabel1);
            this.panel3.Controls.Add(this.txtToSerial);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.rdsSecGoodCode);
            this.panel3.Name = "panel3";
            // 
            // cmbUser
            // 
            resources.ApplyResources(this.cmbUser, "cmbUser");
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbUser.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbUser.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbUser.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbUser.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbUser.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbUser.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbUser.Properties.Buttons1"))), resources.GetString("cmbUser.Properties.Buttons2"), ((int)(resources.GetObject("cmbUser.Properties.Buttons3"))), ((bool)(resources.GetObject("cmbUser.Properties.Buttons4"))), ((bool)(resources.GetObject("cmbUser.Properties.Buttons5"))), ((bool)(resources.GetObject("cmbUser.Properties.Buttons6"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("cmbUser.Properties.Buttons7"), resources.GetObject("cmbUser.Properties.Buttons8"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("cmbUser.Properties.Buttons9"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("cmbUser.Properties.Buttons10"))))});
            this.cmbUser.Properties.NullText = resources.GetString("cmbUser.Properties.NullText");
            this.cmbUser.Properties.ShowFooter = false;
            // 
            // txtBarcode
            // 
            resources.ApplyResources(this.txtBarcode, "txtBarcode");
            this.txtBarcode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtBarcode.Name = "txtBarcode";
            // 
            // rdsGoodCode
            // 
            this.rdsGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            resources.ApplyResources(this.rdsGoodCode, "rdsGoodCode");
            this.rdsGoodCode.Name = "rdsGoodCode";
            this.rdsGoodCode.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdsGoodCode.Properties.Appearance.Font")));
            this.rdsGoodCode.Properties.Appearance.Options.UseFont = true;
            this.rdsGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.rdsGoodCode.ValidChar = null;
            // 
            // rdsGS1
            // 
            this.rdsGS1.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            resources.ApplyResources(this.rdsGS1, "rdsGS1");
            this.rdsGS1.Name = "rdsGS1";
            this.rdsGS1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdsGS1.Properties.Appearance.Font")));
            this.rdsGS1.Properties.Appearance.Options.UseFont = true;
            this.rdsGS1.Properties.MaxLength = 14;
            this.rdsGS1.TextType = System.Windows.Forms.rdsTextBox.InputType.Integer;
            this.rdsGS1.ValidChar = null;
            // 
            // label1
            // 
            this.label1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // FromDate
            // 
            this.FromDate.CustomFormat = "dd/MM/yyyy";
            this.FromDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            resources.ApplyResources(this.FromDate, "FromDate");
            this.FromDate.Name = "FromDate";
            this.FromDate.OutputCustomFormat = "yyyy/MM/dd";
            this.FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("FromDate.Properties.Buttons"))))});
            this.FromDate.UsePersianFormat = true;
            // 
            // label12
            // 
            this.label12.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label2
            // 
            this.label2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ToDate
            // 
            this.ToDate.CustomFormat = "dd/MM/yyyy";
            this.ToDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            resources.ApplyResources(this.ToDate, "ToDate");
            this.ToDate.Name = "ToDate";
            this.ToDate.OutputCustomFormat = "yyyy/MM/dd";
            this.ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ToDate.Properties.Buttons"))))});
            this.ToDate.UsePersianFormat = true;
            // 
            // chkEnableToTime
            // 
            resources.ApplyResources(this.chkEnableToTime, "chkEnableToTime");
            this.chkEnableToTime.Name = "chkEnableToTime";
            this.chkEnableToTime.UseVisualStyleBackColor = true;
            this.chkEnableToTime.CheckedChanged += new System.EventHandler(this.chkEnableTime_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // chkEnableFromTime
            // 
            resources.ApplyResources(this.chkEnableFromTime, "chkEnableFromTime");
            this.chkEnableFromTime.Name = "chkEnableFromTime";
            this.chkEnableFromTime.UseVisualStyleBackColor = true;
            this.chkEnableFromTime.CheckedChanged += new System.EventHandler(this.chkEnableTime_CheckedChanged);
            // 
            // rdsLabel2
            // 
            this.rdsLabel2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.rdsLabel2, "rdsLabel2");
            this.rdsLabel2.Name = "rdsLabel2";
            // 
            // label3
            // 
            this.label3.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // ToTime
            // 
            resources.ApplyResources(this.ToTime, "ToTime");
            this.ToTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ToTime.Name = "ToTime";
            this.ToTime.ShowUpDown = true;
            // 
            // FromTime
            // 
            resources.ApplyResources(this.FromTime, "FromTime");
            this.FromTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FromTime.Name = "FromTime";
            this.FromTime.ShowUpDown = true;
            // 
            // txtFromSerial
            // 
            this.txtFromSerial.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            resources.ApplyResources(this.txtFromSerial, "txtFromSerial");
            this.txtFromSerial.Name = "txtFromSerial";
            this.txtFromSerial.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtFromSerial.Properties.Appearance.Font")));
            this.txtFromSerial.Properties.Appearance.Options.UseFont = true;
            this.txtFromSerial.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtFromSerial.ValidChar = null;
            // 
            // rdsLabel1
            // 
            this.rdsLabel1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.rdsLabel1, "rdsLabel1");
            this.rdsLabel1.Name = "rdsLabel1";
            // 
            // txtToSerial
            // 
            this.txtToSerial.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            resources.ApplyResources(this.txtToSerial, "txtToSerial");
            this.txtToSerial.Name = "txtToSerial";
            this.txtToSerial.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtToSerial.Properties.Appearance.Font")));
            this.txtToSerial.Properties.Appearance.Options.UseFont = true;
            this.txtToSerial.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtToSerial.ValidChar = null;
            // 
            // label8
            // 
            this.label8.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            this.label7.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // rdsSecGoodCode
            // 
            this.rdsSecGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            resources.ApplyResources(this.rdsSecGoodCode, "rdsSecGoodCode");
            this.rdsSecGoodCode.Name = "rdsSecGoodCode";
            this.rdsSecGoodCode.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdsSecGoodCode.Properties.Appearance.Font")));
            this.rdsSecGoodCode.Properties.Appearance.Options.UseFont = true;
            this.rdsSecGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.rdsSecGoodCode.ValidChar = null;
            // 
            // pnlSerialSearch
            // 
            this.pnlSerialSearch.Controls.Add(this.chkSeleteSerials);
            this.pnlSerialSearch.Controls.Add(this.btnSearchSerials);
            resources.ApplyResources(this.pnlSerialSearch, "pnlSerialSearch");
            this.pnlSerialSearch.Name = "pnlSerialSearch";
            // 
            // chkSeleteSerials
            // 
            resources.ApplyResources(this.chkSeleteSerials, "chkSeleteSerials");
            this.chkSeleteSerials.Name = "chkSeleteSerials";
            this.chkSeleteSerials.UseVisualStyleBackColor = true;
            this.chkSeleteSerials.CheckedChanged += new System.EventHandler(this.chkSeleteSerials_CheckedChanged);
            // 
            // btnSearchSerials
            // 
            resources.ApplyResources(this.btnSearchSerials, "btnSearchSerials");
            this.btnSearchSerials.Appearance.Options.UseFont = true;
            this.btnSearchSerials.ImageOptions.Image = global::SelraRio.Properties.Resources.find16;
            this.btnSearchSerials.Name = "btnSearchSerials";
            this.btnSearchSerials.Click += new System.EventHandler(this.btnSearchSerials_Click);
            // 
            // grdGoodPrePrint
            // 
            resources.ApplyResources(this.grdGoodPrePrint, "grdGoodPrePrint");
            this.grdGoodPrePrint.MainView = this.grdViewGoodPrePrint;
            this.grdGoodPrePrint.Name = "grdGoodPrePrint";
            this.grdGoodPrePrint.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewGoodPrePrint});
            // 
            // grdViewGoodPrePrint
            // 
            this.grdViewGoodPrePrint.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.grdViewGoodPrePrint.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewGoodPrePrint.GridControl = this.grdGoodPrePrint;
            resources.ApplyResources(this.grdViewGoodPrePrint, "grdViewGoodPrePrint");
            this.grdViewGoodPrePrint.Name = "grdViewGoodPrePrint";
            this.grdViewGoodPrePrint.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewGoodPrePrint.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewGoodPrePrint.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewGoodPrePrint.OptionsCustomization.AllowFilter = false;
            this.grdViewGoodPrePrint.OptionsCustomization.AllowGroup = false;
            this.grdViewGoodPrePrint.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewGoodPrePrint.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewGoodPrePrint.OptionsFilter.AllowFilterEditor = false;
            this.grdViewGoodPrePrint.OptionsFind.AllowFindPanel = false;
            this.grdViewGoodPrePrint.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewGoodPrePrint.OptionsMenu.EnableColumnMenu = false;
            this.grdViewGoodPrePrint.OptionsMenu.EnableFooterMenu = false;
            this.grdViewGoodPrePrint.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewGoodPrePrint.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewGoodPrePrint.OptionsView.ShowGroupPanel = false;
            // 
            // txtSelectFilterSerial
            // 
            this.txtSelectFilterSerial.BackColor = System.Drawing.Color.DimGray;
            this.txtSelectFilterSerial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtSelectFilterSerial, "txtSelectFilterSerial");
            this.txtSelectFilterSerial.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.txtSelectFilterSerial.Name = "txtSelectFilterSerial";
            this.txtSelectFilterSerial.TextChanged += new System.EventHandler(this.txtSelectFilterSerial_TextChanged);
            this.txtSelectFilterSerial.Enter += new System.EventHandler(this.txtSelectFilterSerial_Enter);
            this.txtSelectFilterSerial.Leave += new System.EventHandler(this.txtSelectFilterSerial_Leave);
            // 
            // btnSreach
            // 
            this.btnSreach.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSreach.Appearance.Font")));
            this.btnSreach.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnSreach, "btnSreach");
            this.btnSreach.ImageOptions.Image = global::SelraRio.Properties.Resources.find16;
            this.btnSreach.Name = "btnSreach";
            this.btnSreach.Click += new System.EventHandler(this.btnSreach_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSreach);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // AdvanceSearchGoodPrePrint
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AdvanceSearchGoodPrePrint";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AdvanceSearchGoodPrePrint_FormClosing);
            this.Load += new System.EventHandler(this.AdvanceSearchGoodPrePrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            this.splitContainerControl1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFields)).EndInit();
            this.grpFields.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDate)).EndInit();
            this.grpDate.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGoodCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGS1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsSecGoodCode.Properties)).EndInit();
            this.pnlSerialSearch.ResumeLayout(false);
            this.pnlSerialSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodPrePrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewGoodPrePrint)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.rdsButton btnSreach;
        private System.Windows.Forms.rdsGroupControl grpFields;
        private System.Windows.Forms.rdsGroupControl grpDate;
        private Rds.UI.DateTimeSelector ToDate;
        private System.Windows.Forms.rdsLabel label2;
        private Rds.UI.DateTimeSelector FromDate;
        private System.Windows.Forms.rdsLabel label1;
        private System.Windows.Forms.rdsTextBox txtToSerial;
        private System.Windows.Forms.rdsTextBox txtFromSerial;
        private System.Windows.Forms.rdsLabel label3;
        private System.Windows.Forms.rdsLabel label4;
        private System.Windows.Forms.CheckBox checkBoxDependency;
        private System.Windows.Forms.rdsButton btnRefreshFilters;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.rdsTextBox rdsSecGoodCode;
        private System.Windows.Forms.rdsTextBox rdsGoodCode;
        private System.Windows.Forms.rdsLabel label7;
        private System.Windows.Forms.rdsLabel label8;
        private System.Windows.Forms.CheckBox chkEnableToTime;
        private System.Windows.Forms.CheckBox chkEnableFromTime;
        private System.Windows.Forms.DateTimePicker ToTime;
        private System.Windows.Forms.DateTimePicker FromTime;
        private System.Windows.Forms.rdsTextBox rdsGS1;
        private System.Windows.Forms.rdsLabel label12;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtSelectFilterSerial;
        private System.Windows.Forms.rdsLabel rdsLabel1;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.rdsMultilineTextBox txtBarcode;
        private System.Windows.Forms.rdsLabel rdsLabel2;
        private System.Windows.Forms.Panel pnlSerialSearch;
        private System.Windows.Forms.CheckBox chkSeleteSerials;
        private System.Windows.Forms.rdsButton btnSearchSerials;
        private System.Windows.Forms.rdsComboBox cmbUser;
        private DevExpress.XtraGrid.GridControl grdGoodPrePrint;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewGoodPrePrint;
    }
}
