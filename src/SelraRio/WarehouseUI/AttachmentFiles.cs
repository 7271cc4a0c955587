/*
 * Lists, adds, removes and opens the files attached to the one good whose ID is passed in. The
 * window is built in code as a read-only grid filling the form plus a bottom panel with three
 * buttons. The grid is filled on Load and again after every add or delete. Double-clicking the
 * grid does the same as the open button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// The files attached to a good: adds a path, removes one, or opens it.
    /// </summary>
    public class AttachmentFiles : DevExpress.XtraEditors.XtraForm
    {
        private readonly int GoodID;
        private readonly GoodManager objGood = new GoodManager(General.ProductID);
        /// <summary>
        /// Full-row selection with no new-row line means CurrentRow is always a real file row,
        /// which both delete and open read.
        /// </summary>
        private readonly DataGridView grdFiles = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        public AttachmentFiles(int goodID)
        {
            GoodID = goodID;
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            var btnAdd = new Button { Text = "افزودن" };
            var btnDelete = new Button { Text = "حذف" };
            var btnOpen = new Button { Text = "نمایش" };
            btnAdd.Click += btnAdd_Click;
            btnDelete.Click += btnDelete_Click;
            btnOpen.Click += btnOpen_Click;
            grdFiles.DoubleClick += btnOpen_Click;
            pnl.Controls.AddRange(new Control[] { btnAdd, btnDelete, btnOpen });
            Controls.Add(grdFiles);
            Controls.Add(pnl);
            Text = "فایل های پیوست";
            Name = "AttachmentFiles";
            RightToLeft = RightToLeft.Yes;
            ClientSize = new System.Drawing.Size(500, 300);
            Load += (s, e) => FillGrid();
        }

        private void FillGrid()
        {
            try
            {
                grdFiles.DataSource = objGood.GetPathAttachmentFilesByGoodID(GoodID);
                // The ID column is hidden only when the returned data has one.
                if (grdFiles.Columns.Contains("AttachmentFilesID"))
                    grdFiles.Columns["AttachmentFilesID"].Visible = false;
            }
            catch (Exception ex) { HandleException.GetError(ex, "", "", false); }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dlg = new OpenFileDialog())
                {
                    if (dlg.ShowDialog() != DialogResult.OK) return;
                    // The chosen file's full path is passed with -1 as the ID and with this good's
                    // ID; a cancelled dialog adds nothing.
                    objGood.InsertPathAttachmentFiles(-1, dlg.FileName, GoodID);
                }
                FillGrid();
            }
            catch (Exception ex) { HandleException.GetError(ex, "", "", false); }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdFiles.CurrentRow == null) return;
                // The focused row is removed at once by its AttachmentFilesID, without a question.
                objGood.DelPathAttachmentFilesByAttachmentFilesID(grdFiles.CurrentRow.Cells["AttachmentFilesID"].Value.ToInt32());
                FillGrid();
            }
            catch (Exception ex) { HandleException.GetError(ex, "", "", false); }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdFiles.CurrentRow == null) return;
                // Process.Start opens the stored path with the program the system associates with
                // it; a missing file ends in the catch.
                System.Diagnostics.Process.Start(grdFiles.CurrentRow.Cells["Path"].Value.ToString());
            }
            catch (Exception ex) { HandleException.GetError(ex, "", "", false); }
        }
    }
}
