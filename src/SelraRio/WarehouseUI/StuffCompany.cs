/*
 * Shows company records in a grid, filters them in memory and lets the user add, edit and delete
 * them through one shared button bar. All rows are fetched once through StuffBatchManager into
 * dtAllStuffCompany, and FilterGrid binds a filtered copy of that cache to the grid. Save and
 * delete clear the cache so the next FilterGrid call fetches the rows again. Selecting a row
 * copies its names into the detail boxes and its ID into SelectedCompanyID. New and Edit lock the
 * grid and unlock the detail group; Save and Cancel reverse that.
 */
using System;
using System.Data;
using SelraRio.BusinessLogic;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class StuffCompany : DevExpress.XtraEditors.XtraForm
    {
        StuffBatchManager objStuffBatch = new StuffBatchManager();
        /// <summary>
        /// Cache of every company row. FilterGrid fetches only while it has no rows, so code that
        /// changes the data must clear it first.
        /// </summary>
        public DataTable dtAllStuffCompany = new DataTable();
        /// <summary>
        /// Stays -1 until a single row is selected; it is then set from that row's ID cell.
        /// </summary>
        public int SelectedCompanyID = -1;

        public StuffCompany()
        {
            InitializeComponent();
            btnAction.btnPrint.Visible = btnAction.btnExcel.Visible = false;
        }

        private void StuffCompany_Load(object sender, EventArgs e)
        {
            try
            {
                // An empty filter matches every row because Contains("") is true, so the form
                // opens with all companies listed.
                FilterGrid("");
                dgvStuffCompany.Enabled = true;
                grpDetailStuffCompany.Enabled = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }

        /// <summary>
        /// Matches case-insensitively on a substring of Name or NameEng, skipping a null NameEng.
        /// For example, the filter "ab" matches "Abco" because both sides become "AB".
        /// </summary>
        private void FilterGrid(string strFilter)
        {
            try
            {
                if (dtAllStuffCompany.Rows.Count <= 0)
                {
                    dtAllStuffCompany = objStuffBatch.GetStuffCompany();
                }
                if (dtAllStuffCompany.Rows.Count <= 0)
                {
                    // If the fetch also returned no rows, the empty table is bound as it is so its
                    // columns still appear.
                    dgvStuffCompany.DataSource = dtAllStuffCompany;
                }
                else
                {
                    var filteredRows = dtAllStuffCompany.Rows.Cast<DataRow>().Where(
                    p => p["Name"].ToString().ToUpper().Contains(strFilter.ToUpper()) ||
                         (!Extension.IsNullOrDBNull(p["NameEng"]) &&
                          p["NameEng"].ToString().ToUpper().Contains(strFilter.ToUpper()))).ToList();
                    // CopyToDataTable throws on an empty sequence, so when nothing matches, an
                    // empty clone with the same columns is bound instead.
                    dgvStuffCompany.DataSource = filteredRows.Count > 0 ? filteredRows.CopyToDataTable() : dtAllStuffCompany.Clone();
                }
                if (dgvStuffCompany.Columns.Count > 0)
                {
                    // The hidden ID column is read back later by delete, save and the selection
                    // handler.
                    dgvStuffCompany.Columns["ID"].Visible = false;
                    dgvStuffCompany.Columns["Name"].HeaderText = "نام";
                    dgvStuffCompany.Columns["NameEng"].HeaderText = "نام لاتین";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }

        private void StuffCompany_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Dispose();
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void txtFilterRequest_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Filtering runs only when Enter is pressed, not on every keystroke.
                if (e.KeyChar == '\r')
                {
                    FilterGrid(txtFilterCompany.Text);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }

        private void btnAction_OnClick(object sender, EventArgs e)
        {
            // All five bar buttons share this handler and are told apart by the sending button's
            // Name.
            var button = (DevExpress.XtraEditors.SimpleButton)sender;
            try
            {
                // Cleared on each click and set again when Edit finds no selected row or any step
                // throws.
                btnAction.Cancel = false;
                switch (button.Name)
                {
                    case "btnNew":
                        dgvStuffCompany.Enabled = false;
                        grpDetailStuffCompany.Enabled = true;
                        // Both boxes are cleared because selection changes had filled them with
                        // the current row.
                        txtName.Text = txtNameEng.Text = "";
                        break;
                    case "btnEdit":
                        if (dgvStuffCompany.SelectedRows.Count == 0)
                        {
                            btnAction.Cancel = true;
                        }
                        else
                        {
                            dgvStuffCompany.Enabled = false;
                            grpDetailStuffCompany.Enabled = true;
                        }
                        break;

                    case "btnDelete":
                        if (dgvStuffCompany.SelectedRows.Count == 0)
                        {
                            return;
                        }
                        // Uses the first selected row's hidden ID; MultiSelect is off, so at most
                        // one row is selected. The cache is then cleared and the grid reloaded
                        // without a filter.
                        objStuffBatch.DeleteStuffCompanyByID((dgvStuffCompany.SelectedRows[0].Cells["ID"].Value.ToString()));
                        dtAllStuffCompany.Clear();
                        FilterGrid("");
                        break;

                    case "btnSave":
                        if (txtName.Text.IsNullOrEmpty())
                            throw new Exception("نام وارد نشده است.");
                        // In edit mode the selected row's ID is passed; otherwise "-1" is passed
                        // for a new record.
                        objStuffBatch.InsertUpdateStuffCompany((btnAction.IsEditMode) ? dgvStuffCompany.SelectedRows[0].Cells["ID"].Value.ToString() : "-1", txtName.Text, txtNameEng.Text);
                        dgvStuffCompany.Enabled = true;
                        grpDetailStuffCompany.Enabled = false;
                        dtAllStuffCompany.Clear();
                        // Reloading with an empty filter lists every company again, even if filter
                        // text is still typed.
                        FilterGrid("");
                        break;
                    case "btnCancel":
                        dgvStuffCompany.Enabled = true;
                        grpDetailStuffCompany.Enabled = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
                btnAction.Cancel = true;
            }
        }

        private void dgvStuffCompany_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Only a single selected row is copied; with no selection, the boxes keep their
                // last values. Null and DBNull cells become empty strings.
                if (dgvStuffCompany.SelectedRows.Count == 1)
                {
                    txtName.Text = (dgvStuffCompany.SelectedRows[0].Cells["Name"].Value.IsNullOrDBNull()) ? "" : dgvStuffCompany.SelectedRows[0].Cells["Name"].Value.ToString();
                    txtNameEng.Text = (dgvStuffCompany.SelectedRows[0].Cells["NameEng"].Value.IsNullOrDBNull()) ? "" : dgvStuffCompany.SelectedRows[0].Cells["NameEng"].Value.ToString();
                    SelectedCompanyID = dgvStuffCompany.SelectedRows[0].Cells["ID"].Value.ToInt32();
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown directly in a message box rather than passed to
                // HandleException.
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }
    }
}
