/*
 * Edits the tracking serials of one document line. At load, a list is built from the line's
 * serials, and after OK it is handed back to the caller through lstStuffTracking. Each row carries
 * a RowStatus: a row marked NewInsert is removed outright when deleted, while any other row is
 * only flagged Deleted. The grid always shows the list without the flagged rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Model.Table.StuffWarehouse;
using SharedLibrary;

namespace SelraRio.WarehouseUI
{
	/// <summary>
	/// The tracking serials of one stuff document line: a serial typed and Enter adds it, Delete marks the focused one
	/// deleted; OK hands the list back in lstStuffTracking.
	/// </summary>
	public class StuffTrackingSerial : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewMain;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.Label lblGood;
		private System.Windows.Forms.rdsTextBox txtSerial;
		private System.Windows.Forms.rdsButton btnDelete;
		private System.Windows.Forms.rdsButton btnOK;

		public StuffWarehouseInOutLine objSWLine { get; set; }
		public StuffWarehouseInOutLine objRefSWLine { get; set; }
		public string GoodCodeName { get; set; }
		public int PeriodID { get; set; }
		public int DocAction { get; set; }
		public bool FromRefDoc { get; set; }
		public bool IsReturn { get; set; }
		public int StoreID { get; set; }
		public int GoodCodeID { get; set; }
		public List<StuffTracking> TempLstStuffTracking { get; set; }
		/// <summary>
		/// Starts empty, so a line without tracking still gives a usable list. Load replaces it
		/// with a new list built from the line's lstTracking, so adding or removing rows here does
		/// not change the line's own list.
		/// </summary>
		public List<StuffTracking> lstStuffTracking { get; set; } = new List<StuffTracking>();

		public StuffTrackingSerial()
		{
			this.InitializeComponent();
		}

		private void StuffTrackingSerial_Load(object sender, EventArgs e)
		{
			if (this.objSWLine != null && this.objSWLine.lstTracking != null)
				this.lstStuffTracking = this.objSWLine.lstTracking.ToList();
			this.lblGood.Text = this.GoodCodeName + " " + this.objSWLine?.StuffBatchName;
			this.FillGrid();
		}

		private void FillGrid()
		{
			// Binds a freshly filtered list each time so the grid picks up additions and removals;
			// rows flagged Deleted stay in lstStuffTracking for the caller.
			this.grdMain.DataSource = this.lstStuffTracking.Where(w => w.ActionOfItem != RowStatus.Deleted).ToList();
		}

		private void txtSerial_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Enter with non-blank text adds a row, and the trimmed text becomes both the
			// Serial and the Barcode.
			if (e.KeyCode != Keys.Enter || this.txtSerial.Text.Trim() == "")
				return;
			this.lstStuffTracking.Add(new StuffTracking { Serial = this.txtSerial.Text.Trim(), Barcode = this.txtSerial.Text.Trim(), ActionOfItem = RowStatus.NewInsert });
			this.txtSerial.Text = "";
			this.FillGrid();
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			var row = this.grdViewMain.GetFocusedRow() as StuffTracking;
			if (row == null)
				return;
			// A NewInsert row was added in this dialog, so it is dropped; any other row is kept in
			// the list and flagged Deleted.
			if (row.ActionOfItem == RowStatus.NewInsert)
				this.lstStuffTracking.Remove(row);
			else
				row.ActionOfItem = RowStatus.Deleted;
			this.FillGrid();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// OK is the only place that sets DialogResult.OK; closing the form any other way
			// leaves the result as Cancel for the caller.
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
			this.txtSerial = new System.Windows.Forms.rdsTextBox();
			this.btnDelete = new System.Windows.Forms.rdsButton();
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
			// pnlButtons
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlButtons.Height = 40;
			this.pnlButtons.Name = "pnlButtons";
			this.lblGood.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblGood.Name = "lblGood";
			this.txtSerial.Dock = System.Windows.Forms.DockStyle.Right;
			this.txtSerial.Name = "txtSerial";
			this.txtSerial.Width = 200;
			this.txtSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSerial_KeyDown);
			this.btnDelete.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Text = "حذف";
			this.btnDelete.Width = 100;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "تایید";
			this.btnOK.Width = 100;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.pnlButtons.Controls.Add(this.lblGood);
			this.pnlButtons.Controls.Add(this.btnOK);
			this.pnlButtons.Controls.Add(this.btnDelete);
			this.pnlButtons.Controls.Add(this.txtSerial);
			// StuffTrackingSerial
			this.ClientSize = new System.Drawing.Size(600, 400);
			this.Controls.Add(this.grdMain);
			this.Controls.Add(this.pnlButtons);
			this.Name = "StuffTrackingSerial";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "سریال های ردیابی";
			this.Load += new System.EventHandler(this.StuffTrackingSerial_Load);
			this.ResumeLayout(false);
		}
	}
}
