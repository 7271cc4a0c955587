/*
 * A small modal dialog that asks for a print count. The text box starts at 1, Enter or the OK
 * button validates it, and only a valid positive count is stored in PrintingNo before the form
 * closes with OK.
 */
using System;
using System.Windows.Forms;
using SharedLibrary;

namespace SelraRio
{
	/// <summary>
	/// Asks how many labels the packing screen prints; OK returns the number in PrintingNo, closing
	/// the form otherwise leaves it 0 (nothing is printed).
	/// </summary>
	public class PackingPrintNo : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.rdsLabel lblPrintingNo;
		private System.Windows.Forms.rdsTextBox txtPrintingNo;
		private System.Windows.Forms.rdsButton btnOK;

		public int PrintingNo { get; private set; }

		public PackingPrintNo()
		{
			this.InitializeComponent();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Input must pass IsPositiveNumber and also convert to more than 0. Anything else
			// shows a warning, keeps the dialog open and leaves PrintingNo unchanged.
			if (!this.txtPrintingNo.Text.IsPositiveNumber() || this.txtPrintingNo.Text.ToInt32() <= 0)
			{
				rdsMessageBox.Show("تعداد چاپ را به صورت عددی و مثبت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				return;
			}
			this.PrintingNo = this.txtPrintingNo.Text.ToInt32();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void txtPrintingNo_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter runs the same validation as the OK button, so both paths set PrintingNo in the
			// same way.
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
			this.lblPrintingNo = new System.Windows.Forms.rdsLabel();
			this.txtPrintingNo = new System.Windows.Forms.rdsTextBox();
			this.btnOK = new System.Windows.Forms.rdsButton();
			this.SuspendLayout();
			this.lblPrintingNo.Location = new System.Drawing.Point(230, 20);
			this.lblPrintingNo.Name = "lblPrintingNo";
			this.lblPrintingNo.Text = "تعداد چاپ";
			this.txtPrintingNo.Location = new System.Drawing.Point(20, 20);
			this.txtPrintingNo.Name = "txtPrintingNo";
			this.txtPrintingNo.Width = 200;
			this.txtPrintingNo.Text = "1";
			this.txtPrintingNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrintingNo_KeyDown);
			this.btnOK.Location = new System.Drawing.Point(20, 55);
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "تایید";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.ClientSize = new System.Drawing.Size(340, 100);
			this.Controls.Add(this.lblPrintingNo);
			this.Controls.Add(this.txtPrintingNo);
			this.Controls.Add(this.btnOK);
			this.Name = "PackingPrintNo";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "تعداد چاپ";
			this.ResumeLayout(false);
		}
	}
}
