/*
 * Handles the warehouse permit form's grid events, its Excel import and its store selection on
 * first show. Opening the form asks for a source store and, for transfers, a destination. That
 * sets StoreID, DestinationStoreID and the period fields that the import and grid code read later.
 * The Excel import reads the first sheet into permit rows. It then saves them as permits through
 * objPermission or, when their permit number is "-1", adds them as new lines of the open grid.
 * Edits to the GoodCode, TypesID and Count cells rerun the duplicate check or the line total.
 */
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using Janus.Windows.GridEX;
using Microsoft.Reporting.WinForms;
using Model.View;
using SharedLibrary;
using SharedLibrary.BOM;
using SharedLibrary.Enum;
using SharedLibrary.Prop;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static rdsControls.Enum;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class Permission : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Events

        /// <summary>
        /// Double-clicking the first column of an editable grid opens the goods browser and fills
        /// that row from the chosen good; read-only grids and other columns do nothing.
        /// </summary>
        private void grdPermission_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //Check if Cell is in Edit mode or In ReadOnly Mode
                if (e.ColumnIndex == 0 && !grdPermission.ReadOnly)
                {
                    // A row whose PermissionLineID is set is already stored as a permit line, so
                    // it is refused here and the user must delete it and add a new row instead.
                    if (!grdPermission.Rows[e.RowIndex].Cells["PermissionLineID"].Value.IsNullOrDBNullOrEmpty())
                    {
                        rdsMessageBox.Show("امکان جایگزینی این ردیف وجود ندارد.\r\nاگر قصد تغییر اطلاعات را دارید، لطفاً ابتدا ردیف موجود را حذف کرده و سپس ردیف جدید را اضافه کنید.", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // The browser form is kept in a field and reused between double-clicks; it is
                    // created and placed relative to this form only when it does not exist yet or
                    // has been disposed.
                    if (frmGoodsBrowser == null || frmGoodsBrowser.IsDisposed)
                    {
                        frmGoodsBrowser = new GoodsBrowser(StoreID, PermissionType);

                        frmGoodsBrowser.Top = Top + 200;
                        frmGoodsBrowser.Left = Left - 50;
                    }
                    // Whether the browser shows its pro column follows the grid option in group 1;
                    // with no such option it defaults to true.
                    frmGoodsBrowser.IsActiveProColumn = lstGridOptionCol.FirstOrDefault(f => f.GroupIndex == 1)?.ColIsActive ?? true;
                    frmGoodsBrowser.ShowDialog();

                    // A GoodID above zero means a good was picked; only the first entry of the
                    // browser's Parameters is used, and its ID is looked up for code revisions
                    // before the row is filled.
                    if (frmGoodsBrowser.GoodID > 0)
                    {
                        Parameters = frmGoodsBrowser.Parameters[0];
                        var ls = GetListGoodCodeRevision(new string[] { Parameters["ID"] });
                        ShowDocInformations(Parameters, e.RowIndex, ls);
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void Permission_KeyDown(object sender, KeyEventArgs e)
        {
            //check grd permission is not readonly and shift + N keyDown
            if (!grdPermission.ReadOnly && e.Shift == true && e.KeyCode == Keys.N)
            {
                // Shift+N acts as the Add button, but only while the grid is editable; the key
                // event args are passed on as plain EventArgs.
                btnAdd_Click(sender, e);
            }
        }

        private void grdPermission_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses one editing control across cells, so the handler is removed first;
            // otherwise it would stack up on every edit and keep filtering keys in columns other
            // than Count.
            e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);

            if (grdPermission.CurrentCell.ColumnIndex == grdPermission.Columns["Count"].Index)
            {

                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {

                    // Only a text box editor in the Count column gets the key filter.
                    tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                }
            }

        }

        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key as handled drops it, so typing keeps digits, the dot and control
            // keys such as Backspace.
            if (!char.IsControl(e.KeyChar)
            && !char.IsDigit(e.KeyChar)
            && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Imports permits from a user-chosen Excel file after a button permission check; the
        /// finally block reports how many permits were saved unless rowInserted is -1.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            #region Check Permission Of Button Open

            bool haveButtonPermission = General.Instance.GetButtonPermission(lstButtonPermission, btnOpen.Name);
            if (!haveButtonPermission)
            {
                rdsMessageBox.Show("عدم دسترسی", "خطا");
                return;
            }

            #endregion
            // rowInserted holds the number of permits in the file, or -1 when no count should be
            // shown; failed is set to it only when an exception reaches the outer catch.
            int rowInserted = 0, failed = 0;
            try
            {
                // The grid is unbound before the file dialog opens.
                grdPermission.DataSource = null;

                if (ofdExcel.ShowDialog() == DialogResult.OK)
                {
                    // Goods are matched by property code as well only when a property ID for
                    // permission lines is configured; propForPermissionLine then supplies the
                    // property name for the error text.
                    bool isUsePropCodeInPermission = PropIDForPermissionLine != null;

                    var propForPermissionLine = PropIDForPermissionLine != null ? GoodPropertyManager.GetPropertiesByID(PropIDForPermissionLine.Value) : null;

                    // Each message starts with a heading, and codes that fail are appended with a
                    // trailing comma; later only headings followed by such codes are shown.
                    string msgError = ":انبارمبدا/مقصد برابر \n",
                            startOrderMSg = ":کد سفارش تکراری \n",
                            notFindGoodMsg = ":کد کالا موجود نیست \n",
                            notFindCustomerMsg = ":کد مشتری وجود ندارد \n",
                            notFindPropMsg = propForPermissionLine != null ? $":کد {propForPermissionLine?.Name} وجود ندارد \n" : "";

                    // A visible destination store combo means a warehouse transfer and wins over
                    // the permission type. Otherwise Out and General use the permission line
                    // layout, In uses Sale and Production uses Production, while any other type
                    // keeps the permission line default.
                    ImportExcelConfigType excelConfigType = ImportExcelConfigType.PermissionLineExcel;

                    if (cmbStoreTo.Visible)
                        excelConfigType = ImportExcelConfigType.WarehouseInOut;
                    else if (PermissionType == PermissionFormType.PermissionOut || PermissionType == PermissionFormType.PermissionGeneral)
                        excelConfigType = ImportExcelConfigType.PermissionLineExcel;
                    else if (PermissionType == PermissionFormType.PermissionIn)
                        excelConfigType = ImportExcelConfigType.Sale;
                    else if (PermissionType == PermissionFormType.Production)
                        excelConfigType = ImportExcelConfigType.Production;

                    var lstpermissionExce = objPermission.FillFromToList(Utility.ExcelTools.ReadFirstSheet(ofdExcel.FileName),
                                                                         excelConfigType,
                                                                         UserID,
                                                                         isUsePropCodeInPermission);

                    // One permit per distinct StoreID and PermissionNo pair; for example rows
                    // (1,"10"), (1,"10") and (2,"10") give 2.
                    rowInserted = lstpermissionExce.GroupBy(gb => new { gb.StoreID, gb.PermissionNo }).Count();// StoreID, PermissionNo

                    bool isGroupDuplicateCodeGood = false;

                    // Within each permit, fewer distinct goods than rows means a repeated good
                    // code; the good code and property code pair is compared when property codes
                    // are in use. For example codes A, A, B give 2 against 3 rows.
                    foreach (var item in lstpermissionExce.GroupBy(gb => new { gb.StoreID, gb.PermissionNo }).ToList())//by StoreID, PermissionNo
                    {
                        int countGood = -1;
                        if (isUsePropCodeInPermission)
                            countGood = item.GroupBy(gb => new { gb.GoodCode, gb.TypesCode }).Count();//by GoodCode, TypeCode
                        else
                            countGood = item.GroupBy(gb => gb.GoodCode).Count();//by GoodCode

                        // The question is asked for each permit with repeats; one Yes sets merging
                        // for the whole import and a later No does not undo it. The flag is passed
                        // only to the saving path below.
                        if (countGood != item.Count() && rdsMessageBox.Show("برخی از ردیف ها دارای کد کالای تکراری می باشد \n آیا تجمیع شود؟", "پیام", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            isGroupDuplicateCodeGood = true;
                    }

                    // A permit number of "-1" marks rows to be added to the open grid as new lines
                    // instead of being saved as permits.
                    if (lstpermissionExce.Any(x => x.PermissionNo == "-1"))
                    {
                        foreach (var item in lstpermissionExce.GroupBy(gb => new { gb.StoreID, gb.PermissionNo }).ToList())
                        {
                            // Only the first "-1" group is handled, because the break at the end
                            // leaves the group loop; goods are looked up in the form's StoreID,
                            // not the group's.
                            if (item.Key.PermissionNo == "-1")
                            {
                                int countGoodFind = 0;
                                // Setting -1 suppresses the saved-permits summary in finally.
                                rowInserted = -1;

                                try
                                {
                                    foreach (var PLine in item)
                                    {
                                        // The Excel code may match the main or the secondary good
                                        // code, and the first match's ID is then checked against
                                        // this store. Codes with no match at all are listed, but
                                        // goods missing from the store lookup are skipped without
                                        // being listed.
                                        DataTable dtGood = objGoodCode.GetGoodCodeByGoodCodeOrSecGoodCode(PLine.GoodCode);
                                        if (dtGood.Rows.Count > 0)
                                        {
                                            dtGood = objPermission.MakeGoodInfoSQLQuery(StoreID, false, dtGood.Rows[0]["ID"].ToString(), false);

                                            if (dtGood.Rows.Count > 0)
                                            {
                                                countGoodFind += 1;

                                                // Parameters is rebuilt for each Excel row from the
                                                // store lookup's columns; the extra line columns
                                                // then overwrite or add keys with the same captions.
                                                Parameters = new Dictionary<string, string>();

                                                foreach (DataColumn dc in dtGood.Columns)
                                                {
                                                    Parameters.Add((dc.Caption), dtGood.Rows[0][dc.Caption].ToString());
                                                }

                                                 dtGood.Clear();
                                                bool IsActiveProColumn = lstGridOptionCol.FirstOrDefault(f => f.GroupIndex == 1)?.ColIsActive ?? true;
                                                if (PermissionType == PermissionFormType.PermissionOut || PermissionType == PermissionFormType.PermissionIn || PermissionType == PermissionFormType.PermissionGeneral)
                                                {
                                                    // For Out, In and General the extra columns are
                                                    // limited to this store and follow the pro column
                                                    // option; other types pass no store and always
                                                    // include it.
                                                    dtGood = objPermission.GetOtherCol4PermissionLine(PermissionType, Parameters["ID"].ToInt32(), new int[] { StoreID }, IsActiveProColumn);
                                                }
                                                else
                                                {
                                                    dtGood = objPermission.GetOtherCol4PermissionLine(PermissionType, Parameters["ID"].ToInt32(), null, true);
                                                }

                                                foreach (DataColumn dc in dtGood.Columns)
                                                {
                                                    // The first row is read without a count check, so an
                                                    // empty result throws and is caught below, which
                                                    // ends the loading of this group.
                                                    Parameters[(dc.Caption)] = dtGood.Rows[0][dc.Caption].ToString();
                                                }

                                                // MakeNewRecord adds the grid line; the quantity and
                                                // comment are then written into whichever row is
                                                // current after it.
                                                MakeNewRecord(false);

                                                grdPermission.CurrentRow.Cells["Count"].Selected = true;
                                                grdPermission.CurrentRow.Cells["Count"].Value = PLine.Qty;
                                                grdPermission.CurrentRow.Cells["Comment"].Value = PLine.Comment;

                                            // This runs only when the store lookup found the good,
                                            // so TypesID is written to the line just added.
                                            if (isUsePropCodeInPermission)
                                            {
                                                // The property value is found by the configured
                                                // property ID and the code from Excel; an unmatched
                                                // code is listed in the property message and the
                                                // line keeps no TypesID.
                                                var fi = TypesManager.TypesList.FirstOrDefault(fd => fd.PropID == propForPermissionLine.ID && fd.Code == PLine.TypesCode);

                                                if (fi != null)
                                                    grdPermission.CurrentRow.Cells["TypesID"].Value = fi.ID;
                                                else
                                                    notFindPropMsg += PLine.TypesCode + ",";
                                            }
                                            }
                                        }
                                        else
                                            notFindGoodMsg += PLine.GoodCode + ",";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // An error shows its message and leaves the group loop; lines
                                    // already added stay in the grid.
                                    rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    break;
                                }

                                // Zero matched goods means nothing was added to the grid.
                                if(countGoodFind <= 0)
                                {
                                    rdsMessageBox.Show("آیتم معتبری یافت نشد.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }

                                break;
                            }
                        }

                        // Summary of unmatched codes for the grid-loading path; for example goods
                        // X1 and X2 not found give the good heading followed by "X1,X2,".
                        if (msgError.EndsWith(",") || startOrderMSg.EndsWith(",") || notFindGoodMsg.EndsWith(",") || notFindCustomerMsg.EndsWith(",") || notFindPropMsg.EndsWith(","))
                        {
                            string msg = (msgError.EndsWith(",") ? msgError + "\n" : "") +
                                        (startOrderMSg.EndsWith(",") ? startOrderMSg + "\n" : "") +
                                        (notFindGoodMsg.EndsWith(",") ? notFindGoodMsg + "\n" : "") +
                                        (notFindCustomerMsg.EndsWith(",") ? notFindCustomerMsg + "\n" : "") +
                                        (notFindPropMsg.EndsWith(",") ? notFindPropMsg : "");

                            rdsMessageBox.Show(msg, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        // Saving path: the whole list goes in with the destination store only in
                        // transfer mode, plus the merge choice and property settings. The period
                        // argument is the key of the active period whose StoreID matches this
                        // store, or -1 when none matches.
                        objPermission.ImportPermissionFromExcel(lstpermissionExce,
                                                                propForPermissionLine,
                                                                cmbStoreTo.Visible ? (int?)DestinationStoreID : null,
                                                                General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == StoreID) != null
                                                                ? General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == StoreID).Key : -1,
                                                                PermissionType.ToInt32(),
                                                                cmbStoreTo.Visible,
                                                                StoreID,
                                                                isGroupDuplicateCodeGood,
                                                                isUsePropCodeInPermission);

                    }


                }
                else
                {
                    // Closing the file dialog without a file sets -1, so no summary is shown.
                    rowInserted = -1;//ofdExcel انصراف از دیالوگ
                }

                // Returning here still runs finally, which shows the summary.
                return;
            }
            catch (Exception ex)
            {
                // On an exception every permit counts as failed, so the summary reports zero saved
                // out of rowInserted; if rowInserted is already -1, no summary appears.
                failed = rowInserted;
                rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // The saved count is the total less the failed permits.
                if (rowInserted != -1)
                {
                    // Example: 4 permits with no error report 4 saved of 4; an error during saving
                    // reports 0 of 4.
                    string msgResult = "از مجموع " + rowInserted +
                                    " مجوز وارده از فایل اکسل مقدار " + (rowInserted - failed) +
                                    " مجوز به درستی ذخیره گردید.";

                    rdsMessageBox.Show(msgResult, "مجوز", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// On first show asks for the source store unless one is already selected or the form is
        /// for production; cancelling the store dialog closes the form.
        /// </summary>
        private void Permission_Shown(object sender, EventArgs e)
        {
            try
            {
                if (!selectedStore && PermissionType != PermissionFormType.Production)
                {
                    SelectStore frmSelectStore = new SelectStore(PermissionType == PermissionFormType.PermissionGeneral, false);
                    // For Move, the destination is cleared before the dialog opens.
                    if (PermissionType == PermissionFormType.Move) frmSelectStore.DestinationStoreId = null;
                    frmSelectStore.ShowDialog();

                    if (frmSelectStore.DialogResult == DialogResult.Cancel)
                    {
                        Close();
                        return;
                    }

                    // StoreId.Value expects the dialog to have returned a store when it was not
                    // cancelled.
                    StoreID = frmSelectStore.StoreId.Value;
                    StoreCode = frmSelectStore.SelectedStore.Code;
                    SelectedStore.storeModel.IsCheckGoodCode = frmSelectStore.SelectedStore.IsCheckGoodCode;
                    SelectedStore.storeModel.StoreName = frmSelectStore.SelectedStore.Name;
                    SelectedStore.storeModel.CheckQC = frmSelectStore.SelectedStore.CheckQC;
                    // -1 stands for no destination store; any other value switches the form to
                    // transfer mode.
                    DestinationStoreID = frmSelectStore.DestinationStoreId == null ? -1 : frmSelectStore.DestinationStoreId.Value;
                    if (DestinationStoreID != -1)
                    {
                        lblStoreTo.Text = "انبار مقصد :";
                        // The destination combo takes the place of txtFromToName, at
                        // btnFindRequest's X and txtFromToName's Y, and that box is hidden.
                        this.cmbStoreTo.Location = new Point(this.btnFindRequest.Location.X, this.txtFromToName.Location.Y);
                        cmbStoreTo.Visible = true;
                        new WarehouseInOutClass().FillcmbStore(cmbStoreTo, false);
                        cmbStoreTo.SelectedValue = DestinationStoreID;
                        txtFromToName.Visible = false;
                        SelectedStore.destinationStoreModel.IsCheckGoodCode = frmSelectStore.SelectedDestinationStore.IsCheckGoodCode;
                        SelectedStore.destinationStoreModel.StoreName = frmSelectStore.SelectedDestinationStore.Name;
                        SelectedStore.destinationStoreModel.CheckQC = frmSelectStore.SelectedDestinationStore.CheckQC;

                        DestinationStoreCode = frmSelectStore.SelectedDestinationStore.Code;
                    }
                    else
                    {
                        cmbStoreTo.Visible = false;
                    }
                    // The store dialog is disposed only after all of its selected values have been
                    // copied.
                    frmSelectStore.Dispose();
                    frmSelectStore = null;

                    // The year box shows the name of this store's active period, or a placeholder
                    // when none is defined.
                    txtYear.Text = General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == StoreID) != null
                                   ? General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == StoreID).Name
                                   : "تعریف نشده";

                    ValidPeriodIDThisStore = General.GetActiveAndStatusValidPeriodIDByStore(StoreID);
                    ActivePeriodIDThisStore = General.GetActivePeriodIDByStore(StoreID);

                    string permissionText = "";
                    // The title prefix depends on the permission type; unlisted types get an empty
                    // prefix, so the title is the store name alone.
                    switch (PermissionType)
                    {
                        case PermissionFormType.PermissionIn:
                            permissionText = "مجوز ورود محصول به انبار ";
                            break;
                        case PermissionFormType.PermissionGeneral:
                            permissionText = "مجوز انتقال بین انبار ";
                            break;
                        case PermissionFormType.PermissionOut:
                            permissionText = "مجوز خروج محصول از انبار ";
                            break;
                        case PermissionFormType.SaleDocument:
                            permissionText = "مجوز خروج سرجمع محصول از انبار ";
                            break;
                        default:
                            break;
                    }
                    grpRequests.Text = permissionText + SelectedStore.storeModel.StoreName;
                }
                else if (PermissionType == PermissionFormType.Production)
                {
                    // Production skips store selection and only sets the title.
                    grpRequests.Text = "مجوز تولید محصول ";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        #region Methods
        /// <summary>
        /// Flags grid rows that share the same GoodCode and TypesID pair and returns whether any
        /// pair repeats.
        /// </summary>
        private bool chkGRD_RepeatCode()
        {
            try
            {
                List<Tuple<string, string>> result = new List<Tuple<string, string>>();
                // Null, DBNull or empty cells become "", so two rows with both cells empty also
                // count as duplicates; Tuple equality compares by value, which lets GroupBy and
                // Contains match pairs from different rows.
                result = grdPermission.Rows.Cast<DataGridViewRow>().Select(s => new Tuple<string, string>(s.Cells["GoodCode"].Value.IsNullOrDBNullOrEmpty() ? "" : s.Cells["GoodCode"].Value.ToString(), s.Cells["TypesID"].Value.IsNullOrDBNullOrEmpty() ? "" : s.Cells["TypesID"].Value.ToString())).ToList();

                List<Tuple<string, string>> duplicates = result.GroupBy(g => g)
                                    .Where(g => g.Count() > 1)
                                    .Select(s => new Tuple<string, string>(s.Key.Item1, s.Key.Item2)).ToList();

                // Example: rows (A,3), (A,3) and (A,"") flag the first two; the third is a
                // different pair.
                var duplicateRows = grdPermission.Rows.Cast<DataGridViewRow>().Where(w => duplicates.Contains(new Tuple<string, string>(w.Cells["GoodCode"].Value.IsNullOrDBNullOrEmpty() ? "" : w.Cells["GoodCode"].Value.ToString(), w.Cells["TypesID"].Value.IsNullOrDBNullOrEmpty() ? "" : w.Cells["TypesID"].Value.ToString()))).Select(s => s.Index);

                foreach (DataGridViewRow item in grdPermission.Rows)
                {
                    var grdcell = grdPermission.Rows[item.Index].Cells["GoodCode"];

                    // Rows that are not duplicated get their error text cleared, so a flag
                    // disappears once its pair becomes unique.
                    if (duplicateRows.Contains(item.Index))
                    {
                        grdcell.ErrorText = "کد کالا تکراری می باشد";
                    }
                    else
                    {
                        grdcell.ErrorText = "";
                    }
                }
                return duplicates.Any();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
                // On an error the method reports duplicates, so a caller testing the result treats
                // the check as failed.
                return true;
            }
        }

        private void FillDGV_PermissionDetail()
        {
            // Needs a current row; the serials of its PermissionLineID become the detail grid's
            // source.
            grdPermissionDetail.DataSource = (objPermission.GetPermissionSerialsByPermissionLineID(grdPermission.CurrentRow.Cells["PermissionLineID"].Value.ToString()));

            //DisplayIndex Col
            if (grdPermissionDetail.Columns.Count > 0)
            {
                // This setup runs only when the source produced columns, and it expects the
                // Serial, Qty, UserName, ID and GoodID columns by name.
                grdPermissionDetail.Columns["Serial"].HeaderText = "سریال";
                grdPermissionDetail.Columns["Qty"].HeaderText = "مقدار خوانده شده";
                grdPermissionDetail.Columns["UserName"].HeaderText = "کاربر ثبت کننده";
                grdPermissionDetail.Columns["ID"].Visible = false;
                grdPermissionDetail.Columns["GoodID"].Visible = false;
                grdPermissionDetail.Columns["Serial"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grdPermissionDetail.Columns["Qty"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grdPermissionDetail.Columns["UserName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }

            // The label shows the row count in parentheses, for example "(5)", or "(0)" when the
            // grid is null.
            lblCountPerGoodCode.Text = $"({(grdPermissionDetail?.RowCount ?? 0)})";
        }

        private void SetDocInfo(int permissionLineID)
        {
            //null them because of method was looped on grdPermission.SelectionChanged event of row 
            lblDocInfo.Text = "اطلاعات سند:" + Environment.NewLine;

            // The line's document info is appended below the heading line set just above.
            lblDocInfo.Text += objPermission.GetPermissionDocInfoByPermissionLineID(permissionLineID);
        }


        #endregion
        #endregion

        private void grdPermission_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A negative column index comes from the row header and is ignored.
                if (e.ColumnIndex < 0)
                    return;
                if (grdPermission.Columns[e.ColumnIndex].Name == "GoodCode"
                || grdPermission.Columns[e.ColumnIndex].Name == "TypesID")
                {
                    // Changing either part of the good code and property pair reruns the duplicate
                    // flags; the result is not used here.
                    chkGRD_RepeatCode();
                }
                else if (grdPermission.Columns[e.ColumnIndex].Name == "Count"
                     && System.Windows.Forms.Cursor.Current == Cursors.Default) //this for control cursor pointer and check codeName is good
                {
                    // Line totals are recalculated only when Cursor.Current is the default cursor,
                    // so Count changes made while another cursor is set skip it.
                    SetTotalOfPermissionLine();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "خطا در محاسبه مقادیر انبار باتوجه به واحد انتخابی");
            }
        }

        private void cmbStoreTo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Picking the source store as destination is refused, and the combo returns to the
            // last accepted DestinationStoreID.
            if (cmbStoreTo.SelectedValue.ToInt32() == StoreID)
            {
                rdsMessageBox.Show("انبار مبدا با انبار مقصد نمی تواند برابر باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                cmbStoreTo.SelectedValue = DestinationStoreID;
            }
            else
            {
                // DestinationStoreID keeps the last accepted choice and is the value the Excel
                // import passes as destination.
                if (DestinationStoreID != cmbStoreTo.SelectedValue.ToInt32())
                {
                    DestinationStoreID = cmbStoreTo.SelectedValue.ToInt32();
                }
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        private void tlsAllLineNotAllowedLoading_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking sets NotAllowedLoading on every grid row and turns the label salmon;
                // unchecking clears only rows currently true and restores black.
                if (tlsAllLineNotAllowedLoading.Checked)
                {
                    tlsAllLineNotAllowedLoading.ForeColor = Color.Salmon;
                    for (int i = 0; i < grdPermission.RowCount; i++)
                    {
                        grdPermission.Rows[i].Cells["NotAllowedLoading"].Value = true;
                    }
                }
                else
                {
                    tlsAllLineNotAllowedLoading.ForeColor = Color.Black;
                    // ToList copies the matching rows into a list before their cells are changed.
                    grdPermission.Rows.Cast<DataGridViewRow>()
                                      .Where(W => W.Cells["NotAllowedLoading"].Value.ToBoolean() == true)
                                      .ToList()
                                      .ForEach(E =>
                                      {
                                          E.Cells["NotAllowedLoading"].Value = false;
                                      });
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
