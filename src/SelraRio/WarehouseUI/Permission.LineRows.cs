/*
 * Manages the line grid of a warehouse permission form: it builds the grid's columns, fills rows
 * from chosen goods, validates the header and every cell, saves lines, creates supplies documents
 * from BOM data, deletes a permission and builds the confirmation text. CreateNewRow builds the
 * columns once, while the grid has none, and every later call only relabels them and adds a row,
 * so the first call must come before any code reads cells such as Count, TypesID, RevisionID or
 * HaveBom. The methods share the form's state: grdPermission, PermissionID, PermissionType,
 * txtPermissionNo and the business objects objPermission and objSuppliesSys. DeleteAction runs all
 * its guard checks before it opens a transaction, and both delete paths end at the same
 * EndTransaction.
 */
using DevExpress.Utils.MVVM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using SelraRio.BusinessLogic;
using Model.View;
using SharedLibrary;
using Enum = SharedLibrary.Enum;
using SharedLibrary.Enum;

namespace SelraRio.WarehouseUI
{
    public partial class Permission : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Builds the save confirmation text from three parts: a label chosen by PermissionType
        /// with the permission number, an optional line of supplies numbers, and an optional line
        /// of exit-permission numbers. Each optional part appears only when its string is
        /// non-empty, and its commas are trimmed from both ends, so ",501,502" as returned by
        /// SaveSuppliesSys is shown as "501,502".
        /// </summary>
        string GetFinalMsg(bool useSavedNo, string suppliesNo, string permissionNo)
        {

            string permissionTypeName;
            // Form types that come in pairs share one label. Any type not listed gets an empty
            // label, which leaves the number right after the fixed text.
            switch (PermissionType)
            {
                case Enum.PermissionFormType.ExitWithDOC:
                case Enum.PermissionFormType.ExitWithoutDoc:
                    permissionTypeName = "خروج";break;
                case Enum.PermissionFormType.EntrWithDoc:
                case Enum.PermissionFormType.EntrWithoutDoc:
                    permissionTypeName = "ورود"; break;
                case Enum.PermissionFormType.Displacement:
                case Enum.PermissionFormType.DisplacementFromSupplies:
                    permissionTypeName = "جابه جایی"; break;
                case Enum.PermissionFormType.Produce:
                    permissionTypeName = "تولید"; break;
                case Enum.PermissionFormType.DoorLOAD:
                case Enum.PermissionFormType.DoorUNLOAD:
                    permissionTypeName = "دهانه بارگیری"; break;
                case Enum.PermissionFormType.Consolidation:
                case Enum.PermissionFormType.Decomposition:
                    permissionTypeName = "سرجمع"; break;
                case Enum.PermissionFormType.OnlineCart:
                    permissionTypeName = "سفارش آنلاین"; break;
                default:
                    permissionTypeName = ""; break;
            }



            // When useSavedNo is true the number is read from the text box's Tag and otherwise
            // from its Text. ClearScreen empties both, so a cleared form yields an empty number
            // either way.
            var finalMsg = $"شماره مجوز {permissionTypeName} {(useSavedNo ? txtPermissionNo.Tag : txtPermissionNo.Text)} با موفقیت ثبت شد\n\n";
            var strSuplliesNo = (suppliesNo.Length > 0) ? "شماره تدارکات ثبت شده : " + suppliesNo.Trim(',') + "\n" : "";
            var strPermissionNo = (permissionNo.Length > 0) ? "شماره مجوز خروج ثبت شده : " + permissionNo.Trim(','):"";
            // TrimEnd drops the trailing newlines when neither optional part is present, so the
            // result is then the first line alone.
            return (finalMsg + strSuplliesNo + strPermissionNo).TrimEnd();
        }

