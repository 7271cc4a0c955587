/*
 * Shows one product-level flag and a grid of two removal options per document type, and saves
 * every change to the database as soon as it is made. Load reads the flag from
 * ProductManager.Product and fills the grid through PaletManager. Toggling the checkbox runs an
 * SQL update, and each grid edit upserts that row's options. There is no save step: closing only
 * moves focus so that an unfinished grid edit is saved first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using SelraRio.BusinessLogic;
using SharedLibrary.Pallet;
using General = Utility.General;

namespace SelraRio.PackingUI
{
    public partial class PalletStableRemovalConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used to read the grid rows and to save each edited row.
        /// </summary>
        private PaletManager objPallet = new PaletManager();

        public PalletStableRemovalConfig()
        {
            InitializeComponent();
            General.AdjustCulture(this);
        }

        private void PalletStableRemovalConfig_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void PalletStableRemovalConfig_Load(object sender, EventArgs e)
        {
            try
            {
                // If the stored flag is true, setting Checked here raises CheckedChanged, which
                // writes the same value back to the database.
                chkIsPaletAutoNull.Checked = ProductManager.Product.IsPaletAutoNull;
                SetGridDataSource();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        #region docType
        private void SetGridDataSource()
        {
            try
            {
                List<PalletStableRemovalConfigViewModel> list = objPallet.GetPalletStableRemovalConfig();
                // Keeps rows with a positive DocTypeID or exactly -2; for example, rows with 0 or
                // -1 are hidden.
                grdDocType.DataSource = list.Where(w => w.DocTypeID > 0 || w.DocTypeID == -2).ToList(); ;
            }
            catch (Exception ex)
            {
                // The error goes up to the Load handler, which reports it.
                throw ex;
            }

        }
        #endregion

        private void chkIsPaletAutoNull_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                TransactionManager.ExecuteQuery(string.Format(@"Update Products Set IsPaletAutoNull = {0} Where ID = {1}", chkIsPaletAutoNull.Checked ? "1" : "0", General.ProductID), false);
                ProductManager.Product = null;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }

        private void grdViewDocType_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (e.RowHandle < 0) return;

                PalletStableRemovalConfigViewModel selectedRow = grdViewDocType.GetRow(e.RowHandle) as PalletStableRemovalConfigViewModel;

                // Both flags are copied from the row, so either edit saves the row's full pair of
                // values.
                PalletStableRemovalConfigSaveModel editItem = new PalletStableRemovalConfigSaveModel()
                {
                    DocTypeID = selectedRow.DocTypeID,
                    RemoveFromPalletAfterReadByPallet = selectedRow.RemoveFromPalletAfterReadByPallet,
                    RemoveFromPalletAfterReadBySerial = selectedRow.RemoveFromPalletAfterReadBySerial,
                };

                objPallet.UpsertPalletStableRemovalConfig(editItem);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void PalletStableRemovalConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moving focus off the grid closes its active editor, so a pending cell value is
            // committed and saved through CellValueChanged.
            this.ActiveControl = chkIsPaletAutoNull;
        }
    }
}
