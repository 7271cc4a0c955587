/*
 * Shows the GTINs stored for one good code in a read-only grid, and lets the user add one typed
 * into a text box or delete the focused row. Every add or delete writes through GoodCodeManager
 * and then calls GetData. GetData fetches the whole list again, replaces ListGoodCodeGTIN and
 * rebinds the grid, so the grid and that property both reflect the last successful fetch. Errors
 * from any step go to HandleException and leave the form open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Model.Table.GoodCode;
using SelraRio.BusinessLogic;

namespace SelraRio
{
	/// <summary>
	/// The GTINs of one good code: add and delete; ListGoodCodeGTIN holds the code's GTINs when this closes.
	/// </summary>
	public class GoodCodeGTIN : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewMain;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.rdsTextBox txtGTIN;
		private System.Windows.Forms.rdsButton btnAdd;
		private System.Windows.Forms.rdsButton btnDelete;

		GoodCodeManager objGoodCode = new GoodCodeManager();
		private readonly string GoodCodeID;

		public List<GoodCodeGTIN_Row> ListGoodCodeGTIN { get; set; }

		public GoodCodeGTIN(string goodCodeID)
		{
			this.GoodCodeID = goodCodeID;
			this.InitializeComponent();
		}

		private void GoodCodeGTIN_Load(object sender, EventArgs e)
		{
			this.GetData();
		}

		/// <summary>
		/// If the fetch throws, ListGoodCodeGTIN keeps its previous value, which is null before the
		/// first successful load.
		/// </summary>
		private void GetData()
		{
			try
			{
				this.ListGoodCodeGTIN = this.objGoodCode.GetGoodCodeGTIN_ByGoodCodeID(this.GoodCodeID);
				this.grdMain.DataSource = this.ListGoodCodeGTIN;
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			try
			{
				// Blank or space-only input is ignored. Other text is trimmed and sent as is, with
				// no format or duplicate check here.
				if (this.txtGTIN.Text.Trim() == "")
					return;
				this.objGoodCode.InsertUpdateGoodCodeGTIN("-1", this.GoodCodeID, this.txtGTIN.Text.Trim());
				this.txtGTIN.Text = "";
				this.GetData();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.grdViewMain.GetFocusedRow() == null)
					return;
				// Button2 makes No the default answer, so pressing Enter does not delete.
				if (rdsMessageBox.Show("آیا از حذف اطمینان دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
					return;
				this.objGoodCode.DeleteGoodCodeGTIN_ByID(this.grdViewMain.GetFocusedRowCellValue("ID").ToString());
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
			this.txtGTIN = new System.Windows.Forms.rdsTextBox();
			this.btnAdd = new System.Windows.Forms.rdsButton();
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
			this.txtGTIN.Dock = System.Windows.Forms.DockStyle.Right;
			this.txtGTIN.Name = "txtGTIN";
			this.txtGTIN.Width = 200;
			this.btnAdd.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Text = "افزودن";
			this.btnAdd.Width = 100;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			this.btnDelete.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Text = "حذف";
			this.btnDelete.Width = 100;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			this.pnlButtons.Controls.Add(this.btnDelete);
			this.pnlButtons.Controls.Add(this.btnAdd);
			this.pnlButtons.Controls.Add(this.txtGTIN);
			// GoodCodeGTIN
			this.ClientSize = new System.Drawing.Size(500, 400);
			this.Controls.Add(this.grdMain);
			this.Controls.Add(this.pnlButtons);
			this.Name = "GoodCodeGTIN";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "GTIN";
			this.Load += new System.EventHandler(this.GoodCodeGTIN_Load);
			this.ResumeLayout(false);
		}
	}
}