        /// <summary>
        /// Maps one grid row to objPermission.SavePermissionLine and returns its int result. A new
        /// line sends "-1" as the line ID, and an edit sends the row's PermissionLineID. Count goes
        /// to exactly one of two argument slots, chosen by the second-unit check box, and the other
        /// slot gets null. Empty Comment or TypesID cells become "", and an empty NotAllowedLoading
        /// becomes "0". The ID and Count cells are converted with ToString directly, so they must
        /// hold values. ValidateGridViewCell checks Count before a save.
        /// </summary>
        int SavePermissionLine(DataGridViewCellCollection cell, bool isEdit, int? bomRevisionID) =>
                  objPermission.SavePermissionLine(isEdit ? cell["PermissionLineID"].Value.ToString() : "-1", PermissionID.ToString(),
                  cell["ID"].Value.ToString(), !chkIsCheckPermissionsBySecondUnit.Checked ? cell["Count"].Value.ToString() : null,
                  UserID.ToString(), SharedLibrary.Extension.IsNull(cell["Comment"].Value) ? "" : cell["Comment"].Value.ToString(),
                  SharedLibrary.Extension.IsNull(cell["NotAllowedLoading"].Value) ? "0" : cell["NotAllowedLoading"].Value.ToString(),
                  SharedLibrary.Extension.IsNull(cell["TypesID"].Value) ? "" : cell["TypesID"].Value.ToString(), chkIsCheckPermissionsBySecondUnit.Checked ? cell["Count"].Value.ToString() : null, null, bomRevisionID);

        /// <summary>
        /// Creates supplies documents for BOM lines and returns the numbers of the reservation
        /// documents as one comma-prefixed string. For each BOM level it creates a chain of three
        /// documents: a ReqProduce document, a ReqSupply document whose parent is the ReqProduce,
        /// and a ReqPermitReserve document whose parent is the ReqSupply. It then writes one line
        /// per good to all three.
        /// </summary>
        string SaveSuppliesSys(List<PermissionBomView> lstBOM, List<PermissionLineXGoodCodeID> lstPLineXGoodCode)
        {

            string permissionNo = "";
            // This stays -1 unless a level keyed 1 exists. Only that level's ReqProduce document
            // is later linked to the permission lines.
            int reqSuppliesId = -1;
            // Each distinct Level value gets its own chain. For example, BOM rows at levels 1 and
            // 2 create six documents, two of each type.
            foreach (var lvlBoms in lstBOM.GroupBy(x => x.Level))
            {

                // Item1 of the returned tuple is used as the document ID, both as a parent
                // reference and as the owner of lines. Item2 is collected as the number shown in
                // the message.
                var tpDoc = objSuppliesSys.SaveSupplies("-1", null, SharedLibrary.Extension.ToEnglishDate(DateTime.Now, "yyyy/MM/dd HH:mm:ss"), "-2", UserID.ToString(), "", null, SharedLibrary.Extension.ToInt32(SuppliesSysFormType.ReqProduce), "0");
                if (lvlBoms.Key == 1)
                    reqSuppliesId = tpDoc.Item1;
                var tpDocResParent = objSuppliesSys.SaveSupplies("-1", null, SharedLibrary.Extension.ToEnglishDate(DateTime.Now, "yyyy/MM/dd HH:mm:ss"), "-2", UserID.ToString(), "", tpDoc.Item1.ToString(), SharedLibrary.Extension.ToInt32(SuppliesSysFormType.ReqSupply), "0");
                var tpDocRes = objSuppliesSys.SaveSupplies("-1", null, SharedLibrary.Extension.ToEnglishDate(DateTime.Now, "yyyy/MM/dd HH:mm:ss"), "-2", UserID.ToString(), "", tpDocResParent.Item1.ToString(), SharedLibrary.Extension.ToInt32(SuppliesSysFormType.ReqPermitReserve), "0");

                // For example, two levels whose reservation documents return numbers 501 and 502
                // give ",501,502".
                permissionNo += "," + tpDocRes.Item2.ToString();
                // Rows of the same good within one level are merged into one line. Qty is the sum
                // of Difference when InsertWithDiffrenceColumn is set and the sum of Qty
                // otherwise, and the cost center comes from the first row. For example, good 7
                // with quantities 3 and 4 becomes one line of 7.
                var finalBom = lvlBoms.GroupBy(x => x.GoodCodeID).Select(p => new PermissionBomView
                {
                    Qty = InsertWithDiffrenceColumn ? p.Sum(x => x.Difference) : p.Sum(x => x.Qty),
                    GoodCodeID = p.Key,
                    CostCenterID = p.FirstOrDefault().CostCenterID
                });

                foreach (var item in finalBom)
                {

                    // The same good, quantity and cost center are written to all three documents.
                    // The tenth argument is "2" only for the ReqSupply document and "1" for the
                    // other two.
                    objSuppliesSys.SaveSuppliesLine("-1", tpDoc.Item1.ToString(), item.GoodCodeID.ToString(), item.Qty.ToString(), "", "", "", "-1", UserID.ToString(), "1", "", item.CostCenterID.ToString());
                    objSuppliesSys.SaveSuppliesLine("-1", tpDocResParent.Item1.ToString(), item.GoodCodeID.ToString(), item.Qty.ToString(), "", "", "", "-1", UserID.ToString(), "2", "", item.CostCenterID.ToString());
                    objSuppliesSys.SaveSuppliesLine("-1", tpDocRes.Item1.ToString(), item.GoodCodeID.ToString(), item.Qty.ToString(), "", "", "", "-1", UserID.ToString(), "1", "", item.CostCenterID.ToString());

                }
            }
            // Linking runs only when a level-1 document exists. Every entry of lstPLineXGoodCode
            // is then tied to that single ReqProduce document, whatever its good.
            if (reqSuppliesId > 0)
            {
                foreach (var pLineXGoodCode in lstPLineXGoodCode)
                {
                    objSuppliesSys.InsertSuppliesXPermission(new SharedLibrary.SuppliesXPermission.InsertSuppliesXPermissionSaveModel
                    {
                        SuppliesID = reqSuppliesId,  
                        PermissionLineID = pLineXGoodCode.PermissionLineID
                    });
                }
            }

            return permissionNo;
        }

