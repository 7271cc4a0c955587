using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Model.Table.GoodCode;
using SelraRio.BusinessLogic;
using General = Utility.General;

namespace SelraRio
{
	/// <summary>
	/// The GTINs of one good code: add a GTIN no other good code has, or delete the focused one. ListGoodCodeGTIN holds
	/// the list the caller hands in and, after a change, the list as stored.
	/// </summary>
	public class GoodCodeGTIN : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl grdGTIN;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewGTIN;
		private System.Windows.Forms.Panel pnlInput;
		private System.Windows.Forms.rdsTextBox txtGTIN;
		private System.Windows.Forms.rdsButton btnAdd;
		private System.Windows.Forms.rdsButton btnDelete;

		readonly GoodCodeManager objGoodCode = new GoodCodeManager();
		readonly string GoodCodeID;
		public List<GoodCodeGTIN_Row> ListGoodCodeGTIN { get; set; }

		public GoodCodeGTIN(string GoodCodeID)
		{
			this.InitializeComponent();
			this.GoodCodeID = GoodCodeID;
		}

		private void GoodCodeGTIN_Load(object sender, EventArgs e)
		{
			try
			{
				if (this.ListGoodCodeGTIN == null)
					this.ListGoodCodeGTIN = this.objGoodCode.GetGoodCodeGTIN_ByGoodCodeID(this.GoodCodeID);
				this.ShowList();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void ShowList()
		{
			this.grdGTIN.DataSource = this.ListGoodCodeGTIN.Where(w => w.ID > 0).ToList();
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			try
			{
				string gtin = this.txtGTIN.Text.Trim();
				if (gtin.Length == 0)
					return;
				if (this.objGoodCode.IsExistGTIN(gtin, General.IsActiveMultiGTIN))
				{
					rdsMessageBox.Show("GTIN تکراری می باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				this.objGoodCode.InsertUpdateGoodCodeGTIN("-1", this.GoodCodeID, gtin);
				this.ListGoodCodeGTIN = this.objGoodCode.GetGoodCodeGTIN_ByGoodCodeID(this.GoodCodeID);
				this.txtGTIN.Text = "";
				this.ShowList();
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
				if (!(this.grdViewGTIN.GetFocusedRow() is GoodCodeGTIN_Row row))
					return;
				if (rdsMessageBox.Show("آیا از حذف اطمینان دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
					return;
				this.objGoodCode.DeleteGoodCodeGTIN_ByID(row.ID.ToString());
				this.ListGoodCodeGTIN = this.objGoodCode.GetGoodCodeGTIN_ByGoodCodeID(this.GoodCodeID);
				this.ShowList();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.grdGTIN = new DevExpress.XtraGrid.GridControl();
			this.grdViewGTIN = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.pnlInput = new System.Windows.Forms.Panel();
			this.txtGTIN = new System.Windows.Forms.rdsTextBox();
			this.btnAdd = new System.Windows.Forms.rdsButton();
			this.btnDelete = new System.Windows.Forms.rdsButton();
			this.SuspendLayout();
			this.grdGTIN.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdGTIN.MainView = this.grdViewGTIN;
			this.grdGTIN.Name = "grdGTIN";
			this.grdGTIN.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewGTIN });
			this.grdViewGTIN.GridControl = this.grdGTIN;
			this.grdViewGTIN.Name = "grdViewGTIN";
			this.grdViewGTIN.OptionsBehavior.Editable = false;
			this.pnlInput.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlInput.Height = 34;
			this.pnlInput.Name = "pnlInput";
			this.txtGTIN.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtGTIN.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			this.txtGTIN.Name = "txtGTIN";
			this.btnAdd.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Text = "افزودن";
			this.btnAdd.Width = 80;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			this.btnDelete.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Text = "حذف";
			this.btnDelete.Width = 80;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			this.pnlInput.Controls.Add(this.txtGTIN);
			this.pnlInput.Controls.Add(this.btnAdd);
			this.pnlInput.Controls.Add(this.btnDelete);
			this.ClientSize = new System.Drawing.Size(420, 360);
			this.Controls.Add(this.grdGTIN);
			this.Controls.Add(this.pnlInput);
			this.Name = "GoodCodeGTIN";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "لیست GTIN";
			this.Load += new System.EventHandler(this.GoodCodeGTIN_Load);
			this.ResumeLayout(false);
		}
	}
}
