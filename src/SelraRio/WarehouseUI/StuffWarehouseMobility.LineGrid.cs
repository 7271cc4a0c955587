/*
 * Loads one warehouse document's header and lines into the form and keeps the line grid's side
 * panels in step with the focused row. btnFindDoc_Click opens a document picker. On a pick it
 * clears both line lists, stores the returned IDs and calls ShowDocInformation. That method fills
 * the header controls, sets column edit rights from the document status, and then builds every
 * line with its tracking records. Each line goes to InsertRefStuffToList or InsertStuffToList,
 * depending on FillRefRec. InsertStuffToList either updates an entry of lstStuffs in place by ID
 * or appends a new one, taking its code and unit from lstAllStuffAndStuffBatch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SharedLibrary;

namespace SelraRio.WarehouseUI
{
	public partial class StuffWarehouseMobility : DevExpress.XtraEditors.XtraForm
	{

		#region Methods


        /// <summary>
        /// Adds one line to lstStuffs or updates an existing one. With IsUpdate true it rewrites
        /// only the editable fields of the entry with that ID. GoodCode, Measure, tracking,
        /// SavedQty and the read batch are left as they were. When no entry has the ID, nothing
        /// changes. With IsUpdate false a new entry is built and appended.
        /// </summary>
        private void InsertStuffToList(bool IsUpdate, int iD, int iOHeaderID, int GoodCodeID, int? stuffBatchID,
            string statusName, int statusCode, decimal qty, decimal? qty2, decimal? price, string comment, int? permissionLineID,
            Guid? locationID, SharedLibrary.RowStatus action, int? ReadedStuffBatchID, List<Model.Table.StuffWarehouse.StuffTracking> lstST)
        {
            try
            {
                if (IsUpdate)
                {
                    // SingleOrDefault throws if two entries share the ID, and the exception
                    // reaches the caller through the catch below.
                    var ss = lstStuffs.SingleOrDefault(SD => SD.ID == iD);
                    if (ss != null)
                    {
                        ss.IOHeaderID = iOHeaderID;
                        ss.GoodCodeID = GoodCodeID;
                        ss.StuffBatchID = stuffBatchID;
                        ss.StatusName = statusName;
                        // The status code is forced to 0 whenever the status name is empty. For
                        // example, name "" with code 5 stores 0.
                        ss.StatusCode = ss.StatusName == "" ? 0 : statusCode;
                        ss.Qty = qty;
                        ss.Qty2 = qty2;
                        ss.Price = price;
                        ss.Comment = comment;
                        ss.PermissionLineID = permissionLineID;
                        // HasPermission is derived from the permission line and is never passed
                        // in, so it stays consistent with PermissionLineID on both paths.
                        ss.HasPermission = !SharedLibrary.Extension.IsNullOrDBNull(permissionLineID);
                        ss.LocationID = locationID;
                        ss.ActionOfItem = action;
                    }
                }
                else
                {
                    // New rows get IDs that count downward below every existing new row. For
                    // example, with new rows at -1 and -3 the next one gets -4. When no new row
                    // exists yet, the caller's iD is kept.
                    if (action == SharedLibrary.RowStatus.NewRow)
                    {
                        if (lstStuffs.Count(c=>c.ActionOfItem == SharedLibrary.RowStatus.NewRow) > 0)
                        {
                            iD = lstStuffs.Where(w=>w.ActionOfItem == SharedLibrary.RowStatus.NewRow).Min(m => m.ID) - 1;
                        }
                    }

                    // The catalogue entry is matched on GoodCodeID and StuffBatchID. A null batch
                    // matches only entries whose StuffBatchID is also null. The match supplies
                    // GoodCode and Measure below.
                    var SD = lstAllStuffAndStuffBatch.FirstOrDefault(fd => fd.GoodCodeID == ((GoodCodeID.IsNullOrDBNull()) ? -1 : GoodCodeID.ToInt32()) &&
                        fd.StuffBatchID == ((stuffBatchID.IsNullOrDBNull()) ? (int?)null : stuffBatchID.ToInt32()));

                    // An empty tracking list is stored as null, so consumers see either null or a
                    // list with at least one element.
                    Model.Table.StuffWarehouse.StuffWarehouseInOutLine stuffData = new Model.Table.StuffWarehouse.StuffWarehouseInOutLine()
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
                        HasPermission = !SharedLibrary.Extension.IsNullOrDBNull(permissionLineID),
                        LocationID = locationID,
                        ActionOfItem = action,
                        GoodCode = SD.GoodCode,
                        Measure = SD.GoodUnitName,
                        lstTracking = lstST.IsNullOrEmpty() ? null : lstST
                    };

                    // A batch read from input is used only when no batch was passed in, and
                    // IsReadedStuffBatchID records that it came from there.
                    if (!stuffBatchID.HasValue && ReadedStuffBatchID.HasValue)
                    {
                        stuffData.StuffBatchID = ReadedStuffBatchID;
                        stuffData.IsReadedStuffBatchID = true;
                    }

                    // Lines loaded as Unchanged record their loaded quantities as SavedQty and
                    // SavedQty2. Lines with any other action leave them unset.
                    if (stuffData.ActionOfItem == SharedLibrary.RowStatus.Unchanged)
                    {
                        stuffData.SavedQty = qty;
                        stuffData.SavedQty2 = qty2;
                    }

                    lstStuffs.Add(stuffData);
                }
                // The message label is cleared after both the update and the insert path.
                lblMessage1.Text = "";
            }

            catch (Exception ex)
            {
                // Failures go back to the caller. ShowDocInformation, for example, shows the
                // message in its own catch.
                throw ex;
            }
        }

        /// <summary>
        /// Formats grdSerialInfo after its DataSource has been set to GoodInfo items. The column
        /// names used here must match GoodInfo's property names. The value column gets no header
        /// and the order column is hidden.
        /// </summary>
        private void SetGridSerialInfoProperty()
        {
            grdSerialInfo.Columns["PropertyName"].HeaderText = "نام ويژگي";
            grdSerialInfo.Columns["PropertyValue"].HeaderText = "";

            grdSerialInfo.Columns["PropertyOrder"].Visible = false;

            grdSerialInfo.Columns["PropertyName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            grdSerialInfo.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        }

        /// <summary>
        /// Rebuilds the property panel for the focused line. Only non-negative row handles are
        /// handled. The line's GoodCodeID and StuffBatchID cells are looked up in
        /// lstAllStuffAndStuffBatch. Errors are reported through HandleException and are not
        /// rethrown.
        /// </summary>
        private void gridViewStuffLine_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (e.FocusedRowHandle >= 0)
                {
                    List<GoodInfo> stuffinfo = new List<GoodInfo>();
                    var GoodCodeID = gridViewStuffLine.GetFocusedRowCellValue("GoodCodeID");
                    var stuffBatchID = gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID");
                    var SD = lstAllStuffAndStuffBatch.FirstOrDefault(fd => fd.GoodCodeID == ((GoodCodeID.IsNullOrDBNull()) ? -1 : GoodCodeID.ToInt32()) &&
                        fd.StuffBatchID == ((stuffBatchID.IsNullOrDBNull()) ? (int?)null : stuffBatchID.ToInt32()));

                    // With no matching catalogue entry the handler returns early, so the panel and
                    // the row counter keep their previous content.
                    if (SharedLibrary.Extension.IsNull(SD))
                    {
                        return;
                    }


                    var typeProperty = SD.GetType().GetProperties().Where(w => w.Name.StartsWith("TypesID")).ToList();

                    // Every property carrying a DisplayName attribute becomes one name/value pair.
                    // PropertyOrder is always 0, so the rows appear in the order reflection
                    // returns the properties.
                    foreach (var pi in SD.GetType().GetProperties().Where(w => w.GetCustomAttributes(typeof(System.ComponentModel.DisplayNameAttribute), true).Any()).ToList())
                    {

                        var attributes = pi.GetCustomAttributes(typeof(System.ComponentModel.DisplayNameAttribute), true);
                        // Null or empty values are shown as an empty string. GetValue is then
                        // called a second time for non-empty values.
                        var val = SharedLibrary.Extension.IsNullOrEmpty(pi.GetValue(SD, null)) ? "" : pi.GetValue(SD, null);
                        stuffinfo.Add(new GoodInfo
                        {
                            PropertyName = ((DisplayNameAttribute[])attributes)[0].DisplayName + "   =",
                            PropertyValue = val.GetType() == typeof(bool) ? SharedLibrary.Extension.ToBoolean(val) ? "دارد" : "ندارد" : val.ToString(),
                            PropertyOrder = 0
                        }
                            );
                    }

                    // The panel grid is rebound only while the navigation pane is open. When it is
                    // collapsed, it keeps the list from the last open state.
                    if (navigationPane1.State != DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed)
                    {
                        grdSerialInfo.DataSource = stuffinfo;
                        SetGridSerialInfoProperty();
                    }

                    // The counter label is refreshed, and the row-count handler is called with
                    // this event's sender and arguments.
                    ShowSelectedRowIndex();
                    gridViewStuffLine_RowCountChanged(sender, e);
                }
            }
            catch (Exception ex)
            {
                SelraRio.BusinessLogic.HandleException.GetError(ex, "", "");
            }
        }

        /// <summary>
        /// Shows the first selected row handle plus one over the row count. For example, handle 2
        /// in a 10-row view gives "3/10". With no selection the label keeps its old text but is
        /// still repainted.
        /// </summary>
        private void ShowSelectedRowIndex()
        {
            if (this.gridViewStuffLine.SelectedRowsCount > 0)
                lblSerialCount.Text = Convert.ToString(this.gridViewStuffLine.GetSelectedRows()[0] + 1)
                            + @"/" + gridViewStuffLine.RowCount;

            lblSerialCount.Refresh();

        }

        /// <summary>
        /// Lets the user pick a document and then loads it. Nothing is cleared or loaded unless the
        /// picker returns a positive ID.
        /// </summary>
        private void btnFindDoc_Click(object sender, EventArgs e)
        {

            try
            {
                WarehouseInOutList WIOR = new WarehouseInOutList(-1, true, null);
                WIOR.DocTypeID = DocTypeID.ToString();
                // The picker is limited to the stores the current user can access, passed as a
                // comma-joined ID list such as "3,7,12".
                WIOR.StoreIDFullAccess = string.Join(",", new SelraRio.BusinessLogic.StoreManager().GetStoreListByUserAccess(global::Utility.General.CurrentUserID, true, true, null, false).Select(S => S.StoreID.ToString()).ToArray());

                // The dialog opens offset from this form's top-left corner, 200 down and 300
                // right.
                WIOR.Top = this.Top + 200;
                WIOR.Left = this.Left + 300;
                WIOR.IsActiveRefDoc = dtProduct.IsActiveStuffRefDocMobility;
                WIOR.ShowDialog();
                if (WIOR.WarehouseInOutID > 0)
                {
                    // Both line lists are emptied before loading. RecieptWarehouseInOutID keeps
                    // the picked document, and the movement document ID is the one actually
                    // loaded.
                    lstStuffs.Clear();
                    lstRefStuffs.Clear();
                    RecieptWarehouseInOutID = WIOR.WarehouseInOutID;
                    HavWarehouseInOutID = WIOR.MovWarehouseHavID;
                    ShowDocInformation(HavWarehouseInOutID);
                }
                // The picker is disposed on every path through the try, including when the user
                // picks nothing.
                WIOR.Dispose();
                WIOR = null;
                // Once a document has been loaded, EditBool is true and the location address
                // column stays hidden.
                if (EditBool)
                {
                    LocationAddressID.Visible = false;
                }
            }
            catch (Exception ex)
            {
                SelraRio.BusinessLogic.HandleException.GetError(ex, "", "");
            }
        }
        /// <summary>
        /// Fills the header controls, line lists and permission data for one document. Any
        /// exception, including the missing-batch one, is shown in a message box. Lines added
        /// before the failure stay in the lists.
        /// </summary>
        public void ShowDocInformation(int HavWarehouseInOutID)
        {
            try
            {
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;


                //خواندن اطلاعات سند
                var dt = new DataTable();
                Int32 UserIDReceipt = -1;

                // The header of HavWarehouseInOutID is read first. It is replaced by the receipt
                // document's header only when reference mode is on and the document belongs to a
                // different user.
                dt = objStuffWarehouseInOut.GetStuffWareHouseInOutByIDQuery(HavWarehouseInOutID.ToString());

                // PermissionID stays 0 unless the header has a value, and this.PermissionID is
                // assigned only in that case.
                int PermissionID = 0;
                if (dt.Rows.Count > 0)
                {
                    UserIDReceipt = dt.Rows[0]["UserID"].ToInt32();
                    if (dtProduct.IsActiveStuffRefDocMobility && UserIDReceipt != global::Utility.General.CurrentUserID)
                    {
                        //دریافت اطلاعات سند رسید برای پر کردن سند مرجع 
                        dt = objStuffWarehouseInOut.GetStuffWareHouseInOutByIDQuery(RecieptWarehouseInOutID.ToString());
                        FillRefRec = true;
                    }
                    else
                    {
                        FillRefRec = false;
                    }

                    txtDocNo.Text = dt.Rows[0]["DocNo"].ToString();
                    cmbDocDate.Text = dt.Rows[0]["DocDate"].ToString();

                    cmbDestinationStore.SelectedValue = Convert.ToInt32(dt.Rows[0]["StoreDestinationID"].ToString());
                    cmbUser.SelectedValue = Convert.ToInt32(dt.Rows[0]["UserID"].ToString());
                    cmbStore.SelectedValue = Convert.ToInt32(dt.Rows[0]["StoreID"].ToString());
                    txtBarname.Text = dt.Rows[0]["Barname"].ToString();
                    txtDescription.Text = dt.Rows[0]["Description"].ToString();
                    txtCustomerAddress.Text = dt.Rows[0]["CustomerAddress"].ToString();

                    // The literal text "NULL" is treated as empty for these fields.
                    txtIncomingNo.Text = dt.Rows[0]["IncomingNo"].ToString() == "NULL" ? "" : dt.Rows[0]["IncomingNo"].ToString();
                    txtSubject1.Text = dt.Rows[0]["Subject1"].ToString() == "NULL" ? "" : dt.Rows[0]["Subject1"].ToString();
                    txtSubject2.Text = dt.Rows[0]["Subject2"].ToString() == "NULL" ? "" : dt.Rows[0]["Subject2"].ToString();
                    txtSubject3.Text = dt.Rows[0]["Subject3"].ToString() == "NULL" ? "" : dt.Rows[0]["Subject3"].ToString();
                    txtSubject4.Text = dt.Rows[0]["Subject4"].ToString() == "NULL" ? "" : dt.Rows[0]["Subject4"].ToString();
                    // Subject5 and Subject6 select 0 when the stored text is "NULL" or empty.
                    cmbSubject5.SelectedValue = (dt.Rows[0]["Subject5"].ToString() == "NULL" || dt.Rows[0]["Subject5"].ToString() == "") ? 0 : Convert.ToInt32(dt.Rows[0]["Subject5"]);
                    cmbSubject6.SelectedValue = (dt.Rows[0]["Subject6"].ToString() == "NULL" || dt.Rows[0]["Subject6"].ToString() == "") ? 0 : Convert.ToInt32(dt.Rows[0]["Subject6"]);

                    cmbStatusOfDoc.SelectedValue = Convert.ToInt32(dt.Rows[0]["StatusOfDocID"].ToString());

                    if (!dt.Rows[0]["PermissionID"].IsNullOrDBNullOrEmpty())
                    {
                        PermissionID = dt.Rows[0]["PermissionID"].ToInt32();
                        this.PermissionID = PermissionID;
                    }
                    //اگر اسناد قطعي بودند
                    if (cmbStatusOfDoc.SelectedValue.ToInt32() == (from s in cmbStatusOfDoc.Items.Cast<DataRowView>()
                                                                 select s["ID"].ToInt32()).Max())
                    {
                        for (int i = 0; i < gridViewStuffLine.VisibleColumns.Count; i++)
                        {
                            gridViewStuffLine.VisibleColumns[i].OptionsColumn.AllowEdit = false;
                        }
                    }
                    //موقت       
                    else if (cmbStatusOfDoc.SelectedValue.ToInt32() == (from s in cmbStatusOfDoc.Items.Cast<DataRowView>()
                                                                      select s["ID"].ToInt32()).Min())
                    {
                        for (int i = 0; i < gridViewStuffLine.VisibleColumns.Count; i++)
                        {
                            gridViewStuffLine.VisibleColumns[i].OptionsColumn.AllowEdit = true;
                        }

                        //پيش توانائي مالي
                        if (DocAction < 0)
                        {
                            Price.OptionsColumn.AllowEdit = false;
                        }

                        HasPermission.OptionsColumn.AllowEdit = false;
                    }

                    // CreateDateTime is parsed with the en-US culture.
                    CreateDateTimeThisDoc = dt.Rows[0]["CreateDateTime"].ToDateTime("en-US");
                }

                // Lines are always read from HavWarehouseInOutID, even when the header came from
                // the receipt document.
                dt = objStuffWarehouseInOut.GetStuffWarehouseInOutLineByStuffWarehouseInOutID(HavWarehouseInOutID);

                Model.Table.StuffAndStuffBatch.StuffAndStuffBatchRow DataStuffBatch;
                List<Model.Table.StuffWarehouse.StuffTracking> TrackingData;
                DataTable T;
                Model.Table.StuffWarehouse.StuffTracking trkTmp;
                if (FillRefRec)
                {
                    lstRefStuffs.Clear();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Every line must match a catalogue entry by StuffBatchID. Otherwise the
                        // load aborts with an error asking the user to reopen the form.
                        DataStuffBatch = lstAllStuffAndStuffBatch.FirstOrDefault(x => x.StuffBatchID == dt.Rows[i]["StuffBatchID"].ToInt32());
                        if (DataStuffBatch == null)
                        {
                            throw new Exception("فرم را مجدد باز کنید- بچ یافت نشد");
                        }

                        TrackingData = new List<Model.Table.StuffWarehouse.StuffTracking>();

                        //بدست آوردن کارت خوردگی ها
                        if (DataStuffBatch.IsTrackingNo)
                        {
                            // Tracking rows are fetched only for batches flagged IsTrackingNo, and
                            // each is marked Unchanged as already stored.
                            T = objStuffWarehouseInOut.GetStuffTrackingNoByStuffWareHouseInOutLineID(dt.Rows[i]["ID"].ToInt32());
                            if (T.Rows.Count > 0)
                            {
                                foreach (DataRow r in T.Rows)
                                {
                                    trkTmp = new Model.Table.StuffWarehouse.StuffTracking();
                                    trkTmp.ID = r["ID"].ToGUID_Null();
                                    trkTmp.Barcode = r["Barcode"].ToString();
                                    trkTmp.Serial = r["Serial"].ToString();
                                    trkTmp.ActionOfItem = SharedLibrary.RowStatus.Unchanged;
                                    TrackingData.Add(trkTmp);
                                }
                            }
                        }

                        // Loaded lines carry an empty status name, status code 0, no location and
                        // no read batch, and are marked Unchanged.
                        InsertRefStuffToList(false, dt.Rows[i]["ID"].ToInt32(), dt.Rows[i]["IOHeaderID"].ToInt32(), dt.Rows[i]["GoodCodeID"].ToInt32(),
                            dt.Rows[i]["StuffBatchID"].ToIntNull(), "", 0, dt.Rows[i]["Qty"].ToDecimal(),
                           dt.Rows[i]["Qty2"].ToDecimalNull(), dt.Rows[i]["Price"].ToDecimalNull(), dt.Rows[i]["Comment"].ToString(),
                            dt.Rows[i]["PermissionLineID"].ToIntNull(), null, SharedLibrary.RowStatus.Unchanged, null, TrackingData);
                    }

                    // In reference mode the batch lookup editor is limited to entries whose
                    // VisibleBatch is true.
                    repositoryItemLookUpEditBatch.DataSource = lstAllStuffAndStuffBatch.Where(w => w.VisibleBatch.GetValueOrDefault()).ToList();
                    StuffBatchID.ColumnEdit = repositoryItemLookUpEditBatch;
                    LoadLookUpForBatch = true;
                }
                else
                {
                    lstStuffs.Clear();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataStuffBatch = lstAllStuffAndStuffBatch.FirstOrDefault(x => x.StuffBatchID == dt.Rows[i]["StuffBatchID"].ToInt32());
                        if (DataStuffBatch == null)
                        {
                            throw new Exception("فرم را مجدد باز کنید- بچ یافت نشد");
                        }

                        TrackingData = new List<Model.Table.StuffWarehouse.StuffTracking>();
                        if (DataStuffBatch.IsTrackingNo)
                        {
                            T = objStuffWarehouseInOut.GetStuffTrackingNoByStuffWareHouseInOutLineID(dt.Rows[i]["ID"].ToInt32());
                            if (T.Rows.Count > 0)
                            {
                                foreach (DataRow r in T.Rows)
                                {
                                    trkTmp = new Model.Table.StuffWarehouse.StuffTracking();
                                    trkTmp.ID = r["ID"].ToGUID_Null();
                                    trkTmp.Barcode = r["Barcode"].ToString();
                                    trkTmp.Serial = r["Serial"].ToString();
                                    trkTmp.ActionOfItem = SharedLibrary.RowStatus.Unchanged;
                                    TrackingData.Add(trkTmp);
                                }
                            }
                        }

                        InsertStuffToList(false, dt.Rows[i]["ID"].ToInt32(), dt.Rows[i]["IOHeaderID"].ToInt32(), dt.Rows[i]["GoodCodeID"].ToInt32(),
                            dt.Rows[i]["StuffBatchID"].ToIntNull(), "", 0, dt.Rows[i]["Qty"].ToDecimal(),
                           dt.Rows[i]["Qty2"].ToDecimalNull(), dt.Rows[i]["Price"].ToDecimalNull(), dt.Rows[i]["Comment"].ToString(),
                            dt.Rows[i]["PermissionLineID"].ToIntNull(), null, SharedLibrary.RowStatus.Unchanged, null, TrackingData);

                        // The flag is reset inside the loop, so it changes only when the document
                        // has at least one line.
                        LoadLookUpForBatch = false;
                    }
                }


                // حالتي که سند با حواله مجوز ايجاد شده است و حالت تجميعي نامجاز است
                if (lstStuffs.Any(a => a.PermissionLineID.HasValue))
                {
                    // When the header had no PermissionID, the local value 0 is used here.
                    PermissionID4Chk = Convert.ToInt32(PermissionID);
                    dtPermissionLine = objStuffPermission.GetPermissionLineForStuffPermissoinByPermissionID(PermissionID4Chk.ToString());
                    dtPermission = objPermission.GetPermissionByID(PermissionID.ToString());
                    txtPermissionNo.Text = dtPermission.Rows[0]["PermissionNo"].ToString();
                    //برای هر خط سند خوانده شده، قبلا چه بازه ای از کالاهای حواله خوانده شده
                    foreach (var a in lstStuffs.Where(x => x.PermissionLineID.HasValue))
                    {
                        // For each permission-linked line, the already-read range is queried by
                        // line, quantity and batch. The first returned row supplies
                        // StuffPermissionID, and lines with no result keep their previous value.
                        var dt1 = objStuffPermission.GetStuffPermissionReadedByPermissionLineIDAndBatchID(a.PermissionLineID.ToString(), a.Qty.ToString(),
                            a.StuffBatchID.ToString(), "0");
                        if (dt1.Rows.Count > 0)
                        {
                            a.StuffPermissionID = dt1.Rows[0]["StuffPermissionID"].ToInt32();
                        }
                    }
                }
                else
                {
                    // Without permission lines, the check ID resets to -1 and the cached
                    // permission lines and number are cleared.
                    PermissionID4Chk = -1;
                    dtPermissionLine.Clear();
                    txtPermissionNo.Text = "";
                }

                // The counter, the grid binding and EditBool are updated only after a load that
                // did not throw.
                ShowSelectedRowIndex();
                SetgridViewStuffLineDataSource();
                EditBool = true;
            }
            catch (Exception ex)
            {
                // The cursor is reset before the message box so the box is not shown with the wait
                // cursor. The finally block resets it again on every path.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(ex.Message, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

	

        #endregion

	}
}
