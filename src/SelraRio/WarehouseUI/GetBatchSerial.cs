/*
 * Shows the batches of one good in a read-only grid and returns the chosen batch with a quantity.
 * On load, the batches are fetched by the good's ID and the optional barcode is applied as the
 * grid's find filter. OK reads the focused row's StuffBatchID and the quantity box into BatchID
 * and Qty.
 */
using System;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;

namespace SelraRio.WarehouseUI
{
	/// <summary>
	/// Picks a batch of one good and its quantity: the good's batches in a grid (a given barcode fills the search
	/// box), a quantity box; OK hands back BatchID and Qty.
	/// </summary>
	public class GetBatchSerial : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewMain;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.Label lblGood;
		private System.Windows.Forms.rdsTextBox txtQty;
		private System.Windows.Forms.rdsButton btnOK;

		private readonly int GoodCodeID;
		private readonly string Barcode;

		public int BatchID { get; private set; }
		public decimal Qty { get; private set; }

		public GetBatchSerial(int goodCodeID, string goodCode, string goodCodeName, string barcode = "")
		{
			this.GoodCodeID = goodCodeID;
			this.Barcode = barcode;
			this.InitializeComponent();
			this.lblGood.Text = goodCode + " " + goodCodeName;
		}

		private void GetBatchSerial_Load(object sender, EventArgs e)
		{
			try
			{
				this.grdMain.DataSource = new StuffBatchManager().GetStuffBatchByParentID(this.GoodCodeID.ToString());
				this.grdViewMain.ApplyFindFilter(this.Barcode);
			}
			catch (Exception ex)
			{
				// A failed fetch is reported and leaves the grid empty, so OK then finds no
				// focused row and does nothing.
				HandleException.GetError(ex);
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// With no focused row, for example an empty or fully filtered grid, OK returns and the
			// dialog stays open with BatchID and Qty still 0.
			if (this.grdViewMain.GetFocusedRow() == null)
				return;
			this.BatchID = this.grdViewMain.GetFocusedRowCellValue("StuffBatchID").ToInt32();
			this.Qty = this.txtQty.Text.ToDecimal();
			this.DialogResult = DialogResult.OK;
			this.Close();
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
			this.lblGood = new System.Windows.Forms.Label();
			this.txtQty = new System.Windows.Forms.rdsTextBox();
			this.btnOK = new System.Windows.Forms.rdsButton();
			this.SuspendLayout();
			// grdMain
			this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdMain.MainView = this.grdViewMain;
			this.grdMain.Name = "grdMain";
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewMain });
			this.grdViewMain.GridControl = this.grdMain;
			this.grdViewMain.Name = "grdViewMain";
			this.grdViewMain.OptionsBehavior.Editable = false;
			this.grdViewMain.OptionsFind.AlwaysVisible = true;
			// pnlButtons
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlButtons.Height = 40;
			this.pnlButtons.Name = "pnlButtons";
			this.lblGood.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblGood.Name = "lblGood";
			this.txtQty.Dock = System.Windows.Forms.DockStyle.Right;
			this.txtQty.Name = "txtQty";
			this.txtQty.Text = "1";
			this.txtQty.Width = 100;
			this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "تایید";
			this.btnOK.Width = 100;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.pnlButtons.Controls.Add(this.lblGood);
			this.pnlButtons.Controls.Add(this.btnOK);
			this.pnlButtons.Controls.Add(this.txtQty);
			// GetBatchSerial
			this.ClientSize = new System.Drawing.Size(600, 400);
			this.Controls.Add(this.grdMain);
			this.Controls.Add(this.pnlButtons);
			this.Name = "GetBatchSerial";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "انتخاب بچ";
			this.Load += new System.EventHandler(this.GetBatchSerial_Load);
			this.ResumeLayout(false);
		}
	}
}
