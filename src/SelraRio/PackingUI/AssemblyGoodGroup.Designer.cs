namespace SelraRio.PackingUI
{
	partial class AssemblyGoodGroup
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblGroupName;
		private System.Windows.Forms.rdsTextBox txtGroupName;
		private System.Windows.Forms.Label lblBarcode;
		private System.Windows.Forms.rdsTextBox txtBarcode;
		private System.Windows.Forms.rdsButton btnNew;
		private System.Windows.Forms.rdsButton btnSave;
		private System.Windows.Forms.rdsButton btnRefresh;
		private DevExpress.XtraGrid.GridControl grdScanned;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewScanned;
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
			this.lblGroupName = new System.Windows.Forms.Label();
			this.txtGroupName = new System.Windows.Forms.rdsTextBox();
			this.lblBarcode = new System.Windows.Forms.Label();
			this.txtBarcode = new System.Windows.Forms.rdsTextBox();
			this.btnNew = new System.Windows.Forms.rdsButton();
			this.btnSave = new System.Windows.Forms.rdsButton();
			this.btnRefresh = new System.Windows.Forms.rdsButton();
			this.grdScanned = new DevExpress.XtraGrid.GridControl();
			this.grdViewScanned = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.grdMain = new DevExpress.XtraGrid.GridControl();
			this.grdViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.SuspendLayout();
			this.lblGroupName.Text = "نام گروه";
			this.lblGroupName.Location = new System.Drawing.Point(680, 15);
			this.lblGroupName.Size = new System.Drawing.Size(100, 20);
			this.txtGroupName.Name = "txtGroupName";
			this.txtGroupName.Location = new System.Drawing.Point(470, 12);
			this.txtGroupName.Size = new System.Drawing.Size(200, 22);
			this.lblBarcode.Text = "بارکد / پالت";
			this.lblBarcode.Location = new System.Drawing.Point(680, 47);
			this.lblBarcode.Size = new System.Drawing.Size(100, 20);
			this.txtBarcode.Name = "txtBarcode";
			this.txtBarcode.Location = new System.Drawing.Point(470, 44);
			this.txtBarcode.Size = new System.Drawing.Size(200, 22);
			this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
			this.btnNew.Name = "btnNew";
			this.btnNew.Text = "جدید";
			this.btnNew.Location = new System.Drawing.Point(360, 10);
			this.btnNew.Size = new System.Drawing.Size(100, 26);
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			this.btnSave.Name = "btnSave";
			this.btnSave.Text = "مونتاژ";
			this.btnSave.Location = new System.Drawing.Point(360, 42);
			this.btnSave.Size = new System.Drawing.Size(100, 26);
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Text = "بروزرسانی";
			this.btnRefresh.Location = new System.Drawing.Point(250, 42);
			this.btnRefresh.Size = new System.Drawing.Size(100, 26);
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			this.grdScanned.Name = "grdScanned";
			this.grdScanned.Location = new System.Drawing.Point(10, 78);
			this.grdScanned.Size = new System.Drawing.Size(780, 200);
			this.grdScanned.MainView = this.grdViewScanned;
			this.grdScanned.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewScanned });
			this.grdViewScanned.GridControl = this.grdScanned;
			this.grdViewScanned.Name = "grdViewScanned";
			this.grdViewScanned.OptionsBehavior.Editable = false;
			this.grdMain.Name = "grdMain";
			this.grdMain.Location = new System.Drawing.Point(10, 290);
			this.grdMain.Size = new System.Drawing.Size(780, 200);
			this.grdMain.MainView = this.grdViewMain;
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewMain });
			this.grdViewMain.GridControl = this.grdMain;
			this.grdViewMain.Name = "grdViewMain";
			this.grdViewMain.OptionsBehavior.Editable = false;
			// AssemblyGoodGroup
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblGroupName, this.txtGroupName, this.lblBarcode, this.txtBarcode, this.btnNew, this.btnSave, this.btnRefresh, this.grdScanned, this.grdMain });
			this.Name = "AssemblyGoodGroup";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "گروه مونتاژ";
			this.Load += new System.EventHandler(this.AssemblyGoodGroup_Load);
			this.ResumeLayout(false);
		}
	}
}
