/*
 * Handlers for the stock in/out form's line grid and permission panel. A permission is chosen
 * through the permission browser; its lines are pushed into lstStuffs with InsertStuffToList, and
 * the form then refreshes the permission grid. Picking a stuff in the grid may create a calculated
 * batch or fetch stock and location rows for it. SetLocationLookUpEdit keeps lstLocationAddress as
 * a per-batch cache that backs the location lookup. That lookup's change handler writes the picked
 * location back into lstStuffs. The other handlers export the grid to Excel and save the
 * navigation pane width.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using Janus.Windows.GridEX;
using Model.Table.Location;
using Model.Table.StuffAndStuffBatch;
using Model.Table.StuffWarehouse;
using OpenNETCF.Desktop.Communication;
using SharedLibrary;
using SharedLibrary.Enum;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using Utility.Classes;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class StuffWarehouseInOut : DevExpress.XtraEditors.XtraForm
    {
        private void btnPermissionFind_Click(object sender, EventArgs e)
        {
            try
            {
                // Picks the flag string for the document direction (a negative DocAction takes the
                // first one); only its fifth character is read below.
                string enableAccess = this.DocAction < 0 ? dtProduct.ChkStuffPermissionInHav : dtProduct.ChkStuffPermissionInReceipt;
                // A permission is refused when any reference document type ID is positive, or when
                // a destination store is filled and that flag is set.
                if (RefDocTypeIDs.Split(',').Any(x => x.ToInt32() > 0) || (FillStoreDestination && enableAccess[4] == '1'))
                {
                    throw new Exception("این سند مبنا دار میباشد و امکان انتخاب مجوز وجود ندارد");
                }
                // Only active rows (not marked REMOVE) count, so lines already deleted do not
                // block a new permission.
                if (lstStuffs.Where(r => r.ActionOfItem != RowStatus.REMOVE && !r.PermissionLineID.IsNull()).Any())
                    throw new Exception("ابتدا کالا های مجوز قبلی را حذف کنید");
                // Unchanged active rows with status code 0 and no status name are treated as lines
                // saved earlier.
                if (lstStuffs.Where(r => r.ActionOfItem != RowStatus.REMOVE && r.ActionOfItem == RowStatus.NO_CHANGE && r.StatusCode == 0 && r.StatusName.IsNullOrEmpty()).Any())
                    throw new Exception("ابتدا کالا های ثبت شده قبلی را حذف کنید");

                // Despite its name, StoreID gets the Key of the first ActivePeriod entry whose
                // StoreID matches the selected store, or -1 when no entry has a non-null Value.
                int StoreID = General.ActivePeriod.Where(fd => fd.Value.StoreID == cmbStore.SelectedValue.ToInt32()).FirstOrDefault().Value != null ? General.ActivePeriod.Where(fd => fd.Value.StoreID == cmbStore.SelectedValue.ToInt32()).FirstOrDefault().Key : -1;

                // Negative DocAction opens the browser in the delete/issue permission mode,
                // otherwise in the return mode.
                PermissionBrowser Perm = new PermissionBrowser(StoreID, null, "PermissionBrowser" + this.Name, false, DocAction < 0 ? PermissionFormType.INV_WAREHOUSE_DEL_STUFF : PermissionFormType.INV_WAREHOUSE_RET_STUFF, -1, "", "", "", false, DocTypeID);
                Perm.FromStuff = true;
                Perm.Top = this.Top + 100;
                Perm.Left = this.Left + 150;
                Perm.ShowDialog();
                // After the browser is escaped, the permission fields are cleared only when no
                // active row lacks a PermissionLineID, that is when every remaining line (or none)
                // came from a permission.
                if (Perm.ChekEscp)
                    if (!lstStuffs.Where(r => r.ActionOfItem != RowStatus.REMOVE && r.PermissionLineID.IsNull()).Any())
                    {
                        txtPermissionNo.Text = "";
                        this.PermissionID = -1;
                        grdPermissionLine.DataSource = null;
                    }
                if (Perm.PermissionID > 0)
                {
                    // An unsaved document (ID zero or less) drops all its lines before the new
                    // permission is checked, so a rejected permission still leaves the list empty.
                    if (StuffWarehouseInOutID <= 0)
                        lstStuffs.Clear();
                    // A FromToID of -10 on the permission is rejected when this document fills a
                    // destination store.
                    if (FillStoreDestination && Perm.GridPermissionInfo.FromToID == -10)
                        throw new Exception("مجوز انتخابی به دلیل داشتن انبار مقصد نمیتواند برای این سند انتخاب شود");
                    if (Perm.GridPermissionInfo.DraftedPermission)
                        throw new Exception("مجوز انتخابی بسته شده است");
                    dtPermission = objPermission.GetPermissionByID(Perm.PermissionID.ToString());
                    this.PermissionID = Perm.PermissionID;
                    dtPermissionLine = objStuffPermission.GetPermissionLineForStuffPermissoinByPermissionID(this.PermissionID.ToString());
                    txtPermissionNo.Text = Perm.GridPermissionInfo.PermissionNo.ToString();
                    myFromToID = Convert.ToInt32(Perm.GridPermissionInfo.FromToID);
                    txtFromToCode.Text = Perm.GridPermissionInfo.FromToCode;
                    txtFromToName.Text = Perm.GridPermissionInfo.FromToName;
                    txtFromToName.Tag = Perm.GridPermissionInfo.FromToID;
                    // Fakes an Enter key press so the FromTo code box runs its own lookup for the
                    // code just copied in.
                    txtFromToCode_KeyDown(this.txtFromToCode, new KeyEventArgs(Keys.Return));
                    txtPermissionNo.Enabled = false;
                    Cursor.Current = AdvancedCursors.WaitCursor01;
                    DataTable dtQty_PermLine = new DataTable();
                    dtQty_PermLine = objStuffPermission.GetStuffPermissionByPermissionID(PermissionID.ToString());
                    // Each permission row is copied into a one-row clone table, so the inner loop
                    // runs once per row. Each row is inserted as a New item that carries its
                    // PermissionLineID and the read quantities and batch.
                    foreach (DataRow row in dtQty_PermLine.Rows)
                    {
                        DataTable dtGoodID = dtQty_PermLine.Clone();
                        dtGoodID.ImportRow(row);
                        for (int ix = 0; ix < dtGoodID.Rows.Count; ix++)
                        {
                            //insert stuff to lstStuffs
                            InsertStuffToList(false, -1, -1, dtGoodID.Rows[ix]["GoodCodeID"].ToInt32(), dtGoodID.Rows[ix]["StuffBatchID"].ToIntNull(), "", 1,
                            dtGoodID.Rows[ix]["ReadedQty"].ToDecimal(), dtGoodID.Rows[ix]["ReadedQty2"].ToDecimalNull(), null, "", dtGoodID.Rows[ix]["PermissionLineID"].ToIntNull(), null, RowStatus.New, dtGoodID.Rows[ix]["ID"].ToInt32()
                            , dtGoodID.Rows[ix]["ReadedStuffBatchID"].ToIntNull(), null, false);
                        }
                    }
                    // The permission grid refresh and FinalActions run only after every line is
                    // inserted.
                    FillgrdPermissionLine(PermissionID);
                    FinalActions();
                }
                Perm.Dispose();
                Perm = null;
            }
            catch (Exception ex)
            {
                // The reply depends on words in the message. Messages without the first word get
                // the generic hint. Those with it but without the second word get the
                // one-permission hint. The message about previously saved rows contains both words
                // and shows no dialog here.
                if (!ex.Message.Contains("کالا"))
                    HandleException.GetError(ex, "لطفا مجوز دیگری را انتخاب کنید");
                else if (!ex.Message.Contains("ثبت"))
                    HandleException.GetError(ex, "هر سند تنها می تواند یک مجوز داشته باشد");
            }
            finally
            {
                // Restores the cursor set before the line import, on success and on error alike.
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnConvertToExcel_Click(object sender, EventArgs e)
        {

            try
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "Excel File|*.xlsx|Excel File 97-2003|*.xls";
                    dlg.Title = "Save an Excel File...";
                    dlg.FilterIndex = 1;
                    dlg.RestoreDirectory = true;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // FilterIndex is 1-based and follows the filter order: 1 writes .xlsx, 2
                        // writes .xls.
                        switch (dlg.FilterIndex)
                        {
                            case 1:
                                gridStuffLine.ExportToXlsx(dlg.FileName);
                                break;

                            case 2:
                                gridStuffLine.ExportToXls(dlg.FileName);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void txtPermissionNo_TextChanged(object sender, EventArgs e)
        {
            // Emptying the box resets PermissionID to -1, the same value used above when no
            // permission is selected.
            if (string.IsNullOrEmpty(txtPermissionNo.Text))
            {
                this.PermissionID = -1;
            }
        }

        private void navigationPane1_SizeChanged(object sender, EventArgs e)
        {
            // The width is stored only while StuffWarehouseInOutShown is false and the pane is not
            // collapsed, so a collapsed width is never saved.
            if (!StuffWarehouseInOutShown)
                if (navigationPane1.State != DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed)
                    RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_WIOS_SpliterX", navigationPane1.Width.ToString(), true);
        }

        private int? GenerateMaxBatchForAutoBatch(StuffAndStuffBatchRow stuffAndStuffBatchRow)
        {
            // Returns null unless the stuff uses calculated batches, DocAction is positive, the
            // focused row is not the filter row and auto system batches are off.
            if (stuffAndStuffBatchRow.HasAutoBatch != ((short)StuffBatchType.CalculatedBatch)
                || DocAction <= 0 || gridViewStuffLine.IsFilterRow(gridViewStuffLine.FocusedRowHandle) || dtProduct.IsActiveAutoSystemBatch)
                return null;
            Tuple<int, string> MaxBatch = objStuffWarehouseInOut.AutoGenerateMaxBatchNo4Stuff(stuffAndStuffBatchRow.GoodCodeID.ToString());
            // The server's max batch is added only if lstAllStuffAndStuffBatch has no entry with
            // that GoodCodeID and StuffBatchID. The caller gets an ID only when a new entry is
            // added, and null if it already exists.
            if (!lstAllStuffAndStuffBatch.Any(a => a.GoodCodeID == stuffAndStuffBatchRow.GoodCodeID
            && MaxBatch.Item1 == a.StuffBatchID
            )
            )
            {
                // The new entry copies the stuff's descriptive fields and swaps in the server
                // batch ID and name, with the batch made visible.
                StuffManager.lstAllStuffAndStuffBatch.Add(new StuffAndStuffBatchRow
                {
                    GoodCodeID = stuffAndStuffBatchRow.GoodCodeID,
                    GoodCodeName = stuffAndStuffBatchRow.GoodCodeName,
                    GoodCode = stuffAndStuffBatchRow.GoodCode,
                    StuffGroupID = stuffAndStuffBatchRow.StuffGroupID,
                    StuffGroupName = stuffAndStuffBatchRow.StuffGroupName,
                    GoodCodeUnitID = stuffAndStuffBatchRow.GoodCodeUnitID,
                    GoodUnitName = stuffAndStuffBatchRow.GoodUnitName,
                    SecGoodCodeUnitID = stuffAndStuffBatchRow.SecGoodCodeUnitID,
                    SecGoodUnitName = stuffAndStuffBatchRow.SecGoodUnitName,
                    SecGoodUnitFormula = stuffAndStuffBatchRow.SecGoodUnitFormula,
                    Visible = stuffAndStuffBatchRow.Visible,
                    HasAutoBatch = ((short)StuffBatchType.CalculatedBatch),
                    StuffBatchID = MaxBatch.Item1,
                    StuffBatchName = MaxBatch.Item2,
                    VisibleBatch = true
                });
                return MaxBatch.Item1;
            }
            return null;
        }

        private void repositoryItemGridLookUpEditStuff_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Posts the editor value to the row before reading it, so the cells set below
                // belong to the chosen stuff.
                gridViewStuffLine.PostEditor();

                if (((BaseEdit)sender).EditValue.IsNullOrDBNullOrEmpty())
                    return;

                ((BaseEdit)sender).SelectAll();

                // First throws when the GoodCodeID is missing from the list; the catch below shows
                // that as a message.
                var stuffAndStuffBatchRow = lstAllStuffAndStuffBatch.First(F => F.GoodCodeID == ((BaseEdit)sender).EditValue.ToInt32());
                int? readedId = GenerateMaxBatchForAutoBatch(stuffAndStuffBatchRow);
                gridViewStuffLine.SetFocusedRowCellValue("GoodCode", stuffAndStuffBatchRow.GoodCode);
                gridViewStuffLine.SetFocusedRowCellValue("Measure", stuffAndStuffBatchRow.GoodUnitName);
                if (readedId.HasValue)
                {
                    // A new calculated batch was added to the list, so the lookup repositories are
                    // rebuilt to include it.
                    FillRepositoryOfSearchLookUp(true);
                }
                else
                {
                    // With auto system batches on, the row takes the stuff's own batch; otherwise
                    // the batch cell is cleared for the user to pick.
                    gridViewStuffLine.SetFocusedRowCellValue("StuffBatchID",
                        dtProduct.IsActiveAutoSystemBatch ? stuffAndStuffBatchRow.StuffBatchID : null);
                    // Issue documents with auto system batches fetch stock for the store's active
                    // period. The stock is as of this document's creation time when it has one.
                    if (DocAction < 0 && dtProduct.IsActiveAutoSystemBatch)
                    {
                        int GoodCodeID = ((BaseEdit)sender).EditValue.ToInt32();
                        DataTable dt = objStuffWarehouseInOut.GetStuffStoreStatusByGoodCodeID(GoodCodeID.ToString(), General.GetActiveAndStatusValidPeriodIDByStore(cmbStore.SelectedValue.ToInt32(), false) + "",
                        CreateDateTimeThisDoc == null ? null : (DateTime?)CreateDateTimeThisDoc.Value);
                        SetStoredPropOf_lstAllStuffAndStuffBatch(dt, GoodCodeID, stuffAndStuffBatchRow);
                        colHStoredMainUnit.Visible
                                            = colHStoredSecondaryUnit.Visible
                                                            = true;
                        // Puts the two stock columns right after the first two visible columns.
                        colHStoredMainUnit.VisibleIndex = 2;
                        colHStoredSecondaryUnit.VisibleIndex = 3;
                        gridViewStuffLine.SetFocusedRowCellValue("HStoredMainUnit", stuffAndStuffBatchRow.HStoredMainUnit);
                        gridViewStuffLine.SetFocusedRowCellValue("HStoredSecondaryUnit", stuffAndStuffBatchRow.HStoredSecondaryUnit);
                        if (locationIsActive)
                        {
                            // Location defaults depend on the stock just written to the row, so
                            // this call must come after those cells are set.
                            SetLocationLookUpEdit(
                                gridViewStuffLine.GetFocusedRowCellValue("HStoredMainUnit").ToDecimal(),
                                gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").ToInt32());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "E12");
            }
        }

        private void SetLocationLookUpEdit(decimal StoredMainUnit, int stuffBatchID)
        {
            try
            {
                // Locations are handled only for issue documents; for others the method does
                // nothing.
                if (DocAction < 0)
                {
                    // lstLocationAddress caches rows per batch, so the server is queried once per
                    // batch.
                    if (!lstLocationAddress.Exists(x => x.StuffBatchID == stuffBatchID))
                    {
                        List<LocationAddressRow> lstForPlus = new List<LocationAddressRow>();
                        lstForPlus.AddRange(objlocation.GetLocationAddressForStoredByStuffBatchID(cmbStore.SelectedValue.ToInt32(), stuffBatchID));
                        decimal SumStoredQty = lstForPlus.Sum(x => x.StoredQty);
                        // Adds a Guid.Empty row for stock not assigned to any address. For
                        // example, 100 stored with 60 and 30 at two addresses leaves 10 here.
                        lstForPlus.Add(new LocationAddressRow()
                        {
                            LocationID = Guid.Empty,
                            StuffBatchID = stuffBatchID,
                            LocationAddress = "بدون موقعیت",
                            StoredQty = StoredMainUnit - SumStoredQty
                        });
                        foreach (var item in lstForPlus)
                        {
                            // IDs continue from the cache count, so they stay unique across all
                            // cached batches.
                            item.ID = lstLocationAddress.Count + 1;
                            lstLocationAddress.Add(item);
                        }
                        repositoryItemLookUpEditForLocation.DataSource = lstLocationAddress;
                        repositoryItemLookUpEditForLocation.DisplayMember = "LocationAddress";
                        repositoryItemLookUpEditForLocation.ValueMember = "LocationID";
                        // PopulateColumns makes a column for every property, so the internal keys
                        // are hidden again afterwards.
                        repositoryItemLookUpEditForLocation.PopulateColumns();
                        repositoryItemLookUpEditForLocation.Columns["ID"].Visible = false;
                        repositoryItemLookUpEditForLocation.Columns["StuffBatchID"].Visible = false;
                        repositoryItemLookUpEditForLocation.Columns["LocationID"].Visible = false;
                        repositoryItemLookUpEditForLocation.Columns["LocationAddress"].Visible = true;
                        repositoryItemLookUpEditForLocation.Columns["StoredQty"].Visible = true;
                        repositoryItemLookUpEditForLocation.Columns["LocationAddress"].Caption = "آدرس موقعیت";
                        repositoryItemLookUpEditForLocation.Columns["StoredQty"].Caption = "موجودی";
                        repositoryItemLookUpEditForLocation.EditValueChanged += RepositoryItemLookUpEditForLocation_EditValueChanged;
                        // The Guid.Empty row is always added, so a count of 1 means the batch has
                        // no real address and that row is chosen. Otherwise a single real address
                        // is chosen, or Guid.Empty when there are several.
                        if (lstLocationAddress.Count(x => x.StuffBatchID == stuffBatchID) == 1)
                        {
                            gridViewStuffLine.SetFocusedRowCellValue(LocationAddressID.FieldName,
                                lstLocationAddress.FirstOrDefault(x => x.StuffBatchID == stuffBatchID).LocationID);
                        }
                        else if (lstLocationAddress.Count(x => x.StuffBatchID == stuffBatchID&&x.LocationID!= Guid.Empty) == 1)
                        {
                            gridViewStuffLine.SetFocusedRowCellValue(LocationAddressID.FieldName,
                                lstLocationAddress.FirstOrDefault(x => x.StuffBatchID == stuffBatchID && x.LocationID != Guid.Empty).LocationID);
                        }
                        else
                        {
                            gridViewStuffLine.SetFocusedRowCellValue(LocationAddressID.FieldName, Guid.Empty);
                        }
                    }
                    else
                    {
                        // For a cached batch, only an empty location cell gets the Guid.Empty
                        // default; an existing choice is kept.
                        if (gridViewStuffLine.GetFocusedRowCellValue(LocationAddressID.FieldName) == null)
                        {
                            gridViewStuffLine.SetFocusedRowCellValue(LocationAddressID.FieldName, Guid.Empty);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "E12");
            }
        }

        private void RepositoryItemLookUpEditForLocation_EditValueChanged(object sender, EventArgs e)
        {
            // Matches the grid row to its lstStuffs item by ID and stores the chosen location
            // parsed as a Guid.
            if (gridViewStuffLine.FocusedRowHandle > -1)
            {
                LookUpEdit rep = sender as LookUpEdit;
                int _ID = gridViewStuffLine.GetFocusedRowCellValue("ID").ToInt32();
                var row = lstStuffs.Where(x => x.ID == _ID).FirstOrDefault();
                if (!row.IsNullOrEmpty())
                {
                    row.LocationID = Guid.Parse(rep.EditValue.ToString()); 
                }
            }
            // For rows whose ID is zero or less, changing location resets Qty and NewQty to zero.
            // A list item marked New gets NewQty zero too.
            if (gridViewStuffLine.GetFocusedRowCellValue("ID").ToInt32() <= 0)
            {

                gridViewStuffLine.SetFocusedRowCellValue("Qty", 0);
                gridViewStuffLine.SetFocusedRowCellValue("NewQty", 0);
                var row = lstStuffs.Where(f => f.ID == gridViewStuffLine.GetFocusedRowCellValue("ID").ToInt32()).FirstOrDefault();
                if (row != null && row.ActionOfItem == RowStatus.New)
                {
                    row.NewQty = decimal.Zero;
                }
            }
        }

        private void repositoryItemGridLookUpEditStuff_AutoSearch(object sender, LookUpEditAutoSearchEventArgs e)
        {
            // Typed words are OR-combined and each matches anywhere in the text, so any one word
            // is enough for a match.
            e.SetParameters(DevExpress.Data.Filtering.FindPanelParserKind.Or, DevExpress.Data.Filtering.FilterCondition.Contains);
        }
    }
}
