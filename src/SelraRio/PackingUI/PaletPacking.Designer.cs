namespace SelraRio.PackingUI
{
	partial class PaletPacking
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraTab.XtraTabControl tabMain;
		private DevExpress.XtraTab.XtraTabPage tabPalet;
		private DevExpress.XtraTab.XtraTabPage tabPaletInPalet;
		private System.Windows.Forms.Label lblPalet;
		private System.Windows.Forms.rdsTextBox txtPalet;
		private System.Windows.Forms.rdsButton btnNewPalet;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.rdsTextBox txtSerial;
		private System.Windows.Forms.rdsButton btnSavePalet;
		private DevExpress.XtraGrid.GridControl grdSerials;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewSerials;
		private System.Windows.Forms.Label lblParentPalet;
		private System.Windows.Forms.rdsTextBox txtParentPalet;
		private System.Windows.Forms.rdsButton btnNewParentPalet;
		private System.Windows.Forms.Label lblChildPalet;
		private System.Windows.Forms.rdsTextBox txtChildPalet;
		private System.Windows.Forms.rdsButton btnSavePaletInPalet;
		private DevExpress.XtraGrid.GridControl grdPalets;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewPalets;
		private System.Windows.Forms.rdsButton btnCancel;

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
			this.tabMain = new DevExpress.XtraTab.XtraTabControl();
			this.tabPalet = new DevExpress.XtraTab.XtraTabPage();
			this.tabPaletInPalet = new DevExpress.XtraTab.XtraTabPage();
			this.lblPalet = new System.Windows.Forms.Label();
			this.txtPalet = new System.Windows.Forms.rdsTextBox();
			this.btnNewPalet = new System.Windows.Forms.rdsButton();
			this.lblSerial = new System.Windows.Forms.Label();
			this.txtSerial = new System.Windows.Forms.rdsTextBox();
			this.btnSavePalet = new System.Windows.Forms.rdsButton();
			this.grdSerials = new DevExpress.XtraGrid.GridControl();
			this.grdViewSerials = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.lblParentPalet = new System.Windows.Forms.Label();
			this.txtParentPalet = new System.Windows.Forms.rdsTextBox();
			this.btnNewParentPalet = new System.Windows.Forms.rdsButton();
			this.lblChildPalet = new System.Windows.Forms.Label();
			this.txtChildPalet = new System.Windows.Forms.rdsTextBox();
			this.btnSavePaletInPalet = new System.Windows.Forms.rdsButton();
			this.grdPalets = new DevExpress.XtraGrid.GridControl();
			this.grdViewPalets = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.btnCancel = new System.Windows.Forms.rdsButton();
			this.SuspendLayout();
			// tabPalet: serials onto a pallet
			this.lblPalet.Text = "شماره پالت";
			this.lblPalet.Location = new System.Drawing.Point(660, 15);
			this.lblPalet.Size = new System.Drawing.Size(100, 20);
			this.txtPalet.Name = "txtPalet";
			this.txtPalet.Location = new System.Drawing.Point(450, 12);
			this.txtPalet.Size = new System.Drawing.Size(200, 22);
			this.btnNewPalet.Name = "btnNewPalet";
			this.btnNewPalet.Text = "پالت جدید";
			this.btnNewPalet.Location = new System.Drawing.Point(340, 10);
			this.btnNewPalet.Size = new System.Drawing.Size(100, 26);
			this.btnNewPalet.Click += new System.EventHandler(this.btnNewPalet_Click);
			this.lblSerial.Text = "سریال";
			this.lblSerial.Location = new System.Drawing.Point(660, 47);
			this.lblSerial.Size = new System.Drawing.Size(100, 20);
			this.txtSerial.Name = "txtSerial";
			this.txtSerial.Location = new System.Drawing.Point(450, 44);
			this.txtSerial.Size = new System.Drawing.Size(200, 22);
			this.txtSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSerial_KeyDown);
			this.btnSavePalet.Name = "btnSavePalet";
			this.btnSavePalet.Text = "ثبت";
			this.btnSavePalet.Location = new System.Drawing.Point(340, 42);
			this.btnSavePalet.Size = new System.Drawing.Size(100, 26);
			this.btnSavePalet.Click += new System.EventHandler(this.btnSavePalet_Click);
			this.grdSerials.Name = "grdSerials";
			this.grdSerials.Location = new System.Drawing.Point(10, 80);
			this.grdSerials.Size = new System.Drawing.Size(750, 330);
			this.grdSerials.MainView = this.grdViewSerials;
			this.grdSerials.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewSerials });
			this.grdViewSerials.GridControl = this.grdSerials;
			this.grdViewSerials.Name = "grdViewSerials";
			this.grdViewSerials.OptionsBehavior.Editable = false;
			this.tabPalet.Name = "tabPalet";
			this.tabPalet.Text = "پالت بندی سریال ها";
			this.tabPalet.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPalet, this.txtPalet, this.btnNewPalet, this.lblSerial, this.txtSerial, this.btnSavePalet, this.grdSerials });
			// tabPaletInPalet: pallets into a parent pallet
			this.lblParentPalet.Text = "پالت اصلی";
			this.lblParentPalet.Location = new System.Drawing.Point(660, 15);
			this.lblParentPalet.Size = new System.Drawing.Size(100, 20);
			this.txtParentPalet.Name = "txtParentPalet";
			this.txtParentPalet.Location = new System.Drawing.Point(450, 12);
			this.txtParentPalet.Size = new System.Drawing.Size(200, 22);
			this.btnNewParentPalet.Name = "btnNewParentPalet";
			this.btnNewParentPalet.Text = "پالت جدید";
			this.btnNewParentPalet.Location = new System.Drawing.Point(340, 10);
			this.btnNewParentPalet.Size = new System.Drawing.Size(100, 26);
			this.btnNewParentPalet.Click += new System.EventHandler(this.btnNewParentPalet_Click);
			this.lblChildPalet.Text = "پالت";
			this.lblChildPalet.Location = new System.Drawing.Point(660, 47);
			this.lblChildPalet.Size = new System.Drawing.Size(100, 20);
			this.txtChildPalet.Name = "txtChildPalet";
			this.txtChildPalet.Location = new System.Drawing.Point(450, 44);
			this.txtChildPalet.Size = new System.Drawing.Size(200, 22);
			this.txtChildPalet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtChildPalet_KeyDown);
			this.btnSavePaletInPalet.Name = "btnSavePaletInPalet";
			this.btnSavePaletInPalet.Text = "ثبت";
			this.btnSavePaletInPalet.Location = new System.Drawing.Point(340, 42);
			this.btnSavePaletInPalet.Size = new System.Drawing.Size(100, 26);
			this.btnSavePaletInPalet.Click += new System.EventHandler(this.btnSavePaletInPalet_Click);
			this.grdPalets.Name = "grdPalets";
			this.grdPalets.Location = new System.Drawing.Point(10, 80);
			this.grdPalets.Size = new System.Drawing.Size(750, 330);
			this.grdPalets.MainView = this.grdViewPalets;
			this.grdPalets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewPalets });
			this.grdViewPalets.GridControl = this.grdPalets;
			this.grdViewPalets.Name = "grdViewPalets";
			this.grdViewPalets.OptionsBehavior.Editable = false;
			this.tabPaletInPalet.Name = "tabPaletInPalet";
			this.tabPaletInPalet.Text = "بسته بندی";
			this.tabPaletInPalet.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblParentPalet, this.txtParentPalet, this.btnNewParentPalet, this.lblChildPalet, this.txtChildPalet, this.btnSavePaletInPalet, this.grdPalets });
			// tabMain
			this.tabMain.Name = "tabMain";
			this.tabMain.Location = new System.Drawing.Point(10, 10);
			this.tabMain.Size = new System.Drawing.Size(780, 450);
			this.tabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabPalet, this.tabPaletInPalet });
			// btnCancel
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "انصراف";
			this.btnCancel.Location = new System.Drawing.Point(10, 465);
			this.btnCancel.Size = new System.Drawing.Size(100, 26);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// PaletPacking
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.Add(this.tabMain);
			this.Controls.Add(this.btnCancel);
			this.Name = "PaletPacking";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "بسته بندی پالت";
			this.Load += new System.EventHandler(this.PaletPacking_Load);
			this.ResumeLayout(false);
		}
	}
}
