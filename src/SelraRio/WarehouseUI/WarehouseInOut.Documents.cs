/*
 * Checks scanned serials against the open warehouse document and keeps every scan in lstSerials
 * with a status, loads a saved document and its lines into the form, resolves a counterparty from
 * its code, mails a saved document and sets up the serial grids. A scan goes from
 * InsertSerialToGrid to InsertSerialToList, which gives new rows negative IDs. btnFindDoc_Click
 * opens the document list and passes the chosen ID to ShowDocInformation, which refills lstSerials
 * from the saved lines and rebinds through SetgrdSerialDataSource. The shared state includes
 * lstSerials, WarehouseInOutID, PermissionID and EditBool; EditBool turns true once a document is
 * shown and gates the mail button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Model.Table.Good;
using Model.Table.Store;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Good;
using Utility;
using Utility.Classes;
using WarehouseInOutLineRow = Model.Table.WarehouseInOutLine.WarehouseInOutLineRow;
using WarehouseInOutLineViewModel = SharedLibrary.WarehouseInOutLine.WarehouseInOutLineViewModel;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// The document steps this screen calls and no piece of it holds, written after the same steps
    /// of WarehouseMobility (and the counterparty lookup of StuffWarehouseInOut) with this
    /// screen's controls.
    /// </summary>
    public partial class WarehouseInOut : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Checks one scanned serial against the document and adds it to lstSerials with its
        /// status; invalid scans are kept so the user sees why they failed.
        /// </summary>
        public void InsertSerialToGrid(GoodInfoRow goodInfo, string Serial, string DocNo, int StoreID, string CustomerCode, int? PermissionLineID = null, bool ReadedByPallet = false)
        {
            // A null StatusName means the scan is valid; the else-if chain below stops at the
            // first failed check and puts its message here.
            string StatusName = null;
            // Unknown goods are still listed, with GoodID -1, GoodCodeID -1 and action 0, so the
            // user sees them as undefined.
            if (goodInfo.IsNull())
            {
                InsertSerialToList(Serial, "", "", -1, "تعریف نشده", false, 0, DocNo, -1, PermissionLineID, null, 0, 0, "", "", CustomerCode, ReadedByPallet);
                return;
            }
            // The quality status is read only when CheckQC is set; a null skips the quality check
            // below.
            int? VerifiedStatusId = CheckQC ? new VerifiedGoodsManager(General.ProductID).GetVerifiedStatusByID(goodInfo.ID) : null;
            // A missing stock figure counts as zero in the direction check below.
            decimal GoodIsExist = goodInfo.IsExist ?? 0;
            decimal GoodIsExistQty2 = goodInfo.IsExistQty2 ?? 0;
            // A goods type is recorded only when the document is tied to a permission
            // (PermissionID is not -1) and a permission-line property is configured.
            int? goodTypeID = PermissionID != -1 && objPermission.PropForPermissionLine != null ? goodInfo.GoodTypesIDForPermissionLine : default(int?);

            // A serial already listed with an Action other than -1 is not added again; only the
            // message changes, unlike the invalid scans, which are added.
            if (lstSerials.Any(p => p.Serial == Serial && p.Action != -1))
            {
                lblMessage1.Text = "سريال تكراري است";
                return;
            }
            // The checks run in order: store, stock against direction, quality, FEFO. With
            // DocAction above 0 a serial already in stock fails, and below 0 a serial not in stock
            // fails; for example, DocAction 1 with GoodIsExist 2 fails as already received.
            // DocAction 0 skips this check. A quality status of 0 means rejected, and any negative
            // status means not checked.
            if (aValidGoodCodeForStore != null && !aValidGoodCodeForStore.Contains(goodInfo.GoodCodeID.ToString()))
                StatusName = "انبار نامعتبر";
            else if (DocAction != 0 && (DocAction > 0 ? GoodIsExist > 0 : GoodIsExist <= 0))
                StatusName = DocAction > 0 ? "قبلا رسيد شده است " : "در انبار موجود نیست";
            else if (VerifiedStatusId != null && VerifiedStatusId < 1)
                StatusName = VerifiedStatusId == 0 ? "رد کیفیت شده است" : "کنترل کیفیت نشده است";
            else if (dtProduct.IsActiveFEFO && !((StoreRow)cmbStore.SelectedItem).IsActiveFEFO.IsNullOrDBNullOrEmpty() && ((StoreRow)cmbStore.SelectedItem).IsActiveFEFO.ToBoolean())
            {
                // An earlier batch of the good still in the store must leave first.
                var FEFO_Chk = lstProperties.FirstOrDefault(x => x.ID == dtProduct.PropIDForFEFO_CHK.Value)?.NameEng;
                // FEFO applies only when both the product and the selected store have it active.
                var FEFO_Show = lstProperties.FirstOrDefault(x => x.ID == dtProduct.PropIDForFEFO_Show.Value)?.NameEng;
                // Missing FEFO property settings raise an exception instead of a status, so the
                // serial is not added at all.
                if (FEFO_Chk == null || FEFO_Show == null)
                    throw new Exception("تنظیمات FEFO چک شود - پشتیبانی");
                // Any returned row fails the scan, and the message shows the FEFO_Show value of
                // the first row.
                var dtResult = objWarehouseInOut.CheckFEFOStatus(General.GetActiveAndStatusValidPeriodIDByStore(StoreID, IsFinisher), goodInfo.GoodCodeID, goodInfo.Barcode, FEFO_Chk, FEFO_Show, false, null);
                if (dtResult.Rows.Count > 0)
                    StatusName = " خطا FEFO  بچ موجود :  " + dtResult.Rows[0][FEFO_Show].ToString();
            }
            // Valid scans get action 1 and invalid ones action 0; both are listed.
            bool valid = StatusName == null;
            InsertSerialToList(Serial, goodInfo.Barcode, goodInfo.GoodCodeName, goodInfo.ID, valid ? "معتبر" : StatusName, valid, valid ? 1 : 0, DocNo, goodInfo.GoodCodeID, PermissionLineID, goodTypeID,
                GoodIsExist, GoodIsExistQty2, goodInfo.UnitName, goodInfo.SecUnitName, CustomerCode, ReadedByPallet);
        }

        private void InsertSerialToList(string Serial, string Barcode, string GoodCodeName, int GoodID, string StatusName, bool StatusValid,
                                        int action, string DocNo, int GoodCodeID, int? PermissionLineID, int? GoodTypesID,
                                        decimal IsExistQty, decimal IsExistQty2, string UnitName, string SecUnitname, string CustomerCode, bool ReadedByPallet)
        {
            // New rows take an ID one below the lowest negative ID so far, which keeps them apart
            // from loaded rows that carry their saved IDs. For example, existing -1 and -3 give
            // -4, and a list with no negative IDs gives -1. Both quantities start at the serial's
            // stock figures.
            lstSerials.Add(new WarehouseInOutLineViewModel
            {
                ID = (lstSerials.Where(x => x.ID < 0).Select(x => x.ID).DefaultIfEmpty(0).Min()) - 1,
                Action = action,
                Serial = Serial,
                Barcode = Barcode,
                GoodCodeName = GoodCodeName,
                GoodID = GoodID,
                StatusValid = StatusValid,
                StatusName = StatusName,
                DocNo = DocNo,
                CustomerCode = CustomerCode,
                PermissionLineID = PermissionLineID,
                GoodTypesID = GoodTypesID,
                HasPermission = PermissionLineID != null,
                GoodCodeID = GoodCodeID,
                Qty = IsExistQty,
                IsExistQty = IsExistQty,
                Qty2 = IsExistQty2,
                IsExistQty2 = IsExistQty2,
                UnitName = UnitName,
                SecUnitName = SecUnitname,
                ReadedByPallet = ReadedByPallet
            });
            // Clears any earlier duplicate message once a row is added.
            lblMessage1.Text = "";
        }

        /// <summary>
        /// For each serial of the list: whether its stock movements in the store's active period
        /// forbid this document, i.e. already received for a receipt, no longer in stock for an
        /// issue.
        /// </summary>
        private IEnumerable<(string, bool)> GetSumDocActionBySerials(string Serials, int StoreID)
        {
            // Receipts are checked without a period, while issues are checked within the store's
            // active, status-valid period.
            DataTable dt = DocAction > 0
                ? objWarehouseInOut.SerialsRec_StatusInWarehouse(Serials)
                : objWarehouseInOut.SerialsHav_StatusInWarehouse(Serials, General.GetActiveAndStatusValidPeriodIDByStore(StoreID, IsFinisher));
            // The flag is true when the serial blocks the document: a positive SumDocAction for a
            // receipt, or a sum at or below zero for an issue. ToList runs the check once, using
            // DocAction as it is at that moment.
            return dt.Rows.Cast<DataRow>().Select(r => (r["Serial"].ToString(), DocAction > 0 ? r["SumDocAction"].ToDecimal() > 0 : r["SumDocAction"].ToDecimal() <= 0)).ToList();
        }

        private void txtFromToCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData != Keys.Enter)
                    return;
                // The Tag is reset first, so a failed lookup leaves no counterparty ID behind.
                txtFromToName.Tag = null;
                List<Model.Table.FromTo.FromToRow> lst = objFromTo.GetFromToByCode(txtFromToCode.Text);
                // Only an exact single match fills the fields; no match or several matches clear
                // the code and name but leave the address.
                if (lst.Count == 1)
                {
                    txtFromToName.Tag = lst[0].ID;
                    txtFromToName.Text = lst[0].Name;
                    txtFromToCode.Text = lst[0].Code;
                    txtCustomerAddress.Text = lst[0].Address;
                }
                else
                {
                    txtFromToCode.Text = "";
                    txtFromToName.Text = "";
                }
            }
            catch (Exception exc)
            {
                HandleException.GetError(exc, "", "", false);
            }
        }

        /// <summary>
        /// Sending by mail is offered only for a saved document whose counterparty has an address.
        /// </summary>
        private void lblEmail_TextChanged(object sender, EventArgs e)
        {
            // EditBool is set by ShowDocInformation, so the button stays off until a document has
            // been loaded.
            btnSendMail.Enabled = EditBool && !string.IsNullOrEmpty(lblEmail.Text);
        }

        /// <summary>
        /// Mails the saved document to the counterparty's address from the address in the e-mail
        /// settings; with send false nothing goes.
        /// </summary>
        private void SendEmail(bool send)
        {
            // Returns without sending when send is false, when no e-mail settings row exists or
            // when the counterparty has no address; the sender is the Email of the first settings
            // row.
            if (!send || dtEmailInfo.Rows.Count == 0 || string.IsNullOrEmpty(lblEmail.Text))
                return;
            var result = objEmailInfo.SendEmailByWarehouseInOutID(WarehouseInOutID, DocAction, txtDocNo.Text, dtEmailInfo, "", "", dtEmailInfo.Rows[0]["Email"].ToString(), lblEmail.Text);
            // A message box appears only when the send call returns text.
            if (!string.IsNullOrEmpty(result.messageText))
                rdsMessageBox.Show(result.messageText, "ارسال ایمیل");
        }

        private void SetGridSerialProperty(bool IsRestoreLayoutFromRegistry)
        {
            // The saved layout is restored first, so the captions, visibility and read-only flags
            // set below take effect after it.
            if (IsRestoreLayoutFromRegistry)
                General.RestoreGridLayoutFromRegistry(grdSerial, "grdViewSerial", regSubKey);
            grdViewSerial.Columns["ID"].Visible = false;
            grdViewSerial.Columns["Serial"].Caption = "سريال";
            grdViewSerial.Columns["GoodCodeName"].Caption = "شـرح کـالا";
            grdViewSerial.Columns["StatusName"].Caption = "وضعيت";
            grdViewSerial.Columns["TransNo"].Caption = "تعداد عملیات انبار";
            grdViewSerial.Columns["LastFromTo"].Caption = "آخرین طرف حساب";
            grdViewSerial.Columns["HasPermission"].Caption = "ش مجوز";
            grdViewSerial.Columns["Qty"].Caption = "مقدار اصلی";
            grdViewSerial.Columns["Qty"].DisplayFormat.FormatType = FormatType.Numeric;
            grdViewSerial.Columns["Qty"].DisplayFormat.FormatString = "{0:0.####}";
            grdViewSerial.Columns["IsExistQty"].Caption = "موجودی";
            grdViewSerial.Columns["Qty2"].Caption = "مقدار فرعی";
            grdViewSerial.Columns["Qty2"].DisplayFormat.FormatType = FormatType.Numeric;
            grdViewSerial.Columns["Qty2"].DisplayFormat.FormatString = "{0:0.####}";
            grdViewSerial.Columns["UnitName"].Caption = "واحد اصلی";
            grdViewSerial.Columns["SecUnitName"].Caption = "واحد فرعی";
            // TransNo gets a caption above but ends hidden here; the null check skips names the
            // grid has no column for.
            foreach (var hidden in new[] { "UnitPrice", "TotalPrice", "StatusValid", "DocNo", "GoodID", "GoodCodeID", "Action", "CustomerCode", "PermissionLineID",
                "Barcode", "SavedQty", "IsExistQty2", "SavedQty2", "TransNo", "GoodTypesID", "IsExistReturnQty" })
            {
                if (grdViewSerial.Columns[hidden] != null)
                    grdViewSerial.Columns[hidden].Visible = false;
            }
            // Quantities are typed in the grid (grdViewSerial_ValidatingEditor checks them); the
            // other columns are read-only.
            foreach (GridColumn column in grdViewSerial.Columns)
            {
                column.OptionsColumn.ReadOnly = column.FieldName != "Qty" && column.FieldName != "Qty2";
            }
        }

        private void SetGridSerialInfoProperty()
        {
            // Runs only once the grid is bound and has columns; otherwise the named columns do not
            // exist.
            if (grdViewSerialInfo.Columns.Count > 0)
            {
                grdSerialInfo.RightToLeft = RightToLeft.Yes;
                grdViewSerialInfo.Columns["PropertyName"].Caption = "نام";
                grdViewSerialInfo.Columns["PropertyValue"].Caption = "مقدار";
                grdViewSerialInfo.Columns["PropertyOrder"].Visible = false;
                grdViewSerialInfo.Columns["PropertyName"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdViewSerialInfo.Columns["PropertyName"].AppearanceCell.Options.UseTextOptions = true;
            }
        }

        private void ShowSelectedRowIndex()
        {
            if (grdViewSerial.SelectedRowsCount == 1)
            {
                // Shows the 1-based position over the total; for example, focused handle 4 of 10
                // rows shows "5/10". It assumes the grid is bound to the serial list.
                lblSerialCount.Text = Convert.ToString(grdViewSerial.FocusedRowHandle + 1) + "/" + ((List<WarehouseInOutLineViewModel>)grdSerial.DataSource).Count.ToString();
            }
        }

        private void btnFindDoc_Click(object sender, EventArgs e)
        {
            try
            {
                // A StoreID of 0 falls back to the store chosen in the combo.
                WarehouseInOutList frmList = new WarehouseInOutList(StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : StoreID);
                frmList.DocTypeID = DocTypeID.ToString();
                frmList.DocAction = DocAction;
                frmList.IsReturn = IsReturn;
                frmList.Top = Top + 200;
                frmList.Left = Left + 300;
                frmList.ShowDialog();
                // An ID above 0 means a document was picked; the serial list is cleared before it
                // loads. Closing the list form without a pick changes nothing.
                if (frmList.WarehouseInOutID > 0)
                {
                    lstSerials.Clear();
                    WarehouseInOutID = frmList.WarehouseInOutID;
                    ShowDocInformation(WarehouseInOutID);
                }
                frmList.Dispose();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        public void ShowDocInformation(int WarehouseInOutID)
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;
                DataTable dtDoc = objWarehouseInOut.GetWarehouseInOutByID(WarehouseInOutID, General.CurrentUserID, -1);
                if (dtDoc.Rows.Count > 0)
                {
                    DataRow doc = dtDoc.Rows[0];
                    // The field is set only when the document row is found, but the lines below
                    // are still read for the given ID.
                    this.WarehouseInOutID = WarehouseInOutID;
                    txtDocNo.Text = doc["DocNo"].ToString();
                    // The Tag keeps the loaded number alongside the text.
                    txtDocNo.Tag = txtDocNo.Text;
                    cmbDocDate.Text = doc["DocDate"].ToString();
                    cmbUser.SelectedValue = doc["UserID"].ToInt32();
                    cmbStore.SelectedValue = doc["StoreID"].ToInt32();
                    txtDescription.Text = doc["Description"].ToString();
                    // A literal "NULL" text is shown as empty in the four subject fields.
                    txtSubject1.Text = doc["Subject1"].ToString() == "NULL" ? "" : doc["Subject1"].ToString();
                    txtSubject2.Text = doc["Subject2"].ToString() == "NULL" ? "" : doc["Subject2"].ToString();
                    txtSubject3.Text = doc["Subject3"].ToString() == "NULL" ? "" : doc["Subject3"].ToString();
                    txtSubject4.Text = doc["Subject4"].ToString() == "NULL" ? "" : doc["Subject4"].ToString();
                    cmbSubject5.EditValue = doc["Subject5"].ToIntNull();
                    cmbSubject6.EditValue = doc["Subject6"].ToIntNull();
                    txtDriver.Text = doc["Driver"].ToString();
                    txtCarryMachine.Text = doc["CarryMachine"].ToString();
                    txtDriverMobile.Text = doc["DriverMobile"].ToString();
                    txtMachineNo.Text = doc["MachineNo"].ToString();
                    txtCertificationNo.Text = doc["CertificationNo"].ToString();
                    txtBarname.Text = doc["Barname"].ToString();
                    txtCustomerAddress.Text = doc["CustomerAddress"].ToString();
                    txtRequestNo.Text = doc["RequestNo"].ToString();
                    if (!string.IsNullOrEmpty(doc["CostCenterID"].ToString()))
                        cmbCostCenter.SelectedValue = doc["CostCenterID"].ToInt32();
                    // The counterparty is filled only when stores do not replace counterparties
                    // and FromToID is positive; a missing record leaves the three fields empty.
                    if (!IsReplaceStoreWithFromTo && doc["FromToID"].ToInt32() > 0)
                    {
                        var fromTo = objFromTo.GetFromToByID(doc["FromToID"].ToInt32());
                        txtFromToName.Tag = fromTo?.ID;
                        txtFromToName.Text = fromTo?.Name;
                        txtFromToCode.Text = fromTo?.Code;
                    }
                    // Empty, DBNull or "NULL" in any case becomes an empty number.
                    txtPermissionNo.Text = doc["PermissionNo"].IsNullOrDBNullOrEmpty() || doc["PermissionNo"].ToString().ToUpper() == "NULL" ? "" : doc["PermissionNo"].ToString();
                    // With a number, a found permission sets PermissionID, fills its lines and
                    // locks the number, while a number with no match leaves all of these as they
                    // were; with no number, the lines grid is cleared and the field becomes
                    // editable.
                    if (!txtPermissionNo.Text.IsNullOrEmpty())
                    {
                        DataTable dtPermission = objPermission.GetPermissionByPermissionNoAndPermissionTypeID(txtPermissionNo.Text.ToInt32(), PermissionType.ToInt32(), cmbStore.SelectedValue.ToInt32());
                        if (dtPermission.Rows.Count > 0)
                        {
                            PermissionID = dtPermission.Rows[0]["ID"].ToInt32();
                            FillgrdPermissionLine(PermissionID);
                            txtPermissionNo.Properties.ReadOnly = true;
                        }
                    }
                    else
                    {
                        grdPermissionLine.DataSource = null;
                        txtPermissionNo.Properties.ReadOnly = false;
                    }
                    // StatusID is converted to the data type of the value column, so the stored
                    // value matches the list's values.
                    cmbStatusOfDoc.SelectedValue = Convert.ChangeType(doc["StatusID"], ((DataTable)cmbStatusOfDoc.DataSource).Columns[cmbStatusOfDoc.ValueMember].DataType);
                }

                string joinQ = "";
                string colQ = "";
                // The extra column and join are added only for a single-valued permission-line
                // property. For example, with NameEng "Color" the query adds Types_Color.ID as
                // PermissionLineTypesID, joined on G.ColorID.
                if (objPermission.PropForPermissionLine != null && !objPermission.PropForPermissionLine.IsMultiValue)
                {
                    colQ = ",Types_" + objPermission.PropForPermissionLine.NameEng + ".ID AS [PermissionLineTypesID] ";
                    joinQ = " INNER JOIN  Types AS Types_" + objPermission.PropForPermissionLine.NameEng + " ON G." + objPermission.PropForPermissionLine.NameEng + "ID = Types_" + objPermission.PropForPermissionLine.NameEng + ".ID ";
                }
                IList<WarehouseInOutLineRow> lines = objWarehouseInOut.GetWarehouseInOutLineByWarehouseInOutID(new SharedLibrary.WarehouseInOut.WarehouseInOutLineQueryModel
                {
                    WarehouseInOutID = WarehouseInOutID,
                    JoinQ = joinQ,
                    ColQ = colQ
                });
                // Clears the list again so the saved lines replace whatever was listed before.
                lstSerials.Clear();
                foreach (WarehouseInOutLineRow line in lines)
                {
                    // Loaded lines count as saved and valid with Action 0; a line with no ID gets
                    // the next negative one. Quantities are shown as magnitudes, and SavedQty and
                    // SavedQty2 keep the loaded values.
                    lstSerials.Add(new WarehouseInOutLineViewModel
                    {
                        ID = line.ID ?? (lstSerials.Where(x => x.ID < 0).Select(x => x.ID).DefaultIfEmpty().Min() - 1),
                        Action = 0,
                        Serial = line.Serial,
                        Barcode = line.Barcode,
                        GoodCodeName = line.GoodCodeName,
                        GoodID = line.GoodID,
                        StatusValid = true,
                        StatusName = "",
                        DocNo = txtDocNo.Value.ToString(),
                        TransNo = line.TransNo,
                        LastFromTo = "",
                        CustomerCode = "",
                        PermissionLineID = line.PermissionLineID,
                        GoodTypesID = line.PermissionLineID.HasValue && objPermission.PropForPermissionLine != null ? line.PermissionLineTypesID : null,
                        HasPermission = line.PermissionLineID.HasValue,
                        GoodCodeID = line.GoodCodeID,
                        Qty = Math.Abs(line.Qty),
                        SavedQty = Math.Abs(line.Qty),
                        Qty2 = Math.Abs(line.Qty2),
                        SavedQty2 = Math.Abs(line.Qty2),
                        UnitName = line.UnitName,
                        SecUnitName = line.SecUnitName
                    });
                }
                // The handler is detached while the document-number list is refilled, so selecting
                // index 0 does not run cmbDocNo_SelectedIndexChanged; it is attached again
                // afterwards.
                cmbDocNo.SelectedIndexChanged -= cmbDocNo_SelectedIndexChanged;
                cmbDocNo.Items.Clear();
                cmbDocNo.Items.Add(txtDocNo.Value.ToString());
                cmbDocNo.SelectedIndex = 0;
                cmbDocNo.SelectedIndexChanged += cmbDocNo_SelectedIndexChanged;
                SetgrdSerialDataSource();
                ShowSelectedRowIndex();
                // Marks the document as loaded; lblEmail_TextChanged reads this when enabling
                // mail.
                EditBool = true;
            }
            catch (Exception ex)
            {
                // On failure the exception text is shown, and the finally block resets the cursor
                // either way.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(ex.Message, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
