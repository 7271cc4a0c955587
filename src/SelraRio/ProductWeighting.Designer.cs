namespace SelraRio
{
    partial class ProductWeighting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && timer1 != null)
            {
                timer1.Dispose();
            }
            if (disposing && cPacking != null)
            {
                cPacking.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpFields = new System.Windows.Forms.rdsGroupControl();
            this.chkPreview = new System.Windows.Forms.CheckBox();
            this.chkPrint = new System.Windows.Forms.CheckBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblTolerances = new System.Windows.Forms.Label();
            this.lblFixWeight = new System.Windows.Forms.Label();
            this.pnlPropWeight = new System.Windows.Forms.Panel();
            this.lblInformationWeight = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.rdsTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grdSerialInfo = new System.Windows.Forms.DataGridView();
            this.grpSupervisor = new System.Windows.Forms.rdsGroupControl();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbShiftSupervisor = new System.Windows.Forms.ComboBox();
            this.btnExitgrpSupervisor = new System.Windows.Forms.Button();
            this.btnAcceptEdith = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.rdsTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cmbOperator = new System.Windows.Forms.ComboBox();
            this.Date = new Rds.UI.DateTimeSelector();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.rdsGroupControlLeft = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.panelR = new System.Windows.Forms.Panel();
            this.cmbPrinterName = new System.Windows.Forms.rdsComboBox();
            this.lblPrinterName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grpFields)).BeginInit();
            this.grpFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSerialInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSupervisor)).BeginInit();
            this.grpSupervisor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControlLeft)).BeginInit();
            this.rdsGroupControlLeft.SuspendLayout();
            this.panelR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrinterName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFields
            // 
            this.grpFields.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFields.Appearance.Options.UseBackColor = true;
            this.grpFields.Controls.Add(this.cmbPrinterName);
            this.grpFields.Controls.Add(this.lblPrinterName);
            this.grpFields.Controls.Add(this.chkPreview);
            this.grpFields.Controls.Add(this.chkPrint);
            this.grpFields.Controls.Add(this.lblStatus);
            this.grpFields.Controls.Add(this.lblTolerances);
            this.grpFields.Controls.Add(this.lblFixWeight);
            this.grpFields.Controls.Add(this.pnlPropWeight);
            this.grpFields.Controls.Add(this.lblInformationWeight);
            this.grpFields.Controls.Add(this.btnSave);
            this.grpFields.Controls.Add(this.label1);
            this.grpFields.Controls.Add(this.txtSerial);
            this.grpFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFields.Location = new System.Drawing.Point(0, 97);
            this.grpFields.Name = "grpFields";
            this.grpFields.Size = new System.Drawing.Size(342, 457);
            this.grpFields.TabIndex = 33;
            // 
            // chkPreview
            // 
            this.chkPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Location = new System.Drawing.Point(204, 395);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(124, 17);
            this.chkPreview.TabIndex = 150;
            this.chkPreview.Text = "پیش نمایش چاپ لیبل";
            this.chkPreview.UseVisualStyleBackColor = false;
            // 
            // chkPrint
            // 
            this.chkPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPrint.AutoSize = true;
            this.chkPrint.Location = new System.Drawing.Point(208, 423);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Size = new System.Drawing.Size(121, 17);
            this.chkPrint.TabIndex = 149;
            this.chkPrint.Text = "چاپ خودکار لیبل پالت";
            this.chkPrint.UseVisualStyleBackColor = true;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(4)))));
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblStatus.Location = new System.Drawing.Point(91, 317);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(141, 37);
            this.lblStatus.TabIndex = 148;
            // 
            // lblTolerances
            // 
            this.lblTolerances.BackColor = System.Drawing.Color.LightGray;
            this.lblTolerances.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTolerances.Location = new System.Drawing.Point(51, 32);
            this.lblTolerances.Name = "lblTolerances";
            this.lblTolerances.Size = new System.Drawing.Size(40, 22);
            this.lblTolerances.TabIndex = 147;
            this.lblTolerances.Text = "00";
            // 
            // lblFixWeight
            // 
            this.lblFixWeight.BackColor = System.Drawing.Color.LightGray;
            this.lblFixWeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFixWeight.Location = new System.Drawing.Point(150, 32);
            this.lblFixWeight.Name = "lblFixWeight";
            this.lblFixWeight.Size = new System.Drawing.Size(55, 23);
            this.lblFixWeight.TabIndex = 146;
            this.lblFixWeight.Text = "00";
            // 
            // pnlPropWeight
            // 
            this.pnlPropWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPropWeight.Location = new System.Drawing.Point(6, 109);
            this.pnlPropWeight.Name = "pnlPropWeight";
            this.pnlPropWeight.Size = new System.Drawing.Size(331, 197);
            this.pnlPropWeight.TabIndex = 144;
            // 
            // lblInformationWeight
            // 
            this.lblInformationWeight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblInformationWeight.BackColor = System.Drawing.Color.LightGray;
            this.lblInformationWeight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblInformationWeight.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblInformationWeight.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInformationWeight.Location = new System.Drawing.Point(49, 30);
            this.lblInformationWeight.Name = "lblInformationWeight";
            this.lblInformationWeight.Size = new System.Drawing.Size(224, 27);
            this.lblInformationWeight.TabIndex = 143;
            this.lblInformationWeight.Text = " وزن ثابت:                تلرانس :                 ";
            this.lblInformationWeight.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::SelraRio.Properties.Resources.saveas24;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(26, 394);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(127, 46);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "ذخيره و چاپ(F3)";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnSave, "ذخيره");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.Button_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(265, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 139;
            this.label1.Text = "سریال :";
            // 
            // txtSerial
            // 
            this.txtSerial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerial.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtSerial.Location = new System.Drawing.Point(45, 69);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerial.Properties.Appearance.Options.UseFont = true;
            this.txtSerial.Size = new System.Drawing.Size(216, 26);
            this.txtSerial.TabIndex = 138;
            this.txtSerial.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtSerial.ValidChar = null;
            this.txtSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGrossWeight_KeyDown);
            // 
            // grdSerialInfo
            // 
            this.grdSerialInfo.AllowUserToAddRows = false;
            this.grdSerialInfo.AllowUserToDeleteRows = false;
            this.grdSerialInfo.AllowUserToResizeColumns = false;
            this.grdSerialInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.grdSerialInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSerialInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdSerialInfo.BackgroundColor = System.Drawing.Color.White;
            this.grdSerialInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grdSerialInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSerialInfo.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSerialInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdSerialInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSerialInfo.Location = new System.Drawing.Point(2, 23);
            this.grdSerialInfo.MultiSelect = false;
            this.grdSerialInfo.Name = "grdSerialInfo";
            this.grdSerialInfo.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSerialInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdSerialInfo.RowHeadersVisible = false;
            this.grdSerialInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSerialInfo.Size = new System.Drawing.Size(455, 529);
            this.grdSerialInfo.TabIndex = 136;
            this.grdSerialInfo.TabStop = false;
            // 
            // grpSupervisor
            // 
            this.grpSupervisor.Appearance.BackColor = System.Drawing.Color.SlateBlue;
            this.grpSupervisor.Appearance.ForeColor = System.Drawing.Color.Black;
            this.grpSupervisor.Appearance.Options.UseBackColor = true;
            this.grpSupervisor.Appearance.Options.UseForeColor = true;
            this.grpSupervisor.Controls.Add(this.label6);
            this.grpSupervisor.Controls.Add(this.cmbShiftSupervisor);
            this.grpSupervisor.Controls.Add(this.btnExitgrpSupervisor);
            this.grpSupervisor.Controls.Add(this.btnAcceptEdith);
            this.grpSupervisor.Controls.Add(this.txtPassword);
            this.grpSupervisor.Controls.Add(this.label18);
            this.grpSupervisor.Location = new System.Drawing.Point(22, 275);
            this.grpSupervisor.Name = "grpSupervisor";
            this.grpSupervisor.Size = new System.Drawing.Size(305, 153);
            this.grpSupervisor.TabIndex = 173;
            this.grpSupervisor.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label6.Location = new System.Drawing.Point(201, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 70;
            this.label6.Text = "سرپرست شیفت :";
            // 
            // cmbShiftSupervisor
            // 
            this.cmbShiftSupervisor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShiftSupervisor.FormattingEnabled = true;
            this.cmbShiftSupervisor.Items.AddRange(new object[] {
            "برچسب فارسی",
            "برچسب لاتین"});
            this.cmbShiftSupervisor.Location = new System.Drawing.Point(27, 34);
            this.cmbShiftSupervisor.Name = "cmbShiftSupervisor";
            this.cmbShiftSupervisor.Size = new System.Drawing.Size(168, 21);
            this.cmbShiftSupervisor.TabIndex = 69;
            // 
            // btnExitgrpSupervisor
            // 
            this.btnExitgrpSupervisor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnExitgrpSupervisor.Image = global::SelraRio.Properties.Resources.close24;
            this.btnExitgrpSupervisor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExitgrpSupervisor.Location = new System.Drawing.Point(27, 99);
            this.btnExitgrpSupervisor.Name = "btnExitgrpSupervisor";
            this.btnExitgrpSupervisor.Size = new System.Drawing.Size(83, 29);
            this.btnExitgrpSupervisor.TabIndex = 68;
            this.btnExitgrpSupervisor.Text = "خروج";
            this.btnExitgrpSupervisor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitgrpSupervisor.UseVisualStyleBackColor = true;
            this.btnExitgrpSupervisor.Click += new System.EventHandler(this.btnExitgrpSupervisor_Click);
            // 
            // btnAcceptEdith
            // 
            this.btnAcceptEdith.Image = global::SelraRio.Properties.Resources.accept24;
            this.btnAcceptEdith.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAcceptEdith.Location = new System.Drawing.Point(116, 100);
            this.btnAcceptEdith.Name = "btnAcceptEdith";
            this.btnAcceptEdith.Size = new System.Drawing.Size(78, 28);
            this.btnAcceptEdith.TabIndex = 67;
            this.btnAcceptEdith.Text = "ورود";
            this.btnAcceptEdith.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAcceptEdith.UseVisualStyleBackColor = true;
            this.btnAcceptEdith.Click += new System.EventHandler(this.btnAcceptEdith_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtPassword.Location = new System.Drawing.Point(27, 66);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.Size = new System.Drawing.Size(167, 22);
            this.txtPassword.TabIndex = 65;
            this.txtPassword.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtPassword.ValidChar = null;
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(195, 71);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 13);
            this.label18.TabIndex = 66;
            this.label18.Text = "رمز عبور :";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // cmbOperator
            // 
            this.cmbOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperator.FormattingEnabled = true;
            this.cmbOperator.Location = new System.Drawing.Point(44, 26);
            this.cmbOperator.Name = "cmbOperator";
            this.cmbOperator.Size = new System.Drawing.Size(209, 21);
            this.cmbOperator.TabIndex = 174;
            // 
            // Date
            // 
            this.Date.CustomFormat = "dd/MM/yyyy";
            this.Date.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.Date.Location = new System.Drawing.Point(44, 59);
            this.Date.Name = "Date";
            this.Date.OutputCustomFormat = "yyyy/MM/dd";
            this.Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date.Size = new System.Drawing.Size(209, 20);
            this.Date.TabIndex = 177;
            this.Date.UsePersianFormat = true;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(264, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 150;
            this.label7.Text = "اپراتور وزن :";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(262, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 178;
            this.label3.Text = "تاریخ : ";
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl1.Controls.Add(this.cmbOperator);
            this.rdsGroupControl1.Controls.Add(this.label3);
            this.rdsGroupControl1.Controls.Add(this.Date);
            this.rdsGroupControl1.Controls.Add(this.label7);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(342, 97);
            this.rdsGroupControl1.TabIndex = 151;
            // 
            // rdsGroupControlLeft
            // 
            this.rdsGroupControlLeft.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControlLeft.Appearance.Options.UseBackColor = true;
            this.rdsGroupControlLeft.Controls.Add(this.btnHelp);
            this.rdsGroupControlLeft.Controls.Add(this.grdSerialInfo);
            this.rdsGroupControlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControlLeft.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControlLeft.Name = "rdsGroupControlLeft";
            this.rdsGroupControlLeft.Size = new System.Drawing.Size(459, 554);
            this.rdsGroupControlLeft.TabIndex = 179;
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 181;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // panelR
            // 
            this.panelR.Controls.Add(this.grpFields);
            this.panelR.Controls.Add(this.rdsGroupControl1);
            this.panelR.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelR.Location = new System.Drawing.Point(459, 0);
            this.panelR.Name = "panelR";
            this.panelR.Size = new System.Drawing.Size(342, 554);
            this.panelR.TabIndex = 180;
            // 
            // cmbPrinterName
            // 
            this.cmbPrinterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPrinterName.Location = new System.Drawing.Point(140, 366);
            this.cmbPrinterName.Name = "cmbPrinterName";
            this.cmbPrinterName.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbPrinterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrinterName.Properties.NullText = "";
            this.cmbPrinterName.Properties.NullValuePrompt = null;
            this.cmbPrinterName.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cmbPrinterName.Properties.ShowFooter = false;
            this.cmbPrinterName.Size = new System.Drawing.Size(154, 20);
            this.cmbPrinterName.TabIndex = 152;
            // 
            // lblPrinterName
            // 
            this.lblPrinterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrinterName.AutoSize = true;
            this.lblPrinterName.BackColor = System.Drawing.Color.Transparent;
            this.lblPrinterName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblPrinterName.Location = new System.Drawing.Point(300, 369);
            this.lblPrinterName.Name = "lblPrinterName";
            this.lblPrinterName.Size = new System.Drawing.Size(38, 13);
            this.lblPrinterName.TabIndex = 151;
            this.lblPrinterName.Text = "پرینتر :";
            // 
            // ProductWeighting
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(801, 554);
            this.Controls.Add(this.grpSupervisor);
            this.Controls.Add(this.rdsGroupControlLeft);
            this.Controls.Add(this.panelR);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "ProductWeighting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "توزین محصولات تولید شده";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductWeighting_FormClosing);
            this.Load += new System.EventHandler(this.frmProductWeighing_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductWeighing_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grpFields)).EndInit();
            this.grpFields.ResumeLayout(false);
            this.grpFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSerialInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSupervisor)).EndInit();
            this.grpSupervisor.ResumeLayout(false);
            this.grpSupervisor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            this.rdsGroupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControlLeft)).EndInit();
            this.rdsGroupControlLeft.ResumeLayout(false);
            this.panelR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrinterName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.rdsGroupControl grpFields;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridView grdSerialInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblInformationWeight;
        private System.Windows.Forms.Panel pnlPropWeight;
        private System.Windows.Forms.rdsGroupControl grpSupervisor;
        private System.Windows.Forms.Button btnExitgrpSupervisor;
        private System.Windows.Forms.Button btnAcceptEdith;
        private System.Windows.Forms.rdsTextBox txtPassword;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbShiftSupervisor;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblFixWeight;
        private System.Windows.Forms.Label lblTolerances;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cmbOperator;
        private Rds.UI.DateTimeSelector Date;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkPreview;
        private System.Windows.Forms.CheckBox chkPrint;
        public System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        public System.Windows.Forms.rdsTextBox txtSerial;
        public System.Windows.Forms.rdsGroupControl rdsGroupControlLeft;
        private System.Windows.Forms.Panel panelR;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.rdsComboBox cmbPrinterName;
        private System.Windows.Forms.Label lblPrinterName;
    }
}
