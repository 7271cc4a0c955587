/*
 * Builds an editable list of the given DataGridView's columns, one row each with header,
 * visibility and width. Each row starts from the saved control-location row for the current
 * product, culture and sub-product. Without a saved row, it falls back to the column's own Visible
 * value and a width of 0. Saving turns every list row back into a control-location row, reusing
 * the saved ID where one exists, and sends the whole set to SaveControlsLoc in one call.
 * IsEditDone is set and the form closed only after that call returns; on failure the form stays
 * open with the user's edits.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio
{
	/// <summary>
	/// Lets the user choose which columns of the packing screen's goods grid are shown and their
	/// widths (a percentage of the grid; 0 = share the width equally), saved as the grid's control
	/// locations of the product, culture and sub-product. IsEditDone tells the caller it saved.
	/// </summary>
	public class GridColumns : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private readonly ControlLocationManager objControlLoc = new ControlLocationManager();
		private readonly DataGridView Grid;
		private readonly string SubProductID;
		private DataTable DT_ConLoc;
		private DataTable TColumns;
		private System.Windows.Forms.DataGridView grdColumns;
		private System.Windows.Forms.rdsButton btnSave;

		public bool IsEditDone { get; private set; }

		public GridColumns(DataGridView _Grid, string _SubProductID)
		{
			Grid = _Grid;
			SubProductID = _SubProductID;
			this.InitializeComponent();
		}

		private string CultureID
		{
			// First throws when no culture in CultureList matches General.LanguageCulture; in both
			// load and save that exception is caught and handled like any other failure.
			get { return CultureManager.CultureList.First(f => f.culture == General.LanguageCulture).ID.ToString(); }
		}

		private void GridColumns_Load(object sender, EventArgs e)
		{
			try
			{
				DT_ConLoc = objControlLoc.GetControlLocByProductID(General.ProductID, CultureID, SubProductID);
				TColumns = new DataTable();
				TColumns.Columns.Add("ControlName", typeof(string));
				TColumns.Columns.Add("HeaderText", typeof(string));
				TColumns.Columns.Add("IsVisible", typeof(bool));
				TColumns.Columns.Add("W", typeof(int));
				foreach (DataGridViewColumn col in Grid.Columns)
				{
					// Matching is by exact column Name, so saved rows whose name matches no grid
					// column are never listed and are not included in the table passed to
					// SaveControlsLoc.
					var row = DT_ConLoc.AsEnumerable().FirstOrDefault(w => w["ControlName"].ToString() == col.Name);
					// For example, a saved row with IsVisible "False" and W 30 gives the list row
					// (name, header, false, 30), while an unsaved visible column gives (name,
					// header, true, 0).
					TColumns.Rows.Add(col.Name, col.HeaderText,
						row == null ? col.Visible : Convert.ToBoolean(row["IsVisible"].ToString()),
						row == null ? 0 : row["W"].ToInt32());
				}
				grdColumns.DataSource = TColumns;
				grdColumns.Columns["ControlName"].Visible = false;
				grdColumns.Columns["HeaderText"].ReadOnly = true;
				grdColumns.Columns["HeaderText"].HeaderText = "ستون";
				grdColumns.Columns["IsVisible"].HeaderText = "نمایش";
				grdColumns.Columns["W"].HeaderText = "عرض (درصد)";
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex, "", "", false);
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				// Commits a cell still being edited, such as a checkbox just clicked, so that
				// TColumns holds the value before its rows are read.
				grdColumns.EndEdit();
				DataTable TControlLoc = new DataTable("TControlLoc");
				TControlLoc.Columns.Add("ID", typeof(int));
				TControlLoc.Columns.Add("ProductID", typeof(int));
				TControlLoc.Columns.Add("ControlName", typeof(string));
				TControlLoc.Columns.Add("X", typeof(int));
				TControlLoc.Columns.Add("Y", typeof(int));
				TControlLoc.Columns.Add("W", typeof(int));
				TControlLoc.Columns.Add("H", typeof(int));
				TControlLoc.Columns.Add("BackColor", typeof(int));
				TControlLoc.Columns.Add("ForeColor", typeof(int));
				TControlLoc.Columns.Add("IsVisible", typeof(bool));
				TControlLoc.Columns.Add("FontName", typeof(string));
				TControlLoc.Columns.Add("FontSize", typeof(string));
				TControlLoc.Columns.Add("FontStyle", typeof(string));
				TControlLoc.Columns.Add("Enabled", typeof(bool));

				// New rows get IDs counting up from the current maximum: with MaxID 57 and two
				// unsaved columns, they get 58 and 59.
				int MaxID = objControlLoc.GetMaxIDControlLoc();
				foreach (DataRow dr in TColumns.Rows)
				{
					var row = DT_ConLoc.AsEnumerable().FirstOrDefault(w => w["ControlName"].ToString() == dr["ControlName"].ToString());
					DataRow DR = TControlLoc.NewRow();
					DR["ID"] = row != null ? row["ID"].ToInt32() : ++MaxID;
					DR["ProductID"] = General.ProductID;
					DR["ControlName"] = dr["ControlName"];
					// Only the name, width and visibility come from the user; position, height,
					// colours, fonts and Enabled get the same fixed values on every row.
					DR["X"] = 0;
					DR["Y"] = 0;
					DR["W"] = dr["W"].ToInt32();
					DR["H"] = 0;
					DR["BackColor"] = 0;
					DR["ForeColor"] = 1;
					DR["IsVisible"] = dr["IsVisible"];
					DR["FontName"] = "";
					DR["FontSize"] = "";
					DR["FontStyle"] = "";
					DR["Enabled"] = true;
					TControlLoc.Rows.Add(DR);
				}
				objControlLoc.SaveControlsLoc(TControlLoc, CultureID, SubProductID);
				IsEditDone = true;
				this.Close();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex, "", "", false);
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
			this.grdColumns = new System.Windows.Forms.DataGridView();
			this.btnSave = new System.Windows.Forms.rdsButton();
			this.SuspendLayout();
			this.grdColumns.Location = new System.Drawing.Point(12, 12);
			this.grdColumns.Name = "grdColumns";
			this.grdColumns.Size = new System.Drawing.Size(420, 300);
			this.grdColumns.AllowUserToAddRows = false;
			this.grdColumns.AllowUserToDeleteRows = false;
			this.btnSave.Location = new System.Drawing.Point(12, 320);
			this.btnSave.Name = "btnSave";
			this.btnSave.Text = "ذخیره";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.ClientSize = new System.Drawing.Size(444, 360);
			this.Controls.Add(this.grdColumns);
			this.Controls.Add(this.btnSave);
			this.Name = "GridColumns";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ستونهای جدول";
			this.Load += new System.EventHandler(this.GridColumns_Load);
			this.ResumeLayout(false);
		}
	}
}
