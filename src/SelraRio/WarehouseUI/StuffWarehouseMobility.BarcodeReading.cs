/*
 * Handles barcode entry and line editing on the warehouse movement form, and checks those lines
 * before saving. A scanned barcode is resolved to a goods code and a batch, either by direct
 * lookup or by splitting it according to the serial-format settings. The code then confirms that
 * the batch has stock in the store's active period and appends a line to lstStuffs. Tracking
 * barcodes, reference-document lines (lstRefStuffs) and quantity edits are kept in step through
 * grid events. Errors whose message starts with "RdsMsgShowAlert" are shown as popup alerts, and
 * other errors go to HandleException.
 */
namespace SelraRio.WarehouseUI
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Windows.Forms;
	using Model;
	using SharedLibrary;
	using DevExpress.XtraEditors;
    using Model.Table.StuffWarehouse;
    using Model.Table.StuffAndStuffBatch;
    using Model.View;
    using SelraRio.BusinessLogic;
    using Utility.Classes;
    using Utility;

    public partial class StuffWarehouseMobility : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs only on the Return key. It resolves the barcode in three ways, in order. First it
        /// tries a direct barcode lookup. If that finds nothing and the BatchID format item has
        /// length -1, it splits the barcode as goods code plus batch. Otherwise it treats the whole
        /// barcode as a goods code, which is allowed only when automatic system batches are active.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                try
                {
                    string Barcode = txtBarcode.Text.Trim();
                    if (Barcode.IsNullOrEmpty())
                        return;

                    int GoodCodeID = -1;
                    string BatchID = "";

                    // The BatchID format item is looked up once, because it decides whether the
                    // second branch below may split the barcode.
                    var objForBatch = lstSerialFormatOfStuff.FirstOrDefault(x => x.ItemNameEng == "BatchID");

                    DataTable objGoodTable = new GoodManager().GetGoodInfoByBarcode(Barcode);
                    if (objGoodTable.Rows.Count > 0)
                    {
                        GoodCodeID = objGoodTable.Rows[0]["GoodCodeID"].ToInt32();
                    }
                    else if (!objForBatch.IsNullOrEmpty() && objForBatch.ItemLenght == -1)
                    {
                        // The barcode must be at least one character longer than the goods-code
                        // length, so the batch part is never empty. For example, with a goods-code
                        // length of 5, the barcode "1234567" gives goods code "12345" and batch
                        // "67". The barcode "12345" fails the check and raises the format alert.
                        int start = lstSerialFormatOfStuff.FirstOrDefault(x => x.ItemNameEng == "GoodCode").ItemLenght + 1;
                        int length = lstSerialFormatOfStuff.FirstOrDefault(x => x.ItemNameEng == "GoodCode").ItemLenght;
                        if (Barcode.Length >= start)
                        {
                            string GoodCode = Barcode.Substring(0, length);

                            BatchID = Barcode.Substring(length, Barcode.Length - (length));
                            DataTable objGoodCodeTable = objGoodCode.GetGoodCodeByGoodCode(GoodCode, true);
                            if (objGoodCodeTable.Rows.Count < 1)
                                throw new Exception("RdsMsgShowAlertکدکالا یافت نشد");
                            GoodCodeID = objGoodCodeTable.Rows[0]["ID"].ToInt32();

                        }
                        else
                            throw new Exception("RdsMsgShowAlertفرمت بارکد وارد شده صحیح نمیباشد");
                    }
                    else
                    {
                        if (!dtProduct.IsActiveAutoSystemBatch)
                            throw new Exception("RdsMsgShowAlertتنظیمات بچ به درستی انجام نشده است");
                        DataTable objGoodCodeTable = objGoodCode.GetGoodCodeByGoodCode(Barcode, true);
                        if (objGoodCodeTable.Rows.Count < 1)
                            throw new Exception("RdsMsgShowAlertکدکالا یافت نشد");
                        GoodCodeID = objGoodCodeTable.Rows[0]["ID"].ToInt32();
                    }

                    // If the goods code has no batches, the method returns without adding anything
                    // and without showing an alert.
                    DataTable dt = objStuffBatch.GetStuffBatchByParentID(GoodCodeID.ToString());
                    if (dt.Rows.Count < 1)
                        return;
                    int StuffBatch = 0;
                    // A batch taken from the barcode must be numeric and must belong to this goods
                    // code; otherwise an alert is raised. With no batch part, the first batch row
                    // returned for the goods code is used.
                    if (!BatchID.IsNullOrEmpty())
                    {
                        int ReadBatchID;
                        var result = int.TryParse(BatchID, out ReadBatchID) ? dt.Select($"StuffBatchID={ReadBatchID}") : new DataRow[0];
                        if (result.Length==0)
                        {
                            throw new Exception("RdsMsgShowAlertبچ نامعتبر و یا مربوط به این کالا نمی باشد!");
                        }
                        StuffBatch = result[0]["StuffBatchID"].ToInt32();
                    }
                    else
                        StuffBatch = dt.Rows[0]["StuffBatchID"].ToInt32();

                    // Stock is read for the store's active period and for this document's creation
                    // date. Only rows for the chosen batch with a positive main-unit quantity
                    // count, so a batch that exists but is out of stock is rejected.
                    DataTable dts = objStuffWarehouseInOut.GetStuffStoreStatusByGoodCodeID(GoodCodeID.ToString(), General.GetActiveAndStatusValidPeriodIDByStore(cmbStore.SelectedValue.ToInt32(), false).ToString(), this.CreateDateTimeThisDoc);
                    DataRow[] rows = dts.Rows.Count > 0 ? dts.Select(string.Format("StuffBatchID = {0} AND StoredMainUnit > 0", StuffBatch)) : null;
                    if (rows == null || rows.Length == 0)
                        throw new Exception("RdsMsgShowAlertکالا/بچ وارده موجود نمی باشد!");
                    // The stored main-unit quantity of the first matching stock row is passed
                    // along with the goods code and the batch, and the new line is marked as New.
                    InsertStuffToList(false, -1, -1, GoodCodeID, StuffBatch, "", 1, rows[0]["StoredMainUnit"].ToDecimal(), 0, null, "", null, null, SharedLibrary.RowStatus.New, null, null);
                    gridViewStuffLine.UpdateCurrentRow();
                    // With more than one line, focus moves to the last line. The batch cell is
                    // then opened for editing, and the barcode box is cleared so the next scan can
                    // follow.
                    if (lstStuffs.Count > 1)
                        gridViewStuffLine.FocusedRowHandle = lstStuffs.IndexOf(lstStuffs.Last());
                    gridViewStuffLine.FocusedColumn = StuffBatchID;
                    gridViewStuffLine.ShowEditor();
                    txtBarcode.Text = "";
                    txtBarcode.Focus();
                    ActiveControl = txtBarcode;
                }
                catch (Exception ex)
                {
                    // The marker prefix is stripped before display, so only the text after it
                    // reaches the user.
                    if (ex.Message.StartsWith("RdsMsgShowAlert"))
                    {
                        MyAlertControl myAlert = MyAlertControl.GetAlertControl();
                        myAlert.ShowAlertControl("پیام", ex.Message.Replace("RdsMsgShowAlert", ""), "", true);
                    }
                    else
                        HandleException.GetError(ex, "", "", false);
                }
            }
        }
		/// <summary>
		/// Keeps the reference-document lines in lstRefStuffs. An update edits the line with the
		/// same ID in place; SingleOrDefault throws if two lines share that ID, and nothing happens
		/// if none matches. An insert builds a new line and copies the goods code and unit name
		/// from the matching goods/batch entry in lstAllStuffAndStuffBatch.
		/// </summary>
		private void InsertRefStuffToList(bool IsUpdate, int ID, int IOHeaderID, int GoodCodeID, int? StuffBatchID,
		   string StatusName, int StatusCode, decimal Qty, decimal? Qty2, decimal? Price, string Comment, int? PermissionLineID, Guid? LocationID, SharedLibrary.RowStatus Action, int? ReadedStuffBatchID, List<StuffTracking> lstST)
		{
			try
			{
				if (IsUpdate)
				{
                    var obj = lstRefStuffs.SingleOrDefault(SD => SD.ID == ID);
                    if (obj != null)
						{
						obj.IOHeaderID = IOHeaderID;
						obj.GoodCodeID = GoodCodeID;
						obj.StuffBatchID = StuffBatchID;
						obj.StatusName = obj.StatusName == "" ? "" : StatusName;
						obj.StatusCode = obj.StatusName == "" ? 0 : StatusCode;
						obj.Qty = Qty;
						obj.Qty2 = Qty2;
						obj.Price = Price;
						obj.Comment = Comment;
						obj.PermissionLineID = PermissionLineID;
						// HasPermission follows PermissionLineID, so a line counts as permitted
						// exactly when a permission line ID is given.
						obj.HasPermission = !PermissionLineID.IsNullOrDBNull();
						obj.LocationID = LocationID;
						obj.ActionOfItem = Action;
						}
				}
				else
				{
					StuffAndStuffBatchRow fields;
					fields = lstAllStuffAndStuffBatch.FirstOrDefault(fd => fd.GoodCodeID == (GoodCodeID.IsNullOrDBNull() ? -1 : GoodCodeID.ToInt32()) && fd.StuffBatchID == (StuffBatchID.IsNullOrDBNull() ? (int?)null : StuffBatchID.ToInt32()));
					var addNew = new StuffWarehouseInOutLine
					{
						ID = ID,
						IOHeaderID = IOHeaderID,
						GoodCodeID = GoodCodeID,
						StuffBatchID = StuffBatchID,
						StatusName = StatusName,
						StatusCode = StatusCode,
						Qty = Qty,
						Qty2 = Qty2,
						Price = Price,
						Comment = Comment,
						PermissionLineID = PermissionLineID,
						HasPermission = !PermissionLineID.IsNullOrDBNull(),
						LocationID = LocationID,
						ActionOfItem = Action,
						GoodCode = fields.GoodCode,
						Measure = fields.GoodUnitName,
						lstTracking = lstST.IsNullOrEmpty() ? null : lstST
					};
					// When no batch is passed but a batch was read, that batch is used and
					// IsReadedStuffBatchID marks where it came from.
					if (!StuffBatchID.HasValue && ReadedStuffBatchID.HasValue)
					{
						addNew.StuffBatchID = ReadedStuffBatchID;
						addNew.IsReadedStuffBatchID = true;
					}
					lstRefStuffs.Add(addNew);
				}
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
        /// <summary>
        /// Signals failure by throwing rather than by returning false, so callers must catch. Lines
        /// marked Remove are ignored. A missing batch is accepted only when automatic system
        /// batches are active, and every remaining line must have a quantity above zero.
        /// </summary>
        private bool SaveValidation()
        {
            if (lstStuffs.Any(x => x.StuffBatchID.IsNull() && x.ActionOfItem != RowStatus.Remove) && !dtProduct.IsActiveAutoSystemBatch)
                throw new Exception(" لطفا برای تمامی سطر ها بچ را انتخاب کنید.");
            if (lstStuffs.Any(x => x.Qty <= 0 && x.ActionOfItem != RowStatus.Remove))
                throw new Exception(" مقدار واحد اصلی باید بزرگتر از صفر باشد.");
            return true;
        }
        /// <summary>
        /// Stores the pane's collapsed state in the registry as the string "true" or "false". When
        /// the pane expands, its width is restored from the stored splitter value.
        /// </summary>
        private void navigationPane1_StateChanged(object sender, DevExpress.XtraBars.Navigation.StateChangedEventArgs e)
        {
            try
            {
                if (e.State == DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed)
                    RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_WIOS_NavigationStateIsCollapsed", "true", true);
                else
                {
                    RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_WIOS_NavigationStateIsCollapsed", "false", true);
                    this.navigationPane1.Width = RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_WIOS_SpliterX").ToInt32();
                }
            }
            catch (Exception exp)
            {
                rdsMessageBox.Show(exp.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Returns false after showing a message on the first line that fails. Only lines that are
        /// not removed, that have a positive batch ID and whose batch has tracking enabled are
        /// checked.
        /// </summary>
        private bool CheckStuffTrackingStatus()
        {
            try
            {
                foreach (var item in lstStuffs.Where(x => x.ActionOfItem != RowStatus.Remove))
                {
                    if (item.StuffBatchID.ToInt32() > 0)
                        if (lstAllStuffAndStuffBatch.FirstOrDefault(x => x.StuffBatchID == item.StuffBatchID).IsTrackingNo)
                        {
                            if (item.lstTracking.IsNullOrEmpty())
                            {
                                rdsMessageBox.Show("عامل ردیابی بر روی کد کالای  : " + item.GoodCode + "  فعال میباشد لطفا بارکد های مورد نیاز را وارد کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return false;
                            }
                            // Removed tracking entries are not counted. For example, with Qty 3
                            // and four entries of which one is Remove, the count is 3 and the line
                            // passes. A fractional Qty such as 2.5 can never equal a count.
                            if (item.lstTracking.Where(x => x.ActionOfItem != RowStatus.Remove).ToList().Count() != item.Qty)
                            {
                                rdsMessageBox.Show("مقدار بارکد های عامل ردیابی برای کد کالای  :" + item.GoodCode + "  با مقدار وارد شده در سند مغایرت دارد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return false;
                            }
                        }
                }
                return true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
                return false;
            }
        }
        /// <summary>
        /// Opens the tracking-serial dialog for the focused line. The line needs a batch, a
        /// quantity above zero and a product with tracking enabled. The period ID is the key of the
        /// first active period whose store matches the selected store.
        /// </summary>
        private void repositoryItemButtonTrackingBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridViewStuffLine.GetFocusedRow() == null || gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").IsNullOrEmpty())
                    return;
                string StuffBatchID = gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").ToString();
                decimal Qty = gridViewStuffLine.GetFocusedRowCellValue("Qty").ToDecimal();
                int GoodCodeID = gridViewStuffLine.GetFocusedRowCellValue("GoodCodeID").ToInt32();
                if (Qty <= 0)
                {
                    rdsMessageBox.Show(" مقدار باید بزرگتر از صفر باشد", "");
                    return;
                }
                if (!lstAllStuffAndStuffBatch.FirstOrDefault(x => x.GoodCodeID == GoodCodeID).IsTrackingNo)
                {
                    rdsMessageBox.Show("عامل ردیابی روی محصول مورد نظر فعال نمیباشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                StuffTrackingSerial TS = new StuffTrackingSerial();
                TS.objSWLine = lstStuffs.FirstOrDefault(x => x.ID == gridViewStuffLine.GetFocusedRowCellValue("ID").ToInt32());
                TS.objSWLine.StuffBatchName = lstAllStuffAndStuffBatch.FirstOrDefault(x => x.StuffBatchID == gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").ToInt32()).StuffBatchName;
                var pid = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == cmbStore.SelectedValue.ToInt32());

                TS.GoodCodeName = lstAllStuffAndStuffBatch.FirstOrDefault(x => x.StuffBatchID == gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").ToInt32()).GoodCodeName;
                TS.PeriodID = pid.Key;

                // When lines come from a reference document, the dialog opens in Insert mode and
                // receives the reference line with the same goods code. Otherwise it inherits this
                // form's document action.
                if (FillRefRec == true)
                {
                    TS.DocAction = (int)SharedLibrary.Enum.DocAction.Insert;
                    TS.objRefSWLine = lstRefStuffs.FirstOrDefault(x => x.GoodCodeID == gridViewStuffLine.GetFocusedRowCellValue("GoodCodeID").ToInt32());
                }
                else
                    TS.DocAction = this.DocAction;
                TS.FromRefDoc = this.FillRefRec;
                TS.IsReturn = false;
                TS.ShowDialog();
                if (TS.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    lstStuffs.FirstOrDefault(x => x.ID == gridViewStuffLine.GetFocusedRowCellValue("ID").ToInt32()).lstTracking = TS.lstStuffTracking;
                    // A line that was unchanged (Normal) is switched to Update with StatusCode 1,
                    // so the new tracking list is saved. New lines keep their status.
                    if (lstStuffs.FirstOrDefault(x => x.ID == gridViewStuffLine.GetFocusedRowCellValue("ID").ToInt32()).ActionOfItem == RowStatus.Normal)
                    {
                        lstStuffs.FirstOrDefault(x => x.ID == gridViewStuffLine.GetFocusedRowCellValue("ID").ToInt32()).ActionOfItem = RowStatus.Update;
                        lstStuffs.FirstOrDefault(x => x.ID == gridViewStuffLine.GetFocusedRowCellValue("ID").ToInt32()).StatusCode = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>
        /// While filling from a reference document, a newly focused row whose goods-code and batch
        /// pair is not among the reference lines is reported and deleted. Rows with an empty goods
        /// code or batch are left alone until both are filled.
        /// </summary>
        private void gridViewStuffLine_RowCountChanged(object sender, EventArgs e)
        {
            try
            {
                if (FillRefRec && !lstRefStuffs.IsNullOrEmpty())
                {
                    if (gridViewStuffLine.GetFocusedRowCellValue("GoodCodeID").IsNullOrEmpty() || 
                        gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").IsNullOrEmpty())
                        return;

                    StuffWarehouseInOutLine fields = new StuffWarehouseInOutLine();
                    fields = lstRefStuffs.FirstOrDefault(x => x.GoodCodeID == gridViewStuffLine.GetFocusedRowCellValue("GoodCodeID").ToInt32() && x.StuffBatchID == gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").ToInt32());
                    if ((object)fields == null)
                    {
                        rdsMessageBox.Show("کالا با کد " + gridViewStuffLine.GetFocusedRowCellValue("GoodCodeID").ToString() + " برای جابه جایی انتخاب نشده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        gridViewStuffLine.DeleteRow(gridViewStuffLine.FocusedRowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>
        /// Keeps NewQty as the change against the saved quantity while Qty is being edited. For
        /// example, with SavedQty 10 and 7 entered, NewQty becomes -3. An empty value counts as 0.
        /// </summary>
        private void gridViewStuffLine_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                StuffWarehouseInOutLine fields = (StuffWarehouseInOutLine)((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetFocusedRow();
                if (e.Column.FieldName == "Qty" && !fields.IsNullOrDBNull())
                {
                    fields.NewQty = (e.Value.IsNullOrEmpty() ? (decimal)0 : e.Value.ToDecimal()) - fields.SavedQty;
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error-E29", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Disposes the designer components only when disposing is true and they exist, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
