namespace SelraRio.WarehouseUI.Report
{
    partial class WarehouseHavControlReport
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarehouseHavControlReport));
            this.grpFilter = new DevExpress.XtraEditors.GroupControl();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindDoc = new System.Windows.Forms.rdsButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbDocType = new System.Windows.Forms.rdsComboBox();
            this.cmbStore = new System.Windows.Forms.rdsComboBox();
            this.grdControl = new DevExpress.XtraGrid.GridControl();
            this.grdViewControl = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPFromToName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPDocTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCFromToName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCDocTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.imageListBoxControl1 = new DevExpress.XtraEditors.ImageListBoxControl();
            this.btnResetLayout = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.btnExcel);
            this.grpFilter.Controls.Add(this.btnPrint);
            this.grpFilter.Controls.Add(this.btnFindDoc);
            this.grpFilter.Controls.Add(this.labelControl2);
            this.grpFilter.Controls.Add(this.labelControl1);
            this.grpFilter.Controls.Add(this.cmbDocType);
            this.grpFilter.Controls.Add(this.cmbStore);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFilter.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.grpFilter.Location = new System.Drawing.Point(0, 0);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(1080, 52);
            this.grpFilter.TabIndex = 0;
            this.grpFilter.Text = "فیلتر سند";
            // 
            // btnExcel
            // 
            this.btnExcel.ImageOptions.Image = global::SelraRio.Properties.Resources.ImportExcel24;
            this.btnExcel.Location = new System.Drawing.Point(93, 17);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 29);
            this.btnExcel.TabIndex = 3;
            this.btnExcel.Text = "اکسل";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ImageOptions.Image = global::SelraRio.Properties.Resources.printer24;
            this.btnPrint.Location = new System.Drawing.Point(13, 17);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 29);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnFindDoc
            // 
            this.btnFindDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFindDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFindDoc.ImageOptions.Image = global::SelraRio.Properties.Resources.find16;
            this.btnFindDoc.Location = new System.Drawing.Point(508, 17);
            this.btnFindDoc.Margin = new System.Windows.Forms.Padding(0);
            this.btnFindDoc.Name = "btnFindDoc";
            this.btnFindDoc.Size = new System.Drawing.Size(104, 29);
            this.btnFindDoc.TabIndex = 2;
            this.btnFindDoc.Text = "انتخاب سند";
            this.btnFindDoc.Click += new System.EventHandler(this.btnFindDoc_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(1027, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "نوع سند :";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(816, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "انبار :";
            // 
            // cmbDocType
            // 
            this.cmbDocType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDocType.Location = new System.Drawing.Point(854, 21);
            this.cmbDocType.Name = "cmbDocType";
            this.cmbDocType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbDocType.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbDocType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbDocType.Properties.NullText = "[نوع سند انتخاب نشده است]";
            this.cmbDocType.Properties.ShowFooter = false;
            this.cmbDocType.Size = new System.Drawing.Size(167, 20);
            this.cmbDocType.TabIndex = 0;
            this.cmbDocType.EditValueChanged += new System.EventHandler(this.cmbDocType_EditValueChanged);
            // 
            // cmbStore
            // 
            this.cmbStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStore.Location = new System.Drawing.Point(629, 21);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbStore.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbStore.Properties.NullText = "[انبار انتخاب نشده است]";
            this.cmbStore.Properties.ShowFooter = false;
            this.cmbStore.Size = new System.Drawing.Size(181, 20);
            this.cmbStore.TabIndex = 1;
            // 
            // grdControl
            // 
            this.grdControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdControl.Location = new System.Drawing.Point(0, 52);
            this.grdControl.MainView = this.grdViewControl;
            this.grdControl.Name = "grdControl";
            this.grdControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.grdControl.Size = new System.Drawing.Size(1080, 517);
            this.grdControl.TabIndex = 1;
            this.grdControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewControl});
            // 
            // grdViewControl
            // 
            this.grdViewControl.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewControl.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewControl.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPID,
            this.colPDocNo,
            this.colPDocDate,
            this.colPFromToName,
            this.colPDocTypeName,
            this.colPStoreName,
            this.colQty,
            this.colSerial,
            this.colGoodCode,
            this.colGoodCodeName,
            this.colCID,
            this.colCDocNo,
            this.colCDocDate,
            this.colCFromToName,
            this.colCDocTypeName,
            this.colCStoreName,
            this.colCQty,
            this.colStatus});
            this.grdViewControl.GridControl = this.grdControl;
            this.grdViewControl.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            this.grdViewControl.Name = "grdViewControl";
            this.grdViewControl.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewControl.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewControl.OptionsBehavior.ReadOnly = true;
            this.grdViewControl.OptionsCustomization.AllowFilter = false;
            this.grdViewControl.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewControl.OptionsFilter.AllowFilterEditor = false;
            this.grdViewControl.OptionsFind.AlwaysVisible = true;
            this.grdViewControl.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewControl.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewControl.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewControl.OptionsView.ShowFooter = true;
            this.grdViewControl.Layout += new System.EventHandler(this.grdViewControl_Layout);
            // 
            // colPID
            // 
            this.colPID.Caption = "Parent WID";
            this.colPID.FieldName = "PID";
            this.colPID.Name = "colPID";
            this.colPID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colPDocNo
            // 
            this.colPDocNo.Caption = "شماره سند مبنا";
            this.colPDocNo.FieldName = "PDocNo";
            this.colPDocNo.ImageOptions.Image = global::SelraRio.Properties.Resources.DocReport16;
            this.colPDocNo.Name = "colPDocNo";
            this.colPDocNo.OptionsColumn.AllowShowHide = false;
            this.colPDocNo.OptionsColumn.ReadOnly = true;
            this.colPDocNo.OptionsColumn.ShowInCustomizationForm = false;
            this.colPDocNo.Visible = true;
            this.colPDocNo.VisibleIndex = 0;
            this.colPDocNo.Width = 173;
            // 
            // colPDocDate
            // 
            this.colPDocDate.Caption = "تاریخ سند مبنا";
            this.colPDocDate.FieldName = "PDocDate";
            this.colPDocDate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("colPDocDate.ImageOptions.Image")));
            this.colPDocDate.Name = "colPDocDate";
            this.colPDocDate.OptionsColumn.ReadOnly = true;
            this.colPDocDate.Visible = true;
            this.colPDocDate.VisibleIndex = 1;
            // 
            // colPFromToName
            // 
            this.colPFromToName.Caption = "طرف حساب مبنا";
            this.colPFromToName.FieldName = "PFromToName";
            this.colPFromToName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("colPFromToName.ImageOptions.Image")));
            this.colPFromToName.Name = "colPFromToName";
            this.colPFromToName.OptionsColumn.ReadOnly = true;
            this.colPFromToName.Visible = true;
            this.colPFromToName.VisibleIndex = 2;
            this.colPFromToName.Width = 192;
            // 
            // colPDocTypeName
            // 
            this.colPDocTypeName.Caption = "نوع سند مبنا";
            this.colPDocTypeName.FieldName = "PDocTypeName";
            this.colPDocTypeName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("colPDocTypeName.ImageOptions.Image")));
            this.colPDocTypeName.Name = "colPDocTypeName";
            this.colPDocTypeName.OptionsColumn.ReadOnly = true;
            this.colPDocTypeName.Visible = true;
            this.colPDocTypeName.VisibleIndex = 3;
            this.colPDocTypeName.Width = 58;
            // 
            // colPStoreName
            // 
            this.colPStoreName.Caption = "انبار سند مبنا";
            this.colPStoreName.FieldName = "PStoreName";
            this.colPStoreName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("colPStoreName.ImageOptions.Image")));
            this.colPStoreName.Name = "colPStoreName";
            this.colPStoreName.OptionsColumn.ReadOnly = true;
            this.colPStoreName.Visible = true;
            this.colPStoreName.VisibleIndex = 4;
            this.colPStoreName.Width = 58;
            // 
            // colQty
            // 
            this.colQty.Caption = "مقدار سند مبنا";
            this.colQty.FieldName = "PQty";
            this.colQty.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("colQty.ImageOptions.Image")));
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 5;
            this.colQty.Width = 58;
            // 
            // colSerial
            // 
            this.colSerial.Caption = "سریال";
            this.colSerial.FieldName = "Serial";
            this.colSerial.ImageOptions.Image = global::SelraRio.Properties.Resources.barcode_16x161;
            this.colSerial.Name = "colSerial";
            this.colSerial.OptionsColumn.AllowShowHide = false;
            this.colSerial.OptionsColumn.ReadOnly = true;
            this.colSerial.OptionsColumn.ShowInCustomizationForm = false;
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 6;
            this.colSerial.Width = 107;
            // 
            // colGoodCode
            // 
            this.colGoodCode.Caption = "کد کالا";
            this.colGoodCode.FieldName = "GoodCode";
            this.colGoodCode.ImageOptions.Image = global::SelraRio.Properties.Resources.box16;
            this.colGoodCode.Name = "colGoodCode";
            this.colGoodCode.OptionsColumn.ReadOnly = true;
            this.colGoodCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GoodCode", "تعداد : {0}")});
            this.colGoodCode.Visible = true;
            this.colGoodCode.VisibleIndex = 7;
            this.colGoodCode.Width = 185;
            // 
            // colGoodCodeName
            // 
            this.colGoodCodeName.Caption = "نام کالا";
            this.colGoodCodeName.FieldName = "GoodCodeName";
            this.colGoodCodeName.ImageOptions.Image = global::SelraRio.Properties.Resources.engineering_16x16;
            this.colGoodCodeName.Name = "colGoodCodeName";
            this.colGoodCodeName.OptionsColumn.ReadOnly = true;
            this.colGoodCodeName.Visible = true;
            this.colGoodCodeName.VisibleIndex = 8;
            this.colGoodCodeName.Width = 250;
            // 
            // colCID
            // 
            this.colCID.Caption = "Child WID";
            this.colCID.FieldName = "CID";
            this.colCID.Name = "colCID";
            this.colCID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colCDocNo
            // 
            this.colCDocNo.Caption = "شماره سند";
            this.colCDocNo.FieldName = "CDocNo";
            this.colCDocNo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("colCDocNo.ImageOptions.Image")));
            this.colCDocNo.Name = "colCDocNo";
            this.colCDocNo.OptionsColumn.ReadOnly = true;
            this.colCDocNo.Visible = true;
            this.colCDocNo.VisibleIndex = 9;
            this.colCDocNo.Width = 173;
            // 
            // colCDocDate
            // 
            this.colCDocDate.Caption = "تاریخ سند";
            this.colCDocDate.FieldName = "CDocDate";
            this.colCDocDate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("colCDocDate.ImageOptions.Image")));
            this.colCDocDate.Name = "colCDocDate";
            this.colCDocDate.OptionsColumn.ReadOnly = true;
            this.colCDocDate.Visible = true;
            this.colCDocDate.VisibleIndex = 10;
            // 
            // colCFromToName
            // 
            this.colCFromToName.Caption = "طرف حساب";
            this.colCFromToName.FieldName = "CFromToName";
            this.colCFromToName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("colCFromToName.ImageOptions.Image")));
            this.colCFromToName.Name = "colCFromToName";
            this.colCFromToName.OptionsColumn.ReadOnly = true;
            this.colCFromToName.Visible = true;
            this.colCFromToName.VisibleIndex = 11;
            this.colCFromToName.Width = 192;
            // 
            // colCDocTypeName
            // 
            this.colCDocTypeName.Caption = "نوع سند";
            this.colCDocTypeName.FieldName = "CDocTypeName";
            this.colCDocTypeName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("colCDocTypeName.ImageOptions.Image")));
            this.colCDocTypeName.Name = "colCDocTypeName";
            this.colCDocTypeName.OptionsColumn.ReadOnly = true;
            this.colCDocTypeName.Visible = true;
            this.colCDocTypeName.VisibleIndex = 12;
            this.colCDocTypeName.Width = 58;
            // 
            // colCStoreName
            // 
            this.colCStoreName.Caption = "انبار";
            this.colCStoreName.FieldName = "CStoreName";
            this.colCStoreName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("colCStoreName.ImageOptions.Image")));
            this.colCStoreName.Name = "colCStoreName";
            this.colCStoreName.OptionsColumn.ReadOnly = true;
            this.colCStoreName.Visible = true;
            this.colCStoreName.VisibleIndex = 13;
            this.colCStoreName.Width = 58;
            // 
            // colCQty
            // 
            this.colCQty.Caption = "مقدار سند";
            this.colCQty.FieldName = "CQty";
            this.colCQty.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("colCQty.ImageOptions.Image")));
            this.colCQty.Name = "colCQty";
            this.colCQty.OptionsColumn.ReadOnly = true;
            this.colCQty.Visible = true;
            this.colCQty.VisibleIndex = 14;
            this.colCQty.Width = 58;
            // 
            // colStatus
            // 
            this.colStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStatus.Caption = "وضعیت";
            this.colStatus.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colStatus.FieldName = "Status";
            this.colStatus.ImageOptions.Image = global::SelraRio.Properties.Resources.status_16x16;
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 15;
            this.colStatus.Width = 90;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemImageComboBox1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemImageComboBox1.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.HtmlImages = this.imageCollection1;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("خوانده نشده", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("خوانده شده", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("اضافی", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("مغایرت مقدار", 3, 3)});
            this.repositoryItemImageComboBox1.LargeImages = this.imageCollection1;
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertImage(global::SelraRio.Properties.Resources.warning_16x161, "warning_16x161", typeof(global::SelraRio.Properties.Resources), 0);
            this.imageCollection1.Images.SetKeyName(0, "warning_16x161");
            this.imageCollection1.InsertImage(global::SelraRio.Properties.Resources.accept16, "accept16", typeof(global::SelraRio.Properties.Resources), 1);
            this.imageCollection1.Images.SetKeyName(1, "accept16");
            this.imageCollection1.InsertImage(global::SelraRio.Properties.Resources.error_16x16, "error_16x16", typeof(global::SelraRio.Properties.Resources), 2);
            this.imageCollection1.Images.SetKeyName(2, "error_16x16");
            this.imageCollection1.InsertImage(global::SelraRio.Properties.Resources.warning_16x16, "warning_16x16", typeof(global::SelraRio.Properties.Resources), 3);
            this.imageCollection1.Images.SetKeyName(3, "warning_16x16");
            // 
            // imageListBoxControl1
            // 
            this.imageListBoxControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.imageListBoxControl1.Location = new System.Drawing.Point(0, 569);
            this.imageListBoxControl1.MultiColumn = true;
            this.imageListBoxControl1.Name = "imageListBoxControl1";
            this.imageListBoxControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.imageListBoxControl1.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.imageListBoxControl1.Size = new System.Drawing.Size(1080, 24);
            this.imageListBoxControl1.TabIndex = 2;
            // 
            // btnResetLayout
            // 
            this.btnResetLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResetLayout.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnResetLayout.ImageOptions.Image = global::SelraRio.Properties.Resources.clearpivottable_16x16;
            this.btnResetLayout.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnResetLayout.Location = new System.Drawing.Point(1058, 87);
            this.btnResetLayout.Name = "btnResetLayout";
            this.btnResetLayout.Size = new System.Drawing.Size(18, 18);
            this.btnResetLayout.TabIndex = 4;
            this.btnResetLayout.ToolTip = "نمای پیش فرض";
            this.btnResetLayout.Click += new System.EventHandler(this.btnResetLayout_Click);
            // 
            // WarehouseHavControlReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 593);
            this.Controls.Add(this.btnResetLayout);
            this.Controls.Add(this.grdControl);
            this.Controls.Add(this.imageListBoxControl1);
            this.Controls.Add(this.grpFilter);
            this.Name = "WarehouseHavControlReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش کنترل حواله";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.grdViewControl_FormClosed);
            this.Load += new System.EventHandler(this.HavControlReport_Load);
            this.Shown += new System.EventHandler(this.grdViewControl_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControl1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl grpFilter;
        private DevExpress.XtraGrid.GridControl grdControl;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewControl;
        private DevExpress.XtraGrid.Columns.GridColumn colPID;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodCodeName;
        private DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colPDocNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.rdsComboBox cmbDocType;
        private System.Windows.Forms.rdsComboBox cmbStore;
        private System.Windows.Forms.rdsButton btnFindDoc;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colPFromToName;
        private DevExpress.XtraEditors.ImageListBoxControl imageListBoxControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colPDocTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colPStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colPDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colCID;
        private DevExpress.XtraGrid.Columns.GridColumn colCDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCFromToName;
        private DevExpress.XtraGrid.Columns.GridColumn colCDocTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colCStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colCQty;
        private DevExpress.XtraEditors.SimpleButton btnResetLayout;
    }
}
