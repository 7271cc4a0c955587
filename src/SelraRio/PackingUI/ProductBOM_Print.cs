/*
 * Shows the lines BillOfMaterialsManager.FillGCxBOM returns for one BOM revision, with the
 * caller's title as the window caption, and offers a print preview of the grid.
 */
using System;
using SelraRio.BusinessLogic;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// The lines of one saved BOM revision under the title of its good code, with a print of the grid.
	/// </summary>
	public class ProductBOM_Print : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraGrid.GridControl grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewMain;
		private System.Windows.Forms.rdsButton btnPrint;

		int RevisionID;

		public ProductBOM_Print(string title, int revisionID)
		{
			this.InitializeComponent();
			this.Text = title;
			this.RevisionID = revisionID;
		}

		private void ProductBOM_Print_Load(object sender, EventArgs e)
		{
			try
			{
				// The revision ID from the constructor is read only here, when the form loads.
				this.grdMain.DataSource = new BillOfMaterialsManager().FillGCxBOM(this.RevisionID);
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			this.grdViewMain.ShowPrintPreview();
		}

		private void InitializeComponent()
		{
			this.grdMain = new DevExpress.XtraGrid.GridControl();
			this.grdViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.btnPrint = new System.Windows.Forms.rdsButton();
			this.SuspendLayout();
			// grdMain
			this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdMain.MainView = this.grdViewMain;
			this.grdMain.Name = "grdMain";
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewMain });
			this.grdViewMain.GridControl = this.grdMain;
			this.grdViewMain.Name = "grdViewMain";
			this.grdViewMain.OptionsBehavior.Editable = false;
			// btnPrint
			this.btnPrint.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.btnPrint.Height = 36;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Text = "چاپ";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// ProductBOM_Print
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.Add(this.grdMain);
			this.Controls.Add(this.btnPrint);
			this.Name = "ProductBOM_Print";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Load += new System.EventHandler(this.ProductBOM_Print_Load);
			this.ResumeLayout(false);
		}
	}
}
