/*
 * Loads the asset settings into an editable grid with one blank row at the end, and grows that
 * blank row whenever the last row is filled. On Save it writes every non-blank row back one call
 * at a time and then reloads. Rows keep the ID they came with from the store; a new row has none
 * and is saved with ID 0.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using rdsControls;
using SharedLibrary;
using SelraRio.BusinessLogic;

namespace SelraRio.Asset
{
    /// <summary>
    /// The asset settings: each a name and its value, listed, edited or added in the grid and saved together.
    /// </summary>
    public partial class Config : DevExpress.XtraEditors.XtraForm
    {
        private BusinessLogic.AssetManager objAssetManager = new BusinessLogic.AssetManager();

        public Config()
        {
            InitializeComponent();
        }

        private void Config_Load(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void FillGrid()
        {
            try
            {
                var dt = objAssetManager.GetConfig();
                // Adds any of ID, Name and Value the loaded table lacks, so the column setup below
                // and the Save loop can index them even when the store returns a table without
                // them.
                foreach (var column in new[] { "ID", "Name", "Value" }.Where(c => !dt.Columns.Contains(c)))
                    dt.Columns.Add(column, column == "ID" ? typeof(int) : typeof(string));
                dt.Rows.Add(); // the row a new setting is typed into (Mono's DataGridView fails on its own new row)
                grdConfig.DataSource = dt;
                grdConfig.Columns["ID"].Visible = false;
                grdConfig.Columns["Name"].HeaderText = "نام";
                grdConfig.Columns["Value"].HeaderText = "مقدار";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell being edited so its text reaches the DataTable before the rows
                // are read.
                grdConfig.EndEdit();
                // Rows with both Name and Value blank, such as the trailing blank row, are
                // skipped, and so are deleted rows.
                var rows = ((DataTable)grdConfig.DataSource).Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && !(r["Name"].IsNullOrDBNullOrEmpty() && r["Value"].IsNullOrDBNullOrEmpty())).ToList();
                // A single row with a value but no name stops the whole save, so nothing is
                // written.
                if (rows.Any(r => r["Name"].IsNullOrDBNullOrEmpty()))
                {
                    rdsMessageBox.Show("نام تنظیم را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Each row is saved on its own call; a blank ID is sent as 0, so existing rows
                // keep their ID and new rows go in as 0.
                foreach (var dr in rows)
                    objAssetManager.SaveConfig(new SharedLibrary.Asset.Config.ViewModel
                    {
                        ID = dr["ID"].IsNullOrDBNullOrEmpty() ? 0 : dr["ID"].ToInt32(),
                        Name = dr["Name"].ToString(),
                        Value = dr["Value"].ToString()
                    });

                // Reloading picks up the stored rows with their IDs and starts a fresh blank row.
                FillGrid();
                rdsMessageBox.Show("تنظیمات ذخیره شد", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>A setting typed into the last row gets the next blank row.</summary>
        private void grdConfig_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only the last row triggers this, and only when the edited cell is non-blank. E.g.
            // with 3 settings plus the blank row at index 3, typing a name there adds a row at
            // index 4. BeginInvoke defers the Add until the end-edit event has returned.
            if (e.RowIndex == grdConfig.Rows.Count - 1 && !grdConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.IsNullOrDBNullOrEmpty())
                BeginInvoke(new Action(() => ((DataTable)grdConfig.DataSource).Rows.Add()));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
