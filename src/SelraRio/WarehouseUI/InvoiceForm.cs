/*
 * Turns invoice-line rows from a DataTable into InvoiceLine objects for the form's grid, and also
 * builds a separate list of the parent invoice's lines. SetLineFromDT fills lstStuffs. For each
 * row it copies the stored values into both working and "Saved" fields, and attaches good-code
 * details from the cached good-code list, refreshing that list once if the code is missing. It
 * loads tracking serials for tracked goods and, for a receipt tied to a warehouse document, locks
 * the related grid columns. When a partial factor is being edited, it also calls
 * SetLineFromDTForParent, which builds lstParentStuffs from the parent header's lines so the two
 * line lists can be compared.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Model.Table;
using Model.Table.Invoice;
using Model.Table.StuffWarehouse;
using Model.View;
using SharedLibrary;
using SelraRio.BusinessLogic;
using SharedLibrary.Enum;
using SharedLibrary.Role;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using rds = rdsControls;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using System.Linq.Expressions;
using PortableDevices;
using System.Drawing.Imaging;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace SelraRio.WarehouseUI
{
    public partial class InvoiceForm : DevExpress.XtraEditors.XtraForm
    {
        #region SetLineFromDT



        /// <summary>
        /// Adds one InvoiceLine to lstStuffs for each row in dt, in row order, and does not clear
        /// the list first. loadMode decides the line's ActionOfItem, whether permission IDs are
        /// read and how discount is handled for partial factors. ForFinalFactorSave only changes
        /// where tracking serials are read from.
        /// </summary>
        private void SetLineFromDT(DataTable dt, InvoiceLoadHeaderMode loadMode = InvoiceLoadHeaderMode.Activate, bool ForFinalFactorSave=false)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                InvoiceLine result = new InvoiceLine();
                result.InvoiceLineID = dt.Rows[i]["InvoiceLineID"].ToInt32();
                result.InvoiceHeaderID = dt.Rows[i]["InvoiceHeaderID"].ToInt32();
                result.GoodCodeID = dt.Rows[i]["GoodCodeID"].ToInt32();
                // The "Saved" fields keep the values as loaded beside the editable ones, so later
                // code can compare the two. Qty goes through decimal.Parse on the cell's text, so
                // a DBNull or empty Qty cell throws here instead of becoming zero.
                result.Qty = decimal.Parse(dt.Rows[i]["Qty"].ToString());
                result.SavedQty = decimal.Parse(dt.Rows[i]["Qty"].ToString());
                result.Price = dt.Rows[i]["Price"].ToDecimal();
                // Additions and ShippingPrice fall back to 0 when the cell is null, DBNull or
                // empty, while Price and the totals are converted directly.
                result.Additions = dt.Rows[i]["Additions"].IsNullOrDBNullOrEmpty() ? 0 : dt.Rows[i]["Additions"].ToDecimal();
                result.SavedAdditions = dt.Rows[i]["Additions"].IsNullOrDBNullOrEmpty() ? 0 : dt.Rows[i]["Additions"].ToDecimal();
                result.ShippingPrice = dt.Rows[i]["ShippingPrice"].IsNullOrDBNullOrEmpty() ? 0 : dt.Rows[i]["ShippingPrice"].ToDecimal();
                result.SavedShippingPrice = dt.Rows[i]["ShippingPrice"].IsNullOrDBNullOrEmpty() ? 0 : dt.Rows[i]["ShippingPrice"].ToDecimal();
                result.SavedPrice = dt.Rows[i]["Price"].ToDecimal();
                // The working Discount is cleared only for a partial factor opened in Edit mode.
                // SavedDiscount is cleared for every partial factor, whatever the mode, so in
                // other modes a partial factor's loaded discount stays in Discount but not in
                // SavedDiscount.
                result.Discount = InvoiceTypeID == InvoiceTypeItems.PartialFactor && loadMode == InvoiceLoadHeaderMode.Edit ? 0 : dt.Rows[i]["Discount"].ToDecimalNull();
                result.SavedDiscount = InvoiceTypeID == InvoiceTypeItems.PartialFactor ? 0 : dt.Rows[i]["Discount"].ToDecimalNull();
                result.TotalPriceTax = dt.Rows[i]["TotalPriceTax"].ToDecimal();
                result.TotalPriceComplications = dt.Rows[i]["TotalPriceComplications"].ToDecimal();
                result.Comment = dt.Rows[i]["Comment"].ToString();
                result.StoreID = dt.Rows[i]["StoreID"].ToIntNull();

                result.IsStuff = dt.Rows[i]["IsStuff"].ToBoolean();
                result.Pic = dt.Rows[i]["GoodCodePic"].FromBase64String();
                // PermissionTypeID comes from TypesID only when the row's IsStuff is false and
                // TypesID has a value; otherwise it is null. This uses the row's IsStuff, before
                // it is replaced from the good-code category further down.
                result.PermissionTypeID = !result.IsStuff.ToBoolean() ? dt.Rows[i]["TypesID"].IsNullOrDBNullOrEmpty() ? default(int?) : dt.Rows[i]["TypesID"].ToInt32() : default(int?);
                result.StuffWarehouseLineID = dt.Rows[i]["SWLineID"].ToIntNull();
                result.WarehouseInOutLineID = dt.Rows[i]["WLineID"].ToIntNull();
                // Numbers the line one past the count of lines in lstStuffs not marked R. Because
                // each line is added to lstStuffs at the end of the loop, rows number on from
                // there. For example, with four lines already listed and one of them marked R, the
                // new line gets 4.
                result.OrderNo = lstStuffs.Count == 0 ? 1 : lstStuffs.Where(x => x.ActionOfItem != ActionItems.R).Count() + 1;


                result.Tax = dt.Rows[i]["Tax"].ToDecimalNull();
                result.Complications = dt.Rows[i]["Complications"].ToDecimalNull();
                // A receipt line linked to a warehouse in/out line makes the Qty, good-code and
                // store columns read-only, turns on WarehouseMode and disables adding lines. The
                // form-level WarehouseInOutID ends up holding the value from the last such row.
                if (InvoiceTypeID == InvoiceTypeItems.Recipt && !result.WarehouseInOutLineID.IsNullOrEmpty() && result.WarehouseInOutLineID > 0)
                {
                    Qty.OptionsColumn.AllowEdit = false;
                    GoodCodeID.OptionsColumn.AllowEdit = false;
                    GoodCodeID.OptionsColumn.ReadOnly = true;

                    Store.OptionsColumn.AllowEdit = false;
                    Store.OptionsColumn.ReadOnly = true;
                    WarehouseMode = true;
                    toolStripBtnAddLine.Enabled = false;
                    result.WarehouseInOutID = dt.Rows[i]["WarehouseInOutID"].ToInt32();
                    WarehouseInOutID = dt.Rows[i]["WarehouseInOutID"].ToInt32();
                    result.Serial = dt.Rows[i]["Serial"].IsNullOrEmpty() ? "" : dt.Rows[i]["Serial"].ToString();
                }

                // Permission and IO header IDs are read only outside Edit mode, so in Edit mode
                // they keep the InvoiceLine defaults.
                if (loadMode != InvoiceLoadHeaderMode.Edit)
                {
                    result.IOHeaderID = dt.Rows[i]["IOHeaderID"].ToIntNull();
                    result.PermissionLineID = dt.Rows[i]["PermissionLineID"].ToIntNull();
                    result.PermissionID = dt.Rows[i]["PermissionID"].ToIntNull();
                }

                result.StuffBatchID = dt.Rows[i]["StuffBatchID"].ToIntNull();
                // If the good code is not in the form's cached list and that list differs from
                // GoodCodeManager's list, the grid repositories are refilled and the lookup is
                // tried once more.
                AllVisibleGoodCodeView selectedGoodCode = lstAllVisibleGoodCode.FirstOrDefault(F => F.GoodCodeID == result.GoodCodeID);
                if (selectedGoodCode == null && !lstAllVisibleGoodCode.SequenceEqual(GoodCodeManager.lstAllVisibleGoodCode))
                {
                    FillRepositoryOfGrid(false);//update lstGoodCode
                    selectedGoodCode = lstAllVisibleGoodCode.FirstOrDefault(F => F.GoodCodeID == result.GoodCodeID);
                }


                if (selectedGoodCode != null)
                {
                    result.GoodCode = selectedGoodCode.GoodCode;
                    result.Measure = selectedGoodCode.GoodUnitName;
                    result.GoodCodeTypesID = selectedGoodCode.GoodCodeTypesID;
                    result.IsTrackingNo = selectedGoodCode.IsTrackingNo;
                    // IsStuff is recalculated from the good code's Category against a fixed
                    // literal, replacing the value read from the row.
                    result.IsStuff = selectedGoodCode.Category == "تعدادی" ? true : false;

                }
                else
                {
                    // If the code is still not found, loading stops with this message. Lines
                    // already added in earlier passes stay in lstStuffs.
                    throw new Exception("لیست کالاها به روز نمی باشد\nلطفا کمی صبر کنید و یا کلید به روزرسانی کالا را کلیک کنید");
                }

                // Edit mode marks loaded lines Y, and every other mode marks them N.
                result.ActionOfItem = loadMode == InvoiceLoadHeaderMode.Edit ? ActionItems.Y : ActionItems.N;
                // Tracking serials are considered only for receipts, final invoices and partial
                // factors whose header is Saved, and then only for goods with IsTrackingNo set.
                if (InvoiceTypeID == InvoiceTypeItems.Recipt || InvoiceTypeID == InvoiceTypeItems.Final || (InvoiceTypeID == InvoiceTypeItems.PartialFactor
                    && resultHeader.InvoiceStatusID == (int)InvoiceStatusItems.Saved))
                {

                    if (selectedGoodCode.IsTrackingNo)
                    {
                       
                        // By operator precedence, the first branch runs when ForFinalFactorSave is
                        // false and any of these holds: a final invoice at FinalFactor with the
                        // Hav doc type configured above zero; a receipt at FinalFactor with the
                        // receipt doc type configured above zero; or a Saved header with the
                        // return-auto doc setting above zero. Otherwise the serials come from the
                        // temporary tracking table.
                        if ((InvoiceTypeID == InvoiceTypeItems.Final &&  resultHeader.InvoiceStatusID == (short)InvoiceStatusItems.FinalFactor && !InvoiceConfigClass.StuffDocTypeIDForHav.IsNullOrEmpty() && InvoiceConfigClass.StuffDocTypeIDForHav.ToInt32() > 0
                            || ((InvoiceTypeID == InvoiceTypeItems.Recipt) && resultHeader.InvoiceStatusID == (short)InvoiceStatusItems.FinalFactor
                            && !InvoiceConfigClass.StuffDocTypeIDForRecipt.IsNullOrEmpty() && InvoiceConfigClass.StuffDocTypeIDForRecipt.ToInt32() > 0 
                            || (resultHeader.InvoiceStatusID == (short)InvoiceStatusItems.Saved && !InvoiceConfigClass.ReturnAutoStuffWareHouoseInoutDoc.IsNullOrEmpty() &&
                                InvoiceConfigClass.ReturnAutoStuffWareHouoseInoutDoc.ToInt32() > 0)))
                            && ForFinalFactorSave == false)//wenn wanna Final Factor save from InvoicesListForm
                        {
                            DataTable dtResultSWTrackingNo = objInvoice.GetStuffTrackingNoByInvoiceLineID(result.InvoiceLineID, false, null);
                            if (dtResultSWTrackingNo.Rows.Count > 0)
                            {

                                List<StuffTracking> lst = new List<StuffTracking>();
                                foreach (DataRow item in dtResultSWTrackingNo.Rows)
                                {
                                    StuffTracking Trck = new StuffTracking();
                                    // Serials read from stock tracking get IDint -1, while the
                                    // temporary-table branch below keeps each row's own ID.
                                    Trck.IDint = -1;
                                    Trck.Serial = item["Serial"].ToString();
                                    Trck.Barcode = item["Barcode"].ToString();
                                    Trck.ActionOfItem = RowStatus.N;

                                    lst.Add(Trck);
                                }


                                // lstTracking is assigned only when at least one serial row comes
                                // back; otherwise the line keeps its default.
                                result.lstTracking = lst;
                            }
                        }
                        else
                        {

                            DataTable dtResultInvoiceTrackingNoTmp = objInvoice.GetInvoiceTrackingNoTmpByInvoiceLineID(result.InvoiceLineID);
                            if (dtResultInvoiceTrackingNoTmp.Rows.Count > 0)
                            {
                                List<StuffTracking> lst = new List<StuffTracking>();
                                foreach (DataRow item in dtResultInvoiceTrackingNoTmp.Rows)
                                {
                                    StuffTracking Trck = new StuffTracking();
                                    Trck.IDint = item["ID"].ToInt32();
                                    Trck.Serial = item["Serial"].ToString();
                                    Trck.Barcode = item["Barcode"].ToString();
                                    Trck.ActionOfItem = RowStatus.N;

                                    lst.Add(Trck);
                                }


                                result.lstTracking = lst;
                            }

                        }
                    }

                }


                // When editing a saved partial factor, the parent header's lines are reloaded into
                // lstParentStuffs. This runs on every pass of the loop, and each run clears the
                // list first, so it ends up holding one copy of the parent's lines.
                if (loadMode == InvoiceLoadHeaderMode.Edit && resultHeader.InvoiceHeaderID > 0  && InvoiceTypeID == InvoiceTypeItems.PartialFactor)
                {

                    //get parents stuff for detect extra stuff
                    DataTable dtResultInvoiceLine = objInvoice.GetInvoiceLineByInvoiceHeaderID(resultHeader.ParentID.ToInt32());
                    lstParentStuffs.Clear();
                    SetLineFromDTForParent(dtResultInvoiceLine);

                }

                lstStuffs.Add(result);
                if (result.StoreID != null)
                {
                    // Available quantity is filled only for lines that have a store.
                    FillQtyColumn(result, result.StoreID);
                }


            }

            // After all rows are read, a positive WarehouseInOutID means the invoice is tied to a
            // warehouse document. The WarehouseInOutID values of all lines are joined with commas,
            // such as "12,15", to look up the document number. The input's button captioned
            // "Refresh" is then made visible; the line relies on that button being present.
            if (WarehouseInOutID > 0)
            {
                txtPreInvoiceNo.Text = objWarehouseInOut.GetWarehouesDocNoByWarehouseInOutID(string.Join(",", lstStuffs.Select(x => x.WarehouseInOutID).ToList())).ToString();
                txtPreInvoiceNo.Properties.Buttons.FirstOrDefault(x => x.Caption == "Refresh").Visible = true;
            }
        }


        /// <summary>
        /// Builds lstParentStuffs from the parent invoice's rows with a smaller set of fields: no
        /// additions, shipping, permissions, order number or column locking. Discount is kept as
        /// stored, IsStuff is not replaced from the category, and each line is marked N. No
        /// quantities are filled. The caller clears the list beforehand.
        /// </summary>
        private void SetLineFromDTForParent(DataTable dt, bool ForFinalFactorSave = false)
        {

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                InvoiceLine result = new InvoiceLine();
                result.InvoiceLineID = dt.Rows[i]["InvoiceLineID"].ToInt32();
                result.InvoiceHeaderID = dt.Rows[i]["InvoiceHeaderID"].ToInt32();
                result.GoodCodeID = dt.Rows[i]["GoodCodeID"].ToInt32();
                result.Qty = decimal.Parse(dt.Rows[i]["Qty"].ToString());
                result.SavedQty = decimal.Parse(dt.Rows[i]["Qty"].ToString());
                result.Price = dt.Rows[i]["Price"].ToDecimal();
                result.SavedPrice = dt.Rows[i]["Price"].ToDecimal();
                result.Discount = dt.Rows[i]["Discount"].ToDecimalNull();
                result.SavedDiscount = dt.Rows[i]["Discount"].ToDecimalNull();
                result.TotalPriceTax = dt.Rows[i]["TotalPriceTax"].ToDecimal();
                result.TotalPriceComplications = dt.Rows[i]["TotalPriceComplications"].ToDecimal();
                result.Comment = dt.Rows[i]["Comment"].ToString();
                result.StoreID = dt.Rows[i]["StoreID"].ToIntNull();

                result.IsStuff = dt.Rows[i]["IsStuff"].ToBoolean();
                result.Pic = dt.Rows[i]["GoodCodePic"].FromBase64String();
                result.Tax = dt.Rows[i]["Tax"].ToDecimalNull();
                result.Complications = dt.Rows[i]["Complications"].ToDecimalNull();
                // Uses the same lookup, single refresh and exception as the main loader when a
                // good code is missing from the cache.
                AllVisibleGoodCodeView selectedGoodCode = lstAllVisibleGoodCode.FirstOrDefault(F => F.GoodCodeID == result.GoodCodeID);
                if (selectedGoodCode == null && !lstAllVisibleGoodCode.SequenceEqual(GoodCodeManager.lstAllVisibleGoodCode))
                {
                    FillRepositoryOfGrid(false);//update lstGoodCode
                    selectedGoodCode = lstAllVisibleGoodCode.FirstOrDefault(F => F.GoodCodeID == result.GoodCodeID);
                }


                if (selectedGoodCode != null)
                {
                    result.GoodCode = selectedGoodCode.GoodCode;
                    result.Measure = selectedGoodCode.GoodUnitName;
                    result.GoodCodeTypesID = selectedGoodCode.GoodCodeTypesID;
                    result.IsTrackingNo = selectedGoodCode.IsTrackingNo;

                }
                else
                {
                    throw new Exception("لیست کالاها به روز نمی باشد\nلطفا کمی صبر کنید و یا کلید به روزرسانی کالا را کلیک کنید");
                }

                result.ActionOfItem = ActionItems.N;
                // By precedence this reads as a final invoice, or a partial factor whose header is
                // Saved. Receipts are not included here, unlike the main loader.
                if(InvoiceTypeID == InvoiceTypeItems.Final || InvoiceTypeID ==InvoiceTypeItems.PartialFactor && resultHeader.InvoiceStatusID == (int)InvoiceStatusItems.Saved)
                {

                    // Unlike the main loader, this requires the Hav doc type to be configured
                    // above zero before any serials are loaded, whatever the invoice type.
                    if (selectedGoodCode.IsTrackingNo && !InvoiceConfigClass.StuffDocTypeIDForHav.IsNullOrEmpty() && InvoiceConfigClass.StuffDocTypeIDForHav.ToInt32() > 0)
                    {
                        // Headers at FinalFactor or Saved read serials from stock tracking with
                        // IDint -1, unless ForFinalFactorSave is set. Any other status reads them
                        // from the temporary table with their row IDs. From SetLineFromDT the flag
                        // is always left false.
                        if ((resultHeader.InvoiceStatusID == (short)InvoiceStatusItems.FinalFactor || resultHeader.InvoiceStatusID == (int)InvoiceStatusItems.Saved)
                            && ForFinalFactorSave == false)//wenn wanna Final Factor save from InvoicesListForm
                        {

                            DataTable dtResultSWTrackingNo = objInvoice.GetStuffTrackingNoByInvoiceLineID(result.InvoiceLineID, false, null);
                            if (dtResultSWTrackingNo.Rows.Count > 0)
                            {

                                List<StuffTracking> lst = new List<StuffTracking>();
                                foreach (DataRow item in dtResultSWTrackingNo.Rows)
                                {
                                    StuffTracking Trck = new StuffTracking();
                                    Trck.IDint = -1;
                                    Trck.Serial = item["Serial"].ToString();
                                    Trck.Barcode = item["Barcode"].ToString();
                                    Trck.ActionOfItem = RowStatus.N;

                                    lst.Add(Trck);
                                }


                                result.lstTracking = lst;
                            }
                        }
                        else
                        {

                            DataTable dtResultInvoiceTrackingNoTmp = objInvoice.GetInvoiceTrackingNoTmpByInvoiceLineID(result.InvoiceLineID);
                            if (dtResultInvoiceTrackingNoTmp.Rows.Count > 0)
                            {
                                List<StuffTracking> lst = new List<StuffTracking>();
                                foreach (DataRow item in dtResultInvoiceTrackingNoTmp.Rows)
                                {
                                    StuffTracking Trck = new StuffTracking();
                                    Trck.IDint = item["ID"].ToInt32();
                                    Trck.Serial = item["Serial"].ToString();
                                    Trck.Barcode = item["Barcode"].ToString();
                                    Trck.ActionOfItem = RowStatus.N;

                                    lst.Add(Trck);
                                }


                                result.lstTracking = lst;
                            }

                        }
                    }

                }

                


                // Parent lines go only into lstParentStuffs, never into lstStuffs.
                lstParentStuffs.Add(result);

            }
        }







        #endregion
    }


}
