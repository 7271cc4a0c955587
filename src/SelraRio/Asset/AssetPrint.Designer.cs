namespace SelraRio.Asset
{
    partial class AssetPrint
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
            this.grdAsset = new System.Windows.Forms.DataGridView();
            this.lblPrinter = new System.Windows.Forms.Label();
            this.cmbPrinter = new System.Windows.Forms.ComboBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.txtCount = new System.Windows.Forms.rdsTextBox();
            this.chkPreview = new System.Windows.Forms.CheckBox();
            this.btnPrint = new System.Windows.Forms.rdsButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdAsset)).BeginInit();
            this.SuspendLayout();
            this.grdAsset.AllowUserToAddRows = false;
            this.grdAsset.AllowUserToDeleteRows = false;
            this.grdAsset.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdAsset.Location = new System.Drawing.Point(12, 12);
            this.grdAsset.MultiSelect = true;
            this.grdAsset.Name = "grdAsset";
            this.grdAsset.ReadOnly = true;
            this.grdAsset.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdAsset.Size = new System.Drawing.Size(560, 300);
            this.lblPrinter.Location = new System.Drawing.Point(502, 325);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(70, 20);
            this.lblPrinter.Text = "چاپگر";
            this.cmbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinter.Location = new System.Drawing.Point(302, 322);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.Size = new System.Drawing.Size(190, 21);
            this.lblCount.Location = new System.Drawing.Point(232, 325);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(60, 20);
            this.lblCount.Text = "تعداد";
            this.txtCount.Location = new System.Drawing.Point(172, 322);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(50, 21);
            this.txtCount.Text = "1";
            this.chkPreview.Location = new System.Drawing.Point(86, 322);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(82, 21);
            this.chkPreview.Text = "پیش نمایش";
            this.btnPrint.Location = new System.Drawing.Point(12, 320);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 26);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.ClientSize = new System.Drawing.Size(584, 360);
            this.Controls.Add(this.grdAsset);
            this.Controls.Add(this.lblPrinter);
            this.Controls.Add(this.cmbPrinter);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.txtCount);
            this.Controls.Add(this.chkPreview);
            this.Controls.Add(this.btnPrint);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "AssetPrint";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "چاپ برچسب اموال";
            this.Load += new System.EventHandler(this.AssetPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdAsset)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView grdAsset;
        private System.Windows.Forms.Label lblPrinter;
        private System.Windows.Forms.ComboBox cmbPrinter;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.rdsTextBox txtCount;
        private System.Windows.Forms.CheckBox chkPreview;
        private System.Windows.Forms.rdsButton btnPrint;
    }
}
