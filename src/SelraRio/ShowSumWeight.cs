/*
 * Shows the total net weight packed on one production date for the saloon, shift and nomreh-nakh
 * IDs given to the constructor. Opening the form sets the date to today and runs the same query
 * that the Show button runs. The label then shows the first row's SumNetWeight, or 0 if no row
 * comes back. Any error goes to HandleException, and the label keeps its previous text.
 */
using System;
using SelraRio.BusinessLogic;

namespace SelraRio
{
	/// <summary>
	/// Shows the summed net weight of the goods packed on a chosen production date for the saloon,
	/// shift and nomreh-nakh the packing screen has selected (0: any).
	/// </summary>
	public class ShowSumWeight : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private readonly GoodManager objGood = new GoodManager();
		private System.Windows.Forms.rdsLabel lblDate;
		private Rds.UI.DateTimeSelector dpkProductDate;
		private System.Windows.Forms.rdsButton btnShow;
		private System.Windows.Forms.rdsLabel lblSumWeight;
		private readonly int SaloonID;
		private readonly int ShiftID;
		private readonly int NomrehNakhID;

		public ShowSumWeight(int _SaloonID, int _ShiftID, int _NomrehNakhID)
		{
			SaloonID = _SaloonID;
			ShiftID = _ShiftID;
			NomrehNakhID = _NomrehNakhID;
			this.InitializeComponent();
		}

		private void ShowSumWeight_Load(object sender, EventArgs e)
		{
			this.dpkProductDate.Value = DateTime.Now;
			// Load reuses the button handler, so the total for today appears without a click.
			this.btnShow_Click(sender, e);
		}

		private void btnShow_Click(object sender, EventArgs e)
		{
			try
			{
				var dt = objGood.GetSumWeight(this.dpkProductDate.Text, SaloonID, ShiftID, NomrehNakhID);
				// If GetSumWeight returns one row with SumNetWeight 1250.5, the label ends with
				// "1250.5". An empty table gives "0" rather than an index error.
				this.lblSumWeight.Text = "جمع کل وزن خالص: " + (dt.Rows.Count > 0 ? dt.Rows[0]["SumNetWeight"].ToString() : "0");
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex, "", "", false);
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
			this.lblDate = new System.Windows.Forms.rdsLabel();
			this.dpkProductDate = new Rds.UI.DateTimeSelector();
			this.btnShow = new System.Windows.Forms.rdsButton();
			this.lblSumWeight = new System.Windows.Forms.rdsLabel();
			this.SuspendLayout();
			this.lblDate.Location = new System.Drawing.Point(280, 20);
			this.lblDate.Name = "lblDate";
			this.lblDate.Text = "تاریخ تولید";
			this.dpkProductDate.Location = new System.Drawing.Point(110, 20);
			this.dpkProductDate.Name = "dpkProductDate";
			this.dpkProductDate.Width = 160;
			this.btnShow.Location = new System.Drawing.Point(20, 20);
			this.btnShow.Name = "btnShow";
			this.btnShow.Text = "نمایش";
			this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
			this.lblSumWeight.Location = new System.Drawing.Point(20, 60);
			this.lblSumWeight.Name = "lblSumWeight";
			this.lblSumWeight.Width = 340;
			this.ClientSize = new System.Drawing.Size(380, 100);
			this.Controls.Add(this.lblDate);
			this.Controls.Add(this.dpkProductDate);
			this.Controls.Add(this.btnShow);
			this.Controls.Add(this.lblSumWeight);
			this.Name = "ShowSumWeight";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "جمع وزن";
			this.Load += new System.EventHandler(this.ShowSumWeight_Load);
			this.ResumeLayout(false);
		}
	}
}
