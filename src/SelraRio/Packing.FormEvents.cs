/*
 * Event handlers and cleanup for the Packing form. The pallet tree prefixes each parent serial
 * with its child count. Resizing keeps a one-pixel red divider centred, but only in double-pallet
 * double-quantity mode. A toolbar button shows the assembly template summary. The sub-product
 * loader returns typed control locations only while the sub-product is active. Dispose releases
 * the designer container and cPacking.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SharedLibrary;

namespace SelraRio
{
    public partial class Packing : DevExpress.XtraBars.Ribbon.RibbonForm
    {
		private void treeSerial_PalletNav_CustomColumnDisplayText(object sender, DevExpress.XtraTreeList.CustomColumnDisplayTextEventArgs e)
		{
			// Only nodes with children are relabelled; for example, a node with 3 children and
			// value A1 displays "(3) - A1  ".
			if (e.Column.Name == "colSerial" && e.Node.HasChildren)
				e.DisplayText = string.Format("({0}) - {1}  ",
					e.Node.HasChildren ? e.Node.Nodes.Count.ToString() : "",
					e.Value);
		}

		/// <summary>
		/// Loads the default control location for the sub-product.
		/// </summary>
		/// <returns>The default control location data table for the sub-product.</returns>
		private DataTable LoadDefaultControlLocForSubProduct()
		{
			if (SubProductData.IsActive)
			{
				var dt = objControlLoc.GetControlLocByProductID(ProductID, CultureID.ToString(), "");

				// The dictionary names each expected column as int and is passed to
				// ToFormatedDataTable to shape the fetched table.
				var ColumnNamesAndType = new Dictionary<string, Type>();
				ColumnNamesAndType.Add("ID", typeof(int));
				ColumnNamesAndType.Add("ProductID", typeof(int));
				ColumnNamesAndType.Add("X", typeof(int));
				ColumnNamesAndType.Add("Y", typeof(int));
				ColumnNamesAndType.Add("W", typeof(int));
				ColumnNamesAndType.Add("H", typeof(int));
				ColumnNamesAndType.Add("BackColor", typeof(int));
				ColumnNamesAndType.Add("ForeColor", typeof(int));
				ColumnNamesAndType.Add("CultureID", typeof(int));
				dt = dt.ToFormatedDataTable(ColumnNamesAndType);
				return dt;
			}
			// When the sub-product is inactive, callers get an empty table with no columns.
			return new DataTable();
		}


		private void Packing_Resize(object sender, EventArgs e)
		{
			try
			{
				if (PackingInterfaceMode == PackingFormInterfaceMode.DoublePalletDoubleQty)
				{
					//left /2 
					VRedLine.Height = this.Height;
					VRedLine.Width = 1;
					// The divider spans the full form height at half the width; for example, a
					// width of 1000 puts it at x = 500.
					VRedLine.Location = new System.Drawing.Point(this.Width / 2, 0);
					VRedLine.Visible = true;
				}
			}
			catch (Exception ex)
			{
				// The exception is shown in a message box rather than escaping the Resize event.
				rdsMessageBox.Show("Draw red line: " + ex.Message, "");
			}
		}

		private void tlBtnAssemblyGoodContinuous_Click(object sender, EventArgs e)
		{

			try
			{
				rdsMessageBox.Show(objAssemblyGoodManager.GetTemplateBomSaveModelToShowMsg(TemplateOfBom), "الگوی مونتاژ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
			}
			catch (Exception ex)
			{
				rdsMessageBox.Show("TemplateBomInfo: " + ex.Message, "");
			}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// cPacking is released only on the managed disposal path, before base.Dispose runs.
			if (disposing && cPacking != null)
			{
				cPacking.Dispose();
			}
			base.Dispose(disposing);
		}
		    }
}
