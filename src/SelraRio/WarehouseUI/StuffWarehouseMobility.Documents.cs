/*
 * Keeps the stuff transfer screen's document state. The constructor and Load fill the combo boxes
 * and lookup sources. NewDoc resets every header field and list to an unsaved document. The lines
 * grid is always rebound through SetgridViewStuffLineDataSource, so lines marked Removed stay in
 * lstStuffs but drop out of view. Line deletion and the location lookup both act on the focused
 * grid row. The location lookup caches rows per batch in lstLocationAddress, and NewDoc empties
 * that cache, so a new document fetches locations again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Model.Table.Location;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// The steps this screen calls and no piece of it holds, written after the same steps of StuffWarehouseInOut
    /// (new document, lines grid and its line deletion, location lookup, the store choice once shown) and WarehouseMobility (constructor, load).
    /// </summary>
    public partial class StuffWarehouseMobility : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills the screen's combo boxes for both the constructor and Load.
        /// </summary>
        private readonly WarehouseInOutClass objWarehouseInOutClass = new WarehouseInOutClass();

        public StuffWarehouseMobility()
        {
            InitializeComponent();
            dtProduct = ProductManager.Product;
            // The stuff transfer's issue document type, as ListOfStuffDocuments and BaseDefinitionApi name it.
            DocTypeID = -4;
            // The user and status combos are filled and then disabled, so only code such as
            // NewDoc, which picks the current user and the first status, changes them.
            objWarehouseInOutClass.FillcmbUser(cmbUser);
            objWarehouseInOutClass.FillcmbStatusOfDoc(cmbStatusOfDoc, true);
            cmbUser.Enabled = false;
            cmbStatusOfDoc.Enabled = false;
        }

        private void StuffWarehouseMobility_Load(object sender, EventArgs e)
        {
            try
            {
                // Button permissions are looked up by the form Name, which InitializeComponent
                // sets, so this runs after the constructor.
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
                // Both store lists come from the same call and differ only in which of the
                // trailing arguments is true.
                objWarehouseInOutClass.FillcmbStoreByUserAccess(cmbStore, General.CurrentUserID, true, null, null, true, null);
                objWarehouseInOutClass.FillcmbStoreByUserAccess(cmbDestinationStore, General.CurrentUserID, true, null, null, null, true);
                objWarehouseInOutClass.FillcmbSubject5(cmbSubject5);
                objWarehouseInOutClass.FillcmbSubject6(cmbSubject6);
                lstAllStuffAndStuffBatch = StuffManager.lstAllStuffAndStuffBatch;
                // Only serial formats labelled Stuff are kept, ordered by OrderNo.
                lstSerialFormatOfStuff = SerialFormatManager.SerialFormatList.Where(w => w.LabelGroup == "Stuff").OrderBy(o => o.OrderNo).ToList();
                // Batch lookup rows need VisibleBatch true; a null VisibleBatch counts as false.
                repositoryItemLookUpEditBatch.DataSource = lstAllStuffAndStuffBatch.Where(w => w.VisibleBatch.GetValueOrDefault()).ToList();
                // Several rows can share a GoodCodeID, so the goods lookup keeps the first row of
                // each group.
                repositoryItemLookUpEditGood.DataSource = lstAllStuffAndStuffBatch.GroupBy(g => g.GoodCodeID).Select(s => s.First()).ToList();
            }
            catch (Exception ex)
            {
                // A failure here is reported, and the form opens with whatever was filled before
                // it.
                HandleException.GetError(ex);
            }
        }

        public void SetgridViewStuffLineDataSource()
        {
            try
            {
                // The not-Removed filter is added only when no filter is active, so an existing
                // filter is kept as it is.
                if (gridViewStuffLine.ActiveFilterCriteria == null)
                {
                    DevExpress.Data.Filtering.CriteriaOperator filter = new DevExpress.Data.Filtering.BinaryOperator("ActionOfItem", RowStatus.Removed,
                        DevExpress.Data.Filtering.BinaryOperatorType.NotEqual);
                    gridViewStuffLine.ActiveFilterCriteria = filter;
                }
                // Rebinding the same BindingList and calling RefreshData reapplies the filter
                // after a line's ActionOfItem changes.
                gridStuffLine.DataSource = lstStuffs;
                gridViewStuffLine.RefreshData();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error-E7", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void toolStripBtnDelLine_Click(object sender, EventArgs e)
        {
            // When no row is focused, or the focused row is not a line, the cast yields null and
            // nothing is deleted.
            var line = gridViewStuffLine.GetFocusedRow() as Model.Table.StuffWarehouse.StuffWarehouseInOutLine;
            if (line == null)
                return;
            // A line never saved leaves the list; a saved one is marked and taken into the save (StatusCode 1), which deletes it.
            if (line.ActionOfItem == RowStatus.NewRow)
                lstStuffs.Remove(line);
            else
            {
                line.ActionOfItem = RowStatus.Removed;
                line.StatusCode = 1;
            }
            // The refresh lets the filter hide a line just marked Removed.
            SetgridViewStuffLineDataSource();
        }

        private void NewDoc()
        {
            txtBarname.Text = "";
            txtDescription.Text = "";
            txtDocNo.Text = "";
            txtPermissionNo.Text = "";
            txtPermissionNo.Tag = null;
            PermissionID = null;
            // -1 matches the field's starting value.
            PermissionID4Chk = -1;
            cmbDocDate.Value = DateTime.Now;
            // Only admins may move the document date away from today.
            cmbDocDate.Enabled = General.CurrentUserIsAdmin;
            txtCustomerAddress.Text = string.Empty;
            txtSubject1.Text = string.Empty;
            txtSubject2.Text = string.Empty;
            txtSubject3.Text = string.Empty;
            txtSubject4.Text = string.Empty;
            txtIncomingNo.Text = string.Empty;
            cmbSubject5.SelectedIndex = -1;
            cmbSubject6.SelectedIndex = -1;

            lstStuffs.Clear();
            lstRefStuffs.Clear();
            SetgridViewStuffLineDataSource();
            EditBool = false;
            // The location column starts hidden, and when locations are active it is placed right
            // after Qty2.
            if (locationIsActive)
            {
                LocationAddressID.Visible = true;
                LocationAddressID.VisibleIndex = Qty2.VisibleIndex + 1;
            }

            lblSerialCount.Text = "0/0";
            CreateDateTimeThisDoc = null;
            grdSerialInfo.DataSource = null;
            cmbUser.SelectedValue = General.CurrentUserID;
            lblMessage1.Text = "";
            // Picks the first status, or none when the list is empty.
            cmbStatusOfDoc.SelectedIndex = cmbStatusOfDoc.Items.Count > 0 ? 0 : -1;
            // Both fields end up referring to one new empty DataTable.
            dtPermission = dtPermissionLine = new DataTable();
            // Every visible column is reopened for editing, then Price on issue documents
            // (DocAction below zero) and HasPermission are locked again.
            for (int i = 0; i < gridViewStuffLine.VisibleColumns.Count; i++)
            {
                gridViewStuffLine.VisibleColumns[i].OptionsColumn.AllowEdit = true;
            }
            if (DocAction < 0)
            {
                Price.OptionsColumn.AllowEdit = false;
            }
            HasPermission.OptionsColumn.AllowEdit = false;
            StuffWarehouseInOutID = 0;
            // Emptying the cache makes SetLocationLookUpEdit fetch each batch's locations again.
            lstLocationAddress.Clear();
        }

        /// <summary>
        /// The locations of the focused line's batch with their stock, and a row for the stock on no location, as
        /// StuffWarehouseInOut builds them.
        /// </summary>
        private void SetLocationLookUpEdit(decimal StoredMainUnit)
        {
            try
            {
                // StoredMainUnit is the batch's total stock, handed in by the caller.
                int stuffBatchID = gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").ToInt32();
                // Locations are only looked up on issue documents; otherwise the method does
                // nothing.
                if (DocAction < 0)
                {
                    // Each batch is fetched once, and later calls for a cached batch only fill an
                    // empty location cell.
                    if (!lstLocationAddress.Exists(x => x.StuffBatchID == stuffBatchID))
                    {
                        List<LocationAddressRow> lstForPlus = new List<LocationAddressRow>();
                        lstForPlus.AddRange(objlocation.GetLocationAddressForStoredByStuffBatchID(cmbStore.SelectedValue.ToInt32(), stuffBatchID));
                        // The extra Guid.Empty row holds the stock on no location: StoredMainUnit
                        // 100 with locations holding 30 and 50 gives 20.
                        decimal SumStoredQty = lstForPlus.Sum(x => x.StoredQty);
                        lstForPlus.Add(new LocationAddressRow()
                        {
                            LocationID = Guid.Empty,
                            StuffBatchID = stuffBatchID,
                            LocationAddress = "بدون موقعیت",
                            StoredQty = StoredMainUnit - SumStoredQty
                        });
                        foreach (var item in lstForPlus)
                        {
                            // IDs continue from the cache size, so with 3 cached rows the next two
                            // get 4 and 5, unique across all batches.
                            item.ID = lstLocationAddress.Count + 1;
                            lstLocationAddress.Add(item);
                        }
                        // The lookup source is the whole cache for every batch, not just the
                        // focused one.
                        repositoryItemLookUpEditForLocation.DataSource = lstLocationAddress;
                        repositoryItemLookUpEditForLocation.DisplayMember = "LocationAddress";
                        repositoryItemLookUpEditForLocation.ValueMember = "LocationID";
                        // A count of one means the fetch returned no location, so only the
                        // no-location row exists for this batch.
                        if (lstLocationAddress.Count(x => x.StuffBatchID == stuffBatchID) == 1)
                            gridViewStuffLine.SetFocusedRowCellValue(LocationAddressID.FieldName, lstLocationAddress.FirstOrDefault(x => x.StuffBatchID == stuffBatchID).LocationID);
                        else
                            gridViewStuffLine.SetFocusedRowCellValue(LocationAddressID.FieldName, Guid.Empty);
                    }
                    else if (gridViewStuffLine.GetFocusedRowCellValue(LocationAddressID.FieldName) == null)
                    {
                        // A cached batch whose cell is still empty gets the no-location value.
                        gridViewStuffLine.SetFocusedRowCellValue(LocationAddressID.FieldName, Guid.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "E12");
            }
        }
    }
}
