/*
 * Edits the list of good code units through a grid and a panel of fields. GoodCodeUnitID tracks
 * which unit the fields describe: focusing a grid row copies that row into the fields and its ID
 * into GoodCodeUnitID, and New clears both. Save sends the fields to GoodCodeManager, and after
 * each save or delete the grid is reloaded from the manager.
 */
using System;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// The units of the good codes: add, edit and delete a unit; the good code form reloads its unit list after this closes.
	/// </summary>
	public class GoodCodeUnit : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewMain;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.rdsButton btnRefresh;
		private System.Windows.Forms.rdsButton btnDelete;
		private System.Windows.Forms.rdsButton btnNew;
		private System.Windows.Forms.rdsButton btnSave;
		private System.Windows.Forms.TableLayoutPanel pnlDetail;
		private System.Windows.Forms.TextBox txtUnitName;
		private System.Windows.Forms.TextBox txtUnitEng;
		private System.Windows.Forms.TextBox txtGoodColName;
		private System.Windows.Forms.TextBox txtTolerances;
		private System.Windows.Forms.ComboBox cmbDataType;
		private System.Windows.Forms.CheckBox chkIsAutoFillFromBalance;
		/// <summary>
		/// Empty means the fields describe a new unit; otherwise it holds, as text, the ID of the
		/// unit last focused in the grid.
		/// </summary>
		private string GoodCodeUnitID = "";

		GoodCodeManager objGoodCode = new GoodCodeManager();

		public GoodCodeUnit()
		{
			this.InitializeComponent();
		}

		private void GoodCodeUnit_Load(object sender, EventArgs e)
		{
			this.GetData();
		}

		private void GetData()
		{
			try
			{
				this.grdMain.DataSource = this.objGoodCode.GetGoodCodeUnit();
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

		private void btnNew_Click(object sender, EventArgs e)
		{
			this.GoodCodeUnitID = "";
			this.txtUnitName.Text = this.txtUnitEng.Text = this.txtGoodColName.Text = this.txtTolerances.Text = "";
			// Index 0 is the first data type added in InitializeComponent, "int".
			this.cmbDataType.SelectedIndex = 0;
			this.chkIsAutoFillFromBalance.Checked = false;
			this.txtUnitName.Focus();
		}

		// An empty ID saves a new unit; the focused unit's ID updates it.
		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.txtUnitName.Text.Trim() == "")
				{
					rdsMessageBox.Show("نام واحد را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				// The data type is sent as the combo's text and the flag as the text "True" or
				// "False"; every text field is trimmed first.
				this.objGoodCode.SaveGoodCodeUnit(this.GoodCodeUnitID, this.txtUnitName.Text.Trim(), this.txtUnitEng.Text.Trim(), this.txtGoodColName.Text.Trim(), this.txtTolerances.Text.Trim(), this.cmbDataType.Text, this.chkIsAutoFillFromBalance.Checked.ToString());
				this.GetData();
				// Clearing after the reload leaves the fields empty and the ID empty, ready for a
				// new unit, even if the reload focused a row and filled them.
				this.btnNew_Click(sender, e);
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void grdViewMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// With no focused row, for example an empty grid, the fields and the ID stay as they
			// were.
			if (this.grdViewMain.GetFocusedRow() == null)
				return;
			this.GoodCodeUnitID = this.grdViewMain.GetFocusedRowCellValue("GoodCodeUnitID").ToString();
			foreach (var txt in new[] { this.txtUnitName, this.txtUnitEng, this.txtGoodColName, this.txtTolerances })
				txt.Text = Convert.ToString(this.grdViewMain.GetFocusedRowCellValue(txt.Name.Substring(3)));
			this.cmbDataType.Text = Convert.ToString(this.grdViewMain.GetFocusedRowCellValue("DataType"));
			// A cell that is not a bool, such as a database null, leaves the box unchecked.
			this.chkIsAutoFillFromBalance.Checked = this.grdViewMain.GetFocusedRowCellValue("IsAutoFillFromBalance") is bool b && b;
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.grdViewMain.GetFocusedRow() == null)
					return;
				if (rdsMessageBox.Show("آیا از حذف اطمینان دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
					return;
				// The ID comes from the focused row itself, not from GoodCodeUnitID, so unsaved
				// edits in the fields play no part.
				this.objGoodCode.DeleteGoodCodeUnitByGoodCodeUnitID(this.grdViewMain.GetFocusedRowCellValue("GoodCodeUnitID").ToString());
				this.GetData();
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
			this.grdMain = new DevExpress.XtraGrid.GridControl();
			this.grdViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnRefresh = new System.Windows.Forms.rdsButton();
			this.btnDelete = new System.Windows.Forms.rdsButton();
			this.btnNew = new System.Windows.Forms.rdsButton();
			this.btnSave = new System.Windows.Forms.rdsButton();
			this.pnlDetail = new System.Windows.Forms.TableLayoutPanel();
			this.txtUnitName = new System.Windows.Forms.TextBox { Name = "txtUnitName" };
			this.txtUnitEng = new System.Windows.Forms.TextBox { Name = "txtUnitEng" };
			this.txtGoodColName = new System.Windows.Forms.TextBox { Name = "txtGoodColName" };
			this.txtTolerances = new System.Windows.Forms.TextBox { Name = "txtTolerances" };
			this.cmbDataType = new System.Windows.Forms.ComboBox { Name = "cmbDataType", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
			this.chkIsAutoFillFromBalance = new System.Windows.Forms.CheckBox { Name = "chkIsAutoFillFromBalance", Text = "خواندن از باسکول" };
			this.SuspendLayout();
			// grdMain
			this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdMain.MainView = this.grdViewMain;
			this.grdMain.Name = "grdMain";
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewMain });
			this.grdViewMain.GridControl = this.grdMain;
			this.grdViewMain.Name = "grdViewMain";
			this.grdViewMain.OptionsBehavior.Editable = false;
			this.grdViewMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewMain_FocusedRowChanged);
			// pnlDetail: the unit's fields
			this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDetail.Height = 130;
			this.pnlDetail.ColumnCount = 4;
			this.pnlDetail.Name = "pnlDetail";
			this.cmbDataType.Items.AddRange(new object[] { "int", "decimal", "string" });
			this.cmbDataType.SelectedIndex = 0;
			foreach (var (caption, control) in new (string, System.Windows.Forms.Control)[] { ("نام واحد", this.txtUnitName), ("نام لاتین", this.txtUnitEng), ("ستون کالا", this.txtGoodColName), ("تلرانس", this.txtTolerances), ("نوع داده", this.cmbDataType), ("", this.chkIsAutoFillFromBalance) })
			{
				this.pnlDetail.Controls.Add(new System.Windows.Forms.Label { Text = caption, AutoSize = true });
				control.Width = 200;
				this.pnlDetail.Controls.Add(control);
			}
			// pnlButtons
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlButtons.Height = 40;
			this.pnlButtons.Name = "pnlButtons";
			this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Text = "بروزرسانی";
			this.btnRefresh.Width = 100;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			this.pnlButtons.Controls.Add(this.btnRefresh);
			this.btnDelete.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Text = "حذف";
			this.btnDelete.Width = 100;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			this.pnlButtons.Controls.Add(this.btnDelete);
			this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnSave.Name = "btnSave";
			this.btnSave.Text = "ذخیره";
			this.btnSave.Width = 100;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.pnlButtons.Controls.Add(this.btnSave);
			this.btnNew.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnNew.Name = "btnNew";
			this.btnNew.Text = "جدید";
			this.btnNew.Width = 100;
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			this.pnlButtons.Controls.Add(this.btnNew);
			// GoodCodeUnit
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.Add(this.grdMain);
			this.Controls.Add(this.pnlDetail);
			this.Controls.Add(this.pnlButtons);
			this.Name = "GoodCodeUnit";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "واحد ها";
			this.Load += new System.EventHandler(this.GoodCodeUnit_Load);
			this.ResumeLayout(false);
		}
	}
}
