namespace SelraRio.PackingUI
{
	partial class PrintFileForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblFromDate;
		private Rds.UI.DateTimeSelector FromDate;
		private System.Windows.Forms.Label lblToDate;
		private Rds.UI.DateTimeSelector ToDate;
		private System.Windows.Forms.rdsButton btnShow;
		private System.Windows.Forms.rdsButton btnPrint;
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
			this.lblFromDate = new System.Windows.Forms.Label();
			this.FromDate = new Rds.UI.DateTimeSelector();
			this.lblToDate = new System.Windows.Forms.Label();
			this.ToDate = new Rds.UI.DateTimeSelector();
			this.btnShow = new System.Windows.Forms.rdsButton();
			this.btnPrint = new System.Windows.Forms.rdsButton();
			this.grdMain = new DevExpress.XtraGrid.GridControl();
			this.grdViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.SuspendLayout();
			this.lblFromDate.Text = "از تاریخ ورود";
			this.lblFromDate.Location = new System.Drawing.Point(680, 15);
			this.lblFromDate.Size = new System.Drawing.Size(100, 20);
			this.FromDate.Name = "FromDate";
			this.FromDate.Location = new System.Drawing.Point(540, 12);
			this.FromDate.Size = new System.Drawing.Size(130, 22);
			this.lblToDate.Text = "تا تاریخ";
			this.lblToDate.Location = new System.Drawing.Point(450, 15);
			this.lblToDate.Size = new System.Drawing.Size(80, 20);
			this.ToDate.Name = "ToDate";
			this.ToDate.Location = new System.Drawing.Point(310, 12);
			this.ToDate.Size = new System.Drawing.Size(130, 22);
			this.btnShow.Name = "btnShow";
			this.btnShow.Text = "نمایش";
			this.btnShow.Location = new System.Drawing.Point(200, 10);
			this.btnShow.Size = new System.Drawing.Size(100, 26);
			this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Text = "چاپ";
			this.btnPrint.Location = new System.Drawing.Point(90, 10);
			this.btnPrint.Size = new System.Drawing.Size(100, 26);
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			this.grdMain.Name = "grdMain";
			this.grdMain.Location = new System.Drawing.Point(10, 45);
			this.grdMain.Size = new System.Drawing.Size(770, 445);
			this.grdMain.MainView = this.grdViewMain;
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewMain });
			this.grdViewMain.GridControl = this.grdMain;
			this.grdViewMain.Name = "grdViewMain";
			this.grdViewMain.OptionsBehavior.Editable = false;
			this.ClientSize = new System.Drawing.Size(790, 500);
			this.Controls.Add(this.lblFromDate);
			this.Controls.Add(this.FromDate);
			this.Controls.Add(this.lblToDate);
			this.Controls.Add(this.ToDate);
			this.Controls.Add(this.btnShow);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.grdMain);
			this.Name = "PrintFileForm";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "چاپ فایل";
			this.Load += new System.EventHandler(this.PrintFileForm_Load);
			this.ResumeLayout(false);
		}
	}
}
