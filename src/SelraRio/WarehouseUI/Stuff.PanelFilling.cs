/*
 * Copies the focused row of two grids into their edit panels, and releases the form's components
 * on disposal. Each fill method reads the ID of the grid's focused row as its view model, looks up
 * the list entry with that ID, and writes the entry's fields into the panel's editors. When no
 * entry matches, the editors keep their values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SharedLibrary;

namespace SelraRio.WarehouseUI
{
    public partial class Stuff : DevExpress.XtraEditors.XtraForm
    {
        #region Panel GoodCodeXQty
        private void FillGoodCodeXQtyPanel()
        {
            var objSelected = LstGoodCodeXQty.FirstOrDefault(x => x.ID == ((SharedLibrary.GoodCodeXQty.ViewModel)grdViewGoodCodeXQty.FocusedRowObject).ID);
            if (objSelected != null)
            {
                // An entry with a GTIN selects its own ID in the combo. Any other entry sets the
                // combo to -10.
                if (!string.IsNullOrEmpty(objSelected.GTIN))
                    cmbDfQtyGTIN.EditValue = objSelected.ID;
                else
                    cmbDfQtyGTIN.EditValue = -10;

                // A null quantity shows as empty text.
                txtDefaultQty.Text = objSelected.Qty?.ToString() ?? string.Empty;
                txtDefaultQty2.Text = objSelected.Qty2?.ToString() ?? string.Empty;

                tglStatus.IsOn = objSelected.IsActive;
            }
        }
        #endregion

        #region Panel OrderPointGoodCodeXStore
        private void ResetOrderPointGoodCodeXStorePanel()
        {
            // Clears both order point editors.
            cmbOPStore.EditValue = null;
            txtOPOrderPoint.Text = string.Empty;

        }

        private void FillOPGoodCodeXSStorePanel()
        {
            var selectedOrderPointGoodCodeXStore = LstOrderPointGoodCodeXStore.FirstOrDefault(x => x.ID == ((SharedLibrary.OrderPointGoodCodeXStore.OrderPointGoodCodeXStoreViewModel)grdViewOrderPointGoodCodeXStore.FocusedRowObject).ID);
            if (selectedOrderPointGoodCodeXStore != null)
            {
                // Selects the store by its index in the combo's data source, taken from the
                // StoreRow whose StoreID matches. First throws if no row matches.
                if (!selectedOrderPointGoodCodeXStore.StoreID.IsNullOrDBNull())
                    cmbOPStore.ItemIndex = ((IList<Model.Table.Store.StoreRow>)cmbOPStore.Properties.DataSource)
                                                                        .IndexOf(((IList<Model.Table.Store.StoreRow>)cmbOPStore.Properties.DataSource)
                                                                        .First(x => x.StoreID == selectedOrderPointGoodCodeXStore.StoreID));
                else
                    cmbOPStore.EditValue = null;

                txtOPOrderPoint.Text = selectedOrderPointGoodCodeXStore.OrderPoint.ToString();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases the components, while base.Dispose runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
