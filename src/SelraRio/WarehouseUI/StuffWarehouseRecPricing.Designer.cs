namespace SelraRio.WarehouseUI
{
    partial class StuffWarehouseRecPricing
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
            this.txtFromToName = new System.Windows.Forms.rdsTextBox();
            this.btnFindDoc = new System.Windows.Forms.rdsButton();
            this.cmbDocType = new System.Windows.Forms.ComboBox();
            this.cmbDocDate = new Rds.UI.DateTimeSelector();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblFromTo = new System.Windows.Forms.Label();
            this.txtDocNo = new System.Windows.Forms.rdsTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.rdsButton();
            this.grpDoc = new System.Windows.Forms.rdsGroupControl();
            this.cmbStore = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.btnPrint = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu4btnPrint = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupPanel1 = new System.Windows.Forms.rdsGroupControl();
            this.label8 = new System.Windows.Forms.Label();
            this.grpLines = new System.Windows.Forms.rdsGroupControl();
            this.splitContainer1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridStuffLine = new DevExpress.XtraGrid.GridControl();
            this.gridViewStuffLine = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStuffBatchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdSerialInfo = new DevExpress.XtraGrid.GridControl();
            this.grdViewSerialInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblSerialCount = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromToName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDoc)).BeginInit();
            this.grpDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu4btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPanel1)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpLines)).BeginInit();
            this.grpLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1.Panel1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1.Panel2)).BeginInit();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStuffLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStuffLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSerialInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSerialInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFromToName
            // 
            this.txtFromToName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFromToName.Enabled = false;
            this.txtFromToName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFromToName.Location = new System.Drawing.Point(308, 12);
            this.txtFromToName.Name = "txtFromToName";
            this.txtFromToName.Size = new System.Drawing.Size(200, 20);
            this.txtFromToName.TabIndex = 1;
            this.txtFromToName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFromToName.ValidChar = null;
            // 
            // btnFindDoc
            // 
            this.btnFindDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFindDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFindDoc.ImageOptions.Image = global::SelraRio.Properties.Resources.find16;
            this.btnFindDoc.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFindDoc.Location = new System.Drawing.Point(551, 25);
            this.btnFindDoc.Margin = new System.Windows.Forms.Padding(0);
            this.btnFindDoc.Name = "btnFindDoc";
            this.btnFindDoc.Size = new System.Drawing.Size(26, 25);
            this.btnFindDoc.TabIndex = 4;
            this.btnFindDoc.Text = "جستجو سند";
            this.btnFindDoc.ToolTip = "جستجو سند (F3)";
            this.btnFindDoc.Click += new System.EventHandler(this.btnFindDoc_Click);
            // 
            // cmbDocType
            // 
            this.cmbDocType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDocType.BackColor = System.Drawing.SystemColors.Window;
            this.cmbDocType.FormattingEnabled = true;
            this.cmbDocType.Location = new System.Drawing.Point(581, 27);
            this.cmbDocType.Name = "cmbDocType";
            this.cmbDocType.Size = new System.Drawing.Size(154, 21);
            this.cmbDocType.TabIndex = 3;
            // 
            // cmbDocDate
            // 
            this.cmbDocDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDocDate.CustomFormat = "dd/MM/yyyy";
            this.cmbDocDate.Enabled = false;
            this.cmbDocDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.cmbDocDate.Location = new System.Drawing.Point(581, 12);
            this.cmbDocDate.Name = "cmbDocDate";
            this.cmbDocDate.OutputCustomFormat = "yyyy/MM/dd";
            this.cmbDocDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDocDate.Size = new System.Drawing.Size(154, 20);
            this.cmbDocDate.TabIndex = 2;
            this.cmbDocDate.UsePersianFormat = true;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(738, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 37;
            this.label15.Text = "تاریخ  :";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(738, 31);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "نوع سند :";
            // 
            // lblFromTo
            // 
            this.lblFromTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromTo.AutoSize = true;
            this.lblFromTo.BackColor = System.Drawing.Color.Transparent;
            this.lblFromTo.Location = new System.Drawing.Point(511, 15);
            this.lblFromTo.Name = "lblFromTo";
            this.lblFromTo.Size = new System.Drawing.Size(49, 13);
            this.lblFromTo.TabIndex = 3;
            this.lblFromTo.Text = "رسید از :";
            // 
            // txtDocNo
            // 
            this.txtDocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocNo.Enabled = false;
            this.txtDocNo.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtDocNo.Location = new System.Drawing.Point(801, 12);
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.Size = new System.Drawing.Size(154, 20);
            this.txtDocNo.TabIndex = 0;
            this.txtDocNo.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtDocNo.ValidChar = null;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(958, 30);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "انبار :";
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(957, 15);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "شماره :";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnSave.Location = new System.Drawing.Point(5, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 24);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btn_Click);
            // 
            // grpDoc
            // 
            this.grpDoc.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDoc.Appearance.Options.UseBackColor = true;
            this.grpDoc.Controls.Add(this.cmbStore);
            this.grpDoc.Controls.Add(this.btnFindDoc);
            this.grpDoc.Controls.Add(this.btnHelp);
            this.grpDoc.Controls.Add(this.label19);
            this.grpDoc.Controls.Add(this.cmbDocType);
            this.grpDoc.Controls.Add(this.label16);
            this.grpDoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDoc.Location = new System.Drawing.Point(0, 0);
            this.grpDoc.Name = "grpDoc";
            this.grpDoc.Size = new System.Drawing.Size(1006, 56);
            this.grpDoc.TabIndex = 0;
            this.grpDoc.Text = "عمليات";
            // 
            // cmbStore
            // 
            this.cmbStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStore.Location = new System.Drawing.Point(801, 27);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStore.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbStore.Properties.PopupView = this.searchLookUpEdit1View;
            this.cmbStore.Size = new System.Drawing.Size(154, 20);
            this.cmbStore.TabIndex = 1;
            this.cmbStore.EditValueChanged += new System.EventHandler(this.cmbStore_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsCustomization.AllowFilter = false;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 0;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DropDownControl = this.popupMenu4btnPrint;
            this.btnPrint.ImageOptions.Image = global::SelraRio.Properties.Resources.printer16;
            this.btnPrint.Location = new System.Drawing.Point(118, 10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 24);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "چاپ سند";
            this.btnPrint.Click += new System.EventHandler(this.btn_Click);
            // 
            // popupMenu4btnPrint
            // 
            this.popupMenu4btnPrint.Manager = this.barManager1;
            this.popupMenu4btnPrint.MinWidth = 95;
            this.popupMenu4btnPrint.Name = "popupMenu4btnPrint";
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1006, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 653);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1006, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 653);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1006, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 653);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Appearance.BackColor = System.Drawing.Color.White;
            this.groupPanel1.Appearance.Options.UseBackColor = true;
            this.groupPanel1.Controls.Add(this.cmbDocDate);
            this.groupPanel1.Controls.Add(this.label15);
            this.groupPanel1.Controls.Add(this.btnPrint);
            this.groupPanel1.Controls.Add(this.label20);
            this.groupPanel1.Controls.Add(this.txtDocNo);
            this.groupPanel1.Controls.Add(this.btnSave);
            this.groupPanel1.Controls.Add(this.label8);
            this.groupPanel1.Controls.Add(this.txtFromToName);
            this.groupPanel1.Controls.Add(this.lblFromTo);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 56);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.ShowCaption = false;
            this.groupPanel1.Size = new System.Drawing.Size(1006, 41);
            this.groupPanel1.TabIndex = 1;
            this.groupPanel1.Text = "رسید انبار";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(743, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 13);
            this.label8.TabIndex = 5;
            // 
            // grpLines
            // 
            this.grpLines.Appearance.BackColor = System.Drawing.Color.White;
            this.grpLines.Appearance.Options.UseBackColor = true;
            this.grpLines.Controls.Add(this.splitContainer1);
            this.grpLines.Controls.Add(this.lblSerialCount);
            this.grpLines.Controls.Add(this.label27);
            this.grpLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLines.Location = new System.Drawing.Point(0, 97);
            this.grpLines.Name = "grpLines";
            this.grpLines.Size = new System.Drawing.Size(1006, 556);
            this.grpLines.TabIndex = 0;
            this.grpLines.Text = "ردیف های سند";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Collapsed = true;
            this.splitContainer1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(2, 23);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.gridStuffLine);
            this.splitContainer1.Panel1.MinSize = 500;
            this.splitContainer1.Panel1.Text = "Panel1";
            this.splitContainer1.Panel2.Controls.Add(this.grdSerialInfo);
            this.splitContainer1.Panel2.MinSize = 100;
            this.splitContainer1.Panel2.Text = "Panel2";
            this.splitContainer1.Size = new System.Drawing.Size(1002, 531);
            this.splitContainer1.SplitterPosition = 627;
            this.splitContainer1.TabIndex = 38;
            this.splitContainer1.SplitGroupPanelCollapsed += new DevExpress.XtraEditors.SplitGroupPanelCollapsedEventHandler(this.splitContainer1_SplitGroupPanelCollapsed);
            // 
            // gridStuffLine
            // 
            this.gridStuffLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStuffLine.Location = new System.Drawing.Point(0, 0);
            this.gridStuffLine.MainView = this.gridViewStuffLine;
            this.gridStuffLine.Name = "gridStuffLine";
            this.gridStuffLine.Size = new System.Drawing.Size(992, 531);
            this.gridStuffLine.TabIndex = 21;
            this.gridStuffLine.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStuffLine});
            // 
            // gridViewStuffLine
            // 
            this.gridViewStuffLine.ActiveFilterEnabled = false;
            this.gridViewStuffLine.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewStuffLine.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewStuffLine.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewStuffLine.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewStuffLine.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewStuffLine.Appearance.Row.Options.UseFont = true;
            this.gridViewStuffLine.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gridViewStuffLine.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.gridViewStuffLine.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colGoodCodeName,
            this.colStuffBatchName,
            this.colComment,
            this.colQty,
            this.colQty2,
            this.colPrice,
            this.colTotalPrice});
            this.gridViewStuffLine.GridControl = this.gridStuffLine;
            this.gridViewStuffLine.GroupPanelText = "برای گروهبندی ستون مورد نظر را به اینجا کلیک و Drag کنید.";
            this.gridViewStuffLine.Name = "gridViewStuffLine";
            this.gridViewStuffLine.NewItemRowText = "جهت اضافه کردن سطر جدید کلیک کنید";
            this.gridViewStuffLine.OptionsCustomization.AllowFilter = false;
            this.gridViewStuffLine.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewStuffLine.OptionsLayout.Columns.AddNewColumns = false;
            this.gridViewStuffLine.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridViewStuffLine.OptionsMenu.EnableColumnMenu = false;
            this.gridViewStuffLine.OptionsMenu.EnableFooterMenu = false;
            this.gridViewStuffLine.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewStuffLine.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridViewStuffLine.OptionsView.ShowAutoFilterRow = true;
            this.gridViewStuffLine.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewStuffLine.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewStuffLine_FocusedRowChanged);
            this.gridViewStuffLine.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewStuffLine_InvalidRowException);
            this.gridViewStuffLine.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewStuffLine_ValidateRow);
            this.gridViewStuffLine.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewStuffLine_ValidatingEditor);
            this.gridViewStuffLine.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gridViewStuffLine_InvalidValueException);
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colGoodCodeName
            // 
            this.colGoodCodeName.Caption = "نام کالا";
            this.colGoodCodeName.FieldName = "GoodCodeName";
            this.colGoodCodeName.Name = "colGoodCodeName";
            this.colGoodCodeName.Visible = true;
            this.colGoodCodeName.VisibleIndex = 0;
            // 
            // colStuffBatchName
            // 
            this.colStuffBatchName.Caption = "بچ / سریال";
            this.colStuffBatchName.FieldName = "StuffBatchName";
            this.colStuffBatchName.Name = "colStuffBatchName";
            this.colStuffBatchName.Visible = true;
            this.colStuffBatchName.VisibleIndex = 1;
            // 
            // colComment
            // 
            this.colComment.Caption = "توضیحات";
            this.colComment.FieldName = "Comment";
            this.colComment.Name = "colComment";
            this.colComment.Visible = true;
            this.colComment.VisibleIndex = 2;
            this.colComment.Width = 63;
            // 
            // colQty
            // 
            this.colQty.Caption = "مقدار واحد اصلی";
            this.colQty.DisplayFormat.FormatString = "{0:0.####}";
            this.colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 3;
            this.colQty.Width = 57;
            // 
            // colQty2
            // 
            this.colQty2.Caption = "مقدار واحد فرعی";
            this.colQty2.DisplayFormat.FormatString = "{0:0.####}";
            this.colQty2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty2.FieldName = "Qty2";
            this.colQty2.Name = "colQty2";
            this.colQty2.Visible = true;
            this.colQty2.VisibleIndex = 4;
            this.colQty2.Width = 63;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "قیمت واحد";
            this.colPrice.DisplayFormat.FormatString = "N2";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 5;
            this.colPrice.Width = 63;
            // 
            // colTotalPrice
            // 
            this.colTotalPrice.Caption = "قیمت کل";
            this.colTotalPrice.DisplayFormat.FormatString = "{0:0.####}";
            this.colTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPrice.FieldName = "TotalPrice";
            this.colTotalPrice.Name = "colTotalPrice";
            this.colTotalPrice.Visible = true;
            this.colTotalPrice.VisibleIndex = 6;
            this.colTotalPrice.Width = 69;
            // 
            // grdSerialInfo
            // 
            this.grdSerialInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSerialInfo.Location = new System.Drawing.Point(0, 0);
            this.grdSerialInfo.MainView = this.grdViewSerialInfo;
            this.grdSerialInfo.Name = "grdSerialInfo";
            this.grdSerialInfo.Size = new System.Drawing.Size(0, 0);
            this.grdSerialInfo.TabIndex = 0;
            this.grdSerialInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewSerialInfo});
            // 
            // grdViewSerialInfo
            // 
            this.grdViewSerialInfo.GridControl = this.grdSerialInfo;
            this.grdViewSerialInfo.Name = "grdViewSerialInfo";
            this.grdViewSerialInfo.OptionsBehavior.ReadOnly = true;
            this.grdViewSerialInfo.OptionsMenu.EnableColumnMenu = false;
            this.grdViewSerialInfo.OptionsMenu.EnableFooterMenu = false;
            this.grdViewSerialInfo.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdViewSerialInfo.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.grdViewSerialInfo.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewSerialInfo.OptionsView.ShowColumnHeaders = false;
            this.grdViewSerialInfo.OptionsView.ShowGroupPanel = false;
            this.grdViewSerialInfo.OptionsView.ShowIndicator = false;
            // 
            // lblSerialCount
            // 
            this.lblSerialCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSerialCount.BackColor = System.Drawing.Color.Transparent;
            this.lblSerialCount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSerialCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblSerialCount.Location = new System.Drawing.Point(746, 5);
            this.lblSerialCount.Name = "lblSerialCount";
            this.lblSerialCount.Size = new System.Drawing.Size(164, 14);
            this.lblSerialCount.TabIndex = 37;
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(338, 18);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(0, 13);
            this.label27.TabIndex = 5;
            // 
            // StuffWarehouseRecPricing
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(1006, 653);
            this.Controls.Add(this.grpLines);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.grpDoc);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 599);
            this.Name = "StuffWarehouseRecPricing";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ریالی کردن اسناد";
            this.Load += new System.EventHandler(this.StuffWarehouseRecPricing_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StuffWarehouseRecPricing_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtFromToName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDoc)).EndInit();
            this.grpDoc.ResumeLayout(false);
            this.grpDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu4btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPanel1)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpLines)).EndInit();
            this.grpLines.ResumeLayout(false);
            this.grpLines.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1.Panel1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1.Panel2)).EndInit();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStuffLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStuffLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSerialInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSerialInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cmbDocType;
        private Rds.UI.DateTimeSelector cmbDocDate;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblFromTo;
        private System.Windows.Forms.rdsTextBox txtDocNo;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.rdsButton btnSave;
        private System.Windows.Forms.rdsButton btnFindDoc;
        private System.Windows.Forms.rdsTextBox txtFromToName;
        private System.Windows.Forms.rdsGroupControl grpDoc;
        private System.Windows.Forms.rdsGroupControl groupPanel1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.rdsGroupControl grpLines;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblSerialCount;
        private DevExpress.XtraGrid.GridControl gridStuffLine;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStuffLine;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colQty2;
        private DevExpress.XtraGrid.Columns.GridColumn colComment;
        private System.Windows.Forms.rdsButton btnHelp;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;
        private DevExpress.XtraEditors.DropDownButton btnPrint;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu4btnPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodCodeName;
        private DevExpress.XtraGrid.GridControl grdSerialInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewSerialInfo;
        private DevExpress.XtraEditors.SearchLookUpEdit cmbStore;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colStuffBatchName;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer1;
    }
}
