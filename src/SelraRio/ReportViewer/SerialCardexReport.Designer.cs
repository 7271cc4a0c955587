namespace SelraRio.ReportViewer
{
    partial class SerialCardexReport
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
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.txtSubSerial = new System.Windows.Forms.rdsTextBox();
            this.lblSubSerial = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.rdsMultilineTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtCarpetNo = new System.Windows.Forms.rdsTextBox();
            this.lblCarpetNo = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.rdsTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarpetNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "SelraRio.ReportItems.SerialCardex.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(744, 605);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.ReportRefresh += new System.ComponentModel.CancelEventHandler(this.reportViewer1_ReportRefresh);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.rdsGroupControl1);
            this.splitContainer1.Panel1.Controls.Add(this.splitter1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.reportViewer1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1004, 605);
            this.splitContainer1.SplitterDistance = 256;
            this.splitContainer1.TabIndex = 2;
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl1.Controls.Add(this.txtSubSerial);
            this.rdsGroupControl1.Controls.Add(this.lblSubSerial);
            this.rdsGroupControl1.Controls.Add(this.txtBarcode);
            this.rdsGroupControl1.Controls.Add(this.label28);
            this.rdsGroupControl1.Controls.Add(this.txtCarpetNo);
            this.rdsGroupControl1.Controls.Add(this.lblCarpetNo);
            this.rdsGroupControl1.Controls.Add(this.txtSerial);
            this.rdsGroupControl1.Controls.Add(this.label2);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControl1.Location = new System.Drawing.Point(3, 0);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(253, 605);
            this.rdsGroupControl1.TabIndex = 52;
            // 
            // txtSubSerial
            // 
            this.txtSubSerial.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtSubSerial.Location = new System.Drawing.Point(17, 87);
            this.txtSubSerial.Name = "txtSubSerial";
            this.txtSubSerial.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSubSerial.Properties.Appearance.Options.UseFont = true;
            this.txtSubSerial.Size = new System.Drawing.Size(148, 22);
            this.txtSubSerial.TabIndex = 35;
            this.txtSubSerial.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtSubSerial.ValidChar = null;
            this.txtSubSerial.TextChanged += new System.EventHandler(this.txtSubSerial_TextChanged);
            this.txtSubSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // lblSubSerial
            // 
            this.lblSubSerial.AutoSize = true;
            this.lblSubSerial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSubSerial.Location = new System.Drawing.Point(171, 92);
            this.lblSubSerial.Name = "lblSubSerial";
            this.lblSubSerial.Size = new System.Drawing.Size(58, 13);
            this.lblSubSerial.TabIndex = 34;
            this.lblSubSerial.Text = "زیر سریال :";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtBarcode.Location = new System.Drawing.Point(17, 47);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBarcode.Size = new System.Drawing.Size(148, 34);
            this.txtBarcode.TabIndex = 33;
            this.txtBarcode.TextChanged += new System.EventHandler(this.txtBarcode_TextChanged);
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // label28
            // 
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(171, 58);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(50, 13);
            this.label28.TabIndex = 32;
            this.label28.Text = "بارکد کالا:";
            // 
            // txtCarpetNo
            // 
            this.txtCarpetNo.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtCarpetNo.Location = new System.Drawing.Point(17, 115);
            this.txtCarpetNo.Name = "txtCarpetNo";
            this.txtCarpetNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCarpetNo.Properties.Appearance.Options.UseFont = true;
            this.txtCarpetNo.Size = new System.Drawing.Size(148, 22);
            this.txtCarpetNo.TabIndex = 6;
            this.txtCarpetNo.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtCarpetNo.ValidChar = null;
            this.txtCarpetNo.Visible = false;
            this.txtCarpetNo.TextChanged += new System.EventHandler(this.txtCarpetNo_TextChanged);
            // 
            // lblCarpetNo
            // 
            this.lblCarpetNo.AutoSize = true;
            this.lblCarpetNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCarpetNo.Location = new System.Drawing.Point(171, 120);
            this.lblCarpetNo.Name = "lblCarpetNo";
            this.lblCarpetNo.Size = new System.Drawing.Size(70, 13);
            this.lblCarpetNo.TabIndex = 5;
            this.lblCarpetNo.Text = "شماره فرش :";
            this.lblCarpetNo.Visible = false;
            // 
            // txtSerial
            // 
            this.txtSerial.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtSerial.Location = new System.Drawing.Point(17, 19);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSerial.Properties.Appearance.Options.UseFont = true;
            this.txtSerial.Size = new System.Drawing.Size(148, 22);
            this.txtSerial.TabIndex = 4;
            this.txtSerial.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtSerial.ValidChar = null;
            this.txtSerial.TextChanged += new System.EventHandler(this.txtSerial_TextChanged);
            this.txtSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(171, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "سریال :";
            // 
            // splitter1
            // 
            this.splitter1.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 605);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // SerialCardexReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 605);
            this.Controls.Add(this.splitContainer1);
            this.Name = "SerialCardexReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش کاردکس سریال";
            this.Load += new System.EventHandler(this.CardexReport_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            this.rdsGroupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarpetNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.rdsTextBox txtSerial;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.rdsTextBox txtCarpetNo;
        private System.Windows.Forms.Label lblCarpetNo;
        private System.Windows.Forms.rdsMultilineTextBox txtBarcode;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.rdsTextBox txtSubSerial;
        private System.Windows.Forms.Label lblSubSerial;
    }
}
