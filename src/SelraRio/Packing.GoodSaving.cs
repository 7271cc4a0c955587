/*
 * Manages the packing form's good (serial) records. It deletes selected serials together with
 * their production-permission links and automatic warehouse document lines, and saves newly
 * labelled or pre-printed goods after weight, good code and permission checks. It also clears
 * property inputs, shows a total net weight, and groups goods into print jobs by label file and
 * printer. DeleteGood runs every check before opening a TransactionManager transaction and rolls
 * back on any exception. SaveGoodInformation validates, inserts through InsertGoodsInfo, then
 * links each new ID to the chosen permission line and updates the in-memory lstPermissionLine
 * counts. The methods share form state: drProduct, PermissionID, DraftedPermission,
 * lstPermissionLine and controls looked up by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using SelraRio.PackingUI;
using SelraRio.WarehouseUI;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Rds.UI;
using SharedLibrary;
using SharedLibrary.Enum;
using SharedLibrary.Good;
using SharedLibrary.Permission;
using SharedLibrary.Prop;
using static SelraRio.BusinessLogic.TransactionManager;
using Utility;
using SelectionMode = SharedLibrary.Enum.SelectionMode;

namespace SelraRio
{
    public partial class Packing : RibbonForm
    {


        #region Method

        private void DeleteGood()
        {
            // The finally block restores the default cursor on every exit, including the early
            // returns after a declined prompt or password dialog.
            Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
            try
            {
                // With an empty grid or no current row the method does nothing and shows no
                // prompt.
                if (GridGoods.Rows.Count > 0 && GridGoods.CurrentRow != null)
                {
                    // The question gains an extra line when the product's automatic packing
                    // document is active, because the delete then also reaches the warehouse
                    // document.
                    string Message = "آیا سریال(ها) حذف شوند؟" + (drProduct.IsAutoDocInPackingActive ? "\nبا توجه به فعال بودن سند خودکار، حذف از سند نیز انجام خواهد شد." : "") + "\nدر صورت وجود مجوز تولید، سریال‌های مربوط به مجوز تولید نیز حذف خواهند شد.";
                    if (rdsMessageBox.Show(Message, "سوال", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        return;
                    }

                    List<string> IDList = new List<string>();
                    List<LogFormsBulkData> LogFormsBulkDataList = new List<LogFormsBulkData>();
                    List<int> WarehouseInOutLineIDs = new List<int>();
                    // More than one selected row makes this a group delete, which decides both the
                    // password path below and which delete call is made after the transaction
                    // starts.
                    bool groupDelete = GridGoods.SelectedRows.Count > 1;

                    if (groupDelete)
                    {
                        // A group delete always asks for the supervisor password, passing the
                        // shift personnel and supervisor from the combos; any result other than OK
                        // aborts before any data changes.
                        var frmPassword = new ValidateBySupervisorPassword(cmbShiftPersonnel.EditValue.ToIntNull());
                        frmPassword.ShiftSupervisorID = cmbShiftSupervisor.EditValue.ToIntNull();
                        frmPassword.ShowDialog();
                        if (frmPassword.DialogResult != DialogResult.OK)
                        {
                            return;
                        }
                    }
                    else
                    {
                        // For a single delete, the "Controler" group and products with
                        // CanDeleteNonFinalSerial may delete any row; everyone else may only
                        // delete a good for which IsMaxSerialByGoodID returns a positive value,
                        // otherwise an exception is thrown.
                        if (General.CurrentUserGroups != "Controler" && !drProduct.CanDeleteNonFinalSerial && objGood.IsMaxSerialByGoodID(GridGoods.CurrentRow.Cells["ID"].Value.ToInt32()) <= 0)
                        {
                            throw new Exception("غيرقابل حذف \n\tفقط اجازه حذف آخرين کالا را داريد");
                        }

                        // Reads the selected shift's settings and assumes the lookup returns at
                        // least one row.
                        var shiftInfo = objShiftTime.GetShiftTimeById(Convert.ToInt32(cmbShift.EditValue));
                        if (Convert.ToBoolean(shiftInfo.Rows[0]["DisableUserEditLabelingOutOfShift"]))
                        {
                            // When the shift forbids out-of-shift edits, the password is required
                            // if the current time is outside the shift or the row's labelling date
                            // differs from today's solar date. This check reads SelectedRows[0],
                            // while the check above uses CurrentRow.
                            if (!CheckTimeOfShiftWork(false) || GridGoods.SelectedRows[0].Cells["تاريخ لیبلینگ"].Value.ToString() != General.M2Solar(SetDateTime()))
                            {
                                var frmPassword = new ValidateBySupervisorPassword(cmbShiftPersonnel.EditValue.ToIntNull());
                                frmPassword.ShiftSupervisorID = cmbShiftSupervisor.EditValue.ToIntNull();
                                frmPassword.ShowDialog();
                                if (frmPassword.DialogResult != DialogResult.OK)
                                {
                                    return;
                                }
                            }
                        }
                    }

                    // This loop only collects and validates. Any throw or return here leaves the
                    // database untouched, because the transaction starts after the loop.
                    foreach (DataGridViewRow selectedRow in GridGoods.SelectedRows)
                    {
                        string Serial = selectedRow.Cells["سريال"].Value.ToString();
                        // A serial currently entered as the tracking barcode cannot be deleted,
                        // and the exception cancels the whole selection, not just this row.
                        if (TrackingPropCheckInPacking.CheckPrePserial == Serial)
                        {
                            throw new Exception($"سریال {Serial}، به عنوان «بارکد ردیابی محصول» وارد شده است و قابل حذف نمی باشد");
                        }

                        // The same-parts check compares the Barcode column rather than the serial,
                        // and is skipped when no same-parts barcode is held.
                        if (SamePartsSerialCheckInPacking.CheckPrePserial != "" && SamePartsSerialCheckInPacking.CheckPrePserial == selectedRow.Cells["بارکد"].Value.ToString())
                        {
                            throw new Exception($"سریال {Serial}، به عنوان «بارکد همپارتی» وارد شده است و قابل حذف نمی باشد");
                        }

                        LogFormsBulkDataList.Add(new LogFormsBulkData() { DocNo = Serial, DocState = DocState.Delete });
                        IDList.Add(selectedRow.Cells["ID"].Value.ToString());
                        if (drProduct.IsAutoDocInPackingActive)
                        {
                            // A valid result with a positive line ID queues that warehouse line
                            // for deletion. A valid result with ID 0 queues nothing. An invalid
                            // result shows its message and returns with nothing deleted.
                            var result = objWarehouseInOut.ValidateAutoDocWarehouseInOutForEdit(selectedRow.Cells["ID"].Value.ToInt32(), false);
                            if (result.IsValid && result.WarehouseInOutLineID > 0)
                            {
                                WarehouseInOutLineIDs.Add(result.WarehouseInOutLineID);
                            }
                            else if (!result.IsValid)
                            {
                                rdsMessageBox.Show(result.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                    }

                    // Deletion order inside the transaction: warehouse document lines, then
                    // permission serials, then the goods themselves. EndTransaction below closes
                    // the unit once all three steps succeed.
                    TransactionManager.BeginTransaction();
                    foreach (var item in WarehouseInOutLineIDs)
                    {
                        objWarehouseInOut.DeleteWarehouseInOutLineByID(item);
                    }
                    foreach (string goodID in IDList)
                    {
                        // Only the first permission-serial row returned for each good is
                        // processed.
                        DataTable dtPermissionSerial = objPermission.GetPermissionSerialByGoodID(goodID.ToInt32());
                        if (dtPermissionSerial.Rows.Count > 0)
                        {
                            int PermissionIDD = dtPermissionSerial.Rows[0]["PermissionID"].ToInt32();
                            bool DraftedPermissionn = dtPermissionSerial.Rows[0]["DraftedPermission"].ToBooleanNull().GetValueOrDefault();

                            // When the permission was drafted, removing a serial calls
                            // UpdateDraftedPermission on it. If it is the permission selected on
                            // the form, DraftedPermission is cleared, since SaveGoodInformation
                            // refuses to save while that flag is true.
                            objPermission.DeletePermissionSerialByIDs(dtPermissionSerial.Rows[0]["ID"].ToString());
                            if (DraftedPermissionn)
                            {
                                objPermission.UpdateDraftedPermission(PermissionIDD.ToString());
                            }

                            if (DraftedPermissionn && this.PermissionID == PermissionIDD)
                            {
                                this.DraftedPermission = false;
                            }

                            // Only the line of the currently selected permission is adjusted in
                            // memory, so its reservation and remaining counts reflect the freed
                            // quantity without a reload.
                            if (this.PermissionID == PermissionIDD)
                            {
                                var gridPermission = lstPermissionLine.FirstOrDefault(s => s.PermissionLineID == dtPermissionSerial.Rows[0]["PermissionLineID"].ToInt32());
                                if (gridPermission != null)
                                {
                                    // The quantity handed back is Qty if set, else Qty2, else 1.
                                    // For example, with Qty empty and Qty2 = 2.5, QtyReservation
                                    // drops by 2.5 and QtyRemainCount rises by 2.5.
                                    string maxFinsish = dtPermissionSerial.Rows[0]["Qty"].IsNullOrDBNullOrEmpty() ? (dtPermissionSerial.Rows[0]["Qty2"].IsNullOrDBNullOrEmpty() ? "1" : dtPermissionSerial.Rows[0]["Qty2"].ToString()) : dtPermissionSerial.Rows[0]["Qty"].ToString();
                                    gridPermission.QtyReservation = gridPermission.QtyReservation - maxFinsish.ToDecimal();
                                    // QtyRemainCount is a string, so it is parsed, added to
                                    // numerically and stored back as text.
                                    gridPermission.QtyRemainCount = ((gridPermission.QtyRemainCount.ToDecimalNull() ?? 0) + maxFinsish.ToDecimal()).ToString();
                                }
                            }
                        }
                    }


                    // A group delete passes every ID and log entry; a single delete passes the
                    // first ID, the first log entry's serial and the Labeling form type.
                    if (groupDelete)
                    {
                        objGood.GroupDeleteGood(IDList, LogFormsBulkDataList);
                    }
                    else
                    {
                        objGood.DeleteGood(IDList[0], LogFormsBulkDataList.FirstOrDefault()?.DocNo, FormType.Labeling);
                    }

                    TransactionManager.EndTransaction();
                }
            }
            catch (Exception ex)
            {
                // Every exception reaches the rollback, including validation failures thrown
                // before BeginTransaction, and is then rethrown to the caller.
                TransactionManager.RollBackTransaction();

                // A foreign-key conflict on dbo.PermissionSerials becomes a message asking the
                // user to remove the serials from the production order first; the inner exception
                // is kept.
                if (ex.Message.Contains("conflicted with the REFERENCE") && ex.Message.Contains("dbo.PermissionSerials"))
                {
                    throw new Exception("ابتدا سریال های مورد نظر را از سفارش تولید حذف کنید", ex.InnerException);
                }
                else
                {
                    throw ex;
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Returns the comma-separated good IDs from InsertGoodsInfo on success, or "-1" when a
        /// check refuses the save after showing its own message; exceptions are rethrown after the
        /// catch below.
        /// </summary>
        private string SaveGoodInformation(int PrintNo, string SerialNo)
        {
            string returnGoodID = "-1";
            GridPermissionLine drPermissionLine = new GridPermissionLine();
            decimal RemainingNum = new decimal();

            try
            {

                // The sequence property check and the same-parts serial check run first; either
                // returning true refuses the save.
                if (SeqPropCheckInPacking(PrintNo) || CheckSamePartsSerialCheckInPacking(PrintNo))
                    return "-1";

                if (drProduct.PropIDForValidWeight != null)
                {
                    rdsWeightTextBox txtPropForWeight;
                    // The weight box is found by the name "txt" plus ValidWeightNameEng, and
                    // indexing [0] throws if no such control exists.
                    txtPropForWeight = Controls.Find("txt" + drProduct.ValidWeightNameEng, true)[0] as rdsWeightTextBox;

                    // For an out-of-range weight, a product with NotValidWeightSaveAction asks the
                    // user and stops on No. Without that flag, saving continues only if the user
                    // holds the btnNotValidWeightSaveAction button permission; otherwise an
                    // exception is thrown.
                    if (drProduct.PropIDForValidWeight != null && txtPropForWeight != null && !ValidateWeight(Convert.ToSingle(txtPropForWeight.WeightText)))
                    {
                        if (drProduct.NotValidWeightSaveAction && rdsMessageBox.Show("وزن در بازه مجاز نمی باشد\n آیا ثبت انجام گردد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            return "-1";
                        }
                        else if (!drProduct.NotValidWeightSaveAction && !General.Instance.GetButtonPermission(lstButtonPermission, "btnNotValidWeightSaveAction"))
                        {
                            throw new Exception("وزن در بازه مجاز نمی باشد.");
                        }
                    }
                }

                lblStatus.Text = "Saving...";
                if (chkAutoRefreshForm.Checked)
                {
                    Refresh();
                }
                // -2 means GoodCodeValidation has already shown its message.
                int GoodCodeID = GoodCodeValidation();
                if (GoodCodeID == -2)
                {
                    return "-1";
                }
                // This call sets TypesHaveNotPermissionOrNotActive. When it is true, both the
                // permission checks here and the permission linking after the insert are skipped.
                CheckTypesHaveNotPermission();
                if (!TypesHaveNotPermissionOrNotActive)
                {
                    if (PermissionID == 0)
                    {
                        rdsMessageBox.Show(".لطفا سفارش تولید انتخاب شود", "انتخاب سفارش تولید", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return "-1";
                    }
                    else if (DraftedPermission)
                    {
                        rdsMessageBox.Show(".مجوز جاری بسته شده است لطفا مجوز دیگری را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return "-1";
                    }
                    else if (PermissionID != 0)
                    {
                        // The first line matching the good code, ordered by Order_NotRemainCount,
                        // is chosen. The same ordering is used again after the insert to find the
                        // line to update.
                        drPermissionLine = lstPermissionLine.OrderBy(o => o.Order_NotRemainCount).FirstOrDefault(s => s.GoodCodeID == GoodCodeID);

                        if (drPermissionLine == null)
                        {
                            rdsMessageBox.Show(".سفارش تولید انتخابی شامل این محصول نمی باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return "-1";
                        }
                        else if (CheckTypesIDInPermissionLine(drPermissionLine.PermissionLineTypesID, out string TypesName))
                        {
                            rdsMessageBox.Show(".سفارش تولید انتخابی شامل این محصول با " + TypesName + " انتخابی نمی باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return "-1";

                        }
                        else if (drPermissionLine.QtyReservation >= drPermissionLine.Qty)
                        {
                            rdsMessageBox.Show(".تعداد سریال های وارده برای محصول سفارش تولید به حد نصاب رسیده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return "-1";
                        }
                        else if (drPermissionLine.NotAllowedLoading)
                        {
                            rdsMessageBox.Show("محصول انتخابی در حالت hold می باشد.", "");
                            return "-1";
                        }
                        // Remaining is computed from the database sum of serials on the line, with
                        // 0 if the table or value is null. Example: Qty 100 and SumSerial 97 give
                        // 3 remaining; a txtQty of 2 with PrintNo 2 needs 4, so the save is
                        // refused.
                        decimal SumSetPermissionQty = objPermission.GetSimplePermissionLineSerialCountFProduceByPermissionID(drPermissionLine.PermissionLineID.ToString())?.Rows[0]["SumSerial"].ToDecimalNull() ?? 0;
                        RemainingNum = drPermissionLine.Qty - SumSetPermissionQty;
                        // An empty or non-numeric txtQty counts as 1 per label.
                        decimal qtyNamber = Controls.Find("txtQty", true)[0].Text.ToDecimalNull() ?? 1;
                        if ((qtyNamber) * PrintNo > RemainingNum)
                        {
                            rdsMessageBox.Show(".تعداد باقی مانده برای محصول کافی نمی باشد ", "");
                            return "-1";
                        }
                    }

                }
                // The insert happens only after every check has passed; the result may hold
                // several comma-separated IDs.
                returnGoodID = InsertGoodsInfo(GoodCodeID, PrintNo, SerialNo);
                if (PermissionID != 0 && !TypesHaveNotPermissionOrNotActive)
                {
                    decimal qtyNamber = (Controls.Find("txtQty", true)[0].Text.ToDecimalNull() ?? 1);
                    decimal QtyForSetSelectedPermission = qtyNamber;
                    // One permission serial is inserted per returned ID, each carrying the same
                    // SerialNo and the quantities from txtQty and txtQty2; an empty txtQty2 gives
                    // null.
                    string[] arrayOfReturnGoodIDs = returnGoodID.Split(',');
                    foreach (string item in arrayOfReturnGoodIDs)
                    {
                        objPermission.InsertPermissionSerials("-1", SerialNo, drPermissionLine.PermissionLineID.ToString(), ((int)(PermissionFormType.Labeling)).ToInt16().ToString(), General.CurrentUserID.ToString(),
                            Controls.Find("txtQty", true).IsNullOrDBNullOrEmpty() ? 1 : Controls.Find("txtQty", true)[0].Text.ToDecimal(),
                            Controls.Find("txtQty2", true).IsNullOrDBNullOrEmpty() ? null : Controls.Find("txtQty2", true)[0].Text.ToDecimalNull(),
                            item);
                    }

                    // Updates the in-memory line. Example: Qty 100 and SumSerial 90 give 10
                    // remaining; qty 2 with PrintNo 3 leaves 4, so QtyReservation becomes 96 and
                    // QtyRemainCount becomes "4".
                    var plMaxFinish = lstPermissionLine.OrderBy(o => o.Order_NotRemainCount).First(s => s.GoodCodeID == GoodCodeID);
                    RemainingNum -= (QtyForSetSelectedPermission * PrintNo);
                    plMaxFinish.QtyReservation = plMaxFinish.Qty - RemainingNum;
                    plMaxFinish.QtyRemainCount = "" + RemainingNum;


                    // ClosePermission runs after every successful linked save.
                    ClosePermission();
                }

                if (chkEnableLED.Checked)
                {
                    // When the LED box is checked, PropIDForLED.Value must hold a value, otherwise
                    // this throws.
                    PropNameEngForLED = GoodPropertyManager.GetPropertiesByID(drProduct.PropIDForLED.Value).NameEng;
                    ShowProductionCounter(PropNameEngForLED);
                }

                lblStatus.Text = PrintNo.ToString() + " Serial Was Saved";
                if (chkAutoRefreshForm.Checked)
                {
                    Refresh();
                }

                return returnGoodID;

            }
            catch (Exception ex)
            {
                // On failure, the cached last-checked good code ID is reset to -1 unless a stuff
                // item is selected.
                if (!IsStuffSelected)
                    _LastChkGoodCode.GoodCodeID = -1;

                throw ex;
            }
        }

        /// <summary>
        /// Pre-print save: it skips the weight, sequence and permission checks, inserts with an
        /// empty serial and always refreshes the form.
        /// </summary>
        private string SaveGoodPrePrintInformation(int PrintNo)
        {
            try
            {
                lblStatus.Text = "Saving...";
                Refresh();
                int GoodCodeID = GoodCodeValidation();
                if (GoodCodeID == -2)
                {
                    return "-1";
                }

                string returnGoodID = InsertGoodsInfo(GoodCodeID, PrintNo, "");

                lblStatus.Text = PrintNo.ToString() + " Serial Was Saved";
                Refresh();

                return returnGoodID;
            }
            catch (Exception ex)
            {
                if (!IsStuffSelected)
                    _LastChkGoodCode.GoodCodeID = -1;

                throw ex;
            }
        }

        /// <summary>
        /// Returns -2 when the code is rejected, after showing a message and focusing txtGoodCode;
        /// otherwise returns the good code ID. A -1 passes through as a valid result when
        /// ISWithoutGoodCode is true.
        /// </summary>
        private int GoodCodeValidation()
        {
            // Any underscore in the good code text is treated as no product chosen.
            if (txtGoodCode.Text.Contains("_"))
            {
                rdsMessageBox.Show("محصول مورد نظر خود را جهت لیبلینگ انتخاب کنید ", "کد کالا نامعتبر", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                txtGoodCode.Focus();
                return -2;
            }
            else
            {
                // InsertOrGet_GoodCode returns a decimal that is cast to int on return; its own -2
                // is passed on without another message.
                decimal GoodCodeID = InsertOrGet_GoodCode();
                if (GoodCodeID == -1 && !ISWithoutGoodCode)
                {
                    rdsMessageBox.Show("محصول مورد نظر خود را جهت لیبلینگ انتخاب کنید ", "کد کالا نامعتبر", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    txtGoodCode.Focus();
                    return -2;
                }
                else if (GoodCodeID == -2)
                {
                    return -2;
                }
                return (int)GoodCodeID;
            }
        }
        /// <summary>
        /// Only properties flagged ClearValue are reset. Controls are found by the prefix txt, cmb
        /// or pic plus NameEng, and other selection modes are left unchanged.
        /// </summary>
        private void ClearValues()
        {
            try
            {
                foreach (var p in lstGoodProperties.Where(p => p.ClearValue))
                {
                    if (p.SelectionMode == SelectionMode.Text)
                    {
                        Controls.Find("txt" + p.NameEng, true)[0].Text = "";
                    }
                    else if (p.SelectionMode == SelectionMode.ComboBox || p.SelectionMode == SelectionMode.MultiChoice)
                    {
                        var cmb = Controls.Find("cmb" + p.NameEng, true)[0] as rdsComboBox;
                        cmb.EditValue = null;
                    }
                    else if (p.SelectionMode == SelectionMode.Picture)//تصویر
                    {
                        var pic = Controls.Find("pic" + p.NameEng, true)[0] as evvevikPictureBox;
                        pic.LoadImageData = null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void ShowSumWeight()
        {
            try
            {
                // The sum is queried only while the status item is visible. It filters by product
                // date plus saloon, shift and NomrehNakh, each 0 when the combo is absent or
                // empty.
                if (tsSumWeight.Visible)
                {
                    tsSumWeight.Text = "جمع کل وزن خالص (F6)    " + objGood.GetSumWeight(dpkProductDate.Text, (Controls.Find("cmbSaloon", true).Count() == 0) ? 0 : ChkNullCmb4ShowSumWeight(Controls.Find("cmbSaloon", true)[0] as LookUpEdit), (Controls.Find("cmbShift", true).Count() == 0) ? 0 : ChkNullCmb4ShowSumWeight(Controls.Find("cmbShift", true)[0] as LookUpEdit), (Controls.Find("cmbNomrehNakh", true).Count() == 0) ? 0 : ChkNullCmb4ShowSumWeight(Controls.Find("cmbNomrehNakh", true)[0] as LookUpEdit)).Rows[0]["SumNetWeight"].ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns 0 for a null or empty EditValue; any other value is cast straight to int, so it
        /// must hold a boxed int.
        /// </summary>
        private int ChkNullCmb4ShowSumWeight(LookUpEdit cmb)
        {
            int IDFilter = 0;
            if (!cmb.EditValue.IsNullOrEmpty())
            {
                IDFilter = (int)(cmb.EditValue);
            }
            return IDFilter;
        }
        /// <summary>
        /// Groups the goods into Object4Print entries, one per label path and printer pair, each
        /// holding concatenated IDs and a per-entry error text, then prints them with RunStimul.
        /// Returns "" on success or the error text, in which case idsPrinted is null.
        /// </summary>
        private string PrintLabelByGoodID(List<string> AllGoodID, bool IsPreview, rdsTextBox.Languages Language, short PrintNo, string cmbLabelsText, string[] CommentsArray, out List<global::Printing.IDsPrinted> idsPrinted)
        {
            try
            {
                List<global::Printing.Object4Print> obj4Print = new List<global::Printing.Object4Print>();
                Dictionary<string, string> commentParamArr = new Dictionary<string, string>();
                // Comments become parameters named Comment1, Comment2 and so on, in array order.
                for (int i = 0; i < CommentsArray.Count(); i++)
                {
                    commentParamArr.Add("Comment" + (i + 1).ToString(), CommentsArray[i]);
                }

                foreach (string eachIDs_IsDirty in AllGoodID)
                {
                    string LabelPath;
                    // The last character of each entry is dropped to get the good ID; in pre-print
                    // mode the ID is always -1.
                    int goodID = PackingInterfaceMode == PackingFormInterfaceMode.PrePrint ? -1 : (eachIDs_IsDirty.Remove(eachIDs_IsDirty.Length - 1, 1)).ToInt32();
                    // Preview and PrintNo -3 are passed as the same flag when looking up the label
                    // rows for the good.
                    DataTable dt = FindLabelPath_Printer(goodID, cmbLabelsText, PrintNo == -3 || IsPreview, 1);
                    foreach (DataRow dr in dt.Rows)
                    {
                        string errorInLabelToPrint = "";
                        // The choice of English label uses the LabelLanguage field, not the
                        // Language parameter; for example, Box.mrt becomes BoxEng.mrt.
                        if (LabelLanguage == rdsTextBox.Languages.English)
                        {
                            LabelPath = dr["LabelPath"].ToString().Replace(".mrt", "Eng.mrt");
                        }
                        else
                        {
                            LabelPath = dr["LabelPath"].ToString();
                        }
                        // A missing path or file does not throw; it is stored as error text for
                        // this entry so printing can report it per good.
                        if (string.IsNullOrEmpty(LabelPath))
                        {
                            errorInLabelToPrint = PackingInterfaceMode == PackingFormInterfaceMode.PrePrint ? $"لیبل جهت چاپ مشخص نشده است\n{LabelPathGoodPrePrint}" : "لیبل جهت چاپ مشخص نشده است";
                        }
                        if (!File.Exists(LabelPath))
                        {
                            errorInLabelToPrint = " فایل لیبل " + LabelPath.SplitAndGetLastOne(new[] { '\\' }) + " وجود ندارد";
                        }

                        //اولین دور
                        if (obj4Print.Count <= 0)
                        {
                            // The first label row always starts a new group.
                            obj4Print.Add(new global::Printing.Object4Print()
                            {
                                IDs = eachIDs_IsDirty,
                                PathAndPrinter = new[] { LabelPath, dr["PrinterName"].ToString() },
                                Error = new Dictionary<string, string>() { { eachIDs_IsDirty, errorInLabelToPrint } }
                            });
                        }//دور دوم به بعد
                        else if (obj4Print.Last().PathAndPrinter[0] == LabelPath && obj4Print.Last().PathAndPrinter[1] == (dr["PrinterName"].ToString()))//مشابه آخری
                        {
                            // A row with the same path and printer as the last group is normally
                            // merged into it. With PrintNo -3, several label rows and an ID not
                            // yet in that group, a separate group is started instead.
                            if (PrintNo == -3 && dt.Rows.Count != 1 && !obj4Print.Last().IDs.Split(',').Contains(eachIDs_IsDirty.Remove(eachIDs_IsDirty.Length - 1)))
                            {
                                obj4Print.Add(new global::Printing.Object4Print()
                                {
                                    IDs = eachIDs_IsDirty,
                                    PathAndPrinter = new[] { LabelPath, dr["PrinterName"].ToString() },
                                    Error = new Dictionary<string, string> { { eachIDs_IsDirty, errorInLabelToPrint } }
                                });
                            }
                            else
                            {
                                // If the ID is already in the last group its error text is
                                // overwritten, otherwise it is added. The entry is appended to IDs
                                // in both cases.
                                if (obj4Print.Last().IDs.Split(',').Contains(eachIDs_IsDirty.Remove(eachIDs_IsDirty.Length - 1)))
                                {
                                    obj4Print.Last().Error[eachIDs_IsDirty] = errorInLabelToPrint;
                                }
                                else
                                {
                                    obj4Print.Last().Error.Add(eachIDs_IsDirty, errorInLabelToPrint);
                                }
                                obj4Print.Last().IDs += eachIDs_IsDirty;
                            }
                        }
                        else//متفاوت با آخری
                        {
                            // A row differing from the last group always starts a new group when
                            // the good has a single label row. With several rows, an earlier group
                            // with the same path and printer receives the entry instead.
                            var existObj4Print = dt.Rows.Count == 1 ? null : obj4Print.FirstOrDefault(a => a.PathAndPrinter[0] == LabelPath && a.PathAndPrinter[1] == dr["PrinterName"].ToString());
                            if (existObj4Print != null)
                            {
                                existObj4Print.IDs += eachIDs_IsDirty;
                                existObj4Print.Error.Add(eachIDs_IsDirty, errorInLabelToPrint);
                            }
                            else
                            {
                                obj4Print.Add(new global::Printing.Object4Print()
                                {
                                    IDs = eachIDs_IsDirty,
                                    PathAndPrinter = new[] { LabelPath, dr["PrinterName"].ToString() },
                                    Error = new Dictionary<string, string> { { eachIDs_IsDirty, errorInLabelToPrint } }
                                });
                            }
                        }
                    }
                    // In preview only the first entry of AllGoodID is processed.
                    if (IsPreview) // برای تب لیبلینگ در فرم چاپ
                    {
                        break;
                    }
                }

                // RunStimul receives the groups, PrintNo, the comment parameters and the preview
                // flag, plus 10 in pre-print mode and 0 otherwise.
                idsPrinted = new global::Printing().RunStimul(obj4Print
                    , PrintNo
                    , commentParamArr
                    , IsPreview
                    , PackingInterfaceMode == PackingFormInterfaceMode.PrePrint ? 10 : 0
                );
                return "";
            }
            catch (Exception ex)
            {
                idsPrinted = null;
                // Failures are returned as text, preferring the inner exception's message when
                // there is one.
                return ex.InnerException == null ? ex.Message : ex.InnerException.Message.ToString();
            }
        }
        #endregion

    }
}
