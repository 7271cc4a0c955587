/*
 * Collects scanned serials onto a pallet and scanned pallets onto a parent pallet, each in its own
 * tab. Each tab is shown only if the user has the matching button permission for this form. Scans
 * build up in lstSerials or lstPalets until a save sends them to GoodManager as one quoted list.
 * The grid then shows the pallet's contents as the server returns them, and cancel resets both
 * tabs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using Model.View;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// Packs serials onto a pallet (tab btnPaletTab) and pallets into a parent pallet (tab
	/// btnPaletInPaletTab), each over GoodManager's pallet calls.
	/// </summary>
	public partial class PaletPacking : DevExpress.XtraEditors.XtraForm
	{
		GoodManager objGood = new GoodManager();
		/// <summary>
		/// Filled in Load and read by HasPermission; if Load throws before the assignment, it stays
		/// null and that null is what HasPermission passes on.
		/// </summary>
		private List<ButtonPermission> lstButtonPermission;
		// The serials scanned for the pallet, and the pallets scanned for the parent pallet.
		List<string> lstSerials = new List<string>();
		List<string> lstPalets = new List<string>();

		public PaletPacking()
		{
			this.InitializeComponent();
		}

		private void PaletPacking_Load(object sender, EventArgs e)
		{
			try
			{
				// Permissions are fetched for the current user and product under this form's Name,
				// so the permission nodes must be registered against that exact form name.
				lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
				// The two tabs are the permission nodes Users.cs adds for this screen.
				tabPalet.PageVisible = General.Instance.GetButtonPermission(lstButtonPermission, "btnPaletTab");
				tabPaletInPalet.PageVisible = General.Instance.GetButtonPermission(lstButtonPermission, "btnPaletInPaletTab");
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		/// <summary>
		/// Checks the permission node named after the clicked control, so each button's Name must
		/// match its node. Sender must be a Control or the cast throws. On refusal a warning is
		/// shown before false is returned.
		/// </summary>
		private bool HasPermission(object sender)
		{
			if (General.Instance.GetButtonPermission(lstButtonPermission, ((Control)sender).Name))
				return true;
			rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			return false;
		}

		/// <summary>The serials of a list as the server's IN clause takes them: 'a','b'.</summary>
		private static string InList(List<string> serials)
		{
			// Each serial is wrapped in single quotes with any inner quote doubled, and the items
			// are joined with commas: a and b'c give 'a','b''c'. The save handlers return early on
			// an empty list, so they never send an empty result.
			return string.Join(",", serials.Select(s => "'" + s.Replace("'", "''") + "'"));
		}

		private void btnNewPalet_Click(object sender, EventArgs e)
		{
			try
			{
				if (!HasPermission(sender))
					return;
				// The box gets whatever GetMaxPaletSerial_MinorLevel returns for the configured
				// pallet serial length, passed as text; nothing is saved until btnSavePalet.
				txtPalet.Text = objGood.GetMaxPaletSerial_MinorLevel(GeneralClass.GeneralMethod.SerialPaletLen.ToString());
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void txtSerial_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Enter with a non-blank box adds a serial. Trimmed text is kept once, so
			// rescanning the same serial just redraws the grid.
			if (e.KeyCode != Keys.Enter || txtSerial.Text.Trim() == "")
				return;
			if (!lstSerials.Contains(txtSerial.Text.Trim()))
				lstSerials.Add(txtSerial.Text.Trim());
			// List<T> raises no change events, so the grid is rebound to a fresh projection each
			// time. This also replaces the saved-pallet view that an earlier save left in the
			// grid.
			grdSerials.DataSource = lstSerials.Select(s => new { Serial = s }).ToList();
			txtSerial.Text = "";
		}

		private void btnSavePalet_Click(object sender, EventArgs e)
		{
			try
			{
				if (!HasPermission(sender))
					return;
				if (txtPalet.Text.Trim() == "")
				{
					rdsMessageBox.Show("شماره پالت وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				if (lstSerials.Count == 0)
				{
					rdsMessageBox.Show("مقدار سریال وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				// All scanned serials go over in one call, and the grid then switches to the
				// pallet's goods as stored. The scan list is cleared only after both calls
				// succeed, so a failure keeps the scans for another try.
				objGood.UpdateGoodPaletBySerial(InList(lstSerials), txtPalet.Text.Trim());
				grdSerials.DataSource = objGood.GetPaletGoodInfoByPaletSerialGood(txtPalet.Text.Trim());
				lstSerials.Clear();
				rdsMessageBox.Show("ثبت با موفقیت انجام شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void btnNewParentPalet_Click(object sender, EventArgs e)
		{
			try
			{
				if (!HasPermission(sender))
					return;
				txtParentPalet.Text = objGood.GetMaxPaletSerial_MinorLevel(GeneralClass.GeneralMethod.SerialPaletLen.ToString());
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void txtChildPalet_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Enter || txtChildPalet.Text.Trim() == "")
				return;
			// A pallet is skipped if it is already listed or equals the parent box at scan time.
			// Entering or changing the parent later does not recheck earlier scans.
			if (!lstPalets.Contains(txtChildPalet.Text.Trim()) && txtChildPalet.Text.Trim() != txtParentPalet.Text.Trim())
				lstPalets.Add(txtChildPalet.Text.Trim());
			grdPalets.DataSource = lstPalets.Select(s => new { Palet = s }).ToList();
			txtChildPalet.Text = "";
		}

		private void btnSavePaletInPalet_Click(object sender, EventArgs e)
		{
			try
			{
				if (!HasPermission(sender))
					return;
				if (txtParentPalet.Text.Trim() == "")
				{
					rdsMessageBox.Show("شماره پالت وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				if (lstPalets.Count == 0)
				{
					rdsMessageBox.Show("مقداری وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				// The parent pallet becomes a good of its own, then the scanned pallets are put on it.
				objGood.InsertPaletSerialInPalet4PaletInPalet(txtParentPalet.Text.Trim());
				// The parent serial and the quoted child list go in one call. The grid then shows
				// the parent's goods and the list is cleared, as in btnSavePalet.
				objGood.EditGoodPaletIDByPaletSerial(txtParentPalet.Text.Trim(), InList(lstPalets));
				grdPalets.DataSource = objGood.GetPaletGoodInfoByPaletSerialGood(txtParentPalet.Text.Trim());
				lstPalets.Clear();
				rdsMessageBox.Show("ثبت با موفقیت انجام شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Resets both tabs at once, whichever is visible, with no permission check and no
			// server call.
			lstSerials.Clear();
			lstPalets.Clear();
			txtPalet.Text = txtParentPalet.Text = "";
			grdSerials.DataSource = null;
			grdPalets.DataSource = null;
		}
	}
}
