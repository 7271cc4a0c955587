/*
 * Prepares the stuff line grid's cell editors as each one opens. Quantity cells either clear or
 * select their text. The batch cell gets a lookup limited to the row's good code, and the row may
 * be filled in automatically according to that good's batch type. The location cell gets the
 * addresses recorded for the row's batch. In modes above Show, batches come straight from
 * lstAllStuffAndStuffBatch. Otherwise, stored balances are first reloaded from the database into
 * that same list through SetStoredPropOf_lstAllStuffAndStuffBatch, and only batches with stock are
 * offered. GetBatchFromLabeling runs a dialog that picks a batch and a quantity.
 */
#region

using DevExpress.Printing.Localization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using Model.Table.Location;
using Model.Table.StuffAndStuffBatch;
using Model.Table.StuffWarehouse;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Remoting;
using System.Windows.Forms;
using SharedLibrary.Enum;

#endregion

namespace SelraRio.WarehouseUI
{
    public partial class StuffWarehouseInOut : DevExpress.XtraEditors.XtraForm
    {
        #region ====================== Event Handler(s) ======================
        /// <summary>
        /// Handles editor setup for the focused column, with the grid view as sender. Any exception
        /// in any branch is caught and shown with code E13 rather than propagated.
        /// </summary>
        private void gridViewStuffLine_ShownEditor(object sender, EventArgs e) {

            try {
                ColumnView View = (ColumnView)sender;
                switch (View.FocusedColumn.FieldName) {
                    case "Qty":
                    case "Qty2":
                        // A null or zero quantity clears the editor so typing starts from nothing;
                        // for example 0 shows an empty box, while 5 shows "5" with all of it
                        // selected.
                        int? intQty = View.GetFocusedRowCellValue(View.FocusedColumn.FieldName).ToIntNull();
                        if (intQty.GetValueOrDefault() == 0) View.ActiveEditor.Text ="";
                        else View.ActiveEditor.BeginInvoke(new Action(() => { View.ActiveEditor.SelectAll(); }));
                        break;

                    case "StuffBatchID":                      
                        // DocAction is compared as an integer, so any mode above Show counts as
                        // editable. The two branches expect different editor types, LookUpEdit
                        // here and GridLookUpEdit below, and the casts fail if the repository item
                        // does not match.
                        if (DocAction > (int)SharedLibrary.Enum.DocAction.Show)                        
                        {
                            var R_Batch = (LookUpEdit)View.ActiveEditor;
                            // With no good code on the row there is nothing to filter by, so the
                            // lookup is emptied.
                            if (View.GetFocusedRowCellValue("GoodCodeID").IsNullOrDBNull())
                            {
                                R_Batch.Properties.DataSource = null;
                            }
                            else
                            {
                                int ParentID = View.GetFocusedRowCellValue("GoodCodeID").ToInt32();

                                R_Batch.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                                new LookUpColumnInfo() { Caption="StuffBatchID", FieldName="StuffBatchID" , Visible=false },
                                new LookUpColumnInfo() { Caption="تاریخ تولید", FieldName="ProductionDateBatch" , Visible=true },
                                new LookUpColumnInfo() { Caption="تاریخ انقضا", FieldName="ExpireDateBatch" , Visible=true },
                                new LookUpColumnInfo() { Caption="شرکت", FieldName="CompanyNameBatch" , Visible=true },
                                new LookUpColumnInfo() { Caption="توضیحات", FieldName="CommentBatch" , Visible=true }}
                                );
                                // Only batches marked VisibleBatch for this good code are listed.
                                R_Batch.Properties.DataSource = lstAllStuffAndStuffBatch.Where(W => W.GoodCodeID == ParentID && W.VisibleBatch == true).ToList();

                                // First throws if no entry exists for the good code; that
                                // exception lands in the catch and is shown as E13.
                                var firstrecord = lstAllStuffAndStuffBatch.First(F => F.GoodCodeID == ParentID);
                                var BType = firstrecord.HasAutoBatch;
                                // HasAutoBatch picks one of three automatic behaviours: System,
                                // Warehouse or Always. Each one skips the filter row so that no
                                // value is written into the grid's filter cells.
                                if (this.DocAction > (int)SharedLibrary.Enum.DocAction.Show && BType == (int)SharedLibrary.Enum.StuffBatchType.System &&
                                this.gridViewStuffLine.IsFilterRow(this.gridViewStuffLine.FocusedRowHandle) == false)
                                {
                                    var results = lstAllStuffAndStuffBatch.Where(W => W.GoodCodeID == ParentID && W.VisibleBatch == true).ToList();
                                    if (results.Count > 0)
                                    {
                                        // System type fills the batch only when the cell is empty,
                                        // choosing the highest StuffBatchID; for example, with
                                        // batches 7, 12 and 30 it writes 30. Focus then jumps to
                                        // the Qty column.
                                        if(this.gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").IsNullOrEmpty() && this.gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").ToInt32() <= 0)
                                            this.gridViewStuffLine.SetFocusedRowCellValue("StuffBatchID", results.OrderBy(x => x.StuffBatchID).Last().StuffBatchID); //باتچ   سیستمی روز
                                        this.gridViewStuffLine.FocusedColumn = this.gridViewStuffLine.VisibleColumns[Qty.VisibleIndex];
                                    }
                                }
                                else if (BType == (int)SharedLibrary.Enum.StuffBatchType.Warehouse &&
                                    this.gridViewStuffLine.IsFilterRow(this.gridViewStuffLine.FocusedRowHandle) == false)
                                {
                                    var results = lstAllStuffAndStuffBatch.Where(W => W.GoodCodeID == ParentID && W.VisibleBatch == true).ToList();
                                    if (results.Count > 0)
                                    {
                                        // Warehouse type takes the last entry in list order, not
                                        // the highest ID, and writes it even when the cell already
                                        // holds a batch.
                                        this.gridViewStuffLine.SetFocusedRowCellValue("StuffBatchID", results.Last().StuffBatchID);  //باتچ   سیستمی روز
                                    }
                                }
                                else if (BType == (int)SharedLibrary.Enum.StuffBatchType.Always && this.gridViewStuffLine.IsFilterRow(this.gridViewStuffLine.FocusedRowHandle) == false)
                                {
                                    // Always type asks the user for a batch only while the batch
                                    // cell is still empty; an existing choice is kept.
                                    if (this.gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").IsNullOrEmpty() && this.gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").ToInt32() <= 0)
                                    {
                                        // The First call above has already confirmed an entry for
                                        // this good code, so FirstOrDefault returns a row here.
                                        string GoodCode = lstAllStuffAndStuffBatch.Where(W => W.GoodCodeID == ParentID).FirstOrDefault().GoodCode;
                                        string GoodCodeName = lstAllStuffAndStuffBatch.Where(W => W.GoodCodeID == ParentID).FirstOrDefault().GoodCodeName;

                                        var itmBatchbySerial = GetBatchFromLabeling(GoodCode, GoodCodeName, ParentID);

                                        // Item1 is -1 when the dialog was cancelled or the batch
                                        // is already on an active line; only a positive ID
                                        // continues.
                                        if (itmBatchbySerial.Item1 > 0)
                                        {
                                            // Simulates a press of the stuff lookup's Refresh
                                            // button so the stuff list is reloaded. The list is
                                            // then re-read from StuffManager, keeping visible
                                            // items, so a batch created by the dialog can be
                                            // found.
                                            this.repositoryItemGridLookUpEditStuff_ButtonClick(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Refresh", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions())));
                                            lstAllStuffAndStuffBatch = StuffManager.lstAllStuffAndStuffBatch.Where(w => w.Visible).ToList();

                                            // The data source becomes the single matching row
                                            // rather than a list, and the batch and quantity
                                            // chosen in the dialog are written to the line.
                                            R_Batch.Properties.DataSource = lstAllStuffAndStuffBatch.FirstOrDefault(x => x.StuffBatchID == itmBatchbySerial.Item1);
                                            this.gridViewStuffLine.SetFocusedRowCellValue("StuffBatchID", itmBatchbySerial.Item1);
                                            this.gridViewStuffLine.SetFocusedRowCellValue("Qty", itmBatchbySerial.Item2);
                                        }
                                        else
                                        {
                                            // With no batch chosen, the editor is emptied and
                                            // disabled for this edit.
                                            R_Batch.Properties.DataSource = null;
                                            R_Batch.Enabled = false;
                                        }
                                    }
                                    // Focus moves to Qty whether or not a batch was obtained.
                                    this.gridViewStuffLine.FocusedColumn = this.gridViewStuffLine.VisibleColumns[Qty.VisibleIndex];
                                }
                                R_Batch.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
                            }
                        }
                        else
                        {
                            var R_Batch = (GridLookUpEdit)View.ActiveEditor;
                            // Attaches the display-text handler to this editor instance every time
                            // the branch runs.
                            R_Batch.CustomDisplayText += repositoryItemGridLookUpEditBatchHav_CustomDisplayText;                        

                            if (View.GetFocusedRowCellValue("GoodCodeID").IsNullOrDBNull())
                            {
                                R_Batch.Properties.DataSource = null;
                            }
                            else
                            {
                                // Before listing, stored balances for this good are fetched for
                                // the store's active valid period, using the document's creation
                                // time when one is set, and are written into the shared list.
                                int ParentID = View.GetFocusedRowCellValue("GoodCodeID").ToInt32();

                                //بارگذاری مجدد لیست بج های انبار دیتا بیس برای نمایش بج های دارای مانده در انبار

                                SetStoredPropOf_lstAllStuffAndStuffBatch(
                                                        objStuffWarehouseInOut.GetStuffStoreStatusByGoodCodeID((ParentID).ToString(),
                                                            global::Utility.General.GetActiveAndStatusValidPeriodIDByStore(cmbStore.SelectedValue.ToInt32(), false).ToString(),
                                                                                                 CreateDateTimeThisDoc.HasValue ? CreateDateTimeThisDoc.Value : (DateTime?)null),
                                                                                                 ParentID, null);


                                // Auto-population is switched off so the popup shows only the
                                // columns added below.
                                R_Batch.Properties.View.OptionsBehavior.AutoPopulateColumns = false;

                                // Only batches with a positive main-unit balance are offered; a
                                // batch with a stored value of 0 or less is hidden.
                                R_Batch.Properties.DataSource = (lstAllStuffAndStuffBatch.Where(W => W.GoodCodeID == ParentID && W.VisibleBatch == true && W.HStoredMainUnit > 0)).ToList();
                                var repositoryItemGridLookUpEditPopupView = R_Batch.Properties.PopupView;

                                repositoryItemGridLookUpEditPopupView.Columns.AddRange(new GridColumn[] {
                                new GridColumn() { Caption="StuffBatchID", FieldName="StuffBatchID", Name = "colgridStuffBatchID" , Visible=false , VisibleIndex = -1  },
                                new GridColumn() { Caption="بچ", FieldName="StuffBatchName",Name = "colgridStuffBatchName" , Visible=true, VisibleIndex = 0 },
                                new GridColumn() { Name = "colgridProductionDateBatch", Caption="تاریخ تولید", FieldName="ProductionDateBatch", Visible=true, VisibleIndex = 1},
                                new GridColumn() { Name = "colgridExpireDateBatch", Caption="تاریخ انقضا", FieldName="ExpireDateBatch" , Visible=true, VisibleIndex = 2 },
                                new GridColumn() { Name = "colgridCompanyNameBatch", Caption="شرکت", FieldName="CompanyNameBatch", Visible=true, VisibleIndex = 3 },
                                new GridColumn() { Name = "colgridCommentBatch", Caption="توضیحات", FieldName="CommentBatch" , Visible=true, VisibleIndex = 4 },
                                new GridColumn() { Name = "colgridHStoredMainUnit", Caption="م واحد اصلی", FieldName="HStoredMainUnit" , Visible=true, VisibleIndex = 5 },
                                new GridColumn() { Name = "colgridHStoredSecondaryUnit", Caption="م واحد فرعی", FieldName="HStoredSecondaryUnit" , Visible=true, VisibleIndex = 6 },
                                new GridColumn() { Name = "colgridHLocationsName", Caption="موقعیت انبار", FieldName="HLocationsName", Visible=true, VisibleIndex = 7 }});

                                R_Batch.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
                            }
                        }
                        break;

