/*
 * The form works in two modes, tracked by dtExcel. After a file is opened, the grid shows its
 * first sheet's rows and only Save acts on them. Otherwise the grid lists the saved imports of the
 * table chosen in cmbTable, and Delete and Convert act on the focused one. Each action first
 * checks the button's permission by the button's Name, and checks for a chosen table where the
 * action needs one. Changing the table or the show-all box reloads through GetData, which drops
 * any unsaved file rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Model.Table.ImportDataFromExcel;
using Model.View;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// Excel files imported into one of the import tables: the first sheet of a file is read, saved to
	/// the chosen table with the user and the time of the import, the imports listed (the user's own,
	/// or everyone's with the ShowAllUserImportData right), a batch deleted or made into goods.
	/// </summary>
	public class ImportFileFromExcel : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewMain;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.rdsButton btnRefresh;
		private System.Windows.Forms.rdsButton btnOpenExcel;
		private System.Windows.Forms.rdsButton btnSave;
		private System.Windows.Forms.rdsButton btnDelete;
		private System.Windows.Forms.rdsButton btnConvertToGood;
		private System.Windows.Forms.ComboBox cmbTable;
		private System.Windows.Forms.CheckBox chkShowAllUserImportData;
		private System.Windows.Forms.Label lblTable;

		ImportFileFromExcelManager objImport = new ImportFileFromExcelManager();
		/// <summary>
		/// Loaded once at Load and then read by Allowed and by the show-all box.
		/// </summary>
		private List<ButtonPermission> lstButtonPermission;
		// The rows read from the file and not saved yet; null once saved.
		private DataTable dtExcel;

		public ImportFileFromExcel()
		{
			this.InitializeComponent();
		}

		private void ImportFileFromExcel_Load(object sender, EventArgs e)
		{
			try
			{
				// Permissions are loaded before cmbTable gets its DataSource, because binding
				// selects the first table and fires SelectedIndexChanged, which already reloads
				// the grid. DisplayMember and ValueMember are set before binding so that
				// SelectedValue is the TableName string from that first selection.
				this.lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
				this.chkShowAllUserImportData.Enabled = General.Instance.GetButtonPermission(this.lstButtonPermission, "ShowAllUserImportData");
				this.cmbTable.DisplayMember = "Title";
				this.cmbTable.ValueMember = "TableName";
				this.cmbTable.DataSource = this.objImport.GetTables();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		/// <summary>
		/// Null while no table is selected, or when the selected value is not a string.
		/// </summary>
		private string TableName => this.cmbTable.SelectedValue as string;

		private bool Allowed(Control btn)
		{
			// The permission key is the control's Name, such as "btnSave", as set in
			// InitializeComponent; renaming a button changes which permission it needs.
			if (General.Instance.GetButtonPermission(this.lstButtonPermission, btn.Name))
				return true;
			rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			return false;
		}

		private bool TableChosen()
		{
			if (this.TableName != null)
				return true;
			rdsMessageBox.Show("قالب ورود اطلاعات را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			return false;
		}

		// The imports of the chosen table: the user's own, or everyone's when asked and allowed.
		private void GetData()
		{
			try
			{
				this.dtExcel = null;
				// Everyone's imports are requested only when the box is both enabled by the right
				// and checked. The condition "1 = 1" holds for every row.
				this.grdMain.DataSource = this.TableName == null ? null : this.objImport.LoadData("1 = 1", this.chkShowAllUserImportData.Enabled && this.chkShowAllUserImportData.Checked, this.TableName);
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

		private void btnOpenExcel_Click(object sender, EventArgs e)
		{
			try
			{
				if (!this.Allowed(this.btnOpenExcel) || !this.TableChosen())
					return;
				OpenFileDialog openFileDialog1 = new OpenFileDialog { Title = "Open File", Filter = "Excel Files|*.xls;*.xlsx" };
				if (openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					// Only the first sheet is read, and its rows stay in dtExcel until Save or a
					// reload.
					this.dtExcel = ExcelTools.ReadFirstSheet(openFileDialog1.FileName);
					this.grdMain.DataSource = this.dtExcel;
				}
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		// The rows read are saved to the table as one import: this user, this time.
		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				if (!this.Allowed(this.btnSave) || !this.TableChosen())
					return;
				if (this.dtExcel == null || this.dtExcel.Rows.Count == 0)
				{
					rdsMessageBox.Show("ابتدا فایل اکسل را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				// A copy is saved, so dtExcel keeps the file's own columns. Every row gets the
				// same user and the same time, taken once, so the whole batch shares one
				// CreateDateTime, which Delete and Convert later pass to identify it.
				DataTable dt4Save = this.dtExcel.Copy();
				dt4Save.Columns.Add("UserID", typeof(int)).DefaultValue = General.CurrentUserID;
				dt4Save.Columns.Add("CreateDateTime", typeof(DateTime));
				DateTime now = DateTime.Now;
				foreach (DataRow row in dt4Save.Rows)
				{
					row["UserID"] = General.CurrentUserID;
					row["CreateDateTime"] = now;
				}
				this.objImport.SaveByDataTable(dt4Save, this.TableName);
				this.GetData();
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
				// While file rows are shown, the grid holds no saved import, so Delete does
				// nothing; it also does nothing without a focused row.
				if (this.dtExcel != null || this.grdViewMain.GetFocusedRow() == null || !this.Allowed(this.btnDelete))
					return;
				if (rdsMessageBox.Show("آیا از حذف اطلاعات این ورود اطمینان دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
					return;
				this.objImport.DeleteImportDataFromExcelByCreateDateTime(Convert.ToDateTime(this.grdViewMain.GetFocusedRowCellValue("CreateDateTime")), this.TableName);
				this.GetData();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		// The focused import (or every import of the table when none is focused) is made into goods.
		private void btnConvertToGood_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.dtExcel != null || !this.TableChosen() || !this.Allowed(this.btnConvertToGood))
					return;
				object createDateTime = this.grdViewMain.GetFocusedRow() == null ? null : this.grdViewMain.GetFocusedRowCellValue("CreateDateTime");
				// The manager's result text is shown to the user as it is returned.
				string result = this.objImport.SaveImportDataFromExcelToGoodByCreateDateTime(createDateTime == null ? (DateTime?)null : Convert.ToDateTime(createDateTime), this.TableName);
				rdsMessageBox.Show(result, "ثبت کالا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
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
			this.btnOpenExcel = new System.Windows.Forms.rdsButton();
			this.btnSave = new System.Windows.Forms.rdsButton();
			this.btnDelete = new System.Windows.Forms.rdsButton();
			this.btnConvertToGood = new System.Windows.Forms.rdsButton();
			this.cmbTable = new System.Windows.Forms.ComboBox();
			this.chkShowAllUserImportData = new System.Windows.Forms.CheckBox();
			this.lblTable = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// grdMain
			this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdMain.MainView = this.grdViewMain;
			this.grdMain.Name = "grdMain";
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewMain });
			this.grdViewMain.GridControl = this.grdMain;
			this.grdViewMain.Name = "grdViewMain";
			this.grdViewMain.OptionsBehavior.Editable = false;
			// pnlButtons
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlButtons.Height = 40;
			this.pnlButtons.Name = "pnlButtons";
			foreach (var (btn, name, text, click) in new (System.Windows.Forms.rdsButton, string, string, EventHandler)[] {
				(this.btnRefresh, "btnRefresh", "نمایش", this.btnRefresh_Click), (this.btnOpenExcel, "btnOpenExcel", "انتخاب فایل اکسل", this.btnOpenExcel_Click),
				(this.btnSave, "btnSave", "ذخیره", this.btnSave_Click), (this.btnDelete, "btnDelete", "حذف", this.btnDelete_Click), (this.btnConvertToGood, "btnConvertToGood", "ثبت کالا", this.btnConvertToGood_Click) })
			{
				btn.Dock = System.Windows.Forms.DockStyle.Right;
				btn.Name = name;
				btn.Text = text;
				btn.Width = 110;
				btn.Click += click;
				this.pnlButtons.Controls.Add(btn);
			}
			this.lblTable.Text = "قالب";
			this.lblTable.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblTable.AutoSize = true;
			this.cmbTable.Name = "cmbTable";
			this.cmbTable.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmbTable.Width = 160;
			this.cmbTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTable.SelectedIndexChanged += new System.EventHandler(this.btnRefresh_Click);
			this.chkShowAllUserImportData.Name = "chkShowAllUserImportData";
			this.chkShowAllUserImportData.Text = "نمایش اطلاعات همه اپراتورها";
			this.chkShowAllUserImportData.Dock = System.Windows.Forms.DockStyle.Right;
			this.chkShowAllUserImportData.AutoSize = true;
			this.chkShowAllUserImportData.CheckedChanged += new System.EventHandler(this.btnRefresh_Click);
			this.pnlButtons.Controls.Add(this.chkShowAllUserImportData);
			this.pnlButtons.Controls.Add(this.cmbTable);
			this.pnlButtons.Controls.Add(this.lblTable);
			// ImportFileFromExcel
			this.ClientSize = new System.Drawing.Size(900, 500);
			this.Controls.Add(this.grdMain);
			this.Controls.Add(this.pnlButtons);
			this.Name = "ImportFileFromExcel";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "ورود اطلاعات از اکسل";
			this.Load += new System.EventHandler(this.ImportFileFromExcel_Load);
			this.ResumeLayout(false);
		}
	}
}
