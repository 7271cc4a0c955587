/*
 * Restores a good's stored data into the packing form from the serial selected in the goods grid,
 * and handles the form's paging, job timer, focus and helper-dialog events. tlsSetProperty_Click
 * looks the good up by serial and passes its rows to SetPropInForm, which pushes property values
 * into controls found by name. Then, when the product sets pallets during labeling, it resolves
 * the good's pallet through SetPalletInForm and records that pallet's fill state in lstFillPallet.
 * SetPropInForm can stop this chain: it sets _setPropInFormCancelled when the user declines to
 * lose a serial, and the caller checks the flag right after the call. The four paging buttons and
 * the position box share txtPositionItem as the current page and lblCountItem.Tag as the last
 * page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio
{
    public partial class Packing : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Set by SetPropInForm when the user answers No to a confirmation. tlsSetProperty_Click
        /// reads it right after that call to skip pallet handling. It is reset to false at the
        /// start of every SetPropInForm call, so an earlier refusal never carries into the next
        /// one.
        /// </summary>
        private bool _setPropInFormCancelled;

        /// <summary>
        /// Copies the selected serial's stored data back into the form. It runs only outside New
        /// mode, with a current row whose second cell is not empty. The serial is read from the
        /// grid column by name. Any exception is passed to HandleException rather than escaping the
        /// click handler.
        /// </summary>
        private void tlsSetProperty_Click(object sender, EventArgs e)
        {
            try
            {
                if (PackingInterfaceMode != PackingFormInterfaceMode.New &&
                    GridGoods.CurrentRow != null &&
                    GridGoods.SelectedRows[0].Cells[1].Value.ToString() != "")
                {
                    var dtGoodInfo = objGood.GetGoodInfoBySerial(GridGoods.SelectedRows[0].Cells["سريال"].Value.ToString());
                    // An unknown serial leaves the form untouched.
                    if (dtGoodInfo.Rows.Count == 0) return;

                    // The good row carries only GoodCodeID, so the code-level row is fetched
                    // separately. SetPropInForm reads constant-mode properties and the IsStuff
                    // fields from it.
                    var dtGoodCodeInfo = objGoodCode.GetGoodCodeByID(dtGoodInfo.Rows[0]["GoodCodeID"].ToInt32());

                    // Properties are bound before the pallet. If the user refused to drop an
                    // existing serial, the form stays as it was and no pallet is loaded.
                    SetPropInForm(dtGoodCodeInfo, dtGoodInfo);
                    if (_setPropInFormCancelled) return;

                    #region Set Pallet

                    // A product setting gates pallet restoration; when it is off, only properties
                    // are restored.
                    if (drProduct.SetPalletInLabeling)
                    {
                        // With neither a pallet ID nor a free-text pallet value, an empty string
                        // is passed so that SetPalletInForm clears the pallet list.
                        if (dtGoodInfo.Rows[0]["PaletID"].IsNullOrDBNullOrEmpty() &&
                            dtGoodInfo.Rows[0]["Palet"].IsNullOrDBNullOrEmpty()
                        )
                        {
                            SetPalletInForm("");
                        }
                        else
                        {
                            // A pallet ID takes precedence over the free-text Palet column.
                            if (!dtGoodInfo.Rows[0]["PaletID"].IsNullOrDBNullOrEmpty())
                            {
                                var dtPaletToSet = objPallet.GetPaletByFilter($"Palet.PaletID = {dtGoodInfo.Rows[0]["PaletID"].ToString()}");
                                // A pallet ID with no matching record clears the pallet display
                                // and ends the handler, so no fill state is built.
                                if (dtPaletToSet.Rows.Count == 0)
                                {
                                    SetPalletInForm("");
                                    return;
                                }

                                // Clearing happens after SetPalletInForm, so any entries left in
                                // lstFillPallet are dropped before this pallet's single entry is
                                // rebuilt.
                                SetPalletInForm(dtPaletToSet.Rows[0]["PaletSerial"].ToString());
                                lstFillPallet.Clear();

                                // Fixed pallets are counted at level 1 and matched to a capacity
                                // row by both level 1 and the pallet's type. Other pallets use
                                // their own PaletLevelID and match on level alone.
                                if (dtPaletToSet.Rows[0]["IsFixed"].ToBoolean())
                                {
                                    // The second argument is the level to count at. Column C of
                                    // the first result row is compared with capacity below as the
                                    // current quantity.
                                    var dtPaletQty = objPallet.GetPalletQtyByPalletID(dtGoodInfo.Rows[0]["PaletID"].ToInt32(), 1);
                                    // Capacity settings per level and pallet type are loaded for
                                    // the good code returned by InsertOrGet_GoodCode.
                                    var dtPaletCodeSetting = objPallet.GetGoodCodeXPaletLevelByGoodCodeID(
                                        InsertOrGet_GoodCode());
                                    // The list is rebuilt from scratch on each call, so settings
                                    // from a previous serial cannot match.
                                    lstPalletXGoodCodeModel.Clear();
                                    foreach (DataRow dr in dtPaletCodeSetting.Rows)
                                    {
                                        // A missing capacity is stored as -1. For such a row the
                                        // capacity <= count test below holds for any count of -1
                                        // or more, so the pallet is marked full.
                                        lstPalletXGoodCodeModel.Add(new PalletXGoodCodeModel
                                        {
                                            Capacity = (dr["Capacity"].IsNullOrDBNullOrEmpty())
                                                ? -1
                                                : dr["Capacity"]
                                                .ToSingle(),
                                            PaletLevelID = dr["PaletLevelID"].ToInt32(),
                                            PaletTypeID = dr["PaletTypeID"].ToIntNull()
                                        });
                                    }

                                    // chkIsFill stays false unless a matching capacity row exists
                                    // and its capacity is reached. Example: capacity 40 with C 40
                                    // gives 40 <= 40, so the pallet counts as full; with C 39 it
                                    // stays open.
                                    bool chkIsFill = false;
                                    // If there is no level-1 setting for this pallet type, no
                                    // lstFillPallet entry is added at all.
                                    if (!lstPalletXGoodCodeModel.FirstOrDefault(
                                            x =>
                                                x.PaletLevelID == 1 && x.PaletTypeID ==
                                                dtPaletToSet.Rows[0]["PaletTypeId"].ToInt32()).IsNullOrEmpty())
                                    {
                                        if (lstPalletXGoodCodeModel.FirstOrDefault(x =>
                                                    x.PaletLevelID == 1 && x.PaletTypeID ==
                                                    dtPaletToSet.Rows[0]["PaletTypeId"]
                                                        .ToInt32())
                                                .Capacity <=
                                            dtPaletQty
                                                .Rows[0]["C"].ToDouble())
                                        {
                                            chkIsFill = true;
                                        }

                                        // The Any check keeps at most one entry per PalletID.
                                        if (lstFillPallet.Any(x =>
                                                x.PalletID == dtPaletToSet.Rows[0]["PaletID"].ToInt32()) == false)
                                        {
                                            // The level-1 entry has no parent and carries the
                                            // matched capacity in Capecity.
                                            lstFillPallet.Add(new FillPallet
                                            {
                                                IsFill = chkIsFill,
                                                PalletID =
                                                    dtPaletToSet.Rows[0]["PaletID"].ToInt32(),
                                                PalletLevelID = 1,
                                                PalletSerial =
                                                    dtPaletToSet.Rows[0]["PaletSerial"]
                                                        .ToString(),
                                                ParentID = null,
                                                Capecity = lstPalletXGoodCodeModel.FirstOrDefault(x =>
                                                        x.PaletLevelID == 1 && x.PaletTypeID ==
                                                        dtPaletToSet.Rows[0]["PaletTypeId"]
                                                            .ToInt32())
                                                    .Capacity,
                                            });
                                        }
                                    }
                                }
                                else
                                {
                                    // For a non-fixed pallet, the quantity is counted at the
                                    // pallet's own level.
                                    var dtPaletQty = objPallet.GetPalletQtyByPalletID(
                                        dtGoodInfo.Rows[0]["PaletID"].ToInt32(),
                                        dtPaletToSet.Rows[0]["PaletLevelID"].ToInt32());

                                    var dtPaletCodeSetting = objPallet.GetGoodCodeXPaletLevelByGoodCodeID(InsertOrGet_GoodCode());
                                    lstPalletXGoodCodeModel.Clear();
                                    foreach (DataRow dr in dtPaletCodeSetting.Rows)
                                    {
                                        lstPalletXGoodCodeModel.Add(new PalletXGoodCodeModel
                                        {
                                            Capacity =
                                                (dr["Capacity"].IsNullOrDBNullOrEmpty()) ? -1 : dr["Capacity"].ToSingle(),
                                            PaletLevelID = dr["PaletLevelID"].ToInt32(),
                                            PaletTypeID = dr["PaletTypeID"].ToIntNull()
                                        });
                                    }

                                    bool chkIsFill = false;
                                    // Here the setting is matched on level only, ignoring
                                    // PaletTypeID. If several types share that level, the first
                                    // row wins.
                                    if (!lstPalletXGoodCodeModel.FirstOrDefault(
                                            x => x.PaletLevelID == dtPaletToSet.Rows[0]["PaletLevelID"].ToInt32()).IsNullOrEmpty())
                                    {
                                        if (lstPalletXGoodCodeModel.FirstOrDefault(x =>
                                                x.PaletLevelID == dtPaletToSet.Rows[0]["PaletLevelID"].ToInt32()
                                            ).Capacity <=
                                            dtPaletQty.Rows[0]["C"].ToDouble())
                                        {
                                            chkIsFill = true;
                                        }

                                        // Entries are de-duplicated by PalletID as in the fixed
                                        // branch. ParentID takes the pallet's PaletLevelID when
                                        // present, otherwise null.
                                        if (lstFillPallet.Any(x =>
                                                x.PalletID == dtPaletToSet.Rows[0]["PaletID"].ToInt32()) == false)
                                        {
                                            lstFillPallet.Add(new FillPallet
                                            {
                                                IsFill = chkIsFill,
                                                PalletID =
                                                    dtPaletToSet.Rows[0]["PaletID"].ToInt32(),
                                                PalletLevelID = 1,
                                                PalletSerial =
                                                    dtPaletToSet.Rows[0]["PaletSerial"]
                                                        .ToString(),
                                                ParentID =
                                                    (!dtPaletToSet.Rows[0]["PaletLevelID"]
                                                        .IsNullOrDBNull())
                                                        ? dtPaletToSet.Rows[0]["PaletLevelID"]
                                                            .ToInt32()
                                                        : (int?)null,
                                                Capecity = lstPalletXGoodCodeModel.FirstOrDefault(x =>
                                                        x.PaletLevelID == dtPaletToSet.Rows[0]["PaletLevelID"]
                                                            .ToInt32())
                                                    .Capacity,
                                            });
                                        }
                                    }
                                }
                            }
                            else if (!dtGoodInfo.Rows[0]["Palet"].IsNullOrDBNullOrEmpty())
                            {
                                // A good with no pallet ID but a stored Palet text has that text
                                // passed straight to SetPalletInForm. No fill-state entry is built
                                // for it.
                                SetPalletInForm(dtGoodInfo.Rows[0]["Palet"].ToString());
                            }
                            else SetPalletInForm("");
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Errors anywhere in the lookup or binding are reported through HandleException,
                // and the handler ends without rethrowing.
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Shows the given pallet in the pallet navigator, and only when IsProPalet is on. An empty
        /// or null number presses btnClearPalletList to reset the list. Otherwise the first
        /// character of the number must equal an Abbreviation in lstPalletLevel; a number starting
        /// with a character that no level uses is ignored silently. Exceptions are reported, not
        /// rethrown.
        /// </summary>
        private void SetPalletInForm(string PalletNumber)
        {
            try
            {
                if (IsProPalet)
                {
                    if (PalletNumber.IsNullOrEmpty())
                    {
                        btnClearPalletList.PerformClick();
                        return;
                    }

                    if (!lstPalletLevel.Any(x => x.Abbreviation == PalletNumber[0]))
                    {
                        return;
                    }
                    FillDGV_PalletNav(PalletNumber);
                }
            }
            catch (Exception e)
            {
                HandleException.GetError(e);
            }
        }

        /// <summary>
        /// Pushes a good's stored values into the property controls. Before changing anything, it
        /// asks the user to confirm discarding a hereditary-part or same-part serial already held
        /// by the form. Only row 0 of each table is read, so dtGoodInfo must hold at least one row.
        /// </summary>
        private void SetPropInForm(DataTable dtGoodCodeInfo, DataTable dtGoodInfo)
        {
            _setPropInFormCancelled = false;

            #region Reset HereditaryPart

            // A non-empty Tag on txtPreSerial's parent marks an attached hereditary-part serial.
            // The user must confirm before it is dropped.
            if (txtPreSerial.IsNotNull() && !txtPreSerial.Parent.Tag.IsNullOrEmpty())
            {
                if (rdsMessageBox.Show("با این کار سریال ردیابی را از دست می دهید \n آیا ادامه می دهید؟", "Alert",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    // Answering No sets the cancel flag and returns before any control has been
                    // changed.
                    _setPropInFormCancelled = true;
                    return; //ۀ انتخ اگر قبلا سریال دارم
                }

                // Clearing both Tag and Text detaches the serial, so the check above passes
                // without a prompt next time.
                txtPreSerial.Parent.Tag = null;
                txtPreSerial.Parent.Text = "";
            }

            if (drProduct.ConfigsForSamePartsSerial.IsActive)
            {
                // The same-part property ID from the product settings must match exactly one entry
                // in lstGoodProperties. SingleOrDefault throws if it matches several, and a match
                // of none raises the explicit support exception below.
                var PropSamePartsSerial =
                    lstGoodProperties.SingleOrDefault(p => p.ID == drProduct.ConfigsForSamePartsSerial.PropIdSamePartsSerial);
                if (PropSamePartsSerial == null)
                {
                    throw new Exception("تنظیمات هم پارتی چک شود! - پشتیبانی");
                }

                // The textbox is found by the pattern txt plus NameEng, searching nested controls
                // as well. A non-empty ToolTip on it is treated as a set same-part serial.
                var txtPropSamePartsSerial =
                    Controls.Find($"txt{PropSamePartsSerial.NameEng}", true)[0] as rdsTextBox;

                if (!txtPropSamePartsSerial.ToolTip.IsNullOrEmpty())
                {
                    if (rdsMessageBox.Show("با این کار سریال هم پارتی را از دست می دهید \n آیا ادامه می دهید؟", "Alert",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        _setPropInFormCancelled = true;
                        return;
                    }

                    //reset
                    txtPropSamePartsSerial.ToolTip = null;
                    // After the reset, each hereditary property control listed in the settings is
                    // re-enabled. Its name is built from the selection-mode prefix plus NameEng,
                    // and it is skipped when no such control exists.
                    grpFields1.Text = "";
                    // enabled because it may be was disabled
                    foreach (var prop in lstGoodProperties.Where(w =>
                                 drProduct.ConfigsForSamePartsSerial.ListPropIDHereditary.Contains(w.ID)))
                    {
                        var nameControl = General.GetPreNameForControl(prop.SelectionMode) + prop.NameEng;
                        if (Controls.Find(nameControl, true).Count() > 0)
                            Controls.Find(nameControl, true)[0].Enabled = true;
                    }
                }
            }

            #endregion

            #region Property Binding

            // Each property is bound according to its SelectionMode. Mode 1 takes an ID from the
            // good-code row, and only when IsStuffSelected is false. Mode 2 takes an ID from the
            // good row, 0 copies text, 5 parses a time with en-US culture, and 3 converts a date.
            // Missing, hidden and multi-value controls are left unchanged, as are other modes.
            foreach (var prop in lstProperties)
            {
                var control = Controls.Find(General.GetPreNameForControl(prop.SelectionMode) + prop.NameEng, true);
                if (control.Length == 0 || control[0].Visible == false || prop.IsMultiValue) continue;

                if (prop.SelectionMode.ToInt32() == 1 && IsStuffSelected == false) //const
                {
                    ((rdsComboBox)control[0]).EditValue = dtGoodCodeInfo.Rows[0][prop.NameEng + "ID"].ToInt32();
                }
                else if (prop.SelectionMode.ToInt32() == 2) //comboBox
                {
                    if (control.Length != 0) ((rdsComboBox)control[0]).EditValue = dtGoodInfo.Rows[0][prop.NameEng + "ID"].ToInt32();
                }
                else if (prop.SelectionMode.ToInt32() == 0) //plainTxt
                {
                    ((rdsTextBox)control[0]).Text = dtGoodInfo.Rows[0][prop.NameEng].ToString();
                }
                else if (prop.SelectionMode.ToInt32() == 5) //time
                {
                    ((DateTimePicker)control[0]).Value = dtGoodInfo.Rows[0][prop.NameEng].ToDateTime("en-US");
                }
                else if (prop.SelectionMode.ToInt32() == 3 &&
                         !dtGoodInfo.Rows[0][prop.NameEng].IsNullOrDBNullOrEmpty()) //date
                {
                    // A date column may arrive either as a DateTime or as text split on '/'. gDate
                    // and splitDate hold whichever form applies; splitDate starts as three nulls.
                    DateTime? gDate = null;
                    var splitDate = new string[3];

                    if (dtGoodInfo.Rows[0][prop.NameEng].GetType() == typeof(DateTime))
                        gDate = dtGoodInfo.Rows[0][prop.NameEng].ToDateTime("en-US");
                    else
                        splitDate = dtGoodInfo.Rows[0][prop.NameEng].ToString()
                            .Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    // Both paths pass year, month and day to the DateTime constructor as Persian
                    // calendar parts. Text must split into exactly three parts. A value with two
                    // parts fails the Count test and leaves the control unchanged; a value with
                    // four parts also fails it.
                    PersianCalendar persianCalendar = new PersianCalendar();
                    if (gDate != null)
                        ((Rds.UI.DateTimeSelector)control[0]).Value = new DateTime(gDate.Value.Year, gDate.Value.Month,
                            gDate.Value.Day, persianCalendar);
                    else if (splitDate.Count(c => c != null) == 3)
                        ((Rds.UI.DateTimeSelector)control[0]).Value =
                            new DateTime(splitDate[0].ToInt32(), splitDate[1].ToInt32(), splitDate[2].ToInt32(),
                                persianCalendar);
                }
            }

            #endregion

            #region set from

            // The from/to selection is restored only when PermissionID is 0 and the good has a
            // FromToID.
            if (!dtGoodInfo.Rows[0]["FromToID"].IsNullOrDBNull() && PermissionID == 0)
            {
                cmbFromTo.EditValue = dtGoodInfo.Rows[0]["FromToID"];
            }

            #endregion

            #region IsStuff

            // When stuff mode is on and the code row is a stuff item, the code text and ID are
            // stored in _LastChkGoodCode with a third value of -1. The three code textboxes are
            // filled from the same row.
            if (IsStuffSelected && dtGoodCodeInfo.Rows[0]["IsStuff"].ToBoolean())
            {
                _LastChkGoodCode = (dtGoodCodeInfo.Rows[0]["GoodCode"].ToString(), dtGoodCodeInfo.Rows[0]["ID"].ToInt32(), -1);
                txtGoodCode.Text = dtGoodCodeInfo.Rows[0]["GoodCode"].ToString();
                txtSecGoodCode.Text = dtGoodCodeInfo.Rows[0]["SecGoodCode"].ToString();
                txtGoodCodeName.Text = dtGoodCodeInfo.Rows[0]["GoodCodeName"].ToString();
            }

            #endregion
        }

        #region Events

        /// <summary>
        /// Replays queued jobs. For each job not yet done, it selects the job's combo index,
        /// simulates F3 through Packing_KeyDown, then marks the job done. The timer is disabled
        /// while the jobs run, so no further ticks are raised meanwhile, and the finally block
        /// re-enables it even after an error. Done jobs are removed in a second pass over a copied
        /// list, because removing them inside the first foreach would break its enumeration.
        /// </summary>
        private void AdamJobsTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                AdamJobsTimer.Enabled = false;
                foreach (var adamJob in AdamJobs.Where(p => !p.IsDone))
                {
                    cmbPropIDForAdam.ItemIndex = Convert.ToInt32(adamJob.ComboBoxIndex);
                    Packing_KeyDown(this, new KeyEventArgs(Keys.F3));
                    adamJob.IsDone = true;
                }

                var listDone = AdamJobs.Where(p => p.IsDone).ToList();
                foreach (var adamJob in listDone)
                {
                    AdamJobs.Remove(adamJob);
                }

                AdamJobsTimer.Enabled = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
            finally
            {
                AdamJobsTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Accepting a serial is handed to the shared button handler, as if btnSave had been
        /// clicked.
        /// </summary>
        private void btnAcceptSerial_Click(object sender, EventArgs e)
        {
            try
            {
                btn_Click(btnSave, e);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Keeps txtAdamTimer numeric: digits and Backspace pass through. Any other key clears the
        /// whole box and is swallowed, so typing a letter wipes the digits already entered.
        /// </summary>
        private void txtAdamTimer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((Convert.ToString("0123456789" + (char)(Keys.Back))).Contains(e.KeyChar) == false)
            {
                txtAdamTimer.Text = "";
                e.Handled = true;
            }
        }

        /// <summary>
        /// txtPositionItem holds the current page, starting at 1, and Previous stops at page 1.
        /// Example: at page 3 it writes 2 and reloads. The reload uses SeialSearch when both search
        /// bounds are filled, otherwise RefreshGrid. A non-numeric position throws in
        /// Convert.ToInt32 and is shown in an error box.
        /// </summary>
        private void btnMovePreviousPage_Click(object sender, EventArgs e)
        {
            try
            {
                int position = Convert.ToInt32(txtPositionItem.Text);
                if (position <= 1)
                    return;
                txtPositionItem.Text = (position - 1).ToString();
                if (txtSearchFrom.Text != "" && txtSearchTo.Text != "")
                    SeialSearch();
                else
                    RefreshGrid();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex.Message, "خطا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
        }

        private void btnMoveNextPage_Click(object sender, EventArgs e)
        {
            try
            {
                int position = Convert.ToInt32(txtPositionItem.Text);

                // lblCountItem.Tag holds the last page number, so Next does nothing at or beyond
                // it.
                if (position >= lblCountItem.Tag.ToInt32())
                    return;

                txtPositionItem.Text = (position + 1).ToString();

                if (txtSearchFrom.Text != "" && txtSearchTo.Text != "")
                    SeialSearch();
                else
                    RefreshGrid();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex.Message, "خطا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
        }

        private void btnMoveFirstPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps to page 1 and reloads, using the same choice between search and refresh.
                txtPositionItem.Text = "1";

                if (txtSearchFrom.Text != "" && txtSearchTo.Text != "")
                    SeialSearch();
                else
                    RefreshGrid();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex.Message, "خطا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
        }

        private void btnMoveLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps to the page stored in lblCountItem.Tag as the last page.
                txtPositionItem.Text = lblCountItem.Tag.ToString();

                if (txtSearchFrom.Text != "" && txtSearchTo.Text != "")
                    SeialSearch();
                else
                    RefreshGrid();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex.Message, "خطا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
        }

        private void txtPositionItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter reloads the page typed into the box. Here a single filled search bound is
                // enough to choose SeialSearch.
                if (txtSearchFrom.Text != "" || txtSearchTo.Text != "")
                    SeialSearch();
                else
                    RefreshGrid();
            }
        }

        private void txtTopRowShow_TextChanged(object sender, EventArgs e)
        {
            // Emptying txtTopRowShow resets paging to page 1.
            if (string.IsNullOrEmpty(txtTopRowShow.Text))
                txtPositionItem.Text = "1";
        }

        #endregion Events

        private void tlsAttachment_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the attachment dialog for the current row's ID, but only in Edit mode with
                // at least one row and a current row. Errors are shown in a message box.
                if (PackingInterfaceMode == PackingFormInterfaceMode.Edit && GridGoods.Rows.Count > 0 && !GridGoods.CurrentRow.IsNull())
                {
                    if (GridGoods.CurrentRow != null)
                    {
                        var frmAttachmentFiles =
                            new WarehouseUI.AttachmentFiles(GridGoods.CurrentRow.Cells["ID"].Value.ToInt32());
                        frmAttachmentFiles.ShowDialog();
                    }
                    else
                    {
                        rdsMessageBox.Show("ابتدا سریال مورد نظر را انتخاب کنید ", "خطا", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show($"{ex.Message}", "خطا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
        }

        private void Packing_Leave(object sender, EventArgs e)
        {
            try
            {
                // When this form loses focus, the permission browser and the programming form lose
                // TopMost, so they no longer stay above other windows.
                if (Application.OpenForms["PermissionBrowser_PackingForm"] != null)
                    Application.OpenForms["PermissionBrowser_PackingForm"].TopMost = false;
                if (ProgrammingForm != null)
                    ProgrammingForm.TopMost = false;
                
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void Packing_Enter(object sender, EventArgs e)
        {
            try
            {
                // Entering the form restores TopMost on both companion windows while this form is
                // active.
                if (Application.OpenForms["PermissionBrowser_PackingForm"] != null)
                    Application.OpenForms["PermissionBrowser_PackingForm"].TopMost = true;
                if (ProgrammingForm != null)
                    ProgrammingForm.TopMost = true;
                
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void cmbGoodCodeUnit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Once a unit is chosen (ItemIndex 0 or more), the unit group is hidden and the
                // open frmGoodCodeUnit form, if any, is closed.
                if (cmbGoodCodeUnit.ItemIndex <= -1)
                    return;

                grpGoodCodeUnit.Visible = false;

                foreach (Form m in Application.OpenForms)
                {
                    if (m.Name == "frmGoodCodeUnit")
                    {
                        Application.OpenForms["frmGoodCodeUnit"].Close();
                        // The loop breaks right after Close, because closing a form changes
                        // Application.OpenForms while it is being enumerated.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void FrmGoodCodeUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape (character 27) hides the unit group and closes frmGoodCodeUnit with
            // DialogResult Abort, not a normal result.
            if (e.KeyChar == 27)
            {
                grpGoodCodeUnit.Visible = false;

                foreach (Form m in Application.OpenForms)
                {
                    if (m.Name == "frmGoodCodeUnit")
                    {
                        Application.OpenForms["frmGoodCodeUnit"].DialogResult = DialogResult.Abort;
                        Application.OpenForms["frmGoodCodeUnit"].Close();
                        break;
                    }
                }
            }
        }

        private void DGV_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Every row must have an IsExist cell with a non-null value, because its Value is
            // converted to string directly.
            if (((DataGridView)sender).Rows[e.RowIndex].Cells["IsExist"].Value.ToString() == "✔") //اگر سريال موجود بود قرمز شه
            {
                ((DataGridView)sender).Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.OrangeRed;
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        #region Load Properties From DB

        /// <summary>
        /// Loads the lists of types that lack a feature, one for each enabled product option.
        /// Permission types load when ChkPermissionInLabling is on, and assembly types when
        /// IsAssemblyGood is on; a disabled option leaves its list as it was. Failures are rethrown
        /// as a new exception carrying the original message and inner exception.
        /// </summary>
        private void LoadTypesHaveNotFeature()
        {
            try
            {
                if (drProduct.ChkPermissionInLabling)
                {
                    lstTypesHaveNotPermissionGrid = objTypesHaveNotFeature.GetAllTypesHaveNotFeatureList(
                        SharedLibrary.Enum.enumTypesHaveNotFeature.PermissionType.ToString(), "");
                }

                if (drProduct.IsAssemblyGood)
                {
                    lstTypesHaveNotAssemblyGood = objTypesHaveNotFeature.GetAllTypesHaveNotFeatureList(
                        SharedLibrary.Enum.enumTypesHaveNotFeature.AssemblyGood.ToString(), "");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        private void LoadPropertiesDefValue()
        {
            try
            {
                // All default property values are loaded into lstPropertiesDefValueGrid. Failures
                // are rethrown the same way as in LoadTypesHaveNotFeature.
                lstPropertiesDefValueGrid = ObjDefValue.GetAllPropertiesDefValueList(true);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        #endregion

        private void ClosePermission()
        {
            try
            {
                // The permission is marked drafted once every line is fully reserved. Example:
                // lines at 5 of 5 and 3 of 3 close it, while 5 of 5 and 2 of 3 leave it open. An
                // empty line list also counts as finished, because Any returns false.
                bool chkFinishedPermission =
                    lstPermissionLine.Any(s => s.QtyReservation < s.Qty); // اگر کالای رزرو نشده با قی مانده بود
                if (!chkFinishedPermission)
                {
                    objPermission.UpdateDraftedPermission(PermissionID.ToString());
                    DraftedPermission = true;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
    }
}