                    default:
                        // This branch matches the column by Name rather than FieldName, unlike the
                        // cases above.
                        if (View.FocusedColumn.Name == "LocationAddressID")
                        {
                            LookUpEdit R_Location = (LookUpEdit)View.ActiveEditor;

                            if (View.GetFocusedRowCellValue("StuffBatchID").IsNullOrDBNull() )
                            {
                                R_Location.Properties.DataSource = null;
                            }
                            else
                            {
                                // An empty batch cell becomes null here so the next check can
                                // treat empty and missing the same way.
                                int? StuffBatchID = View.GetFocusedRowCellValue("StuffBatchID").IsNullOrEmpty() ? (int?)null : View.GetFocusedRowCellValue("StuffBatchID").ToInt32();
                                if (StuffBatchID.IsNullOrDBNullOrEmpty())
                                {
                                    R_Location.Properties.DataSource = null;
                                }
                                else
                                {
                                    // Locations are matched by batch ID. When exactly one matches,
                                    // its ID is preselected so the user need not open the list.
                                    var resultsLocations = lstLocationAddress.Where(x => x.StuffBatchID == StuffBatchID).ToList();
                                    R_Location.Properties.DataSource = resultsLocations;

                                    if (resultsLocations.Count == 1)
                                    {
                                        int LocationID = resultsLocations[0].ID.Value;
                                        R_Location.EditValue = LocationID;
                                    }
                                }
                            }
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "E13");
            }
        }
        #endregion

        #region ====================== Method(s) ======================

        /// <summary>
        /// Copies per-batch balances from dtStored, which has the columns StuffBatchID,
        /// StoredMainUnit and StoredSecondaryUnit, onto entries in lstAllStuffAndStuffBatch in
        /// place.
        /// </summary>
        void SetStoredPropOf_lstAllStuffAndStuffBatch(DataTable dtStored, int goodCodeID, StuffAndStuffBatchRow batchRow)
        {
            if (dtStored.Rows.Count > 0)
            {
                foreach (DataRow row in dtStored.Rows)
                {
                    // A supplied batchRow receives every row, so with several rows the last one
                    // wins. Without it, each row is matched by good code, visibility and batch ID,
                    // and SingleOrDefault throws if two visible entries match the same batch.
                    var stuffAndBath = batchRow ?? lstAllStuffAndStuffBatch.SingleOrDefault(W => W.GoodCodeID == goodCodeID && W.VisibleBatch == true && W.StuffBatchID == row["StuffBatchID"].ToInt32());
                    // Rows whose batch has no visible entry in the list are skipped. Entries not
                    // present in a non-empty table keep their previous balances.
                    if (stuffAndBath is not null)
                    {
                        stuffAndBath.HStoredMainUnit = row["StoredMainUnit"].ToDecimal();
                        stuffAndBath.HStoredSecondaryUnit = row["StoredSecondaryUnit"].ToDecimal();
                        // Location lookups are updated per row only when location tracking is
                        // active, using that row's main-unit balance and batch ID.
                        if (locationIsActive)
                        {
                            SetLocationLookUpEdit(row["StoredMainUnit"].ToDecimal(), row["StuffBatchID"].ToInt32());
                        }

                    }
                }

            }
            else {
                // An empty result means no stock for this good, so every visible batch of it is
                // reset to zero balances and a blank location name.
                foreach (StuffAndStuffBatchRow bx in lstAllStuffAndStuffBatch.Where(W => W.GoodCodeID == goodCodeID && W.VisibleBatch == true))
                {
                    bx.HStoredMainUnit = 0;
                    bx.HStoredSecondaryUnit = 0;
                    bx.HLocationsName = "";
                }
            }
        }

        (int, decimal) GetBatchFromLabeling(string goodCode,string goodCodeName, int goodCodeID,string barcode="")
        {

            // The optional barcode selects which dialog constructor is used; an empty barcode uses
            // the three-argument one.
            var frmGetBatch = barcode.IsNullOrEmpty() ? new GetBatchSerial(goodCodeID, goodCode, goodCodeName) : new GetBatchSerial(goodCodeID, goodCode, goodCodeName, barcode);
            frmGetBatch.ShowDialog();
            // Callers treat any first value that is not above zero as no batch.
            if (frmGetBatch.DialogResult == DialogResult.Cancel) return (-1, 0);  //  value=-1  مشکل اینکه وقت دریافت بج ازنوع سیستم بدون بج سطر خالی باقی بماند

            // A batch counts as already present when some line holds it with StatusCode 1 and an
            // ActionOfItem other than -1. Lines with ActionOfItem -1 do not block reuse.
            var serialItemExistsList = lstStuffs.FirstOrDefault(w => w.StuffBatchID == frmGetBatch.BatchID && w.StatusCode == 1 && (int)w.ActionOfItem != -1);

            if (serialItemExistsList != null)
            {
                var R = SelraRio.BusinessLogic.MyAlertControl.GetAlertControl();
                // The user is alerted with the duplicate batch's name, and the same (-1, 0) result
                // as a cancel is returned.
                R.ShowAlertControl("پیام", serialItemExistsList.StuffBatchName + " در لیست وجود دارد", "", true);
                return (-1, 0);
            }

            // Returns the batch ID and quantity as set by the dialog; the caller writes these into
            // the StuffBatchID and Qty cells.
            return (frmGetBatch.BatchID, frmGetBatch.Qty);
        }

        #endregion
    }
}
