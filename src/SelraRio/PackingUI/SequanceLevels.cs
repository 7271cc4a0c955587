/*
 * Lists the current product's sequences and opens a tracking window for the focused one. GetData
 * binds SequenceManager.GetSeqByProductID for General.ProductID on Load and on Refresh. Open reads
 * SequenceID and SequenceName from the focused row, builds a SequenceTracking for that ID, titles
 * it with the name and shows it under the same MDI parent, so several tracking windows can be open
 * at once.
 */
using System;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// The sequence levels of the current product; Open enters the chosen level's tracking
	/// (SequenceTracking, as the permission tree builds it per sequence).
	/// </summary>
	public class SequanceLevels : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewMain;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.rdsButton btnRefresh;
		private System.Windows.Forms.rdsButton btnOpen;

		SequenceManager objSequence = new SequenceManager();

		public SequanceLevels()
		{
			this.InitializeComponent();
		}

		private void SequanceLevels_Load(object sender, EventArgs e)
		{
			this.GetData();
		}

		private void GetData()
		{
			try
			{
				this.grdMain.DataSource = this.objSequence.GetSeqByProductID(General.ProductID);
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

		private void btnOpen_Click(object sender, EventArgs e)
		{
			try
			{
				// Without a focused row there is no sequence ID to pass, so a warning shows
				// instead.
				if (this.grdViewMain.GetFocusedRow() == null)
				{
					rdsMessageBox.Show("سطح توالی انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				// The focused row's SequenceID cell, converted to int, selects the sequence the
				// tracking form works on.
				var frm = new SequenceTracking(SharedLibrary.Extension.ToInt32(this.grdViewMain.GetFocusedRowCellValue("SequenceID")));
				// The null-conditional leaves the title null when the name cell is null.
				frm.Text = this.grdViewMain.GetFocusedRowCellValue("SequenceName")?.ToString();
				// Sharing this form's MdiParent opens the tracking window as a sibling child
				// inside the same container.
				frm.MdiParent = this.MdiParent;
				frm.Show();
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
			this.btnOpen = new System.Windows.Forms.rdsButton();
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
			this.btnOpen.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Text = "ردیابی";
			this.btnOpen.Width = 100;
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			this.pnlButtons.Controls.Add(this.btnOpen);
			// SequanceLevels
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.Add(this.grdMain);
			this.Controls.Add(this.pnlButtons);
			this.Name = "SequanceLevels";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "سطوح توالی";
			this.Load += new System.EventHandler(this.SequanceLevels_Load);
			this.ResumeLayout(false);
		}
	}
}
