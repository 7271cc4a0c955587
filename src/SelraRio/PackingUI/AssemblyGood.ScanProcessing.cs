/*
 * Handles one scan from txtBarcode in the assembly form against the in-memory BOM row list
 * lstBomEx. A scan is first looked up as a serial good through objGood. If that finds nothing, the
 * scan is split into a good-code part and a batch part using lstSerialFormatOfStuff and resolved
 * through objGoodCodeLogic and objStuffBatch. When Action is true the scan fills or appends a row,
 * after BOM-limit, QC and stock checks, with CheckQty supplying a pass flag and a quantity.
 * Otherwise matching rows are marked Deleted or have their read quantity reduced. A rejected scan
 * sets lblError.Text and returns; an accepted one ends with save, recalculation and refresh, in
 * that order.
 */
using System.Data;
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using Model.Table.GoodCode;
using Reports;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using static Utility.General;
using System.Collections.Concurrent;
using General = Utility.General;

namespace SelraRio.PackingUI
{
    public partial class AssemblyGood : DevExpress.XtraEditors.XtraForm
    {
        #region Assembly Region

        /// <summary>
        /// کنترل رخداد های کلید خواننده
        /// </summary>
        private void KeyDownEvent(bool FormClosing = false, decimal DeleteQty = 0)
        {
            // Every exception thrown in the body, including the one for an unknown parent barcode,
            // ends in the catch below. Any steps not yet reached, among them the save at the end,
            // then do not run for this scan.
            try
            {
                DataTable dtGood = new DataTable();
                DataTable dtStuffBatch = new DataTable();
                // Clearing the label first means the emptiness checks after CheckQty see only text
                // written during this scan. The default stock message is added only when nothing
                // else was written there.
                lblError.Text = "";
                // An empty or whitespace-only entry skips all lookups and the save, and only shows
                // the prompt in the final else.
                if (!string.IsNullOrWhiteSpace(txtBarcode.Text.Trim()))
                {
                    string ScanBarcode = txtBarcode.Text.Trim();
                    // A non-empty table means the text is a serial barcode of a single good, and
                    // this branch handles it. An empty table sends the scan to the batch-barcode
                    // branch further down.
                    dtGood = objGood.GetGoodInfoByBarcode(ScanBarcode);
                    if (dtGood.Rows.Count > 0)
                    {
                        // Barcode is a field separate from ScanBarcode. When it is set, the good
                        // it resolves to is the one being assembled, and scanning that same good
                        // as its own part is refused.
                        if (!Barcode.IsNullOrEmpty())
                        {
                            // A barcode that resolves to no good ID throws here rather than
                            // setting the label. The catch block then handles it.
                            var ParentGoodID = objGood.GetGoodIDByBarcode(Barcode);
                            if (!ParentGoodID.HasValue)
                                throw new Exception("بارکد محصول (والد) یافت نشد");
                            int parentGoodID = ParentGoodID.Value;
                            if (dtGood.Rows[0]["ID"].ToInt32() == parentGoodID)
                            {
                                lblError.Text = "نمی توانید بارکد محصول تولید شده را استفاده کنید";
                                return;
                            }
                        }
                        // In add mode this refuses a good that already sits as ChildID on some
                        // row. The check uses the form's own IsActiveQtyInSerialWarehouse field,
                        // while the next check reads the flag from dtProduct.
                        if (!IsActiveQtyInSerialWarehouse && lstBomEx.Any(x => x.ChildID == dtGood.Rows[0]["ID"].ToInt32()) && Action)
                        {
                            lblError.Text = "این بارکد در لیست مونتاژ موجود است";
                            return;
                        }
                        if (!dtProduct.IsActiveQtyInSerialWarehouse)
                        {
                            // Looks up stored assemblies that already use this good as a child. In
                            // add mode a hit reports the serial of that assembly's parent and
                            // stops the scan.
                            var dtAssemblyGood = objAG.GetAssemblyGoodByChildGoodID(dtGood.Rows[0]["ID"].ToString());
                            if (dtAssemblyGood.Rows.Count > 0 && Action)
                            {
                                var parentGood = objGood.GetGoodByID(dtAssemblyGood.Rows[0]["ParentGoodID"].ToString());
                                lblError.Text = "این سریال قبلا در شماره سریال " + parentGood.Rows[0]["Serial"] + "مونتاژ شده است ";
                                return;
                            }
                        }
                        // The scanned good's code has at least one row in lstBomEx. The NoBom
                        // branch below handles codes with no row, and any other case is refused.
                        if (lstBomEx.Any(x => x.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32()))
                        {
                            Model.Table.GoodCode.BOMForSerial SB;
                            decimal Qty = 0;
                            decimal ReadedQty = 0;
                            SharedLibrary.GoodCodeUnit.GoodCodeUnitRow GoodCodeEntity = new SharedLibrary.GoodCodeUnit.GoodCodeUnitRow();
                            // This row count is used further down, where the placeholder row is
                            // filled in place only when it is the single row for this code.
                            decimal oldChildQty = lstBomEx.Count(x => x.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32());
                            // In quantity-in-serial mode, a row already holding this exact serial
                            // is preferred, so a repeat scan adds quantity to it. Otherwise the
                            // first row with an empty Batch_Serial is taken as the open slot,
                            // which may also be a row emptied by an earlier removal.
                            if (IsActiveQtyInSerialWarehouse && lstBomEx.Any(x => x.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32() && x.Batch_Serial == ScanBarcode))
                                SB = lstBomEx.FirstOrDefault(x => x.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32() && x.Batch_Serial == ScanBarcode);
                            else
                                SB = lstBomEx.FirstOrDefault(x => x.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32() && x.Batch_Serial.IsNullOrEmpty());
                            // The completeness check runs only when adding and a BOM exists.
                            if (!NoBom && Action)
                            {
                                // The required amount is the MainQty of the first row of this good
                                // code, whichever row SB points to.
                                Qty = lstBomEx.FirstOrDefault(x => x.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32()).MainQty;
                                string dataType = "";
                                string Tolerances = "";
                                // lstGoodCodeRow caches unit info per good code, so later scans of
                                // the same code reuse the entry instead of fetching it again.
                                if (lstGoodCodeRow.Any(s => s.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32()))
                                {
                                    GoodCodeEntity = lstGoodCodeRow.First(s => s.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32());
                                }
                                else
                                {
                                    GoodCodeEntity = objGoodCodeLogic.GetUnitGoodCodeInfoByGoodCode(dtGood.Rows[0]["GoodCodeID"].ToString());
                                    lstGoodCodeRow.Add(GoodCodeEntity);
                                }
                                DataTable dtGoodCodeValue = new DataTable();
                                string ResultGoodValue = null;
                                decimal SumLvl = 0;
                                int OperatorID = 1;
                                // GoodColName names a column of dtGood that holds a measured value
                                // for the good. Tolerances goes to CompareValue along with the
                                // summed value.
                                if (GoodCodeEntity.GoodColName != null)
                                {
                                    dataType = GoodCodeEntity.GoodColName.ToString();
                                    Tolerances = GoodCodeEntity.Tolerances.ToString();
                                    // The sum is built only when the scanned good has a positive
                                    // value in that column. Otherwise ResultGoodValue stays null
                                    // and the comparison is skipped.
                                    if (dtGood.Rows[0][dataType].ToInt32() > 0) // افزودن جمع مقدار در صورت وجود بارکد های فرزند
                                    {
                                        // Each child already attached for this code costs one
                                        // lookup by ID. For example, children with values 2 and 3
                                        // plus a scanned value of 4 give SumLvl 9.
                                        foreach (var item in lstBomEx.Where(x => x.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32() && x.ChildID.HasValue))
                                        {
                                            SumLvl += objGood.GetGoodByID(item.ChildID.Value.ToString()).Rows[0][dataType].ToDecimal();
                                        }
                                        SumLvl += dtGood.Rows[0][dataType].ToDecimal();
                                        ResultGoodValue = SumLvl.ToString();
                                    }

                                    if (ResultGoodValue != null)
                                    {
                                        // OperatorID is fixed at 1 and Qty is the required amount.
                                        // A true result is treated as the BOM already being
                                        // complete for this good, and the scan is refused.
                                        if (CompareValue(GoodCodeEntity.DataType, GetDecimalFrAction(GoodCodeEntity.DataType), ResultGoodValue, Tolerances, OperatorID.ToString(), Qty.ToString()))
                                        {
                                            {
                                                lblError.Text = " تکمیل گردیده است BOM بارکد های کالای مورد نظر مطابق تعداد در ";
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                            // Action selects between adding the scanned good (true) and removing
                            // it from the list (false).
                            if (Action)
                            {
                                Tuple<decimal, bool> QtyState = null;
                                // With automatic documents (AutoDocForBOM not 0), serial config
                                // must be active and stock is checked. With AutoDocForBOM at 0,
                                // QtyState stays null and every credited quantity below falls back
                                // to 0 through ?? 0.
                                if (AutoDocForBOM != 0)
                                {

                                    if (!objConfigModel.Serial.IsActive)
                                    {
                                        lblError.Text = "تنظیمات BOM شما روی سریالی تنظیم نشده است. لطفا تنظیمات سند خودکار را روی انبار سریالی فعال کنید.";
                                        return;
                                    }
                                    // Only positive read quantities count toward what is already
                                    // read. The append rule further down compares this total
                                    // against Qty.
                                    ReadedQty = lstBomEx.Where(x => x.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32() && x.ReadedQty > 0).Sum(y => y.ReadedQty);
                                    // The check is made for a temporary row that carries only the
                                    // scanned good's ID and serial. Item2 false stops the scan,
                                    // and Item1 is the quantity credited to the row.
                                    QtyState = CheckQty(null, Qty, ReadedQty, 0, false, new Model.Table.GoodCode.BOMForSerial() { ChildID = dtGood.Rows[0]["ID"].ToInt32(), Batch_Serial = dtGood.Rows[0]["Serial"].ToString() }, 0, true, null, false);
                                    if (!QtyState.Item2)
                                    {
                                        if (lblError.Text.IsNullOrEmpty())
                                            lblError.Text = "موجودی سریال مورد نظر کافی نمیباشد";
                                        return;
                                    }


                                }
                                // The serial is placed in one of three ways: fill the single
                                // unfilled row of this code, add to a row that already holds a
                                // child, or append a new row. Filling the row also sets its
                                // Batch_Serial, so the open-slot lookup skips it next time.
                                if (!SB.IsNull() && oldChildQty == 1 && SB.ChildID == null)
                                {
                                    SB.ChildID = dtGood.Rows[0]["ID"].ToInt32();
                                    SB.Batch_Serial = ScanBarcode;
                                    SB.ReadedQty = QtyState?.Item1 ?? 0;
                                    SB.State = SharedLibrary.RowStatus.Added;
                                }
                                else if (!SB.IsNull() && SB.ChildID != null)
                                {
                                    // Reached for a row that already holds a child, for example a
                                    // repeat scan of the same serial in quantity mode. The newly
                                    // credited quantity is added to the existing read quantity.
                                    SB.ReadedQty = (SB.ReadedQty + (QtyState?.Item1 ?? 0));
                                    SB.State = SharedLibrary.RowStatus.Modified;
                                }

                                else if (AutoDocForBOM == 0 || AdminMode || ReadedQty < Qty || NoBom)
                                {
                                    // Appending is allowed when there is no automatic document, in
                                    // admin mode, while reads are below Qty, or without a BOM. If
                                    // no open slot was found, the first row of the code serves as
                                    // a template for MainQty, tolerances, CheckQC and IsRequired.
                                    if (SB.IsNullOrEmpty())
                                        SB = lstBomEx.FirstOrDefault(x => x.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32());
                                    // A row marked CheckQC blocks the scan of a part that was
                                    // rejected (status 0) or not yet checked (no status).
                                    if (SB.CheckQC)
                                    {
                                        // The status is read for General.ProductID and the scanned
                                        // good's ID. Any status other than null or 0 lets the scan
                                        // go on, and the two blocking cases get different
                                        // messages.
                                        int? isQC = new VerifiedGoodsManager(General.ProductID).GetVerifiedStatusByID(dtGood.Rows[0]["ID"].ToInt32());
                                        if (isQC == null || isQC == 0)
                                        {
                                            lblError.Text = isQC.HasValue && isQC == 0 ? "رد کیفیت شده است" : "کنترل کیفیت نشده است";
                                            return;
                                        }
                                    }
                                    // The new row takes code, ID and name from the good-code
                                    // record and uses the scanned good as ChildID. It also gets
                                    // the required Qty, the credited quantity, and the template
                                    // values copied from SB.
                                    var dtBom = objGoodCodeLogic.GetGoodCodeByID(dtGood.Rows[0]["GoodCodeID"].ToInt32());
                                    //ساخت مقدار جدید
                                    lstBomEx.Add(CreateBomex(null, dtBom.Rows[0]["GoodCode"].ToString(), dtBom.Rows[0]["ID"].ToInt32(), dtBom.Rows[0]["GoodCodeName"].ToString(),
                                                        RowStatus.Added, dtGood.Rows[0]["ID"].ToInt32(), Qty, false, QtyState?.Item1 ?? 0, SB.MainQty, SB.Telorance, SB.LowTelorance,
                                                        dtGood.Rows[0]["Barcode"].ToString(), -1, null, SB.CheckQC, SB.IsRequired));
                                }
                                else if (!NoBom)
                                {
                                    lblError.Text = "بارکد ثبت شده از تعداد مجاز بیشتر میشود";
                                    return;
                                }
                            }
                            else
                            {
                                // For removal, only a row holding exactly this good as its child
                                // matches. The serial-config check runs before the missing-row
                                // check.
                                SB = lstBomEx.FirstOrDefault(x => x.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32() && x.ChildID == dtGood.Rows[0]["ID"].ToInt32());
                                if (!objConfigModel.Serial.IsActive)
                                {
                                    lblError.Text = "تنظیمات BOM شما روی سریالی تنظیم نشده است. لطفا تنظیمات سند خودکار را روی انبار سریالی فعال کنید.";
                                    return;
                                }
                                if (SB == null || SB.ChildID == null)
                                {
                                    lblError.Text = "این بارکد در لیست مونتاژ موجود نیست";
                                    return;
                                }
                                // Clearing happens only without automatic documents, when the row
                                // has a positive read quantity, or when opened from the group form
                                // outside edit mode. In every other case the row is left
                                // unchanged, yet the save at the end still runs.
                                if (AutoDocForBOM == 0 || SB.ReadedQty > 0 || (FromGroupForm && !IsEdit))
                                {
                                    if (IsEdit && !AdminMode)
                                    {
                                        // Example: rows of this code read 3 and 2, and the row
                                        // being removed holds 2. Then 5 − 2 = 3, which is below a
                                        // MinQty of 4, so removal is refused outside admin mode.
                                        decimal dx = lstBomEx.Where(w => w.GoodCodeID == SB.GoodCodeID).Sum(s => s.ReadedQty);
                                        if (dx - SB.ReadedQty < SB.MinQty)
                                        {
                                            lblError.Text = $"غیرقابل حذف، بارکد با مقدار {SB.ReadedQty} پس از " +
                                                            $"  حذف به کمتر از حداقل مقدار مجاز {SB.MinQty} خواهد رسید\n" +
                                                            $"لطفاً از حالت ویرایش استفاده کنید";
                                            return;
                                        }
                                    }

                                    // The row stays in lstBomEx, marked Deleted, with its old
                                    // child in OldChildID and its quantity in DeletetReadedQty.
                                    // Clearing ChildID and Batch_Serial lets a later scan pick it
                                    // up again as an open slot.
                                    SB.OldChildID = SB.ChildID.Value;
                                    SB.State = SharedLibrary.RowStatus.Deleted;
                                    SB.DeletetReadedQty = SB.ReadedQty;
                                    SB.ReadedQty = 0;
                                    SB.ChildID = null;
                                    SB.Batch_Serial = null;
                                }
                            }
                        }
                        else if (NoBom)
                        {
                            // Reached when the code has no BOM row and NoBom is set. This branch
                            // does not look at Action, and with automatic documents only the stock
                            // check is applied.
                            if (AutoDocForBOM != 0)
                            {
                                // Zero required and read quantities are passed here; only the pass
                                // flag is used, and its quantity is not.
                                var QtyState = CheckQty(null, 0, 0, 0, false, new Model.Table.GoodCode.BOMForSerial() { ChildID = dtGood.Rows[0]["ID"].ToInt32(), Batch_Serial = dtGood.Rows[0]["Serial"].ToString() }, 0, true, null, false);
                                if (!QtyState.Item2)
                                {
                                    if (lblError.Text.IsNullOrEmpty())
                                        lblError.Text = "موجودی سریال مورد نظر کافی نمیباشد";
                                    return;
                                }
                            }
                            var dtBom = objGoodCodeLogic.GetGoodCodeByID(dtGood.Rows[0]["GoodCodeID"].ToInt32());
                            // The appended row uses fixed values of 1 for required, read and main
                            // quantity and 0 for both tolerances. The scanned good is its child.
                            lstBomEx.Add(CreateBomex(null, dtBom.Rows[0]["GoodCode"].ToString(), dtBom.Rows[0]["ID"].ToInt32(), dtBom.Rows[0]["GoodCodeName"].ToString(),
                                                RowStatus.Added, dtGood.Rows[0]["ID"].ToInt32(), 1, false, 1, 1, 0, 0,
                                                dtGood.Rows[0]["Barcode"].ToString(), null, null, false, false));
                        }
                        else
                        {
                            lblError.Text = "این بارکد در لیست کالا ها موجود نمیباشد";
                            return;
                        }
                    }
                    else
                    {
                        // The text did not match a serial good, so it is handled as a batch
                        // barcode. StuffBatchIDs holds the good-code part and StuffBatchID holds
                        // the batch part.
                        string StuffBatchIDs = "";
                        string StuffBatchID = "";

                        var FormatBatchID = lstSerialFormatOfStuff.FirstOrDefault(x => x.ItemNameEng == "BatchID");
                        DataTable dtGoodCode = new DataTable();

                        // When the BatchID item has ItemLenght −1, the barcode is read as a good
                        // code of the GoodCode item's length followed by the batch part. For
                        // example, with a length of 5, "12345678" gives "12345" and "678".
                        if (!FormatBatchID.IsNullOrEmpty() && FormatBatchID.ItemLenght == -1)
                        {
                            // The barcode must be at least one character longer than the good
                            // code, so the batch part is never empty in this split.
                            var NFormatCodeLength = lstSerialFormatOfStuff.FirstOrDefault(x => x.ItemNameEng == "GoodCode").ItemLenght + 1;
                            var FormatCodeLength = lstSerialFormatOfStuff.FirstOrDefault(x => x.ItemNameEng == "GoodCode").ItemLenght;
                            if (ScanBarcode.Length >= NFormatCodeLength)
                            {
                                StuffBatchIDs = ScanBarcode.Substring(0, FormatCodeLength);
                                StuffBatchID = ScanBarcode.Substring(FormatCodeLength, ScanBarcode.Length - FormatCodeLength);
                            }
                            else
                            {
                                lblError.Text = "فرمت بارکد وارد شده صحیح نمیباشد";
                                return;
                            }
                        }
                        else
                        {
                            // Without the split format, the barcode is accepted only when the
                            // product has automatic system batches. The whole text is then the
                            // good code, and StuffBatchID stays empty.
                            if (!dtProduct.IsActiveAutoSystemBatch)
                            {
                                lblError.Text = "بارکد نامعتبر";
                                return;
                            }
                            StuffBatchIDs = ScanBarcode;
                        }

                        // The good-code part is looked up. How batches are found depends on the
                        // product's automatic-batch setting rather than on how the barcode was
                        // split.
                        dtGoodCode = objGoodCodeLogic.GetGoodCodeByGoodCode(StuffBatchIDs, true);
                        // With automatic batches, batches are found by the good code's ID.
                        // Otherwise they are found by the batch part of the barcode.
                        if (dtProduct.IsActiveAutoSystemBatch)
                        {
                            dtStuffBatch = objStuffBatch.GetStuffBatchByParentID(dtGoodCode.Rows[0]["ID"].ToString());
                        }
                        else
                        {
                            dtStuffBatch = objStuffBatch.GetStuffBatchByIDs(StuffBatchID);
                        }

                        // No batch row means the barcode is invalid. Only the first rows of the
                        // good-code and batch tables are compared with each other.
                        if (dtStuffBatch.Rows.Count > 0)
                        {
                            if (dtGoodCode.Rows.Count > 0)
                            {
                                if (dtGoodCode.Rows[0]["ID"].ToInt32() != dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32())
                                {
                                    lblError.Text = "فرمت بارکد وارد شده صحیح نمیباشد کالا با بچ یکی نمیباشد";
                                    return;
                                }
                            }
                            else
                            {
                                lblError.Text = "فرمت بارکد وارد شده صحیح نمیباشد (GoodCode)";
                                return;
                            }
                            // The batch's good code has BOM rows. The structure mirrors the serial
                            // branch above, but ChildID holds the batch ID and Batch_Serial holds
                            // the batch name.
                            if (lstBomEx.Any(x => x.GoodCodeID == dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32()))
                            {
                                Model.Table.GoodCode.BOMForSerial SB = null;
                                decimal Qty = 0;
                                decimal ReadedQty = 0;
                                // This sum includes every row of the code, unlike
                                // PositiveReadedQty below, which counts only positive reads.
                                ReadedQty = lstBomEx.Where(x => x.GoodCodeID == dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32()).Sum(y => y.ReadedQty);
                                // SB is the row already holding this batch as child, or null if
                                // the batch is not attached yet.
                                SB = lstBomEx.FirstOrDefault(x => x.GoodCodeID == dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32() && x.ChildID == dtStuffBatch.Rows[0]["StuffBatchID"].ToInt32());
                                if (!NoBom && Action)
                                {
                                    Qty = lstBomEx.FirstOrDefault(x => x.GoodCodeID == dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32()).MainQty;
                                }
                                if (Action)
                                {
                                    decimal StoreQty = 0;
                                    decimal PositiveReadedQty = 0;
                                    Tuple<decimal, bool> QtyState = null;
                                    DataTable dtStoreQty = new DataTable();
                                    // Automatic documents need the quantity-store config active.
                                    // Stock is read only when a store is configured; otherwise
                                    // dtStoreQty stays an empty table.
                                    if (AutoDocForBOM != 0)
                                    {
                                        if (!objConfigModel.Stuff.IsActive)
                                        {
                                            lblError.Text = "تنظیمات BOM شما روی تعدادی تنظیم نشده است. لطفا تنظیمات سند خودکار را روی انبار تعدادی فعال کنید.";
                                            return;
                                        }

                                        if (!objConfigModel.IsNull() && objConfigModel.Stuff.StoreID > 0)
                                        {
                                            dtStoreQty = objInvoice.GetStoreQtyForInvoice(dtStuffBatch.Rows[0]["GoodCodeID"].ToString(), objConfigModel.Stuff.StoreID.ToString(), true, dtStuffBatch.Rows[0]["StuffBatchID"].ToInt32());
                                        }

                                        PositiveReadedQty = lstBomEx.Where(x => x.GoodCodeID == dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32() && x.ReadedQty > 0).Sum(y => y.ReadedQty);
                                        QtyState = null;
                                    }

                                    // Admin mode skips the stock check and the template fallback,
                                    // so SB may still be null below. That is why the row arguments
                                    // test SB.IsNull().
                                    if (!AdminMode)
                                    {
                                        if (AutoDocForBOM != 0)
                                        {
                                            // On a failed check the scan stops without a message
                                            // of its own here.
                                            QtyState = CheckQty(dtStoreQty, Qty, PositiveReadedQty, StoreQty, false, new Model.Table.GoodCode.BOMForSerial() { ChildID = dtStuffBatch.Rows[0]["StuffBatchID"].ToInt32() }, 0, false, null, false);
                                            if (!QtyState.Item2)
                                                return;
                                        }

                                        if (SB.IsNullOrEmpty())
                                        {
                                            SB = lstBomEx.FirstOrDefault(x => x.GoodCodeID == dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32());
                                        }
                                    }

                                    // The open row is filled in place only while nothing has been
                                    // read for this code yet. After that, further batches are
                                    // appended as new rows.
                                    if (!SB.IsNullOrEmpty() &&
                                        SB.ChildID == null && ReadedQty == 0)
                                    {
                                        SB.ChildID = dtStuffBatch.Rows[0]["StuffBatchID"].ToInt32();
                                        SB.ReadedQty = QtyState?.Item1 ?? 0;
                                        SB.State = SharedLibrary.RowStatus.Added;
                                        SB.Batch_Serial = dtStuffBatch.Rows[0]["StuffBatchName"].ToString();
                                    }
                                    else if (AdminMode || ReadedQty < Qty || NoBom)
                                    {
                                        // Before appending in admin mode with automatic documents,
                                        // an existing zero-quantity row for the code blocks the
                                        // scan. The appended row credits 0 in admin mode and uses
                                        // Qty as both its required and its main quantity.
                                        if (AutoDocForBOM != 0 && AdminMode && lstBomEx.Any(x => x.GoodCodeID == dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32() && x.ReadedQty == 0))
                                        {
                                            lblError.Text = "این بارکد با مقدار صفر وجود دارد";
                                            return;
                                        }
                                        //ساخت مقدار جدید
                                        lstBomEx.Add(CreateBomex(null, dtGoodCode.Rows[0]["GoodCode"].ToString(), dtGoodCode.Rows[0]["ID"].ToInt32(), dtGoodCode.Rows[0]["GoodCodeName"].ToString(),
                                                            RowStatus.Added, dtStuffBatch.Rows[0]["StuffBatchID"].ToInt32(), Qty, true, AdminMode ? 0 : (QtyState?.Item1 ?? 0), Qty, SB.IsNull() ? 0 : SB.Telorance,
                                                            SB.IsNull() ? 0 : SB.LowTelorance, dtStuffBatch.Rows[0]["StuffBatchName"].ToString(), null, null, !SB.IsNull() && SB.CheckQC, !SB.IsNull() && SB.IsRequired));
                                    }
                                    else if (!NoBom)
                                    {
                                        // Reads have reached Qty under a BOM, outside admin mode,
                                        // so the batch is refused.
                                        lblError.Text = "بارکد ثبت شده از تعداد مجاز بیشتر میشود";
                                        return;
                                    }
                                }
                                else
                                {
                                    // Batch removal. Without a batch part in the barcode, every
                                    // non-deleted row of the code is taken; otherwise only the row
                                    // for that batch is taken.
                                    if (!objConfigModel.Stuff.IsActive)
                                    {
                                        lblError.Text = "تنظیمات BOM شما روی تعدادی تنظیم نشده است. لطفا تنظیمات سند خودکار را روی انبار تعدادی فعال کنید.";
                                        return;
                                    }
                                    List<Model.Table.GoodCode.BOMForSerial> BomEx = new List<Model.Table.GoodCode.BOMForSerial>();
                                    if (StuffBatchID.IsNullOrEmpty())
                                    {
                                        BomEx = lstBomEx.Where(x => x.GoodCodeID == dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32() && x.State != RowStatus.Deleted).ToList();
                                    }
                                    else
                                    {
                                        BomEx = lstBomEx.Where(x => x.GoodCodeID == dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32() && x.ChildID == dtStuffBatch.Rows[0]["StuffBatchID"].ToInt32() && x.State != RowStatus.Deleted).ToList();

                                    }
                                    // Rows are removed only when some exist and, with automatic
                                    // documents, the first of them has a positive read quantity.
                                    if (BomEx != null && BomEx.Count > 0 && (AutoDocForBOM == 0 || BomEx[0].ReadedQty > 0))
                                    {
                                        decimal? DeletedQty = null;
                                        // The amount comes from a dialog unless the form is
                                        // closing. Cancelling or entering zero leaves DeletedQty
                                        // null, so nothing changes, yet the save still runs.
                                        if (!FormClosing)
                                        {
                                            GetQtyForAssemblyGood GetQtyForAG = new GetQtyForAssemblyGood();
                                            GetQtyForAG.ShowDialog();
                                            if (GetQtyForAG.DialogResult == DialogResult.OK)
                                            {
                                                if (GetQtyForAG.QtyForDelete > 0)
                                                    DeletedQty = GetQtyForAG.QtyForDelete;
                                            }
                                        }
                                        if (DeletedQty.HasValue || FormClosing)
                                        {
                                            decimal SumQty = 0;
                                            // While closing, the caller's DeleteQty is used
                                            // instead of the dialog value.
                                            decimal RemainQty = FormClosing ? DeleteQty : DeletedQty.Value;

                                            decimal lastqty = 0;
                                            foreach (var item in BomEx)
                                            {
                                                SumQty += item.ReadedQty;
                                            }
                                            // If the amount covers the total read quantity, every
                                            // matched row is cleared. Confirmation is asked unless
                                            // the form is closing. For example, reads 2 and 3 with
                                            // an amount of 5 clear both.
                                            if (SumQty <= RemainQty)
                                            {
                                                if (FormClosing || rdsMessageBox.Show("بارکد مورد نظر به صورت کامل حذف میشود آیا اطمینان دارید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                {
                                                    foreach (var item in BomEx)
                                                    {
                                                        if (AutoDocForBOM != 0)
                                                        {
                                                            // Each row is checked against stock just before it
                                                            // is cleared. A failure returns at once, and rows
                                                            // already cleared earlier in this loop stay cleared.
                                                            var QtyState = CheckQty(null, 0, 0, 0, false, new Model.Table.GoodCode.BOMForSerial() { ChildID = item.ChildID.Value }, 0, false, item.LineID, AdminMode);
                                                            if (!QtyState.Item2)
                                                            {
                                                                lblError.Text = "با تغییر این آیتم کاردکس انبار منفی میشود";
                                                                return;
                                                            }

                                                        }
                                                        item.OldChildID = item.ChildID.Value;
                                                        item.State = SharedLibrary.RowStatus.Deleted;
                                                        item.ChildID = null;
                                                        item.Batch_Serial = null;
                                                        item.DeletetReadedQty = item.ReadedQty;
                                                        item.ReadedQty = 0; ;
                                                    }
                                                }
                                                else
                                                    return;


                                            }
                                            else if (SumQty > RemainQty)
                                            {
                                                // Partial removal takes quantity from rows in
                                                // ascending SavedQty order. For example, an amount
                                                // of 5 with reads 3 then 4 clears the first row,
                                                // lowers RemainQty to 2, and leaves 2 on the second.
                                                BomEx = BomEx.OrderBy(x => x.SavedQty).ToList();
                                                foreach (var item in BomEx)
                                                {
                                                    // RemainQty is reduced by what the previous row gave
                                                    // up, so after a partial reduction it reaches 0 and
                                                    // later rows are untouched.
                                                    if (RemainQty > 0 && lastqty > 0)
                                                        RemainQty -= lastqty;
                                                    if (RemainQty > 0)
                                                    {
                                                        if (item.ReadedQty > RemainQty)
                                                        {
                                                            if (AutoDocForBOM != 0)
                                                            {
                                                                // The quantity left on the row and its DocLineID are
                                                                // passed here. Full clearing passes 0 and LineID
                                                                // instead.
                                                                var QtyState = CheckQty(null, 0, 0, 0, false, new Model.Table.GoodCode.BOMForSerial() { ChildID = item.ChildID.Value }, item.ReadedQty - RemainQty, false, item.DocLineID, AdminMode);
                                                                if (!QtyState.Item2)
                                                                {
                                                                    lblError.Text = "با تغییر این آیتم کاردکس انبار منفی میشود";
                                                                    return;
                                                                }
                                                            }
                                                            // The row keeps its child and is marked Modified
                                                            // with the lower quantity.
                                                            item.ReadedQty = item.ReadedQty - RemainQty.ToDecimal();
                                                            item.State = SharedLibrary.RowStatus.Modified;
                                                            lastqty = RemainQty.ToDecimal();
                                                        }
                                                        else if (item.ReadedQty <= RemainQty)
                                                        {
                                                            if (AutoDocForBOM != 0)
                                                            {
                                                                var QtyState = CheckQty(null, 0, 0, 0, false, new Model.Table.GoodCode.BOMForSerial() { ChildID = item.ChildID.Value }, 0, false, item.LineID, AdminMode);
                                                                if (!QtyState.Item2)
                                                                {
                                                                    lblError.Text = "با تغییر این آیتم کاردکس انبار منفی میشود";
                                                                    return;
                                                                }

                                                            }
                                                            // A row fully used up by the amount is cleared like
                                                            // a full removal. Its quantity becomes lastqty for
                                                            // the next step.
                                                            item.OldChildID = item.ChildID.Value;
                                                            item.State = SharedLibrary.RowStatus.Deleted;
                                                            item.ChildID = null;
                                                            item.Batch_Serial = null;
                                                            item.DeletetReadedQty = item.ReadedQty;
                                                            lastqty = item.ReadedQty;
                                                            item.ReadedQty = 0;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                                return;
                                        }
                                    }
                                    else if (BomEx != null && (BomEx.Count == 0 || BomEx[0].ChildID == null) ||
                                            BomEx == null)
                                    {
                                        // Reached when no row matched the batch, or the first
                                        // match holds no child.
                                        lblError.Text = "این بارکد در لیست مونتاژ موجود نیست";
                                        return;
                                    }
                                }
                            }
                            else if (NoBom)
                            {
                                // Free-form batch add without a BOM row. The read quantity is
                                // limited by stock and by the _Qty of the code's first row, if
                                // there is one.
                                Model.Table.GoodCode.BOMForSerial SB = lstBomEx.FirstOrDefault(x => x.GoodCodeID == dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32());
                                InvoiceManager objInvoice = new InvoiceManager();
                                decimal StoreQty = 0;
                                if (!objConfigModel.IsNull())
                                {
                                    DataTable dtStoreQty = new DataTable();
                                    // Here the stock query has no batch ID, unlike the one in the
                                    // BOM branch, so it covers the whole good code in the store.
                                    if (objConfigModel.Stuff.StoreID > 0)
                                        dtStoreQty = objInvoice.GetStoreQtyForInvoice(dtStuffBatch.Rows[0]["GoodCodeID"].ToString(), objConfigModel.Stuff.StoreID.ToString(), true);
                                    decimal ReadedQty = 0;
                                    foreach (Model.Table.GoodCode.BOMForSerial item in lstBomEx.Where(x => x.GoodCodeID == dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32() && x.ReadedQty > 0))
                                    {
                                        ReadedQty += item.ReadedQty;
                                    }
                                    // No stock rows, or stock not above what is read, gives 0.
                                    // With no template row it gives 1; otherwise it gives the
                                    // smaller of _Qty and the stock left. For example, stock 10,
                                    // read 7 and _Qty 5 give 3. Without config, StoreQty stays 0
                                    // for the appended row.
                                    StoreQty = dtStoreQty.Rows.Count > 0 ? dtStoreQty.Rows[0]["Qty"].ToDecimal() <= ReadedQty ? 0 : SB.IsNullOrEmpty() ? 1 : SB._Qty <= dtStoreQty.Rows[0]["Qty"].ToDecimal() - ReadedQty ? SB.IsNullOrEmpty() ? 1 : SB._Qty : dtStoreQty.Rows[0]["Qty"].ToDecimal() - ReadedQty : 0;
                                }

                                //ساخت مقدار جدید
                                lstBomEx.Add(CreateBomex(null, dtGoodCode.Rows[0]["GoodCode"].ToString(), dtGoodCode.Rows[0]["ID"].ToInt32(), dtGoodCode.Rows[0]["GoodCodeName"].ToString(),
                                                    RowStatus.Added, dtStuffBatch.Rows[0]["StuffBatchID"].ToInt32(), 1, true, StoreQty, 0, 0, 0,
                                                    dtStuffBatch.Rows[0]["StuffBatchName"].ToString(), null, null, false, false));

                            }
                            else
                            {
                                // The batch's code has no BOM row and NoBom is off, so the scan is
                                // refused.
                                lblError.Text = "این بارکد در لیست کالا ها موجود نمیباشد";
                                return;
                            }
                        }
                        else
                        {
                            // No batch row was found for the barcode, so nothing is added.
                            lblError.Text = "بارکد معتبر نیست";
                            return;
                        }
                    }
                    // Every path that did not return, including removals the user cancelled,
                    // reaches this point. The save is called with null sender and args before the
                    // remaining quantities are recalculated and the form is refreshed.
                    FromKeyDown = true;
                    btnSave_Click(null, null);
                    ReCalcRemainQty();
                    FormRefresh(!AdminMode);
                }
                else
                {
                    // Only the prompt is shown; no lookup, save or refresh follows.
                    lblError.Text = "لطفا یک بارکد وارد کنید";
                }
            }
            catch (Exception ex)
            {
                // The exception goes to HandleException.GetError. Changes already made to lstBomEx
                // remain, but no save or refresh is done for this scan.
                HandleException.GetError(ex);
            }
        }

        #endregion Assembly Region
    }
}
