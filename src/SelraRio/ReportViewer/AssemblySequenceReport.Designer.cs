namespace SelraRio.ReportViewer
{
    partial class AssemblySequenceReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssemblySequenceReport));
            reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ToDate = new Rds.UI.DateTimeSelector();
            label2 = new System.Windows.Forms.Label();
            FromDate = new Rds.UI.DateTimeSelector();
            label1 = new System.Windows.Forms.Label();
            navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            navigationPDate = new DevExpress.XtraBars.Navigation.NavigationPage();
            pnlCode = new System.Windows.Forms.Panel();
            navigationPFields = new DevExpress.XtraBars.Navigation.NavigationPage();
            pnlFields = new System.Windows.Forms.Panel();
            chkIsWaste = new System.Windows.Forms.CheckBox();
            lblUser = new System.Windows.Forms.Label();
            cmbTrackingTypes = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            txtSerialType = new System.Windows.Forms.rdsTextBox();
            label10 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            txtCommerSerial = new System.Windows.Forms.rdsTextBox();
            label5 = new System.Windows.Forms.Label();
            txtBatchType = new System.Windows.Forms.rdsTextBox();
            txtSerial = new System.Windows.Forms.rdsTextBox();
            txtRecType = new System.Windows.Forms.rdsTextBox();
            grpGCode = new System.Windows.Forms.rdsGroupControl();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            txtGS1 = new System.Windows.Forms.rdsTextBox();
            txtIranCode = new System.Windows.Forms.rdsTextBox();
            txtGoodCodeName = new System.Windows.Forms.rdsTextBox();
            txtSecGoodCode = new System.Windows.Forms.rdsTextBox();
            txtGoodCode = new System.Windows.Forms.rdsTextBox();
            pnlTop = new System.Windows.Forms.Panel();
            checkBoxDependency = new System.Windows.Forms.CheckBox();
            btnRefreshFilters = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(navigationAllPage)).BeginInit();
            navigationAllPage.SuspendLayout();
            navigationPDate.SuspendLayout();
            pnlCode.SuspendLayout();
            navigationPFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtSerialType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCommerSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtBatchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtRecType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grpGCode)).BeginInit();
            grpGCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtGS1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtIranCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtGoodCodeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSecGoodCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtGoodCode.Properties)).BeginInit();
            pnlTop.SuspendLayout();
            SuspendLayout();
            // 
            // reportViewer1
            // 
            reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportViewer1.Location = new System.Drawing.Point(0, 0);
            reportViewer1.Name = "reportViewer1";
            reportViewer1.Size = new System.Drawing.Size(694, 605);
            reportViewer1.TabIndex = 0;
            reportViewer1.ReportRefresh += new System.ComponentModel.CancelEventHandler(reportViewer1_ReportRefresh);
            // 
            // ToDate
            // 
            ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ToDate.CustomFormat = "dd/MM/yyyy";
            ToDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            ToDate.Location = new System.Drawing.Point(75, 41);
            ToDate.Name = "ToDate";
            ToDate.OutputCustomFormat = "yyyy/MM/dd";
            ToDate.Size = new System.Drawing.Size(114, 22);
            ToDate.TabIndex = 3;
            ToDate.UsePersianFormat = true;
            // 
            // label2
            // 
            label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label2.Location = new System.Drawing.Point(196, 46);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 13);
            label2.TabIndex = 2;
            label2.Text = " تا تاریخ :";
            // 
            // FromDate
            // 
            FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            FromDate.CustomFormat = "dd/MM/yyyy";
            FromDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            FromDate.Location = new System.Drawing.Point(75, 15);
            FromDate.Name = "FromDate";
            FromDate.OutputCustomFormat = "yyyy/MM/dd";
            FromDate.Size = new System.Drawing.Size(114, 22);
            FromDate.TabIndex = 1;
            FromDate.UsePersianFormat = true;
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label1.Location = new System.Drawing.Point(196, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(54, 13);
            label1.TabIndex = 0;
            label1.Text = " از تاریخ :";
            // 
            // navigationAllPage
            // 
            navigationAllPage.AllowResize = false;
            navigationAllPage.Controls.Add(navigationPDate);
            navigationAllPage.Controls.Add(navigationPFields);
            navigationAllPage.DisableLiveResize = true;
            navigationAllPage.Dock = System.Windows.Forms.DockStyle.Right;
            navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            navigationAllPage.Location = new System.Drawing.Point(694, 0);
            navigationAllPage.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            navigationAllPage.Name = "navigationAllPage";
            navigationAllPage.OverlayResizeZoneThickness = -5;
            navigationAllPage.PageProperties.AllowHtmlDraw = false;
            navigationAllPage.PageProperties.ShowExpandButton = false;
            navigationAllPage.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            navigationAllPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            navigationPDate,
            navigationPFields});
            navigationAllPage.RegularSize = new System.Drawing.Size(310, 605);
            navigationAllPage.SelectedPage = navigationPDate;
            navigationAllPage.Size = new System.Drawing.Size(310, 605);
            navigationAllPage.TabIndex = 2;
            navigationAllPage.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(navigationAllPage_SelectedPageChanged);
            // 
            // navigationPDate
            // 
            navigationPDate.BackgroundPadding = new System.Windows.Forms.Padding(0);
            navigationPDate.Caption = "مونتاژ";
            navigationPDate.Controls.Add(pnlCode);
            navigationPDate.Name = "navigationPDate";
            navigationPDate.Size = new System.Drawing.Size(283, 561);
            // 
            // pnlCode
            // 
            pnlCode.BackColor = System.Drawing.Color.Transparent;
            pnlCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pnlCode.Controls.Add(grpGCode);
            pnlCode.Controls.Add(chkIsWaste);
            pnlCode.Controls.Add(lblUser);
            pnlCode.Controls.Add(ToDate);
            pnlCode.Controls.Add(cmbTrackingTypes);
            pnlCode.Controls.Add(FromDate);
            pnlCode.Controls.Add(label4);
            pnlCode.Controls.Add(label2);
            pnlCode.Controls.Add(txtSerialType);
            pnlCode.Controls.Add(label1);
            pnlCode.Controls.Add(label10);
            pnlCode.Controls.Add(txtSerial);
            pnlCode.Controls.Add(label6);
            pnlCode.Controls.Add(txtRecType);
            pnlCode.Controls.Add(label3);
            pnlCode.Controls.Add(txtBatchType);
            pnlCode.Controls.Add(txtCommerSerial);
            pnlCode.Controls.Add(label5);
            pnlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlCode.Location = new System.Drawing.Point(0, 0);
            pnlCode.Name = "pnlCode";
            pnlCode.Size = new System.Drawing.Size(283, 561);
            pnlCode.TabIndex = 33;
            // 
            // navigationPFields
            // 
            navigationPFields.BackgroundPadding = new System.Windows.Forms.Padding(0);
            navigationPFields.Caption = "ویژگی های محصول";
            navigationPFields.Controls.Add(pnlFields);
            navigationPFields.Controls.Add(pnlTop);
            navigationPFields.Margin = new System.Windows.Forms.Padding(0);
            navigationPFields.Name = "navigationPFields";
            navigationPFields.PageText = "";
            navigationPFields.Size = new System.Drawing.Size(283, 561);
            // 
            // pnlFields
            // 
            pnlFields.AutoScroll = true;
            pnlFields.BackColor = System.Drawing.Color.Transparent;
            pnlFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlFields.Location = new System.Drawing.Point(0, 29);
            pnlFields.Name = "pnlFields";
            pnlFields.Padding = new System.Windows.Forms.Padding(3);
            pnlFields.Size = new System.Drawing.Size(283, 532);
            pnlFields.TabIndex = 24;
            // 
            // chkIsWaste
            // 
            chkIsWaste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            chkIsWaste.AutoSize = true;
            chkIsWaste.Checked = true;
            chkIsWaste.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            chkIsWaste.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            chkIsWaste.Location = new System.Drawing.Point(129, 236);
            chkIsWaste.Name = "chkIsWaste";
            chkIsWaste.Size = new System.Drawing.Size(64, 17);
            chkIsWaste.TabIndex = 21;
            chkIsWaste.Text = "ضایعات";
            chkIsWaste.ThreeState = true;
            chkIsWaste.UseVisualStyleBackColor = true;
            // 
            // lblUser
            // 
            lblUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblUser.AutoSize = true;
            lblUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            lblUser.Location = new System.Drawing.Point(196, 165);
            lblUser.Name = "lblUser";
            lblUser.Size = new System.Drawing.Size(59, 13);
            lblUser.TabIndex = 20;
            lblUser.Text = "نام قطعه :";
            // 
            // cmbTrackingTypes
            // 
            cmbTrackingTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            cmbTrackingTypes.FormattingEnabled = true;
            cmbTrackingTypes.Location = new System.Drawing.Point(13, 162);
            cmbTrackingTypes.Name = "cmbTrackingTypes";
            cmbTrackingTypes.Size = new System.Drawing.Size(177, 21);
            cmbTrackingTypes.TabIndex = 19;
            // 
            // label4
            // 
            label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label4.Location = new System.Drawing.Point(196, 126);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(78, 13);
            label4.TabIndex = 8;
            label4.Text = "سریال قطعه :";
            // 
            // txtSerialType
            // 
            txtSerialType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txtSerialType.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            txtSerialType.Location = new System.Drawing.Point(12, 124);
            txtSerialType.Name = "txtSerialType";
            txtSerialType.Properties.AccessibleDescription = "hgjhjhg";
            txtSerialType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtSerialType.Size = new System.Drawing.Size(177, 20);
            txtSerialType.TabIndex = 7;
            txtSerialType.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            txtSerialType.ValidChar = null;
            // 
            // label10
            // 
            label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label10.Location = new System.Drawing.Point(194, 214);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(57, 13);
            label10.TabIndex = 10;
            label10.Text = "بچ قطعه :";
            // 
            // label6
            // 
            label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label6.Location = new System.Drawing.Point(193, 192);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(71, 13);
            label6.TabIndex = 10;
            label6.Text = "رسید قطعه :";
            // 
            // label3
            // 
            label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label3.Location = new System.Drawing.Point(196, 104);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(83, 13);
            label3.TabIndex = 8;
            label3.Text = "سریال فروش :";
            // 
            // txtCommerSerial
            // 
            txtCommerSerial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txtCommerSerial.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            txtCommerSerial.Location = new System.Drawing.Point(12, 102);
            txtCommerSerial.Name = "txtCommerSerial";
            txtCommerSerial.Properties.AccessibleDescription = "hgjhjhg";
            txtCommerSerial.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtCommerSerial.Size = new System.Drawing.Size(177, 20);
            txtCommerSerial.TabIndex = 7;
            txtCommerSerial.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            txtCommerSerial.ValidChar = null;
            // 
            // label5
            // 
            label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label5.Location = new System.Drawing.Point(196, 82);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(47, 13);
            label5.TabIndex = 8;
            label5.Text = "سریال :";
            // 
            // txtBatchType
            // 
            txtBatchType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txtBatchType.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            txtBatchType.Location = new System.Drawing.Point(12, 210);
            txtBatchType.Name = "txtBatchType";
            txtBatchType.Properties.AccessibleDescription = "hgjhjhg";
            txtBatchType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtBatchType.Size = new System.Drawing.Size(177, 20);
            txtBatchType.TabIndex = 9;
            txtBatchType.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            txtBatchType.ValidChar = null;
            // 
            // txtSerial
            // 
            txtSerial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txtSerial.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            txtSerial.Location = new System.Drawing.Point(12, 80);
            txtSerial.Name = "txtSerial";
            txtSerial.Properties.AccessibleDescription = "hgjhjhg";
            txtSerial.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtSerial.Size = new System.Drawing.Size(177, 20);
            txtSerial.TabIndex = 7;
            txtSerial.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            txtSerial.ValidChar = null;
            // 
            // txtRecType
            // 
            txtRecType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txtRecType.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            txtRecType.Location = new System.Drawing.Point(12, 187);
            txtRecType.Name = "txtRecType";
            txtRecType.Properties.AccessibleDescription = "hgjhjhg";
            txtRecType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtRecType.Size = new System.Drawing.Size(177, 20);
            txtRecType.TabIndex = 9;
            txtRecType.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            txtRecType.ValidChar = null;
            // 
            // grpGCode
            // 
            grpGCode.Appearance.BackColor = System.Drawing.Color.Transparent;
            grpGCode.Appearance.Options.UseBackColor = true;
            grpGCode.Controls.Add(label12);
            grpGCode.Controls.Add(label11);
            grpGCode.Controls.Add(label9);
            grpGCode.Controls.Add(label8);
            grpGCode.Controls.Add(label7);
            grpGCode.Controls.Add(txtGS1);
            grpGCode.Controls.Add(txtIranCode);
            grpGCode.Controls.Add(txtGoodCodeName);
            grpGCode.Controls.Add(txtSecGoodCode);
            grpGCode.Controls.Add(txtGoodCode);
            grpGCode.Dock = System.Windows.Forms.DockStyle.Bottom;
            grpGCode.Location = new System.Drawing.Point(0, 259);
            grpGCode.Name = "grpGCode";
            grpGCode.Size = new System.Drawing.Size(283, 302);
            grpGCode.TabIndex = 53;
            grpGCode.Text = "نوع محصول";
            // 
            // label12
            // 
            label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label12.Location = new System.Drawing.Point(196, 140);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(40, 13);
            label12.TabIndex = 16;
            label12.Text = "GTIN :";
            // 
            // label11
            // 
            label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label11.Location = new System.Drawing.Point(197, 114);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(55, 13);
            label11.TabIndex = 17;
            label11.Text = "ایران کد :";
            // 
            // label9
            // 
            label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label9.Location = new System.Drawing.Point(197, 88);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(60, 13);
            label9.TabIndex = 18;
            label9.Text = "شرح کالا :";
            // 
            // label8
            // 
            label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label8.Location = new System.Drawing.Point(197, 62);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(59, 13);
            label8.TabIndex = 19;
            label8.Text = "کد فرعی :";
            // 
            // label7
            // 
            label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label7.Location = new System.Drawing.Point(197, 36);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(46, 13);
            label7.TabIndex = 20;
            label7.Text = "کد کالا :";
            // 
            // txtGS1
            // 
            txtGS1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txtGS1.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            txtGS1.Location = new System.Drawing.Point(11, 137);
            txtGS1.Name = "txtGS1";
            txtGS1.Properties.AccessibleDescription = "hgjhjhg";
            txtGS1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtGS1.Size = new System.Drawing.Size(178, 20);
            txtGS1.TabIndex = 11;
            txtGS1.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            txtGS1.ValidChar = null;
            // 
            // txtIranCode
            // 
            txtIranCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txtIranCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            txtIranCode.Location = new System.Drawing.Point(12, 111);
            txtIranCode.Name = "txtIranCode";
            txtIranCode.Properties.AccessibleDescription = "hgjhjhg";
            txtIranCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtIranCode.Size = new System.Drawing.Size(178, 20);
            txtIranCode.TabIndex = 12;
            txtIranCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            txtIranCode.ValidChar = null;
            // 
            // txtGoodCodeName
            // 
            txtGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txtGoodCodeName.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            txtGoodCodeName.Location = new System.Drawing.Point(12, 85);
            txtGoodCodeName.Name = "txtGoodCodeName";
            txtGoodCodeName.Properties.AccessibleDescription = "hgjhjhg";
            txtGoodCodeName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtGoodCodeName.Size = new System.Drawing.Size(178, 20);
            txtGoodCodeName.TabIndex = 13;
            txtGoodCodeName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            txtGoodCodeName.ValidChar = null;
            // 
            // txtSecGoodCode
            // 
            txtSecGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txtSecGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            txtSecGoodCode.Location = new System.Drawing.Point(12, 59);
            txtSecGoodCode.Name = "txtSecGoodCode";
            txtSecGoodCode.Properties.AccessibleDescription = "hgjhjhg";
            txtSecGoodCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtSecGoodCode.Size = new System.Drawing.Size(178, 20);
            txtSecGoodCode.TabIndex = 14;
            txtSecGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            txtSecGoodCode.ValidChar = null;
            // 
            // txtGoodCode
            // 
            txtGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txtGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            txtGoodCode.Location = new System.Drawing.Point(12, 33);
            txtGoodCode.Name = "txtGoodCode";
            txtGoodCode.Properties.AccessibleDescription = "hgjhjhg";
            txtGoodCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtGoodCode.Size = new System.Drawing.Size(178, 20);
            txtGoodCode.TabIndex = 15;
            txtGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            txtGoodCode.ValidChar = null;
            // 
            // pnlTop
            // 
            pnlTop.BackColor = System.Drawing.Color.Transparent;
            pnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pnlTop.Controls.Add(checkBoxDependency);
            pnlTop.Controls.Add(btnRefreshFilters);
            pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTop.Location = new System.Drawing.Point(0, 0);
            pnlTop.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new System.Drawing.Size(283, 29);
            pnlTop.TabIndex = 35;
            // 
            // checkBoxDependency
            // 
            checkBoxDependency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxDependency.AutoSize = true;
            checkBoxDependency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            checkBoxDependency.Location = new System.Drawing.Point(15, 7);
            checkBoxDependency.Name = "checkBoxDependency";
            checkBoxDependency.Size = new System.Drawing.Size(156, 17);
            checkBoxDependency.TabIndex = 26;
            checkBoxDependency.Text = "فیلترها به هم وابسته باشند";
            checkBoxDependency.UseVisualStyleBackColor = true;
            checkBoxDependency.CheckedChanged += new System.EventHandler(checkBoxDependency_CheckedChanged);
            // 
            // btnRefreshFilters
            // 
            btnRefreshFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnRefreshFilters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnRefreshFilters.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshFilters.Image")));
            btnRefreshFilters.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnRefreshFilters.Location = new System.Drawing.Point(174, 3);
            btnRefreshFilters.Name = "btnRefreshFilters";
            btnRefreshFilters.Size = new System.Drawing.Size(106, 23);
            btnRefreshFilters.TabIndex = 25;
            btnRefreshFilters.Text = "بازخوانی فیلترها";
            btnRefreshFilters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnRefreshFilters.UseVisualStyleBackColor = true;
            btnRefreshFilters.Click += new System.EventHandler(btnRefreshFilters_Click);
            // 
            // AssemblySequenceReport
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1004, 605);
            Controls.Add(reportViewer1);
            Controls.Add(navigationAllPage);
            Name = "AssemblySequenceReport";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "گزارش مونتاژ";
            Load += new System.EventHandler(TotalTrackingReport_Load);
            ((System.ComponentModel.ISupportInitialize)(navigationAllPage)).EndInit();
            navigationAllPage.ResumeLayout(false);
            navigationPDate.ResumeLayout(false);
            pnlCode.ResumeLayout(false);
            pnlCode.PerformLayout();
            navigationPFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(txtSerialType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCommerSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtBatchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtRecType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpGCode)).EndInit();
            grpGCode.ResumeLayout(false);
            grpGCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtGS1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtIranCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtGoodCodeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtSecGoodCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtGoodCode.Properties)).EndInit();
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private Rds.UI.DateTimeSelector FromDate;
        private System.Windows.Forms.Label label1;
        private Rds.UI.DateTimeSelector ToDate;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPDate;
        private System.Windows.Forms.Panel pnlCode;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPFields;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.CheckBox chkIsWaste;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.ComboBox cmbTrackingTypes;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.rdsTextBox txtSerialType;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.rdsTextBox txtSerial;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.rdsTextBox txtRecType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.rdsTextBox txtBatchType;
        private System.Windows.Forms.rdsTextBox txtCommerSerial;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.rdsGroupControl grpGCode;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.rdsTextBox txtGS1;
        private System.Windows.Forms.rdsTextBox txtIranCode;
        private System.Windows.Forms.rdsTextBox txtGoodCodeName;
        private System.Windows.Forms.rdsTextBox txtSecGoodCode;
        private System.Windows.Forms.rdsTextBox txtGoodCode;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.CheckBox checkBoxDependency;
        private System.Windows.Forms.Button btnRefreshFilters;
    }
}
