/*
 * Modal dialog that takes one or two quantities for a serial. The caller sets Serial and ShowQty2
 * before showing it, and Load copies them onto the label and onto the second row's visibility. OK
 * or Enter then validates the text and closes with DialogResult.OK only when every visible box
 * holds a positive decimal.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SharedLibrary;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// Asks the quantity of one scanned serial or batch (shown as Serial); OK returns it in Qty, and
	/// Qty2 as well when ShowQty2 is set.
	/// </summary>
	public class GetQty : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.rdsLabel lblSerial;
		private System.Windows.Forms.rdsLabel lblQty;
		private System.Windows.Forms.rdsLabel lblQty2;
		private System.Windows.Forms.rdsTextBox txtQty;
		private System.Windows.Forms.rdsTextBox txtQty2;
		private System.Windows.Forms.rdsButton btnOK;

		public bool ForSerialStore { get; set; }
		public bool ShowQty2 { get; set; }
		public List<Model.View.ButtonPermission> lstButtonPermission { get; set; }
		public string Serial { get; set; }
		public decimal Qty { get; private set; }
		public decimal Qty2 { get; private set; }

		public GetQty()
		{
			this.InitializeComponent();
		}

		private void GetQty_Load(object sender, EventArgs e)
		{
			this.lblSerial.Text = this.Serial;
			// The label and box of the second quantity are shown or hidden together, and the check
			// in btnOK_Click follows the same flag.
			this.lblQty2.Visible = this.txtQty2.Visible = this.ShowQty2;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (!this.txtQty.Text.IsPositiveDecimal() || (this.ShowQty2 && !this.txtQty2.Text.IsPositiveDecimal()))
			{
				rdsMessageBox.Show("مقداری عددی و مثبت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				return;
			}
			// When ShowQty2 is false, Qty2 is never assigned, so it stays zero on a new form.
			this.Qty = this.txtQty.Text.ToDecimal();
			if (this.ShowQty2)
				this.Qty2 = this.txtQty2.Text.ToDecimal();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void txt_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter in either box runs the same validation as the button, so a scanner that ends
			// with Enter confirms directly.
			if (e.KeyCode == Keys.Enter)
				this.btnOK_Click(sender, e);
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
			this.lblSerial = new System.Windows.Forms.rdsLabel();
			this.lblQty = new System.Windows.Forms.rdsLabel();
			this.lblQty2 = new System.Windows.Forms.rdsLabel();
			this.txtQty = new System.Windows.Forms.rdsTextBox();
			this.txtQty2 = new System.Windows.Forms.rdsTextBox();
			this.btnOK = new System.Windows.Forms.rdsButton();
			this.SuspendLayout();
			this.lblSerial.Location = new System.Drawing.Point(20, 15);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Width = 300;
			this.lblQty.Location = new System.Drawing.Point(230, 50);
			this.lblQty.Name = "lblQty";
			this.lblQty.Text = "مقدار";
			this.lblQty2.Location = new System.Drawing.Point(230, 85);
			this.lblQty2.Name = "lblQty2";
			this.lblQty2.Text = "مقدار دوم";
			this.txtQty.Location = new System.Drawing.Point(20, 50);
			this.txtQty.Name = "txtQty";
			this.txtQty.Width = 200;
			this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
			this.txtQty2.Location = new System.Drawing.Point(20, 85);
			this.txtQty2.Name = "txtQty2";
			this.txtQty2.Width = 200;
			this.txtQty2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
			this.btnOK.Location = new System.Drawing.Point(20, 120);
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "تایید";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.ClientSize = new System.Drawing.Size(340, 165);
			this.Controls.Add(this.lblSerial);
			this.Controls.Add(this.lblQty);
			this.Controls.Add(this.lblQty2);
			this.Controls.Add(this.txtQty);
			this.Controls.Add(this.txtQty2);
			this.Controls.Add(this.btnOK);
			this.Name = "GetQty";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ورود مقدار";
			this.Load += new System.EventHandler(this.GetQty_Load);
			this.ResumeLayout(false);
		}
	}
}
