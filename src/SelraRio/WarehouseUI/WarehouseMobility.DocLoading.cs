/*
 * Loads a saved warehouse in/out document into the form: its header fields, its permission data
 * and its lines as entries in the serial grid. btnFindDoc_Click shows a document list, keeps the
 * chosen RecieptWarehouseInOutID and HavWarehouseInOutID, then calls ShowDocInformation.
 * ShowDocInformation sets FillRefRec, which decides which of the two IDs supplies lstSerials; when
 * it is set, the lines of HavWarehouseInOutID also fill lstRefSerials. InitSerialToList turns each
 * line row into a list entry, and UndoSavedSerialToList later uses the same FillRefRec choice to
 * put one good's saved line back into lstSerials. The grid setup methods set captions, visibility
 * and formats for grdViewSerial and grdViewSerialInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.WarehouseInOut;
using Utility.Classes;
using StoreRow = Model.Table.Store.StoreRow;
using WarehouseInOutLineRow = Model.Table.WarehouseInOutLine.WarehouseInOutLineRow;
using WarehouseInOutLineViewModel = SharedLibrary.WarehouseInOutLine.WarehouseInOutLineViewModel;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class WarehouseMobility : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Puts back the stored state of one good's line. It reads the saved line for goodID from
        /// the loaded document. If no saved line exists, it returns and nothing changes. If
        /// lstSerials has an entry with the same ID, every field of that entry is overwritten. If
        /// not, a new entry is added. Either way Action becomes 0 and StatusValid becomes true, so
        /// earlier in-memory changes to that line are dropped.
        /// </summary>
        private void UndoSavedSerialToList(int goodID, string docNo)
        {
            try
            {
                WarehouseInOutManager manager = objWarehouseInOut;
                WarehouseInOutLineGoodQueryModel query = new WarehouseInOutLineGoodQueryModel();
                // FillRefRec must already be set by ShowDocInformation, so this reads from the
                // same document that filled lstSerials.
                query.WarehouseInOutID = FillRefRec ? RecieptWarehouseInOutID : HavWarehouseInOutID;
                // As in ShowDocInformation, this query adds the Types join only for a
                // single-value permission-line property.
                query.JoinQ = objPermission.PropForPermissionLine != null && !objPermission.PropForPermissionLine.IsMultiValue
                    ? " INNER JOIN  Types AS Types_" + objPermission.PropForPermissionLine.NameEng + " ON G." + objPermission.PropForPermissionLine.NameEng + "ID = Types_" + objPermission.PropForPermissionLine.NameEng + ".ID "
                    : "";
                // ColQ refers to the Types_ alias that only JoinQ creates, so the two conditions
                // must stay the same.
                query.ColQ = objPermission.PropForPermissionLine != null && !objPermission.PropForPermissionLine.IsMultiValue
                    ? ",Types_" + objPermission.PropForPermissionLine.NameEng + ".ID AS [PermissionLineTypesID] "
                    : "";
                query.GoodID = goodID;

                // A null result means the good has no saved line in this document, and the method
                // stops here.
                WarehouseInOutLineRow itmSaved = manager.GetWarehouseInOutLineRowByWarehouseInOutID(query);
                if (itmSaved == null)
                    return;

                // SingleOrDefault throws when two entries share the ID, and the catch below passes
                // that exception on to the caller.
                WarehouseInOutLineViewModel serial = lstSerials.SingleOrDefault(SD => SD.ID == itmSaved.ID);
                if (serial != null)
                {
                    serial.ID = itmSaved.ID.Value;
                    serial.Action = 0;
                    serial.Serial = itmSaved.Serial;
                    serial.Barcode = itmSaved.Barcode;
                    serial.GoodCodeName = itmSaved.GoodCodeName;
                    serial.GoodID = itmSaved.GoodID;
                    serial.StatusValid = true;
                    serial.StatusName = "";
                    serial.DocNo = docNo;
                    serial.TransNo = itmSaved.TransNo;
                    serial.LastFromTo = "";
                    serial.CustomerCode = "";
                    serial.PermissionLineID = itmSaved.PermissionLineID;
                    serial.GoodTypesID = itmSaved.PermissionLineTypesID;
                    serial.HasPermission = itmSaved.PermissionLineID.HasValue;
                    serial.GoodCodeID = itmSaved.GoodCodeID;
                    // Stored quantities are shown as absolute values, so a stored Qty of -3
                    // becomes 3. SavedQty gets the same value, which makes the restored Qty equal
                    // to its saved baseline.
                    serial.Qty = Math.Abs(itmSaved.Qty);
                    serial.SavedQty = Math.Abs(itmSaved.Qty);
                    serial.IsExistQty = null;
                    serial.Qty2 = Math.Abs(itmSaved.Qty2);
                    serial.SavedQty2 = Math.Abs(itmSaved.Qty2);
                    serial.IsExistQty2 = null;
                    serial.UnitName = itmSaved.UnitName;
                    serial.SecUnitName = itmSaved.SecUnitName;
                }
                else
                {
                    WarehouseInOutLineViewModel newSerial = new WarehouseInOutLineViewModel
                    {
                        ID = itmSaved.ID.Value,
                        Action = 0,
                        Serial = itmSaved.Serial,
                        Barcode = itmSaved.Barcode,
                        GoodCodeName = itmSaved.GoodCodeName,
                        GoodID = itmSaved.GoodID,
                        StatusValid = true,
                        StatusName = "",
                        DocNo = docNo,
                        TransNo = itmSaved.TransNo,
                        LastFromTo = "",
                        CustomerCode = "",
                        PermissionLineID = itmSaved.PermissionLineID,
                        GoodTypesID = itmSaved.PermissionLineTypesID,
                        HasPermission = itmSaved.PermissionLineID.HasValue,
                        GoodCodeID = itmSaved.GoodCodeID,
                        Qty = Math.Abs(itmSaved.Qty),
                        SavedQty = Math.Abs(itmSaved.Qty),
                        IsExistQty = null,
                        Qty2 = Math.Abs(itmSaved.Qty2),
                        SavedQty2 = Math.Abs(itmSaved.Qty2),
                        IsExistQty2 = null,
                        UnitName = itmSaved.UnitName,
                        SecUnitName = itmSaved.SecUnitName
                    };
                    // The re-created entry keeps the saved ID and is added at the end of the list.
                    lstSerials.Add(newSerial);
                }
                lblMessage1.Text = "";
            }
            catch (Exception ex)
            {
                // The error goes to the caller unchanged. Nothing is shown to the user here.
                throw ex;
            }
        }

        /// <summary>
        /// Adds one line row to lstSerials as a grid entry. A row with no ID gets a temporary
        /// negative ID one below the smallest negative ID already in the list. With no negatives,
        /// DefaultIfEmpty gives 0, so the ID is -1. With -1 and -2 present, it is -3. This keeps
        /// temporary IDs unique and apart from saved positive IDs. Quantities are stored as
        /// absolute values, as in UndoSavedSerialToList.
        /// </summary>
        private void InitSerialToList(WarehouseInOutLineRow WarehouseInOutLine, string DocNo)
        {
            try
            {
                WarehouseInOutLineViewModel serial = new WarehouseInOutLineViewModel
                {
                    ID = WarehouseInOutLine.ID ?? (lstSerials.Where(x => x.ID < 0).Select(x => x.ID).DefaultIfEmpty().Min() - 1),
                    Action = 0,
                    Serial = WarehouseInOutLine.Serial,
                    Barcode = WarehouseInOutLine.Barcode,
                    GoodCodeName = WarehouseInOutLine.GoodCodeName,
                    GoodID = WarehouseInOutLine.GoodID,
                    StatusValid = true,
                    StatusName = "",
                    DocNo = DocNo,
                    TransNo = WarehouseInOutLine.TransNo,
                    LastFromTo = "",
                    CustomerCode = "",
                    PermissionLineID = WarehouseInOutLine.PermissionLineID,
                    GoodTypesID = WarehouseInOutLine.PermissionLineTypesID,
                    HasPermission = WarehouseInOutLine.PermissionLineID.HasValue,
                    GoodCodeID = WarehouseInOutLine.GoodCodeID,
                    Qty = Math.Abs(WarehouseInOutLine.Qty),
                    SavedQty = Math.Abs(WarehouseInOutLine.Qty),
                    IsExistQty = null,
                    Qty2 = Math.Abs(WarehouseInOutLine.Qty2),
                    SavedQty2 = Math.Abs(WarehouseInOutLine.Qty2),
                    IsExistQty2 = null,
                    UnitName = WarehouseInOutLine.UnitName,
                    SecUnitName = WarehouseInOutLine.SecUnitName
                };
                lstSerials.Add(serial);
                lblMessage1.Text = "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The saved layout is restored from the registry first, so the caption, visibility and
        /// format settings below always override it. The column lookups by field name expect each
        /// column to exist. GoodTypesID is the only one checked before use.
        /// </summary>
        private void SetGridSerialProperty()
        {
            General.RestoreGridLayoutFromRegistry(grdSerial, "grdViewSerial", regSubKey);
            grdViewSerial.Columns["ID"].Visible = false;
            grdViewSerial.Columns["Serial"].Caption = "سريال";
            grdViewSerial.Columns["GoodCodeName"].Caption = "شـرح کـالا";
            grdViewSerial.Columns["StatusName"].Caption = "وضعيت";
            grdViewSerial.Columns["TransNo"].Caption = "تعداد عملیات انبار";
            grdViewSerial.Columns["LastFromTo"].Caption = "آخرین طرف حساب";
            grdViewSerial.Columns["HasPermission"].Caption = "ش مجوز";
            grdViewSerial.Columns["HasPermission"].Caption = "ش مجوز";
            grdViewSerial.Columns["Qty"].Caption = "مقدار اصلی";
            grdViewSerial.Columns["Qty"].DisplayFormat.FormatType = FormatType.Numeric;
            // Shows up to four decimals and drops trailing zeros. For example, 2.50000 shows as
            // 2.5 and 3 shows as 3.
            grdViewSerial.Columns["Qty"].DisplayFormat.FormatString = "{0:0.####}";
            grdViewSerial.Columns["IsExistQty"].Caption = "موجودی";
            grdViewSerial.Columns["Qty2"].Caption = "مقدار فرعی";
            grdViewSerial.Columns["Qty2"].DisplayFormat.FormatType = FormatType.Numeric;
            grdViewSerial.Columns["Qty2"].DisplayFormat.FormatString = "{0:0.####}";
            grdViewSerial.Columns["UnitName"].Caption = "واحد اصلی";
            grdViewSerial.Columns["SecUnitName"].Caption = "واحد فرعی";
            // Each position is computed from Qty's index at the moment of assignment, so these
            // columns sit just before Qty. With Qty at 5, IsExistQty is set to 4.
            grdViewSerial.Columns["IsExistQty"].VisibleIndex = grdViewSerial.Columns["Qty"].VisibleIndex - 1;
            grdViewSerial.Columns["UnitName"].VisibleIndex = grdViewSerial.Columns["Qty"].VisibleIndex - 2;
            grdViewSerial.Columns["UnitPrice"].Visible = false;
            grdViewSerial.Columns["TotalPrice"].Visible = false;
            grdViewSerial.Columns["StatusValid"].Visible = false;
            grdViewSerial.Columns["DocNo"].Visible = false;
            grdViewSerial.Columns["GoodID"].Visible = false;
            grdViewSerial.Columns["GoodCodeID"].Visible = false;
            grdViewSerial.Columns["Action"].Visible = false;
            grdViewSerial.Columns["CustomerCode"].Visible = false;
            grdViewSerial.Columns["PermissionLineID"].Visible = false;
            grdViewSerial.Columns["Barcode"].Visible = false;
            grdViewSerial.Columns["SavedQty"].Visible = false;
            grdViewSerial.Columns["IsExistQty2"].Visible = false;
            grdViewSerial.Columns["Qty2"].Visible = true;
            grdViewSerial.Columns["SavedQty2"].Visible = false;
            grdViewSerial.Columns["SecUnitName"].Visible = true;
            grdViewSerial.Columns["TransNo"].Visible = false;
            // Only this column is checked for existence before its visibility is changed.
            if (!Extension.IsNullOrDBNullOrEmpty(grdViewSerial.Columns["GoodTypesID"]))
                grdViewSerial.Columns["GoodTypesID"].Visible = false;
            grdViewSerial.Columns["IsExistReturnQty"].Visible = false;
            // Every column is made read-only, so no cell in the serial grid can be edited in
            // place.
            foreach (GridColumn column in grdViewSerial.Columns)
            {
                column.OptionsColumn.ReadOnly = true;
            }
        }

        /// <summary>
        /// Only applied once the info grid has columns, that is, after a data source has produced
        /// them. Otherwise the lookups by field name would have nothing to find.
        /// </summary>
        private void SetGridSerialInfoProperty()
        {
            if (grdViewSerialInfo.Columns.Count > 0)
            {
                grdSerialInfo.RightToLeft = RightToLeft.Yes;
                grdViewSerialInfo.Columns["PropertyName"].Caption = "نام";
                grdViewSerialInfo.Columns["PropertyValue"].Caption = "مقدار";
                grdViewSerialInfo.Columns["PropertyOrder"].Visible = false;
                grdViewSerialInfo.Columns["PropertyName"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                // DevExpress applies the Far alignment set above only when UseTextOptions is true.
                grdViewSerialInfo.Columns["PropertyName"].AppearanceCell.Options.UseTextOptions = true;
            }
        }

        /// <summary>
        /// Writes the focused row's position and the row count to the group caption, such as "3/10"
        /// for the third of ten rows. FocusedRowHandle starts at 0, hence the +1. The count is read
        /// from whatever list is currently bound to grdSerial.
        /// </summary>
        private void ShowSelectedRowIndex()
        {
            if (grdViewSerial.SelectedRowsCount == 1)
            {
                grpLines.Text = Convert.ToString(grdViewSerial.FocusedRowHandle + 1) + "/" + ((List<WarehouseInOutLineViewModel>)grdSerial.DataSource).Count.ToString();
            }
        }

        /// <summary>
        /// Lets the user pick a document from the list dialog. The dialog receives the current
        /// user's accessible store IDs as one comma-separated string, for example "3,7,12", along
        /// with whether reference-document mode is active.
        /// </summary>
        private void btnFindDoc_Click(object sender, EventArgs e)
        {
            try
            {
                WarehouseInOutList frmList = new WarehouseInOutList();
                frmList.DocTypeID = "-1";
                frmList.DocAction = DocAction;
                frmList.StoreIDFullAccess = string.Join(",", new StoreManager()
                    .GetStoreListByUserAccess(General.CurrentUserID, true, true, null, true)
                    .Select((StoreRow S) => S.StoreID.ToString())
                    .ToArray());
                frmList.Top = Top + 200;
                frmList.Left = Left + 300;
                frmList.IsActiveRefDoc = dtProduct.IsActiveRefDocMobility;
                frmList.ShowDialog();
                // An ID of 0 or less means nothing was chosen, so the form keeps its current
                // document.
                if (frmList.WarehouseInOutID > 0)
                {
                    // The store selectors are locked and the old lines cleared before loading.
                    // Both IDs are stored before ShowDocInformation runs, because that method
                    // reads RecieptWarehouseInOutID directly.
                    cmbStore.Enabled = cmbDestinationStore.Enabled = false;
                    lstSerials.Clear();
                    RecieptWarehouseInOutID = frmList.WarehouseInOutID;
                    HavWarehouseInOutID = frmList.MovWarehouseHavID;
                    ShowDocInformation(HavWarehouseInOutID);
                }
                frmList.Dispose();
                frmList = null;
            }
            catch (Exception ex)
            {
                // Errors go to the shared handler instead of escaping the click event.
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Fills the form from the document header and lines. It is called with
        /// HavWarehouseInOutID. If reference-document mode is on and that document belongs to
        /// another user, the header is re-read from RecieptWarehouseInOutID and FillRefRec is set.
        /// In that case lstSerials comes from the reception document and lstRefSerials from the
        /// other one. Otherwise only lstSerials is filled, from HavWarehouseInOutID. Errors are
        /// shown in a message box.
        /// </summary>
        public void ShowDocInformation(int WarehouseInOutID)
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;
                DataTable dtDoc = new DataTable();
                int storeID = 1;
                int userID = -1;
                dtDoc = objWarehouseInOut.GetWarehouseInOutByID(WarehouseInOutID, General.CurrentUserID, -1);
                if (dtDoc.Rows.Count > 0)
                {
                    userID = Extension.ToInt32(dtDoc.Rows[0]["UserID"]);
                    // Example: the document's UserID is 5, the current user is 8 and the mode is
                    // active. The header is then replaced by the one for RecieptWarehouseInOutID,
                    // ignoring the parameter, and FillRefRec becomes true.
                    if (dtProduct.IsActiveRefDocMobility && userID != General.CurrentUserID)
                    {
                        dtDoc = objWarehouseInOut.GetWarehouseInOutByID(RecieptWarehouseInOutID, General.CurrentUserID, -1);
                        FillRefRec = true;
                    }
                    else
                        FillRefRec = false;
                    txtDocNo.Text = dtDoc.Rows[0]["DocNo"].ToString();
                    storeID = Extension.ToInt32(dtDoc.Rows[0]["StoreID"]);
                    cmbDocDate.Text = dtDoc.Rows[0]["DocDate"].ToString();
                    cmbUser.SelectedValue = Convert.ToInt32(dtDoc.Rows[0]["UserID"].ToString());
                    cmbStore.EditValue = storeID;
                    cmbDestinationStore.EditValue = Convert.ToInt32(dtDoc.Rows[0]["StoreDestinationID"].ToString());
                    txtDescription.Text = dtDoc.Rows[0]["Description"].ToString();
                    // A literal "NULL" text stored in a subject column is shown as an empty box.
                    txtSubject1.Text = dtDoc.Rows[0]["Subject1"].ToString() == "NULL" ? "" : dtDoc.Rows[0]["Subject1"].ToString();
                    txtSubject2.Text = dtDoc.Rows[0]["Subject2"].ToString() == "NULL" ? "" : dtDoc.Rows[0]["Subject2"].ToString();
                    txtSubject3.Text = dtDoc.Rows[0]["Subject3"].ToString() == "NULL" ? "" : dtDoc.Rows[0]["Subject3"].ToString();
                    txtSubject4.Text = dtDoc.Rows[0]["Subject4"].ToString() == "NULL" ? "" : dtDoc.Rows[0]["Subject4"].ToString();
                    cmbSubject5.EditValue = Extension.ToIntNull(dtDoc.Rows[0]["Subject5"]);
                    cmbSubject6.EditValue = Extension.ToIntNull(dtDoc.Rows[0]["Subject6"]);
                    txtDriver.Text = dtDoc.Rows[0]["Driver"].ToString();
                    txtCarryMachine.Text = dtDoc.Rows[0]["CarryMachine"].ToString();
                    txtDriverMobile.Text = dtDoc.Rows[0]["DriverMobile"].ToString();
                    txtMachineNo.Text = dtDoc.Rows[0]["MachineNo"].ToString();
                    txtCertificationNo.Text = dtDoc.Rows[0]["CertificationNo"].ToString();
                    txtBarname.Text = dtDoc.Rows[0]["Barname"].ToString();
                    txtCustomerAddress.Text = dtDoc.Rows[0]["CustomerAddress"].ToString();
                    // When the document has no cost center, the combo keeps whatever selection it
                    // already had.
                    if (!string.IsNullOrEmpty(dtDoc.Rows[0]["CostCenterID"].ToString()))
                        cmbCostCenter.SelectedValue = Convert.ToInt32(dtDoc.Rows[0]["CostCenterID"].ToString());

                    // PermissionNo holds two comma-separated parts. The first is shown as text and
                    // the second kept in Tag, so "1024,57" gives the text "1024" and the Tag "57".
                    // An empty, DBNull or "NULL" value yields two empty parts.
                    string[] permission = Extension.IsNullOrDBNullOrEmpty(dtDoc.Rows[0]["PermissionNo"]) || dtDoc.Rows[0]["PermissionNo"].ToString().ToUpper() == "NULL"
                        ? new string[] { "", "" }
                        : dtDoc.Rows[0]["PermissionNo"].ToString().Split(',');
                    txtPermissionNo.Text = permission[0];
                    txtPermissionNo.Tag = permission[1];
                    // With a permission ID, its lines are loaded, the number is locked, and the
                    // second-unit check flag is read from the permission's first row. Without one,
                    // the permission grid is cleared and the number is left editable.
                    if (!Extension.IsNullOrEmpty(txtPermissionNo.Tag))
                    {
                        FillgrdPermissionLine(Extension.ToInt32(txtPermissionNo.Tag));
                        txtPermissionNo.Properties.ReadOnly = true;
                        DataTable dtPermission = objPermission.GetPermissionByID(txtPermissionNo.Tag.ToString());
                        IsCheckPermissionsBySecondUnit = Extension.ToBooleanNull(dtPermission.Rows[0]["IsCheckPermissionsBySecondUnit"]).GetValueOrDefault();
                    }
                    else
                    {
                        txtPermissionNo.Tag = "";
                        grdPermissionLine.DataSource = null;
                        txtPermissionNo.Properties.ReadOnly = false;
                    }
                    cmbStatusOfDoc.SelectedValue = Extension.ToInt32(dtDoc.Rows[0]["StatusID"]);
                }

                // The Types join and its column are built once and used by both line queries. They
                // are added only for a single-value permission-line property.
                string joinQ = "";
                string colQ = "";
                if (objPermission.PropForPermissionLine != null && !objPermission.PropForPermissionLine.IsMultiValue)
                {
                    colQ = ",Types_" + objPermission.PropForPermissionLine.NameEng + ".ID AS [PermissionLineTypesID] ";
                    joinQ = " INNER JOIN  Types AS Types_" + objPermission.PropForPermissionLine.NameEng + " ON G." + objPermission.PropForPermissionLine.NameEng + "ID = Types_" + objPermission.PropForPermissionLine.NameEng + ".ID ";
                }

                // In reference mode, the lines of HavWarehouseInOutID go into lstRefSerials.
                // goodTypesID is kept only when the line has a permission line and the
                // permission-line property is defined.
                if (FillRefRec)
                {
                    IList<WarehouseInOutLineRow> refLines = objWarehouseInOut.GetWarehouseInOutLineByWarehouseInOutID(new WarehouseInOutLineQueryModel
                    {
                        WarehouseInOutID = HavWarehouseInOutID,
                        JoinQ = joinQ,
                        ColQ = colQ
                    });
                    lstRefSerials.Clear();
                    if (refLines.Count > 0)
                    {
                        for (int i = 0; i < refLines.Count; i++)
                        {
                            int? goodTypesID = !Extension.IsNullOrDBNull(refLines[i].PermissionLineID) && objPermission.PropForPermissionLine != null
                                ? refLines[i].PermissionLineTypesID
                                : null;
                            InsertRefSerialToList(refLines[i].Serial, refLines[i].Barcode, refLines[i].GoodCodeName, refLines[i].GoodID, "", true, 0,
                                txtDocNo.Value.ToString(), refLines[i].GoodCodeID, refLines[i].PermissionLineID, goodTypesID);
                        }
                    }
                }

                // The document that supplies the lines follows FillRefRec, the same choice
                // UndoSavedSerialToList makes later.
                IList<WarehouseInOutLineRow> lines = objWarehouseInOut.GetWarehouseInOutLineByWarehouseInOutID(new WarehouseInOutLineQueryModel
                {
                    WarehouseInOutID = FillRefRec ? RecieptWarehouseInOutID : HavWarehouseInOutID,
                    JoinQ = joinQ,
                    ColQ = colQ
                });
                // The list is cleared before filling, so temporary negative IDs from
                // InitSerialToList start again at -1.
                lstSerials.Clear();
                foreach (WarehouseInOutLineRow line in lines)
                {
                    // Applies the same rule as the reference list: a type ID is kept only for
                    // lines tied to a permission line while the property is defined.
                    if (!line.PermissionLineID.HasValue || objPermission.PropForPermissionLine == null)
                        line.PermissionLineTypesID = null;
                    InitSerialToList(line, txtDocNo.Value.ToString());
                }
                // This runs before SetgrdSerialDataSource, so the count comes from whatever list
                // is bound at this point.
                ShowSelectedRowIndex();
                // The handler is detached while the items are rebuilt, so setting SelectedIndex
                // does not fire cmbDocNo_SelectedIndexChanged. It is reattached afterward.
                cmbDocNo.SelectedIndexChanged -= cmbDocNo_SelectedIndexChanged;
                cmbDocNo.Items.Clear();
                cmbDocNo.Items.Add(txtDocNo.Value.ToString());
                cmbDocNo.SelectedIndex = 0;
                cmbDocNo.SelectedIndexChanged += cmbDocNo_SelectedIndexChanged;
                SetgrdSerialDataSource();
                // EditBool is set only after the whole document and its lines have loaded without
                // error.
                EditBool = true;
            }
            catch (Exception ex)
            {
                // The cursor is reset before the message box is shown, so the wait cursor does not
                // stay up during the dialog. The finally block resets it again on success.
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
