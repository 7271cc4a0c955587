/*
 * Shows the sub products of ProductManager.Product, each with its types; each type row carries an
 * IsCheck tick and, once saved, an ID. Loading the form and every focus change both go through
 * GetTypes, which replaces lstTypes and rebinds the types grid. Save compares each row's tick with
 * whether it has an ID, so untouched rows cause no database calls, and then reloads through
 * GetTypes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Logic.BusinessLogic;
using SelraRio.BusinessLogic;
using XTypes = SharedLibrary.SubProduct.SubProductXTypes;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// The types linked to each sub product of the current product: ticked types are saved as links, unticked saved links are deleted.
	/// </summary>
	public class SubProductXTypes : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraGrid.GridControl grdSubProduct;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewSubProduct;
		private DevExpress.XtraGrid.GridControl grdTypes;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewTypes;
		private System.Windows.Forms.rdsButton btnSave;

		SubProductManager objSubProductManager = new SubProductManager();
		List<XTypes.ViewModel> lstTypes = new List<XTypes.ViewModel>();

		public SubProductXTypes()
		{
			this.InitializeComponent();
		}

		private void SubProductXTypes_Load(object sender, EventArgs e)
		{
			try
			{
				this.grdSubProduct.DataSource = this.objSubProductManager.GetSubProductByProductID(ProductManager.Product.ID, true);
				this.GetTypes();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		/// <summary>
		/// This is zero when no row is focused or the focused row is not a
		/// SharedLibrary.SubProduct.ViewModel; GetTypes then loads nothing.
		/// </summary>
		int FocusedSubProductID => (this.grdViewSubProduct.GetFocusedRow() as SharedLibrary.SubProduct.ViewModel)?.ID ?? 0;

		private void GetTypes()
		{
			if (this.FocusedSubProductID == 0)
				return;
			// A null result becomes an empty list, so the LINQ queries in Save never run on null.
			this.lstTypes = this.objSubProductManager.GetSubProductXTypesBySubProductID(new XTypes.QueryModel
			{
				SubProductPropID = ProductManager.Product.SubProductPropID ?? 0,
				SubProductID = this.FocusedSubProductID
			}) ?? new List<XTypes.ViewModel>();
			this.grdTypes.DataSource = this.lstTypes;
		}

		private void grdViewSubProduct_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			try
			{
				this.GetTypes();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				// Commits a cell that is still being edited, so a tick the user just made reaches
				// lstTypes before it is read.
				this.grdViewTypes.PostEditor();
				var added = this.lstTypes.Where(x => x.IsCheck && x.ID == null).Select(x => new XTypes.SaveModel { SubProductID = this.FocusedSubProductID, TypesID = x.TypesID }).ToList();
				var removed = this.lstTypes.Where(x => !x.IsCheck && x.ID != null).Select(x => x.ID.Value).ToArray();
				if (added.Any())
					this.objSubProductManager.BulkSaveSubProductXTypes(added);
				if (removed.Any())
					this.objSubProductManager.BulkDeleteSubProductXTypesByIDs(removed);
				this.GetTypes();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void InitializeComponent()
		{
			this.grdSubProduct = new DevExpress.XtraGrid.GridControl();
			this.grdViewSubProduct = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.grdTypes = new DevExpress.XtraGrid.GridControl();
			this.grdViewTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.btnSave = new System.Windows.Forms.rdsButton();
			this.SuspendLayout();
			// grdSubProduct
			this.grdSubProduct.Dock = System.Windows.Forms.DockStyle.Right;
			this.grdSubProduct.Width = 300;
			this.grdSubProduct.MainView = this.grdViewSubProduct;
			this.grdSubProduct.Name = "grdSubProduct";
			this.grdSubProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewSubProduct });
			this.grdViewSubProduct.GridControl = this.grdSubProduct;
			this.grdViewSubProduct.Name = "grdViewSubProduct";
			this.grdViewSubProduct.OptionsBehavior.Editable = false;
			this.grdViewSubProduct.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewSubProduct_FocusedRowChanged);
			// grdTypes
			this.grdTypes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdTypes.MainView = this.grdViewTypes;
			this.grdTypes.Name = "grdTypes";
			this.grdTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewTypes });
			this.grdViewTypes.GridControl = this.grdTypes;
			this.grdViewTypes.Name = "grdViewTypes";
			// btnSave
			this.btnSave.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.btnSave.Height = 36;
			this.btnSave.Name = "btnSave";
			this.btnSave.Text = "ذخیره";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// SubProductXTypes
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.Add(this.grdTypes);
			this.Controls.Add(this.grdSubProduct);
			this.Controls.Add(this.btnSave);
			this.Name = "SubProductXTypes";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "انواع زیر محصول";
			this.Load += new System.EventHandler(this.SubProductXTypes_Load);
			this.ResumeLayout(false);
		}
	}
}
