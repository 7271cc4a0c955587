/*
 * Shows, read-only, the pallet levels that the pallet manager returns for the current product ID.
 * The grid is filled on Load and refilled by the refresh button, and any error is passed to
 * HandleException instead of ending the form.
 */
using System;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// The pallet levels of the current product that the packing fills.
	/// </summary>
	public class MofidPacking : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewMain;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.rdsButton btnRefresh;

		PaletManager objPalet = new PaletManager();

		public MofidPacking()
		{
			this.InitializeComponent();
		}

		private void MofidPacking_Load(object sender, EventArgs e)
		{
			this.GetData();
		}

		private void GetData()
		{
			try
			{
				// General.ProductID is read on every refresh, so the grid follows whichever
				// product is current at that moment.
				this.grdMain.DataSource = this.objPalet.GetPalletLevelByProductID(General.ProductID);
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			this.GetData();
		}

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
			this.grdMain = new DevExpress.XtraGrid.GridControl();
			this.grdViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnRefresh = new System.Windows.Forms.rdsButton();
			this.SuspendLayout();
			// grdMain
			this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdMain.MainView = this.grdViewMain;
			this.grdMain.Name = "grdMain";
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewMain });
			this.grdViewMain.GridControl = this.grdMain;
			this.grdViewMain.Name = "grdViewMain";
			this.grdViewMain.OptionsBehavior.Editable = false;
			// pnlButtons
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlButtons.Height = 40;
			this.pnlButtons.Name = "pnlButtons";
			this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Text = "بروزرسانی";
			this.btnRefresh.Width = 100;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			this.pnlButtons.Controls.Add(this.btnRefresh);
			// MofidPacking
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.Add(this.grdMain);
			this.Controls.Add(this.pnlButtons);
			this.Name = "MofidPacking";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "بسته بندی";
			this.Load += new System.EventHandler(this.MofidPacking_Load);
			this.ResumeLayout(false);
		}
	}
}
