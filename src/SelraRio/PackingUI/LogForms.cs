/*
 * Shows the form log in a read-only grid, filtered by three combo boxes, two optional dates and a
 * typed document number. Load fills the combos, each with a 0 entry that means no filter, and then
 * runs the first search; the search button runs it again. GetData sends the combo and date choices
 * to GetLogForms as a where clause and narrows the returned rows by document number in memory.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// The form log: the rows the good manager reads, narrowed by form, document state, user and date
	/// (the where clause GetLogForms takes, built from those choices only) and by document number.
	/// </summary>
	public class LogForms : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewMain;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.rdsButton btnRefresh;
		private System.Windows.Forms.ComboBox cmbFormType;
		private System.Windows.Forms.ComboBox cmbDocState;
		private System.Windows.Forms.ComboBox cmbUser;
		private System.Windows.Forms.DateTimePicker dtFrom;
		private System.Windows.Forms.DateTimePicker dtTo;
		private System.Windows.Forms.TextBox txtDocNo;

		GoodManager objGood = new GoodManager();

		public LogForms()
		{
			this.InitializeComponent();
		}

		private void LogForms_Load(object sender, EventArgs e)
		{
			try
			{
				// The captions LogFormsRow gives form types and document states 1..4; "" is any.
				this.cmbFormType.DataSource = new[] { new KeyValuePair<int, string>(0, "") }.Concat(Enumerable.Range(1, 4).Select(i => new KeyValuePair<int, string>(i, new Model.View.LogFormsRow { FormType = i }.FormTypeName))).ToList();
				this.cmbDocState.DataSource = new[] { new KeyValuePair<int, string>(0, "") }.Concat(Enumerable.Range(1, 4).Select(i => new KeyValuePair<int, string>(i, new Model.View.LogFormsRow { DocState = i }.DocStateName))).ToList();
				// Users start with the same 0 entry; any user ID above 0 becomes a UserID filter.
				this.cmbUser.DataSource = new[] { new KeyValuePair<int, string>(0, "") }.Concat(new UsersManager().GetUsers(General.ProductID).Select(u => new KeyValuePair<int, string>(u.ID, u.UserName))).ToList();
				// With ValueMember set to Key, SelectedValue is the pair's int key, which
				// WhereClause casts directly.
				foreach (var cmb in new[] { this.cmbFormType, this.cmbDocState, this.cmbUser })
				{
					cmb.ValueMember = "Key";
					cmb.DisplayMember = "Value";
				}
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
			// Called outside the try, so the first search runs even when the combos could not be
			// filled.
			this.GetData();
		}

		// The where clause holds only the chosen numbers and dates, written by the program; the
		// document number typed is matched on the rows read.
		private string WhereClause()
		{
			// Each chosen filter appends one AND clause, so with nothing chosen the result is
			// empty. For example, form 2 and user 7 give " AND (FormType = 2) AND (UserID = 7)".
			string where = "";
			if ((int)this.cmbFormType.SelectedValue > 0)
				where += " AND (FormType = " + (int)this.cmbFormType.SelectedValue + ")";
			if ((int)this.cmbDocState.SelectedValue > 0)
				where += " AND (DocState = " + (int)this.cmbDocState.SelectedValue + ")";
			if ((int)this.cmbUser.SelectedValue > 0)
				where += " AND (UserID = " + (int)this.cmbUser.SelectedValue + ")";
			// A date applies only while its picker's check box is ticked; both bounds are
			// inclusive and are written as invariant yyyy-MM-dd, so the text does not depend on
			// the machine's culture.
			if (this.dtFrom.Checked)
				where += " AND (DocDate >= '" + this.dtFrom.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
			if (this.dtTo.Checked)
				where += " AND (DocDate <= '" + this.dtTo.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
			return where;
		}

		private void GetData()
		{
			try
			{
				// The ?. leaves the grid with a null source when GetLogForms returns null; a blank
				// document number box keeps every row, and otherwise only rows whose DocNo exactly
				// equals the trimmed text remain.
				this.grdMain.DataSource = this.objGood.GetLogForms(this.WhereClause())?.Where(r => this.txtDocNo.Text.Trim() == "" || r.DocNo == this.txtDocNo.Text.Trim()).ToList();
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
			this.cmbFormType = new System.Windows.Forms.ComboBox { Name = "cmbFormType", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
			this.cmbDocState = new System.Windows.Forms.ComboBox { Name = "cmbDocState", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
			this.cmbUser = new System.Windows.Forms.ComboBox { Name = "cmbUser", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
			this.dtFrom = new System.Windows.Forms.DateTimePicker { Name = "dtFrom", ShowCheckBox = true, Checked = false, Format = System.Windows.Forms.DateTimePickerFormat.Short };
			this.dtTo = new System.Windows.Forms.DateTimePicker { Name = "dtTo", ShowCheckBox = true, Checked = false, Format = System.Windows.Forms.DateTimePickerFormat.Short };
			this.txtDocNo = new System.Windows.Forms.TextBox { Name = "txtDocNo" };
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
			this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Text = "جستجو";
			this.btnRefresh.Width = 100;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			this.pnlButtons.Controls.Add(this.btnRefresh);
			// the filter: form, state, user, from and to date, document number
			this.pnlButtons.Height = 70;
			var pnlFilter = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Fill, Name = "pnlFilter" };
			foreach (var (caption, control) in new (string, System.Windows.Forms.Control)[] { ("فرم", this.cmbFormType), ("وضعیت", this.cmbDocState), ("کاربر", this.cmbUser), ("از تاریخ", this.dtFrom), ("تا تاریخ", this.dtTo), ("شماره سند", this.txtDocNo) })
			{
				pnlFilter.Controls.Add(new System.Windows.Forms.Label { Text = caption, AutoSize = true });
				control.Width = 110;
				pnlFilter.Controls.Add(control);
			}
			this.pnlButtons.Controls.Add(pnlFilter);
			pnlFilter.BringToFront();
			// LogForms
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.Add(this.grdMain);
			this.Controls.Add(this.pnlButtons);
			this.Name = "LogForms";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "گزارش فرم ها";
			this.Load += new System.EventHandler(this.LogForms_Load);
			this.ResumeLayout(false);
		}
	}
}
