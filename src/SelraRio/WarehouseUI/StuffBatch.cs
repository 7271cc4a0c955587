/*
 * Lists the batches of goods in a grid, with an editor panel below it that the shared action bar
 * switches between browsing and editing. Load fills the company list and the grid. Each selection
 * copies the chosen row into the editors and records its id. Save checks the good code, the name
 * and that the name is unique for that good before it inserts or updates. Merge folds the other
 * selected rows into the current row. Whether the grid or the panel is enabled is the only mode
 * state the handlers pass between them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// The batches of stuff goods: name, production and expiry dates, maker company; merges
    /// batches of one good. Opened to select (isSelect), it offers the visible batches and a
    /// double click returns the chosen one.
    /// </summary>
    public partial class StuffBatch : DevExpress.XtraEditors.XtraForm
    {
        StuffBatchManager objStuffBatch = new StuffBatchManager();
        GoodCodeManager objGoodCode = new GoodCodeManager();
        /// <summary>
        /// Chooses the visible-only batch query and lets a double click return a batch and close
        /// the form.
        /// </summary>
        private readonly bool IsSelect;
        /// <summary>
        /// When positive, the form is fixed to one good: the grid is filtered to it, its code is
        /// shown read-only, and Save uses it without looking up the typed code.
        /// </summary>
        private int GoodCodeID;
        private readonly object Owner_;
        /// <summary>
        /// Public, and stays -1 until a row is selected; it is then updated on every selection, not
        /// only on a double click.
        /// </summary>
        public int SelectedStuffBatchID = -1;

        public StuffBatch(bool isSelect, int goodCodeID, object owner)
        {
            InitializeComponent();
            IsSelect = isSelect;
            GoodCodeID = goodCodeID;
            Owner_ = owner;
            // Print and Excel have no handler on this form, so they are hidden.
            btnAction.btnPrint.Visible = btnAction.btnExcel.Visible = false;
        }

        private void StuffBatch_Load(object sender, EventArgs e)
        {
            try
            {
                // Display and value members are set before the data source, so the combo binds to
                // Name and ID from the first load.
                cmbCompany.DisplayMember = "Name";
                cmbCompany.ValueMember = "ID";
                cmbCompany.DataSource = objStuffBatch.GetStuffCompany();
                if (GoodCodeID > 0)
                {
                    var dt = objGoodCode.GetGoodCodeByID(GoodCodeID);
                    // If no row is found the code box stays empty, but it is still disabled.
                    if (dt.Rows.Count > 0) txtGoodCode.Text = dt.Rows[0]["GoodCode"].ToString();
                    txtGoodCode.Enabled = false;
                }
                FillGrid();
                dgvStuffBatch.Enabled = true;
                // The form starts in browse mode, with the grid enabled and the editors disabled.
                grpDetailStuffBatch.Enabled = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }

        private void FillGrid()
        {
            var dt = IsSelect ? objStuffBatch.GetVisibleStuffBatch() : objStuffBatch.GetStuffBatch();
            // The rows are filtered in memory. For example, with GoodCodeID 7 and rows for goods 7
            // and 9, only good 7's rows remain.
            if (GoodCodeID > 0 && dt.Columns.Contains("GoodCodeID"))
            {
                var rows = dt.Rows.Cast<DataRow>().Where(r => r["GoodCodeID"].ToInt32() == GoodCodeID).ToList();
                // CopyToDataTable throws on an empty sequence, so Clone is used to give an empty
                // table with the same columns instead.
                dt = rows.Count > 0 ? rows.CopyToDataTable() : dt.Clone();
            }
            dgvStuffBatch.DataSource = dt;
            // The Contains checks skip any column the returned table lacks, so either query shape
            // binds without error.
            foreach (var col in new[] { "ID", "StuffBatchID", "GoodCodeID", "CompanyID" })
                if (dgvStuffBatch.Columns.Contains(col)) dgvStuffBatch.Columns[col].Visible = false;
            foreach (var (col, text) in new[] { ("GoodCode", "کد کالا"), ("StuffBatchName", "نام بچ"), ("ProductionDate", "تاریخ تولید"), ("ExpireDate", "تاریخ انقضاء"), ("CompanyName", "شرکت"), ("Comment", "توضیحات"), ("Visible", "فعال") })
                if (dgvStuffBatch.Columns.Contains(col)) dgvStuffBatch.Columns[col].HeaderText = text;
        }

        /// <summary>
        /// Uses StuffBatchID when the grid has that column and falls back to ID otherwise.
        /// </summary>
        private static int RowID(DataGridViewRow row) =>
            (row.DataGridView.Columns.Contains("StuffBatchID") ? row.Cells["StuffBatchID"].Value : row.Cells["ID"].Value).ToInt32();

        private void btnAction_OnClick(object sender, EventArgs e)
        {
            var button = (DevExpress.XtraEditors.SimpleButton)sender;
            try
            {
                // Cancel is reset on every click and set again only when Edit has no selection or
                // when any step throws.
                btnAction.Cancel = false;
                switch (button.Name)
                {
                    case "btnNew":
                        dgvStuffBatch.Enabled = false;
                        grpDetailStuffBatch.Enabled = true;
                        txtName.Text = txtComment.Text = "";
                        // When the form is fixed to a good, its code is kept and only the other
                        // fields are cleared.
                        if (GoodCodeID <= 0) txtGoodCode.Text = "";
                        dtProductionDate.Value = null;
                        dtExpireDate.Value = null;
                        chkVisible.Checked = true;
                        break;
                    case "btnEdit":
                        if (dgvStuffBatch.SelectedRows.Count == 0)
                        {
                            btnAction.Cancel = true;
                        }
                        else
                        {
                            dgvStuffBatch.Enabled = false;
                            grpDetailStuffBatch.Enabled = true;
                        }
                        break;
                    case "btnDelete":
                        if (dgvStuffBatch.SelectedRows.Count == 0)
                        {
                            return;
                        }
                        // The grid is reloaded after the delete so the removed row disappears.
                        objStuffBatch.DeleteStuffBatchByID(RowID(dgvStuffBatch.SelectedRows[0]).ToString());
                        FillGrid();
                        break;
                    case "btnSave":
                        var goodCodeID = GoodCodeID;
                        if (goodCodeID <= 0)
                        {
                            // An empty code skips the lookup and reaches the same error as an
                            // unknown code.
                            var dtGood = txtGoodCode.Text.IsNullOrEmpty() ? null : objGoodCode.GetGoodCodeByGoodCode(txtGoodCode.Text, true);
                            if (dtGood == null || dtGood.Rows.Count == 0)
                                throw new Exception("کد کالا وارد نشده است.");
                            goodCodeID = dtGood.Rows[0]["ID"].ToInt32();
                        }
                        if (txtName.Text.IsNullOrEmpty())
                            throw new Exception("نام وارد نشده است.");
                        // In edit mode the selected row's id is used; otherwise -1 is passed.
                        var id = btnAction.IsEditMode ? RowID(dgvStuffBatch.SelectedRows[0]) : -1;
                        var same = objStuffBatch.GetStuffbatchByStuffBatchNameAndGoodCodeID(new SharedLibrary.Stuff.GetStuffbatchByStuffBatchNameAndGoodCodeIDQueryModel { StuffBatchName = txtName.Text, GoodCodeID = goodCodeID });
                        // The duplicate check ignores the record being edited. When editing batch
                        // 12, a match on 12 passes, but a match on 15 throws.
                        if (same != null && same.StuffBatchID > 0 && same.StuffBatchID != id)
                            throw new Exception("نام بچ برای این کالا تکراری است.");
                        // The production date is sent as its text, or as an empty string when
                        // unset, while the expiry date is sent as the nullable value itself.
                        objStuffBatch.InsertUpdateStuffBatch(id.ToString(), goodCodeID.ToString(), txtName.Text, dtProductionDate.Value == null ? "" : dtProductionDate.Text,
                            dtExpireDate.Value, cmbCompany.SelectedValue == null ? "" : cmbCompany.SelectedValue.ToString(), txtComment.Text, chkVisible.Checked ? "1" : "0");
                        dgvStuffBatch.Enabled = true;
                        grpDetailStuffBatch.Enabled = false;
                        FillGrid();
                        break;
                    case "btnCancel":
                        dgvStuffBatch.Enabled = true;
                        grpDetailStuffBatch.Enabled = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
                btnAction.Cancel = true;
            }
        }

        private void dgvStuffBatch_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvStuffBatch.SelectedRows.Count == 1)
                {
                    var cells = dgvStuffBatch.SelectedRows[0].Cells;
                    // Returns an empty string for a missing column or a null or DBNull cell, so
                    // the editors never show "DBNull".
                    string Cell(string col) => dgvStuffBatch.Columns.Contains(col) && !cells[col].Value.IsNullOrDBNull() ? cells[col].Value.ToString() : "";
                    txtName.Text = Cell("StuffBatchName");
                    txtGoodCode.Text = Cell("GoodCode");
                    txtComment.Text = Cell("Comment");
                    DateTime date;
                    dtExpireDate.Value = DateTime.TryParse(Cell("ExpireDate"), out date) ? date : (DateTime?)null;
                    dtProductionDate.Text = Cell("ProductionDate");
                    // The box is unchecked only for "False" or "0". A missing or empty column
                    // leaves it checked.
                    chkVisible.Checked = Cell("Visible") != "False" && Cell("Visible") != "0";
                    // Without a CompanyID the combo keeps its previous selection.
                    if (Cell("CompanyID") != "") cmbCompany.SelectedValue = Cell("CompanyID").ToInt32();
                    SelectedStuffBatchID = RowID(dgvStuffBatch.SelectedRows[0]);
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void dgvStuffBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignored outside select mode and on the header row, whose index is -1.
            if (!IsSelect || e.RowIndex < 0) return;
            SelectedStuffBatchID = RowID(dgvStuffBatch.Rows[e.RowIndex]);
            DialogResult = DialogResult.OK;
        }

        /// <summary>Merges the other selected batches of the same good into the current one.</summary>
        private void btnMerge_Click(object sender, EventArgs e)
        {
            try
            {
                // At least two rows must be selected, and the current row decides which batch
                // survives.
                if (dgvStuffBatch.CurrentRow == null || dgvStuffBatch.SelectedRows.Count < 2)
                    throw new Exception("بچ های ادغام انتخاب نشده است.");
                var target = RowID(dgvStuffBatch.CurrentRow);
                // The target is dropped from the list. With selected ids 4, 7 and 9 and current
                // row 7, the call is MergeBatch(7, "4,9").
                var others = dgvStuffBatch.SelectedRows.Cast<DataGridViewRow>().Select(RowID).Where(id => id != target);
                objStuffBatch.MergeBatch(target, string.Join(",", others));
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }

        private void btnStuffCompany_Click(object sender, EventArgs e)
        {
            try
            {
                new StuffCompany().ShowDialog();
                // The list is reloaded because the companies may have changed in the dialog.
                cmbCompany.DataSource = objStuffBatch.GetStuffCompany();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }

        private void txtFilterBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter applies a LIKE filter to the table's view. Single quotes are doubled so that
            // o'k stays literal, and the next FillGrid replaces the table, which drops the filter.
            if (e.KeyChar == '\r' && dgvStuffBatch.DataSource is DataTable dt)
                dt.DefaultView.RowFilter = dt.Columns.Contains("StuffBatchName") ? "StuffBatchName LIKE '%" + txtFilterBatch.Text.Replace("'", "''") + "%'" : "";
        }

        private void StuffBatch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Dispose();
                this.Hide();
            }
        }
    }
}
