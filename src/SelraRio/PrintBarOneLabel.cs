/*
 * Prints labels for one good code. The constructor presets the label file path under the company's
 * folder, AppConfiguration.PaletPrinterName as the printer, and a count of one. btnPrint_Click
 * wraps the ID, the chosen file and the printer into a single print request for
 * Printing.RunStimul. The form builds its own controls in InitializeComponent through AddField.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using General = Utility.General;

namespace SelraRio
{
	/// <summary>
	/// Prints the label of one good code: the label file (the product definition label by default), the printer and
	/// the number of copies.
	/// </summary>
	public class PrintBarOneLabel : DevExpress.XtraEditors.XtraForm
	{
		private System.Windows.Forms.rdsTextBox txtLabelPath, txtPrinter, txtCount;
		private System.Windows.Forms.rdsButton btnPrint;

		readonly int GoodCodeID;

		public PrintBarOneLabel(int GoodCodeID)
		{
			this.InitializeComponent();
			this.GoodCodeID = GoodCodeID;
			this.txtLabelPath.Text = ".\\Labels\\" + General.CompanyName + "\\ProductDefinition\\ProductLabel.mrt";
			this.txtPrinter.Text = AppConfiguration.PaletPrinterName;
			this.txtCount.Text = "1";
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				// The ID list is the single ID with a trailing comma, so 125 becomes 125,. The
				// same string keys the error entry, which is empty when the label file exists and
				// otherwise holds a message with the path. A relative path is checked against the
				// current working directory.
				string IDs = this.GoodCodeID + ",";
				var li = new List<Printing.Object4Print>
				{
					new Printing.Object4Print
					{
						IDs = IDs,
						PathAndPrinter = new[] { this.txtLabelPath.Text, this.txtPrinter.Text },
						Error = new Dictionary<string, string> { { IDs, File.Exists(this.txtLabelPath.Text) ? "" : " فایل لیبل ایجاد نشده است " + this.txtLabelPath.Text } }
					}
				};
				// The copy count is read from the count box with ToInt32 and cast to short.
				new Printing().RunStimul(li, (short)this.txtCount.Text.ToInt32(), new Dictionary<string, string>(), false, 6);
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		/// <summary>
		/// Places a text box at x 20 with the given width and its caption 10 pixels to its right.
		/// With width 330, the box spans 20 to 350 and the 80-pixel label runs from 360 to 440,
		/// inside the 460-pixel client area.
		/// </summary>
		private System.Windows.Forms.rdsTextBox AddField(string caption, int y, int width)
		{
			var lbl = new System.Windows.Forms.rdsLabel { Location = new System.Drawing.Point(width + 30, y), Text = caption, Width = 80 };
			var txt = new System.Windows.Forms.rdsTextBox { Location = new System.Drawing.Point(20, y), Width = width };
			this.Controls.Add(lbl);
			this.Controls.Add(txt);
			return txt;
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.txtLabelPath = this.AddField("فایل لیبل", 15, 330);
			this.txtPrinter = this.AddField("چاپگر", 50, 330);
			this.txtCount = this.AddField("تعداد", 85, 80);
			this.btnPrint = new System.Windows.Forms.rdsButton { Location = new System.Drawing.Point(20, 125), Text = "چاپ", Name = "btnPrint" };
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			this.Controls.Add(this.btnPrint);
			this.ClientSize = new System.Drawing.Size(460, 170);
			this.Name = "PrintBarOneLabel";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "چاپ لیبل کالا";
			this.ResumeLayout(false);
		}
	}
}
