/*
 * Manages stock lines on a warehouse in/out document form. It collects tracking barcodes for a
 * line, checks lines before saving, and loads documents by number. It also records the navigation
 * pane state and imports permission lines as new rows. Most of the work goes through lstStuffs,
 * the line list behind gridStuffLine, and lstAllStuffAndStuffBatch, which is looked up by good
 * code or batch to get tracking flags and names. Lines whose ActionOfItem casts to -1 are left out
 * of every check and collection here. The document number and the store in cmbStore together pick
 * the active fiscal period that loads use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Collections;
using DevExpress.XtraBars.Navigation;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility.Classes;

namespace SelraRio.WarehouseUI
{
    public partial class StuffWarehouseInOut : DevExpress.XtraEditors.XtraForm
    {

        #region Method

        /// <summary>
        /// Opens the tracking serial dialog for the focused line and writes the barcodes the user
        /// confirms back onto that line in lstStuffs.
        /// </summary>
        private void repositoryItemButtonTrackingBarcode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Nothing happens without a focused row that has a batch, because the batch is
                // needed to find the product and its names below.
                if ((gridViewStuffLine.GetFocusedRow() == null || SharedLibrary.Extension.IsNullOrEmpty(gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID"))))
                    return;
                int StuffBatchID = gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").ToInt32();
                int GoodCodeID = gridViewStuffLine.GetFocusedRowCellValue("GoodCodeID").ToInt32();
                decimal Qty = gridViewStuffLine.GetFocusedRowCellValue("Qty").ToDecimal();

                // Zero or negative quantities stop here with a message, since there is nothing to
                // attach barcodes to.
                if (Qty <= 0)
                {
                    rdsMessageBox.Show(" مقدار باید بزرگتر از صفر باشد", "");
                    return;
                }

                // The tracking flag comes from the first catalogue entry for the good code;
                // products without tracking are refused with an error message.
                if (lstAllStuffAndStuffBatch.FirstOrDefault(x => x.GoodCodeID == GoodCodeID).IsTrackingNo == false)
                {
                    rdsMessageBox.Show("عامل ردیابی روی محصول مورد نظر فعال نمیباشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                IList<Model.Table.StuffWarehouse.StuffWarehouseInOutLine> choosenLineLst = new BindingList<Model.Table.StuffWarehouse.StuffWarehouseInOutLine>();
                var selectedLineLst = new List<Model.Table.StuffWarehouse.StuffTracking>();

                // Earlier barcodes are gathered only when two or more lines share this good code
                // and batch. Lines with a null tracking list or status -1 are skipped, and so are
                // tracking rows with status -1. With a single matching line, the dialog gets an
                // empty list.
                if (lstStuffs.Where(x => x.GoodCodeID == GoodCodeID && x.StuffBatchID == StuffBatchID).Count() > 1)
                {
                    choosenLineLst = lstStuffs.Where(x => x.GoodCodeID == GoodCodeID && x.StuffBatchID == StuffBatchID && x.lstTracking != null && (int)x.ActionOfItem != -1).ToList();
                    if (choosenLineLst.Count > 0)
                    {
                        foreach (var item in choosenLineLst.Select(x => x.lstTracking))
                        {
                            foreach (var row in item)
                            {
                                if ((int)row.ActionOfItem != -1)
                                    selectedLineLst.Add(row);
                            }
                        }
                    }
                }

                StuffTrackingSerial frm = new StuffTrackingSerial();
                frm.TempLstStuffTracking = selectedLineLst;
                // The dialog edits the lstStuffs entry whose ID matches the focused row, so the
                // names, period, store and direction it needs are set before ShowDialog.
                frm.objSWLine = lstStuffs.FirstOrDefault(x => x.ID == gridViewStuffLine.GetFocusedRowCellValue("ID").ToInt32());
                frm.objSWLine.StuffBatchName = lstAllStuffAndStuffBatch.FirstOrDefault(x => x.StuffBatchID == gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").ToInt32()).StuffBatchName;
                // The period is the first active period tied to the store chosen in cmbStore; its
                // Key becomes the dialog's PeriodID.
                var fiscalPeriod = global::Utility.General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == cmbStore.SelectedValue.ToInt32());
                frm.GoodCodeName = lstAllStuffAndStuffBatch.FirstOrDefault(x => x.StuffBatchID == gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").ToInt32()).GoodCodeName;
                frm.PeriodID = fiscalPeriod.Key;
                frm.DocAction = DocAction;
                frm.IsReturn = IsReturn;
                frm.StoreID = cmbStore.SelectedValue.ToInt32();
                frm.GoodCodeID = lstAllStuffAndStuffBatch.FirstOrDefault(x => x.StuffBatchID == gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").ToInt32()).GoodCodeID;
                frm.ShowDialog();
                // The tracking list is replaced only on OK. A line still at None is promoted to
                // Edited with StatusCode 1 so that saving picks up the change, while Added lines
                // keep their status.
                if (frm.DialogResult == DialogResult.OK)
                {
                    lstStuffs.FirstOrDefault(x => x.ID == gridViewStuffLine.GetFocusedRowCellValue("ID").ToInt32()).lstTracking = frm.lstStuffTracking;
                    if (lstStuffs.FirstOrDefault(x => x.ID == gridViewStuffLine.GetFocusedRowCellValue("ID").ToInt32()).ActionOfItem == SharedLibrary.RowStatus.None)
                    {
                        lstStuffs.FirstOrDefault(x => x.ID == gridViewStuffLine.GetFocusedRowCellValue("ID").ToInt32()).ActionOfItem = SharedLibrary.RowStatus.Edited;
                        lstStuffs.FirstOrDefault(x => x.ID == gridViewStuffLine.GetFocusedRowCellValue("ID").ToInt32()).StatusCode = 1;
                    }
                }
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp);
            }
        }

        /// <summary>
        /// Returns false and warns at the first line that needs tracking but fails the check. It
        /// returns true only when every batched, non-removed line with tracking enabled passes, and
        /// also returns false if an exception is caught.
        /// </summary>
        private bool CheckStuffTrackingStatus()
        {
            try
            {
                foreach (var item in lstStuffs.Where(x => (int)x.ActionOfItem != -1))
                {
                    // Lines with no batch (null or 0) are not checked, because tracking is looked
                    // up through the batch.
                    if (((item.StuffBatchID ?? 0) > 0))
                    {
                        if (lstAllStuffAndStuffBatch.FirstOrDefault(x => x.StuffBatchID == item.StuffBatchID).IsTrackingNo)
                        {
                            if (SharedLibrary.Extension.IsNullOrEmpty(item.lstTracking))
                            {
                                rdsMessageBox.Show("عامل ردیابی بر روی کد کالای  : " + item.GoodCode + "  فعال میباشد لطفا بارکد های مورد نیاز را وارد کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return false;
                            }

                            // Tracking rows with status -1 are dropped before counting. The
                            // remaining count must equal Qty exactly, so Qty 3 needs exactly three
                            // active barcodes.
                            var lstStuffTracking = item.lstTracking.Where(x => (int)x.ActionOfItem != -1).ToList();
                            if ((decimal)lstStuffTracking.Count != item.Qty)
                            {
                                rdsMessageBox.Show("مقدار بارکد های عامل ردیابی برای کد کالای  :" + item.GoodCode + "  با مقدار وارد شده در سند مغایرت دارد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return false;
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp);
                return false;
            }
        }

        /// <summary>
        /// Reports problems by throwing rather than returning false, so the caller must catch the
        /// exception to show its message. It returns true only when both checks pass.
        /// </summary>
        private bool SaveValidation()
        {
            // Every line that is still active must have a batch.
            if (lstStuffs.Any(x => (SharedLibrary.Extension.IsNull(x.StuffBatchID) && (int)x.ActionOfItem != -1) ))
                throw new Exception(" لطفا برای تمامی سطر ها بچ را انتخاب کنید.");

      
            // Every line that is still active must have a quantity above zero.
            if (lstStuffs.Any(x =>  x.Qty <= 0 && (int)x.ActionOfItem != -1))
                throw new Exception(" مقدار واحد اصلی باید بزرگتر از صفر باشد.");

            return true;

        }

        #endregion

        #region GUI Event

        /// <summary>
        /// Saves whether the pane is collapsed to the registry. On expand, it restores the pane
        /// width from the stored splitter value.
        /// </summary>
        private void navigationPane1_StateChanged(object sender, StateChangedEventArgs e)
        {
            try
            {
                if (e.State == NavigationPaneState.Collapsed)
                {
                    RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_WIOS_NavigationStateIsCollapsed", "true", true);
                }
                else
                {
                    RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_WIOS_NavigationStateIsCollapsed", "false", true);
                    // The stored width string is converted to an int. A missing or bad value ends
                    // in the catch block, which shows the exception message.
                    navigationPane1.Width = (RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_WIOS_SpliterX")).ToInt32();
                }
            }
            catch (Exception exp)
            {
                rdsMessageBox.Show(exp.Message, "خطا-E30", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Enter loads the document whose number is typed; other keys are ignored.
        /// </summary>
        private void txtDocNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    txtDocNo_ShowDocAfterDocNoChange(Convert.ToInt32(txtDocNo.Value));
                }
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp);
            }
        }

        /// <summary>
        /// Loads the document with this number for the current DocTypeID and the active period of
        /// the chosen store. If none exists, the form resets to a new document and the user is told
        /// so.
        /// </summary>
        private void txtDocNo_ShowDocAfterDocNoChange(int _docNo)
        {
            try
            {
                int StuffWarehouseInOutID = -1;
                DataTable dtMain;
                var fiscalPeriod = global::Utility.General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == cmbStore.SelectedValue.ToInt32());
                // Without an active period for the store, no lookup is possible, so the method
                // stops with an error.
                if (fiscalPeriod.Value == null)
                    throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");


                dtMain = objStuffWarehouseInOut.GetStuffWarehouseInOutByDocNo_DocTypeID(_docNo,
                                                                                    DocTypeID,
                                                                                    fiscalPeriod.Key);
                // The ID is taken from the first returned row. It stays -1 when no rows come back,
                // which selects the not-found branch.
                if (dtMain.Rows.Count > 0)
                { StuffWarehouseInOutID = Convert.ToInt32(dtMain.Rows[0]["ID"].ToString()); }

                if (StuffWarehouseInOutID > -1)
                {
                    // Old lines are cleared before ShowDocInformation so lines from the previous
                    // document do not mix with the loaded ones.
                    lstStuffs.Clear();
                    this.StuffWarehouseInOutID = StuffWarehouseInOutID;
                    ShowDocInformation(StuffWarehouseInOutID);
                }

                else
                {
                    // Tag and Text are set to the requested number before NewDoc runs. The
                    // exception then goes to HandleException.GetError, which reports that the
                    // document does not exist.
                    txtDocNo.Tag = txtDocNo.Text = _docNo.ToString();
                    lstStuffs.Clear();
                    NewDoc();
                    throw new Exception("سند شماره " + txtDocNo.Tag.ToString() + " وجود ندارد");
                }

            }
            catch (Exception exp)
            {
                HandleException.GetError(exp);
            }
        }

        /// <summary>
        /// Moves to the next or previous document number and loads it. e.Handled is always set, so
        /// the editor never changes the value on its own.
        /// </summary>
        private void txtDocNo_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            try
            {
                // An empty editor falls back to 1 before the number is read.
                if (txtDocNo.Text.IsNullOrEmpty() || txtDocNo.EditValue.IsNullOrEmpty())
                {
                    txtDocNo.Text = "1";
                }

                int docNo = txtDocNo.EditValue.ToInt32();

                // Spinning down stops at 1: from 5 it goes to 4, but from 1 it stays at 1.
                if (e.IsSpinUp)
                    docNo = docNo + 1 < int.MaxValue ? docNo + 1 : docNo;
                else
                    docNo = docNo - 1 > 0 ? docNo - 1 : docNo;

                txtDocNo_ShowDocAfterDocNoChange(docNo);
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp);
            }
            finally
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the store label and its tooltip in line with cmbStore, and clears the tooltip when
        /// nothing is selected.
        /// </summary>
        private void cmbStore_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbStore.SelectedIndex >= 0)
            {
                lblStoreName.Text = cmbStore.Text;
                toolTip1.SetToolTip(lblStoreName, cmbStore.Text);
            }
            else toolTip1.SetToolTip(lblStoreName, "");
        }

        /// <summary>
        /// Runs the import only when the user has permission for this button and a permission is
        /// chosen (PermissionID &gt; 0).
        /// </summary>
        private void btnAddPermissionToList_Click(object sender, EventArgs e)
        {
            try
            {
                if (!global::Utility.General.Instance.GetButtonPermission(lstButtonPermission, "btnAddPermissionToList"))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (PermissionID > 0)
                {
                    AddPermissionToList();
                }
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp);
            }
        }

        /// <summary>
        /// Builds new lines from the selected permission's unread remainder (Qty minus ReadedQty).
        /// New lines get IDs below the lowest negative ID already in use, so they never collide
        /// with stored rows. Deleted unsaved lines count too, since they stay in the list, so
        /// their IDs are not reused.
        /// </summary>
        public void AddPermissionToList()
        {
            try
            {
                dtPermissionLine = objStuffPermission.GetPermissionLineForStuffPermissoinByPermissionID(PermissionID.ToString());
                if (dtPermissionLine.Rows.Count > 0)
                {
                    int NegativeID = 0;
                    // With stored IDs -1 and -3 already present, NegativeID starts at -3 and new
                    // lines get -4 and -5. With no negative IDs, the first new line gets -1.
                    if (lstStuffs.Where(x => x.ID < 0).Count() > 0)
                        NegativeID = lstStuffs.Where(x => x.ID < 0).OrderBy(x => x.ID).FirstOrDefault().ID;
                    foreach (DataRow item in dtPermissionLine.Rows)
                    {
                        // Only permission lines with a remaining amount are imported: Qty 10 with
                        // ReadedQty 4 gives a line of 6, and 10 with 10 is skipped.
                        if (item["Qty"].ToDecimal() - item["ReadedQty"].ToDecimal() > 0)
                        {
                            // An Added line with the same good code and the same remainder counts
                            // as already imported, so pressing the button again does not duplicate
                            // it.
                            if (lstStuffs.Any(x => x.GoodCodeID == item["GoodCodeID"].ToInt32() && x.ActionOfItem == SharedLibrary.RowStatus.Added && x.Qty == item["Qty"].ToDecimal() - item["ReadedQty"].ToDecimal()))
                                continue;

                            Model.Table.StuffWarehouse.StuffWarehouseInOutLine objLine = new Model.Table.StuffWarehouse.StuffWarehouseInOutLine();
                            // The ID is lowered only after the duplicate check, so skipped rows
                            // use up no IDs. A row skipped later for lack of a batch has already
                            // used one.
                            NegativeID -= 1;
                            objLine.ID = NegativeID; objLine.ActionOfItem = SharedLibrary.RowStatus.Added;
                            objLine.GoodCode = item["GoodCode"].ToString();
                            objLine.GoodCodeID = item["GoodCodeID"].ToInt32();

                            // With automatic batching, the first batch found for the good code is
                            // used, and a good code with no batch is skipped. Otherwise the
                            // permission's own batch is copied, or null if it is empty.
                            if (dtProduct.IsActiveAutoSystemBatch)
                            {
                                var dtStuffBatch = objStuffBatch.GetStuffBatchByParentID(item["GoodCodeID"].ToString());
                                if (dtStuffBatch.Rows.Count > 0)
                                {
                                    objLine.StuffBatchID = dtStuffBatch.Rows[0]["StuffBatchID"].ToInt32();
                                    objLine.StuffBatchName = dtStuffBatch.Rows[0]["StuffBatchName"].ToString();
                                }
                                else
                                    continue;
                            }
                            else
                                objLine.StuffBatchID = item["StuffBatchID"].IsNullOrDBNullOrEmpty() ? (int?)null : item["StuffBatchID"].ToInt32();

                            objLine.Qty = item["Qty"].ToDecimal() - item["ReadedQty"].ToDecimal();
                            objLine.NewQty = item["Qty"].ToDecimal() - item["ReadedQty"].ToDecimal();
                            // For outgoing documents with automatic batching, current stock is
                            // shown in the grid. If several status rows come back, the last one's
                            // values remain on the line.
                            if (DocAction < 0 && dtProduct.IsActiveAutoSystemBatch)
                            {
                                var dtStuffStatus = objStuffWarehouseInOut.GetStuffStoreStatusByGoodCodeID(item["GoodCodeID"].ToString(),
                                                                                           global::Utility.General.GetActiveAndStatusValidPeriodIDByStore(cmbStore.SelectedValue.ToInt32()).ToString(),
                                                                                           null);
                                foreach (DataRow rowStuffStatus in dtStuffStatus.Rows)
                                {
                                    objLine.HStoredMainUnit = rowStuffStatus["StoredMainUnit"].ToDecimal();
                                    objLine.HStoredSecondaryUnit = rowStuffStatus["StoredSecondaryUnit"].ToDecimal();
                                }
                                colHStoredMainUnit.Visible = colHStoredSecondaryUnit.Visible = true;
                                colHStoredMainUnit.VisibleIndex = 2; colHStoredSecondaryUnit.VisibleIndex = 3;
                            }

                            // The unit name comes from lstGoodCodeUnits through the permission
                            // line's GoodCodeUnitID.
                            objLine.Measure = lstGoodCodeUnits.FirstOrDefault(x => x.GoodCodeUnitID == item["GoodCodeUnitID"].ToInt32()).UnitName;
                            objLine.StatusCode = 1;

                            // Stock is read as of CreateDateTimeThisDoc. If the remainder is more
                            // than the stored main unit, Qty is set to 0 while NewQty keeps the
                            // remainder, so the user must enter an amount that stock allows.
                            var dtStoreStatus = objStuffWarehouseInOut.GetStuffStoreStatusByGoodCodeID(item["GoodCodeID"].ToString(),
                                                                                           global::Utility.General.GetActiveAndStatusValidPeriodIDByStore(cmbStore.SelectedValue.ToInt32()).ToString(),
                                                                                           CreateDateTimeThisDoc);
                            if (dtStoreStatus.Rows.Count > 0
                             &&
                                objLine.Qty >
                                dtStoreStatus.Rows[0]["StoredMainUnit"].ToDecimal()
                            )
                            {
                                objLine.Qty = 0;
                            }
                            lstStuffs.Add(objLine);
                        }
                    }
                    // The grid is refreshed once after all rows are added, not for each row.
                    gridStuffLine.RefreshDataSource();
                }
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp);
            }
        }

        #endregion
  
    }
}
