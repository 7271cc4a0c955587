using System;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// The units of the good codes, with a delete of the focused unit; the good code form reloads its unit list after this closes.
	/// </summary>
	public class GoodCodeUnit : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewMain;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.rdsButton btnRefresh;
		private System.Windows.Forms.rdsButton btnDelete;

		GoodCodeManager objGoodCode = new GoodCodeManager();

		public GoodCodeUnit()
		{
			this.InitializeComponent();
		}

		private void GoodCodeUnit_Load(object sender, EventArgs e)
		{
			this.GetData();
		}

		private void GetData()
		{
			try
			{
				this.grdMain.DataSource = this.objGoodCode.GetGoodCodeUnit();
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

		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.grdViewMain.GetFocusedRow() == null)
					return;
				if (rdsMessageBox.Show("آیا از حذف اطمینان دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
					return;
				this.objGoodCode.DeleteGoodCodeUnitByGoodCodeUnitID(this.grdViewMain.GetFocusedRowCellValue("GoodCodeUnitID").ToString());
				this.GetData();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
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
			this.btnDelete = new System.Windows.Forms.rdsButton();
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
			this.btnDelete.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Text = "حذف";
			this.btnDelete.Width = 100;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			this.pnlButtons.Controls.Add(this.btnDelete);
			// GoodCodeUnit
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.Add(this.grdMain);
			this.Controls.Add(this.pnlButtons);
			this.Name = "GoodCodeUnit";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "واحد ها";
			this.Load += new System.EventHandler(this.GoodCodeUnit_Load);
			this.ResumeLayout(false);
		}
	}
}
