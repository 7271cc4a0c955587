/*
 * Shows the goods of one pallet at a chosen pallet level, using a palletting query that
 * GoodManager builds with the two chosen weight properties as field names. Load fills the level
 * and property lists and preselects the product's stored properties. Enter in the pallet box, or
 * the show button, checks the choices, looks the pallet up by serial, wraps the query so the
 * server returns JSON, and binds the result to the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// Palletting: the goods of a pallet at a pallet level with their net, pack and pallet weights
	/// (GoodManager.MakeGoodSQLQueryForPalletting, as the server's SQL gives them). The weight and
	/// pack-weight properties start from the product's palletting settings.
	/// </summary>
	public partial class Palletting : DevExpress.XtraEditors.XtraForm
	{
		PaletManager objPalet = new PaletManager();
		GoodManager objGood = new GoodManager();

		public Palletting()
		{
			this.InitializeComponent();
		}

		private void Palletting_Load(object sender, EventArgs e)
		{
			try
			{
				cmbPaletLevel.DataSource = this.objPalet.GetListPalletLevel();
				cmbPaletLevel.DisplayMember = "Name";
				cmbPaletLevel.ValueMember = "PaletLevelID";
				cmbPaletLevel.SelectedIndex = -1;
				// Only this product's properties are offered. Each combo gets its own copy because
				// combos bound to the same list object share one position in the form's
				// BindingContext, so a pick in one would move the other.
				var props = GoodPropertyManager.PropertyList.Where(p => p.ProductID == General.ProductID).ToList();
				cmbWeightProp.DataSource = props.ToList();
				cmbPackWeightProp.DataSource = props.ToList();
				foreach (var cmb in new[] { cmbWeightProp, cmbPackWeightProp })
				{
					cmb.DisplayMember = "Name";
					cmb.ValueMember = "ID";
				}
				var product = ProductManager.Product;
				cmbWeightProp.SelectedValue = product?.PropIDForWeightPalletting ?? -1;
				cmbPackWeightProp.SelectedValue = product?.PropIDForPackWeight ?? -1;
				// With no stored setting, the -1 assignment is followed by clearing the selection,
				// so the combo stays empty and btnShow asks for a choice.
				if (product?.PropIDForWeightPalletting == null) cmbWeightProp.SelectedIndex = -1;
				if (product?.PropIDForPackWeight == null) cmbPackWeightProp.SelectedIndex = -1;
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void txtPalet_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				this.btnShow_Click(sender, e);
		}

		private void btnShow_Click(object sender, EventArgs e)
		{
			try
			{
				if (cmbPaletLevel.SelectedIndex == -1)
				{
					rdsMessageBox.Show("سطح پالت انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				if (txtPalet.Text.Trim() == "")
				{
					rdsMessageBox.Show("شماره پالت وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				if (cmbWeightProp.SelectedIndex == -1 || cmbPackWeightProp.SelectedIndex == -1)
				{
					rdsMessageBox.Show("ویژگی وزن انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				// Quotes in the typed serial are doubled so the filter's literal holds the serial
				// as typed; only the first matching row's PaletID is used below.
				var dtPalet = this.objPalet.GetPaletByFilter($" PaletSerial = '{txtPalet.Text.Trim().Replace("'", "''")}'");
				if (dtPalet.Rows.Count == 0)
				{
					rdsMessageBox.Show("پالت یافت نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				string weightField = GoodPropertyManager.GetPropertiesByID(cmbWeightProp.SelectedValue.ToInt32()).NameEng;
				string packWeightField = GoodPropertyManager.GetPropertiesByID(cmbPackWeightProp.SelectedValue.ToInt32()).NameEng;
				string query = this.objGood.MakeGoodSQLQueryForPalletting(dtPalet.Rows[0]["PaletID"].ToInt32(), cmbPaletLevel.SelectedValue.ToInt32(), weightField, packWeightField, General.ProductID, "Farsi");
				// The built query becomes a derived table whose rows FOR JSON PATH turns into one
				// JSON text under a root key, keeping null columns; that single value is what gets
				// selected and executed.
				query = "DECLARE @json NVARCHAR(MAX);\nSELECT @json = (SELECT * FROM( \n" + query + "\n)AS tbl FOR json PATH,INCLUDE_NULL_VALUES,ROOT('root'))\nSELECT @json ";
				this.grdMain.DataSource = TransactionManager.ExecuteQuery(query, false);
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}
	}
}
