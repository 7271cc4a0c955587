/*
 * Keeps two in-memory lists for the selected goods code and lets the user edit them: default
 * quantities keyed by GTIN or by the goods code itself (LstGoodCodeXQty), and order points keyed
 * by store (LstOrderPointGoodCodeXStore). Each section has a default, a new and an edit mode that
 * switch the input panel, grid and buttons, and a flag that tells the save method whether to
 * update the focused row or add a new one. Save validates the input and rejects duplicates. New
 * rows get negative temporary IDs, and the grid is rebound after every change. Default mode
 * replays the grid's focus handler, so the panel always matches the focused row. The methods here
 * change only these lists and the grids bound to them.
 */
using rdsControls;
using SharedLibrary;
using SelraRio.BusinessLogic;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Model.Table.GoodCode;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using Model.Table.Store;
using Model;
using Logic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Win;
using DevExpress.LookAndFeel;
using SharedLibrary.GoodCodeXQty;

namespace SelraRio.WarehouseUI
{
    #region فرم کالا(جنس)
    public partial class Stuff : DevExpress.XtraEditors.XtraForm
    {
       #region CodeGenerator

        #region OrderPointGoodCodeXStore

        #region Fill

        /// <summary>
        /// پر کردن گرید OrderPoints
        /// </summary>
        private void FillOrderPointGoodCodeXStoreGrid()
        {
            try
            {
                // The list is emptied first, so a goods code with no stored order points (or no
                // selected goods code) shows an empty grid instead of the previous item's rows.
                // The loaded list replaces it only when it has rows.
                LstOrderPointGoodCodeXStore.Clear();
                if (SelectedID != null)
                {
                    var lst = objOrderPointGoodCodeXStore.GetOrderPointGoodCodeXStoreByGoodCodeID(SelectedID.Value);
                    if (lst != null && lst.Any())
                    {
                        LstOrderPointGoodCodeXStore = lst.ToList();
                    }
                    grdOrderPointGoodCodeXStore.DataSource = LstOrderPointGoodCodeXStore;
                    grdOrderPointGoodCodeXStore.RefreshDataSource();
                }

                // Styling checks RowCount, so it has to run after the data source is bound.
                SetOrderPointGoodCodeXStore();

                // Every column except the action column is made read-only. The view is made
                // editable below only so the action column's buttons take clicks. On the first
                // fill the action column does not exist yet and is added with its default editable
                // setting.
                foreach (GridColumn col in grdViewOrderPointGoodCodeXStore.Columns)
                {
                    if (col.Name != "grdColEditOPData")
                    {
                        col.OptionsColumn.AllowEdit = false;
                    }
                }

                // The action column is built once. The name check stops repeated fills from adding
                // a second column and attaching its click handlers again.
                if (!grdViewOrderPointGoodCodeXStore.Columns.Any(a => a.Name == "grdColEditOPData"))
                {
                    GridColumn col = new GridColumn();
                    RepositoryItemButtonEdit repBtn = new RepositoryItemButtonEdit();
                    col.Caption = "عملیات";
                    col.Name = "grdColEditOPData";
                    col.OptionsColumn.AllowSize = false;
                    col.OptionsColumn.FixedWidth = true;
                    col.Visible = true;
                    col.VisibleIndex = grdStuffView.Columns.Count + 1;
                    col.Width = 50;
                    repBtn.AutoHeight = false;
                    repBtn.TextEditStyle = TextEditStyles.HideTextEditor;
                    // Button 0 deletes the focused row; the added button 1 puts the order point
                    // panel into edit mode.
                    repBtn.Buttons[0].Kind = ButtonPredefines.Right;
                    repBtn.Buttons[0].ImageOptions.Image = Properties.Resources.delete16;
                    repBtn.Buttons[0].Click += BtnOrderPointDelete_Click;

                    repBtn.Buttons.Add(new EditorButton());
                    repBtn.Buttons[1].Kind = ButtonPredefines.Glyph;
                    repBtn.Buttons[1].ImageOptions.Image = Properties.Resources.edit16;
                    repBtn.Buttons[1].Click += BtnOrderPointEdit_Click;

                    col.ColumnEdit = repBtn;
                    grdViewOrderPointGoodCodeXStore.OptionsBehavior.Editable = true;
                    grdViewOrderPointGoodCodeXStore.Columns.AddRange(new GridColumn[] { col });
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// حذف تعریف نقطه سفارش
        /// </summary>
        private void BtnOrderPointDelete_Click(object sender, EventArgs e)
        {
            // Removes the focused row object from the list by reference and rebinds the grid; only
            // the in-memory list and the grid change.
            LstOrderPointGoodCodeXStore.Remove((SharedLibrary.OrderPointGoodCodeXStore.OrderPointGoodCodeXStoreViewModel)grdViewOrderPointGoodCodeXStore.FocusedRowObject);
            grdOrderPointGoodCodeXStore.DataSource = LstOrderPointGoodCodeXStore;
            grdOrderPointGoodCodeXStore.RefreshDataSource();
        }

        /// <summary>
        /// ویرایش تعریف نقطه سفارش
        /// </summary>
        private void BtnOrderPointEdit_Click(object sender, EventArgs e)
        {
            // Edit mode does not reset the panel, so the values being edited are those the focus
            // handler loaded for the focused row.
            OrderPointEditMode();
        }

        #endregion

        #region Style

        /// <summary>
        /// تنظیم ظاهر گرید OrderPoints
        /// </summary>
        private void SetOrderPointGoodCodeXStore()
        {
            try
            {
                // Alignment is set only when the grid has rows; an empty grid keeps its current
                // appearance.
                if (grdViewOrderPointGoodCodeXStore.RowCount > 0)
                {
                    //گرید
                    grdViewOrderPointGoodCodeXStore.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    grdViewOrderPointGoodCodeXStore.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
        #endregion
        #region DefaultQty

        #region Fill

        /// <summary>
        /// واکشی و پر کردن GTIN های کالا جهت انتخاب در مقادیر پیشفرد
        /// </summary>
        /// <param name="lstGTIN"></param>
        private void FillCmbDfGTIN(List<Model.Table.GoodCode.GoodCodeGTIN_Row> lstGTIN)
        {
            try
            {
                // Adds a row with ID -10 that stands for the goods code itself rather than a real
                // GTIN. InsertUpdateGoodCodeXQty turns this ID into an empty GTIN.
                if (!lstGTIN.Any(x => x.ID == -10))
                {
                    Model.Table.GoodCode.GoodCodeGTIN_Row _GTINRow = new Model.Table.GoodCode.GoodCodeGTIN_Row();
                    _GTINRow.ID = -10;
                    // This throws when no goods code is selected; the exception is passed to
                    // HandleException.GetError below.
                    _GTINRow.GoodCodeID = SelectedID.Value;
                    _GTINRow.GTIN = "کد کالا";
                    // The row is added to the caller's own list. The ID check stops a second call
                    // on the same list from adding it twice, which happens when the GTIN dialog
                    // hands back the list it was given.
                    lstGTIN.Add(_GTINRow);
                }
                cmbDfQtyGTIN.Properties.DataSource = lstGTIN;
                cmbDfQtyGTIN.Properties.ValueMember = "ID";
                cmbDfQtyGTIN.Properties.DisplayMember = "GTIN";
                cmbDfQtyGTIN.Properties.ForceInitialize();
                cmbDfQtyGTIN.Properties.PopulateColumns();
                // PopulateColumns builds one column per property of the row type; the key columns
                // are hidden, leaving only the GTIN text visible.
                if (cmbDfQtyGTIN.Properties.Columns.Count > 0)
                {
                    cmbDfQtyGTIN.Properties.Columns["ID"].Visible = false;
                    cmbDfQtyGTIN.Properties.Columns["GoodCodeID"].Visible = false;
                    cmbDfQtyGTIN.Properties.Columns["GTIN"].Caption = "لیست GTIN";
                }
                // The count includes the goods-code row and is reused by ResetGoodCodeXQtyPanel.
                // For example, two GTINs give a count of 3, with the goods-code row at index 2,
                // and ItemIndex 0 selects the first GTIN. With no GTINs, the goods-code row is
                // index 0 and is the one selected.
                LstGTINCount = lstGTIN.Count;
                cmbDfQtyGTIN.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// باز شدن فرم تعریف GTIN
        /// </summary>
        private void cmbDfQtyGTIN_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Only the editor button captioned "GTIN" reacts; clicks on other buttons of the
                // combo do nothing here.
                if (e.Button.Caption == "GTIN")
                {
                    // The GTIN dialog needs a saved goods code, so it opens only while btnAction
                    // is in edit mode; otherwise a warning is shown.
                    if (btnAction.IsEditMode)
                    {
                        using (GoodCodeGTIN goodCodeGTINForm = new GoodCodeGTIN(SelectedID.ToString()))
                        {
                            // The dialog gets the combo's current list, goods-code row included.
                            // After it closes, both GTIN combos are refilled from the list the
                            // dialog holds, and FillCmbDfGTIN finds the goods-code row already
                            // there.
                            goodCodeGTINForm.ListGoodCodeGTIN = cmbDfQtyGTIN.Properties.DataSource as List<GoodCodeGTIN_Row>;
                            goodCodeGTINForm.ShowDialog();
                            FillcmbGTIN(goodCodeGTINForm.ListGoodCodeGTIN);
                            FillCmbDfGTIN(goodCodeGTINForm.ListGoodCodeGTIN);
                        }
                    }
                    else
                        rdsMessageBox.Show("ابتدا کد کالا را ذخیره کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            catch(Exception ex)
            {
                HandleException.GetError(ex);
            }

        }

        /// <summary>
        /// حالت افزودن تعریف تعداد
        /// </summary>
        private void btnNewGTIN_Click(object sender, EventArgs e)
        {
            DefQtyNewMode();
        }

        /// <summary>
        /// ذخیره تعریف تعداد
        /// </summary>
        private void btnSaveGTIN_Click(object sender, EventArgs e)
        {
            InsertUpdateGoodCodeXQty();
        }

        /// <summary>
        /// لغو عملیات تعریف تعداد
        /// </summary>
        private void btnCancelGTIN_Click(object sender, EventArgs e)
        {
            DefQtyDefaultMode();
        }

        #endregion

        #endregion
        #region  OrderPoints

        #region Events

        /// <summary>
        /// حالت افزودن تعریف نقطه سفارش
        /// </summary>
        private void btnNewOP_Click(object sender, EventArgs e)
        {
            OrderPointNewMode();
        }

        /// <summary>
        /// ذخیره تعریف نقطه سفارش
        /// </summary>
        private void btnSaveOP_Click(object sender, EventArgs e)
        {
            InsertUpdateOrderPointGoodCodeXStore();
        }

        /// <summary>
        /// لغو عملیات تعریف نقطه سفارش
        /// </summary>
        private void btnCancelOP_Click(object sender, EventArgs e)
        {
            // In new mode the chosen but unsaved store is cleared. In edit mode it is left alone,
            // because default mode replays the focus handler, which refills or resets the panel
            // from the focused row.
            if (!isOrderPointEditMode)
            {
                cmbOPStore.EditValue = null;
            }
            OrderPointDefaultMode();
        }

        #endregion

        #region Fill

        /// <summary>
        /// پر کردن کمبو باکس لیست انبار
        /// </summary>
        /// <param name="lstStore"></param>
        private void FillCmbOPStore(IList<StoreRow> lstStore)
        {
            try
            {
                // StoreID is the value member that InsertUpdateOrderPointGoodCodeXStore reads for
                // its duplicate-store checks; of the generated columns only Code and Name stay
                // visible, with new captions.
                cmbOPStore.Properties.DataSource = lstStore;
                cmbOPStore.Properties.ValueMember = "StoreID";
                cmbOPStore.Properties.DisplayMember = "Name";
                cmbOPStore.Properties.ForceInitialize();
                cmbOPStore.Properties.PopulateColumns();
                if (cmbOPStore.Properties.Columns.Count > 0)
                {
                    cmbOPStore.Properties.Columns["StoreID"].Visible = false;
                    cmbOPStore.Properties.Columns["GroupName"].Visible = false;
                    cmbOPStore.Properties.Columns["GroupCode"].Visible = false;
                    cmbOPStore.Properties.Columns["UserXStoreID"].Visible = false;
                    cmbOPStore.Properties.Columns["IsSelect"].Visible = false;
                    cmbOPStore.Properties.Columns["IsStuffStore"].Visible = false;
                    cmbOPStore.Properties.Columns["StoreTypeName"].Visible = false;
                    cmbOPStore.Properties.Columns["HasFullAccess"].Visible = false;
                    cmbOPStore.Properties.Columns["HasSourceAccess"].Visible = false;
                    cmbOPStore.Properties.Columns["HasDestinationAccess"].Visible = false;
                    cmbOPStore.Properties.Columns["CheckQC"].Visible = false;
                    cmbOPStore.Properties.Columns["IsCheckGoodCode"].Visible = false;
                    cmbOPStore.Properties.Columns["IsCheckReturnDoc"].Visible = false;
                    cmbOPStore.Properties.Columns["IsActiveFEFO"].Visible = false;
                    cmbOPStore.Properties.Columns["NameEng"].Visible = false;
                    cmbOPStore.Properties.Columns["Code"].Caption = "کد انبار";
                    cmbOPStore.Properties.Columns["Name"].Caption = "نام انبار";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        #endregion
        /// <summary>
        /// پر کردن اطلاعات پنل بر اساس ردیف انتخاب شده
        /// </summary>
        private void grdViewGoodCodeXQty_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            // Nothing happens when the grid has no data to show. Otherwise a null focused row
            // clears the panel and a real row fills it. DefQtyDefaultMode calls this directly with
            // placeholder arguments, so sender must be the GridView.
            if (grdGoodCodeXQty.DataSource.IsNullOrDBNullOrEmpty())
                return;

            if (((DevExpress.XtraGrid.Views.Grid.GridView)sender).FocusedRowObject.IsNull())
                ResetGoodCodeXQtyPanel();
            else
                FillGoodCodeXQtyPanel();
        }

        /// <summary>
        /// پر کردن اطلاعات پنل بر اساس ردیف انتخاب شده
        /// </summary>
        private void grdViewOrderPointGoodCodeXStore_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            // Same pattern as the quantity grid. OrderPointDefaultMode also calls it directly with
            // placeholder arguments, so the cast of sender needs the GridView.
            if (grdOrderPointGoodCodeXStore.DataSource.IsNullOrDBNullOrEmpty())
                return;

            if (((DevExpress.XtraGrid.Views.Grid.GridView)sender).FocusedRowObject.IsNull())
                ResetOrderPointGoodCodeXStorePanel();
            else
                FillOPGoodCodeXSStorePanel();
        }
        /// <summary>
        /// بروزرسانی و جایگزینی تعریف مقادیر پیشفرض
        /// </summary>
        private void InsertUpdateGoodCodeXQty()
        {
            try
            {
                if (SelectedID.HasValue)
                {
                    int GoodCodeGTINID = 0;
                    string _GTIN;
                    SharedLibrary.GoodCodeXQty.ViewModel goodCodeXQState;
                    
                    // At least one of the two quantities is required; an empty box is stored as
                    // null rather than zero.
                    if (txtDefaultQty.Text.IsNullOrEmpty() && txtDefaultQty2.Text.IsNullOrEmpty())
                    {
                        rdsMessageBox.Show(" حداقل یکی از مقادیر را وارد کنید ");
                        return;
                    }

                    // The goods-code row (ID -10) is saved with an empty GTIN. The duplicate
                    // checks below treat an empty GTIN as the single goods-code-level entry.
                    GoodCodeGTINID = cmbDfQtyGTIN.GetColumnValue("ID").ToInt32();
                    if (GoodCodeGTINID == -10)
                        _GTIN = string.Empty;
                    else
                        _GTIN = cmbDfQtyGTIN.GetColumnValue("GTIN")?.ToString();
                    // The update path finds the entry by the focused row's ID and overwrites its
                    // fields without any duplicate check. DefQtyEditMode disables the GTIN combo,
                    // so the GTIN read here is the one the panel loaded for that row.
                    if (isDefQtyEditMode)
                    {
                        goodCodeXQState = LstGoodCodeXQty.FirstOrDefault(x => x.ID == ((SharedLibrary.GoodCodeXQty.ViewModel)grdViewGoodCodeXQty.FocusedRowObject).ID);
                        if (goodCodeXQState != null)
                        {
                            goodCodeXQState.Qty = txtDefaultQty.Text.IsNullOrEmpty() ? default(decimal?) : txtDefaultQty.Text.ToDecimal();
                            goodCodeXQState.Qty2 = txtDefaultQty2.Text.IsNullOrEmpty() ? default(decimal?) : txtDefaultQty2.Text.ToDecimal();
                            goodCodeXQState.GTIN = _GTIN;
                            goodCodeXQState.IsActive = tglStatus.IsOn;
                        }
                    }
                    else
                    {
                        // A new GTIN may not match the GTIN of any entry already in the list.
                        if (!_GTIN.IsNullOrEmpty())
                        {
                            var goodCodeXQtyGTIN = LstGoodCodeXQty.Where(x => x.GTIN == _GTIN).FirstOrDefault();
                            if (!goodCodeXQtyGTIN.IsNullOrEmpty())
                            {
                                rdsMessageBox.Show(" GTIN تکراری می باشد ");
                                return;
                            }
                            var goodCodeXQty = LstGoodCodeXQty.Where(x => x.GoodCodeID == SelectedID && x.GTIN == _GTIN).FirstOrDefault();
                            if (!goodCodeXQty.IsNullOrEmpty())
                            {
                                rdsMessageBox.Show(" GTIN تکراری می باشد ");
                                return;
                            }
                        }
                        else
                        {
                            // Without a GTIN, only one entry per goods code is allowed.
                            var goodCodeXQtyGoodCode = LstGoodCodeXQty.Where(x => x.GoodCodeID == SelectedID && x.GTIN.IsNullOrEmpty()).FirstOrDefault();
                            if (!goodCodeXQtyGoodCode.IsNullOrEmpty())
                            {
                                rdsMessageBox.Show(" کد کالا تکراری می باشد ");
                                return;
                            }
                        }
                        // Gives the new row a negative temporary ID below every existing one. For
                        // example, IDs {5, 12} give a minimum of 5, which is not negative, so the
                        // ID is -1; IDs {5, -1, -2} give a minimum of -2, so the ID is -3. An
                        // empty list also gives -1.
                        int? goodCodeXQtyID = default(int?);
                        if (LstGoodCodeXQty.Any())
                        {
                            goodCodeXQtyID = LstGoodCodeXQty.Min(x => x.ID);
                        }
                        if (goodCodeXQtyID.HasValue && goodCodeXQtyID.Value < 0)
                            goodCodeXQtyID -= 1;
                        else
                            goodCodeXQtyID = -1;
                        LstGoodCodeXQty.Add(new SharedLibrary.GoodCodeXQty.ViewModel()
                        {
                            ID = goodCodeXQtyID.Value,
                            GoodCodeID = SelectedID.Value,
                            Qty = txtDefaultQty.Text.IsNullOrEmpty() ? default(decimal?) : txtDefaultQty.Text.ToDecimal(),
                            Qty2 = txtDefaultQty2.Text.IsNullOrEmpty() ? default(decimal?) : txtDefaultQty2.Text.ToDecimal(),
                            GTIN = _GTIN,
                            IsActive = tglStatus.IsOn
                        });
                    }

                    // After rebinding, FocusInvalidRow leaves no row focused, and the default mode
                    // below replays the focus handler against that state.
                    grdGoodCodeXQty.DataSource = LstGoodCodeXQty;
                    grdGoodCodeXQty.RefreshDataSource();
                    grdViewGoodCodeXQty.FocusInvalidRow();
                }
                // Runs after a successful save and also when no goods code is selected. The
                // validation returns above skip it, so the panel stays open for correction.
                DefQtyDefaultMode();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// بروزرسانی و جایگزینی تعریف نقطه سفارش
        /// </summary>
        private void InsertUpdateOrderPointGoodCodeXStore()
        {
            if (SelectedID.HasValue)
            {
                // The checks run in order and stop at the first failure: order point text first,
                // then a store selection (ItemIndex below 0 means none).
                if (txtOPOrderPoint.Text.IsNullOrEmpty())
                {
                    rdsMessageBox.Show(" نقطه سفارش را وارد کنید. ");
                    return;
                }
                else
                if (cmbOPStore.ItemIndex < 0)
                {
                    rdsMessageBox.Show(" انبار را انتخاب کنید. ");
                    return;
                }

                // Both values come from the store combo's selected row; StoreID drives the
                // duplicate checks and StoreName is copied for display in the grid.
                int storeID = cmbOPStore.GetColumnValue("StoreID").ToInt32();
                string storeName = cmbOPStore.GetColumnValue("Name").ToString();

                if (isOrderPointEditMode)
                {
                    // OrderPointEditMode leaves the store combo enabled, so an edit can move the
                    // row to another store. The check skips the row being edited, so saving it
                    // again with its own store still passes.
                    if (LstOrderPointGoodCodeXStore.Any(x => x.ID != ((SharedLibrary.OrderPointGoodCodeXStore.OrderPointGoodCodeXStoreViewModel)grdViewOrderPointGoodCodeXStore.FocusedRowObject).ID && x.StoreID == storeID))
                    {
                        rdsMessageBox.Show(" نقطه سفارش، انبار انتخاب شده ثبت شده است. ");
                        return;
                    }

                    SharedLibrary.OrderPointGoodCodeXStore.OrderPointGoodCodeXStoreViewModel orderPointGoodCodeXStore = LstOrderPointGoodCodeXStore.FirstOrDefault(x => x.ID == ((SharedLibrary.OrderPointGoodCodeXStore.OrderPointGoodCodeXStoreViewModel)grdViewOrderPointGoodCodeXStore.FocusedRowObject).ID);
                    if (orderPointGoodCodeXStore != null)
                    {
                        orderPointGoodCodeXStore.OrderPoint = txtOPOrderPoint.Text.ToDecimal();
                        orderPointGoodCodeXStore.StoreID = storeID;
                        orderPointGoodCodeXStore.StoreName = storeName;
                    }
                }
                else
                {
                    // A store may have only one order point for this goods code.
                    if (LstOrderPointGoodCodeXStore.Any(x => x.StoreID == storeID))
                    {
                        rdsMessageBox.Show(" نقطه سفارش، انبار انتخاب شده ثبت شده است. ");
                        return;
                    }

                    LstOrderPointGoodCodeXStore.Add(new SharedLibrary.OrderPointGoodCodeXStore.OrderPointGoodCodeXStoreViewModel()
                    {
                        ID = (LstOrderPointGoodCodeXStore.Count > 0 ? Math.Min(LstOrderPointGoodCodeXStore.Min(x => x.ID), 0) : 0) - 1,
                        GoodCodeID = SelectedID.Value,
                        StoreID = storeID,
                        OrderPoint = txtOPOrderPoint.Text.ToDecimal(),
                        StoreName = storeName
                    });
                }

                grdOrderPointGoodCodeXStore.DataSource = LstOrderPointGoodCodeXStore;
                grdOrderPointGoodCodeXStore.RefreshDataSource();
                // Focus is cleared so that the default mode below re-syncs the panel through the
                // focus handler.
                grdViewOrderPointGoodCodeXStore.FocusInvalidRow();
            }
            OrderPointDefaultMode();
        }
        #endregion 
        #region Mode

        /// <summary>
        /// فعال سازی حالت پیشفرض تعریف مقادیر پیشفرد
        /// </summary>
        private void DefQtyDefaultMode()
        {
            // Default mode locks the input panel, unlocks the grid and the New button, and
            // disables Save and Cancel. Clearing the flag means the next save adds a row unless
            // edit mode is entered again.
            isDefQtyEditMode = false;
            pnlInputData.Enabled = false;

            grdGoodCodeXQty.Enabled = true;
            btnNewGTIN.Enabled = true;

            btnSaveGTIN.Enabled = false;
            btnCancelGTIN.Enabled = false;

            // Replays the focus handler with placeholder arguments, so the locked panel shows the
            // focused row or is cleared.
            grdViewGoodCodeXQty_FocusedRowObjectChanged(grdViewGoodCodeXQty, new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs(0, 0));
        }

        /// <summary>
        /// فعال سازی حالت افزودن تعریف مقادیر پیشفرض
        /// </summary>
        private void DefQtyNewMode()
        {
            isDefQtyEditMode = false;
            pnlInputData.Enabled = true;

            // The grid is disabled while editing so the focus cannot move to another row before
            // Save or Cancel. The save code reads the focused row.
            grdGoodCodeXQty.Enabled = false;
            btnNewGTIN.Enabled = false;

            btnSaveGTIN.Enabled = true;
            btnCancelGTIN.Enabled = true;
            // The GTIN combo is enabled for new entries; DefQtyEditMode disables it again.
            cmbDfQtyGTIN.Enabled = true;

            ResetGoodCodeXQtyPanel();
        }

        /// <summary>
        /// فعال سازی حالت ویرایش تعریف مقادیر پیشفرض
        /// </summary>
        private void DefQtyEditMode()
        {
            // The flag sends the next save to the update branch. The panel is not reset, so it
            // keeps the values loaded for the focused row.
            isDefQtyEditMode = true;
            pnlInputData.Enabled = true;
            grdGoodCodeXQty.Enabled = false;
            btnNewGTIN.Enabled = false;
            btnSaveGTIN.Enabled = true;
            btnCancelGTIN.Enabled = true;
            // The GTIN is locked during edits; this is why the update branch needs no duplicate
            // GTIN check.
            cmbDfQtyGTIN.Enabled = false;
        }

        /// <summary>
        /// فعال سازی حالت پیشفرض تعریف نقطه سفارش
        /// </summary>
        private void OrderPointDefaultMode()
        {
            isOrderPointEditMode = false;
            pnlOrderPointsInputData.Enabled = false;

            grdOrderPointGoodCodeXStore.Enabled = true;
            btnNewOP.Enabled = true;

            btnSaveOP.Enabled = false;
            btnCancelOP.Enabled = false;
            // The store combo stays locked outside new and edit modes, which both enable it again.
            cmbOPStore.Enabled = false;

            grdViewOrderPointGoodCodeXStore_FocusedRowObjectChanged(grdViewOrderPointGoodCodeXStore, new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs(0, 0));
        }

        /// <summary>
        /// فعال سازی حالت افزودن تعریف نقطه سفارش
        /// </summary>
        private void OrderPointNewMode()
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

        /// <summary>
        /// فعال سازی حالت ویرایش تعریف نقطه سفارش
        /// </summary>
        private void OrderPointEditMode()
        {
            // Unlike DefQtyEditMode, the key (the store) remains selectable here, which is why the
            // update branch of the order point save checks other rows for the same store.
            isOrderPointEditMode = true;

            pnlOrderPointsInputData.Enabled = true;
            grdOrderPointGoodCodeXStore.Enabled = false;
            btnNewOP.Enabled = false;

            btnSaveOP.Enabled = true;
            btnCancelOP.Enabled = true;
            cmbOPStore.Enabled = true;
        }
        /// <summary>
        /// ریست کردن اطلاعات کنترل تعریف مقادیر پیشفرض
        /// </summary>
        private void ResetGoodCodeXQtyPanel()
        {
            // LstGTINCount comes from the last FillCmbDfGTIN call and counts the goods-code row;
            // the quantities are cleared to empty, which saves as null, and the status toggle is
            // turned off.
            cmbDfQtyGTIN.ItemIndex = LstGTINCount;
            txtDefaultQty.Text = string.Empty;
            txtDefaultQty2.Text = string.Empty;
            tglStatus.IsOn = false;
        }
        #endregion
        #endregion
    }
    #endregion فرم کالا(جنس)
}
