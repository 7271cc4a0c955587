namespace SelraRio.PackingUI
{
	partial class Palet
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblPalet;
		private System.Windows.Forms.rdsTextBox txtPalet;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.rdsTextBox txtSerial;
		private System.Windows.Forms.rdsButton btnNew;
		private System.Windows.Forms.rdsButton btnSave;
		private System.Windows.Forms.rdsButton btnRefresh;
		private DevExpress.XtraGrid.GridControl grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewMain;
		private DevExpress.XtraGrid.GridControl grdGoods;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewGoods;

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
			this.lblSerial = new System.Windows.Forms.Label();
			this.txtSerial = new System.Windows.Forms.rdsTextBox();
			this.btnNew = new System.Windows.Forms.rdsButton();
			this.btnSave = new System.Windows.Forms.rdsButton();
			this.btnRefresh = new System.Windows.Forms.rdsButton();
			this.grdMain = new DevExpress.XtraGrid.GridControl();
			this.grdViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.grdGoods = new DevExpress.XtraGrid.GridControl();
			this.grdViewGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.SuspendLayout();
			this.lblPalet.Text = "شماره پالت";
			this.lblPalet.Location = new System.Drawing.Point(680, 15);
			this.lblPalet.Size = new System.Drawing.Size(100, 20);
			this.txtPalet.Name = "txtPalet";
			this.txtPalet.Location = new System.Drawing.Point(470, 12);
			this.txtPalet.Size = new System.Drawing.Size(200, 22);
			this.lblSerial.Text = "سریال";
			this.lblSerial.Location = new System.Drawing.Point(680, 47);
			this.lblSerial.Size = new System.Drawing.Size(100, 20);
			this.txtSerial.Name = "txtSerial";
			this.txtSerial.Location = new System.Drawing.Point(470, 44);
			this.txtSerial.Size = new System.Drawing.Size(200, 22);
			this.txtSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSerial_KeyDown);
			this.btnNew.Name = "btnNew";
			this.btnNew.Text = "جدید";
			this.btnNew.Location = new System.Drawing.Point(360, 10);
			this.btnNew.Size = new System.Drawing.Size(100, 26);
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			this.btnSave.Name = "btnSave";
			this.btnSave.Text = "ذخیره";
			this.btnSave.Location = new System.Drawing.Point(360, 42);
			this.btnSave.Size = new System.Drawing.Size(100, 26);
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Text = "بروزرسانی";
			this.btnRefresh.Location = new System.Drawing.Point(250, 42);
			this.btnRefresh.Size = new System.Drawing.Size(100, 26);
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			this.grdMain.Name = "grdMain";
			this.grdMain.Location = new System.Drawing.Point(400, 78);
			this.grdMain.Size = new System.Drawing.Size(390, 410);
			this.grdMain.MainView = this.grdViewMain;
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewMain });
			this.grdViewMain.GridControl = this.grdMain;
			this.grdViewMain.Name = "grdViewMain";
			this.grdViewMain.OptionsBehavior.Editable = false;
			this.grdViewMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewMain_FocusedRowChanged);
			this.grdGoods.Name = "grdGoods";
			this.grdGoods.Location = new System.Drawing.Point(10, 78);
			this.grdGoods.Size = new System.Drawing.Size(380, 410);
			this.grdGoods.MainView = this.grdViewGoods;
			this.grdGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewGoods });
			this.grdViewGoods.GridControl = this.grdGoods;
			this.grdViewGoods.Name = "grdViewGoods";
			this.grdViewGoods.OptionsBehavior.Editable = false;
			// Palet
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPalet, this.txtPalet, this.lblSerial, this.txtSerial, this.btnNew, this.btnSave, this.btnRefresh, this.grdMain, this.grdGoods });
			this.Name = "Palet";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "پالت";
			this.Load += new System.EventHandler(this.Palet_Load);
			this.ResumeLayout(false);
		}
	}
}
