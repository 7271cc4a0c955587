using System;
using System.Data;
using System.Windows.Forms;

namespace rdsControls
{
    public static partial class General
    {
        /// <summary>
        /// Saves the grid's visible columns to an Excel file the user names: every row, or only
        /// the selected ones when selectedRowsOnly.
        /// </summary>
        public static void Export2Excel(this DataGridView grid, bool selectedRowsOnly)
        {
            using (var dlg = new SaveFileDialog { Filter = "Excel files (*.xlsx)|*.xlsx", FileName = grid.FindForm()?.Text ?? grid.Name })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                var dt = new DataTable();
                var columns = new System.Collections.Generic.List<DataGridViewColumn>();
                foreach (DataGridViewColumn col in grid.Columns)
                    if (col.Visible)
                    {
                        columns.Add(col);
                        dt.Columns.Add(dt.Columns.Contains(col.HeaderText) ? col.Name : col.HeaderText, typeof(string));
                    }
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (row.IsNewRow || (selectedRowsOnly && !row.Selected)) continue;
                    dt.Rows.Add(columns.ConvertAll(c => (object)row.Cells[c.Index].FormattedValue?.ToString()).ToArray());
                }
                Utility.ExcelTools.SaveToExcelNew(dt, dlg.FileName);
                rdsMessageBox.Show("فایل اکسل ذخیره شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
