/*
 * Lets the user pick one archived handheld reading and returns its lines to the caller. The
 * constructor builds the controls in code, and Load fills the grid with every archive. The select
 * button and a double click share one handler. It loads the focused archive's lines into
 * lstpdaLine, then sets DialogResult to OK, which closes the modal form. The caller should read
 * lstpdaLine only after that result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using SharedLibrary.PdaArchive;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// Picks one of the handheld readings the server archived; its scanned barcodes come back in
    /// lstpdaLine with DialogResult OK.
    /// </summary>
    public class PdaArchiveOnline : DevExpress.XtraEditors.XtraForm
    {
        private readonly PdaManagerWin objPda = new PdaManagerWin();
        private readonly System.Windows.Forms.rdsButton btnSelect = new System.Windows.Forms.rdsButton();
        private readonly GridControl grdArchive = new GridControl();
        private readonly GridView grdViewArchive = new GridView();

        /// <summary>
        /// Starts empty, so a caller that ignores the dialog result still gets a list, not null.
        /// </summary>
        public List<PdaArchiveViewLine> lstpdaLine { get; private set; } = new List<PdaArchiveViewLine>();

        public PdaArchiveOnline()
        {
            Name = "PdaArchiveOnline";
            Text = "خواندن از آرشیو دستگاه";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(700, 400);
            RightToLeft = RightToLeft.Yes;
            btnSelect.Text = "انتخاب";
            btnSelect.Dock = DockStyle.Bottom;
            btnSelect.Click += btnSelect_Click;
            grdArchive.Dock = DockStyle.Fill;
            grdArchive.MainView = grdViewArchive;
            grdViewArchive.GridControl = grdArchive;
            grdViewArchive.OptionsBehavior.Editable = false;
            // A double click on a row does the same as the select button.
            grdViewArchive.DoubleClick += btnSelect_Click;
            // The grid is added before the button. Docking runs from the last added control, so
            // the button takes the bottom strip first and the grid fills the rest.
            Controls.Add(grdArchive);
            Controls.Add(btnSelect);
            Load += PdaArchiveOnline_Load;
        }

        private void PdaArchiveOnline_Load(object sender, EventArgs e)
        {
            try
            {
                grdArchive.DataSource = objPda.GetAllPdaArchive();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // GetDataRow gives null when no data row is focused, for example when the grid is
                // empty.
                DataRow row = grdViewArchive.GetDataRow(grdViewArchive.FocusedRowHandle);
                // Without a focused row or an ID column there is nothing to fetch, so the form
                // stays open.
                if (row == null || !row.Table.Columns.Contains("ID"))
                    return;
                lstpdaLine = objPda.GetPdaArchiveLineByPdaArchiveID(row["ID"].ToString());
                // Set only after the lines load. If the fetch throws, the form stays open and
                // lstpdaLine keeps its earlier value.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
    }
}