        /// <summary>
        /// Deletes the loaded permission after guard checks, and each check shows a message and
        /// returns before any transaction starts. The checks block deletion when no permission is
        /// loaded, when serials exist, when a consolidation or door-load permission still has child
        /// exit permissions, and when a produce permission has an exit permission issued from
        /// supplies. Produce permissions then go through CheckDeleteProducePermissionByID, while
        /// every other type is deleted with one call.
        /// </summary>
        void DeleteAction()
        {
            if (PermissionID <= 0)
            {
                rdsMessageBox.Show("مجوزی برای حذف انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                return;
            }
            // Any serial row at all blocks deletion.
            if (objPermission.GetAllSerialsByPermissionID(PermissionID.ToString()).Rows.Count > 0)
            {
                rdsMessageBox.Show("به دلیل وجود سریال امکان حذف وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                return;
            }
            if (PermissionType == Enum.PermissionFormType.Consolidation || PermissionType == Enum.PermissionFormType.DoorLOAD)
            {
                // An empty string means there are no children. Otherwise the returned text is
                // placed in the message as the list of numbers to delete first.
                var ChileAllPermissionExitSingle = objPermission.GetAllPermissionChildByPermissionID(PermissionID);
                if (ChileAllPermissionExitSingle != "")
                {
                    rdsMessageBox.Show("این مجوز دارای مجوز های خروج به شماره های" + ChileAllPermissionExitSingle + "میباشد لطفا ابتدا این مجوز های خروج را حذف کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            if (PermissionType == Enum.PermissionFormType.Produce)
            {

                var data = new SharedLibrary.Permission.CheckExitPermissionByProducePermissionIDModel
                {
                    PermissionID = PermissionID
                };

                // A null or empty result lets deletion go on. Otherwise only the first entry's
                // number is reported.
                var supplyPermission = objSuppliesSys.CheckExitPermissionByProducePermissionID(data);

                if (supplyPermission != null && supplyPermission.Any())
                {
                    var supplyPermissionItem = supplyPermission.First();
                    rdsMessageBox.Show("به دلیل ثبت مجوز خروج شماره " + supplyPermissionItem.PermissionNo.ToString() + "از قسمت تدارکات امکان حذف این مجوز تولید وجود ندارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);
                    SendKeys.Send("{ESC}");
                    return;
                }

                // Inside this branch PermissionType is Produce, so the type argument becomes the
                // Produce code as a number string.
                DataTable tpDoc = objPermission.GetAllPermissionSuppliesByTypeAndID(PermissionID.ToString(), PermissionType == Enum.PermissionFormType.ExitWithDOC ? Extension.ToInt16(Enum.PermissionFormType.ExitWithDOC).ToString() : Extension.ToInt16(Enum.PermissionFormType.Produce).ToString());
                // These -1 values are replaced only when a linked supplies row exists, and they
                // are used only inside the later block that needs that row, so -1 is never passed
                // to a delete.
                int reqBuyId = -1, accReqGoodLineId = -1, reqGoodLineId = -1;
                if (tpDoc.Rows.Count > 0)
                {
                    reqBuyId = tpDoc.Rows[0]["ReqBuyID"].ToInt32();
                    // If another supplies document is based on the purchase request, deletion
                    // stops, and btnActions.Cancel is set before the return.
                    var getSippliesThatAreBasedOnThisID = objSuppliesSys.GetAllSuppliesThatAreBasedOnThisID(reqBuyId.ToString());
                    if (getSippliesThatAreBasedOnThisID.Rows.Count > 0)
                    {
                        rdsMessageBox.Show(this.Text + " جاری " + $"به دلیل اینکه مبنای '{getSippliesThatAreBasedOnThisID.Rows[0]["TypeOfSuppliesName"]}' با شماره {getSippliesThatAreBasedOnThisID.Rows[0]["SuppliesNo"]} می باشد قابل حذف نمی باشد", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        btnActions.Cancel = true;
                        return;
                    }
                    accReqGoodLineId = tpDoc.Rows[0]["AccReqGoodID"].ToInt32();
                    reqGoodLineId = tpDoc.Rows[0]["ReqGoodID"].ToInt32();

                }

                // A CanDelete value of 0 is the only deletable case. Any other value shows the
                // message about the purchase-request approval.
                var permission = objPermission.CheckDeleteProducePermissionByID(PermissionID);
                if (permission.CanDelete == 0)
                {

                    // All three automatic supplies IDs must be present, because .Value is read for
                    // each of them below. Otherwise an exception is thrown before the transaction
                    // begins.
                    if (!(permission.ReqGoodSupplieID.HasValue && permission.AccReqGoodSupplieID.HasValue && permission.ReqBuyGoodSupplieID.HasValue))
                    {
                        throw new Exception("غیر قابل حذف میباشد\nاسناد خودکار تدارکات یافت نشد ");
                    }
                    TransactionManager.BeginTransaction();
                    //check and delete production-file permission related supplies
                    if (tpDoc.Rows.Count > 0)
                    {
                        // The link rows between supplies and permission are removed first. Then
                        // the three documents named in the first supplies row are deleted.
                        objSuppliesSys.DeleteSupplieXPermissionByPermissionID(PermissionID);
                        objSuppliesSys.DeleteSuppliesByID(reqBuyId.ToString());
                        objSuppliesSys.DeleteSuppliesByID(accReqGoodLineId.ToString());
                        objSuppliesSys.DeleteSuppliesByID(reqGoodLineId.ToString());
                    }
                    objPermission.DeleteProducePermissionAndSupplies(PermissionID, permission.ReqGoodSupplieID.Value, permission.AccReqGoodSupplieID.Value, permission.ReqBuyGoodSupplieID.Value);


                }
                else
                {
                    rdsMessageBox.Show("مجوز انتخاب شده در مرحله ی تایید درخواست خرید می باشد \n\n ابتدا تایید درخواست خرید را حذف کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            else
            {
                // Every non-produce type is deleted with this single call inside a transaction.
                TransactionManager.BeginTransaction();
                objPermission.DeletePermissionByID(PermissionID.ToString());
            }
            // Both branches reach this point only after their BeginTransaction. Every early return
            // and the throw above happen before a transaction is opened.
            TransactionManager.EndTransaction();
            rdsMessageBox.Show("حذف با موفقیت انجام شد", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information,
            MessageBoxDefaultButton.Button1);
            DefaultMode();
        }
        /// <summary>
        /// Adds a good row to the grid. It drops rows whose first cell is empty, appends a new row,
        /// and fills it either from the goods browser dialog or from the Parameters already set on
        /// the form. When it finishes, the GoodCode cell of the last filled row is selected, or
        /// that row is removed if it is still empty. Exceptions are reported through
        /// HandleException and not rethrown.
        /// </summary>
        public void MakeNewRecord(bool SelectFromFrmGoodsBrowser)
        {
            try
            {
                foreach (DataGridViewRow row in grdPermission.Rows)
                {
                    if (row.Cells[0].Value == null) grdPermission.Rows.Remove(row);
                }
                int RowIndex = 0;

                CreateNewRow(true);
                grdPermission.Focus();
                grdPermission.CurrentRow.Cells["Count"].Tag = "-1";


                // RowIndex points at the row just appended, which is the last one.
                RowIndex = grdPermission.Rows.Count - 1;

                if (SelectFromFrmGoodsBrowser)
                {
                    // The browser form is reused across calls and created only when it is missing
                    // or disposed. Its position relative to this form is set only at creation.
                    if (frmGoodsBrowser == null || frmGoodsBrowser.IsDisposed)
                    {
                         
                        frmGoodsBrowser = new GoodsBrowser(StoreID, PermissionType);
                        frmGoodsBrowser.Top = Top + 200;
                        frmGoodsBrowser.Left = Left - 50;
                    }
                    // The flag comes from the grid option with GroupIndex 1. When no such option
                    // exists, it defaults to true.
                    frmGoodsBrowser.IsActiveProColumn = lstGridOptionCol.FirstOrDefault(f => f.GroupIndex == 1)?.ColIsActive ?? true;
                    
                    frmGoodsBrowser.ShowDialog();
                    Parameters = null;
                    {
                        // A GoodID above 0 counts as a selection. BOM revisions are loaded once
                        // for all selected IDs, not once per good.
                        if (frmGoodsBrowser.GoodID > 0)
                        {

                            var firstRow = false;
                            var revisions = GetListGoodCodeRevision(frmGoodsBrowser.Parameters.Select(s => s["ID"]).ToArray());
                            foreach (var item in frmGoodsBrowser.Parameters)
                            {
                                // For the first selected good, firstRow is false, so that good
                                // fills the row already appended. Each later good gets a new row.
                                // For example, three goods with the grid at n rows end up in rows
                                // n-1, n and n+1.
                                if (firstRow)
                                {
                                    CreateNewRow(true);
                                    RowIndex = grdPermission.Rows.Count - 1;
                                }
                                this.Parameters = item;

                                ShowDocInformations(Parameters, RowIndex, revisions);
                                firstRow = true;
                            }

                        }
                    }
                }
                else
                {
                    if (Parameters == null)
                        return;
                    // This path needs Parameters to be set before the call. With null, the method
                    // returns early and leaves the empty appended row in place.
                    var revisions = GetListGoodCodeRevision(new[] { Parameters["ID"] });
                    ShowDocInformations(Parameters, RowIndex, revisions);
                }


                // Only RowIndex, the last row touched, is checked. An earlier row is never removed
                // here.
                if (grdPermission.Rows[RowIndex].Cells["GoodCode"].Value != null)
                    grdPermission.CurrentCell = grdPermission.Rows[RowIndex].Cells["GoodCode"];
                else
                    grdPermission.Rows.RemoveAt(RowIndex);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Returns BOM revisions only for produce permissions that have either automatic-request
        /// option on, and null in every other case. The IDs are joined with commas, so {"5","9"} is
        /// sent as "5,9".
        /// </summary>
        private List<SharedLibrary.BOM.BOMRevisionModel> GetListGoodCodeRevision(string[] goodCodeIds)
        {
            if (PermissionType != Enum.PermissionFormType.Produce)
                return null;
            List<SharedLibrary.BOM.BOMRevisionModel> revisions = null;
            if (dtProduct.IsAutoRequestByProductPermission.IsAutoExitPermissionProductPermission || dtProduct.IsAutoRequestByProductPermission.IsAutoSuppliesByProductPermission)
            {
                var goodCodeIdss = string.Join(",", goodCodeIds);
                revisions = objBom.GetBillOfMaterialsRevisionsByGoodCodeIDs(goodCodeIdss);
            }

            return revisions;
        }

        /// <summary>
        /// Prepares the grid for a new line. The columns are built only while the grid has none, so
        /// later calls reuse them, but the headers and visibility for the current PermissionType
        /// and the grid options are applied again on every call.
        /// </summary>
        private void CreateNewRow(bool addNewGridRow = true)
        {
            try
            {
                // This fetch runs on every call, even when the columns already exist and the list
                // is not used.
                List<string[]> column_fields = objPermission.MakeGoodInfoSQLQueryGetColumesName(false);

                if (grdPermission.Columns.Count == 0)
                {
                    // Each entry holds the column name at [0] and the header at [1]. Every column
                    // gets an equal share of the grid width and is read-only, so a grid 800 wide
                    // with 8 fields gives each column a width of 100.
                    foreach (string[] strings in column_fields)
                    {
                        DataGridViewTextBoxColumn df = new DataGridViewTextBoxColumn();
                        df.HeaderText = strings[1];
                        df.Name = strings[0];
                        df.Width = grdPermission.Width / column_fields.Count;
                        df.ReadOnly = true;
                        grdPermission.Columns.Add(df);
                    }

                    grdPermission.Columns.Add("PermissionLineID", "PermissionLineID");
                    // When a property ID is set, TypesID becomes a combo listing that property's
                    // types, which stores ID and shows Name. Otherwise a hidden plain column keeps
                    // the TypesID name so that reads of that cell still find it.
                    if (PropIDForPermissionLine != null)
                    {
                        var prop = GoodPropertyManager.GetPropertiesByID(PropIDForPermissionLine.Value);
                        DataGridViewComboBoxColumn typeCol = new DataGridViewComboBoxColumn();
                        typeCol.DataSource = TypesManager.TypesList.Where(w=>w.PropID==prop.ID).ToList();
                        typeCol.HeaderText = prop.Name;
                        typeCol.DataPropertyName = typeCol.Name = "TypesID";
                        typeCol.ValueMember = "ID";
                        typeCol.DisplayMember = "Name";
                        grdPermission.Columns.Add(typeCol);
                    }
                    else
                    {
                        grdPermission.Columns.Add("TypesID", "");
                        grdPermission.Columns["TypesID"].Visible = false;
                    }

                    // Every produce permit has the two columns, which its lines and its save read
                    // (as TypesID above); the BOM column shows only with an automatic-request option.
                    {
                        if (PermissionType == Enum.PermissionFormType.Produce)
                        {
                            DataGridViewComboBoxColumn boms = new DataGridViewComboBoxColumn();
                            boms.HeaderText = "BOM";
                            boms.DataPropertyName = boms.Name = "RevisionID";
                            boms.ValueMember = "RevisionID";
                            boms.DisplayMember = "RevisionName";
                            boms.Visible = dtProduct.IsAutoRequestByProductPermission.IsAutoExitPermissionProductPermission
                                || dtProduct.IsAutoRequestByProductPermission.IsAutoSuppliesByProductPermission;
                            grdPermission.Columns.Add(boms);
                            // HaveBom is a hidden flag read by RevisionID validation; it is set
                            // only where the good has BOM revisions (loaded with the option).
                            grdPermission.Columns.Add("HaveBom", "HaveBom");
                            grdPermission.Columns["HaveBom"].Visible = false;
                        }
                    }

                    grdPermission.Columns.Add("Comment", "توضیحات");
                    // The existing cell style is copied, with wrapping and top-left alignment
                    // added so long comments show on several lines.
                    grdPermission.Columns["Comment"].DefaultCellStyle = new DataGridViewCellStyle(grdPermission.Columns["Comment"].DefaultCellStyle) { WrapMode = DataGridViewTriState.True, Alignment = DataGridViewContentAlignment.TopLeft };
                    grdPermission.Columns.Add("Count", "مقدار");
                    // The header of this check box column is set per form type in the switch
                    // below. SavePermissionLine sends "0" when the cell is empty.
                    DataGridViewCheckBoxColumn check =
                        new DataGridViewCheckBoxColumn();
                    check.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                    check.Name = check.DataPropertyName ="NotAllowedLoading";
                    grdPermission.Columns.Add(check);
                }

                // Columns such as QtyReservation, QtyReadyToLoad, Qty and TotalQty are indexed by
                // name, so they must come from column_fields. Entry permissions with a document
                // and produce permissions hide Qty, and produce permissions also hide TotalQty and
                // QtyReadyToLoad.
                switch (PermissionType)
                {
                    case Enum.PermissionFormType.EntrWithDoc:
                        {
                            grdPermission.Columns["QtyReservation"].HeaderText = "مقدار سفارش";
                            grdPermission.Columns["QtyReadyToLoad"].HeaderText = "آماده تحویل";
                            grdPermission.Columns["Qty"].Visible = false;
                            grdPermission.Columns["NotAllowedLoading"].HeaderText = "تخلیه نگردد";
                            break;
                        }
                    case Enum.PermissionFormType.Produce:
                        {
                            grdPermission.Columns["QtyReservation"].HeaderText = "مقدار تولید شده";
                            grdPermission.Columns["NotAllowedLoading"].HeaderText = "تولید نگردد";
                            grdPermission.Columns["QtyReadyToLoad"].Visible = false;
                            grdPermission.Columns["TotalQty"].Visible = false;
                            grdPermission.Columns["Qty"].Visible = false;
                            break;
                        }

                    case Enum.PermissionFormType.ExitWithDOC:
                    case Enum.PermissionFormType.Displacement:
                    case Enum.PermissionFormType.Consolidation:
                        {
                            grdPermission.Columns["QtyReservation"].HeaderText = "رزرو";
                            grdPermission.Columns["QtyReadyToLoad"].HeaderText = "بارگیری شده";
                            grdPermission.Columns["NotAllowedLoading"].HeaderText = "عدم بارگیری";
                            break;
                        }
                    default:
                        {
                            grdPermission.Columns["QtyReservation"].HeaderText = "رزرو";
                            grdPermission.Columns["QtyReadyToLoad"].HeaderText = "بارگیری شده";
                            break;
                        }



                } 
                // The key columns are hidden for every form type.
                grdPermission.Columns["ID"].Visible = false;
                grdPermission.Columns["PermissionLineID"].Visible = false;
                // The grid options are applied last on each call, after the type-specific headers
                // and visibility.
                objGridOptionManager.SetConfig(grdPermission, lstGridOptionCol);

                if (addNewGridRow)
                    grdPermission.Rows.Add();
            }
            catch (Exception ex)
            { throw ex; }
        }

        (bool isValid, bool autoUpdateNo) CheckPermissionNo(string permissionNo, bool isEditMode, bool haveSerial)
        {
            // Returns whether the number may be used and whether the number should be assigned or
            // updated automatically. Declining either prompt gives (false, false), and accepting
            // gives (true, true).
            var isValid = true;
            var autoUpdate = false;

            // When the permission has serials, the number is accepted without any check or prompt.
            if (haveSerial)
            {
                return (true, autoUpdate);
            }

            if (permissionNo.IsNullOrEmpty())
            {
                var result = rdsMessageBox.Show("شماره مجوز وارد نشده است. آیا شماره مجوز به‌صورت خودکار تخصیص داده شود؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.No)
                {
                    isValid = false;
                }
                else
                {
                    autoUpdate = true;
                }
            }
            else
            {
                // ToString("d") passes the enum's numeric value as text, so the lookup is limited
                // to this store's valid period and this permission type.
                var dt = objPermission.GetPermissionByPermissionNo(permissionNo, ValidPeriodIDThisStore.ToString(), PermissionType.ToString("d"));
                // For a new record, any match is a duplicate. The user can then choose automatic
                // renumbering instead of failing.
                if (dt.Rows.Count > 0 && !isEditMode)
                {
                    if (rdsMessageBox.Show("شماره مجوز " + permissionNo + " تکراری است. \nآیا شماره مجوز به‌صورت خودکار به روزرسانی شود؟", "خطا", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        isValid = false;
                    }
                    else
                    {
                        autoUpdate = true;
                    }
                }
                // In edit mode a match is a conflict only when it belongs to another permission.
                // For example, while editing permission 10, a match on 12 is invalid but a match
                // on 10 itself is accepted.
                if (dt.Rows.Count > 0 & isEditMode && dt.Rows[0]["PermissionID"].ToInt32() != PermissionID)
                {
                    rdsMessageBox.Show(" شماره مجوز تکراری است ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    isValid = false;
                }
            }

            // On failure the number field is focused and selected so the user can retype it.
            if (!isValid)
            {
                txtPermissionNo.Focus();
                txtPermissionNo.SelectAll();
            }
            return (isValid, autoUpdate);
        }
        /// <summary>
        /// Gathers all header errors into one message box, then validates every cell of every row,
        /// and returns false if any check failed. Exceptions are reported and also count as
        /// invalid.
        /// </summary>
        bool ValidateForm()
        {
            try
            {
                var valid = true;
                var err = new System.Text.StringBuilder();

                if (chkGRD_RepeatCode())
                {
                    err.AppendLine("کد کالای تکراری وجود دارد");
                }

                // With DestinationStoreID at -1, the From/To name field must have both text and a
                // Tag. Any other value requires a destination store that is different from
                // StoreID.
                if (DestinationStoreID == -1)
                {
                    if (txtFromToName.Text == "" || txtFromToName.Tag == null)
                    {
                        err.AppendLine("نام مشتری را وارد نمایید");
                    }
                }
                if (DestinationStoreID != -1 && cmbStoreTo.SelectedValue.IsNullOrEmpty())
                {
                    err.AppendLine("انبار مقصد را وارد نمایید");
                }
                if (DestinationStoreID != -1 && cmbStoreTo.SelectedValue.ToInt32() == StoreID)
                {
                    err.AppendLine("انبار مبدا با انبار مقصد نمی تواند برابر باشد");
                }
                if (grdPermission.Rows.Count == 0)
                {
                    err.AppendLine("لیست کالا خالی می باشد");
                }


                if (err.Length > 0)
                {
                    rdsMessageBox.Show(err.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                    valid = false;
                }

                // The cell checks run even after header errors so that every bad cell also gets
                // its ErrorText. Only four column names are actually checked.
                foreach (DataGridViewRow row in grdPermission.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (!ValidateGridViewCell(cell.RowIndex, cell.OwningColumn.Name))
                            valid = false;
                    }
                }

                return valid;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
                return false;
            }
        }

        /// <summary>
        /// Checks one cell by its column name, sets or clears its ErrorText, and returns the
        /// result. Columns that have no case are always valid.
        /// </summary>
        bool ValidateGridViewCell(int RowIndex, string ColumnName)
        {
            try
            {
                bool valid = true;
                DataGridViewCell cell = grdPermission.Rows[RowIndex].Cells[ColumnName];

                switch (ColumnName)
                {
                    case "GoodCode":
                        if (cell.Value == null)
                        {
                            cell.ErrorText = "مقداری وارد نشده است";
                            valid = false;
                        }
                        else
                        {
                            cell.ErrorText = "";
                            valid = true;
                        }
                        break;

                    case "Count":

                        double numCount;
                        // Count must parse as a number above zero. For example, "2.5" passes,
                        // while "0", "-2", "abc" and an empty cell fail.
                        if (!double.TryParse(Extension.IsNullOrDBNull(cell.Value) ? "" : cell.Value.ToString(), out numCount) || numCount <= 0)
                        {
                            cell.ErrorText = "مقدار وارده نادرست است";
                            valid = false;
                        }
                        else
                        {
                            cell.ErrorText = "";
                            valid = true;
                        }
                        break;

                    case "RevisionID":

                        // A BOM revision is required only when the hidden HaveBom flag of the row
                        // is true.
                        if (Extension.ToBoolean(grdPermission.Rows[RowIndex].Cells["HaveBom"].Value) && cell.Value.IsNullOrDBNull())
                        {
                            cell.ErrorText = "ورژن Bom را انتخاب کنید";
                            valid = false;
                        }
                        else
                        {
                            cell.ErrorText = "";
                            valid = true;
                        }

                        break;

                    case "TypesID":

                        // A type is required only when the form has a property ID for permission
                        // lines.
                        if (PropIDForPermissionLine != null && cell.Value.IsNullOrDBNull())
                        {
                            cell.ErrorText = "مشخصه مورد نظر را انتخاب کنید";
                            valid = false;
                        }
                        else
                        {
                            cell.ErrorText = "";
                            valid = true;
                        }

                        break;
                }
                return valid;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
                return false;
            }
        }
        /// <summary>
        /// Resets the header fields, the detail grid, the line rows and the check boxes. The grid
        /// columns are kept, so the next CreateNewRow only relabels them and adds a row.
        /// </summary>
        public void ClearScreen()
        {
            try
            {
                txtPermissionNo.Tag = txtPermissionNo.Text = txtFromToName.Text = txtComment.Text = "";
                txtFromToName.Tag = null;
                grdPermissionDetail.DataSource = null;
                grdPermission.Rows.Clear();
                tlsAllLineNotAllowedLoading.Checked = false;
                chkIsCheckPermissionsBySecondUnit.Checked = false;
                cmbDocType.EditValue = null;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>
        /// Loads the detail grid and the document info for the clicked line only when the grid is
        /// read-only and the row holds a saved PermissionLineID, so clicks while editing or on
        /// unsaved rows do nothing.
        /// </summary>
        private void grdPermission_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdPermission.CurrentRow != null && grdPermission.ReadOnly && grdPermission.CurrentRow.Cells["PermissionLineID"].Value != null)
                {
                    FillDGV_PermissionDetail();
                    SetDocInfo(grdPermission.CurrentRow.Cells["PermissionLineID"].Value.ToInt32());
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
    }
}
