namespace SelraRio
{
    partial class ColorSysWeighing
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
            this.grpLine = new System.Windows.Forms.rdsGroupControl();
            this.lblLineCode = new System.Windows.Forms.Label();
            this.txtLineCode = new System.Windows.Forms.rdsTextBox();
            this.btnShow = new System.Windows.Forms.rdsButton();
            this.lblPartNo = new System.Windows.Forms.Label();
            this.btnWeighed = new System.Windows.Forms.rdsButton();
            this.grdColors = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdColors)).BeginInit();
            this.grpLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpLine
            // 
            this.grpLine.Controls.Add(this.lblLineCode);
            this.grpLine.Controls.Add(this.txtLineCode);
            this.grpLine.Controls.Add(this.btnShow);
            this.grpLine.Controls.Add(this.lblPartNo);
            this.grpLine.Controls.Add(this.btnWeighed);
            this.grpLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpLine.Name = "grpLine";
            this.grpLine.Size = new System.Drawing.Size(760, 60);
            this.grpLine.Text = "توزین رنگ";
            // 
            // lblLineCode
            // 
            this.lblLineCode.AutoSize = true;
            this.lblLineCode.Location = new System.Drawing.Point(670, 30);
            this.lblLineCode.Text = "کد قطعه :";
            // 
            // txtLineCode
            // 
            this.txtLineCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtLineCode.Location = new System.Drawing.Point(480, 27);
            this.txtLineCode.Name = "txtLineCode";
            this.txtLineCode.Size = new System.Drawing.Size(180, 22);
            this.txtLineCode.TabIndex = 0;
            this.txtLineCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtLineCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLineCode_KeyDown);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(400, 26);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(70, 24);
            this.btnShow.Text = "نمایش";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lblPartNo
            // 
            this.lblPartNo.AutoSize = true;
            this.lblPartNo.Location = new System.Drawing.Point(250, 30);
            this.lblPartNo.Name = "lblPartNo";
            this.lblPartNo.Text = "تعداد قطعه : 0";
            // 
            // btnWeighed
            // 
            this.btnWeighed.Location = new System.Drawing.Point(10, 26);
            this.btnWeighed.Name = "btnWeighed";
            this.btnWeighed.Size = new System.Drawing.Size(100, 24);
            this.btnWeighed.Text = "ثبت توزین";
            this.btnWeighed.Click += new System.EventHandler(this.btnWeighed_Click);
            // 
            // grdColors
            // 
            this.grdColors.AllowUserToAddRows = false;
            this.grdColors.AllowUserToDeleteRows = false;
            this.grdColors.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdColors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdColors.MultiSelect = false;
            this.grdColors.Name = "grdColors";
            this.grdColors.ReadOnly = true;
            this.grdColors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // ColorSysWeighing
            // 
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.grdColors);
            this.Controls.Add(this.grpLine);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "ColorSysWeighing";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "توزین رنگ";
            ((System.ComponentModel.ISupportInitialize)(this.grdColors)).EndInit();
            this.grpLine.ResumeLayout(false);
            this.grpLine.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpLine;
        private System.Windows.Forms.Label lblLineCode;
        private System.Windows.Forms.rdsTextBox txtLineCode;
        private System.Windows.Forms.rdsButton btnShow;
        private System.Windows.Forms.Label lblPartNo;
        private System.Windows.Forms.rdsButton btnWeighed;
        private System.Windows.Forms.DataGridView grdColors;
    }
}
