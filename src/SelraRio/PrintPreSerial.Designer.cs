namespace SelraRio
{
    partial class PrintPreSerial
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
            System.Windows.Forms.Label lbl3;
            System.Windows.Forms.Label lbl2;
            System.Windows.Forms.Label lbl4;
            System.Windows.Forms.Label lbl5;
            System.Windows.Forms.Label lbl6;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label lbl1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label lblVariableTitle;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSave = new System.Windows.Forms.rdsButton();
            this.rdsGroupControl2 = new System.Windows.Forms.rdsGroupControl();
            this.pnlCharPalet = new System.Windows.Forms.Panel();
            this.cmbCharPalet = new System.Windows.Forms.ComboBox();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.chkPaletPrinting = new System.Windows.Forms.CheckBox();
            this.btnRePrint = new System.Windows.Forms.rdsButton();
            this.rdoPacking = new System.Windows.Forms.RadioButton();
            this.rdoTracking = new System.Windows.Forms.RadioButton();
            this.chkPreview = new System.Windows.Forms.CheckBox();
            this.txtComment = new System.Windows.Forms.rdsMultilineTextBox();
            this.txtSerialCount = new System.Windows.Forms.rdsTextBox();
            this.cmbTitle = new System.Windows.Forms.ComboBox();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.pnlGoodCode = new System.Windows.Forms.Panel();
            this.picCheckGoodCode = new System.Windows.Forms.PictureBox();
            this.txtGoodCode = new System.Windows.Forms.rdsTextBox();
            this.btnSearchGoodCode = new System.Windows.Forms.rdsButton();
            this.grdVariable = new System.Windows.Forms.DataGridView();
            this.KeyCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VariableName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VariableValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpPrePackingHasSerialFormat = new System.Windows.Forms.rdsGroupControl();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.chkIsPersianDate = new System.Windows.Forms.CheckBox();
            this.cmbLabels = new System.Windows.Forms.ComboBox();
            this.cmbPrinter = new System.Windows.Forms.ComboBox();
            this.lblLastSerial = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            lbl3 = new System.Windows.Forms.Label();
            lbl2 = new System.Windows.Forms.Label();
            lbl4 = new System.Windows.Forms.Label();
            lbl5 = new System.Windows.Forms.Label();
            lbl6 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            lbl1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lblVariableTitle = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).BeginInit();
            this.rdsGroupControl2.SuspendLayout();
            this.pnlCharPalet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            this.pnlGoodCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckGoodCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVariable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrePackingHasSerialFormat)).BeginInit();
            this.grpPrePackingHasSerialFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl3
            // 
            lbl3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lbl3.AutoSize = true;
            lbl3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl3.ForeColor = System.Drawing.Color.Black;
            lbl3.Location = new System.Drawing.Point(643, 134);
            lbl3.Name = "lbl3";
            lbl3.Size = new System.Drawing.Size(122, 13);
            lbl3.TabIndex = 3;
            lbl3.Text = "آخرین سریال چاپ شده  :";
            // 
            // lbl2
            // 
            lbl2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lbl2.AutoSize = true;
            lbl2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl2.ForeColor = System.Drawing.Color.Black;
            lbl2.Location = new System.Drawing.Point(641, 30);
            lbl2.Name = "lbl2";
            lbl2.Size = new System.Drawing.Size(43, 13);
            lbl2.TabIndex = 12;
            lbl2.Text = "عنوان  :";
            // 
            // lbl4
            // 
            lbl4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lbl4.AutoSize = true;
            lbl4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl4.ForeColor = System.Drawing.Color.Black;
            lbl4.Location = new System.Drawing.Point(643, 161);
            lbl4.Name = "lbl4";
            lbl4.Size = new System.Drawing.Size(140, 13);
            lbl4.TabIndex = 28;
            lbl4.Text = "تعداد سریال مورد درخواست :";
            // 
            // lbl5
            // 
            lbl5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lbl5.AutoSize = true;
            lbl5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl5.ForeColor = System.Drawing.Color.Black;
            lbl5.Location = new System.Drawing.Point(643, 187);
            lbl5.Name = "lbl5";
            lbl5.Size = new System.Drawing.Size(53, 13);
            lbl5.TabIndex = 29;
            lbl5.Text = "نام کاربر  :";
            // 
            // lbl6
            // 
            lbl6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lbl6.AutoSize = true;
            lbl6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl6.ForeColor = System.Drawing.Color.Black;
            lbl6.Location = new System.Drawing.Point(643, 217);
            lbl6.Name = "lbl6";
            lbl6.Size = new System.Drawing.Size(38, 13);
            lbl6.TabIndex = 30;
            lbl6.Text = "تاریخ  :";
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.Color.Black;
            label6.Location = new System.Drawing.Point(643, 238);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(57, 13);
            label6.TabIndex = 31;
            label6.Text = "توضیحات  :";
            // 
            // lbl1
            // 
            lbl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lbl1.AutoSize = true;
            lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl1.ForeColor = System.Drawing.Color.Black;
            lbl1.Location = new System.Drawing.Point(641, 106);
            lbl1.Name = "lbl1";
            lbl1.Size = new System.Drawing.Size(57, 13);
            lbl1.TabIndex = 37;
            lbl1.Text = "نام پرینتر  :";
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(641, 75);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(52, 13);
            label2.TabIndex = 39;
            label2.Text = "نام لیبل  :";
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(154, 2);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 13);
            label1.TabIndex = 29;
            label1.Text = "کاراکتر ابتدا :";
            // 
            // lblVariableTitle
            // 
            lblVariableTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblVariableTitle.AutoSize = true;
            lblVariableTitle.BackColor = System.Drawing.Color.Transparent;
            lblVariableTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblVariableTitle.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblVariableTitle.Location = new System.Drawing.Point(643, 283);
            lblVariableTitle.Name = "lblVariableTitle";
            lblVariableTitle.Size = new System.Drawing.Size(85, 13);
            lblVariableTitle.TabIndex = 88;
            lblVariableTitle.Text = "متغیرهای لیبل  :";
            this.toolTip1.SetToolTip(lblVariableTitle, "ID کد کالا در متغیر _GoodCodeID قرار میگیرد\r\nاگر نام متغیری با حرف _ شروع شود در لیست نمایش داده نمی شود");
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.Color.Black;
            label3.Location = new System.Drawing.Point(276, 3);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(43, 13);
            label3.TabIndex = 29;
            label3.Text = "کدکالا  :";
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas24;
            this.btnSave.Location = new System.Drawing.Point(5, 42);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(139, 36);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "  ذخیره و چاپ(Insert)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // rdsGroupControl2
            // 
            this.rdsGroupControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdsGroupControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.rdsGroupControl2.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl2.Appearance.Options.UseForeColor = true;
            this.rdsGroupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.rdsGroupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rdsGroupControl2.Controls.Add(this.pnlCharPalet);
            this.rdsGroupControl2.Controls.Add(this.btnHelp);
            this.rdsGroupControl2.Controls.Add(this.chkPaletPrinting);
            this.rdsGroupControl2.Controls.Add(this.btnRePrint);
            this.rdsGroupControl2.Controls.Add(this.rdoPacking);
            this.rdsGroupControl2.Controls.Add(this.rdoTracking);
            this.rdsGroupControl2.Controls.Add(this.chkPreview);
            this.rdsGroupControl2.Controls.Add(this.btnSave);
            this.rdsGroupControl2.Location = new System.Drawing.Point(0, 2);
            this.rdsGroupControl2.Name = "rdsGroupControl2";
            this.rdsGroupControl2.Size = new System.Drawing.Size(794, 95);
            this.rdsGroupControl2.TabIndex = 17;
            this.rdsGroupControl2.Text = "عمليات";
            // 
            // pnlCharPalet
            // 
            this.pnlCharPalet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCharPalet.Controls.Add(this.cmbCharPalet);
            this.pnlCharPalet.Controls.Add(label1);
            this.pnlCharPalet.Location = new System.Drawing.Point(448, 26);
            this.pnlCharPalet.Name = "pnlCharPalet";
            this.pnlCharPalet.Size = new System.Drawing.Size(221, 22);
            this.pnlCharPalet.TabIndex = 63;
            this.pnlCharPalet.Visible = false;
            // 
            // cmbCharPalet
            // 
            this.cmbCharPalet.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbCharPalet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCharPalet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCharPalet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCharPalet.ForeColor = System.Drawing.Color.Black;
            this.cmbCharPalet.FormattingEnabled = true;
            this.cmbCharPalet.Location = new System.Drawing.Point(0, 0);
            this.cmbCharPalet.Name = "cmbCharPalet";
            this.cmbCharPalet.Size = new System.Drawing.Size(148, 21);
            this.cmbCharPalet.TabIndex = 2;
            this.cmbCharPalet.SelectedIndexChanged += new System.EventHandler(this.cmbCharPalet_SelectedIndexChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnHelp.Location = new System.Drawing.Point(0, 8);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 43;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // chkPaletPrinting
            // 
            this.chkPaletPrinting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPaletPrinting.AutoSize = true;
            this.chkPaletPrinting.BackColor = System.Drawing.Color.Transparent;
            this.chkPaletPrinting.Location = new System.Drawing.Point(700, 31);
            this.chkPaletPrinting.Name = "chkPaletPrinting";
            this.chkPaletPrinting.Size = new System.Drawing.Size(89, 17);
            this.chkPaletPrinting.TabIndex = 62;
            this.chkPaletPrinting.Text = "چاپ لیبل پالت";
            this.chkPaletPrinting.UseVisualStyleBackColor = false;
            this.chkPaletPrinting.CheckedChanged += new System.EventHandler(this.chkPaletPrinting_CheckedChanged);
            // 
            // btnRePrint
            // 
            this.btnRePrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRePrint.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRePrint.Appearance.Options.UseFont = true;
            this.btnRePrint.Appearance.Options.UseForeColor = true;
            this.btnRePrint.ImageOptions.Image = global::SelraRio.Properties.Resources.printer24;
            this.btnRePrint.Location = new System.Drawing.Point(170, 42);
            this.btnRePrint.Name = "btnRePrint";
            this.btnRePrint.Size = new System.Drawing.Size(88, 36);
            this.btnRePrint.TabIndex = 61;
            this.btnRePrint.Text = "تجدید چاپ";
            this.btnRePrint.Visible = false;
            this.btnRePrint.Click += new System.EventHandler(this.btnRePrint_Click);
            // 
            // rdoPacking
            // 
            this.rdoPacking.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoPacking.AutoSize = true;
            this.rdoPacking.Location = new System.Drawing.Point(659, 76);
            this.rdoPacking.Name = "rdoPacking";
            this.rdoPacking.Size = new System.Drawing.Size(129, 17);
            this.rdoPacking.TabIndex = 60;
            this.rdoPacking.TabStop = true;
            this.rdoPacking.Text = "چاپ بارکد اولیه محصول";
            this.rdoPacking.UseVisualStyleBackColor = true;
            this.rdoPacking.CheckedChanged += new System.EventHandler(this.rdoPacking_CheckedChanged);
            // 
            // rdoTracking
            // 
            this.rdoTracking.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoTracking.AutoSize = true;
            this.rdoTracking.Location = new System.Drawing.Point(664, 56);
            this.rdoTracking.Name = "rdoTracking";
            this.rdoTracking.Size = new System.Drawing.Size(124, 17);
            this.rdoTracking.TabIndex = 59;
            this.rdoTracking.TabStop = true;
            this.rdoTracking.Text = "چاپ بارکد اولیه ردیابی";
            this.rdoTracking.UseVisualStyleBackColor = true;
            this.rdoTracking.CheckedChanged += new System.EventHandler(this.rdoPacking_CheckedChanged);
            // 
            // chkPreview
            // 
            this.chkPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Location = new System.Drawing.Point(287, 76);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(124, 17);
            this.chkPreview.TabIndex = 58;
            this.chkPreview.Text = "پیش نمایش چاپ لیبل";
            this.chkPreview.UseVisualStyleBackColor = false;
            // 
            // txtComment
            // 
            this.txtComment.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtComment.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtComment.Location = new System.Drawing.Point(394, 237);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(243, 40);
            this.txtComment.TabIndex = 7;
            // 
            // txtSerialCount
            // 
            this.txtSerialCount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSerialCount.EditValue = "1";
            this.txtSerialCount.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtSerialCount.Location = new System.Drawing.Point(396, 154);
            this.txtSerialCount.Name = "txtSerialCount";
            this.txtSerialCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialCount.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtSerialCount.Properties.Appearance.Options.UseFont = true;
            this.txtSerialCount.Properties.Appearance.Options.UseForeColor = true;
            this.txtSerialCount.Size = new System.Drawing.Size(241, 20);
            this.txtSerialCount.TabIndex = 4;
            this.txtSerialCount.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtSerialCount.ValidChar = null;
            // 
            // cmbTitle
            // 
            this.cmbTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTitle.ForeColor = System.Drawing.Color.Black;
            this.cmbTitle.FormattingEnabled = true;
            this.cmbTitle.Location = new System.Drawing.Point(396, 25);
            this.cmbTitle.Name = "cmbTitle";
            this.cmbTitle.Size = new System.Drawing.Size(241, 21);
            this.cmbTitle.TabIndex = 1;
            this.cmbTitle.SelectedIndexChanged += new System.EventHandler(this.cmbTitle_SelectedIndexChanged);
            // 
            // grpDetail
            // 
            this.grpDetail.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDetail.Appearance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grpDetail.Appearance.Options.UseBackColor = true;
            this.grpDetail.Appearance.Options.UseForeColor = true;
            this.grpDetail.AppearanceCaption.Options.UseTextOptions = true;
            this.grpDetail.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpDetail.Controls.Add(this.pnlGoodCode);
            this.grpDetail.Controls.Add(lblVariableTitle);
            this.grpDetail.Controls.Add(this.grdVariable);
            this.grpDetail.Controls.Add(this.grpPrePackingHasSerialFormat);
            this.grpDetail.Controls.Add(this.cmbLabels);
            this.grpDetail.Controls.Add(label2);
            this.grpDetail.Controls.Add(this.cmbPrinter);
            this.grpDetail.Controls.Add(lbl1);
            this.grpDetail.Controls.Add(this.lblLastSerial);
            this.grpDetail.Controls.Add(this.lblUser);
            this.grpDetail.Controls.Add(this.lblDate);
            this.grpDetail.Controls.Add(this.pictureBox1);
            this.grpDetail.Controls.Add(this.cmbTitle);
            this.grpDetail.Controls.Add(label6);
            this.grpDetail.Controls.Add(lbl6);
            this.grpDetail.Controls.Add(lbl5);
            this.grpDetail.Controls.Add(lbl4);
            this.grpDetail.Controls.Add(this.txtSerialCount);
            this.grpDetail.Controls.Add(this.txtComment);
            this.grpDetail.Controls.Add(lbl2);
            this.grpDetail.Controls.Add(lbl3);
            this.grpDetail.Location = new System.Drawing.Point(0, 99);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(794, 394);
            this.grpDetail.TabIndex = 16;
            // 
            // pnlGoodCode
            // 
            this.pnlGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGoodCode.Controls.Add(this.picCheckGoodCode);
            this.pnlGoodCode.Controls.Add(this.txtGoodCode);
            this.pnlGoodCode.Controls.Add(label3);
            this.pnlGoodCode.Controls.Add(this.btnSearchGoodCode);
            this.pnlGoodCode.Location = new System.Drawing.Point(365, 49);
            this.pnlGoodCode.Name = "pnlGoodCode";
            this.pnlGoodCode.Size = new System.Drawing.Size(341, 23);
            this.pnlGoodCode.TabIndex = 89;
            this.pnlGoodCode.Visible = false;
            // 
            // picCheckGoodCode
            // 
            this.picCheckGoodCode.Dock = System.Windows.Forms.DockStyle.Right;
            this.picCheckGoodCode.Location = new System.Drawing.Point(318, 0);
            this.picCheckGoodCode.Name = "picCheckGoodCode";
            this.picCheckGoodCode.Size = new System.Drawing.Size(23, 23);
            this.picCheckGoodCode.TabIndex = 90;
            this.picCheckGoodCode.TabStop = false;
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtGoodCode.Location = new System.Drawing.Point(31, 0);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(241, 20);
            this.txtGoodCode.TabIndex = 30;
            this.txtGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtGoodCode.ValidChar = null;
            this.txtGoodCode.TextChanged += new System.EventHandler(this.txtGoodCode_TextChanged);
            this.txtGoodCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGoodCode_KeyDown);
            // 
            // btnSearchGoodCode
            // 
            this.btnSearchGoodCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearchGoodCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSearchGoodCode.Appearance.Options.UseFont = true;
            this.btnSearchGoodCode.Appearance.Options.UseForeColor = true;
            this.btnSearchGoodCode.ImageOptions.Image = global::SelraRio.Properties.Resources.find_16x16;
            this.btnSearchGoodCode.Location = new System.Drawing.Point(11, 0);
            this.btnSearchGoodCode.Name = "btnSearchGoodCode";
            this.btnSearchGoodCode.Size = new System.Drawing.Size(20, 20);
            this.btnSearchGoodCode.TabIndex = 61;
            this.btnSearchGoodCode.Click += new System.EventHandler(this.btnSearchGoodCode_Click);
            // 
            // grdVariable
            // 
            this.grdVariable.AllowUserToAddRows = false;
            this.grdVariable.AllowUserToDeleteRows = false;
            this.grdVariable.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            this.grdVariable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdVariable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdVariable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdVariable.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdVariable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdVariable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KeyCol,
            this.VariableName,
            this.VariableValue});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdVariable.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdVariable.Location = new System.Drawing.Point(394, 283);
            this.grdVariable.MultiSelect = false;
            this.grdVariable.Name = "grdVariable";
            this.grdVariable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVariable.Size = new System.Drawing.Size(243, 106);
            this.grdVariable.TabIndex = 87;
            this.grdVariable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdVariable_CellClick);
            // 
            // KeyCol
            // 
            this.KeyCol.DataPropertyName = "Key";
            this.KeyCol.HeaderText = "Key";
            this.KeyCol.Name = "KeyCol";
            this.KeyCol.Visible = false;
            // 
            // VariableName
            // 
            this.VariableName.DataPropertyName = "Value";
            this.VariableName.HeaderText = "نام";
            this.VariableName.Name = "VariableName";
            this.VariableName.ReadOnly = true;
            // 
            // VariableValue
            // 
            this.VariableValue.HeaderText = "مقدار متغیر";
            this.VariableValue.Name = "VariableValue";
            // 
            // grpPrePackingHasSerialFormat
            // 
            this.grpPrePackingHasSerialFormat.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpPrePackingHasSerialFormat.AppearanceCaption.Options.UseFont = true;
            this.grpPrePackingHasSerialFormat.AppearanceCaption.Options.UseTextOptions = true;
            this.grpPrePackingHasSerialFormat.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpPrePackingHasSerialFormat.Controls.Add(this.pnlFields);
            this.grpPrePackingHasSerialFormat.Controls.Add(this.chkIsPersianDate);
            this.grpPrePackingHasSerialFormat.Location = new System.Drawing.Point(0, 138);
            this.grpPrePackingHasSerialFormat.Name = "grpPrePackingHasSerialFormat";
            this.grpPrePackingHasSerialFormat.Size = new System.Drawing.Size(376, 256);
            this.grpPrePackingHasSerialFormat.TabIndex = 40;
            this.grpPrePackingHasSerialFormat.Text = "(آیتم های سریال (سال-ماه تاثیرگذار بر روی شمارنده";
            this.grpPrePackingHasSerialFormat.Visible = false;
            // 
            // pnlFields
            // 
            this.pnlFields.AutoScroll = true;
            this.pnlFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFields.Location = new System.Drawing.Point(2, 40);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Padding = new System.Windows.Forms.Padding(3);
            this.pnlFields.Size = new System.Drawing.Size(372, 214);
            this.pnlFields.TabIndex = 24;
            // 
            // chkIsPersianDate
            // 
            this.chkIsPersianDate.AutoSize = true;
            this.chkIsPersianDate.BackColor = System.Drawing.Color.Transparent;
            this.chkIsPersianDate.Checked = true;
            this.chkIsPersianDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsPersianDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkIsPersianDate.Location = new System.Drawing.Point(2, 23);
            this.chkIsPersianDate.Name = "chkIsPersianDate";
            this.chkIsPersianDate.Size = new System.Drawing.Size(372, 17);
            this.chkIsPersianDate.TabIndex = 64;
            this.chkIsPersianDate.Text = "تقویم فارسی";
            this.chkIsPersianDate.UseVisualStyleBackColor = false;
            this.chkIsPersianDate.CheckedChanged += new System.EventHandler(this.chkIsPersianDate_CheckedChanged);
            // 
            // cmbLabels
            // 
            this.cmbLabels.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbLabels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLabels.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLabels.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLabels.ForeColor = System.Drawing.Color.Black;
            this.cmbLabels.FormattingEnabled = true;
            this.cmbLabels.Location = new System.Drawing.Point(394, 72);
            this.cmbLabels.Name = "cmbLabels";
            this.cmbLabels.Size = new System.Drawing.Size(241, 21);
            this.cmbLabels.TabIndex = 38;
            this.cmbLabels.SelectedIndexChanged += new System.EventHandler(this.cmbLabels_SelectedIndexChanged);
            // 
            // cmbPrinter
            // 
            this.cmbPrinter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPrinter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPrinter.ForeColor = System.Drawing.Color.Black;
            this.cmbPrinter.FormattingEnabled = true;
            this.cmbPrinter.Location = new System.Drawing.Point(394, 98);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.Size = new System.Drawing.Size(241, 21);
            this.cmbPrinter.TabIndex = 2;
            // 
            // lblLastSerial
            // 
            this.lblLastSerial.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblLastSerial.BackColor = System.Drawing.Color.White;
            this.lblLastSerial.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblLastSerial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastSerial.ForeColor = System.Drawing.Color.Black;
            this.lblLastSerial.Location = new System.Drawing.Point(396, 126);
            this.lblLastSerial.Name = "lblLastSerial";
            this.lblLastSerial.Size = new System.Drawing.Size(241, 21);
            this.lblLastSerial.TabIndex = 3;
            this.lblLastSerial.Text = "0";
            // 
            // lblUser
            // 
            this.lblUser.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblUser.BackColor = System.Drawing.Color.White;
            this.lblUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser.ForeColor = System.Drawing.Color.Black;
            this.lblUser.Location = new System.Drawing.Point(396, 181);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(241, 21);
            this.lblUser.TabIndex = 5;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDate.BackColor = System.Drawing.Color.White;
            this.lblDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.Color.Black;
            this.lblDate.Location = new System.Drawing.Point(396, 209);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(241, 21);
            this.lblDate.TabIndex = 6;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox1.BackgroundImage = global::SelraRio.Properties.Resources.facilities_management_asset_barcode_label;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(61, 22);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(252, 110);
            this.pictureBox1.TabIndex = 33;
            this.pictureBox1.TabStop = false;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Controls.Add(this.rdsGroupControl2);
            this.rdsGroupControl1.Controls.Add(this.grpDetail);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.ShowCaption = false;
            this.rdsGroupControl1.Size = new System.Drawing.Size(794, 493);
            this.rdsGroupControl1.TabIndex = 38;
            this.rdsGroupControl1.Text = "rdsGroupControl1";
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // PrintPreSerial
            // 
            this.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(794, 493);
            this.Controls.Add(this.rdsGroupControl1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintPreSerial";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "چاپ سریال";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrintPreSerial_FormClosing);
            this.Load += new System.EventHandler(this.RequestSerial_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintPreSerial_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).EndInit();
            this.rdsGroupControl2.ResumeLayout(false);
            this.rdsGroupControl2.PerformLayout();
            this.pnlCharPalet.ResumeLayout(false);
            this.pnlCharPalet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            this.pnlGoodCode.ResumeLayout(false);
            this.pnlGoodCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckGoodCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVariable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrePackingHasSerialFormat)).EndInit();
            this.grpPrePackingHasSerialFormat.ResumeLayout(false);
            this.grpPrePackingHasSerialFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.rdsButton btnSave;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl2;
        private System.Windows.Forms.rdsMultilineTextBox txtComment;
        private System.Windows.Forms.rdsTextBox txtSerialCount;
        private System.Windows.Forms.ComboBox cmbTitle;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblLastSerial;
        private System.Windows.Forms.ComboBox cmbPrinter;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.CheckBox chkPreview;
        private System.Windows.Forms.RadioButton rdoPacking;
        private System.Windows.Forms.RadioButton rdoTracking;
        private System.Windows.Forms.rdsButton btnRePrint;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.CheckBox chkPaletPrinting;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.ComboBox cmbLabels;
        private System.Windows.Forms.rdsGroupControl grpPrePackingHasSerialFormat;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.CheckBox chkIsPersianDate;
        private System.Windows.Forms.ComboBox cmbCharPalet;
        private System.Windows.Forms.Panel pnlCharPalet;
        private System.Windows.Forms.DataGridView grdVariable;
        private System.Windows.Forms.DataGridViewTextBoxColumn KeyCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn VariableName;
        private System.Windows.Forms.DataGridViewTextBoxColumn VariableValue;
        private System.Windows.Forms.Panel pnlGoodCode;
        private System.Windows.Forms.rdsTextBox txtGoodCode;
        private System.Windows.Forms.rdsButton btnSearchGoodCode;
        private System.Windows.Forms.PictureBox picCheckGoodCode;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
