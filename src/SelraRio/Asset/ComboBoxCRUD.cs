/*
 * Edits one of four lookup tables, picked by the name string given to the constructor
 * ("GroupLocation", "AssetType", "AssetTypeGroup" or "AssetCompany"), and sends each load, save,
 * delete and import to the matching AssetManager call. The constructor shows the extra controls
 * that table needs, and Load puts the form in its default mode before filling the grid. The action
 * buttons and the Excel import button share btn_Click, which chooses what to do from the sender's
 * Name. The grid's current row fills the detail boxes and SelectedID. dtAllData keeps the last
 * full load so the filter box can narrow rows without another query, and EditBool, set by NewMode
 * or EditMode, decides whether save sends the current row's ID or "-1".
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using rdsControls;
using SharedLibrary;
using General = Utility.General;

namespace SelraRio.Asset
{
    public partial class ComboBoxCRUD : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Asset type group used to filter the AssetType list and attached to imported AssetType
        /// rows; it is replaced whenever the group lookup's value changes.
        /// </summary>
        private int _GroupId = 0;

        /// <summary>
        /// True after EditMode and false after NewMode; save reads it to pick the ID and the row to
        /// reselect, and FillGrid reads it to reapply the filter.
        /// </summary>
        private bool EditBool;
        AssetManager objAssetManager = new AssetManager();
        /// <summary>
        /// Unfiltered result of the last FillGrid; the filter always works from this table, so a
        /// filter can be widened again after it has been narrowed.
        /// </summary>
        public DataTable dtAllData= new DataTable();

        /// <summary>
        /// Set from the ID cell of the current row in FillTexts; it stays -1 until a row has been
        /// shown.
        /// </summary>
        public int SelectedID = -1;
        /// <summary>
        /// Compared against the four table names; any other value leaves the grid unbound, and save
        /// and delete then call no AssetManager method.
        /// </summary>
        string cmbName = "";

        /// <summary>
        /// The caption builds the form title, the list caption and the detail caption;
        /// grpDetail.Tag keeps the plain caption so that row counters can be appended later without
        /// piling up.
        /// </summary>
        public ComboBoxCRUD(string name ,string caption,int GroupId=0)
        {
            InitializeComponent();
            Text = "ویرایش " + caption;
            grpDetail.Tag = grpDetail.Text = caption;
            rdsGroupControl1.Text = "لیست " + caption;

            // Printing is not offered on this form.
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Text = "";

            cmbName = name;
            this._GroupId = GroupId;

            // The group lookup is filled before its value is set, so that GroupId can be matched
            // against the loaded ID column.
            if (cmbName == "AssetType")
            {
                lbGroup.Visible = true;
                cmbAssetTypeGroup.Visible = true;

                FillCmbGroup();

                cmbAssetTypeGroup.EditValue = _GroupId;
            }
            else if(cmbName == "AssetCompany")
            {
                // The company table also shows address and phone, and its Excel import button is
                // hidden.
                lb_Address.Visible = true;
                lb_Tel.Visible = true;
                txtAddress.Visible = true;
                txtTel.Visible = true;

                btnOpenExcel.Visible = false;

                cmbAssetTypeGroup.Visible = false;
            }
            else
            {
                lbGroup.Visible = false; 
                cmbAssetTypeGroup.Visible = false;
            }
        }

        /// <summary>
        /// Binds the group list with ID as the value and Name as the display text; ForceInitialize
        /// comes first so that PopulateColumns can build columns from the data source. Columns are
        /// hidden only when there are more than two, and a failure is reported while the lookup
        /// stays empty.
        /// </summary>
        private void FillCmbGroup()
        {
            try
            {
                this.cmbAssetTypeGroup.Properties.DataSource = objAssetManager.GetAssetTypeGroup();
                this.cmbAssetTypeGroup.Properties.ValueMember = "ID";
                this.cmbAssetTypeGroup.Properties.DisplayMember = "Name";

                this.cmbAssetTypeGroup.Properties.ForceInitialize();
                this.cmbAssetTypeGroup.Properties.PopulateColumns();
                if (this.cmbAssetTypeGroup.Properties.Columns.Count > 2)
                {
                    this.cmbAssetTypeGroup.Properties.Columns["ID"].Visible = false;
                    this.cmbAssetTypeGroup.Properties.Columns["Code"].Visible = false;
                    this.cmbAssetTypeGroup.Properties.Columns["Name"].Caption = "انتخاب";
                }
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }

        /// <summary>
        /// Locks the detail panel before the first load, so the boxes stay read-only until New or
        /// Edit is pressed.
        /// </summary>
        private void ComboBoxCRUD_Load(object sender, EventArgs e)
        {
            DefaultMode();
            FillGrid();
         }

        /// <summary>
        /// The sender is cast to SimpleButton and its Name picks the action; btnActions.Cancel is
        /// reset here and set to true only when save fails validation or a step throws.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                var btn = (SimpleButton)sender;

                btnActions.Cancel = false;

                switch (btn.Name)
                {
                    case "btnNew":
                        NewMode();
                        txtCode.Focus();
                        break;
                    case "btnEdit":
                        // Without a current row, Edit returns and the form stays in its default
                        // mode.
                        if (grdComboBoxCRUD.CurrentRow.IsNullOrDBNullOrEmpty()) return;

                        EditMode();
                        break;
                    case "btnSave":
                        // The ID is read before validation: in edit mode it is the current row's
                        // ID cell as text, and otherwise "-1" marks a new record.
                        var id = EditBool ? grdComboBoxCRUD.CurrentRow.Cells["ID"].Value.ToString() : "-1";

                        // Code and name are both required, and the message lists only the missing
                        // ones; for example, an empty code with a filled name shows just the code
                        // line.
                        if (txtCode.Text.IsNullOrEmpty() || txtComboBoxCRUDName.Text.IsNullOrEmpty())
                        {
                            var txt = (txtCode.Text.IsNullOrEmpty() ? "کد را وارد کنید\n" : "") +
                                      (txtComboBoxCRUDName.Text.IsNullOrEmpty() ? "نام را وارد کنید" : "");

                            rdsMessageBox.Show(
                                txt,
                                "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                            btnActions.Cancel = true;
                            return;
                        }

                        // The selected index is captured before FillGrid rebinds the grid, so the
                        // same row can be selected again after an edit.
                        var i = General.GetGridSelectedIndex(grdComboBoxCRUD);

                        if (cmbName == "GroupLocation")
                        {
                            objAssetManager.SaveGroupLocation(id, txtComboBoxCRUDName.Text, txtCode.Text);
                        }
                        else if (cmbName == "AssetType")
                        {
                            objAssetManager.SaveAssetType(id, txtComboBoxCRUDName.Text, txtCode.Text, cmbAssetTypeGroup.EditValue.ToString());
                        }
                        else if (cmbName == "AssetTypeGroup")
                        {
                            // This table takes a nullable int: "-1" or unparsable text becomes
                            // null, while "12" becomes 12.
                            objAssetManager.SaveAssetTypeGroup((int.TryParse(id, out int ii)&&ii>-1) ? ii : (int?)null, txtComboBoxCRUDName.Text, txtCode.Text);
                        }
                        else if (cmbName == "AssetCompany")
                        {
                            objAssetManager.SaveAssetCompany(id, txtComboBoxCRUDName.Text, txtCode.Text,txtAddress.Text,txtTel.Text);
                        }

                        // After saving, the grid is reloaded and the old index is selected when
                        // editing, or the last row otherwise. The selection handler is then called
                        // directly so the boxes match the chosen row, before the panel is locked
                        // again.
                        FillGrid();
                        General.SetGridSelectedIndex(grdComboBoxCRUD, EditBool ? i : grdComboBoxCRUD.Rows.Count - 1);
                        grdBaseData_SelectionChanged(grdComboBoxCRUD, e);

                        DefaultMode();

                        break;
                    case "btnDelete":
                        // Delete uses the current row's ID, as text, with the table-specific
                        // method, then reloads the grid.
                        if (grdComboBoxCRUD.CurrentRow.IsNullOrDBNullOrEmpty()) return;

                        if (cmbName == "GroupLocation")
                        {
                            objAssetManager.DeleteGroupLocationByID(grdComboBoxCRUD.CurrentRow.Cells["ID"].Value.ToString());
                        }
                        else if (cmbName == "AssetType")
                        {
                            objAssetManager.DeleteAssetTypeByID(grdComboBoxCRUD.CurrentRow.Cells["ID"].Value.ToString());
                        }
                        else if (cmbName == "AssetTypeGroup")
                        {
                            objAssetManager.DeleteAssetTypeGroupByID(grdComboBoxCRUD.CurrentRow.Cells["ID"].Value.ToString());
                        }
                        else if (cmbName == "AssetCompany")
                        {
                            objAssetManager.DeleteAssetCompanyByID(grdComboBoxCRUD.CurrentRow.Cells["ID"].Value.ToString());
                        }

                        FillGrid();
                        break;

                    case "btnCancel":
                        DefaultMode();
                        FillGrid();
                        break;
                    case "btnExcel":
                        rdsControls.General.Export2Excel(grdComboBoxCRUD, false);
                        break;

                    case "btnOpenExcel":

                        // The dialog accepts .xls and .xlsx. Both branches require a unique,
                        // non-null Code column and a non-null Name column; only AssetType adds a
                        // "column|value" pair, so group 3 gives "AssetTypeGroupID|3".
                        OpenFileDialog openFileDialog = new OpenFileDialog();
                        openFileDialog.Title = "Open File";
                        openFileDialog.Filter = "Excel Files|*.xls;*.xlsx";

                        if (openFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            string res;
                            if (cmbName == "AssetType")
                            {
                                res = objAssetManager.ImportExcel(openFileDialog.FileName, cmbName,
                                    new DataColumn[]
                                    {
                                        new DataColumn("Code", typeof(string))
                                            {Unique = true, AllowDBNull = false, Caption = "Code"},
                                        new DataColumn("Name", typeof(string)) {AllowDBNull = false, Caption = "Name"},
                                    }, "ID", "AssetTypeGroupID|" + _GroupId);
                            }
                            else
                            {
                                res = objAssetManager.ImportExcel(openFileDialog.FileName, cmbName,
                                    new DataColumn[]
                                    {
                                        new DataColumn("Code", typeof(string))
                                            {Unique = true, AllowDBNull = false, Caption = "Code"},
                                        new DataColumn("Name", typeof(string)) {AllowDBNull = false, Caption = "Name"},
                                    }, "ID", "");
                            }
                           

                            // The import result string is shown as returned, and the grid is
                            // reloaded only when a file was chosen.
                            rdsMessageBox.Show(res, "نتیجه", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            FillGrid();
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure in an action marks the action bar as cancelled before the error is
                // reported.
                btnActions.Cancel = true;
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Clears the boxes and, for the two asset type tables, suggests the next code as the
        /// stored maximum plus one: a maximum of 41 gives "42", and a null maximum leaves the code
        /// blank. The argument is true only for AssetTypeGroup.
        /// </summary>
        private void NewMode()
        {
            try
            {
                ClearTexts();
                if (cmbName == "AssetTypeGroup" || cmbName == "AssetType")
                {
                    var c = objAssetManager.GetMaxAssetTypeCode(cmbName == "AssetTypeGroup");
                    if (c != null) txtCode.Text = (c.Value + 1).ToString();
                }

                grpDetail.Enabled = true;
                grdComboBoxCRUD.Enabled = false;
                txtFilter.Enabled = false;
                EditBool = false;
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }

        /// <summary>
        /// Unlocks the grid and filter and locks the detail panel; EditBool is left as it was.
        /// </summary>
        private void DefaultMode()
        {
            try
            {
                grdComboBoxCRUD.Enabled = true;
                txtFilter.Enabled = true;
                grpDetail.Enabled = false;
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }

        /// <summary>
        /// Keeps the boxes as FillTexts last set them, so an edit starts from the current row's
        /// values.
        /// </summary>
        private void EditMode()
        {
            try
            {
                grdComboBoxCRUD.Enabled = false;
                txtFilter.Enabled = false;
                grpDetail.Enabled = true;
                EditBool = true;
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }

        /// <summary>
        /// Each branch binds the grid and dtAllData to the same fresh table; the column changes run
        /// only when columns exist, since every branch expects ID, Name and Code columns.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                if (cmbName == "GroupLocation")
                {
                    grdComboBoxCRUD.DataSource = dtAllData = objAssetManager.GetGroupLocation();
                }
                else if (cmbName == "AssetType")
                {
                    grdComboBoxCRUD.DataSource = dtAllData = objAssetManager.GetAssetTypeByAssetTypeGroupID(_GroupId);

                    if (grdComboBoxCRUD.Columns.Count > 0)
                        grdComboBoxCRUD.Columns["AssetTypeGroupID"].Visible = false;
                }
                else if (cmbName == "AssetTypeGroup")
                {
                    grdComboBoxCRUD.DataSource = dtAllData = objAssetManager.GetAssetTypeGroup();
                }
                else if (cmbName == "AssetCompany")
                {
                    grdComboBoxCRUD.DataSource = dtAllData = objAssetManager.GetAssetCompany();
                    if (grdComboBoxCRUD.Columns.Count > 0)
                    {
                        grdComboBoxCRUD.Columns["Address"].HeaderText = "آدرس";
                        grdComboBoxCRUD.Columns["Tel"].HeaderText = "شماره تماس";
                    }
                }
                
                if (grdComboBoxCRUD.Columns.Count > 0)
                {
                    grdComboBoxCRUD.Columns["ID"].Visible = false;
                    grdComboBoxCRUD.Columns["Name"].HeaderText = "نام";
                    grdComboBoxCRUD.Columns["Code"].HeaderText = "کد";
                }

                // The filter is reapplied after a reload only in edit mode with filter text
                // present; the handler ignores its sender argument.
                if (!txtFilter.Text.IsNullOrEmpty() && EditBool)
                    txtFilter_TextChanged(txtFilter.Text, new EventArgs());

                // The counter reads "1/N" when rows exist and "0/0" when the grid is empty.
                grpDetail.Text = grpDetail.Tag + "       " + (grdComboBoxCRUD.RowCount > 0 ? "1" : "0") + "/" + grdComboBoxCRUD.RowCount;
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }

        private void ClearTexts()
        {
            try
            {
                txtComboBoxCRUDName.Text = "";
                txtCode.Text = "";
                txtAddress.Text = "";
                txtTel.Text = "";
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }

        /// <summary>
        /// Each selection change copies the new current row into the detail boxes.
        /// </summary>
        private void grdBaseData_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                FillTexts();
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }

        /// <summary>
        /// The counter divides by the row count of the grid's current DataTable, which may be a
        /// filtered copy; the third of 10 rows shows "3/10".
        /// </summary>
        private void FillTexts()
        {
            try
            {
                if (grdComboBoxCRUD.CurrentRow != null)
                {
                    txtComboBoxCRUDName.Text = grdComboBoxCRUD.CurrentRow.Cells["Name"].Value.ToString();
                    txtCode.Text = grdComboBoxCRUD.CurrentRow.Cells["Code"].Value.ToString();
                    if (cmbName == "AssetCompany")
                    {
                        txtAddress.Text = grdComboBoxCRUD.CurrentRow.Cells["Address"].Value.ToString();
                        txtTel.Text = grdComboBoxCRUD.CurrentRow.Cells["Tel"].Value.ToString();
                    }
                    SelectedID = grdComboBoxCRUD.CurrentRow.Cells["ID"].Value.ToInt32();
                    grpDetail.Text = grpDetail.Tag + "       " + (grdComboBoxCRUD.CurrentRow.Index + 1) +
                                     "/" + ((DataTable)grdComboBoxCRUD.DataSource).Rows.Count;
                }
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Case-insensitive substring match on Code or Name over the full table; for
                // example, "ab" matches a code of "CAB".
                var dt = dtAllData.Rows.Cast<DataRow>().Where(
                    p => p["Code"].ToString().ToUpper().Contains(txtFilter.Text.ToUpper())
                         || p["Name"].ToString().ToUpper().Contains(txtFilter.Text.ToUpper())).ToList();

                // Matches are shown as a new table, so dtAllData is never altered; when nothing
                // matches, an empty clone keeps the grid's columns.
                grdComboBoxCRUD.DataSource = dt.Count > 0 ? dt.CopyToDataTable() : ((DataTable)grdComboBoxCRUD.DataSource).Clone();
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }

        private void cmbAssetTypeGroup_EditValueChanged(object sender, EventArgs e)
        {
            // A new group is taken from the lookup and the AssetType list is reloaded for it.
            _GroupId = cmbAssetTypeGroup.EditValue.ToInt32();

            FillGrid();
        }
    }
}
