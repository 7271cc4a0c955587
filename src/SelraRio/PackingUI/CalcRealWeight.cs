/*
 * Three steps chain through selection events. Load fills the document-type list, choosing a type
 * fills the document list, and choosing a document loads its lines into dtLines and the grid. Calc
 * passes the chosen document, its type, the weight text and dtLines to CalcRecRealWeight, so the
 * lines sent are the ones last loaded. Every step reports errors through HandleException and
 * leaves the form open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// Recalculates the real weight of a receipt: the receipt document type and one of its documents
	/// are picked, its lines shown, and the receipt path (CalcRecRealWeight, which first checks each
	/// line's theory weight) runs; an empty weight lets the server work it out from the lines.
	/// </summary>
	public class CalcRealWeight : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.rdsLabel lblDocID;
		private System.Windows.Forms.rdsLabel lblRealWeight;
		private System.Windows.Forms.rdsLabel lblDocType;
		private System.Windows.Forms.ComboBox cmbDocType;
		private System.Windows.Forms.ComboBox txtDocID;
		private System.Windows.Forms.DataGridView grdLines;
		private System.Windows.Forms.rdsTextBox txtRealWeight;
		private System.Windows.Forms.rdsButton btnCalc;

		WarehouseInOutManager objWarehouseInOut = new WarehouseInOutManager();
		/// <summary>
		/// Holds the lines of the selected document; it is replaced by an empty table when no
		/// document is selected.
		/// </summary>
		DataTable dtLines = new DataTable();

		public CalcRealWeight()
		{
			this.InitializeComponent();
		}

		private void CalcRealWeight_Load(object sender, EventArgs e)
		{
			try
			{
				// ValueMember and DisplayMember are set before DataSource, so the list shows Name
				// and SelectedValue returns ID.
				this.cmbDocType.ValueMember = "ID";
				this.cmbDocType.DisplayMember = "Name";
				this.cmbDocType.DataSource = new DocTypeManager().GetDocTypeByDocAction(Utility.General.ProductID.ToString(), 1, "1");
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void cmbDocType_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// The document list is cleared first, so a type without a positive ID leaves it
				// empty.
				this.txtDocID.DataSource = null;
				if (this.cmbDocType.SelectedValue.ToInt32() <= 0)
					return;
				this.txtDocID.ValueMember = "ID";
				this.txtDocID.DisplayMember = "DocNo";
				this.txtDocID.DataSource = this.objWarehouseInOut.GetWarehouseInOutByDocTypeElvaRio(this.cmbDocType.SelectedValue.ToInt32(), "");
				// No document is preselected, so the user must pick one, which fires
				// txtDocID_SelectedIndexChanged and loads its lines.
				this.txtDocID.SelectedIndex = -1;
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void txtDocID_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// An ID of zero or below, as when nothing is selected, gives an empty table
				// instead of a query.
				this.dtLines = this.txtDocID.SelectedValue.ToInt32() > 0 ? this.objWarehouseInOut.GetElvaRioWarehouseInOutLineByInOutID(this.txtDocID.SelectedValue.ToInt32()) : new DataTable();
				this.grdLines.DataSource = this.dtLines;
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void btnCalc_Click(object sender, EventArgs e)
		{
			try
			{
				// Without a selected document no calculation is attempted.
				if (this.txtDocID.SelectedValue.ToInt32() <= 0)
				{
					rdsMessageBox.Show("شماره سند را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				// A blank weight box is sent as null, so the server works the weight out from the
				// lines; any other text is sent as typed.
				this.objWarehouseInOut.CalcRecRealWeight(this.txtDocID.SelectedValue.ToInt32(), this.cmbDocType.SelectedValue.ToInt32(), this.txtRealWeight.Text == "" ? null : this.txtRealWeight.Text, this.dtLines);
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
			this.lblDocType = new System.Windows.Forms.rdsLabel();
			this.cmbDocType = new System.Windows.Forms.ComboBox();
			this.txtDocID = new System.Windows.Forms.ComboBox();
			this.grdLines = new System.Windows.Forms.DataGridView();
			this.txtRealWeight = new System.Windows.Forms.rdsTextBox();
			this.btnCalc = new System.Windows.Forms.rdsButton();
			this.SuspendLayout();
			this.lblDocType.Location = new System.Drawing.Point(230, 20);
			this.lblDocType.Name = "lblDocType";
			this.lblDocType.Text = "نوع سند";
			this.cmbDocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDocType.Location = new System.Drawing.Point(20, 20);
			this.cmbDocType.Name = "cmbDocType";
			this.cmbDocType.Width = 200;
			this.cmbDocType.SelectedIndexChanged += new System.EventHandler(this.cmbDocType_SelectedIndexChanged);
			this.lblDocID.Location = new System.Drawing.Point(230, 55);
			this.lblDocID.Name = "lblDocID";
			this.lblDocID.Text = "شماره سند";
			this.lblRealWeight.Location = new System.Drawing.Point(230, 90);
			this.lblRealWeight.Name = "lblRealWeight";
			this.lblRealWeight.Text = "وزن واقعی";
			this.txtDocID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.txtDocID.Location = new System.Drawing.Point(20, 55);
			this.txtDocID.SelectedIndexChanged += new System.EventHandler(this.txtDocID_SelectedIndexChanged);
			this.txtDocID.Name = "txtDocID";
			this.txtDocID.Width = 200;
			this.txtRealWeight.Location = new System.Drawing.Point(20, 90);
			this.txtRealWeight.Name = "txtRealWeight";
			this.txtRealWeight.Width = 200;
			this.btnCalc.Location = new System.Drawing.Point(20, 125);
			this.btnCalc.Name = "btnCalc";
			this.btnCalc.Text = "محاسبه";
			this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
			this.grdLines.AllowUserToAddRows = false;
			this.grdLines.Location = new System.Drawing.Point(20, 165);
			this.grdLines.Name = "grdLines";
			this.grdLines.ReadOnly = true;
			this.grdLines.Size = new System.Drawing.Size(300, 180);
			this.ClientSize = new System.Drawing.Size(340, 360);
			this.Controls.Add(this.lblDocType);
			this.Controls.Add(this.cmbDocType);
			this.Controls.Add(this.grdLines);
			this.Controls.Add(this.lblDocID);
			this.Controls.Add(this.lblRealWeight);
			this.Controls.Add(this.txtDocID);
			this.Controls.Add(this.txtRealWeight);
			this.Controls.Add(this.btnCalc);
			this.Name = "CalcRealWeight";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "محاسبه وزن واقعی";
			this.Load += new System.EventHandler(this.CalcRealWeight_Load);
			this.ResumeLayout(false);
		}
	}
}
