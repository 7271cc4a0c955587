/*
 * Prints a run of part serials for a chosen part property on the company's parts label, then
 * records the new last serial in the print log shown in the grid. Each print continues from the
 * highest last serial logged for that property, so the log is both history and counter. Deleting a
 * row therefore changes where the next run starts. Print and delete need this form's button
 * permissions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using Model.View;
using SharedLibrary;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// Prints part labels: the chosen part property's next serials (after its last printed one) on
	/// the parts label, then stores the new last serial (SavePrintSerialParts), as PrintPreSerial
	/// does for tracking serials. The print log is listed, with a delete of the focused row.
	/// </summary>
	public partial class PartsLabling : DevExpress.XtraEditors.XtraForm
	{
		PrintSerialPartsManager objPrintSerialParts = new PrintSerialPartsManager();
		Printing objPrinting = new Printing();
		private List<ButtonPermission> lstButtonPermission;

		public PartsLabling()
		{
			this.InitializeComponent();
		}

		private void PartsLabling_Load(object sender, EventArgs e)
		{
			try
			{
				lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
				// Every property is listed here, not only the current product's.
				cmbProp.DataSource = GoodPropertyManager.PropertyList.Select(p => new { p.ID, p.Name }).ToList();
				cmbProp.DisplayMember = "Name";
				cmbProp.ValueMember = "ID";
				cmbProp.SelectedIndex = -1;
				foreach (String item in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
					cmbPrinter.Items.Add(item);
				if (cmbPrinter.Items.Count > 0)
					cmbPrinter.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
			// Called outside the try, so the log loads even if permissions, properties or printers
			// fail.
			this.GetData();
		}

		private void GetData()
		{
			try
			{
				this.grdMain.DataSource = this.objPrintSerialParts.GetPrintSerialParts();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		/// <summary>
		/// Takes the button itself rather than sender, so the node checked is always the handler's
		/// own button name.
		/// </summary>
		private bool HasPermission(Control button)
		{
			if (General.Instance.GetButtonPermission(lstButtonPermission, button.Name))
				return true;
			rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			return false;
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			this.GetData();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				if (!HasPermission(btnPrint))
					return;
				if (cmbProp.SelectedIndex == -1)
				{
					rdsMessageBox.Show("ویژگی انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				// Blank, non-numeric, zero or negative counts stop here, so the range below always
				// has at least one item.
				if ((txtCount.Text.ToIntNull() ?? 0) <= 0)
				{
					rdsMessageBox.Show("مقداری وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				if (cmbPrinter.SelectedIndex == -1)
				{
					rdsMessageBox.Show("پرینتر انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				int propID = cmbProp.SelectedValue.ToInt32();
				// The serials go on from the last one printed for this part property.
				var printed = objPrintSerialParts.GetPrintSerialPartsList().Where(p => p.PropID == propID).ToList();
				// Example: logged last serials 20 and 41 with a count of 3 give last 41 and
				// serials 42, 43 and 44. Each is left-padded with zeros to SerialPartsLen digits,
				// such as 000042 for a length of 6, and the log then records 44.
				int last = printed.Count == 0 ? 0 : printed.Max(p => p.Lastserial);
				var serials = Enumerable.Range(last + 1, txtCount.Text.ToInt32())
					.Select(n => new ListSerialObject4Print.SerialObject4Print { Serial = n.ToString().PadLeft(int.Parse(AppConfiguration.SerialPartsLen), '0') }).ToArray();
				// The path is relative to the working directory and includes the company name. A
				// missing template stops before anything is printed or saved.
				string path = @".\Labels\" + General.CompanyName + @"\SerialParts\SerialPartsLabel.mrt";
				if (!File.Exists(path))
				{
					rdsMessageBox.Show("فایل لیبل ایجاد نشده است\n" + path, "");
					return;
				}
				var obj = new Printing.Object4Print { PathAndPrinter = new string[] { path, cmbPrinter.SelectedItem.ToString() } };
				// The log is written only when the print call returns true, so a failed print does
				// not advance the counter.
				if (objPrinting.RunStimulBusinessObject(obj, 1, new Dictionary<string, object>(), false, serials))
				{
					objPrintSerialParts.SavePrintSerialParts("-1", propID.ToString(), (last + serials.Length).ToString(), General.CurrentUserID.ToString(), DateTime.Now.ToPersianDate(false), txtComment.Text);
					this.GetData();
				}
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (!HasPermission(btnDelete))
					return;
				if (this.grdViewMain.GetFocusedRow() == null)
					return;
				if (rdsMessageBox.Show("آیا از حذف اطمینان دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
					return;
				// Deletes by the focused row's ID cell after a Yes, with No as the default button,
				// then reloads the log.
				this.objPrintSerialParts.DeletePrintSerialPartsByID(this.grdViewMain.GetFocusedRowCellValue("ID").ToString());
				this.GetData();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}
	}
}
