/*
 * Maintains shifts and their start and end times on the seven weekdays. The grid lists all shifts,
 * and focusing one fills the detail fields and the seven-row times grid through FillTexts. The
 * action bar routes New, Edit, Save, Delete, Cancel and Excel to btnShift_Click, which checks
 * permission first and sets the bar's Cancel flag whenever an action is refused or fails.
 * DefaultMode switches between browsing and editing. Saving writes the shift, then deletes and
 * rewrites all seven day times under the typed shift number.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model.View;
using SelraRio.BusinessLogic;
using SharedLibrary;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// The shifts of the product and their start and end time on each weekday (1 Saturday … 7 Friday):
	/// a shift is saved with its number, names and checks, then its seven times.
	/// </summary>
	public class ShiftTime : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewMain;
		private CustomControls.rdsButtons btnShiftActions;
		private System.Windows.Forms.TableLayoutPanel pnlDetail;
		private System.Windows.Forms.TextBox txtShiftID;
		private System.Windows.Forms.TextBox txtShiftName;
		private System.Windows.Forms.TextBox txtShiftNameEng;
		private System.Windows.Forms.CheckBox chkCheckTimeOfShift;
		private System.Windows.Forms.CheckBox chkDisableUserEditLabelingOutOfShift;
		private System.Windows.Forms.DataGridView grdTimes;

		ShiftTimeManager objShiftTime = new ShiftTimeManager();
		private List<ButtonPermission> lstButtonPermission;
		/// <summary>
		/// Captions for the grdTimes rows, read as Days[day - 1].
		/// </summary>
		private static readonly string[] Days = { "شنبه", "یکشنبه", "دوشنبه", "سه شنبه", "چهارشنبه", "پنجشنبه", "جمعه" };

		public ShiftTime()
		{
			this.InitializeComponent();
			// Print is hidden, and the click handler has no case for it.
			this.btnShiftActions.btnPrint.Visible = false;
		}

		private void ShiftTime_Load(object sender, EventArgs e)
		{
			this.DefaultMode(true);
			this.GetData();
			// Loaded for this form's Name and checked by every action-bar click.
			this.lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
		}

		private void GetData()
		{
			try
			{
				this.grdMain.DataSource = this.objShiftTime.GetShift();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		/// <summary>
		/// true enables only the shift grid; false enables only the detail panel and the times
		/// grid, so the focused shift cannot change mid-edit.
		/// </summary>
		private void DefaultMode(bool browsing)
		{
			this.grdMain.Enabled = browsing;
			this.pnlDetail.Enabled = this.grdTimes.Enabled = !browsing;
		}

		private void btnShift_Click(object sender, EventArgs e)
		{
			try
			{
				// Cancel is reset at the start of each click and set true again wherever the
				// action is refused or fails.
				this.btnShiftActions.Cancel = false;
				SimpleButton btn = (SimpleButton)sender;
				// The clicked button's Name is both the permission key and the switch case below.
				if (!General.Instance.GetButtonPermission(this.lstButtonPermission, btn.Name))
				{
					rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					this.btnShiftActions.Cancel = true;
					return;
				}
				switch (btn.Name)
				{
					case "btnNew":
						// New starts from empty fields, enables editing, then moves focus to the
						// shift number.
						this.FillTexts(null);
						this.DefaultMode(false);
						this.txtShiftID.Focus();
						break;
					case "btnEdit":
						// Edit needs a focused shift and keeps the values FillTexts already loaded
						// from it.
						if (this.grdViewMain.GetFocusedRow() == null)
						{
							this.btnShiftActions.Cancel = true;
							return;
						}
						this.DefaultMode(false);
						break;
					case "btnSave":
						// The shift number must parse as an integer and the name must be
						// non-blank, so "A1" as a number is refused.
						if (!int.TryParse(this.txtShiftID.Text, out int newShiftID) || this.txtShiftName.Text.Trim() == "")
						{
							rdsMessageBox.Show("شماره و نام شیفت را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
							this.btnShiftActions.Cancel = true;
							return;
						}
						// An edit sends the focused shift's number and the one typed; a new shift sends 0.
						int shiftID = this.btnShiftActions.IsEditMode ? this.grdViewMain.GetFocusedRowCellValue("ShiftID").ToInt32() : 0;
						this.objShiftTime.InsertUpdateShift(shiftID, newShiftID.ToString(), this.txtShiftName.Text.Trim(), this.txtShiftNameEng.Text.Trim(), this.chkCheckTimeOfShift.Checked, this.chkDisableUserEditLabelingOutOfShift.Checked);
						// Times are keyed by the typed number: existing ones are deleted, then one
						// row is inserted per grid row with day = row index + 1, so the third row
						// is day 3.
						this.objShiftTime.DeleteShiftTimeByShiftID(newShiftID);
						foreach (DataGridViewRow row in this.grdTimes.Rows)
							this.objShiftTime.InsertUpdateShiftTime(newShiftID, row.Index + 1, Convert.ToString(row.Cells["StartTime"].Value), Convert.ToString(row.Cells["EndTime"].Value));
						this.GetData();
						this.DefaultMode(true);
						break;
					case "btnDelete":
						if (this.grdViewMain.GetFocusedRow() == null)
							return;
						// The shift's times are removed before the shift itself.
						this.objShiftTime.DeleteShiftTimeByShiftID(this.grdViewMain.GetFocusedRowCellValue("ShiftID").ToInt32());
						this.objShiftTime.DeleteShiftByID(this.grdViewMain.GetFocusedRowCellValue("ShiftID").ToInt32());
						this.GetData();
						break;
					case "btnCancel":
						// Returns to browsing and reloads the grid, leaving any unsaved field
						// edits unsaved.
						this.DefaultMode(true);
						this.GetData();
						break;
					case "btnExcel":
						SaveFileDialog saveFileDialog1 = new SaveFileDialog { Filter = "Excel files (*.xlsx)|*.xlsx", RestoreDirectory = true };
						// Exports only when the dialog is confirmed with a file name.
						if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
							this.grdViewMain.ExportToXlsx(saveFileDialog1.FileName);
						break;
				}
			}
			catch (Exception ex)
			{
				// Any failure also sets Cancel on the bar's action.
				this.btnShiftActions.Cancel = true;
				HandleException.GetError(ex);
			}
		}

		// The focused shift's fields and weekday times (null: empty fields, 00:00:00 every day).
		private void FillTexts(DataRow shift)
		{
			this.txtShiftID.Text = shift == null ? "" : shift["ShiftID"].ToString();
			this.txtShiftName.Text = shift == null ? "" : shift["ShiftName"].ToString();
			this.txtShiftNameEng.Text = shift == null ? "" : shift["ShiftNameEng"].ToString();
			this.chkCheckTimeOfShift.Checked = shift != null && shift["CheckTimeOfShift"].ToBoolean();
			this.chkDisableUserEditLabelingOutOfShift.Checked = shift != null && shift["DisableUserEditLabelingOutOfShift"].ToBoolean();
			// A new shift uses an empty table, so no day finds a stored time.
			var times = shift == null ? new DataTable() : this.ShiftTimesOf(shift["ShiftID"].ToInt32());
			this.grdTimes.Rows.Clear();
			for (int day = 1; day <= 7; day++)
			{
				DataRow time = null;
				// When several rows share a day, the last one found wins.
				foreach (DataRow r in times.Rows)
					if (r["DayOfWeek"].ToInt32() == day)
						time = r;
				this.grdTimes.Rows.Add(Days[day - 1], time == null ? "00:00:00" : time["StartTime"].ToString(), time == null ? "00:00:00" : time["EndTime"].ToString());
			}
		}

		// The shift's times; a shift saved without times has none (GetShiftTimeById says so).
		private DataTable ShiftTimesOf(int shiftID)
		{
			try
			{
				// Any error reading the times is treated as no times, so each day falls back to
				// 00:00:00.
				return this.objShiftTime.GetShiftTimeById(shiftID);
			}
			catch (Exception)
			{
				return new DataTable();
			}
		}

		private void grdViewMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			try
			{
				// With no focused row this passes null, which FillTexts handles by clearing the
				// fields.
				this.FillTexts(this.grdViewMain.GetFocusedDataRow());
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
			this.btnShiftActions = new CustomControls.rdsButtons();
			this.pnlDetail = new System.Windows.Forms.TableLayoutPanel();
			this.txtShiftID = new System.Windows.Forms.TextBox { Name = "txtShiftID" };
			this.txtShiftName = new System.Windows.Forms.TextBox { Name = "txtShiftName" };
			this.txtShiftNameEng = new System.Windows.Forms.TextBox { Name = "txtShiftNameEng" };
			this.chkCheckTimeOfShift = new System.Windows.Forms.CheckBox { Name = "chkCheckTimeOfShift", Text = "کنترل زمان شیفت", AutoSize = true };
			this.chkDisableUserEditLabelingOutOfShift = new System.Windows.Forms.CheckBox { Name = "chkDisableUserEditLabelingOutOfShift", Text = "عدم ویرایش لیبل خارج از شیفت", AutoSize = true };
			this.grdTimes = new System.Windows.Forms.DataGridView();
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
			// btnShiftActions
			this.btnShiftActions.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnShiftActions.Name = "btnShiftActions";
			this.btnShiftActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.btnShiftActions.btnNew_OnClick += new System.EventHandler(this.btnShift_Click);
			this.btnShiftActions.btnEdit_OnClick += new System.EventHandler(this.btnShift_Click);
			this.btnShiftActions.btnSave_OnClick += new System.EventHandler(this.btnShift_Click);
			this.btnShiftActions.btnDelete_OnClick += new System.EventHandler(this.btnShift_Click);
			this.btnShiftActions.btnCancel_OnClick += new System.EventHandler(this.btnShift_Click);
			this.btnShiftActions.btnExcel_OnClick += new System.EventHandler(this.btnShift_Click);
			// pnlDetail: the shift's fields
			this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDetail.Height = 90;
			this.pnlDetail.ColumnCount = 4;
			this.pnlDetail.Name = "pnlDetail";
			foreach (var (caption, control) in new (string, System.Windows.Forms.Control)[] { ("شماره شیفت", this.txtShiftID), ("نام شیفت", this.txtShiftName), ("نام لاتین", this.txtShiftNameEng), ("", this.chkCheckTimeOfShift), ("", this.chkDisableUserEditLabelingOutOfShift) })
			{
				this.pnlDetail.Controls.Add(new System.Windows.Forms.Label { Text = caption, AutoSize = true });
				this.pnlDetail.Controls.Add(control);
			}
			// grdTimes: one row a weekday
			this.grdTimes.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.grdTimes.Height = 200;
			this.grdTimes.Name = "grdTimes";
			this.grdTimes.AllowUserToAddRows = false;
			this.grdTimes.AllowUserToDeleteRows = false;
			this.grdTimes.Columns.Add("Day", "روز");
			this.grdTimes.Columns.Add("StartTime", "شروع");
			this.grdTimes.Columns.Add("EndTime", "پایان");
			this.grdTimes.Columns["Day"].ReadOnly = true;
			// ShiftTime
			this.ClientSize = new System.Drawing.Size(800, 560);
			this.Controls.Add(this.grdMain);
			this.Controls.Add(this.grdTimes);
			this.Controls.Add(this.pnlDetail);
			this.Controls.Add(this.btnShiftActions);
			this.Name = "ShiftTime";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "شیفت ها";
			this.Load += new System.EventHandler(this.ShiftTime_Load);
			this.ResumeLayout(false);
		}
	}
}
