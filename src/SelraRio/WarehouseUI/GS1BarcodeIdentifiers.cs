/*
 * Collects the GTIN, batch and quantity of a GS1 barcode typed in by hand. When OK closes the
 * dialog, it hands them back in GS1Result, keyed by application identifier.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelraRio.WarehouseUI
{
	/// <summary>
	/// The parts of a GS1 barcode the stuff document reads (GTIN, batch, quantity), typed in; OK hands them back in
	/// GS1Result keyed by their application identifier.
	/// </summary>
	public class GS1BarcodeIdentifiers : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>The GS1 application identifiers read here.</summary>
		public enum aiEnum
		{
			GTIN = 1,
			Batch = 10,
			Quantity = 30
		}

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.FlowLayoutPanel pnlMain;
		private System.Windows.Forms.rdsTextBox txtGTIN;
		private System.Windows.Forms.rdsTextBox txtBatch;
		private System.Windows.Forms.rdsTextBox txtQuantity;
		private System.Windows.Forms.rdsButton btnOK;

		public Dictionary<int, string> GS1Result { get; private set; }

		public GS1BarcodeIdentifiers()
		{
			this.InitializeComponent();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// GTIN and batch are always added, even when their boxes are empty. Values are
			// trimmed, so a box holding only spaces gives an empty string.
			this.GS1Result = new Dictionary<int, string>
			{
				{ (int)aiEnum.GTIN, this.txtGTIN.Text.Trim() },
				{ (int)aiEnum.Batch, this.txtBatch.Text.Trim() }
			};
			// Quantity is added only when it is non-blank, so callers must check for key 30 rather
			// than assume it is there.
			if (this.txtQuantity.Text.Trim() != "")
				this.GS1Result.Add((int)aiEnum.Quantity, this.txtQuantity.Text.Trim());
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
			this.pnlMain = new System.Windows.Forms.FlowLayoutPanel();
			this.txtGTIN = new System.Windows.Forms.rdsTextBox();
			this.txtBatch = new System.Windows.Forms.rdsTextBox();
			this.txtQuantity = new System.Windows.Forms.rdsTextBox();
			this.btnOK = new System.Windows.Forms.rdsButton();
			this.SuspendLayout();
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Controls.Add(new System.Windows.Forms.Label { Text = "GTIN (01)", AutoSize = true });
			this.txtGTIN.Name = "txtGTIN";
			this.txtGTIN.Width = 250;
			this.pnlMain.Controls.Add(this.txtGTIN);
			this.pnlMain.Controls.Add(new System.Windows.Forms.Label { Text = "بچ (10)", AutoSize = true });
			this.txtBatch.Name = "txtBatch";
			this.txtBatch.Width = 250;
			this.pnlMain.Controls.Add(this.txtBatch);
			this.pnlMain.Controls.Add(new System.Windows.Forms.Label { Text = "مقدار (30)", AutoSize = true });
			this.txtQuantity.Name = "txtQuantity";
			this.txtQuantity.Width = 250;
			this.pnlMain.Controls.Add(this.txtQuantity);
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "تایید";
			this.btnOK.Width = 100;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.pnlMain.Controls.Add(this.btnOK);
			this.ClientSize = new System.Drawing.Size(300, 230);
			this.Controls.Add(this.pnlMain);
			this.Name = "GS1BarcodeIdentifiers";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "GS1";
			this.ResumeLayout(false);
		}
	}
}
