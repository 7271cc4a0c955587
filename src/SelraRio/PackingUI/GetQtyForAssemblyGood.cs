/*
 * Modal dialog for one removal quantity. OK or Enter in the box checks that the text is a positive
 * decimal, stores it in QtyForDelete and closes with DialogResult.OK. On bad input it warns and
 * stays open, leaving QtyForDelete unchanged.
 */
using System;
using System.Windows.Forms;
using SharedLibrary;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// Asks how much of a scanned barcode to remove from the assembly; OK returns it in QtyForDelete.
	/// </summary>
	public class GetQtyForAssemblyGood : DevExpress.XtraEditors.XtraForm
	{
		private System.Windows.Forms.rdsLabel lblQty;
		private System.Windows.Forms.rdsTextBox txtQty;
		private System.Windows.Forms.rdsButton btnOK;

		public decimal QtyForDelete { get; private set; }

		public GetQtyForAssemblyGood()
		{
			this.InitializeComponent();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (!this.txtQty.Text.IsPositiveDecimal())
			{
				rdsMessageBox.Show("مقداری عددی و مثبت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				return;
			}
			// QtyForDelete is set only here, so after the form is closed any other way it keeps
			// zero on a new form.
			this.QtyForDelete = this.txtQty.Text.ToDecimal();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void txtQty_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				this.btnOK_Click(sender, e);
		}

		private void InitializeComponent()
		{
			this.lblQty = new System.Windows.Forms.rdsLabel();
			this.txtQty = new System.Windows.Forms.rdsTextBox();
			this.btnOK = new System.Windows.Forms.rdsButton();
			this.SuspendLayout();
			this.lblQty.Location = new System.Drawing.Point(230, 20);
			this.lblQty.Name = "lblQty";
			this.lblQty.Text = "مقدار حذف";
			this.txtQty.Location = new System.Drawing.Point(20, 20);
			this.txtQty.Name = "txtQty";
			this.txtQty.Width = 200;
			this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
			this.btnOK.Location = new System.Drawing.Point(20, 60);
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "تایید";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.ClientSize = new System.Drawing.Size(340, 105);
			this.Controls.Add(this.lblQty);
			this.Controls.Add(this.txtQty);
			this.Controls.Add(this.btnOK);
			this.Name = "GetQtyForAssemblyGood";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ورود مقدار";
			this.ResumeLayout(false);
		}
	}
}
