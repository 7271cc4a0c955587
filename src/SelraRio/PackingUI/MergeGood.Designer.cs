namespace SelraRio.PackingUI
{
    partial class MergeGood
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
            System.Windows.Forms.Label lbl1;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.rdsButton();
            this.btnMerge = new System.Windows.Forms.rdsButton();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.grpMain = new System.Windows.Forms.rdsGroupControl();
            this.btnAutoDocConfig = new System.Windows.Forms.rdsButton();
            this.grpPropForSplitSerial = new System.Windows.Forms.rdsGroupControl();
            this.pnlPropForSplitSerial = new System.Windows.Forms.Panel();
            this.btnCancel_Split = new System.Windows.Forms.rdsButton();
            this.btnDivide = new System.Windows.Forms.rdsButton();
            this.grdSerial = new System.Windows.Forms.DataGridView();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.rdsButton();
            this.btnEdit = new System.Windows.Forms.rdsButton();
            this.btnAdd_Del = new System.Windows.Forms.rdsButton();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.txtBarcode = new System.Windows.Forms.rdsTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.grpPrint = new System.Windows.Forms.rdsGroupControl();
            this.cmbPrinter = new System.Windows.Forms.ComboBox();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.chkAutoPrint = new System.Windows.Forms.CheckBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbLabelLanguage = new System.Windows.Forms.ComboBox();
            this.cmbLabels = new System.Windows.Forms.ComboBox();
            this.btnPrintPreview = new System.Windows.Forms.rdsButton();
            this.btnPrint = new System.Windows.Forms.rdsButton();
            this.grpAutoDocConfig = new System.Windows.Forms.rdsGroupControl();
            this.btnAutoHavDocConfig = new System.Windows.Forms.rdsButton();
            this.btnAutoRecDocConfig = new System.Windows.Forms.rdsButton();
            this.btnCloseAutoDocConfigGrp = new System.Windows.Forms.rdsButton();
            lbl1 = new System.Windows.Forms.Label();
            this.panelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMain)).BeginInit();
            this.grpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPropForSplitSerial)).BeginInit();
            this.grpPropForSplitSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSerial)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrint)).BeginInit();
            this.grpPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAutoDocConfig)).BeginInit();
            this.grpAutoDocConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl1
            // 
            lbl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lbl1.AutoSize = true;
            lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl1.ForeColor = System.Drawing.Color.Black;
            lbl1.Location = new System.Drawing.Point(906, 45);
            lbl1.Name = "lbl1";
            lbl1.Size = new System.Drawing.Size(57, 13);
            lbl1.TabIndex = 1;
            lbl1.Text = "نام پرینتر  :";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label15.Location = new System.Drawing.Point(195, 17);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 13);
            this.label15.TabIndex = 63;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 30);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(238, 13);
            this.label16.TabIndex = 67;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDelete.ImageOptions.Image = global::SelraRio.Properties.Resources.delete24;
            this.btnDelete.Location = new System.Drawing.Point(412, 47);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(83, 30);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnMerge
            // 
            this.btnMerge.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnMerge.ImageOptions.Image = global::SelraRio.Properties.Resources.add24;
            this.btnMerge.Location = new System.Drawing.Point(501, 47);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(83, 30);
            this.btnMerge.TabIndex = 2;
            this.btnMerge.Text = "ادغام";
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.grpMain);
            this.panelLeft.Controls.Add(this.grpPrint);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(1000, 551);
            this.panelLeft.TabIndex = 49;
            // 
            // grpMain
            // 
            this.grpMain.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpMain.Appearance.Options.UseBackColor = true;
            this.grpMain.AppearanceCaption.Options.UseTextOptions = true;
            this.grpMain.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpMain.Controls.Add(this.grpAutoDocConfig);
            this.grpMain.Controls.Add(this.btnAutoDocConfig);
            this.grpMain.Controls.Add(this.grpPropForSplitSerial);
            this.grpMain.Controls.Add(this.grdSerial);
            this.grpMain.Controls.Add(this.pnlMain);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(0, 88);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(1000, 463);
            this.grpMain.TabIndex = 0;
            this.grpMain.Text = "ادغام سریال ها";
            // 
            // btnAutoDocConfig
            // 
            this.btnAutoDocConfig.ImageOptions.Image = global::SelraRio.Properties.Resources.configure24;
            this.btnAutoDocConfig.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAutoDocConfig.Location = new System.Drawing.Point(2, 1);
            this.btnAutoDocConfig.Name = "btnAutoDocConfig";
            this.btnAutoDocConfig.Size = new System.Drawing.Size(25, 25);
            this.btnAutoDocConfig.TabIndex = 9;
            this.btnAutoDocConfig.Text = "تنظیمات سند خودکار";
            this.btnAutoDocConfig.ToolTip = "تنظیمات سند خودکار\r\nرسید: سریال جدید (والد)\r\nحواله: سریال های ادغام شده";
            this.btnAutoDocConfig.Click += new System.EventHandler(this.btnAutoDocConfig_Click);
            // 
            // grpPropForSplitSerial
            // 
            this.grpPropForSplitSerial.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpPropForSplitSerial.Appearance.Options.UseBackColor = true;
            this.grpPropForSplitSerial.AppearanceCaption.BorderColor = System.Drawing.Color.DeepSkyBlue;
            this.grpPropForSplitSerial.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPropForSplitSerial.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.grpPropForSplitSerial.AppearanceCaption.Options.UseBorderColor = true;
            this.grpPropForSplitSerial.AppearanceCaption.Options.UseFont = true;
            this.grpPropForSplitSerial.AppearanceCaption.Options.UseTextOptions = true;
            this.grpPropForSplitSerial.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpPropForSplitSerial.Controls.Add(this.pnlPropForSplitSerial);
            this.grpPropForSplitSerial.Controls.Add(this.btnCancel_Split);
            this.grpPropForSplitSerial.Controls.Add(this.btnDivide);
            this.grpPropForSplitSerial.Location = new System.Drawing.Point(185, 106);
            this.grpPropForSplitSerial.Name = "grpPropForSplitSerial";
            this.grpPropForSplitSerial.Size = new System.Drawing.Size(274, 351);
            this.grpPropForSplitSerial.TabIndex = 50;
            this.grpPropForSplitSerial.Text = "مقادیر سریال بعد از حذف";
            this.grpPropForSplitSerial.Visible = false;
            this.grpPropForSplitSerial.VisibleChanged += new System.EventHandler(this.grpPropForSplitSerial_VisibleChanged);
            // 
            // pnlPropForSplitSerial
            // 
            this.pnlPropForSplitSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPropForSplitSerial.Location = new System.Drawing.Point(2, 23);
            this.pnlPropForSplitSerial.Name = "pnlPropForSplitSerial";
            this.pnlPropForSplitSerial.Size = new System.Drawing.Size(270, 293);
            this.pnlPropForSplitSerial.TabIndex = 2;
            // 
            // btnCancel_Split
            // 
            this.btnCancel_Split.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel_Split.ImageOptions.Image = global::SelraRio.Properties.Resources.undo24;
            this.btnCancel_Split.Location = new System.Drawing.Point(44, 318);
            this.btnCancel_Split.Name = "btnCancel_Split";
            this.btnCancel_Split.Size = new System.Drawing.Size(83, 30);
            this.btnCancel_Split.TabIndex = 1;
            this.btnCancel_Split.Tag = "InVis";
            this.btnCancel_Split.Text = "انصراف";
            this.btnCancel_Split.Click += new System.EventHandler(this.btnCancel_Split_Click);
            // 
            // btnDivide
            // 
            this.btnDivide.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDivide.ImageOptions.Image = global::SelraRio.Properties.Resources.add24;
            this.btnDivide.Location = new System.Drawing.Point(133, 318);
            this.btnDivide.Name = "btnDivide";
            this.btnDivide.Size = new System.Drawing.Size(83, 30);
            this.btnDivide.TabIndex = 0;
            this.btnDivide.Tag = "InVis";
            this.btnDivide.Text = "تفکیک";
            this.btnDivide.Click += new System.EventHandler(this.btnDivide_Click);
            // 
            // grdSerial
            // 
            this.grdSerial.AllowUserToAddRows = false;
            this.grdSerial.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(202, 223, 234);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Yellow;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.grdSerial.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSerial.BackgroundColor = System.Drawing.Color.FromArgb(232, 234, 255);
            this.grdSerial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSerial.Location = new System.Drawing.Point(2, 106);
            this.grdSerial.MultiSelect = false;
            this.grdSerial.Name = "grdSerial";
            this.grdSerial.ReadOnly = true;
            this.grdSerial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSerial.Size = new System.Drawing.Size(996, 355);
            this.grdSerial.TabIndex = 1;
            this.grdSerial.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSerial_CellFormatting);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnEdit);
            this.pnlMain.Controls.Add(this.btnAdd_Del);
            this.pnlMain.Controls.Add(this.btnDelete);
            this.pnlMain.Controls.Add(this.cmbUnit);
            this.pnlMain.Controls.Add(this.txtBarcode);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.btnMerge);
            this.pnlMain.Controls.Add(this.lblUnit);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMain.Location = new System.Drawing.Point(2, 23);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(996, 83);
            this.pnlMain.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.ImageOptions.Image = global::SelraRio.Properties.Resources.undo16;
            this.btnCancel.Location = new System.Drawing.Point(320, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(61, 24);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Tag = "InVis";
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = global::SelraRio.Properties.Resources.edit16;
            this.btnEdit.Location = new System.Drawing.Point(387, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(61, 24);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Tag = "InVis";
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd_Del
            // 
            this.btnAdd_Del.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAdd_Del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd_Del.ImageOptions.Image = global::SelraRio.Properties.Resources.add24;
            this.btnAdd_Del.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAdd_Del.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btnAdd_Del.Location = new System.Drawing.Point(456, 2);
            this.btnAdd_Del.Name = "btnAdd_Del";
            this.btnAdd_Del.Size = new System.Drawing.Size(24, 24);
            this.btnAdd_Del.TabIndex = 5;
            this.btnAdd_Del.Click += new System.EventHandler(this.btnAdd_Del_Click);
            // 
            // cmbUnit
            // 
            this.cmbUnit.Enabled = false;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(3, 4);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(123, 21);
            this.cmbUnit.TabIndex = 7;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarcode.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtBarcode.Location = new System.Drawing.Point(480, 4);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(415, 20);
            this.txtBarcode.TabIndex = 0;
            this.txtBarcode.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtBarcode.ValidChar = null;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(914, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "بارکـــــــــد ";
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(128, 7);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(82, 13);
            this.lblUnit.TabIndex = 6;
            this.lblUnit.Text = "واحد اندازه گیری";
            // 
            // grpPrint
            // 
            this.grpPrint.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpPrint.Appearance.Options.UseBackColor = true;
            this.grpPrint.AppearanceCaption.Options.UseTextOptions = true;
            this.grpPrint.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpPrint.Controls.Add(this.cmbPrinter);
            this.grpPrint.Controls.Add(lbl1);
            this.grpPrint.Controls.Add(this.btnHelp);
            this.grpPrint.Controls.Add(this.chkAutoPrint);
            this.grpPrint.Controls.Add(this.lblStatus);
            this.grpPrint.Controls.Add(this.label3);
            this.grpPrint.Controls.Add(this.label2);
            this.grpPrint.Controls.Add(this.cmbLabelLanguage);
            this.grpPrint.Controls.Add(this.cmbLabels);
            this.grpPrint.Controls.Add(this.btnPrintPreview);
            this.grpPrint.Controls.Add(this.btnPrint);
            this.grpPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpPrint.Location = new System.Drawing.Point(0, 0);
            this.grpPrint.Name = "grpPrint";
            this.grpPrint.Size = new System.Drawing.Size(1000, 88);
            this.grpPrint.TabIndex = 1;
            this.grpPrint.Text = "عملیات چاپ";
            // 
            // cmbPrinter
            // 
            this.cmbPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPrinter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPrinter.ForeColor = System.Drawing.Color.Black;
            this.cmbPrinter.FormattingEnabled = true;
            this.cmbPrinter.Location = new System.Drawing.Point(743, 42);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.Size = new System.Drawing.Size(157, 21);
            this.cmbPrinter.TabIndex = 4;
            this.cmbPrinter.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 10;
            // 
            // chkAutoPrint
            // 
            this.chkAutoPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoPrint.AutoSize = true;
            this.chkAutoPrint.Location = new System.Drawing.Point(660, 25);
            this.chkAutoPrint.Name = "chkAutoPrint";
            this.chkAutoPrint.Size = new System.Drawing.Size(77, 17);
            this.chkAutoPrint.TabIndex = 6;
            this.chkAutoPrint.Text = "چاپ خودکار";
            this.chkAutoPrint.UseVisualStyleBackColor = true;
            this.chkAutoPrint.CheckedChanged += new System.EventHandler(this.chkAutoPrint_CheckedChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 51);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(906, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "نام لیبل :";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(906, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "زبان چاپ لیبل :";
            // 
            // cmbLabelLanguage
            // 
            this.cmbLabelLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLabelLanguage.FormattingEnabled = true;
            this.cmbLabelLanguage.Items.AddRange(new object[] {
            "برچسب فارسی",
            "برچسب لاتین"});
            this.cmbLabelLanguage.Location = new System.Drawing.Point(743, 20);
            this.cmbLabelLanguage.Name = "cmbLabelLanguage";
            this.cmbLabelLanguage.Size = new System.Drawing.Size(157, 21);
            this.cmbLabelLanguage.TabIndex = 3;
            this.cmbLabelLanguage.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // cmbLabels
            // 
            this.cmbLabels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLabels.FormattingEnabled = true;
            this.cmbLabels.Location = new System.Drawing.Point(743, 65);
            this.cmbLabels.Name = "cmbLabels";
            this.cmbLabels.Size = new System.Drawing.Size(157, 21);
            this.cmbLabels.TabIndex = 5;
            this.cmbLabels.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.ImageOptions.Image = global::SelraRio.Properties.Resources.printpreview24;
            this.btnPrintPreview.Location = new System.Drawing.Point(7, 24);
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(95, 25);
            this.btnPrintPreview.TabIndex = 8;
            this.btnPrintPreview.Text = "نمایش لیبل";
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ImageOptions.Image = global::SelraRio.Properties.Resources.printer24;
            this.btnPrint.Location = new System.Drawing.Point(108, 24);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 25);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "چاپ لیبل";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // grpAutoDocConfig
            // 
            this.grpAutoDocConfig.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpAutoDocConfig.Appearance.Options.UseBackColor = true;
            this.grpAutoDocConfig.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpAutoDocConfig.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.grpAutoDocConfig.AppearanceCaption.Options.UseFont = true;
            this.grpAutoDocConfig.AppearanceCaption.Options.UseTextOptions = true;
            this.grpAutoDocConfig.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpAutoDocConfig.Controls.Add(this.btnAutoHavDocConfig);
            this.grpAutoDocConfig.Controls.Add(this.btnCloseAutoDocConfigGrp);
            this.grpAutoDocConfig.Controls.Add(this.btnAutoRecDocConfig);
            this.grpAutoDocConfig.Location = new System.Drawing.Point(567, 144);
            this.grpAutoDocConfig.Name = "grpAutoDocConfig";
            this.grpAutoDocConfig.Size = new System.Drawing.Size(155, 115);
            this.grpAutoDocConfig.TabIndex = 51;
            this.grpAutoDocConfig.Text = "نوع سند را انتخاب کنید";
            this.grpAutoDocConfig.Visible = false;
            this.grpAutoDocConfig.VisibleChanged += new System.EventHandler(this.grpAutoDocConfig_VisibleChanged);
            // 
            // btnAutoHavDocConfig
            // 
            this.btnAutoHavDocConfig.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAutoHavDocConfig.ImageOptions.Image = global::SelraRio.Properties.Resources.stock_Out32;
            this.btnAutoHavDocConfig.Location = new System.Drawing.Point(36, 76);
            this.btnAutoHavDocConfig.Name = "btnAutoHavDocConfig";
            this.btnAutoHavDocConfig.Size = new System.Drawing.Size(83, 30);
            this.btnAutoHavDocConfig.TabIndex = 1;
            this.btnAutoHavDocConfig.Tag = "InVis";
            this.btnAutoHavDocConfig.Text = "حواله";
            this.btnAutoHavDocConfig.Click += new System.EventHandler(this.btnAutoHavDocConfig_Click);
            // 
            // btnAutoRecDocConfig
            // 
            this.btnAutoRecDocConfig.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAutoRecDocConfig.ImageOptions.Image = global::SelraRio.Properties.Resources.stock_In32;
            this.btnAutoRecDocConfig.Location = new System.Drawing.Point(36, 29);
            this.btnAutoRecDocConfig.Name = "btnAutoRecDocConfig";
            this.btnAutoRecDocConfig.Size = new System.Drawing.Size(83, 30);
            this.btnAutoRecDocConfig.TabIndex = 0;
            this.btnAutoRecDocConfig.Tag = "InVis";
            this.btnAutoRecDocConfig.Text = "رسید";
            this.btnAutoRecDocConfig.Click += new System.EventHandler(this.btnAutoRecDocConfig_Click);
            // 
            // btnCloseAutoDocConfigGrp
            // 
            this.btnCloseAutoDocConfigGrp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCloseAutoDocConfigGrp.ImageOptions.Image = global::SelraRio.Properties.Resources.close16;
            this.btnCloseAutoDocConfigGrp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCloseAutoDocConfigGrp.Location = new System.Drawing.Point(137, 4);
            this.btnCloseAutoDocConfigGrp.Name = "btnCloseAutoDocConfigGrp";
            this.btnCloseAutoDocConfigGrp.Size = new System.Drawing.Size(18, 18);
            this.btnCloseAutoDocConfigGrp.TabIndex = 1;
            this.btnCloseAutoDocConfigGrp.Tag = "InVis";
            this.btnCloseAutoDocConfigGrp.Click += new System.EventHandler(this.btnCloseAutoDocConfigGrp_Click);
            // 
            // MergeGood
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(1000, 551);
            this.Controls.Add(this.panelLeft);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1002, 583);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(792, 552);
            this.Name = "MergeGood";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم ادغام سریال ها";
            this.Load += new System.EventHandler(this.MergeGood_Load);
            this.Shown += new System.EventHandler(this.MergeGood_Shown);
            this.panelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpMain)).EndInit();
            this.grpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPropForSplitSerial)).EndInit();
            this.grpPropForSplitSerial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSerial)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrint)).EndInit();
            this.grpPrint.ResumeLayout(false);
            this.grpPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAutoDocConfig)).EndInit();
            this.grpAutoDocConfig.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.rdsButton btnDelete;
        private System.Windows.Forms.rdsButton btnMerge;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.DataGridView grdSerial;
        private System.Windows.Forms.rdsGroupControl grpMain;
        public System.Windows.Forms.rdsTextBox txtBarcode;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.rdsGroupControl grpPrint;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbLabelLanguage;
        private System.Windows.Forms.ComboBox cmbLabels;
        private System.Windows.Forms.rdsButton btnPrintPreview;
        private System.Windows.Forms.rdsButton btnPrint;
        private System.Windows.Forms.CheckBox chkAutoPrint;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.ComboBox cmbPrinter;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.rdsButton btnAdd_Del;
        private System.Windows.Forms.rdsButton btnEdit;
        private System.Windows.Forms.rdsButton btnCancel;
        private System.Windows.Forms.rdsGroupControl grpPropForSplitSerial;
        private System.Windows.Forms.rdsButton btnCancel_Split;
        private System.Windows.Forms.rdsButton btnDivide;
        private System.Windows.Forms.Panel pnlPropForSplitSerial;
        private System.Windows.Forms.rdsButton btnAutoDocConfig;
        private System.Windows.Forms.rdsGroupControl grpAutoDocConfig;
        private System.Windows.Forms.rdsButton btnAutoHavDocConfig;
        private System.Windows.Forms.rdsButton btnAutoRecDocConfig;
        private System.Windows.Forms.rdsButton btnCloseAutoDocConfigGrp;
    }
}
