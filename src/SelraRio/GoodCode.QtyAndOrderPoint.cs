/*
 * Keeps two in-memory lists for the selected good code and edits them through input panels:
 * default quantities per GTIN and order points per store. Each list has three modes. The new and
 * edit modes enable the input panel and lock the grid. The insert/update method checks the input,
 * then either changes the focused row's item or adds an item whose ID is negative and below every
 * ID in the list. It then rebinds the grid and returns to default mode. The edit-mode flags decide
 * whether saving updates or appends, and the file also saves a radio choice to the registry and
 * guards page switching.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Model.Table.GoodCode;
using SharedLibrary;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utility.Classes;
using GoodCodeXQty = SharedLibrary.GoodCodeXQty;
using OrderPointGoodCodeXStore = SharedLibrary.OrderPointGoodCodeXStore;



namespace SelraRio
{
    public partial class GoodCode : DevExpress.XtraEditors.XtraForm
    {
        #region Methods

        #region  تعریف پانل حمل و نقل  
        /// <summary>
        /// Does nothing to the list when SelectedID is null, but still returns to default mode. In
        /// edit mode it depends on the grid's focused row being a GoodCodeXQty view model whose ID
        /// is found in LstGoodCodeXQty.
        /// </summary>
        void InsertUpdateGoodCodeXQty()
        {
            try
            {
                if (SelectedID != null)
                {
                    // Both quantity boxes empty is the only case rejected here. The method returns
                    // early, so the panel stays in new or edit mode for correction.
                    if (((Control)txtDefaultQty).Text.IsNullOrEmpty() && ((Control)txtDefaultQty2).Text.IsNullOrEmpty())
                    {
                        rdsMessageBox.Show(" حداقل یکی از مقادیر را وارد کنید ", "");
                        return;
                    }

                    int gtinId = cmbDfQtyGTIN.GetColumnValue("ID").ToInt32();
                    // The combo entry with ID -10 stands for "no GTIN", and such rows are stored
                    // with an empty GTIN. FillGoodCodeXQtyPanel maps an empty GTIN back to this
                    // same entry.
                    string Gtin = gtinId == -10 ? string.Empty : cmbDfQtyGTIN.GetColumnValue("GTIN")?.ToString();

                    // Edit mode changes only the quantities and the status, never the GTIN, which
                    // matches DefQtyEditMode disabling the GTIN combo.
                    if (isDefQtyEditMode)
                    {
                        var GoodCodeXQty = LstGoodCodeXQty.FirstOrDefault(x => x.ID == ((SharedLibrary.GoodCodeXQty.ViewModel)grdViewGoodCodeXQty.FocusedRowObject).ID);

                        if (GoodCodeXQty != null)
                        {
                            // An empty box is saved as null rather than zero, so a row can carry
                            // only one of the two quantities.
                            GoodCodeXQty.Qty = !((Control)txtDefaultQty).Text.IsNullOrEmpty() ? ((Control)txtDefaultQty).Text.ToDecimal() : (decimal?)null;
                            GoodCodeXQty.Qty2 = !((Control)txtDefaultQty2).Text.IsNullOrEmpty() ? ((Control)txtDefaultQty2).Text.ToDecimal() : (decimal?)null;
                            GoodCodeXQty.IsActive = tglStatus.IsOn;
                        }
                    }
                    else
                    {
                        if (!Gtin.IsNullOrEmpty())
                        {
                            // This check rejects a GTIN already present on any row of the list,
                            // whatever its GoodCodeID.
                            var gcGtin = LstGoodCodeXQty.Where(x => x.GTIN == Gtin).FirstOrDefault();
                            if (!gcGtin.IsNullOrEmpty())
                            {
                                rdsMessageBox.Show(" GTIN تکراری می باشد ", "");
                                return;
                            }

                            var gcGtin2 = LstGoodCodeXQty.Where(x => x.GoodCodeID == SelectedID && x.GTIN == Gtin).FirstOrDefault();
                            if (!gcGtin2.IsNullOrEmpty())
                            {
                                rdsMessageBox.Show(" GTIN تکراری می باشد ", "");
                                return;
                            }
                        }
                        else
                        {
                            // Allows at most one GTIN-less row per good code.
                            var gtinless = LstGoodCodeXQty.Where(x => x.GoodCodeID == SelectedID && x.GTIN.IsNullOrEmpty()).FirstOrDefault();
                            if (!gtinless.IsNullOrEmpty())
                            {
                                rdsMessageBox.Show(" کد کالا تکراری می باشد ", "");
                                return;
                            }
                        }

                        // The new ID is one below the smallest negative ID, or -1 when the list
                        // has no negative IDs. For example, IDs {5, 3} give -1, IDs {4, -1, -2}
                        // give -3, and an empty list gives -1. This keeps new rows apart from
                        // existing non-negative IDs.
                        int? minId = null;
                        if (LstGoodCodeXQty.Any())
                        {
                            minId = LstGoodCodeXQty.Min(x => x.ID);
                        }

                        if (!(minId.HasValue) || minId.Value >= 0)
                        {
                            minId = -1;
                        }
                        else
                        {
                            minId = minId - 1;
                        }

                        LstGoodCodeXQty.Add(new GoodCodeXQty.ViewModel()
                        {
                            ID = minId.Value,
                            GoodCodeID = SelectedID.Value,
                            GTIN = Gtin,
                            Qty = !string.IsNullOrEmpty(((Control)txtDefaultQty).Text) ? ((Control)txtDefaultQty).Text.ToDecimal() : (decimal?)null,
                            Qty2 = !string.IsNullOrEmpty(((Control)txtDefaultQty2).Text) ? ((Control)txtDefaultQty2).Text.ToDecimal() : (decimal?)null,
                            IsActive = tglStatus.IsOn
                        });
                    }

                    // Reassigning and refreshing the data source makes the grid show items added
                    // to or changed in the list. FocusInvalidRow then removes the focus from any
                    // row.
                    this.grdGoodCodeXQty.DataSource = LstGoodCodeXQty;
                    this.grdGoodCodeXQty.RefreshDataSource();
                    grdViewGoodCodeXQty.FocusInvalidRow();
                }

                DefQtyDefaultMode();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region تعریف نقطه سفارش
        /// <summary>
        /// Works the same way as InsertUpdateGoodCodeXQty: validate, update the focused row or
        /// append, rebind, then return to default mode. Each store may appear only once in
        /// LstOrderPointGoodCodeXStore.
        /// </summary>
        void InsertUpdateOrderPointGoodCodeXStore()
        {
            if (SelectedID != null)
            {
                if (((Control)txtOPOrderPoint).Text.IsNullOrEmpty())
                {
                    rdsMessageBox.Show(" نقطه سفارش را وارد کنید. ", "");
                    return;
                }

                // A negative ItemIndex means no store is chosen in the lookup.
                if (cmbOPStore.ItemIndex < 0)
                {
                    rdsMessageBox.Show(" انبار را انتخاب کنید. ", "");
                    return;
                }

                var storeID = cmbOPStore.GetColumnValue("StoreID").ToInt32();
                var storeName = cmbOPStore.GetColumnValue("Name").ToString();

                if (isOrderPointEditMode)
                {
                    // The duplicate check skips the focused row itself. Keeping the same store
                    // therefore passes, while moving the row to a store held by another row is
                    // rejected.
                    if (LstOrderPointGoodCodeXStore.Any(x => x.ID != ((OrderPointGoodCodeXStore.OrderPointGoodCodeXStoreViewModel)grdViewOrderPointGoodCodeXStore.FocusedRowObject).ID && x.StoreID == storeID))
                    {
                        rdsMessageBox.Show(" انبار تکراری است. ", "");
                        return;
                    }

                    var item = LstOrderPointGoodCodeXStore.FirstOrDefault(x => x.ID == ((OrderPointGoodCodeXStore.OrderPointGoodCodeXStoreViewModel)grdViewOrderPointGoodCodeXStore.FocusedRowObject).ID);
                    if (item != null)
                    {
                        item.OrderPoint = ((Control)txtOPOrderPoint).Text.ToDecimal();
                        item.StoreID = storeID;
                        item.StoreName = storeName;
                    }
                }
                else
                {
                    if (LstOrderPointGoodCodeXStore.Any(x => x.StoreID == storeID))
                    {
                        rdsMessageBox.Show(" انبار تکراری است. ", "");
                        return;
                    }

                    LstOrderPointGoodCodeXStore.Add(new OrderPointGoodCodeXStore.OrderPointGoodCodeXStoreViewModel()
                    {
                        ID = (LstOrderPointGoodCodeXStore.Count > 0 ? Math.Min(LstOrderPointGoodCodeXStore.Min(x => x.ID), 0) : 0) - 1,
                        GoodCodeID = SelectedID.Value,
                        StoreID = storeID,
                        OrderPoint = ((Control)txtOPOrderPoint).Text.ToDecimal(),
                        StoreName = storeName
                    });
                }

                this.grdOrderPointGoodCodeXStore.DataSource = LstOrderPointGoodCodeXStore;
                this.grdOrderPointGoodCodeXStore.RefreshDataSource();
                grdViewOrderPointGoodCodeXStore.FocusInvalidRow();
            }

            // Runs even when SelectedID is null, so the panel always returns to its locked state.
            OrderPointDefaultMode();
        }
        #endregion

        #region Default State Mode

        /// <summary>
        /// Disposes the designer's components container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Locks the input panel, frees the grid and leaves only New usable. It then calls the
        /// focused-row handler directly, so whatever that handler does on a focus change also runs
        /// after a save or cancel.
        /// </summary>
        void DefQtyDefaultMode()
        {
            isDefQtyEditMode = false;
            pnlInputData.Enabled = false;
            grdGoodCodeXQty.Enabled = true;
            btnNewGTIN.Enabled = true;
            btnSaveGTIN.Enabled = false;
            btnCancelGTIN.Enabled = false;

            grdViewGoodCodeXQty_FocusedRowObjectChanged(this.grdViewGoodCodeXQty, new FocusedRowObjectChangedEventArgs(0, 0));
        }
        /// <summary>
        /// Clears the flag so the next save appends a row. It enables the GTIN combo and empties
        /// the panel.
        /// </summary>
        void DefQtyNewMode()
        {
            isDefQtyEditMode = false;
            pnlInputData.Enabled = true;
            grdGoodCodeXQty.Enabled = false;
            btnNewGTIN.Enabled = false;
            btnSaveGTIN.Enabled = true;
            btnCancelGTIN.Enabled = true;

            cmbDfQtyGTIN.Enabled = true;

            ResetGoodCodeXQtyPanel();
        }
        /// <summary>
        /// Sets the flag so the next save updates the focused row. The GTIN combo is disabled and
        /// the panel is not reset, so it keeps the values already shown for that row.
        /// </summary>
        void DefQtyEditMode()
        {
            isDefQtyEditMode = true;
            pnlInputData.Enabled = true;
            grdGoodCodeXQty.Enabled = false;
            btnNewGTIN.Enabled = false;
            btnSaveGTIN.Enabled = true;
            btnCancelGTIN.Enabled = true;

            cmbDfQtyGTIN.Enabled = false;
        }

        void OrderPointDefaultMode()
        {
            isOrderPointEditMode = false;

            pnlOrderPointsInputData.Enabled = false;
            grdOrderPointGoodCodeXStore.Enabled = true;
            btnNewOP.Enabled = true;
            btnSaveOP.Enabled = false;
            btnCancelOP.Enabled = false;
            // The store combo stays disabled while no new or edit action is in progress.
            cmbOPStore.Enabled = false;

            grdViewOrderPointGoodCodeXStore_FocusedRowObjectChanged(this.grdViewOrderPointGoodCodeXStore, new FocusedRowObjectChangedEventArgs(0, 0));
        }
        void OrderPointNewMode()
        {
            isOrderPointEditMode = false;

            pnlOrderPointsInputData.Enabled = true;
            grdOrderPointGoodCodeXStore.Enabled = false;
            btnNewOP.Enabled = false;
            btnSaveOP.Enabled = true;
            btnCancelOP.Enabled = true;
            cmbOPStore.Enabled = true;

            ResetOrderPointGoodCodeXStorePanel();
        }
        void OrderPointEditMode()
        {
            isOrderPointEditMode = true;

            pnlOrderPointsInputData.Enabled = true;
            grdOrderPointGoodCodeXStore.Enabled = false;
            btnNewOP.Enabled = false;
            btnSaveOP.Enabled = true;
            btnCancelOP.Enabled = true;
            // Unlike the quantity edit mode, the store stays selectable here, so an existing order
            // point can move to another store, subject to the duplicate check on save.
            cmbOPStore.Enabled = true;
        }

        #endregion

        #region  تعریف پانل حمل و نقل  
        void ResetGoodCodeXQtyPanel()
        {
            // The quantity boxes are cleared to empty text and the status toggle is switched off.
            cmbDfQtyGTIN.ItemIndex = LstGTINCount;
            ((Control)txtDefaultQty).Text = string.Empty;
            ((Control)txtDefaultQty2).Text = string.Empty;
            tglStatus.IsOn = false;
        }
        void FillGoodCodeXQtyPanel()
        {
            // Loads the focused row's values into the input panel. It does nothing when the
            // focused row's ID is not in LstGoodCodeXQty.
            var selectedGoodCodeXQty = LstGoodCodeXQty.FirstOrDefault(x => x.ID == ((GoodCodeXQty.ViewModel)grdViewGoodCodeXQty.FocusedRowObject).ID);

            if (selectedGoodCodeXQty != null)
            {
                if (!string.IsNullOrEmpty(selectedGoodCodeXQty.GTIN))
                {
                    // The row's GTIN must be in the combo's GoodCodeGTIN_Row list, because First
                    // throws when no element matches.
                    cmbDfQtyGTIN.ItemIndex = ((List<GoodCodeGTIN_Row>)cmbDfQtyGTIN.Properties.DataSource).IndexOf(((List<GoodCodeGTIN_Row>)cmbDfQtyGTIN.Properties.DataSource).First(x => x.GTIN == selectedGoodCodeXQty.GTIN));
                }
                else
                {
                    cmbDfQtyGTIN.ItemIndex = ((List<GoodCodeGTIN_Row>)cmbDfQtyGTIN.Properties.DataSource).IndexOf(((List<GoodCodeGTIN_Row>)cmbDfQtyGTIN.Properties.DataSource).First(x => x.ID == -10));
                }

                ((Control)txtDefaultQty).Text = selectedGoodCodeXQty.Qty?.ToString() ?? string.Empty;
                ((Control)txtDefaultQty2).Text = selectedGoodCodeXQty.Qty2?.ToString() ?? string.Empty;
                tglStatus.IsOn = selectedGoodCodeXQty.IsActive;
            }
        }
        #endregion

        #region تعریف نقطه سفارش
        void ResetOrderPointGoodCodeXStorePanel()
        {
            // A new order point starts with no store selected and an empty order-point box.
            cmbOPStore.EditValue = null;
            ((Control)txtOPOrderPoint).Text = string.Empty;
        }
        void FillOPGoodCodeXSStorePanel()
        {
            var orderPointGoodCodeXStore = LstOrderPointGoodCodeXStore.FirstOrDefault(x => x.ID == ((OrderPointGoodCodeXStore.OrderPointGoodCodeXStoreViewModel)this.grdViewOrderPointGoodCodeXStore.FocusedRowObject).ID);

            if (orderPointGoodCodeXStore != null)
            {
                // The store lookup is selected by StoreID value rather than by item index.
                cmbOPStore.EditValue = orderPointGoodCodeXStore.StoreID;
                ((Control)txtOPOrderPoint).Text = orderPointGoodCodeXStore.OrderPoint.ToString();
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// The checked state is written to the registry as its bool text only when SelectableMode
        /// is on. The grid is refilled in every case.
        /// </summary>
        private void rdSerialGC_select_CheckedChanged(object sender, EventArgs e)
        {
            if (SelectableMode)
            {
                RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_GoodCodeCommon_SerialOrStuff", rdSerialGC_select.Checked.ToString(), true);
            }

            FillGrid(true, 1);
        }

        /// <summary>
        /// Cancels the move to the default-quantity or order-point page unless btnActions is in
        /// edit mode or grdProp is enabled.
        /// </summary>
        private void navigationAllPage_SelectedPageChanging(object sender, SelectedPageChangingEventArgs e)
        {
            if (!btnActions.IsEditMode
                && !grdProp.Enabled)
            {
                if (e.Page == navigationPDefaultQty || e.Page == navigationPOrderPoints)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
