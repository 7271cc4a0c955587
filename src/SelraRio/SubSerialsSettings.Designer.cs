namespace SelraRio
{
    partial class SubSerialsSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox txtSerialTypesLen;
        private System.Windows.Forms.TextBox txtSerialTypesDateLen;
        private System.Windows.Forms.TextBox txtSerialTypesCounterLen;
        private System.Windows.Forms.rdsGroupControl GC_SerialLenFormat;
        public System.Windows.Forms.rdsButton btnSaveSerialLenFormat;
        private System.Windows.Forms.rdsGroupControl grpGoodCode2SubSerial;
        private System.Windows.Forms.rdsGroupControl grpNotSubSerial;
        private System.Windows.Forms.rdsGroupControl grpHaveSubSerial;
        private System.Windows.Forms.rdsButton btnNotSS;
        private System.Windows.Forms.rdsButton btnHaveSS;
        private Janus.Windows.GridEX.GridEX GridHave;
        private Janus.Windows.GridEX.GridEX GridNotHave;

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
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubSerialsSettings));
            this.txtSerialTypesLen = new System.Windows.Forms.TextBox();
            this.txtSerialTypesDateLen = new System.Windows.Forms.TextBox();
            this.txtSerialTypesCounterLen = new System.Windows.Forms.TextBox();
            this.GC_SerialLenFormat = new System.Windows.Forms.rdsGroupControl();
            this.btnSaveSerialLenFormat = new System.Windows.Forms.rdsButton();
            this.grpGoodCode2SubSerial = new System.Windows.Forms.rdsGroupControl();
            this.btnNotSS = new System.Windows.Forms.rdsButton();
            this.btnHaveSS = new System.Windows.Forms.rdsButton();
            this.grpNotSubSerial = new System.Windows.Forms.rdsGroupControl();
            this.grpHaveSubSerial = new System.Windows.Forms.rdsGroupControl();
            this.GridHave = new Janus.Windows.GridEX.GridEX();
            this.GridNotHave = new Janus.Windows.GridEX.GridEX();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.GC_SerialLenFormat)).BeginInit();
            this.GC_SerialLenFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGoodCode2SubSerial)).BeginInit();
            this.grpGoodCode2SubSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotSubSerial)).BeginInit();
            this.grpNotSubSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpHaveSubSerial)).BeginInit();
            this.grpHaveSubSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridHave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridNotHave)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(260, 24);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(64, 16);
            label1.TabIndex = 126;
            label1.Text = "شمارنده :";
            // 
            // label3
            // 
            label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.Color.Black;
            label3.Location = new System.Drawing.Point(473, 24);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(43, 16);
            label3.TabIndex = 126;
            label3.Text = "تاریخ :";
            // 
            // label4
            // 
            label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.Color.Black;
            label4.Location = new System.Drawing.Point(691, 24);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(65, 16);
            label4.TabIndex = 126;
            label4.Text = "کد فرعی :";
            // 
            // label5
            // 
            label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.Color.Black;
            label5.Location = new System.Drawing.Point(592, 24);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(27, 16);
            label5.TabIndex = 127;
            label5.Text = "رقم";
            // 
            // label6
            // 
            label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.Color.Black;
            label6.Location = new System.Drawing.Point(373, 24);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(27, 16);
            label6.TabIndex = 128;
            label6.Text = "رقم";
            // 
            // label7
            // 
            label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.Color.Black;
            label7.Location = new System.Drawing.Point(160, 24);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(27, 16);
            label7.TabIndex = 129;
            label7.Text = "رقم";
            // 
            // txtSerialTypesLen
            // 
            this.txtSerialTypesLen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialTypesLen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialTypesLen.ForeColor = System.Drawing.Color.Indigo;
            this.txtSerialTypesLen.Location = new System.Drawing.Point(625, 23);
            this.txtSerialTypesLen.MaxLength = 3;
            this.txtSerialTypesLen.Name = "txtSerialTypesLen";
            this.txtSerialTypesLen.Size = new System.Drawing.Size(61, 21);
            this.txtSerialTypesLen.TabIndex = 125;
            this.txtSerialTypesLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSerialTypesLen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOnlyNum_KeyPress);
            // 
            // txtSerialTypesDateLen
            // 
            this.txtSerialTypesDateLen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialTypesDateLen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialTypesDateLen.ForeColor = System.Drawing.Color.Indigo;
            this.txtSerialTypesDateLen.Location = new System.Drawing.Point(406, 23);
            this.txtSerialTypesDateLen.MaxLength = 3;
            this.txtSerialTypesDateLen.Name = "txtSerialTypesDateLen";
            this.txtSerialTypesDateLen.Size = new System.Drawing.Size(61, 21);
            this.txtSerialTypesDateLen.TabIndex = 124;
            this.txtSerialTypesDateLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSerialTypesDateLen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOnlyNum_KeyPress);
            // 
            // txtSerialTypesCounterLen
            // 
            this.txtSerialTypesCounterLen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialTypesCounterLen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialTypesCounterLen.ForeColor = System.Drawing.Color.Indigo;
            this.txtSerialTypesCounterLen.Location = new System.Drawing.Point(193, 23);
            this.txtSerialTypesCounterLen.MaxLength = 3;
            this.txtSerialTypesCounterLen.Name = "txtSerialTypesCounterLen";
            this.txtSerialTypesCounterLen.Size = new System.Drawing.Size(61, 21);
            this.txtSerialTypesCounterLen.TabIndex = 39;
            this.txtSerialTypesCounterLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSerialTypesCounterLen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOnlyNum_KeyPress);
            // 
            // GC_SerialLenFormat
            // 
            this.GC_SerialLenFormat.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.GC_SerialLenFormat.Appearance.Options.UseBackColor = true;
            this.GC_SerialLenFormat.AppearanceCaption.Options.UseTextOptions = true;
            this.GC_SerialLenFormat.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GC_SerialLenFormat.Controls.Add(this.btnSaveSerialLenFormat);
            this.GC_SerialLenFormat.Controls.Add(label7);
            this.GC_SerialLenFormat.Controls.Add(label6);
            this.GC_SerialLenFormat.Controls.Add(label5);
            this.GC_SerialLenFormat.Controls.Add(label1);
            this.GC_SerialLenFormat.Controls.Add(label4);
            this.GC_SerialLenFormat.Controls.Add(this.txtSerialTypesLen);
            this.GC_SerialLenFormat.Controls.Add(this.txtSerialTypesCounterLen);
            this.GC_SerialLenFormat.Controls.Add(label3);
            this.GC_SerialLenFormat.Controls.Add(this.txtSerialTypesDateLen);
            this.GC_SerialLenFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.GC_SerialLenFormat.Location = new System.Drawing.Point(0, 0);
            this.GC_SerialLenFormat.Name = "GC_SerialLenFormat";
            this.GC_SerialLenFormat.Size = new System.Drawing.Size(760, 53);
            this.GC_SerialLenFormat.TabIndex = 144;
            this.GC_SerialLenFormat.Text = "فرمت ارقام زیر سریال";
            // 
            // btnSaveSerialLenFormat
            // 
            this.btnSaveSerialLenFormat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveSerialLenFormat.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnSaveSerialLenFormat.Location = new System.Drawing.Point(5, 23);
            this.btnSaveSerialLenFormat.Name = "btnSaveSerialLenFormat";
            this.btnSaveSerialLenFormat.Size = new System.Drawing.Size(64, 24);
            this.btnSaveSerialLenFormat.TabIndex = 39;
            this.btnSaveSerialLenFormat.Text = "ثبت";
            this.btnSaveSerialLenFormat.Click += new System.EventHandler(this.btnSaveSerialLenFormat_Click);
            // 
            // grpGoodCode2SubSerial
            // 
            this.grpGoodCode2SubSerial.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpGoodCode2SubSerial.Appearance.Options.UseBackColor = true;
            this.grpGoodCode2SubSerial.AppearanceCaption.Options.UseTextOptions = true;
            this.grpGoodCode2SubSerial.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpGoodCode2SubSerial.Controls.Add(this.btnNotSS);
            this.grpGoodCode2SubSerial.Controls.Add(this.btnHaveSS);
            this.grpGoodCode2SubSerial.Controls.Add(this.grpNotSubSerial);
            this.grpGoodCode2SubSerial.Controls.Add(this.grpHaveSubSerial);
            this.grpGoodCode2SubSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGoodCode2SubSerial.Location = new System.Drawing.Point(0, 53);
            this.grpGoodCode2SubSerial.Name = "grpGoodCode2SubSerial";
            this.grpGoodCode2SubSerial.Size = new System.Drawing.Size(760, 460);
            this.grpGoodCode2SubSerial.TabIndex = 145;
            this.grpGoodCode2SubSerial.Text = "محصولات";
            // 
            // btnNotSS
            // 
            this.btnNotSS.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNotSS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNotSS.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNotSS.ImageOptions.Image")));
            this.btnNotSS.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnNotSS.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btnNotSS.Location = new System.Drawing.Point(364, 190);
            this.btnNotSS.Name = "btnNotSS";
            this.btnNotSS.Size = new System.Drawing.Size(32, 32);
            this.btnNotSS.TabIndex = 38;
            this.btnNotSS.Click += new System.EventHandler(this.btnNotSS_Click);
            // 
            // btnHaveSS
            // 
            this.btnHaveSS.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnHaveSS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHaveSS.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHaveSS.ImageOptions.Image")));
            this.btnHaveSS.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHaveSS.Location = new System.Drawing.Point(364, 238);
            this.btnHaveSS.Name = "btnHaveSS";
            this.btnHaveSS.Size = new System.Drawing.Size(32, 32);
            this.btnHaveSS.TabIndex = 37;
            this.btnHaveSS.Click += new System.EventHandler(this.btnHaveSS_Click);
            // 
            // grpNotSubSerial
            // 
            this.grpNotSubSerial.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.grpNotSubSerial.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.grpNotSubSerial.AppearanceCaption.Options.UseFont = true;
            this.grpNotSubSerial.AppearanceCaption.Options.UseForeColor = true;
            this.grpNotSubSerial.Controls.Add(this.GridNotHave);
            this.grpNotSubSerial.Dock = System.Windows.Forms.DockStyle.Right;
            this.grpNotSubSerial.Location = new System.Drawing.Point(402, 20);
            this.grpNotSubSerial.Name = "grpNotSubSerial";
            this.grpNotSubSerial.Size = new System.Drawing.Size(356, 438);
            this.grpNotSubSerial.TabIndex = 1;
            this.grpNotSubSerial.Text = "زیرسریال ندارند";
            // 
            // grpHaveSubSerial
            // 
            this.grpHaveSubSerial.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.grpHaveSubSerial.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.grpHaveSubSerial.AppearanceCaption.Options.UseFont = true;
            this.grpHaveSubSerial.AppearanceCaption.Options.UseForeColor = true;
            this.grpHaveSubSerial.Controls.Add(this.GridHave);
            this.grpHaveSubSerial.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpHaveSubSerial.Location = new System.Drawing.Point(2, 20);
            this.grpHaveSubSerial.Name = "grpHaveSubSerial";
            this.grpHaveSubSerial.Size = new System.Drawing.Size(356, 438);
            this.grpHaveSubSerial.TabIndex = 0;
            this.grpHaveSubSerial.Text = "زیرسریال دارند";
            // 
            // GridHave
            // 
            this.GridHave.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.GridHave.AlternatingColors = true;
            this.GridHave.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.Gainsboro;
            this.GridHave.AlternatingRowFormatStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.GridHave.AlternatingRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.GridHave.BuiltInTextsData = resources.GetString("GridHave.BuiltInTextsData");
            this.GridHave.ColumnAutoResize = true;
            this.GridHave.DefaultFilterRowComparison = Janus.Windows.GridEX.FilterConditionOperator.Contains;
            this.GridHave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridHave.DynamicFiltering = true;
            this.GridHave.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.GridHave.FilterRowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Default;
            this.GridHave.FilterRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GridHave.FilterRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.GridHave.FilterRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.GridHave.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhileTyping;
            this.GridHave.FocusCellFormatStyle.BackColor = System.Drawing.SystemColors.Highlight;
            this.GridHave.FocusCellFormatStyle.BackColorGradient = System.Drawing.SystemColors.Highlight;
            this.GridHave.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.Empty;
            this.GridHave.GroupByBoxFormatStyle.BackColorGradient = System.Drawing.Color.Empty;
            this.GridHave.GroupByBoxVisible = false;
            this.GridHave.HeaderFormatStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.GridHave.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.GridHave.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.GridHave.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.GridHave.Location = new System.Drawing.Point(2, 20);
            this.GridHave.Name = "GridHave";
            this.GridHave.RowFormatStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.GridHave.RowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.GridHave.RowHeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.GridHave.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.GridHave.SelectedInactiveFormatStyle.BackColor = System.Drawing.SystemColors.Highlight;
            this.GridHave.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.SystemColors.Highlight;
            this.GridHave.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.GridHave.Size = new System.Drawing.Size(352, 416);
            this.GridHave.TabIndex = 20;
            this.GridHave.TableHeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.GridHave.TableHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            // 
            // GridNotHave
            // 
            this.GridNotHave.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.GridNotHave.AlternatingColors = true;
            this.GridNotHave.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.Gainsboro;
            this.GridNotHave.AlternatingRowFormatStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.GridNotHave.AlternatingRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.GridNotHave.BuiltInTextsData = resources.GetString("GridNotHave.BuiltInTextsData");
            this.GridNotHave.ColumnAutoResize = true;
            this.GridNotHave.DefaultFilterRowComparison = Janus.Windows.GridEX.FilterConditionOperator.Contains;
            this.GridNotHave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridNotHave.DynamicFiltering = true;
            this.GridNotHave.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.GridNotHave.FilterRowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Default;
            this.GridNotHave.FilterRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GridNotHave.FilterRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.GridNotHave.FilterRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.GridNotHave.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhileTyping;
            this.GridNotHave.FocusCellFormatStyle.BackColor = System.Drawing.SystemColors.Highlight;
            this.GridNotHave.FocusCellFormatStyle.BackColorGradient = System.Drawing.SystemColors.Highlight;
            this.GridNotHave.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.Empty;
            this.GridNotHave.GroupByBoxFormatStyle.BackColorGradient = System.Drawing.Color.Empty;
            this.GridNotHave.GroupByBoxVisible = false;
            this.GridNotHave.HeaderFormatStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.GridNotHave.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.GridNotHave.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.GridNotHave.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.GridNotHave.Location = new System.Drawing.Point(2, 20);
            this.GridNotHave.Name = "GridNotHave";
            this.GridNotHave.RowFormatStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.GridNotHave.RowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.GridNotHave.RowHeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.GridNotHave.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.GridNotHave.SelectedInactiveFormatStyle.BackColor = System.Drawing.SystemColors.Highlight;
            this.GridNotHave.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.SystemColors.Highlight;
            this.GridNotHave.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.GridNotHave.Size = new System.Drawing.Size(352, 416);
            this.GridNotHave.TabIndex = 21;
            this.GridNotHave.TableHeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.GridNotHave.TableHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            // 
            // SubSerialsSettings
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.C15;
            this.ClientSize = new System.Drawing.Size(760, 513);
            this.Controls.Add(this.grpGoodCode2SubSerial);
            this.Controls.Add(this.GC_SerialLenFormat);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(780, 555);
            this.Name = "SubSerialsSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SubSerialsSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GC_SerialLenFormat)).EndInit();
            this.GC_SerialLenFormat.ResumeLayout(false);
            this.GC_SerialLenFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGoodCode2SubSerial)).EndInit();
            this.grpGoodCode2SubSerial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpNotSubSerial)).EndInit();
            this.grpNotSubSerial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpHaveSubSerial)).EndInit();
            this.grpHaveSubSerial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridHave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridNotHave)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
