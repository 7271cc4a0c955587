/*
 * The pallet number in txtPalet drives both actions. Enter loads that pallet's goods into the
 * grid. Delete, after permission, blank and confirmation checks, calls DeletGoodPaletToNull with
 * the same text and reloads. The text box, not the grid, therefore decides which pallet is
 * affected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using Model.View;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// Empties a pallet: the scanned pallet's goods are shown, and Delete takes them off it
	/// (DeletGoodPaletToNull).
	/// </summary>
	public partial class DeletePaletPacking : DevExpress.XtraEditors.XtraForm
	{
		GoodManager objGood = new GoodManager();
		private List<ButtonPermission> lstButtonPermission;

		public DeletePaletPacking()
		{
			this.InitializeComponent();
		}

		private void DeletePaletPacking_Load(object sender, EventArgs e)
		{
			try
			{
				// Permissions are keyed by user, product and this form's Name; only Delete
				// consults them.
				lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void GetData()
		{
			try
			{
				// The text is trimmed here and in Delete, so both use the same pallet value.
				this.grdMain.DataSource = this.objGood.GetPaletGoodInfoByPaletSerialGood(txtPalet.Text.Trim());
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void txtPalet_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Enter starts a load, and a blank number is still sent to the lookup.
			if (e.KeyCode == Keys.Enter)
				this.GetData();
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (!General.Instance.GetButtonPermission(lstButtonPermission, btnDelete.Name))
				{
					rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				if (txtPalet.Text.Trim() == "")
				{
					rdsMessageBox.Show("شماره پالت وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				// No is the default button, so pressing Enter on the dialog cancels the delete.
				if (rdsMessageBox.Show("آیا از حذف اطمینان دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
					return;
				this.objGood.DeletGoodPaletToNull(txtPalet.Text.Trim());
				// Reloading right after the delete shows what remains on the pallet.
				this.GetData();
				rdsMessageBox.Show("حذف  با موفقیت انجام شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}
	}
}
