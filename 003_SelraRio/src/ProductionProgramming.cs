using System.Windows.Forms;

namespace SelraRio
{
    /// <summary>
    /// The production programme list the packing screen keeps beside it (btnProductionProgramming);
    /// after each save the packing screen moves it to its next row.
    /// </summary>
    public class ProductionProgramming : DevExpress.XtraEditors.XtraForm
    {
        private readonly DataGridView grdProgram = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        public ProductionProgramming()
        {
            Controls.Add(grdProgram);
            Text = "برنامه تولید";
            Name = "ProductionProgramming";
            RightToLeft = RightToLeft.Yes;
            ClientSize = new System.Drawing.Size(600, 300);
        }

        /// <summary>Selects the row after the current one, if there is one.</summary>
        public void MoveNext()
        {
            if (grdProgram.CurrentRow != null && grdProgram.CurrentRow.Index + 1 < grdProgram.Rows.Count)
                grdProgram.CurrentCell = grdProgram.Rows[grdProgram.CurrentRow.Index + 1].Cells[grdProgram.CurrentCell.ColumnIndex];
        }
    }
}
