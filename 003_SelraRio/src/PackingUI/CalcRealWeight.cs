using System;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// Recalculates the real weight of a warehouse document; an empty weight lets the server work it
	/// out from the document's lines.
	/// </summary>
	public class CalcRealWeight : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.rdsLabel lblDocID;
		private System.Windows.Forms.rdsLabel lblRealWeight;
		private System.Windows.Forms.rdsTextBox txtDocID;
		private System.Windows.Forms.rdsTextBox txtRealWeight;
		private System.Windows.Forms.rdsButton btnCalc;

		WarehouseInOutManager objWarehouseInOut = new WarehouseInOutManager();

		public CalcRealWeight()
		{
			this.InitializeComponent();
		}

		private void btnCalc_Click(object sender, EventArgs e)
		{
			try
			{
				if (!this.txtDocID.Text.IsPositiveDecimal())
				{
					rdsMessageBox.Show("شماره سند را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				this.objWarehouseInOut.CalculateRealWeight(this.txtDocID.Text.ToInt32(), this.txtRealWeight.Text == "" ? null : this.txtRealWeight.Text);
				rdsMessageBox.Show("وزن واقعی محاسبه شد", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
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
			this.lblDocID = new System.Windows.Forms.rdsLabel();
			this.lblRealWeight = new System.Windows.Forms.rdsLabel();
			this.txtDocID = new System.Windows.Forms.rdsTextBox();
			this.txtRealWeight = new System.Windows.Forms.rdsTextBox();
			this.btnCalc = new System.Windows.Forms.rdsButton();
			this.SuspendLayout();
			this.lblDocID.Location = new System.Drawing.Point(230, 20);
			this.lblDocID.Name = "lblDocID";
			this.lblDocID.Text = "شماره سند";
			this.lblRealWeight.Location = new System.Drawing.Point(230, 55);
			this.lblRealWeight.Name = "lblRealWeight";
			this.lblRealWeight.Text = "وزن واقعی";
			this.txtDocID.Location = new System.Drawing.Point(20, 20);
			this.txtDocID.Name = "txtDocID";
			this.txtDocID.Width = 200;
			this.txtRealWeight.Location = new System.Drawing.Point(20, 55);
			this.txtRealWeight.Name = "txtRealWeight";
			this.txtRealWeight.Width = 200;
			this.btnCalc.Location = new System.Drawing.Point(20, 95);
			this.btnCalc.Name = "btnCalc";
			this.btnCalc.Text = "محاسبه";
			this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
			this.ClientSize = new System.Drawing.Size(340, 140);
			this.Controls.Add(this.lblDocID);
			this.Controls.Add(this.lblRealWeight);
			this.Controls.Add(this.txtDocID);
			this.Controls.Add(this.txtRealWeight);
			this.Controls.Add(this.btnCalc);
			this.Name = "CalcRealWeight";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "محاسبه وزن واقعی";
			this.ResumeLayout(false);
		}
	}
}
