namespace SelraRio.PackingUI
{
	partial class PartsLabling
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblProp;
		private System.Windows.Forms.ComboBox cmbProp;
		private System.Windows.Forms.Label lblCount;
		private System.Windows.Forms.rdsTextBox txtCount;
		private System.Windows.Forms.Label lblPrinter;
		private System.Windows.Forms.ComboBox cmbPrinter;
		private System.Windows.Forms.Label lblComment;
		private System.Windows.Forms.rdsTextBox txtComment;
		private System.Windows.Forms.rdsButton btnPrint;
		private System.Windows.Forms.rdsButton btnRefresh;
		private System.Windows.Forms.rdsButton btnDelete;
		private DevExpress.XtraGrid.GridControl grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewMain;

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
			this.lblProp = new System.Windows.Forms.Label();
			this.cmbProp = new System.Windows.Forms.ComboBox();
			this.lblCount = new System.Windows.Forms.Label();
			this.txtCount = new System.Windows.Forms.rdsTextBox();
			this.lblPrinter = new System.Windows.Forms.Label();
			this.cmbPrinter = new System.Windows.Forms.ComboBox();
			this.lblComment = new System.Windows.Forms.Label();
			this.txtComment = new System.Windows.Forms.rdsTextBox();
			this.btnPrint = new System.Windows.Forms.rdsButton();
			this.btnRefresh = new System.Windows.Forms.rdsButton();
			this.btnDelete = new System.Windows.Forms.rdsButton();
			this.grdMain = new DevExpress.XtraGrid.GridControl();
			this.grdViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.SuspendLayout();
			this.lblProp.Text = "ویژگی قطعه";
			this.lblProp.Location = new System.Drawing.Point(680, 15);
			this.lblProp.Size = new System.Drawing.Size(100, 20);
			this.cmbProp.Name = "cmbProp";
			this.cmbProp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProp.Location = new System.Drawing.Point(470, 12);
			this.cmbProp.Size = new System.Drawing.Size(200, 22);
			this.lblCount.Text = "تعداد";
			this.lblCount.Location = new System.Drawing.Point(680, 47);
			this.lblCount.Size = new System.Drawing.Size(100, 20);
			this.txtCount.Name = "txtCount";
			this.txtCount.Text = "1";
			this.txtCount.Location = new System.Drawing.Point(470, 44);
			this.txtCount.Size = new System.Drawing.Size(200, 22);
			this.lblPrinter.Text = "پرینتر";
			this.lblPrinter.Location = new System.Drawing.Point(360, 15);
			this.lblPrinter.Size = new System.Drawing.Size(90, 20);
			this.cmbPrinter.Name = "cmbPrinter";
			this.cmbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPrinter.Location = new System.Drawing.Point(150, 12);
			this.cmbPrinter.Size = new System.Drawing.Size(200, 22);
			this.lblComment.Text = "توضیحات";
			this.lblComment.Location = new System.Drawing.Point(360, 47);
			this.lblComment.Size = new System.Drawing.Size(90, 20);
			this.txtComment.Name = "txtComment";
			this.txtComment.Location = new System.Drawing.Point(150, 44);
			this.txtComment.Size = new System.Drawing.Size(200, 22);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Text = "چاپ";
			this.btnPrint.Location = new System.Drawing.Point(10, 10);
			this.btnPrint.Size = new System.Drawing.Size(100, 26);
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Text = "بروزرسانی";
			this.btnRefresh.Location = new System.Drawing.Point(10, 42);
			this.btnRefresh.Size = new System.Drawing.Size(100, 26);
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Text = "حذف";
			this.btnDelete.Location = new System.Drawing.Point(10, 74);
			this.btnDelete.Size = new System.Drawing.Size(100, 26);
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			this.grdMain.Name = "grdMain";
			this.grdMain.Location = new System.Drawing.Point(10, 110);
			this.grdMain.Size = new System.Drawing.Size(780, 380);
			this.grdMain.MainView = this.grdViewMain;
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewMain });
			this.grdViewMain.GridControl = this.grdMain;
			this.grdViewMain.Name = "grdViewMain";
			this.grdViewMain.OptionsBehavior.Editable = false;
			// PartsLabling
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblProp, this.cmbProp, this.lblCount, this.txtCount, this.lblPrinter, this.cmbPrinter, this.lblComment, this.txtComment, this.btnPrint, this.btnRefresh, this.btnDelete, this.grdMain });
			this.Name = "PartsLabling";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "لیبل قطعات";
			this.Load += new System.EventHandler(this.PartsLabling_Load);
			this.ResumeLayout(false);
		}
	}
}
