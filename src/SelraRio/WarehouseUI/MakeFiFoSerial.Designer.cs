namespace SelraRio.WarehouseUI
{
    partial class MakeFiFoSerial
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
            this.grpInput = new System.Windows.Forms.rdsGroupControl();
            this.lblTypes = new System.Windows.Forms.Label();
            this.cmbTypes = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCount = new System.Windows.Forms.Label();
            this.txtCount = new System.Windows.Forms.rdsTextBox();
            this.btnMakeSerial = new System.Windows.Forms.rdsButton();
            this.grpSerials = new System.Windows.Forms.rdsGroupControl();
            this.grdSerials = new DevExpress.XtraGrid.GridControl();
            this.grdViewSerials = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSerials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSerials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSerials)).BeginInit();
            this.grpInput.SuspendLayout();
            this.grpSerials.SuspendLayout();
            this.SuspendLayout();
            // grpInput
            this.grpInput.Controls.Add(this.lblTypes);
            this.grpInput.Controls.Add(this.cmbTypes);
            this.grpInput.Controls.Add(this.lblCount);
            this.grpInput.Controls.Add(this.txtCount);
            this.grpInput.Controls.Add(this.btnMakeSerial);
            this.grpInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpInput.Location = new System.Drawing.Point(0, 0);
            this.grpInput.Name = "grpInput";
            this.grpInput.Size = new System.Drawing.Size(500, 90);
            this.grpInput.Text = "مشخصات سریال";
            // lblTypes
            this.lblTypes.AutoSize = true;
            this.lblTypes.Location = new System.Drawing.Point(420, 33);
            this.lblTypes.Name = "lblTypes";
            this.lblTypes.Text = "نوع :";
            // cmbTypes
            this.cmbTypes.Location = new System.Drawing.Point(200, 30);
            this.cmbTypes.Name = "cmbTypes";
            this.cmbTypes.Size = new System.Drawing.Size(210, 20);
            this.cmbTypes.TabIndex = 0;
            // lblCount
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(420, 61);
            this.lblCount.Name = "lblCount";
            this.lblCount.Text = "تعداد :";
            // txtCount
            this.txtCount.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtCount.Location = new System.Drawing.Point(200, 58);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(210, 20);
            this.txtCount.TabIndex = 1;
            this.txtCount.TextType = System.Windows.Forms.rdsTextBox.InputType.Integer;
            // btnMakeSerial
            this.btnMakeSerial.Location = new System.Drawing.Point(60, 56);
            this.btnMakeSerial.Name = "btnMakeSerial";
            this.btnMakeSerial.Size = new System.Drawing.Size(120, 24);
            this.btnMakeSerial.TabIndex = 2;
            this.btnMakeSerial.Text = "ساخت سریال";
            this.btnMakeSerial.Click += new System.EventHandler(this.btnMakeSerial_Click);
            // grpSerials
            this.grpSerials.Controls.Add(this.grdSerials);
            this.grpSerials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSerials.Location = new System.Drawing.Point(0, 90);
            this.grpSerials.Name = "grpSerials";
            this.grpSerials.Size = new System.Drawing.Size(500, 310);
            this.grpSerials.Text = "سریال های ساخته شده";
            // grdSerials
            this.grdSerials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSerials.MainView = this.grdViewSerials;
            this.grdSerials.Name = "grdSerials";
            this.grdSerials.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewSerials });
            // grdViewSerials
            this.grdViewSerials.GridControl = this.grdSerials;
            this.grdViewSerials.Name = "grdViewSerials";
            this.grdViewSerials.OptionsBehavior.Editable = false;
            this.grdViewSerials.OptionsView.ShowGroupPanel = false;
            // MakeFiFoSerial
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.grpSerials);
            this.Controls.Add(this.grpInput);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MakeFiFoSerial";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ساخت سریال FIFO";
            this.Load += new System.EventHandler(this.MakeFiFoSerial_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSerials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSerials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSerials)).EndInit();
            this.grpInput.ResumeLayout(false);
            this.grpInput.PerformLayout();
            this.grpSerials.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpInput;
        private System.Windows.Forms.Label lblTypes;
        private DevExpress.XtraEditors.LookUpEdit cmbTypes;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.rdsTextBox txtCount;
        private System.Windows.Forms.rdsButton btnMakeSerial;
        private System.Windows.Forms.rdsGroupControl grpSerials;
        private DevExpress.XtraGrid.GridControl grdSerials;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewSerials;
    }
}
