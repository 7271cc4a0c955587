/*
 * Sets up the stuff document screen for one document type, loads a saved document into its header
 * controls and line list, and manages the lines held in lstStuffs. The constructor copies the
 * type's flags and resets the form. Load fills the lookups and shows the document when an ID was
 * given. Each line carries a RowStatus: new lines get negative IDs below the existing ones, and
 * saved lines that are removed are flagged rather than dropped. Every change to the list rebinds
 * the grid through SetgridViewStuffLineDataSource.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Model.Table.StuffWarehouse;
using Model.View;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// The steps this screen calls and no piece of it holds (constructor, load, lines list, opening a document,
    /// lines toolbar, document search), written after the same steps of StuffWarehouseMobility.
    /// </summary>
    public partial class StuffWarehouseInOut : DevExpress.XtraEditors.XtraForm
    {
        private readonly WarehouseInOutClass objWarehouseInOutClass = new WarehouseInOutClass();

        /// <summary>
        /// Opens the screen for one document type; a store given here is taken without asking, and a document
        /// ID above 0 is shown.
        /// </summary>
        public StuffWarehouseInOut(DocTypeView docType, int? storeID = null, int stuffWarehouseInOutID = 0)
        {
            InitializeComponent();
            dtProduct = ProductManager.Product;
            DocTypeID = docType.ID;
            DocAction = docType.DocAction.ToInt32();
            IsReturn = docType.IsReturn;
            IsBeginerOrFinisher = docType.IsBeginer || docType.IsFinisher;
            // A null or zero IsCheckRefDoc gives false; any positive value gives true.
            IsCheckRefDoc = docType.IsCheckRefDoc.GetValueOrDefault() > 0;
            WithPermissionOnly = docType.WithPermissionOnly;
            RefDocTypeIDs = docType.RefDocID ?? "";
            FillStoreDestination = docType.IsReplaceStoreWithFromTo;
            // A DocAction below 0 is an issue, so the permission manager is built for the
            // exit-stuff permission form; every other DocAction uses the receipt form.
            objPermission = new PermissionManager(DocAction < 0 ? SharedLibrary.Enum.PermissionFormType.ExitStuff : SharedLibrary.Enum.PermissionFormType.ReciptStuff);
            objWarehouseInOutClass.FillcmbUser(cmbUser);
            objWarehouseInOutClass.FillcmbStatusOfDoc(cmbStatusOfDoc, true);
            // The user and status combos are display only; ShowDocInformation sets their values
            // from the saved document.
            cmbUser.Enabled = false;
            cmbStatusOfDoc.Enabled = false;
            NewDoc();
            // NewDoc clears the store choice; a store given here is kept, so the Shown handler takes it.
            StoreIDFromConstructor = storeID > 0 ? storeID : null;
            // selectedStore is true only when a positive store ID was given; a store ID of 0 or
            // null leaves StoreIDFromConstructor null.
            selectedStore = StoreIDFromConstructor != null;
            // Stored so that Load can show the document after the lookups are filled, because
            // ShowDocInformation matches lines against lstAllStuffAndStuffBatch, which is filled
            // only in Load.
            StuffWarehouseInOutID = stuffWarehouseInOutID;
        }

        private void StuffWarehouseInOut_Load(object sender, EventArgs e)
        {
            try
            {
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
                // The source store list is filtered by this document type and the destination list
                // is not. The destination combo is shown only for types that replace the
                // counterparty with a store.
                objWarehouseInOutClass.FillcmbStoreByUserAccess(cmbStore, General.CurrentUserID, true, DocTypeID, true, null, null);
                objWarehouseInOutClass.FillcmbStoreByUserAccess(cmbDestinationStore, General.CurrentUserID, true, null, null, null, true);
                objWarehouseInOutClass.FillcmbCostCenter(cmbCostCenter);
                objWarehouseInOutClass.FillcmbSubject5(cmbSubject5);
                objWarehouseInOutClass.FillcmbSubject6(cmbSubject6);
                cmbDestinationStore.Visible = FillStoreDestination;
                lstGoodCodeUnits = objGoodCode.GetListGoodCodeUnit();
                // Balance settings are chosen by this machine's IP address; a null address passes
                // null.
                lstBalanceSettings = new BalanceSettingProManager().GetLstBalanceSettingProByClientIP(General.ClientIPAddress?.ToString());
                lstSerialFormatOfStuff = SerialFormatManager.SerialFormatList.Where(w => w.LabelGroup == "Stuff").OrderBy(o => o.OrderNo).ToList();
                // This must run before ShowDocInformation, which looks up each line's batch in the
                // list filled here.
                FillRepositoryOfSearchLookUp(false);
                if (StuffWarehouseInOutID > 0)
                    ShowDocInformation(StuffWarehouseInOutID);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// The goods and batches the lines choose from; refresh reads them again from the server.
        /// </summary>
        private void FillRepositoryOfSearchLookUp(bool refresh)
        {
            if (refresh)
                StuffManager.lstAllStuffAndStuffBatch = null;
            lstAllStuffAndStuffBatch = StuffManager.lstAllStuffAndStuffBatch;
            // The goods lookup needs one row per good, so only the first row of each GoodCodeID is
            // kept; for example, three batches of good 12 give one row. The batch lookup keeps
            // only rows whose VisibleBatch is true, and a null VisibleBatch counts as false.
            repositoryItemGridLookUpEditStuff.DataSource = lstAllStuffAndStuffBatch.GroupBy(g => g.GoodCodeID).Select(s => s.First()).ToList();
            repositoryItemLookUpEditBatch.DataSource = lstAllStuffAndStuffBatch.Where(w => w.VisibleBatch.GetValueOrDefault()).ToList();
        }

        private void InsertStuffToList(bool IsUpdate, int iD, int iOHeaderID, int GoodCodeID, int? stuffBatchID,
            string statusName, int statusCode, decimal qty, decimal? qty2, decimal? price, string comment, int? permissionLineID,
            Guid? locationID, RowStatus action, int stuffPermissionID, int? ReadedStuffBatchID, List<StuffTracking> lstST = null, bool isFromAssemblyGood = false)
        {
            if (IsUpdate)
            {
                // Updates the line with the same ID in place; when no line matches, nothing
                // changes, and SingleOrDefault throws if two lines share the ID.
                var ss = lstStuffs.SingleOrDefault(SD => SD.ID == iD);
                if (ss != null)
                {
                    ss.IOHeaderID = iOHeaderID;
                    ss.GoodCodeID = GoodCodeID;
                    ss.StuffBatchID = stuffBatchID;
                    ss.StatusName = statusName;
                    // An empty StatusName forces StatusCode to 0 whatever value was passed in.
                    ss.StatusCode = ss.StatusName == "" ? 0 : statusCode;
                    ss.Qty = qty;
                    ss.Qty2 = qty2;
                    ss.Price = price;
                    ss.Comment = comment;
                    ss.PermissionLineID = permissionLineID;
                    ss.HasPermission = !permissionLineID.IsNullOrDBNull();
                    ss.LocationID = locationID;
                    ss.ActionOfItem = action;
                    ss.StuffPermissionID = stuffPermissionID;
                }
            }
            else
            {
                // The first new row keeps the ID passed in. Each later one gets one below the
                // lowest new-row ID, after that ID is capped at 0. For example, new rows -1 and -3
                // give -4, and a single new row with ID 5 gives -1.
                if (action == RowStatus.NewRow && lstStuffs.Any(c => c.ActionOfItem == RowStatus.NewRow))
                    iD = Math.Min(lstStuffs.Where(w => w.ActionOfItem == RowStatus.NewRow).Min(m => m.ID), 0) - 1;

                // Falls back to any row of the same good when the exact batch is not in the list,
                // so GoodCode and Measure are still filled. When the good has no row at all, both
                // stay null.
                var SD = lstAllStuffAndStuffBatch.FirstOrDefault(fd => fd.GoodCodeID == GoodCodeID && fd.StuffBatchID == stuffBatchID)
                    ?? lstAllStuffAndStuffBatch.FirstOrDefault(fd => fd.GoodCodeID == GoodCodeID);
                var stuffData = new StuffWarehouseInOutLine
                {
                    ID = iD,
                    IOHeaderID = iOHeaderID,
                    GoodCodeID = GoodCodeID,
                    StuffBatchID = stuffBatchID,
                    StatusName = statusName,
                    StatusCode = statusCode,
                    Qty = qty,
                    Qty2 = qty2,
                    Price = price,
                    Comment = comment,
                    PermissionLineID = permissionLineID,
                    HasPermission = !permissionLineID.IsNullOrDBNull(),
                    LocationID = locationID,
                    ActionOfItem = action,
                    StuffPermissionID = stuffPermissionID,
                    GoodCode = SD?.GoodCode,
                    Measure = SD?.GoodUnitName,
                    IsFromAssemblyGood = isFromAssemblyGood,
                    lstTracking = lstST.IsNullOrEmpty() ? null : lstST
                };
                // A batch given only as ReadedStuffBatchID fills an empty batch and marks the line
                // IsReadedStuffBatchID; a batch passed as stuffBatchID takes precedence.
                if (!stuffBatchID.HasValue && ReadedStuffBatchID.HasValue)
                {
                    stuffData.StuffBatchID = ReadedStuffBatchID;
                    stuffData.IsReadedStuffBatchID = true;
                }
                // Unchanged lines come from a saved document, so their quantities as loaded are
                // kept in SavedQty and SavedQty2.
                if (stuffData.ActionOfItem == RowStatus.Unchanged)
                {
                    stuffData.SavedQty = qty;
                    stuffData.SavedQty2 = qty2;
                }
                lstStuffs.Add(stuffData);
            }
            lblMessage1.Text = "";
        }

        /// <summary>
        /// Shows a saved document: its header in the controls and its lines (with their tracking serials) in the grid.
        /// </summary>
        public void ShowDocInformation(int stuffWarehouseInOutID)
        {
            try
            {
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                // The header query takes the ID as text. When it returns no row, the header
                // controls keep their current values and only the lines are reloaded.
                var dt = objStuffWarehouseInOut.GetStuffWareHouseInOutByIDQuery(stuffWarehouseInOutID.ToString());
                if (dt.Rows.Count > 0)
                {
                    var row = dt.Rows[0];
                    // Tag keeps the loaded document number beside the editable text.
                    txtDocNo.Tag = txtDocNo.Text = row["DocNo"].ToString();
                    cmbDocDate.Text = row["DocDate"].ToString();
                    cmbUser.SelectedValue = row["UserID"].ToInt32();
                    cmbStore.SelectedValue = row["StoreID"].ToInt32();
                    txtBarname.Text = row["Barname"].ToString();
                    txtDescription.Text = row["Description"].ToString();
                    txtCustomerAddress.Text = row["CustomerAddress"].ToString();
                    // These columns may hold the text NULL, which is shown as an empty box.
                    txtIncomingNo.Text = row["IncomingNo"].ToString() == "NULL" ? "" : row["IncomingNo"].ToString();
                    txtSubject1.Text = row["Subject1"].ToString() == "NULL" ? "" : row["Subject1"].ToString();
                    txtSubject2.Text = row["Subject2"].ToString() == "NULL" ? "" : row["Subject2"].ToString();
                    txtSubject3.Text = row["Subject3"].ToString() == "NULL" ? "" : row["Subject3"].ToString();
                    txtSubject4.Text = row["Subject4"].ToString() == "NULL" ? "" : row["Subject4"].ToString();
                    // The text NULL or an empty value selects 0 in the subject combos.
                    cmbSubject5.SelectedValue = row["Subject5"].ToString() == "NULL" || row["Subject5"].ToString() == "" ? 0 : row["Subject5"].ToInt32();
                    cmbSubject6.SelectedValue = row["Subject6"].ToString() == "NULL" || row["Subject6"].ToString() == "" ? 0 : row["Subject6"].ToInt32();
                    cmbStatusOfDoc.SelectedValue = row["StatusOfDocID"];
                    if (!row["CostCenterID"].IsNullOrDBNullOrEmpty())
                        cmbCostCenter.SelectedValue = row["CostCenterID"].ToInt32();
                    // The counterparty is read only for types that do not use the destination
                    // store. If no record is found, the ?. reads leave the three fields null.
                    if (!FillStoreDestination && row["FromToID"].ToInt32() > 0)
                    {
                        var fromTo = objFromTo.GetFromToByID(row["FromToID"].ToInt32());
                        txtFromToName.Tag = fromTo?.ID;
                        txtFromToName.Text = fromTo?.Name;
                        txtFromToCode.Text = fromTo?.Code;
                    }
                    if (!row["PermissionID"].IsNullOrDBNullOrEmpty())
                        PermissionID = row["PermissionID"].ToInt32();
                    // CreateDateTime is parsed with the en-US culture, whatever the machine's
                    // culture is.
                    CreateDateTimeThisDoc = row["CreateDateTime"].ToDateTime("en-US");
                }

                dt = objStuffWarehouseInOut.GetStuffWarehouseInOutLineByStuffWarehouseInOutID(stuffWarehouseInOutID);
                // The list is cleared before it is refilled, so showing a second document replaces
                // the lines instead of adding to them.
                lstStuffs.Clear();
                foreach (DataRow line in dt.Rows)
                {
                    var tracking = new List<StuffTracking>();
                    var batch = lstAllStuffAndStuffBatch.FirstOrDefault(x => x.StuffBatchID == line["StuffBatchID"].ToInt32());
                    // Serials are fetched only for a batch marked IsTrackingNo; a batch that is
                    // not in the cached list gets none.
                    if (batch != null && batch.IsTrackingNo)
                    {
                        foreach (DataRow r in objStuffWarehouseInOut.GetStuffTrackingNoByStuffWareHouseInOutLineID(line["ID"].ToInt32()).Rows)
                            tracking.Add(new StuffTracking { ID = r["ID"].ToGUID_Null(), Barcode = r["Barcode"].ToString(), Serial = r["Serial"].ToString(), ActionOfItem = RowStatus.Unchanged });
                    }
                    // Each line is added as Unchanged with its database ID, so InsertStuffToList
                    // keeps that ID and records SavedQty. An empty tracking list is stored on the
                    // line as null.
                    InsertStuffToList(false, line["ID"].ToInt32(), line["IOHeaderID"].ToInt32(), line["GoodCodeID"].ToInt32(),
                        line["StuffBatchID"].ToIntNull(), "", 0, line["Qty"].ToDecimal(), line["Qty2"].ToDecimalNull(), line["Price"].ToDecimalNull(),
                        line["Comment"].ToString(), line["PermissionLineID"].ToIntNull(), null, RowStatus.Unchanged, 0, null, tracking);
                }
                // The permission number and the permission lines are loaded only when PermissionID
                // is positive.
                if (PermissionID > 0)
                {
                    dtPermission = objPermission.GetPermissionByID(PermissionID.ToString());
                    if (dtPermission.Rows.Count > 0)
                        txtPermissionNo.Text = dtPermission.Rows[0]["PermissionNo"].ToString();
                    dtPermissionLine = objStuffPermission.GetPermissionLineForStuffPermissoinByPermissionID(PermissionID.ToString());
                }
                SetgridViewStuffLineDataSource();
                EditBool = true;
            }
            catch (Exception ex)
            {
                // Errors here are shown as a plain message box with the exception text.
                rdsMessageBox.Show(ex.Message, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void toolStripBtnAddLine_Click(object sender, EventArgs e)
        {
            // AddNewRow raises gridViewStuffLine_InitNewRow, where the new line gets its ID and
            // status.
            gridViewStuffLine.AddNewRow();
        }

        /// <summary>
        /// A line added in the grid (its toolbar button or Insert) is a new line of the document, as InsertStuffToList
        /// makes one: an ID below the others, marked new and valid (StatusCode 1), so the save takes it.
        /// </summary>
        private void gridViewStuffLine_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            var line = (StuffWarehouseInOutLine)gridViewStuffLine.GetRow(e.RowHandle);
            line.ID = Math.Min(lstStuffs.Min(m => m.ID), 0) - 1;
            line.ActionOfItem = RowStatus.NewRow;
            line.StatusCode = 1;
        }

        private void toolStripBtnDelLine_Click(object sender, EventArgs e)
        {
            var line = gridViewStuffLine.GetFocusedRow() as StuffWarehouseInOutLine;
            if (line == null)
                return;
            // A line never saved leaves the list; a saved one is marked and removed on save.
            if (line.ActionOfItem == RowStatus.NewRow)
                lstStuffs.Remove(line);
            else
                line.ActionOfItem = RowStatus.Removed;
            // Rebinds the grid so it reflects the change to lstStuffs.
            SetgridViewStuffLineDataSource();
        }

        private void btnFindDoc_Click(object sender, EventArgs e)
        {
            try
            {
                // The documents of this type in the chosen store (the store-access list is the stuff moves').
                WarehouseInOutList WIOR = new WarehouseInOutList(cmbStore.SelectedValue.ToInt32(), true, null);
                // The list form takes DocTypeID as a string, so the ID is passed as text.
                WIOR.DocTypeID = DocTypeID.ToString();
                WIOR.ShowDialog();
                // An ID of 0 or less means no document was picked, and the current document stays
                // on screen.
                if (WIOR.WarehouseInOutID > 0)
                {
                    StuffWarehouseInOutID = WIOR.WarehouseInOutID;
                    ShowDocInformation(StuffWarehouseInOutID);
                }
                // Disposed by hand because a form opened with ShowDialog is not disposed when it
                // closes.
                WIOR.Dispose();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }
    }
}
