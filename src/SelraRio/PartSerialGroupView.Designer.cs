namespace SelraRio
{
    partial class PartSerialGroupView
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.lblError = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.txtAllBarcode = new System.Windows.Forms.rdsTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllBarcode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.AutoSize = true;
            this.rdsGroupControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.rdsGroupControl1.Controls.Add(this.lblError);
            this.rdsGroupControl1.Controls.Add(this.panel1);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControl1.MinimumSize = new System.Drawing.Size(390, 140);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(390, 146);
            this.rdsGroupControl1.TabIndex = 13;
            // 
            // lblError
            // 
            this.lblError.BackColor = System.Drawing.Color.DarkGray;
            this.lblError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblError.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(2, 73);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(386, 41);
            this.lblError.TabIndex = 125;
            this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnAccept);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(2, 114);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(386, 30);
            this.panel1.TabIndex = 126;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::SelraRio.Properties.Resources.close24;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(90, 1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 29);
            this.btnCancel.TabIndex = 70;
            this.btnCancel.Text = "انصراف(Esc)";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnAccept.Image = global::SelraRio.Properties.Resources.accept24;
            this.btnAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAccept.Location = new System.Drawing.Point(200, 1);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(97, 29);
            this.btnAccept.TabIndex = 69;
            this.btnAccept.Text = "تایید(F3)";
            this.btnAccept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccept.UseVisualStyleBackColor = false;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // txtAllBarcode
            // 
            this.txtAllBarcode.Language = System.Windows.Forms.rdsTextBox.Languages.None;
            this.txtAllBarcode.Location = new System.Drawing.Point(0, 0);
            this.txtAllBarcode.Name = "txtAllBarcode";
            this.txtAllBarcode.Size = new System.Drawing.Size(28, 20);
            this.txtAllBarcode.TabIndex = 71;
            this.txtAllBarcode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtAllBarcode.ValidChar = null;
            this.txtAllBarcode.Visible = false;
            this.txtAllBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAllBarcode_KeyDown);
            // 
            // PartSerialGroupView
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(390, 146);
            this.Controls.Add(this.txtAllBarcode);
            this.Controls.Add(this.rdsGroupControl1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PartSerialGroupView";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.PartSerialGroupView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PartSerialGroupView_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAllBarcode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.rdsTextBox txtAllBarcode;
    }
}
