/*
 * Barcodes entered in txtBarcode are looked up one at a time and merged into dtScanned, which is
 * the only state shared by the scan handler, New and Save. Save checks permission, the name and
 * the rows, then writes the group header from the first row's good. It then passes the header ID,
 * group name, good code and barcode/quantity pairs to a modal AssemblyGood form. When that form
 * closes, the scan state is cleared through btnNew_Click and the group list is reloaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using Model.View;
using SharedLibrary;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// Makes an assembly group from scanned barcodes or pallets: the group header is saved, then the
	/// assembly form opens on the group's barcodes (its group save path, AssemblyGood.SaveAssembly.cs). The
	/// saved groups are listed.
	/// </summary>
	public partial class AssemblyGoodGroup : DevExpress.XtraEditors.XtraForm
	{
		AssemblyGoodManager objAssemblyGood = new AssemblyGoodManager();
		GoodManager objGood = new GoodManager();
		private List<ButtonPermission> lstButtonPermission;
		// The goods read so far, one row per good (GetGoodByBarcodeAndPalletForAssemblyGoodGroup).
		DataTable dtScanned = new DataTable();

		public AssemblyGoodGroup()
		{
			this.InitializeComponent();
		}

		private void AssemblyGoodGroup_Load(object sender, EventArgs e)
		{
			try
			{
				// Permissions are keyed by user, product and this form's Name; only Save consults
				// them.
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
				this.grdMain.DataSource = this.objAssemblyGood.GetAssemblyGoodGroup();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			this.GetData();
		}

		private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Only Enter with non-blank text starts a lookup, so each scanner read ending in
				// Enter becomes one query.
				if (e.KeyCode != Keys.Enter || txtBarcode.Text.Trim() == "")
					return;
				var dt = objGood.GetGoodByBarcodeAndPalletForAssemblyGoodGroup(new SharedLibrary.Good.GetGoodByBarcodeAndPalletForAssemblyGoodGroupQueryModel
				{
					BarcodeWhereClause = "'" + txtBarcode.Text.Trim().Replace("'", "''") + "'",
					DynamicCol = ""
				});
				// An unknown barcode only warns; its empty result is still merged, which adds no
				// rows.
				if (dt.Rows.Count == 0)
					rdsMessageBox.Show("بارکد " + txtBarcode.Text.Trim() + " نامعتبر", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				// Merge brings the returned rows into dtScanned and, on the first scan, its
				// columns too, since dtScanned starts with none.
				dtScanned.Merge(dt);
				grdScanned.DataSource = dtScanned;
				txtBarcode.Text = "";
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			// A new table rather than clearing rows also drops the columns, so the next scan sets
			// the schema afresh.
			dtScanned = new DataTable();
			grdScanned.DataSource = dtScanned;
			txtGroupName.Text = "";
			txtBarcode.Text = "";
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				if (!General.Instance.GetButtonPermission(lstButtonPermission, btnSave.Name))
				{
					rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				if (txtGroupName.Text.Trim() == "")
				{
					rdsMessageBox.Show("نام وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				if (dtScanned.Rows.Count == 0)
				{
					rdsMessageBox.Show("مقداری وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				// The header is tied to the first scanned good's GoodCodeID; the other rows reach
				// the assembly form only as barcodes.
				var first = dtScanned.Rows[0];
				var dt = objAssemblyGood.SaveAssemblyGoodGroup("", first["GoodCodeID"].ToString(), txtGroupName.Text.Trim(), DateTime.Now.ToPersianDate(false), "");
				// No returned row means no group ID, so the assembly form is never opened.
				if (dt.Rows.Count < 1)
					throw new Exception("ثبت مونتاژ گروهی با خطا مواجه شد ");
				using (var frm = new AssemblyGood())
				{
					frm.FromGroupForm = true;
					frm.GroupName = txtGroupName.Text.Trim();
					frm.GoodCode = first["GoodCode"].ToString();
					// The first column of the first returned row is taken as the new group's ID.
					frm.AssemblyGoodGroupID = dt.Rows[0][0].ToInt32();
					// Each good counts with its quantity (1 where the row has none).
					frm.Barcodes = dtScanned.Rows.Cast<DataRow>().Select(r => Tuple.Create(r["Barcode"].ToString(), dtScanned.Columns.Contains("TotalQty") && !r["TotalQty"].IsNullOrDBNullOrEmpty() ? r["TotalQty"].ToDecimal() : 1m)).ToList();
					// ShowDialog blocks until the assembly form closes, so the reset and refresh
					// below run only after it is done.
					frm.ShowDialog();
				}
				btnNew_Click(sender, e);
				this.GetData();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}
	}
}
