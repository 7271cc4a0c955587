/*
 * Edits the default values of the current product's properties; each row pairs a property with
 * either one of its types or, when the property has none, a free text value. Load fills the
 * property list, and cmbProp_SelectedIndexChanged then loads that property's types and enables or
 * disables the value box. Focusing a grid row copies it into the editors and keeps its ID, so Save
 * updates that row; New clears the ID so the next Save inserts. Every change reloads the grid
 * through GetData.
 */
using System;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// The default values of the properties: a property and one of its types, or a typed value where
	/// it has none, saved, edited, made active or inactive and deleted.
	/// </summary>
	public class PropertiesDefValue : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewMain;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.rdsButton btnRefresh;
		private System.Windows.Forms.rdsButton btnDelete;
		private System.Windows.Forms.rdsButton btnNew;
		private System.Windows.Forms.rdsButton btnSave;
		private System.Windows.Forms.rdsButton btnActive;
		private System.Windows.Forms.FlowLayoutPanel pnlDetail;
		private System.Windows.Forms.ComboBox cmbProp;
		private System.Windows.Forms.ComboBox cmbTypes;
		private System.Windows.Forms.TextBox txtValue;
		private System.Windows.Forms.CheckBox chkIsActive;
		/// <summary>
		/// Fixed at construction: true limits the grid to active values, while false passes null so
		/// active and inactive values both show.
		/// </summary>
		private readonly bool OnlyActive;
		/// <summary>
		/// ID of the row being edited, where empty means Save inserts. Focusing a grid row sets it,
		/// and New clears it, including the New that runs after each save.
		/// </summary>
		private string ID = "";

		PropertiesDefValueManager objPropertiesDefValue = new PropertiesDefValueManager();

		public PropertiesDefValue(bool OnlyActive)
		{
			this.InitializeComponent();
			this.OnlyActive = OnlyActive;
		}

		private void PropertiesDefValue_Load(object sender, EventArgs e)
		{
			try
			{
				// Display and value members are set before DataSource, so SelectedValue is already
				// an ID when the binding raises the first index change.
				this.cmbProp.DisplayMember = "Name";
				this.cmbProp.ValueMember = "ID";
				this.cmbProp.DataSource = new GoodPropertyManager().GetPropByProductID(General.ProductID);
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
			// GetData runs even when the property list failed to load, so the grid can still fill.
			this.GetData();
		}

		// The chosen property's types; a property without types takes a typed value.
		private void cmbProp_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// The previous property's types are cleared first, so the early return below
				// leaves the type list empty.
				this.cmbTypes.DataSource = null;
				// A DataRowView here means the value member is not in effect yet; like no
				// selection, it loads no types.
				if (this.cmbProp.SelectedValue == null || this.cmbProp.SelectedValue is System.Data.DataRowView)
					return;
				this.cmbTypes.DisplayMember = "Name";
				this.cmbTypes.ValueMember = "ID";
				this.cmbTypes.DataSource = new TypesManager().GetTypesByPropID(this.cmbProp.SelectedValue.ToString());
				// The value box is usable only for a property without types; a property with 3
				// types, for example, disables it.
				this.txtValue.Enabled = this.cmbTypes.Items.Count == 0;
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			// Only the ID, text and active flag reset; the property and type selections stay as
			// they were.
			this.ID = "";
			this.txtValue.Text = "";
			this.chkIsActive.Checked = true;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				// With types listed, the chosen type's ID is sent; with none, typesID is empty and
				// the trimmed text becomes the value.
				string typesID = this.cmbTypes.Items.Count > 0 ? Convert.ToString(this.cmbTypes.SelectedValue) : "";
				// A property plus either a type or non-blank text is required; a typeless property
				// with only spaces typed is refused.
				if (this.cmbProp.SelectedValue == null || (typesID == "" && this.txtValue.Text.Trim() == ""))
				{
					rdsMessageBox.Show("ویژگی و مقدار پیش فرض را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				// Exactly one of type ID and value is non-empty, and the active flag goes as the
				// text "True" or "False".
				this.objPropertiesDefValue.InsertUpdatePropertiesDefValue(this.ID, this.cmbProp.SelectedValue.ToString(), typesID, typesID == "" ? this.txtValue.Text.Trim() : "", this.chkIsActive.Checked.ToString());
				this.GetData();
				// Resetting after the reload leaves the editors ready for a fresh entry.
				this.btnNew_Click(sender, e);
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		// The focused value turns active or inactive.
		private void btnActive_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.grdViewMain.GetFocusedRow() == null)
					return;
				// The stored IsActive is inverted and sent as text: a row with True is sent
				// "False".
				this.objPropertiesDefValue.UpdatePropertiesDefValueIsActiveByID(this.grdViewMain.GetFocusedRowCellValue("ID").ToString(), (!this.grdViewMain.GetFocusedRowCellValue("IsActive").ToBoolean()).ToString());
				this.GetData();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void grdViewMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			var row = this.grdViewMain.GetFocusedDataRow();
			if (row == null)
				return;
			this.ID = row["ID"].ToString();
			// Setting the property raises cmbProp_SelectedIndexChanged, which reloads cmbTypes, so
			// the check below sees this property's types.
			this.cmbProp.SelectedValue = row["PropID"].ToInt32();
			if (this.cmbTypes.Items.Count > 0)
				this.cmbTypes.SelectedValue = row["TypesID"].ToInt32();
			this.txtValue.Text = row["Value"].ToString();
			// A null IsActive counts as active.
			this.chkIsActive.Checked = row["IsActive"].IsDBNull() || row["IsActive"].ToBoolean();
		}

		private void GetData()
		{
			try
			{
				this.grdMain.DataSource = this.objPropertiesDefValue.GetAllPropertiesDefValue(this.OnlyActive ? true : (bool?)null);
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

		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.grdViewMain.GetFocusedRow() == null)
					return;
				// No is the default button, so pressing Enter alone does not delete.
				if (rdsMessageBox.Show("آیا از حذف اطمینان دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
					return;
				this.objPropertiesDefValue.DeletePropertiesDefValue(this.grdViewMain.GetFocusedRowCellValue("ID").ToString());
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
			this.btnNew = new System.Windows.Forms.rdsButton { Name = "btnNew", Text = "جدید", Width = 100, Dock = System.Windows.Forms.DockStyle.Right };
			this.btnSave = new System.Windows.Forms.rdsButton { Name = "btnSave", Text = "ذخیره", Width = 100, Dock = System.Windows.Forms.DockStyle.Right };
			this.btnActive = new System.Windows.Forms.rdsButton { Name = "btnActive", Text = "فعال/غیرفعال", Width = 100, Dock = System.Windows.Forms.DockStyle.Right };
			this.pnlDetail = new System.Windows.Forms.FlowLayoutPanel { Name = "pnlDetail", Dock = System.Windows.Forms.DockStyle.Top, Height = 36 };
			this.cmbProp = new System.Windows.Forms.ComboBox { Name = "cmbProp", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Width = 150 };
			this.cmbTypes = new System.Windows.Forms.ComboBox { Name = "cmbTypes", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Width = 150 };
			this.txtValue = new System.Windows.Forms.TextBox { Name = "txtValue", Width = 150 };
			this.chkIsActive = new System.Windows.Forms.CheckBox { Name = "chkIsActive", Text = "فعال", Checked = true, AutoSize = true };
			this.SuspendLayout();
			// pnlDetail: property, type or value, active
			foreach (var (caption, control) in new (string, System.Windows.Forms.Control)[] { ("ویژگی", this.cmbProp), ("گروه", this.cmbTypes), ("مقدار", this.txtValue), ("", this.chkIsActive) })
			{
				this.pnlDetail.Controls.Add(new System.Windows.Forms.Label { Text = caption, AutoSize = true });
				this.pnlDetail.Controls.Add(control);
			}
			this.cmbProp.SelectedIndexChanged += new System.EventHandler(this.cmbProp_SelectedIndexChanged);
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnActive.Click += new System.EventHandler(this.btnActive_Click);
			// grdMain
			this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdMain.MainView = this.grdViewMain;
			this.grdMain.Name = "grdMain";
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewMain });
			this.grdViewMain.GridControl = this.grdMain;
			this.grdViewMain.Name = "grdViewMain";
			this.grdViewMain.OptionsBehavior.Editable = false;
			this.grdViewMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewMain_FocusedRowChanged);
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
			this.pnlButtons.Controls.Add(this.btnActive);
			this.pnlButtons.Controls.Add(this.btnSave);
			this.pnlButtons.Controls.Add(this.btnNew);
			// PropertiesDefValue
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.Add(this.grdMain);
			this.Controls.Add(this.pnlDetail);
			this.Controls.Add(this.pnlButtons);
			this.Name = "PropertiesDefValue";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "مقادیر پیش فرض ویژگی ها";
			this.Load += new System.EventHandler(this.PropertiesDefValue_Load);
			this.ResumeLayout(false);
		}
	}
}
