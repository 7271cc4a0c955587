/*
 * Gathers the packing screen's shared actions. btn_Click checks the user's permission by control
 * name and then dispatches every button. The helpers it and the save path use cover form checks,
 * label printing, the warehouse auto document, the good-code, pre-serial and same-parts serial
 * boxes, and the saved-layout loader. Several of them pass state on to InsertGoodsInfo and
 * InsertOrGet_GoodCode: the tracking barcode in txtPreSerial's parent Tag, the same-parts serial
 * in a box's ToolTip, and the _LastChkGoodCode cache that the good-code handlers reset or fill.
 * The auto document keeps its open document ID, good counter and start time in fields from one
 * save to the next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Enum;
using SharedLibrary.Prop;
using Model.Table.Shift;
using Utility;
using Utility.Classes;

namespace SelraRio
{
    /// <summary>
    /// The members the other pieces of Packing call and none of them defines: the shared button
    /// handler, the checks run before a save, the good-code and serial box handlers and the
    /// layout loaders.
    /// </summary>
    public partial class Packing : RibbonForm
    {
        #region Buttons

        /// <summary>
        /// One handler for the screen's buttons: the user's permission is looked up by the button
        /// name, then the action of that name runs.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // A sender that is neither a control nor a tool-strip item gives "", which still
                // goes through the permission check.
                string name = (sender as Control)?.Name ?? (sender as ToolStripItem)?.Name ?? "";
                if (!General.Instance.GetButtonPermission(lstButtonPermission, name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                // A name not listed below does nothing once permission is granted.
                switch (name)
                {
                    case "btnSave":
                        // Manual-serial products (unless HasProductPartSerials is 2) ask for the
                        // serial first, and nothing is saved unless that dialog returns OK.
                        if (PackingInterfaceMode == PackingFormInterfaceMode.PrePrint)
                            SavePrintMode();
                        else if (drProduct.ManualSerial && drProduct.HasProductPartSerials != 2)
                        {
                            using (PackingUI.GetSerial manualSerialForm = new PackingUI.GetSerial(cPacking.GetTypesIDForBarcodeSerialFormatWhenActive()))
                            {
                                manualSerialForm.ShowDialog();
                                if (manualSerialForm.DialogResult == DialogResult.OK)
                                    Save(manualSerialForm.Serial);
                            }
                        }
                        else
                            Save("");
                        break;
                    case "btnEfficiency":
                        using (PackingEfficiency frmEfficiency = new PackingEfficiency())
                            frmEfficiency.ShowDialog();
                        break;
                    case "btnEdit":
                        if (GridGoods.CurrentRow != null)
                            EditGood(GridGoods.CurrentRow.Cells["ID"].Value.ToString());
                        break;
                    case "btnGroupEdit":
                        // Each selected row opens its own edit dialog in turn, and the grid is
                        // reloaded after each one.
                        foreach (DataGridViewRow row in GridGoods.SelectedRows)
                            EditGood(row.Cells["ID"].Value.ToString());
                        break;
                    case "btnPrint":
                    case "btnPrintPreview":
                        // Both buttons share one path; a preview always prints a single copy.
                        PrintSelectedRows(name == "btnPrintPreview");
                        break;
                    case "btnDel":
                        DeleteGood();
                        break;
                    case "btnRefresh":
                        ClearValues();
                        RefreshGrid();
                        ShowSumWeight();
                        break;
                    case "btnGridSetting":
                        btnColVisible_Click(sender, e);
                        break;
                    case "btnSubSerials":
                        if (GridGoods.CurrentRow != null)
                        {
                            // The sub-serials of the good in the current row, as many as the
                            // sub-serial count chosen, saved against it.
                            string goodID = GridGoods.CurrentRow.Cells["ID"].Value.ToString();
                            var cmbCount = Controls.Find("cmbSubSerialCount", true);
                            using (SubSerials frmSubSerials = new SubSerials(true, drProduct.AutoClosePerSerialForm))
                            {
                                frmSubSerials.Text = grpFields1.Text;
                                frmSubSerials.FieldsValue1 = "سريال";
                                frmSubSerials.FieldsValue = GridGoods.CurrentRow.Cells["سريال"].Value.ToString();
                                // A missing count box, or text that isn't a whole number, gives 0
                                // sub-serials.
                                frmSubSerials.SubSerialCount = cmbCount.Length > 0 ? (cmbCount[0].Text.ToIntNull() ?? 0) : 0;
                                frmSubSerials.ShowDialog();
                                // Sub-serials are saved only when the form's save button was used;
                                // each one is saved against the row's good ID with "-1" as the
                                // first argument.
                                if (frmSubSerials.btnSavePackingSettingClick)
                                    foreach (var serial in frmSubSerials.lstSerials)
                                        objSubSerial.SaveSubSerial("-1", goodID, serial.SubSerial);
                            }
                        }
                        break;
                    case "btnAssembly":
                        if (GridGoods.CurrentRow != null)
                        {
                            // The row is read again from the database, and GoodCode and Barcode
                            // are taken from its first row.
                            var dr = objGood.GetGoodByID(GridGoods.CurrentRow.Cells["ID"].Value.ToString());
                            using (var objAssemblyGood = new PackingUI.AssemblyGood())
                            {
                                objAssemblyGood.GoodCode = dr.Rows[0]["GoodCode"].ToString();
                                objAssemblyGood.Barcode = dr.Rows[0]["Barcode"].ToString();
                                if (!cmbShiftSupervisor.EditValue.IsNullOrDBNullOrEmpty())
                                    objAssemblyGood.ShiftSupervisorlID = cmbShiftSupervisor.EditValue.ToInt32();
                                // A production quantity is passed only when the product names a
                                // property for it (not −1). It is that property's value in the
                                // saved good, or −1 when missing.
                                if (drProduct.PropID4CalcBomQtyInPacking > -1)
                                    objAssemblyGood.TotalGoodProductionQty = GetProductionQtyForAssemblyGood(drProduct.PropID4CalcBomQtyInPacking, dr.Rows[0], false);
                                objAssemblyGood.IsStuffGoodCode = IsStuffSelected;
                                objAssemblyGood.ShowDialog();
                            }
                        }
                        break;
                    case "btnAssemblyTemplate":
                        using (var frmTemplate = new PackingUI.AssemblyGoodContinuous(drProduct.IsActiveAutoSystemBatch))
                        {
                            frmTemplate.GoodCode = txtGoodCode.Text;
                            frmTemplate.IsStuffGoodCode = IsStuffSelected;
                            if (TemplateOfBom != null)
                                frmTemplate.BomTemplate = TemplateOfBom;
                            if (drProduct.PropID4CalcBomQtyInPacking > -1)
                                frmTemplate.TotalGoodProductionQty = GetBomProductionQty(out _);
                            frmTemplate.ShowDialog();
                            // The template chosen is kept and offered again the next time the form
                            // opens.
                            TemplateOfBom = frmTemplate.BomTemplate;
                        }
                        break;
                    case "btnAutoDocument":
                        using (var frmAutoDoc = new PackingUI.AutoDocInPackingConfig(true) { DocAction = 1 })
                        {
                            // New settings start a new document.
                            if (frmAutoDoc.ShowDialog() == DialogResult.OK)
                                AutoDocConfigWearHouseInOutID = AutoDocConfigCounter = 0;
                        }
                        break;
                    case "btnPaletLabel":
                        grpPrintPaletLabel.Visible = true;
                        grpPrintPaletLabel.BringToFront();
                        nupPaletNo.Focus();
                        break;
                    case "btnConvertToExcel":
                        if (PackingInterfaceMode == PackingFormInterfaceMode.PrePrint)
                        {
                            // A cancelled save dialog gives null, and then nothing is exported.
                            string fileName = FileNameForExcel();
                            if (fileName != null)
                                grdViewGoodPrePrint.ExportToXlsx(fileName);
                        }
                        else
                            rdsControls.General.Export2Excel(GridGoods, false);
                        break;
                    case "btnProductionProgramming":
                        // Only one programming form is kept. A closed one is created again, and it
                        // is made topmost and activated on every click.
                        if (ProgrammingForm == null || ProgrammingForm.IsDisposed)
                        {
                            ProgrammingForm = new ProductionProgramming();
                            ProgrammingForm.Show(this);
                        }
                        ProgrammingForm.TopMost = true;
                        ProgrammingForm.Activate();
                        break;
                    case "btnFillPropFromWebS":
                        var frmWebService = new AutoFillPropFromWebService { MdiParent = this.MdiParent };
                        frmWebService.Show();
                        break;
                    case "btnOrderPermission":
                        // An open browser with this form name is brought forward instead of
                        // opening a second one.
                        if (Application.OpenForms["PermissionBrowser_PackingForm"] != null)
                        {
                            Application.OpenForms["PermissionBrowser_PackingForm"].Activate();
                            break;
                        }
                        var frmPermission = new WarehouseUI.PermissionBrowser(ActivePeriodID(), null, "PermissionBrowser_PackingForm", false, PermissionFormType.Packing) { TopMost = true };
                        frmPermission.FormClosed += (s, a) =>
                        {
                            // The order is taken only when the browser closed without Escape and
                            // with an order chosen.
                            if (!frmPermission.ChekEscp && frmPermission.PermissionID > 0)
                                SetPermission(frmPermission.GridPermissionInfo);
                        };
                        frmPermission.Show(this);
                        break;
                    case "btnSaveInterface":
                        // The current highest layout row ID is read before the positions are
                        // saved.
                        MaxID_ControlLoc = objControlLoc.GetMaxIDControlLoc();
                        SaveControlsLoc();
                        break;
                    case "btnReloadInterface":
                        // The layout, the grid column settings and the grid data are reloaded in
                        // that order.
                        GetSizeControlsManual();
                        FillGridColumnList();
                        RefreshGrid();
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure in any action is shown without closing the screen.
                HandleException.GetError(ex, "", "", false);
            }
        }

        private Form ProgrammingForm;

        /// <summary>
        /// Takes the production order picked: its number and state, and its lines with what is
        /// already produced of each.
        /// </summary>
        private void SetPermission(WarehouseUI.GridPermission permission)
        {
            // The order's fields are stored first and the line list is rebuilt from nothing, so no
            // line of a previous order remains.
            PermissionID = permission.PermissionID;
            PermissionNo = permission.PermissionNo;
            DraftedPermission = permission.DraftedPermission;
            lstPermissionLine = new List<WarehouseUI.GridPermissionLine>();
            DataTable dt = objPermission.GetSimplePermissionLineByPermissionID(PermissionID.ToString(), false);
            // A column missing from the result reads as "", and that empty text is what the
            // conversions below receive.
            string Col(DataRow dr, string name) => dt.Columns.Contains(name) ? dr[name].ToString() : "";
            foreach (DataRow dr in dt.Rows)
            {
                var line = new WarehouseUI.GridPermissionLine
                {
                    PermissionLineID = Col(dr, "PermissionLineID").ToInt32(),
                    GoodCodeID = Col(dr, "GoodCodeID").ToInt32(),
                    GoodCode = Col(dr, "GoodCode"),
                    Qty = Col(dr, "Qty").ToDecimalNull() ?? 0,
                    NotAllowedLoading = Col(dr, "NotAllowedLoading").ToBooleanNull() ?? false,
                    UnitName = Col(dr, "UnitName"),
                    PermissionLineTypesID = Col(dr, "PermissionLineTypesID").ToIntNull(),
                    PermissionLineTypesName = Col(dr, "PermissionLineTypesName")
                };
                // The produced amount is the SumSerial of the first row returned for the line; no
                // result or an empty value counts as 0. Remaining = Qty − produced: a Qty of 100
                // with 40 produced gives QtyReservation 40 and QtyRemainCount "60".
                decimal produced = objPermission.GetSimplePermissionLineSerialCountFProduceByPermissionID(line.PermissionLineID.ToString())?.Rows.Cast<DataRow>().FirstOrDefault()?["SumSerial"].ToDecimalNull() ?? 0;
                line.QtyReservation = produced;
                line.QtyRemainCount = (line.Qty - produced).ToString();
                lstPermissionLine.Add(line);
            }
            // The form title shows the order number after the default title.
            Text = DefFormText + " - " + PermissionNo;
        }

        private static int ActivePeriodID()
        {
            // The first active period's key is used; −1 when there is no active period.
            return General.ActivePeriod != null && General.ActivePeriod.Count > 0 ? General.ActivePeriod.First().Key : -1;
        }

        private string FileNameForExcel()
        {
            // The suggested file name is the form's title, and null means the dialog was
            // cancelled.
            using (var dlg = new SaveFileDialog { Filter = "Excel files (*.xlsx)|*.xlsx", FileName = Text })
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : null;
        }

        /// <summary>
        /// Opens the edit screen for one saved good. Outside the shift, or for a row of another day,
        /// the edit asks for the supervisor password when the shift forbids such edits.
        /// </summary>
        private void EditGood(string GoodID)
        {
            // A good that is no longer in the database opens nothing.
            DataTable dtGoodInfo = objGood.GetGoodByID(GoodID);
            if (dtGoodInfo.Rows.Count == 0) return;
            bool ShowDialogPass = false;
            var shiftInfo = objShiftTime.GetShiftTimeById(Convert.ToInt32(cmbShift.EditValue));
            // The rule is read from the selected shift's first row. A password is required when
            // the clock is outside the shift, or when the good's product date differs from today's
            // solar date. A day with no shift row counts as inside the shift.
            if (Convert.ToBoolean(shiftInfo.Rows[0]["DisableUserEditLabelingOutOfShift"]))
                ShowDialogPass = !CheckTimeOfShiftWork(false) || dtGoodInfo.Rows[0]["ProductDate"].ToString() != General.M2Solar(SetDateTime());
            using (EditPacking frm = new EditPacking(dtGoodInfo, drProduct, ShowDialogPass, (false, null, null, null), lstPropertiesDefValueGrid))
                frm.ShowDialog();
            // The grid is reloaded whether or not anything was changed.
            RefreshGrid();
        }

        /// <summary>
        /// Prints (or previews) the labels of the selected rows of the grid shown.
        /// </summary>
        private void PrintSelectedRows(bool IsPreview)
        {
            var lstIDs = new List<string>();
            if (PackingInterfaceMode == PackingFormInterfaceMode.PrePrint)
            {
                // Pre-print IDs are sent quoted ("'5',") and grid IDs bare ("5,"); each entry ends
                // with a comma.
                foreach (int handle in grdViewGoodPrePrint.GetSelectedRows())
                    lstIDs.Add("'" + grdViewGoodPrePrint.GetRowCellValue(handle, "ID") + "',");
            }
            else
            {
                foreach (DataGridViewRow row in GridGoods.SelectedRows)
                    lstIDs.Add(row.Cells["ID"].Value + ",");
            }
            // With nothing selected, nothing is printed and the status text is left as it was.
            if (lstIDs.Count == 0) return;
            var printed = PrintGoodInformation(lstIDs, IsPreview, IsPreview ? (short)1 : GetPrintCount(), cmbLabels.Text, GetLabelComment());
            // Counts the IDs in the entries marked printed, ignoring the empty pieces left by
            // trailing commas: "3,4," and "7," give 3.
            int Counter = printed?.Where(w => w.printed).Sum(s => s.IDs.Split(',').Count(c => !c.IsNullOrEmpty())) ?? 0;
            // Gives e.g. "3 Labels Were Printed" or "1 Label Was Printed"; a count of 0 also takes
            // the singular form.
            lblStatus.Text = Counter + " Label" + (Counter > 1 ? "s Were" : " Was") + " Printed";
        }

        #endregion

        #region Before save

        /// <summary>
        /// The print count typed on the settings tab; an empty box prints one label.
        /// </summary>
        private short GetPrintCount()
        {
            if (txtPrintCount.Text.Trim().IsNullOrEmpty())
                return 1;
            // Whole numbers from 0 to 32767 are accepted: "3" gives 3 and "0" gives 0, while "-2"
            // or "abc" throws.
            if (!short.TryParse(txtPrintCount.Text.Trim(), out short count) || count < 0)
                throw new Exception("تعداد چاپ نامعتبر است");
            return count;
        }

        private string[] GetLabelComment()
        {
            return new[] { txtComment1.Text, txtComment2.Text, txtComment3.Text };
        }

        /// <summary>
        /// Puts the defined default value into each property box left empty.
        /// </summary>
        private void CheckDefValue()
        {
            foreach (var item in lstGoodProperties)
            {
                // The default is matched by the property's SimilarID when it has one, otherwise by
                // its own ID. A missing or empty default leaves the control untouched.
                var defValue = lstPropertiesDefValueGrid.FirstOrDefault(d => d.PropID == (item.SimilarID ?? item.ID));
                if (defValue == null || defValue.Value.IsNullOrEmpty()) continue;
                if (item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.TextBox)
                {
                    var found = Controls.Find("txt" + item.NameEng, true);
                    // Only an empty box is filled, so a typed value is never replaced.
                    if (found.Length > 0 && found[0].Text.Trim().IsNullOrEmpty())
                        found[0].Text = defValue.Value;
                }
                else if (item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.DropDowbnFromPropertiesDefValuesTable || item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.DropDownFromGoodCode)
                {
                    var found = Controls.Find("cmb" + item.NameEng, true);
                    // A lookup receives the default as an int ID, and only when it holds no value.
                    if (found.Length > 0 && found[0] is LookUpEdit cmb && cmb.EditValue.IsNullOrDBNullOrEmpty())
                        cmb.EditValue = defValue.Value.ToInt32();
                }
            }
        }

        /// <summary>
        /// Every property that must have a value has one; the first empty one gets the focus and
        /// its name is thrown.
        /// </summary>
        private void ValidateForm()
        {
            // Only properties marked CheckValue and not multi-value are checked, and a property
            // whose control isn't found is skipped.
            foreach (var item in lstGoodProperties.Where(p => p.CheckValue == true && p.IsMultiValue == false))
            {
                if (item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.TextBox)
                {
                    var found = Controls.Find("txt" + item.NameEng, true);
                    if (found.Length > 0 && found[0].Text.Trim().IsNullOrEmpty())
                    {
                        found[0].Focus();
                        throw new Exception(item.Name + " نامعتبر است");
                    }
                }
                else if (item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.DropDowbnFromPropertiesDefValuesTable || item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.DropDownFromGoodCode)
                {
                    var found = Controls.Find("cmb" + item.NameEng, true);
                    // An ItemIndex of −1 means no row of the lookup's list is selected.
                    if (found.Length > 0 && found[0] is LookUpEdit cmb && cmb.ItemIndex == -1)
                    {
                        cmb.Focus();
                        throw new Exception(item.Name + " نامعتبر است");
                    }
                }
                else if (item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.Weight)
                {
                    var found = Controls.Find("txt" + item.NameEng, true);
                    // A weight control is checked through its inner text box, which is also the
                    // one given the focus.
                    if (found.Length > 0 && found[0] is rdsWeightTextBox txtWeight && txtWeight.txtWeight.Text.Trim().IsNullOrEmpty())
                    {
                        txtWeight.txtWeight.Focus();
                        throw new Exception(item.Name + " نامعتبر است");
                    }
                }
            }
        }

        /// <summary>
        /// Reads the selected shift's out-of-shift rule and keeps it until the end of the day.
        /// </summary>
        private void AddItem2lstCheckTimeOfShift(int ShiftID)
        {
            // The rule holds when any of the shift's rows for the product has CheckTimeOfShift
            // set. EndLifeDateTime is midnight at the end of today.
            var lstShift = objShiftTime.GetShiftTimeByID(General.ProductID.ToString(), ShiftID);
            ObjectCheckTimeOfShift = new ShiftRow
            {
                ShiftID = ShiftID,
                ShiftName = lstShift.FirstOrDefault()?.ShiftName,
                CheckTimeOfShift = lstShift.Any(a => a.CheckTimeOfShift),
                EndLifeDateTime = DateTime.Today.AddDays(1)
            };
        }

        /// <summary>
        /// True when the clock is inside the selected shift's hours for today (days numbered as in
        /// SetDateTime: Saturday 1 … Friday 7). A shift whose end is before its start runs past
        /// midnight.
        /// </summary>
        private bool CheckTimeOfShiftWork(bool IsSave)
        {
            // Maps DayOfWeek (Sunday 0 … Saturday 6) to Sunday 2 … Friday 7, and Saturday's 8
            // wraps to 1.
            int CurrentDayOfWeek = (int)DateTime.Now.DayOfWeek + 2;
            if (CurrentDayOfWeek > 7)
                CurrentDayOfWeek -= 7;
            var shift = objShiftTime.GetShiftTimeByID(General.ProductID.ToString(), Convert.ToInt32(cmbShift.EditValue))
                .FirstOrDefault(f => f.DayOfWeek == CurrentDayOfWeek);
            // With no shift row for today, a save check fails (false) while any other check passes
            // (true).
            if (shift == null)
                return !IsSave;
            return IsInShift(shift.StartTime.TimeOfDay, shift.EndTime.TimeOfDay, DateTime.Now.TimeOfDay);
        }

        private static bool IsInShift(TimeSpan Start, TimeSpan End, TimeSpan Now)
        {
            // Both bounds are inclusive. For a 08:00–16:00 shift, 16:00 is inside. For a
            // 22:00–06:00 shift, 02:00 is inside (Now ≤ End) and 14:00 is not.
            return Start <= End ? (Now >= Start && Now <= End) : (Now >= Start || Now <= End);
        }

        /// <summary>
        /// Asks for the serials of the product's parts and writes them into their property boxes.
        /// Returns "Cancel" when the user closes the form, otherwise the manual serial typed (or "").
        /// </summary>
        private string GetProductPartSerials(out bool OpenManualSerialFormForSubSerial)
        {
            OpenManualSerialFormForSubSerial = false;
            // A product with no part-serial properties gets "" and no form is shown.
            DataTable dt = GetPropPartSerials();
            if (dt == null)
                return "";
            using (var frm = new PartSerialGroupView(dt, cPacking.GetTypesIDForBarcodeSerialFormatWhenActive()))
            {
                frm.ShowDialog();
                if (frm.DialogResult != DialogResult.OK)
                    return "Cancel";
                string serial = "";
                foreach (var item in frm.PartSerialsDic)
                {
                    // The entry keyed −5 is the serial to return; it is not a property and is
                    // written to no box.
                    if (item.Key == -5)
                    {
                        serial = item.Value;
                        continue;
                    }
                    var prop = GoodPropertyManager.GetPropertiesByID(item.Key);
                    // A property that can't be found, or has no text box on the screen, is
                    // skipped.
                    var found = prop == null ? new Control[0] : Controls.Find("txt" + prop.NameEng, true);
                    if (found.Length > 0)
                        found[0].Text = item.Value;
                }
                // The caller is told to ask for a manual serial when the product uses manual
                // serials and the form returned none.
                OpenManualSerialFormForSubSerial = drProduct.ManualSerial && serial.IsNullOrEmpty();
                return serial;
            }
        }

        /// <summary>
        /// The pallet capacity shown in the pallet panel: (true, n) for a positive whole number,
        /// (false, 0) for zero and (false, -1) for anything that is not a number.
        /// </summary>
        private (bool isvalid, int palletCount) CheckAndGetLblTargetPalet(string lblTargetText)
        {
            // Null or blank text fails TryParse. "12" gives (true, 12), "0" gives (false, 0), and
            // "-3" or "abc" gives (false, −1).
            if (!int.TryParse(lblTargetText?.Trim(), out int count) || count < 0)
                return (false, -1);
            return (count > 0, count);
        }

        /// <summary>
        /// The production quantity the BOM is scaled by: the value typed in the property the
        /// product names for it; productionLength is that text.
        /// </summary>
        private decimal GetBomProductionQty(out string productionLength)
        {
            productionLength = "";
            var prop = GoodPropertyManager.GetPropertiesByID(drProduct.PropID4CalcBomQtyInPacking);
            // −1 means no quantity: the property is unknown, its box is missing (productionLength
            // then stays ""), or its text isn't a number.
            if (prop == null) return -1;
            var found = Controls.Find("txt" + prop.NameEng, true);
            if (found.Length == 0) return -1;
            // A weight control is read through its inner box.
            productionLength = found[0] is rdsWeightTextBox weight ? weight.txtWeight.Text : found[0].Text;
            return productionLength.ToDecimalNull() ?? -1;
        }

        /// <summary>
        /// The production quantity of a saved good: the value of the given property in its row.
        /// </summary>
        private decimal GetProductionQtyForAssemblyGood(int PropID, DataRow drGood, bool ShowError)
        {
            var prop = GoodPropertyManager.GetPropertiesByID(PropID);
            // The row needs a non-empty column named after the property; a value that isn't a
            // number gives −1.
            if (prop != null && drGood.Table.Columns.Contains(prop.NameEng) && !drGood[prop.NameEng].IsNullOrDBNullOrEmpty())
                return drGood[prop.NameEng].ToString().ToDecimalNull() ?? -1;
            if (ShowError)
                rdsMessageBox.Show("مقدار تولید کالا یافت نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            return -1;
        }

        #endregion

        #region After save

        /// <summary>
        /// Saves the pictures chosen in the picture properties for the saved goods.
        /// </summary>
        private void SaveGoodPropPicture(string GoodIDs)
        {
            // Empty pieces and "-1" are dropped, so "12,-1,13," gives [12, 13]; with no ID left
            // there is nothing to save.
            var ids = (GoodIDs ?? "").Split(',').Where(w => !w.IsNullOrEmpty() && w != "-1").Select(s => s.ToInt32()).ToArray();
            if (ids.Length == 0) return;
            var pictureDatas = new List<SharedLibrary.GoodPropPicture.PictureData>();
            foreach (var item in lstGoodProperties.Where(w => w.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.Picture))
            {
                var found = Controls.Find("pic" + item.NameEng, true);
                // Only picture controls that hold an original image are saved.
                if (found.Length > 0 && found[0] is evvevikPictureBox pic && pic.OriginalImage != null)
                    pictureDatas.Add(new SharedLibrary.GoodPropPicture.PictureData { ID = Guid.Empty, PropertiesID = item.ID, Image = pic.OriginalImage, Thumbnail = pic.ThumbnailImage });
            }
            if (pictureDatas.Count > 0)
                new GoodPropPictureManager().SaveGoodPropPicture(new SharedLibrary.GoodPropPicture.SaveModel { GoodID = ids, PictureDatas = pictureDatas });
        }

        /// <summary>
        /// Prints the labels of the given goods and reports a failure; the result says which were
        /// printed (null when nothing could be printed).
        /// </summary>
        private List<global::Printing.IDsPrinted> PrintGoodInformation(List<string> GoodID, bool IsPreview, short PrintNo, string cmbLabelsText, string[] CommentsArray)
        {
            string ErrorMessage = PrintLabelByGoodID(GoodID, IsPreview, LabelLanguage, PrintNo, cmbLabelsText, CommentsArray, out List<global::Printing.IDsPrinted> idsPrinted);
            // A non-empty error is shown, but the printed list is still returned so the caller can
            // count it.
            if (ErrorMessage != string.Empty)
                rdsMessageBox.Show("چاپ لیبل با خطا مواجه شد." + "\n" + ErrorMessage, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            return idsPrinted;
        }

        /// <summary>
        /// Adds a saved good to the automatic warehouse receipt set up for packing (btnAutoDocument:
        /// AutoDocInPackingConfig, registry IA_AutoDocConfig_). A new document is
        /// opened for the first good, after the set count of goods or after the set hours; outside
        /// the set date window nothing is written. False stops the caller's loop.
        /// </summary>
        private bool AutoDocForWareHouse(string GoodID)
        {
            try
            {
                // An empty or −1 ID writes nothing but still lets the caller continue.
                if (GoodID.IsNullOrEmpty() || GoodID == "-1") return true;
                // The settings are read from the registry again for every good, so a change to
                // them applies from the next save.
                AutoDocConfigTypeValue = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_AutoDocConfig_");
                var config = objWarehouseInOutClass.GetObjectAutoDocConfigFromString(AutoDocConfigTypeValue);
                // Missing settings throw; the catch below shows the message and returns false.
                if (config == null)
                    throw new Exception("تنظیمات سند خودکار انجام نشده است");
                DateTime now = DateTime.Now;
                // With the date window active, a good saved before FromDate + FromTime or after
                // ToDate + ToTime gets no line, and the method still returns true.
                if (config.ActiveDateTime && (now < config.FromDate.Date + config.FromTime || now > config.ToDate.Date + config.ToTime))
                    return true;
                // A new receipt opens when none is open yet, or when the counter has reached
                // QtyOfCount (e.g. 50 of 50). It also opens when HoursCount hours have passed
                // since the receipt was opened: opened at 08:00 with HoursCount 4, a save at 12:30
                // gives 4.5 ≥ 4.
                bool newDoc = AutoDocConfigWearHouseInOutID <= 0
                    || (config.ActiveCount && AutoDocConfigCounter >= config.QtyOfCount)
                    || (config.ActiveHoursCount && (now - AutoDocConfigFromHour.ToDateTime()).TotalHours >= config.HoursCount);
                if (newDoc)
                {
                    var dt = objWarehouseInOut.SaveWarehouseInOut(-1, General.CurrentUserID.ToString(), "", General.SolarDateNow(), config.DocTypeID.ToString(), config.FromToID.ToString(), config.StoreID.ToString(), "", "", "", "", "", "", "", "",
                        "", null, null, "سند خودکار بسته بندی", "", null, "", null, "", "", "", "", "", "", null, null, "", null, ActivePeriodID());
                    // The new document ID is the first column of the first returned row. The
                    // counter and the start time restart with it; the start time is kept as text
                    // and parsed back by the hours check above.
                    AutoDocConfigWearHouseInOutID = dt.Rows[0][0].ToInt32();
                    AutoDocConfigCounter = 0;
                    AutoDocConfigFromHour = now.ToString("yyyy/MM/dd HH:mm:ss");
                }
                // The line quantity is the txtQty value, or 1 when that box is missing, empty or
                // doesn't hold a number.
                decimal qty = Controls.Find("txtQty", true).Length > 0 ? (Controls.Find("txtQty", true)[0].Text.ToDecimalNull() ?? 1) : 1;
                // Commas around the ID are stripped, so "57," is saved as 57.
                objWarehouseInOut.SaveWarehouseInOutLine("-1", GoodID.Trim(','), AutoDocConfigWearHouseInOutID, null, null, null, qty);
                // The counter goes up only after the line is saved, so the count check opens a new
                // receipt right after QtyOfCount lines.
                AutoDocConfigCounter++;
                return true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "خطا در ثبت سند خودکار", "", false);
                return false;
            }
        }

        /// <summary>
        /// With the production programming form open, moves its focus to its next item after a save.
        /// </summary>
        private void JumpToNextProgram()
        {
            // Moves forward through tab stops, into nested controls, wrapping past the last one.
            if (ProgrammingForm != null && !ProgrammingForm.IsDisposed)
                ProgrammingForm.SelectNextControl(ProgrammingForm.ActiveControl, true, true, true, true);
        }

        #endregion

        #region Good code and serial boxes

        private void InitCommonGoodCode(string GoodCode)
        {
            // Clearing the cache makes InsertOrGet_GoodCode look the new code up again; Tag keeps
            // the code as it was loaded.
            _LastChkGoodCode = ("", -1, -1);
            txtGoodCode.Text = GoodCode;
            txtGoodCode.Tag = GoodCode;
        }

        /// <summary>
        /// A counted (stuff) good code is taken as checked: its ID is kept and remembered for the
        /// next start of the screen.
        /// </summary>
        private void InitStuffGoodCode(string GoodCode, int GoodCodeID, string SecGoodCode, string GoodCodeName)
        {
            // The cache holds the stuff code's ID with unit −1. InsertOrGet_GoodCode therefore
            // returns that ID without a lookup while the text is unchanged and the ID is positive.
            _LastChkGoodCode = (GoodCode, GoodCodeID, -1);
            txtGoodCode.Text = GoodCode;
            txtSecGoodCode.Text = SecGoodCode;
            txtGoodCodeName.Text = GoodCodeName;
            SaveLastIsStuffGoodCodeID();
        }

        private void txtGoodCode_TextChanged(object sender, EventArgs e)
        {
            // A code changed by hand is no longer the one last checked.
            if (!IsIn_TxtGoodCode_KeyDown && _LastChkGoodCode.txtGoodCode != txtGoodCode.Text)
                _LastChkGoodCode.GoodCodeID = -1;
        }

        /// <summary>
        /// Underscores are not counted, and typing over a selection is still allowed. With
        /// lenghtGoodCode 8, "1234_5678" counts as 8 and blocks a further printable key.
        /// </summary>
        private void txtGoodCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The code has one character per good-code format row.
            if (!char.IsControl(e.KeyChar) && lenghtGoodCode > 0 && txtGoodCode.Text.Replace("_", "").Length >= lenghtGoodCode && txtGoodCode.SelectionLength == 0)
                e.Handled = true;
        }

        private void TxtGoodCode_LocationChanged(object sender, EventArgs e)
        {
            SetLocation_btnSearchGoodCode();
        }

        private void TxtGoodCode_SizeChanged(object sender, EventArgs e)
        {
            SetLocation_btnSearchGoodCode();
        }

        /// <summary>
        /// The search button sits at the start of the good-code box, on its left.
        /// </summary>
        private void SetLocation_btnSearchGoodCode()
        {
            if (btnSearchGoodCode == null) return;
            // The button is square, as tall as the box, and sits 2 pixels to its left.
            btnSearchGoodCode.Size = new Size(txtGoodCode.Height, txtGoodCode.Height);
            btnSearchGoodCode.Location = new Point(txtGoodCode.Left - btnSearchGoodCode.Width - 2, txtGoodCode.Top);
        }

        /// <summary>
        /// Enter in the secondary code box finds the good code of that secondary code and loads it
        /// as if it had been typed in the good-code box.
        /// </summary>
        private void txtSecGoodCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Return || txtSecGoodCode.Text.Trim().IsNullOrEmpty()) return;
                DataTable dt = objGoodCode.GetGoodCodeBySecGoodCode(txtSecGoodCode.Text.Trim());
                // The secondary code must match exactly one good code; none or several are
                // reported as errors.
                if (dt.Rows.Count == 0)
                    throw new Exception(string.Format("کد فرعی {0} یافت نشد", txtSecGoodCode.Text));
                if (dt.Rows.Count > 1)
                    throw new Exception(string.Format("کد فرعی {0} در بانک اطلاعاتی تکراری تعریف شده است", txtSecGoodCode.Text));
                // Only a different code is loaded, and on a non-stuff screen the good-code box's
                // Enter handling is run as if the code had been typed. The quantities are refilled
                // either way.
                if (dt.Rows[0]["GoodCode"].ToString() != txtGoodCode.Text)
                {
                    InitCommonGoodCode(dt.Rows[0]["GoodCode"].ToString());
                    if (!IsStuffSelected)
                        TxtGoodCode_KeyDown(txtGoodCode, new KeyEventArgs(Keys.Return));
                }
                SetQtyText();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Enter in the tracking barcode box checks the serial and shows its tracking values above
        /// the fields; the group's Tag keeps the serial chosen.
        /// </summary>
        private void txtPreSerial_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Return || txtPreSerial.Text.Trim().IsNullOrEmpty()) return;
                string preSerial = txtPreSerial.Text.Trim();
                DataTable dt = objTracking.GetTrackingByPreSerial(preSerial);
                // An unknown barcode clears the box and any tracking check on show, then reports
                // the error.
                if (dt.Rows.Count == 0)
                {
                    txtPreSerial.Text = "";
                    TrackingPropCheckInPacking = ("", "", null, null);
                    throw new Exception("بارکد ردیابی یافت نشد");
                }
                // The accepted barcode is kept in the parent's Tag, which InsertGoodsInfo saves as
                // the pre-serial.
                txtPreSerial.Parent.Tag = preSerial;
                TrackingPropCheckInPacking = ("", "", null, null);
                // When the product names a sequence-check property, the barcode's tracked value
                // minus GetTotalPropValue_D for that barcode becomes the remaining amount: 500 and
                // 320 leave 180.
                if (drProduct.CheckSeqPropIDInPacking_S.HasValue && dt.Columns.Contains("PropID") && dt.Columns.Contains("Value"))
                {
                    var prop_S = GoodPropertyManager.GetPropertiesByID(drProduct.CheckSeqPropIDInPacking_S.Value);
                    var row = dt.Rows.Cast<DataRow>().FirstOrDefault(f => f["PropID"].ToInt32() == prop_S.ID);
                    // A tracked value that isn't a number leaves the check empty.
                    if (row != null && float.TryParse(row["Value"].ToString(), out float current))
                    {
                        TrackingPropCheckInPacking = (preSerial, prop_S.Name, current, null);
                        TrackingPropCheckInPacking.Remaining = current - GetTotalPropValue_D(preSerial);
                    }
                }
                SetParentText_txtPreSerial();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Enter in the same-parts serial box: the serial typed is kept in the box's tooltip (the
        /// value saved) and its controlled quantity is shown above the fields.
        /// </summary>
        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Return || !(sender is rdsTextBox txt)) return;
                string serial = txt.Text.Trim();
                // The ToolTip is set before the lookup. For the configured same-parts property,
                // InsertGoodsInfo saves this ToolTip and skips the property while it is empty.
                txt.ToolTip = serial;
                SamePartsSerialCheckInPacking = ("", "", null, null);
                if (!serial.IsNullOrEmpty() && drProduct.ConfigsForSamePartsSerial.IsActivePropCheckInPacking)
                {
                    var prop_S = GoodPropertyManager.GetPropertiesByID(drProduct.ConfigsForSamePartsSerial.PropIdCheckInPacking_S);
                    // Single quotes in the serial are doubled inside the filter text.
                    var dt = objGood.GetGoodSerialByPreSerial(prop_S.NameEng, $"Serial = '{serial.Replace("'", "''")}'");
                    if (dt.Rows.Count == 0)
                    {
                        // An unknown serial clears the ToolTip, so it won't be saved, then reports
                        // the error.
                        txt.ToolTip = "";
                        throw new Exception("سریال هم پارتی یافت نشد");
                    }
                    decimal current = dt.Rows[0][prop_S.NameEng].ToString().ToDecimalNull() ?? 0;
                    SamePartsSerialCheckInPacking = (serial, prop_S.Name, current, null);
                    // Remaining = the serial's property value minus GetDecimalTotalPropValue_D for
                    // it, e.g. 40 − 15 = 25.
                    SamePartsSerialCheckInPacking.Remaining = current - GetDecimalTotalPropValue_D(serial);
                }
                SetParentText_txtPreSerial();
                // Focus moves to the next field only after a successful Enter.
                SelectNextControl(txt, true, true, true, true);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab in the boxes wired to this handler.
            if (e.KeyCode == Keys.Return && sender is Control ctrl)
                SelectNextControl(ctrl, true, true, true, true);
        }

        /// <summary>
        /// Fills the quantity boxes with the quantities defined for the good code chosen (empty
        /// when it has none, so the defaults apply).
        /// </summary>
        private void SetQtyText()
        {
            var txtQty = Controls.Find("txtQty", true);
            // Needs the quantity box and a complete code with no '_'.
            if (txtQty.Length == 0 || txtGoodCode.Text.IsNullOrEmpty() || txtGoodCode.Text.Contains("_")) return;
            DataTable dtGoodCode = objGoodCode.GetGoodCodeByGoodCode(txtGoodCode.Text, false);
            // Nothing changes unless exactly one good code matches.
            if (dtGoodCode.Rows.Count != 1) return;
            DataTable dt = objGoodCodeXQty.GetGoodCodeXQtyByGoodCodeIDAndGTIN(dtGoodCode.Rows[0]["ID"].ToInt32(), "");
            // Takes the first active row, or simply the first row when the table has no IsActive
            // column. With no row, or no Qty/Qty2 column, the box is emptied.
            var row = dt.Rows.Cast<DataRow>().FirstOrDefault(f => !dt.Columns.Contains("IsActive") || f["IsActive"].ToBoolean());
            txtQty[0].Text = row == null || !dt.Columns.Contains("Qty") ? "" : row["Qty"].ToString();
            var txtQty2 = Controls.Find("txtQty2", true);
            if (txtQty2.Length > 0)
                txtQty2[0].Text = row == null || !dt.Columns.Contains("Qty2") ? "" : row["Qty2"].ToString();
        }

        private void cmbShiftPersonnel_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The source is cleared first so the lookup rebinds to the supervisors of the
                // newly chosen personnel.
                cmbShiftSupervisor.Properties.DataSource = null;
                cmbShiftSupervisor.Properties.DataSource = objShiftSupervisor.GetShiftSupervisorByPersonnelID(Convert.ToInt32(cmbShiftPersonnel.EditValue));
                cmbShiftSupervisor.Properties.DisplayMember = "ShiftSupervisorName";
                cmbShiftSupervisor.Properties.ValueMember = "ID";
                // The choice is saved to the registry only once the screen has loaded, so loading
                // doesn't overwrite the saved value.
                if (ISLoad)
                    RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_Packing_ShiftPersonnelID", cmbShiftPersonnel.EditValue.ToString());
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }

        private void DatePicker_SelectedDateTimeChanging(object sender, EventArgs e)
        {
            try
            {
                // Date changes made while the screen is still loading don't reload the grid.
                if (ISLoad)
                    RefreshGrid();
            }
            catch (Exception ex) { HandleException.GetError(ex, "", "", false); }
        }

        /// <summary>
        /// In pre-print mode a click on any field clears the pre-print grid's selection, so the
        /// next print takes the values typed.
        /// </summary>
        private void AddClickEventToControls(Control Parent)
        {
            foreach (Control ctrl in Parent.Controls)
            {
                // The pre-print grid and everything inside it are skipped.
                if (ctrl == grdGoodPrePrint) continue;
                if (ctrl is rdsTextBox || ctrl is LookUpEdit || ctrl is Rds.UI.DateTimeSelector)
                    ctrl.Click += (s, a) => grdViewGoodPrePrint.ClearSelection();
                // Recurses into every child, so fields inside nested groups are covered too.
                AddClickEventToControls(ctrl);
            }
        }

        #endregion

        #region Layout

        /// <summary>
        /// The grid's query: goods of the product, or pre-printed serials in pre-print mode, for
        /// counted (stuff) or serial good codes.
        /// </summary>
        private void ReSetSqlQuery(bool IsStuff)
        {
            if (PackingInterfaceMode == PackingFormInterfaceMode.PrePrint)
                strSQL = objGoodPrePrint.MakeInfoSQLQuery(false, false, false, IsStuff);
            else
                strSQL = objGood.MakeGoodInfoSQLQuery(ProductID, false, IsStuff);
        }

        /// <summary>
        /// Places the controls where the user saved them for this product, culture and sub-product
        /// (SaveControlsLoc writes the same rows).
        /// </summary>
        private void GetSizeControlsManual()
        {
            // First throws when the current language has no entry in the culture list.
            CultureID = CultureManager.CultureList.First(f => f.culture == General.LanguageCulture).ID;
            DT_ConLoc = objControlLoc.GetControlLocByProductID(ProductID, CultureID.ToString(), SubProductData.IsActive ? SubProductData.Data.ID.ToString() : "");
            // A sub-product with no saved layout of its own falls back to its default layout.
            if (DT_ConLoc.Rows.Count == 0 && SubProductData.IsActive)
                DT_ConLoc = LoadDefaultControlLocForSubProduct();
            foreach (DataRow dr in DT_ConLoc.Rows)
            {
                string name = dr["ControlName"].ToString();
                // The row named after the form sets the form's bounds, and only when its width and
                // height are positive.
                if (name == FormName)
                {
                    if (dr["W"].ToInt32() > 0 && dr["H"].ToInt32() > 0)
                        Bounds = new Rectangle(dr["X"].ToInt32(), dr["Y"].ToInt32(), dr["W"].ToInt32(), dr["H"].ToInt32());
                    continue;
                }
                var found = Controls.Find(name, true);
                // Rows for controls not on the screen are ignored.
                if (found.Length == 0) continue;
                var ctrl = found[0];
                if (ctrl is SplitContainer split)
                {
                    // For a split container, X is the splitter distance; a value of 0 or less
                    // keeps the current one.
                    if (dr["X"].ToInt32() > 0) split.SplitterDistance = dr["X"].ToInt32();
                    continue;
                }
                ctrl.Location = new Point(dr["X"].ToInt32(), dr["Y"].ToInt32());
                // A width or height of 0 keeps the control's size, so only its position changes.
                if (dr["W"].ToInt32() > 0 && dr["H"].ToInt32() > 0)
                    ctrl.Size = new Size(dr["W"].ToInt32(), dr["H"].ToInt32());
                // A stored colour of 0 counts as unset. A weight control is coloured on its inner
                // box.
                if (DT_ConLoc.Columns.Contains("BackColor") && !dr["BackColor"].IsNullOrDBNull() && dr["BackColor"].ToInt32() != 0)
                {
                    if (ctrl is rdsWeightTextBox weight) weight.txtWeight.BackColor = Color.FromArgb(dr["BackColor"].ToInt32());
                    else ctrl.BackColor = Color.FromArgb(dr["BackColor"].ToInt32());
                }
                if (DT_ConLoc.Columns.Contains("ForeColor") && !dr["ForeColor"].IsNullOrDBNull() && dr["ForeColor"].ToInt32() != 0)
                    ctrl.ForeColor = Color.FromArgb(dr["ForeColor"].ToInt32());
                if (DT_ConLoc.Columns.Contains("IsVisible") && DT_ConLoc.Columns.Contains("Enabled") && !dr["IsVisible"].IsNullOrDBNull() && !dr["Enabled"].IsNullOrDBNull())
                {
                    ctrl.Visible = dr["IsVisible"].ToBoolean();
                    ctrl.Enabled = dr["Enabled"].ToBoolean();
                    // Tag keeps both flags as text in the form "Enabled|Visible", e.g.
                    // "True|False".
                    ctrl.Tag = dr["Enabled"].ToBoolean() + "|" + dr["IsVisible"].ToBoolean();
                }
            }
        }

        /// <summary>
        /// The placements that follow from other controls once the saved layout is applied.
        /// </summary>
        private void GetSizeControlsAuto()
        {
            SetLocation_btnSearchGoodCode();
        }

        /// <summary>
        /// In interface (labeling) mode the field controls are moved with the mouse; the interface
        /// save button keeps where they were put.
        /// </summary>
        private void ControlSetEventInterface()
        {
            // Only the direct children of the four field groups can be dragged.
            foreach (var grp in new Control[] { grpFields1, grpFields2, grpFields3, grpFields4 })
                foreach (Control ctrl in grp.Controls)
                {
                    ctrl.MouseDown += Interface_MouseDown;
                    ctrl.MouseMove += Interface_MouseMove;
                    ctrl.MouseUp += (s, e) => dragInProgress = false;
                }
        }

        private void Interface_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            dragInProgress = true;
            MouseDownX = e.X;
            MouseDownY = e.Y;
        }

        private void Interface_MouseMove(object sender, MouseEventArgs e)
        {
            if (!dragInProgress) return;
            var ctrl = (Control)sender;
            // Offsets are measured from the press point in the control's own coordinates: pressed
            // at (10, 5) and now at (14, 5) moves the control 4 pixels right. Because the control
            // follows the pointer, the pointer stays near the press point.
            ctrl.Left += e.X - MouseDownX;
            ctrl.Top += e.Y - MouseDownY;
        }

        /// <summary>
        /// The help button and the pallet label sit left of the pallet panel while it is shown.
        /// </summary>
        private void SetLocation_btnHelp_lblPallet()
        {
            // The right edge is the pallet panel's Left when the panel is shown, otherwise the
            // client width. With a width of 1000, a hidden panel and a 30-pixel help button, the
            // button's Left is 965.
            int right = navigationPanel.Visible ? navigationPanel.Left : ClientSize.Width;
            btnHelp.Left = right - btnHelp.Width - 5;
            lblPallet.Left = btnHelp.Left - lblPallet.Width - 5;
        }

        private void grdViewGoodPrePrint_Layout(object sender, EventArgs e)
        {
            btnGridSetting.Width = 24;
            btnGridSetting.Height = 24;
            btnGridSetting.Top = grdGoodPrePrint.Top;
            // The button is 24×24 at the grid's top, in the right corner for right-to-left
            // languages and the left corner otherwise.
            btnGridSetting.Left = General.LanguageIsRtl ? grdGoodPrePrint.Left + grdGoodPrePrint.Width - btnGridSetting.Width : grdGoodPrePrint.Left;
        }

        /// <summary>
        /// The number of the product's last pallet (its serial without the leading P), offered for
        /// its label.
        /// </summary>
        private int GetMaxPalet()
        {
            DataTable dt = objPallet.GetPaletByFilter("Palet.ProductID = " + General.ProductID);
            // The last pallet is the row with the highest ID; a serial of "P0123" gives 123, and
            // with no pallet the result is 0.
            var last = dt.Rows.Cast<DataRow>().OrderByDescending(o => o["ID"].ToInt32()).FirstOrDefault();
            return last == null ? 0 : last["PaletSerial"].ToString().TrimStart('P').ToInt32();
        }

        #endregion
    }
}
