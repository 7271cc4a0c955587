namespace SelraRio.ReportViewer
{
    partial class WarehouseInOutSummeryReport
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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Janus.Windows.GridEX.GridEXLayout cmbFromTo_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarehouseInOutSummeryReport));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPDoc = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlWarehouseFilters = new System.Windows.Forms.Panel();
            this.cmbStore = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.chlPeriodID = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panelSubjects = new System.Windows.Forms.Panel();
            this.lblSubject1 = new System.Windows.Forms.Label();
            this.lblSubject2 = new System.Windows.Forms.Label();
            this.lblSubject3 = new System.Windows.Forms.Label();
            this.lblSubject4 = new System.Windows.Forms.Label();
            this.lblSubject5 = new System.Windows.Forms.Label();
            this.lblSubject6 = new System.Windows.Forms.Label();
            this.cmbSubject6 = new System.Windows.Forms.ComboBox();
            this.txtSubject1 = new System.Windows.Forms.rdsTextBox();
            this.txtSubject2 = new System.Windows.Forms.rdsTextBox();
            this.txtSubject3 = new System.Windows.Forms.rdsTextBox();
            this.txtSubject4 = new System.Windows.Forms.rdsTextBox();
            this.cmbSubject5 = new System.Windows.Forms.ComboBox();
            this.cmbFromTo = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.FromDate = new Rds.UI.DateTimeSelector();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblFromToArea = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.cmbFromToArea = new System.Windows.Forms.rdsFilterCombo();
            this.ToDate = new Rds.UI.DateTimeSelector();
            this.lblStore = new System.Windows.Forms.Label();
            this.lblDocNoFrom = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblDocNoTo = new System.Windows.Forms.Label();
            this.lblFromTo = new System.Windows.Forms.Label();
            this.txtDocNoFrom = new System.Windows.Forms.rdsTextBox();
            this.cmbUser = new System.Windows.Forms.ComboBox();
            this.txtDocNoTo = new System.Windows.Forms.rdsTextBox();
            this.lblDocType = new System.Windows.Forms.Label();
            this.cmbDocType = new System.Windows.Forms.ComboBox();
            this.navigationPFields = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.checkBoxDependency = new System.Windows.Forms.CheckBox();
            this.btnRefreshFilters = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
            this.navigationAllPage.SuspendLayout();
            this.navigationPDoc.SuspendLayout();
            this.pnlWarehouseFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStore.Properties)).BeginInit();
            this.panelSubjects.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNoFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNoTo.Properties)).BeginInit();
            this.navigationPFields.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "objReportDataSource";
            reportDataSource1.Value = null;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(702, 605);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.ReportRefresh += new System.ComponentModel.CancelEventHandler(this.reportViewer1_ReportRefresh);
            // 
            // navigationAllPage
            // 
            this.navigationAllPage.AllowResize = false;
            this.navigationAllPage.Controls.Add(this.navigationPDoc);
            this.navigationAllPage.Controls.Add(this.navigationPFields);
            this.navigationAllPage.DisableLiveResize = true;
            this.navigationAllPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationAllPage.Location = new System.Drawing.Point(702, 0);
            this.navigationAllPage.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.navigationAllPage.Name = "navigationAllPage";
            this.navigationAllPage.OverlayResizeZoneThickness = -5;
            this.navigationAllPage.PageProperties.AllowHtmlDraw = false;
            this.navigationAllPage.PageProperties.ShowExpandButton = false;
            this.navigationAllPage.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Text;
            this.navigationAllPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPDoc,
            this.navigationPFields});
            this.navigationAllPage.RegularSize = new System.Drawing.Size(302, 605);
            this.navigationAllPage.SelectedPage = this.navigationPDoc;
            this.navigationAllPage.Size = new System.Drawing.Size(302, 605);
            this.navigationAllPage.TabIndex = 13;
            this.navigationAllPage.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.navigationAllPage_SelectedPageChanged);
            // 
            // navigationPDoc
            // 
            this.navigationPDoc.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPDoc.Caption = "سند";
            this.navigationPDoc.Controls.Add(this.pnlWarehouseFilters);
            this.navigationPDoc.Name = "navigationPDoc";
            this.navigationPDoc.Size = new System.Drawing.Size(274, 564);
            // 
            // pnlWarehouseFilters
            // 
            this.pnlWarehouseFilters.BackColor = System.Drawing.Color.Transparent;
            this.pnlWarehouseFilters.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlWarehouseFilters.Controls.Add(this.cmbStore);
            this.pnlWarehouseFilters.Controls.Add(this.chlPeriodID);
            this.pnlWarehouseFilters.Controls.Add(this.label3);
            this.pnlWarehouseFilters.Controls.Add(this.panelSubjects);
            this.pnlWarehouseFilters.Controls.Add(this.cmbFromTo);
            this.pnlWarehouseFilters.Controls.Add(this.FromDate);
            this.pnlWarehouseFilters.Controls.Add(this.lblFromDate);
            this.pnlWarehouseFilters.Controls.Add(this.lblFromToArea);
            this.pnlWarehouseFilters.Controls.Add(this.lblToDate);
            this.pnlWarehouseFilters.Controls.Add(this.cmbFromToArea);
            this.pnlWarehouseFilters.Controls.Add(this.ToDate);
            this.pnlWarehouseFilters.Controls.Add(this.lblStore);
            this.pnlWarehouseFilters.Controls.Add(this.lblDocNoFrom);
            this.pnlWarehouseFilters.Controls.Add(this.lblUser);
            this.pnlWarehouseFilters.Controls.Add(this.lblDocNoTo);
            this.pnlWarehouseFilters.Controls.Add(this.lblFromTo);
            this.pnlWarehouseFilters.Controls.Add(this.txtDocNoFrom);
            this.pnlWarehouseFilters.Controls.Add(this.cmbUser);
            this.pnlWarehouseFilters.Controls.Add(this.txtDocNoTo);
            this.pnlWarehouseFilters.Controls.Add(this.lblDocType);
            this.pnlWarehouseFilters.Controls.Add(this.cmbDocType);
            this.pnlWarehouseFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWarehouseFilters.Location = new System.Drawing.Point(0, 0);
            this.pnlWarehouseFilters.Name = "pnlWarehouseFilters";
            this.pnlWarehouseFilters.Size = new System.Drawing.Size(274, 564);
            this.pnlWarehouseFilters.TabIndex = 33;
            // 
            // cmbStore
            // 
            this.cmbStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStore.EditValue = "";
            this.cmbStore.Location = new System.Drawing.Point(5, 171);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStore.Properties.IncrementalSearch = true;
            this.cmbStore.Properties.ShowButtons = false;
            this.cmbStore.Size = new System.Drawing.Size(147, 20);
            this.cmbStore.TabIndex = 38;
            this.cmbStore.EditValueChanged += new System.EventHandler(this.cmbStore_EditValueChanged);
            // 
            // chlPeriodID
            // 
            this.chlPeriodID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chlPeriodID.FormattingEnabled = true;
            this.chlPeriodID.Location = new System.Drawing.Point(5, 221);
            this.chlPeriodID.Name = "chlPeriodID";
            this.chlPeriodID.Size = new System.Drawing.Size(147, 180);
            this.chlPeriodID.TabIndex = 35;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(155, 221);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "سال مالی :";
            // 
            // panelSubjects
            // 
            this.panelSubjects.Controls.Add(this.lblSubject1);
            this.panelSubjects.Controls.Add(this.lblSubject2);
            this.panelSubjects.Controls.Add(this.lblSubject3);
            this.panelSubjects.Controls.Add(this.lblSubject4);
            this.panelSubjects.Controls.Add(this.lblSubject5);
            this.panelSubjects.Controls.Add(this.lblSubject6);
            this.panelSubjects.Controls.Add(this.cmbSubject6);
            this.panelSubjects.Controls.Add(this.txtSubject1);
            this.panelSubjects.Controls.Add(this.txtSubject2);
            this.panelSubjects.Controls.Add(this.txtSubject3);
            this.panelSubjects.Controls.Add(this.txtSubject4);
            this.panelSubjects.Controls.Add(this.cmbSubject5);
            this.panelSubjects.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSubjects.Location = new System.Drawing.Point(0, 417);
            this.panelSubjects.Name = "panelSubjects";
            this.panelSubjects.Size = new System.Drawing.Size(274, 147);
            this.panelSubjects.TabIndex = 31;
            // 
            // lblSubject1
            // 
            this.lblSubject1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubject1.AutoSize = true;
            this.lblSubject1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject1.Location = new System.Drawing.Point(156, 6);
            this.lblSubject1.Name = "lblSubject1";
            this.lblSubject1.Size = new System.Drawing.Size(53, 13);
            this.lblSubject1.TabIndex = 40;
            this.lblSubject1.Text = "عنوان 1 :";
            // 
            // lblSubject2
            // 
            this.lblSubject2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubject2.AutoSize = true;
            this.lblSubject2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject2.Location = new System.Drawing.Point(156, 27);
            this.lblSubject2.Name = "lblSubject2";
            this.lblSubject2.Size = new System.Drawing.Size(53, 13);
            this.lblSubject2.TabIndex = 41;
            this.lblSubject2.Text = "عنوان 2 :";
            // 
            // lblSubject3
            // 
            this.lblSubject3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubject3.AutoSize = true;
            this.lblSubject3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject3.Location = new System.Drawing.Point(156, 48);
            this.lblSubject3.Name = "lblSubject3";
            this.lblSubject3.Size = new System.Drawing.Size(53, 13);
            this.lblSubject3.TabIndex = 42;
            this.lblSubject3.Text = "عنوان 3 :";
            // 
            // lblSubject4
            // 
            this.lblSubject4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubject4.AutoSize = true;
            this.lblSubject4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject4.Location = new System.Drawing.Point(156, 69);
            this.lblSubject4.Name = "lblSubject4";
            this.lblSubject4.Size = new System.Drawing.Size(53, 13);
            this.lblSubject4.TabIndex = 43;
            this.lblSubject4.Text = "عنوان 4 :";
            // 
            // lblSubject5
            // 
            this.lblSubject5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubject5.AutoSize = true;
            this.lblSubject5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject5.Location = new System.Drawing.Point(156, 91);
            this.lblSubject5.Name = "lblSubject5";
            this.lblSubject5.Size = new System.Drawing.Size(54, 13);
            this.lblSubject5.TabIndex = 44;
            this.lblSubject5.Text = "عنوان 5 :";
            // 
            // lblSubject6
            // 
            this.lblSubject6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubject6.AutoSize = true;
            this.lblSubject6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject6.Location = new System.Drawing.Point(156, 115);
            this.lblSubject6.Name = "lblSubject6";
            this.lblSubject6.Size = new System.Drawing.Size(53, 13);
            this.lblSubject6.TabIndex = 45;
            this.lblSubject6.Text = "عنوان 6 :";
            // 
            // cmbSubject6
            // 
            this.cmbSubject6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSubject6.FormattingEnabled = true;
            this.cmbSubject6.Location = new System.Drawing.Point(5, 112);
            this.cmbSubject6.Name = "cmbSubject6";
            this.cmbSubject6.Size = new System.Drawing.Size(147, 21);
            this.cmbSubject6.TabIndex = 39;
            // 
            // txtSubject1
            // 
            this.txtSubject1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject1.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtSubject1.Location = new System.Drawing.Point(5, 3);
            this.txtSubject1.Name = "txtSubject1";
            this.txtSubject1.Size = new System.Drawing.Size(147, 20);
            this.txtSubject1.TabIndex = 34;
            this.txtSubject1.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtSubject1.ValidChar = null;
            // 
            // txtSubject2
            // 
            this.txtSubject2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject2.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtSubject2.Location = new System.Drawing.Point(5, 24);
            this.txtSubject2.Name = "txtSubject2";
            this.txtSubject2.Size = new System.Drawing.Size(147, 20);
            this.txtSubject2.TabIndex = 35;
            this.txtSubject2.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtSubject2.ValidChar = null;
            // 
            // txtSubject3
            // 
            this.txtSubject3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject3.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtSubject3.Location = new System.Drawing.Point(5, 45);
            this.txtSubject3.Name = "txtSubject3";
            this.txtSubject3.Size = new System.Drawing.Size(147, 20);
            this.txtSubject3.TabIndex = 36;
            this.txtSubject3.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtSubject3.ValidChar = null;
            // 
            // txtSubject4
            // 
            this.txtSubject4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject4.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtSubject4.Location = new System.Drawing.Point(5, 66);
            this.txtSubject4.Name = "txtSubject4";
            this.txtSubject4.Size = new System.Drawing.Size(147, 20);
            this.txtSubject4.TabIndex = 37;
            this.txtSubject4.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtSubject4.ValidChar = null;
            // 
            // cmbSubject5
            // 
            this.cmbSubject5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSubject5.FormattingEnabled = true;
            this.cmbSubject5.Location = new System.Drawing.Point(5, 88);
            this.cmbSubject5.Name = "cmbSubject5";
            this.cmbSubject5.Size = new System.Drawing.Size(147, 21);
            this.cmbSubject5.TabIndex = 38;
            // 
            // cmbFromTo
            // 
            this.cmbFromTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            cmbFromTo_DesignTimeLayout.LayoutString = resources.GetString("cmbFromTo_DesignTimeLayout.LayoutString");
            this.cmbFromTo.DesignTimeLayout = cmbFromTo_DesignTimeLayout;
            this.cmbFromTo.Location = new System.Drawing.Point(5, 125);
            this.cmbFromTo.Name = "cmbFromTo";
            this.cmbFromTo.SelectedIndex = -1;
            this.cmbFromTo.SelectedItem = null;
            this.cmbFromTo.Size = new System.Drawing.Size(147, 21);
            this.cmbFromTo.TabIndex = 30;
            // 
            // FromDate
            // 
            this.FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FromDate.CustomFormat = "dd/MM/yyyy";
            this.FromDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.FromDate.Location = new System.Drawing.Point(5, 13);
            this.FromDate.Name = "FromDate";
            this.FromDate.OutputCustomFormat = "yyyy/MM/dd";
            this.FromDate.Size = new System.Drawing.Size(148, 22);
            this.FromDate.TabIndex = 5;
            this.FromDate.UsePersianFormat = true;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromDate.Location = new System.Drawing.Point(155, 16);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(51, 13);
            this.lblFromDate.TabIndex = 4;
            this.lblFromDate.Text = "از تاریخ :";
            // 
            // lblFromToArea
            // 
            this.lblFromToArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromToArea.AutoSize = true;
            this.lblFromToArea.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromToArea.Location = new System.Drawing.Point(153, 151);
            this.lblFromToArea.Name = "lblFromToArea";
            this.lblFromToArea.Size = new System.Drawing.Size(114, 13);
            this.lblFromToArea.TabIndex = 21;
            this.lblFromToArea.Text = "نواحی طرف حساب :";
            // 
            // lblToDate
            // 
            this.lblToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblToDate.Location = new System.Drawing.Point(154, 39);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(50, 13);
            this.lblToDate.TabIndex = 6;
            this.lblToDate.Text = "تا تاریخ :";
            // 
            // cmbFromToArea
            // 
            this.cmbFromToArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFromToArea.EnabeledFiltering = false;
            this.cmbFromToArea.FormattingEnabled = true;
            this.cmbFromToArea.Location = new System.Drawing.Point(5, 148);
            this.cmbFromToArea.Name = "cmbFromToArea";
            this.cmbFromToArea.Size = new System.Drawing.Size(147, 21);
            this.cmbFromToArea.TabIndex = 10;
            // 
            // ToDate
            // 
            this.ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDate.CustomFormat = "dd/MM/yyyy";
            this.ToDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.ToDate.Location = new System.Drawing.Point(5, 36);
            this.ToDate.Name = "ToDate";
            this.ToDate.OutputCustomFormat = "yyyy/MM/dd";
            this.ToDate.Size = new System.Drawing.Size(148, 22);
            this.ToDate.TabIndex = 6;
            this.ToDate.UsePersianFormat = true;
            // 
            // lblStore
            // 
            this.lblStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStore.AutoSize = true;
            this.lblStore.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStore.Location = new System.Drawing.Point(155, 174);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(34, 13);
            this.lblStore.TabIndex = 18;
            this.lblStore.Text = "انبار :";
            // 
            // lblDocNoFrom
            // 
            this.lblDocNoFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDocNoFrom.AutoSize = true;
            this.lblDocNoFrom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDocNoFrom.Location = new System.Drawing.Point(153, 61);
            this.lblDocNoFrom.Name = "lblDocNoFrom";
            this.lblDocNoFrom.Size = new System.Drawing.Size(84, 13);
            this.lblDocNoFrom.TabIndex = 8;
            this.lblDocNoFrom.Text = "از شماره سند :";
            // 
            // lblUser
            // 
            this.lblUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUser.AutoSize = true;
            this.lblUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblUser.Location = new System.Drawing.Point(155, 197);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(49, 13);
            this.lblUser.TabIndex = 18;
            this.lblUser.Text = "انباردار :";
            // 
            // lblDocNoTo
            // 
            this.lblDocNoTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDocNoTo.AutoSize = true;
            this.lblDocNoTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDocNoTo.Location = new System.Drawing.Point(154, 83);
            this.lblDocNoTo.Name = "lblDocNoTo";
            this.lblDocNoTo.Size = new System.Drawing.Size(83, 13);
            this.lblDocNoTo.TabIndex = 12;
            this.lblDocNoTo.Text = "تا شماره سند :";
            // 
            // lblFromTo
            // 
            this.lblFromTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromTo.AutoSize = true;
            this.lblFromTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromTo.Location = new System.Drawing.Point(153, 128);
            this.lblFromTo.Name = "lblFromTo";
            this.lblFromTo.Size = new System.Drawing.Size(101, 13);
            this.lblFromTo.TabIndex = 18;
            this.lblFromTo.Text = "طرف حساب انبار :";
            // 
            // txtDocNoFrom
            // 
            this.txtDocNoFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocNoFrom.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtDocNoFrom.Location = new System.Drawing.Point(5, 58);
            this.txtDocNoFrom.Name = "txtDocNoFrom";
            this.txtDocNoFrom.Size = new System.Drawing.Size(147, 20);
            this.txtDocNoFrom.TabIndex = 7;
            this.txtDocNoFrom.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtDocNoFrom.ValidChar = null;
            // 
            // cmbUser
            // 
            this.cmbUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUser.FormattingEnabled = true;
            this.cmbUser.Location = new System.Drawing.Point(5, 194);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new System.Drawing.Size(147, 21);
            this.cmbUser.TabIndex = 12;
            // 
            // txtDocNoTo
            // 
            this.txtDocNoTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocNoTo.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtDocNoTo.Location = new System.Drawing.Point(5, 80);
            this.txtDocNoTo.Name = "txtDocNoTo";
            this.txtDocNoTo.Size = new System.Drawing.Size(147, 20);
            this.txtDocNoTo.TabIndex = 8;
            this.txtDocNoTo.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtDocNoTo.ValidChar = null;
            // 
            // lblDocType
            // 
            this.lblDocType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDocType.AutoSize = true;
            this.lblDocType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDocType.Location = new System.Drawing.Point(153, 105);
            this.lblDocType.Name = "lblDocType";
            this.lblDocType.Size = new System.Drawing.Size(56, 13);
            this.lblDocType.TabIndex = 16;
            this.lblDocType.Text = "نوع سند :";
            // 
            // cmbDocType
            // 
            this.cmbDocType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDocType.FormattingEnabled = true;
            this.cmbDocType.Location = new System.Drawing.Point(5, 102);
            this.cmbDocType.Name = "cmbDocType";
            this.cmbDocType.Size = new System.Drawing.Size(147, 21);
            this.cmbDocType.TabIndex = 9;
            // 
            // navigationPFields
            // 
            this.navigationPFields.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPFields.Caption = "ویژگی های محصول";
            this.navigationPFields.Controls.Add(this.pnlFields);
            this.navigationPFields.Controls.Add(this.pnlTop);
            this.navigationPFields.Margin = new System.Windows.Forms.Padding(0);
            this.navigationPFields.Name = "navigationPFields";
            this.navigationPFields.PageText = "";
            this.navigationPFields.Size = new System.Drawing.Size(274, 564);
            // 
            // pnlFields
            // 
            this.pnlFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFields.AutoScroll = true;
            this.pnlFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFields.Location = new System.Drawing.Point(-1, 30);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Padding = new System.Windows.Forms.Padding(3);
            this.pnlFields.Size = new System.Drawing.Size(275, 534);
            this.pnlFields.TabIndex = 23;
            // 
            // pnlTop
            // 
            this.pnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTop.Controls.Add(this.checkBoxDependency);
            this.pnlTop.Controls.Add(this.btnRefreshFilters);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(271, 29);
            this.pnlTop.TabIndex = 34;
            // 
            // checkBoxDependency
            // 
            this.checkBoxDependency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDependency.AutoSize = true;
            this.checkBoxDependency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDependency.Location = new System.Drawing.Point(3, 7);
            this.checkBoxDependency.Name = "checkBoxDependency";
            this.checkBoxDependency.Size = new System.Drawing.Size(156, 17);
            this.checkBoxDependency.TabIndex = 28;
            this.checkBoxDependency.Text = "فیلترها به هم وابسته باشند";
            this.checkBoxDependency.UseVisualStyleBackColor = true;
            this.checkBoxDependency.CheckedChanged += new System.EventHandler(this.checkBoxDependency_CheckedChanged);
            // 
            // btnRefreshFilters
            // 
            this.btnRefreshFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshFilters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshFilters.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshFilters.Image")));
            this.btnRefreshFilters.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefreshFilters.Location = new System.Drawing.Point(162, 3);
            this.btnRefreshFilters.Name = "btnRefreshFilters";
            this.btnRefreshFilters.Size = new System.Drawing.Size(106, 23);
            this.btnRefreshFilters.TabIndex = 27;
            this.btnRefreshFilters.Text = "بازخوانی فیلترها";
            this.btnRefreshFilters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshFilters.UseVisualStyleBackColor = true;
            this.btnRefreshFilters.Click += new System.EventHandler(this.btnRefreshFilters_Click);
            // 
            // WarehouseInOutSummeryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 605);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.navigationAllPage);
            this.Name = "WarehouseInOutSummeryReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش خلاصه اسناد انبار";
            this.Load += new System.EventHandler(this.WarehouseInOutSummeryReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationPDoc.ResumeLayout(false);
            this.pnlWarehouseFilters.ResumeLayout(false);
            this.pnlWarehouseFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStore.Properties)).EndInit();
            this.panelSubjects.ResumeLayout(false);
            this.panelSubjects.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNoFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNoTo.Properties)).EndInit();
            this.navigationPFields.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        public DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPDoc;
        private System.Windows.Forms.Panel pnlWarehouseFilters;
        private System.Windows.Forms.CheckedListBox chlPeriodID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelSubjects;
        private System.Windows.Forms.Label lblSubject1;
        private System.Windows.Forms.Label lblSubject2;
        private System.Windows.Forms.Label lblSubject3;
        private System.Windows.Forms.Label lblSubject4;
        private System.Windows.Forms.Label lblSubject5;
        private System.Windows.Forms.Label lblSubject6;
        private System.Windows.Forms.ComboBox cmbSubject6;
        private System.Windows.Forms.rdsTextBox txtSubject1;
        private System.Windows.Forms.rdsTextBox txtSubject2;
        private System.Windows.Forms.rdsTextBox txtSubject3;
        private System.Windows.Forms.rdsTextBox txtSubject4;
        private System.Windows.Forms.ComboBox cmbSubject5;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo cmbFromTo;
        private Rds.UI.DateTimeSelector FromDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblFromToArea;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.rdsFilterCombo cmbFromToArea;
        private Rds.UI.DateTimeSelector ToDate;
        private System.Windows.Forms.Label lblStore;
        private System.Windows.Forms.Label lblDocNoFrom;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblDocNoTo;
        private System.Windows.Forms.Label lblFromTo;
        private System.Windows.Forms.rdsTextBox txtDocNoFrom;
        private System.Windows.Forms.ComboBox cmbUser;
        private System.Windows.Forms.rdsTextBox txtDocNoTo;
        private System.Windows.Forms.Label lblDocType;
        private System.Windows.Forms.ComboBox cmbDocType;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPFields;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.CheckBox checkBoxDependency;
        private System.Windows.Forms.Button btnRefreshFilters;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbStore;
    }
}
