namespace SelraRio.PackingUI
{
	partial class DeletePaletPacking
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblPalet;
		private System.Windows.Forms.rdsTextBox txtPalet;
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
			this.lblPalet = new System.Windows.Forms.Label();
			this.txtPalet = new System.Windows.Forms.rdsTextBox();
			this.btnDelete = new System.Windows.Forms.rdsButton();
			this.grdMain = new DevExpress.XtraGrid.GridControl();
			this.grdViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.SuspendLayout();
			this.lblPalet.Text = "شماره پالت";
			this.lblPalet.Location = new System.Drawing.Point(680, 15);
			this.lblPalet.Size = new System.Drawing.Size(100, 20);
			this.txtPalet.Name = "txtPalet";
			this.txtPalet.Location = new System.Drawing.Point(470, 12);
			this.txtPalet.Size = new System.Drawing.Size(200, 22);
			this.txtPalet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPalet_KeyDown);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Text = "حذف";
			this.btnDelete.Location = new System.Drawing.Point(360, 10);
			this.btnDelete.Size = new System.Drawing.Size(100, 26);
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			this.grdMain.Name = "grdMain";
			this.grdMain.Location = new System.Drawing.Point(10, 45);
			this.grdMain.Size = new System.Drawing.Size(780, 445);
			this.grdMain.MainView = this.grdViewMain;
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewMain });
			this.grdViewMain.GridControl = this.grdMain;
			this.grdViewMain.Name = "grdViewMain";
			this.grdViewMain.OptionsBehavior.Editable = false;
			// DeletePaletPacking
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPalet, this.txtPalet, this.btnDelete, this.grdMain });
			this.Name = "DeletePaletPacking";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "حذف بسته بندی پالت";
			this.Load += new System.EventHandler(this.DeletePaletPacking_Load);
			this.ResumeLayout(false);
		}
	}
}
