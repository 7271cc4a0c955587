/*
 * Lists every pallet and shows the focused pallet's goods in a second grid; that same grid also
 * shows the serials scanned for a new pallet. New clears the scan list and fetches the next pallet
 * serial, Enter in the serial box adds a scan, and Save sends the quoted list with the pallet
 * number, then clears the list and reloads the pallets. Permissions load on Load, and New and Save
 * check them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using Model.View;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// The pallets recorded so far, with the focused pallet's goods (GetGoodInfoByPaletID); New takes
	/// the next pallet serial and Save puts the scanned serials on the pallet (UpdateGoodPaletBySerial).
	/// </summary>
	public partial class Palet : DevExpress.XtraEditors.XtraForm
	{
		PaletManager objPalet = new PaletManager();
		GoodManager objGood = new GoodManager();
		private List<ButtonPermission> lstButtonPermission;
		/// <summary>
		/// Serials scanned for the pallet being built; duplicates are skipped, and New and a
		/// successful Save both clear it.
		/// </summary>
		List<string> lstSerials = new List<string>();

		public Palet()
		{
			this.InitializeComponent();
		}

		private void Palet_Load(object sender, EventArgs e)
		{
			try
			{
				lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
			this.GetData();
		}

		private void GetData()
		{
			try
			{
				// An empty filter is passed, so all pallets are listed.
				this.grdMain.DataSource = this.objPalet.GetPaletByFilter("");
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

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

		private void grdViewMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			try
			{
				var id = this.grdViewMain.GetFocusedRowCellValue("ID");
				// When no row is focused the ID is null, and the goods grid is cleared instead of
				// queried.
				this.grdGoods.DataSource = id == null ? null : this.objGood.GetGoodInfoByPaletID(SharedLibrary.Extension.ToInt32(id));
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			try
			{
				if (!HasPermission(btnNew))
					return;
				lstSerials.Clear();
				grdGoods.DataSource = null;
				txtPalet.Text = objGood.GetMaxPaletSerial_MinorLevel(GeneralClass.GeneralMethod.SerialPaletLen.ToString());
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void txtSerial_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Enter with non-blank text counts; the text is trimmed, so " A1 " and "A1" are
			// the same scan.
			if (e.KeyCode != Keys.Enter || txtSerial.Text.Trim() == "")
				return;
			if (!lstSerials.Contains(txtSerial.Text.Trim()))
				lstSerials.Add(txtSerial.Text.Trim());
			// A fresh projected list is bound each time, so the grid shows the whole scan list as
			// a single Serial column.
			grdGoods.DataSource = lstSerials.Select(s => new { Serial = s }).ToList();
			txtSerial.Text = "";
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				if (!HasPermission(btnSave))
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
				// Each serial is wrapped in single quotes with inner quotes doubled, then joined
				// by commas; A1 and B'2 become 'A1','B''2'.
				objGood.UpdateGoodPaletBySerial(string.Join(",", lstSerials.Select(s => "'" + s.Replace("'", "''") + "'")), txtPalet.Text.Trim());
				// Cleared only after the update returns, so a failed save keeps the scans for
				// another try.
				lstSerials.Clear();
				this.GetData();
				rdsMessageBox.Show("ثبت با موفقیت انجام شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}
	}
}
