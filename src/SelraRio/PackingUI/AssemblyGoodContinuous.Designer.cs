namespace SelraRio.PackingUI
{
    partial class AssemblyGoodContinuous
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssemblyGoodContinuous));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnGetGoodProductionQty = new System.Windows.Forms.rdsButton();
            this.btnDeleteAllLine = new System.Windows.Forms.rdsButton();
            this.toggleGetStuffQty = new DevExpress.XtraEditors.ToggleSwitch();
            this.chkGetQty = new DevExpress.XtraEditors.ToggleSwitch();
            this.btnQuickNote = new System.Windows.Forms.rdsButton();
            this.cmbRevision = new DevExpress.XtraEditors.LookUpEdit();
            this.btnAddDelete = new System.Windows.Forms.rdsButton();
            this.txtBarcode = new System.Windows.Forms.rdsTextBox();
            this.grdBOM = new DevExpress.XtraGrid.GridControl();
            this.grdViewBOM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repoItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionGrd = new DevExpress.Utils.ImageCollection(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupBarcode = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItmBarcode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutConItm_tgGetSerialQty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBomVer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutConItmGoodProductionQty = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblLayoutGoodProductionQty = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutConItm_tgGetStuffQty = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblError = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleGetStuffQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGetQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRevision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewBOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionGrd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItmBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutConItm_tgGetSerialQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBomVer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutConItmGoodProductionQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLayoutGoodProductionQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutConItm_tgGetStuffQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblError)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.btnGetGoodProductionQty);
            this.layoutControl1.Controls.Add(this.btnDeleteAllLine);
            this.layoutControl1.Controls.Add(this.toggleGetStuffQty);
            this.layoutControl1.Controls.Add(this.chkGetQty);
            this.layoutControl1.Controls.Add(this.btnQuickNote);
            this.layoutControl1.Controls.Add(this.cmbRevision);
            this.layoutControl1.Controls.Add(this.btnAddDelete);
            this.layoutControl1.Controls.Add(this.txtBarcode);
            this.layoutControl1.Controls.Add(this.grdBOM);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(791, 247, 841, 662);
            this.layoutControl1.OptionsView.RightToLeftMirroringApplied = true;
            this.layoutControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(996, 678);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnGetGoodProductionQty
            // 
            this.btnGetGoodProductionQty.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnGetGoodProductionQty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGetGoodProductionQty.ImageOptions.Image = global::SelraRio.Properties.Resources.edit24;
            this.btnGetGoodProductionQty.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnGetGoodProductionQty.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btnGetGoodProductionQty.Location = new System.Drawing.Point(612, 36);
            this.btnGetGoodProductionQty.Name = "btnGetGoodProductionQty";
            this.btnGetGoodProductionQty.Size = new System.Drawing.Size(32, 30);
            this.btnGetGoodProductionQty.StyleController = this.layoutControl1;
            this.btnGetGoodProductionQty.TabIndex = 53;
            this.btnGetGoodProductionQty.Tag = "InVis";
            this.btnGetGoodProductionQty.Text = "مقدار تولید";
            this.btnGetGoodProductionQty.ToolTip = "ویرایش مقدار تولید";
            this.btnGetGoodProductionQty.Click += new System.EventHandler(this.btnGetGoodProductionQty_Click);
            // 
            // btnDeleteAllLine
            // 
            this.btnDeleteAllLine.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnDeleteAllLine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteAllLine.ImageOptions.Image = global::SelraRio.Properties.Resources.deleteAll24;
            this.btnDeleteAllLine.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteAllLine.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btnDeleteAllLine.Location = new System.Drawing.Point(347, 88);
            this.btnDeleteAllLine.Name = "btnDeleteAllLine";
            this.btnDeleteAllLine.Size = new System.Drawing.Size(32, 30);
            this.btnDeleteAllLine.StyleController = this.layoutControl1;
            this.btnDeleteAllLine.TabIndex = 52;
            this.btnDeleteAllLine.Tag = "InVis";
            this.btnDeleteAllLine.Text = "حذف همه آیتم ها";
            this.btnDeleteAllLine.ToolTip = "حذف همه آیتم ها";
            this.btnDeleteAllLine.Click += new System.EventHandler(this.btnDeleteAllLine_Click);
            // 
            // toggleGetStuffQty
            // 
            this.toggleGetStuffQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toggleGetStuffQty.Location = new System.Drawing.Point(419, 70);
            this.toggleGetStuffQty.Name = "toggleGetStuffQty";
            this.toggleGetStuffQty.Properties.OffText = "مقدار اتوماتیک کالای تعدادی (کل مقدار BOM)";
            this.toggleGetStuffQty.Properties.OnText = "مقدار دستی";
            this.toggleGetStuffQty.Size = new System.Drawing.Size(266, 18);
            this.toggleGetStuffQty.StyleController = this.layoutControl1;
            this.toggleGetStuffQty.TabIndex = 51;
            this.toggleGetStuffQty.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkGetQty_EditValueChanging);
            // 
            // chkGetQty
            // 
            this.chkGetQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkGetQty.Location = new System.Drawing.Point(689, 70);
            this.chkGetQty.Name = "chkGetQty";
            this.chkGetQty.Properties.OffText = "مقدار اتوماتیک (کل مقدار لیبلینگ بارکد خوانده شده)";
            this.chkGetQty.Properties.OnText = "مقدار دستی";
            this.chkGetQty.Size = new System.Drawing.Size(289, 18);
            this.chkGetQty.StyleController = this.layoutControl1;
            this.chkGetQty.TabIndex = 51;
            this.chkGetQty.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkGetQty_EditValueChanging);
            // 
            // btnQuickNote
            // 
            this.btnQuickNote.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnQuickNote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuickNote.ImageOptions.Image = global::SelraRio.Properties.Resources.QuickNote_24;
            this.btnQuickNote.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnQuickNote.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btnQuickNote.Location = new System.Drawing.Point(311, 88);
            this.btnQuickNote.Name = "btnQuickNote";
            this.btnQuickNote.Size = new System.Drawing.Size(32, 30);
            this.btnQuickNote.StyleController = this.layoutControl1;
            toolTipTitleItem1.ImageOptions.Image = global::SelraRio.Properties.Resources.info_16x16;
            toolTipTitleItem1.Text = "یادداشت";
            toolTipItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem1.Text = "دسترسی به «یادداشت» های ثبت شده توسط دستگاه پرتابل";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnQuickNote.SuperTip = superToolTip1;
            this.btnQuickNote.TabIndex = 51;
            this.btnQuickNote.Text = "استفاده از یادداشت ها";
            this.btnQuickNote.Click += new System.EventHandler(this.btnQuickNote_Click);
            // 
            // cmbRevision
            // 
            this.cmbRevision.Location = new System.Drawing.Point(18, 91);
            this.cmbRevision.Name = "cmbRevision";
            this.cmbRevision.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbRevision.Properties.Appearance.Options.UseFont = true;
            this.cmbRevision.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmbRevision.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cmbRevision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRevision.Properties.NullText = "گزینه ای انتخاب نشده است";
            this.cmbRevision.Size = new System.Drawing.Size(289, 26);
            this.cmbRevision.StyleController = this.layoutControl1;
            this.cmbRevision.TabIndex = 38;
            this.cmbRevision.EditValueChanged += new System.EventHandler(this.cmbRevision_EditValueChanged);
            // 
            // btnAddDelete
            // 
            this.btnAddDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnAddDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddDelete.ImageOptions.Image = global::SelraRio.Properties.Resources.add24;
            this.btnAddDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddDelete.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btnAddDelete.Location = new System.Drawing.Point(383, 88);
            this.btnAddDelete.Name = "btnAddDelete";
            this.btnAddDelete.Size = new System.Drawing.Size(32, 30);
            this.btnAddDelete.StyleController = this.layoutControl1;
            this.btnAddDelete.TabIndex = 37;
            this.btnAddDelete.Text = "حذف/اضافه";
            this.btnAddDelete.Click += new System.EventHandler(this.btnAddDelete_Click);
            // 
            // txtBarcode
            // 
            this.txtBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarcode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtBarcode.Location = new System.Drawing.Point(420, 91);
            this.txtBarcode.Margin = new System.Windows.Forms.Padding(6);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtBarcode.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBarcode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtBarcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBarcode.Size = new System.Drawing.Size(522, 26);
            this.txtBarcode.StyleController = this.layoutControl1;
            this.txtBarcode.TabIndex = 5;
            this.txtBarcode.TextType = System.Windows.Forms.rdsTextBox.InputType.Integer;
            this.txtBarcode.ValidChar = null;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // grdBOM
            // 
            this.grdBOM.Location = new System.Drawing.Point(12, 125);
            this.grdBOM.MainView = this.grdViewBOM;
            this.grdBOM.Name = "grdBOM";
            this.grdBOM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoItemImageComboBox});
            this.grdBOM.Size = new System.Drawing.Size(972, 517);
            this.grdBOM.TabIndex = 4;
            this.grdBOM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewBOM});
            // 
            // grdViewBOM
            // 
            this.grdViewBOM.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.grdViewBOM.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewBOM.Appearance.GroupRow.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdViewBOM.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.grdViewBOM.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdViewBOM.Appearance.GroupRow.Options.UseFont = true;
            this.grdViewBOM.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grdViewBOM.Appearance.OddRow.Options.UseBackColor = true;
            this.grdViewBOM.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grdViewBOM.Appearance.Row.Options.UseFont = true;
            this.grdViewBOM.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grdViewBOM.GridControl = this.grdBOM;
            this.grdViewBOM.GroupPanelText = "برای گروهبندی ستون مورد نظر را به اینجا کلیک و Drag کنید.";
            this.grdViewBOM.Name = "grdViewBOM";
            this.grdViewBOM.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewBOM.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewBOM.OptionsCustomization.AllowFilter = false;
            this.grdViewBOM.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewBOM.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewBOM.OptionsFilter.AllowFilterEditor = false;
            this.grdViewBOM.OptionsMenu.EnableColumnMenu = false;
            this.grdViewBOM.OptionsMenu.EnableFooterMenu = false;
            this.grdViewBOM.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewBOM.OptionsView.AllowCellMerge = true;
            this.grdViewBOM.OptionsView.EnableAppearanceEvenRow = true;
            this.grdViewBOM.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewBOM.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdViewBOM.OptionsView.ShowGroupPanel = false;
            this.grdViewBOM.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdViewBOM_CellValueChanged);
            this.grdViewBOM.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdViewBOM_ValidatingEditor);
            // 
            // repoItemImageComboBox
            // 
            this.repoItemImageComboBox.Appearance.Options.UseTextOptions = true;
            this.repoItemImageComboBox.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repoItemImageComboBox.AutoHeight = false;
            this.repoItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((short)(-1)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((short)(0)), 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((short)(1)), 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((short)(2)), 2)});
            this.repoItemImageComboBox.LargeImages = this.imageCollectionGrd;
            this.repoItemImageComboBox.Name = "repoItemImageComboBox";
            // 
            // imageCollectionGrd
            // 
            this.imageCollectionGrd.ImageSize = new System.Drawing.Size(31, 16);
            this.imageCollectionGrd.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionGrd.ImageStream")));
            this.imageCollectionGrd.InsertImage(global::SelraRio.Properties.Resources.qc_16, "qc_16", typeof(global::SelraRio.Properties.Resources), 0);
            this.imageCollectionGrd.Images.SetKeyName(0, "qc_16");
            this.imageCollectionGrd.InsertImage(global::SelraRio.Properties.Resources.required_16, "required_16", typeof(global::SelraRio.Properties.Resources), 1);
            this.imageCollectionGrd.Images.SetKeyName(1, "required_16");
            this.imageCollectionGrd.InsertImage(global::SelraRio.Properties.Resources.required_qc_16, "required_qc_16", typeof(global::SelraRio.Properties.Resources), 2);
            this.imageCollectionGrd.Images.SetKeyName(2, "required_qc_16");
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroupBarcode,
            this.lblError});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(996, 678);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grdBOM;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 113);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(976, 521);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroupBarcode
            // 
            this.layoutControlGroupBarcode.CaptionImageOptions.Image = global::SelraRio.Properties.Resources.barcode_16x161;
            this.layoutControlGroupBarcode.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroupBarcode.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItmBarcode,
            this.layoutConItm_tgGetSerialQty,
            this.layoutControlItemBomVer,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutConItmGoodProductionQty,
            this.lblLayoutGoodProductionQty,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutConItm_tgGetStuffQty});
            this.layoutControlGroupBarcode.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupBarcode.Name = "layoutControlGroupBarcode";
            this.layoutControlGroupBarcode.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 0, 0);
            this.layoutControlGroupBarcode.Size = new System.Drawing.Size(976, 113);
            this.layoutControlGroupBarcode.Text = "افزودن بارکد";
            // 
            // layoutControlItmBarcode
            // 
            this.layoutControlItmBarcode.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItmBarcode.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItmBarcode.Control = this.txtBarcode;
            this.layoutControlItmBarcode.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItmBarcode.Location = new System.Drawing.Point(401, 56);
            this.layoutControlItmBarcode.Name = "layoutControlItmBarcode";
            this.layoutControlItmBarcode.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 5, 1, 3);
            this.layoutControlItmBarcode.Size = new System.Drawing.Size(563, 30);
            this.layoutControlItmBarcode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItmBarcode.Text = "بارکد:";
            this.layoutControlItmBarcode.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItmBarcode.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItmBarcode.TextSize = new System.Drawing.Size(28, 13);
            this.layoutControlItmBarcode.TextToControlDistance = 5;
            // 
            // layoutConItm_tgGetSerialQty
            // 
            this.layoutConItm_tgGetSerialQty.Control = this.chkGetQty;
            this.layoutConItm_tgGetSerialQty.Location = new System.Drawing.Point(671, 34);
            this.layoutConItm_tgGetSerialQty.Name = "layoutConItm_tgGetSerialQty";
            this.layoutConItm_tgGetSerialQty.Size = new System.Drawing.Size(293, 22);
            this.layoutConItm_tgGetSerialQty.TextSize = new System.Drawing.Size(0, 0);
            this.layoutConItm_tgGetSerialQty.TextVisible = false;
            // 
            // layoutControlItemBomVer
            // 
            this.layoutControlItemBomVer.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemBomVer.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemBomVer.Control = this.cmbRevision;
            this.layoutControlItemBomVer.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemBomVer.MaxSize = new System.Drawing.Size(293, 52);
            this.layoutControlItemBomVer.MinSize = new System.Drawing.Size(293, 52);
            this.layoutControlItemBomVer.Name = "layoutControlItemBomVer";
            this.layoutControlItemBomVer.Size = new System.Drawing.Size(293, 52);
            this.layoutControlItemBomVer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBomVer.Text = "ورژن:";
            this.layoutControlItemBomVer.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemBomVer.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemBomVer.TextSize = new System.Drawing.Size(28, 13);
            this.layoutControlItemBomVer.TextToControlDistance = 8;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnQuickNote;
            this.layoutControlItem5.Location = new System.Drawing.Point(293, 52);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(36, 34);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(36, 34);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(36, 34);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnAddDelete;
            this.layoutControlItem4.Location = new System.Drawing.Point(365, 52);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(36, 34);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(36, 34);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(36, 34);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnDeleteAllLine;
            this.layoutControlItem2.Location = new System.Drawing.Point(329, 52);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(36, 34);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(36, 34);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(36, 34);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutConItmGoodProductionQty
            // 
            this.layoutConItmGoodProductionQty.Control = this.btnGetGoodProductionQty;
            this.layoutConItmGoodProductionQty.Location = new System.Drawing.Point(594, 0);
            this.layoutConItmGoodProductionQty.MaxSize = new System.Drawing.Size(36, 34);
            this.layoutConItmGoodProductionQty.MinSize = new System.Drawing.Size(36, 34);
            this.layoutConItmGoodProductionQty.Name = "layoutConItmGoodProductionQty";
            this.layoutConItmGoodProductionQty.Size = new System.Drawing.Size(36, 34);
            this.layoutConItmGoodProductionQty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutConItmGoodProductionQty.TextSize = new System.Drawing.Size(0, 0);
            this.layoutConItmGoodProductionQty.TextVisible = false;
            // 
            // lblLayoutGoodProductionQty
            // 
            this.lblLayoutGoodProductionQty.AllowHotTrack = false;
            this.lblLayoutGoodProductionQty.Location = new System.Drawing.Point(630, 0);
            this.lblLayoutGoodProductionQty.MinSize = new System.Drawing.Size(155, 17);
            this.lblLayoutGoodProductionQty.Name = "lblLayoutGoodProductionQty";
            this.lblLayoutGoodProductionQty.Size = new System.Drawing.Size(334, 34);
            this.lblLayoutGoodProductionQty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblLayoutGoodProductionQty.Text = "مقدار تولید سریال ها با این الگو : ";
            this.lblLayoutGoodProductionQty.TextSize = new System.Drawing.Size(151, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(293, 34);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(108, 18);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(594, 34);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutConItm_tgGetStuffQty
            // 
            this.layoutConItm_tgGetStuffQty.Control = this.toggleGetStuffQty;
            this.layoutConItm_tgGetStuffQty.Location = new System.Drawing.Point(401, 34);
            this.layoutConItm_tgGetStuffQty.Name = "layoutConItm_tgGetStuffQty";
            this.layoutConItm_tgGetStuffQty.Size = new System.Drawing.Size(270, 22);
            this.layoutConItm_tgGetStuffQty.TextSize = new System.Drawing.Size(0, 0);
            this.layoutConItm_tgGetStuffQty.TextVisible = false;
            // 
            // lblError
            // 
            this.lblError.AllowHotTrack = false;
            this.lblError.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblError.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.lblError.AppearanceItemCaption.Options.UseFont = true;
            this.lblError.AppearanceItemCaption.Options.UseForeColor = true;
            this.lblError.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblError.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblError.Location = new System.Drawing.Point(0, 634);
            this.lblError.Name = "lblError";
            this.lblError.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            this.lblError.Size = new System.Drawing.Size(976, 24);
            this.lblError.Text = " ";
            this.lblError.TextSize = new System.Drawing.Size(151, 16);
            // 
            // AssemblyGoodContinuous
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 678);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 300);
            this.Name = "AssemblyGoodContinuous";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الگوی مونتاژ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AssemblyGoodContinuous_FormClosing);
            this.Load += new System.EventHandler(this.AssemblyGoodContinuous_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleGetStuffQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGetQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRevision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewBOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionGrd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItmBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutConItm_tgGetSerialQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBomVer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutConItmGoodProductionQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLayoutGoodProductionQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutConItm_tgGetStuffQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBarcode;
        private DevExpress.XtraGrid.GridControl grdBOM;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewBOM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.rdsTextBox txtBarcode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItmBarcode;
        private System.Windows.Forms.rdsButton btnAddDelete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LookUpEdit cmbRevision;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBomVer;
        private DevExpress.XtraEditors.ToggleSwitch chkGetQty;
        private System.Windows.Forms.rdsButton btnQuickNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.SimpleLabelItem lblError;
        private DevExpress.XtraLayout.LayoutControlItem layoutConItm_tgGetSerialQty;
        private System.Windows.Forms.rdsButton btnDeleteAllLine;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.rdsButton btnGetGoodProductionQty;
        private DevExpress.XtraLayout.LayoutControlItem layoutConItmGoodProductionQty;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleLabelItem lblLayoutGoodProductionQty;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ToggleSwitch toggleGetStuffQty;
        private DevExpress.XtraLayout.LayoutControlItem layoutConItm_tgGetStuffQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repoItemImageComboBox;
        private DevExpress.Utils.ImageCollection imageCollectionGrd;
    }
}
