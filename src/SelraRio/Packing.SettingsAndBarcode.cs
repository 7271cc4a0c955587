/*
 * Event handlers for a packing form: settings panels, a property barcode box, pallet label
 * printing and a serial-range search. Settings are written to the registry under
 * "Software\\Mirenix\\IA", mostly when a panel loses focus or a combo selection changes. A scanned
 * barcode starting with "#" holds comma-separated name-value pairs. Each pair is routed to a
 * property control or to another key handler. A barcode starting with "P" selects a pallet into
 * the shared PaletID and PaletWeight fields. SeialSearch builds a filtered, optionally paged SQL
 * query for FillGrid and calls resetTxtPosition to keep txtPositionItem within the page count
 * shown in lblCountItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rds.PersianDate;
using SelraRio.BusinessLogic;
using System.Data;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using SharedLibrary;
using Logic;
using Model.View;
using Reports;
using Object4Print = Printing.Object4Print;
using Utility;

namespace SelraRio
{
    public partial class Packing : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Hides the settings panel and saves each field as a registry string. Check boxes are
        /// stored as "True" or "False". If any write or parse throws, the catch shows a message,
        /// and values written before the failing step stay saved.
        /// </summary>
        private void grpSetting_Leave(object sender, EventArgs e)
        {
            try
            {
                grpSetting.Visible = false;
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Comment1", txtComment1.Text, true);
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Comment2", txtComment2.Text, true);
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Comment3", txtComment3.Text, true);
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_PrintCount", txtPrintCount.Text, true);
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Packing_EnableLED", chkEnableLED.Checked.ToString(), true);
                // SelectedItem is null when no port is chosen, and that is stored as an empty
                // string.
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Packing_LEDPort", Convert.ToString(cmbLEDPort.SelectedItem), true);
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Packing_CreateComment", txtLEDComment.Text.ToString(), true);
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_PeoductWeigt", chkEnableTozin.Checked.ToString(), true);
                // Normalises the timer text before it is saved. Empty stays empty, and "0" or "-5"
                // becomes empty. Non-numeric text makes Convert.ToInt32 throw here, so the TopN,
                // auto-refresh and timer values below are not written.
                txtAdamTimer.Text = txtAdamTimer.Text != "" ? Convert.ToInt32(txtAdamTimer.Text) <= 0 ? "" : txtAdamTimer.Text : "";
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_TopN", txtTopRowShow.Text, true);
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_PakingAutoRefreshForm", chkAutoRefreshForm.Checked.ToString(), true);
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_AdamTimer", txtAdamTimer.Text, true);
                // An empty timer value falls back to a 100 ms interval, so the "0" case above ends
                // up as 100.
                AdamTimer.Interval = (txtAdamTimer.Text.IsNullOrEmpty() ? 100 : txtAdamTimer.Text.ToInt32());
                RefreshGrid();
            }
            catch (Exception Ex)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد" + "\n" + Ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Stores the selected indices as text, so "-1" is saved when nothing is selected.
        /// </summary>
        private void grpPrintPaletLabel_Leave(object sender, EventArgs e)
        {
            try
            {
                grpPrintPaletLabel.Visible = false;
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_LabelLanguagePalet", cmbLabelLanguagePalet.SelectedIndex.ToString(), true);
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Packig_LabelNamePalet", cmbLabelPalet.SelectedIndex.ToString(), true);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Only the Return key is handled. The box's text decides between property pairs ("#"), a
        /// pallet serial ("P") or clearing the pallet selection.
        /// </summary>
        private void txtPropBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        if (txtPropBarcode.Text.StartsWith("#"))
                        {
                            // Replace removes every "#", not only the leading one. For example,
                            // "#12-5,Sec-AB,0-F3" becomes "12-5,Sec-AB,0-F3", which yields three
                            // parts.
                            string PropFormat = txtPropBarcode.Text.Replace("#", "");
                            // The box is cleared and refocused before the parts are applied, so
                            // the handlers fired below see an empty barcode box.
                            this.txtPropBarcode.Text = "";
                            this.txtPropBarcode.Focus();
                            for (int i = 0; i < PropFormat.Split(',').Count(); i++)
                            {
                                string part = PropFormat.Split(',')[i].ToString();
                                // A part without exactly one '-' (for example "12-5-1") stops the
                                // whole loop, but parts already applied are kept.
                                if (part.Split('-').Count() != 2)
                                {
                                    return;
                                }

                                string FieldName = part.Split('-')[0].ToString();
                                string FieldValue = part.Split('-')[1].ToString();
                                // For a tracked product, a part beginning with the product code is
                                // appended, not assigned, to txtPreSerial, and that box's Return
                                // handler is then invoked.
                                if (drProduct.HasTracking && part.StartsWith(General.ProductCode))
                                {
                                    txtPreSerial.Text += FieldName + "-" + FieldValue;
                                    txtPreSerial_KeyDown(Controls.Find("txtPreSerial", true)[0], new KeyEventArgs(Keys.Return));
                                    continue;
                                }

                                // A non-numeric field name is accepted only as "Sec", which fills
                                // the secondary good code and fires its Return handler. Any other
                                // name ends processing.
                                if (!int.TryParse(FieldName, out int FieldID))
                                {
                                    if (FieldName == "Sec")
                                    {
                                        txtSecGoodCode.Text = FieldValue;
                                        txtSecGoodCode_KeyDown(Controls.Find("txtSecGoodCode", true)[0], new KeyEventArgs(Keys.Return));
                                        continue;
                                    }
                                    else if (!int.TryParse(FieldName, out _))
                                    {
                                        return;
                                    }
                                }

                                // Field ID 0 is a command rather than a property. The value is
                                // upper-cased, so "f3" and "F3" both forward F3 to
                                // Packing_KeyDown, and other commands are ignored.
                                if (FieldID == 0)
                                {
                                    string Function = FieldValue.ToUpper();
                                    switch (Function)
                                    {
                                        case "F3":
                                            Packing_KeyDown(sender, new KeyEventArgs(Keys.F3));
                                            break;
                                    }
                                    continue;
                                }

                                // An unknown property ID throws, and the catch at the end shows
                                // the message. Pairs after it are not applied.
                                var prop = GoodPropertyManager.GetPropertiesByID(FieldID);
                                if (prop.IsNull())
                                {
                                    throw new Exception("ویژگی یافت نشد!");
                                }
                                // Selection mode 0 writes the raw value into the text box named
                                // "txt" plus the property's NameEng. If no such control exists,
                                // Find()[0] throws. When that property is the configured
                                // same-parts-serial property, TextBox_KeyUp is also fired with
                                // Return.
                                if (prop.SelectionMode == 0)
                                {
                                    var control = Controls.Find("txt" + prop.NameEng, true)[0];
                                    control.Text = FieldValue;
                                    if (drProduct.ConfigsForSamePartsSerial.IsActive
                                        && prop.ID == drProduct.ConfigsForSamePartsSerial.PropIdSamePartsSerial)
                                    {
                                        TextBox_KeyUp(control, new KeyEventArgs(Keys.Return));
                                    }
                                    continue;
                                }

                                // The remaining modes need an integer value, and a non-integer
                                // value stops the loop.
                                if (!int.TryParse(FieldValue, out int PropValue)) { return; }

                                // Modes 1 and 2 set the matching combo's EditValue. If no combo
                                // exists, the pair is skipped silently, and any other mode has no
                                // effect.
                                if (prop.SelectionMode == 2 || prop.SelectionMode == 1)
                                {
                                    if (Controls.Find("cmb" + prop.NameEng, true).Count() > 0)
                                    {
                                        (Controls.Find("cmb" + prop.NameEng, true)[0] as rdsComboBox).EditValue = PropValue;
                                    }
                                }
                            }
                        }
                        else if (txtPropBarcode.Text.StartsWith("P"))
                        {
                            // The whole trimmed text, including the leading "P", is the pallet
                            // serial. It is looked up for the current product, with single quotes
                            // doubled inside the filter.
                            var PaletSerial = txtPropBarcode.Text.Trim();
                            var dt = PaletSerial.IsNullOrEmpty() == false
                                ? objPallet.GetPaletNameEngByFilter("PaletSerial='" + PaletSerial.Replace("'", "''") + "' And Palet.ProductID=" + General.ProductID)
                                : null;
                            // With no matching pallet, the box, PaletID, PaletWeight and the
                            // pallet label are all cleared.
                            if (dt.Rows.Count == 0)
                            {
                                rdsMessageBox.Show("پالت وجود ندارد", "");
                                txtPropBarcode.Text = "";
                                PaletID = null;
                                PaletWeight = null;
                                lblPallet.Text = "";
                                return;
                            }
                            // Only level-1 pallets are accepted. Other levels return without
                            // clearing, so any previously selected pallet remains selected.
                            if (dt.Rows[0]["PaletLevelID"].ToInt32() != 1) { return; }
                            PaletID = dt.Rows[0]["PaletID"].ToInt32();

                            // A pallet that already has goods for this product is rejected as
                            // filled, and the pallet state is reset.
                            if (objGood.GetGoodByPaletID(PaletID.ToInt32(), General.ProductID).Rows.Count != 0)
                            {
                                rdsMessageBox.Show("پالت قبلا پر شده است", "");
                                txtPropBarcode.Text = "";
                                PaletID = null;
                                PaletWeight = null;
                                lblPallet.Text = "";
                                return;
                            }
                            // A NULL weight is treated as 0, and the label then shows the serial
                            // and the weight.
                            PaletWeight = dt.Rows[0]["PaletWeight"].IsDBNull() == false ? dt.Rows[0]["PaletWeight"].ToSingle() : 0;
                            lblPallet.Text = "سریال پالت :" + PaletSerial + "  وزن پالت :" + $"{PaletWeight}";
                        }
                        else
                        {
                            // Any other text clears the box and drops the current pallet
                            // selection.
                            txtPropBarcode.Text = "";
                            PaletID = null;
                            PaletWeight = null;
                            lblPallet.Text = "";
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception Ex)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد" + "\n" + Ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Prints one pallet label when goods exist for the chosen pallet number. Language index 0
        /// selects Persian, and any other index selects English.
        /// </summary>
        private void btnPrintPaletLabel_Click(object sender, EventArgs e)
        {
            try
            {
                rdsTextBox.Languages l;
                if (cmbLabelLanguagePalet.SelectedIndex == 0) l = rdsTextBox.Languages.Persian; else l = rdsTextBox.Languages.English;
                // Goods match the number with or without a "P" prefix, so 17 matches Palet values
                // 'P17' and '17'.
                DataTable dtGood = TransactionManager.ExecuteQuery("select ID From Good  WHERE Good.Palet = 'P" + nupPaletNo.Value.ToString() + "' OR Good.Palet= '" + nupPaletNo.Value.ToString() + "'", true);
                // The template is chosen by company and by the selected label name. English
                // replaces ".mrt" with "Eng.mrt", so "Std.mrt" becomes "StdEng.mrt".
                string TempPath = ".\\labels\\" + General.CompanyName + "\\Palet\\" + this.cmbLabelPalet.SelectedItem.ToString() + ".mrt";
                if (l == rdsTextBox.Languages.English) TempPath = TempPath.Replace(".mrt", "Eng.mrt");
                if (dtGood.Rows.Count != 0)
                {

                    // A single print object carries the pallet number as IDs, the template path,
                    // the pallet printer name and an error entry keyed by the number plus a comma.
                    List<Object4Print> Print = new List<Object4Print>();
                    Print.Add(new Object4Print()
                    {
                        IDs = nupPaletNo.Value.ToString(),
                        PathAndPrinter = new string[] { TempPath, AppConfiguration.PaletPrinterName },
                        Error = new Dictionary<string, string>
                        {
                            { nupPaletNo.Value.ToString() + ",", "" }
                        }
                    });
                    new Printing().RunStimul(Print, 1, new Dictionary<string, string>(), chkPreview.Checked, 3);
                }
                else
                {
                    rdsMessageBox.Show("پالت مورد نظر پیدا نشد", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // The panel is hidden whether or not anything was printed. The language index is
                // saved under "IA_LabelLanguagePalet_", a different value name from the one
                // written on leave.
                this.grpPrintPaletLabel.Visible = false;
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_LabelLanguagePalet_", cmbLabelLanguagePalet.SelectedIndex.ToString(), true);
            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
        }
        /// <summary>
        /// Fills the pallet number with the value returned by GetMaxPalet.
        /// </summary>
        private void btnLastPalet_Click(object sender, EventArgs e)
        {
            try
            {
                nupPaletNo.Value = this.GetMaxPalet();
            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
        }
        private void btnClosePrintPaletLabel_Click(object sender, EventArgs e)
        {
            try
            {
                this.grpPrintPaletLabel.Visible = false;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// The label choice is saved as soon as the selection changes, as its index.
        /// </summary>
        private void cmbLabels_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Packing_labelName", this.cmbLabels.SelectedIndex.ToString(), true);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// The printer choice is saved as soon as the selection changes, as its index.
        /// </summary>
        private void cmbPrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Packing_PrinterName", this.cmbPrinterName.SelectedIndex.ToString(), true);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Opens at most one ShowTypesImage window, found by that name in Application.OpenForms,
        /// and keeps it above other windows.
        /// </summary>
        private void btnShowTypesImage_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["ShowTypesImage"] == null)
                {
                    ShowTypesImage frm = new ShowTypesImage();
                    frm.TopMost = true;
                    frm.Show();
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Saves the counter start as the date formatted "yyyy/MM/dd", a space, and the time
        /// formatted "HH:mm:ss.ff" (two-digit hundredths). An empty date or a product without
        /// PropIDForLED makes .Value throw.
        /// </summary>
        private void btnLED_Click(object sender, EventArgs e)
        {
            try
            {
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Packing_CreateDateTimeCounter", this.dpkLEDDate.Value.Value.ToString("yyyy/MM/dd") + " " + this.dpkLEDTime.Value.ToString("HH:mm:ss.ff"), true);
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Packing_CreateComment", this.txtLEDComment.Text, true);
                // The property's NameEng is kept in PropNameEngForLED and then passed to
                // ShowProductionCounter.
                this.PropNameEngForLED = GoodPropertyManager.GetPropertiesByID(drProduct.PropIDForLED.Value).NameEng;
                ShowProductionCounter(PropNameEngForLED);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Clicking the tab control copies the production date into the LED date picker and sets
        /// the LED time to now.
        /// </summary>
        private void tabControl1_Click(object sender, EventArgs e)
        {
            try
            {
                this.dpkLEDDate.Value = this.dpkProductDate.Value;
                this.dpkLEDTime.Value = DateTime.Now;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// The LED panel's enabled state follows the check box.
        /// </summary>
        private void chkEnableLED_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkEnableLED.Checked)
                {
                    this.pnlEnableLED.Enabled = true;
                }
                else
                {
                    this.pnlEnableLED.Enabled = false;
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Typing a start serial copies it into the end box, so a single entry leads to an
        /// exact-match search.
        /// </summary>
        private void txtSearchFrom_TextChanged(object sender, EventArgs e)
        {
            this.txtSearchTo.Text = this.txtSearchFrom.Text;
        }
        /// <summary>
        /// Enter (key value 13) searches, except when the interface mode is Comsume.
        /// </summary>
        private void txtSearchTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 && PackingInterfaceMode != PackingFormInterfaceMode.Comsume)
                {
                    SeialSearch();
                }
            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
        }
        /// <summary>
        /// Does nothing when both boxes are empty. Otherwise it appends a WHERE clause to strSQL
        /// and fills the grid.
        /// </summary>
        private void SeialSearch()
        {
            try
            {
                if (txtSearchFrom.Text != "" || txtSearchTo.Text != "")
                {
                    string Query = strSQL;
                    string Filter = " WHERE (1 = 1) ";

                    // Without the ShowAllUserSerials permission, only serials packed by the
                    // current user are returned.
                    if (General.Instance.GetButtonPermission(lstButtonPermission, "ShowAllUserSerials") == false)
                    {
                        Filter += " AND PackingUser.ID = " + General.CurrentUserID + " ";
                    }

                    string SearchFrom = txtSearchFrom.Text.Replace("'", "''");
                    string SearchTo = txtSearchTo.Text.Replace("'", "''");
                    // Equal values give an exact match, and an empty end gives ">= start". An
                    // empty start gives "<= end", and otherwise both values bound the range. For
                    // example, "100" and "200" give BETWEEN '100' AND '200'.
                    if (txtSearchFrom.Text == txtSearchTo.Text)
                    { Filter += " AND Serial = '" + SearchFrom + "'"; }
                    else if (txtSearchTo.Text == "")
                    { Filter += " AND Serial >= '" + SearchFrom + "'"; }
                    else if (txtSearchFrom.Text == "")
                    { Filter += " AND  Serial <= '" + SearchTo + "'"; }
                    else
                    { Filter += " AND Serial BETWEEN '" + SearchFrom + "' AND '" + SearchTo + "'"; }

                    // When a sub-product is selected, rows are limited to the selected stuff
                    // groups or types. An empty ID list becomes "-1", so the IN list is never
                    // empty.
                    if (SubProductData.Item1)
                    {
                        string SubId = IsStuffSelected
                                       ? (SubProductData.Item2.StuffGroupID.Length == 0 ? "-1" : string.Join(",", SubProductData.Item2.StuffGroupID))
                                       : (SubProductData.Item2.TypesID.Length == 0 ? "-1" : string.Join(",", SubProductData.Item2.TypesID));
                        Filter += IsStuffSelected
                                  ? $"And StuffGroupID IN({SubId})"
                                  : $"And {SubProductPropNameEng}ID IN({SubId})";
                    }

                    #region  تعداد رکوردهای موجود در برچسب ها

                    // The count query keeps the first 7 characters of strSQL and everything from
                    // the first "FROM". For "SELECT a, b FROM X", Remove(7, 5) leaves "SELECT FROM
                    // X" before the filter. Without an upper-case "FROM", the count is negative
                    // and Remove throws.
                    Query += Filter;
                    if (!String.IsNullOrEmpty(txtTopRowShow.Text))
                        ShowTotalPage(strSQL.Remove(7, strSQL.IndexOf("FROM") - 7) + Filter);
                    else
                    {
                        // Without paging, the label is set to one page.
                        lblCountItem.Tag = 1;
                        lblCountItem.Text = "از {1}";
                    }
                    #endregion

                    // Runs after the count label is updated, so the page number is checked against
                    // the new total.
                    resetTxtPosition();

                    if (!String.IsNullOrEmpty(txtTopRowShow.Text))
                    {
                        // Paging uses SQL Server OFFSET, which needs the ORDER BY. For example,
                        // page 3 with TopN 50 gives OFFSET 100 ROWS FETCH NEXT 50.
                        int Page = Convert.ToInt32(txtPositionItem.Text);
                        int TopN = Convert.ToInt32(txtTopRowShow.Text);
                        Query += "\n ORDER BY ProductDate DESC, Good.CreateDateTime DESC, Serial DESC \n";
                        Query += " OFFSET " + ((Page - 1) * TopN) + "  ROWS FETCH NEXT " + TopN + " ROWS ONLY ";
                    }

                    // An open-ended range asks for confirmation, and only "No" cancels. Searches
                    // with both ends filled run without asking.
                    DialogResult result = DialogResult.None;
                    if (txtSearchTo.Text == "" || txtSearchFrom.Text == "")
                        result = rdsMessageBox.Show("این جستوجو ممکن است شامل اطلاعات زیادی باشد آیا مطمئن هستید؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (result != DialogResult.No)
                    {
                        FillGrid(Query);
                        // Every returned row is selected after the grid is filled.
                        for (int i = 0; i < GridGoods.Rows.Count; i++)
                        {
                            GridGoods.Rows[i].Selected = true;
                        }
                    }

                }
            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
        }
        /// <summary>
        /// Resets the page to 1 when it exceeds the total shown in lblCountItem. A total of 0
        /// leaves the page as it is.
        /// </summary>
        private void resetTxtPosition()
        {
            try
            {
                int pos = txtPositionItem.Text.ToInt32();
                string AllPos = lblCountItem.Text;
                // Trims the letters of "از", the braces and spaces from both ends, so "از {7}"
                // yields 7. Any other label text makes the parse throw, which is reported.
                int strPos = int.Parse(AllPos.Trim(new char[] { 'ا', 'ز', '}', '{', ' ' }));
                if (pos > strPos && strPos != 0)
                {
                    txtPositionItem.Text = "1";
                }
            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
        }
        /// <summary>
        /// Allows only digits, '.' and Backspace. Any other key is replaced by Escape, so it is not
        /// typed.
        /// </summary>
        private void txtSearchTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            string chars = "0123456789." + (char)(Keys.Back);
            if (!chars.Contains(Convert.ToChar(e.KeyChar).ToString())) e.KeyChar = (char)Keys.Escape;
        }
        /// <summary>
        /// Runs only when ISLoad is set. The change needs the shift supervisor's password, and
        /// cancelling the dialog cancels the change.
        /// </summary>
        private void chkInPrintSetting_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (ISLoad)
            {
                SelraRio.PackingUI.ValidateBySupervisorPassword f = new SelraRio.PackingUI.ValidateBySupervisorPassword(((DevExpress.XtraEditors.BaseEdit)this.cmbShiftPersonnel).EditValue.ToIntNull());
                f.ShiftSupervisorID = ((DevExpress.XtraEditors.BaseEdit)(this.cmbShiftSupervisor)).EditValue.ToIntNull();
                f.ShowDialog();
                if (f.DialogResult != System.Windows.Forms.DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
                switch ((sender as System.Windows.Forms.Control).Name)
                {
                    case "chkEnableGroupPrinting":
                        // Writes the new flag straight to the Products row and then sets
                        // ProductManager.Product to null.
                        TransactionManager.ExecuteQuery($"Update Products Set EnableGroupPrinting = {(e.NewValue.ToBoolean() ? "1" : "0")} Where ID = {ProductID}", false);
                        ProductManager.Product = null;
                        break;
                    case "chkActivePrintLog":
                        // Saves the new print-log value as text. Other control names pass the
                        // password check with no further action here.
                        Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_PrintLog_FromPacking", e.NewValue.ToString(), true);
                        break;
                }
            }
        }
    }
}
