/*
 * Lets the user multi-select saved quick notes that are not removed and hands them back to the
 * caller. Load fetches all such notes in a single page. Use copies each selected note's ID and
 * barcode into Barcodes, each stamped with the one delete-after-use checkbox state, then closes
 * with DialogResult.Yes. When nothing is selected, the form stays open and Barcodes stays empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary.QuickNote;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// Picks saved quick notes for the assembly forms: the selected notes come back in Barcodes with
	/// DialogResult Yes, each marked to be removed after use or kept.
	/// </summary>
	public class QuickNoteList : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// One chosen note in the form the caller receives it.
		/// </summary>
		public class QuickNoteBarcode
		{
			public Guid ID { get; set; }
			public string Barcode { get; set; }
			public bool IsDeleteBarcodeAfterUse { get; set; }
		}

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl grdQuickNote;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewQuickNote;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.CheckBox chkDeleteAfterUse;
		private System.Windows.Forms.rdsButton btnUse;

		QuickNoteManager objQuickNote = new QuickNoteManager();

		public List<QuickNoteBarcode> Barcodes { get; } = new List<QuickNoteBarcode>();

		public QuickNoteList()
		{
			this.InitializeComponent();
		}

		private void QuickNoteList_Load(object sender, EventArgs e)
		{
			try
			{
				// A PageSize of int.MaxValue asks for every non-removed note in one page.
				this.grdQuickNote.DataSource = this.objQuickNote.GetQuickNoteList(new QueryModel { IsRemoved = false, PageSize = int.MaxValue }).Items;
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void btnUse_Click(object sender, EventArgs e)
		{
			foreach (int handle in this.grdViewQuickNote.GetSelectedRows())
			{
				// Selected rows with no ViewModel behind them are skipped.
				if (this.grdViewQuickNote.GetRow(handle) is ViewModel note)
				{
					this.Barcodes.Add(new QuickNoteBarcode { ID = note.ID, Barcode = note.Barcode, IsDeleteBarcodeAfterUse = this.chkDeleteAfterUse.Checked });
				}
			}
			// Nothing selected leaves the dialog open and its DialogResult unset.
			if (this.Barcodes.Count == 0)
				return;
			this.DialogResult = DialogResult.Yes;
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
			this.grdQuickNote = new DevExpress.XtraGrid.GridControl();
			this.grdViewQuickNote = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.chkDeleteAfterUse = new System.Windows.Forms.CheckBox();
			this.btnUse = new System.Windows.Forms.rdsButton();
			this.SuspendLayout();
			this.grdQuickNote.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdQuickNote.MainView = this.grdViewQuickNote;
			this.grdQuickNote.Name = "grdQuickNote";
			this.grdQuickNote.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewQuickNote });
			this.grdViewQuickNote.GridControl = this.grdQuickNote;
			this.grdViewQuickNote.Name = "grdViewQuickNote";
			this.grdViewQuickNote.OptionsBehavior.Editable = false;
			this.grdViewQuickNote.OptionsSelection.MultiSelect = true;
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Height = 40;
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Controls.Add(this.chkDeleteAfterUse);
			this.pnlButtons.Controls.Add(this.btnUse);
			this.chkDeleteAfterUse.Dock = System.Windows.Forms.DockStyle.Right;
			this.chkDeleteAfterUse.Name = "chkDeleteAfterUse";
			this.chkDeleteAfterUse.Text = "حذف یادداشت پس از استفاده";
			this.chkDeleteAfterUse.Width = 200;
			this.btnUse.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnUse.Name = "btnUse";
			this.btnUse.Text = "استفاده";
			this.btnUse.Width = 100;
			this.btnUse.Click += new System.EventHandler(this.btnUse_Click);
			this.ClientSize = new System.Drawing.Size(700, 450);
			this.Controls.Add(this.grdQuickNote);
			this.Controls.Add(this.pnlButtons);
			this.Name = "QuickNoteList";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "یادداشت های سریع";
			this.Load += new System.EventHandler(this.QuickNoteList_Load);
			this.ResumeLayout(false);
		}
	}
}
