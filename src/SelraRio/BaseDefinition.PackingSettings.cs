/*
 * Drives the packing part of the product definition form, with every read and write keyed by
 * ProductID. It covers four jobs: a code-format editor, a label-file and printer grid, property
 * combo boxes, and the main packing-settings save. In the format editor, txtNum builds numbered
 * slot labels in grpResult, and labels from grpProps are dragged onto them. The drag relies on
 * IsClick, BeginX and BeginY, which MouseDown sets, MouseMove reads and MouseUp clears. The slots
 * are then saved per product inside a transaction. The packing save checks the inputs, writes one
 * UPDATE on Products from the checkboxes and combos, and then replaces the product's label rows
 * and functionality fields by deleting and reinserting them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using System.IO;
using System.IO.Ports;
using OpenNETCF.Desktop.Communication;
using System.Linq;
using SharedLibrary;


using System.Collections.Generic;
using TextBox = System.Windows.Forms.TextBox;
using SelraRio.BusinessLogic;
using SharedLibrary.Prop;
using Utility;

namespace SelraRio
{
    public partial class BaseDefinition : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Rebuilds the row of format slots whenever the count changes. A value above 27 is
        /// replaced with "27", which raises this event again and builds 27 slots on that pass.
        /// Non-numeric text makes Convert.ToInt32 throw, so the catch reports it and the old slots
        /// stay. Because &amp;&amp; short-circuits, an empty box skips the conversion and just
        /// clears the slots.
        /// </summary>
        private void txtNum_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtNum.Text != "" && Convert.ToInt32(txtNum.Text) > 27)
                {
                    txtNum.Text = "27";
                }
                else
                {

                    int pos = 0;
                    // Clearing first means changing the count throws away any properties already
                    // dropped onto the slots.
                    grpResult.Controls.Clear();
                    if (txtNum.Text != "")
                    {
                        for (int i = 0; i < txtNum.Text.ToInt16(); i++)
                        {
                            var lbl = new Label();
                            // Slots with index 10 and above get a bold font at the size divided by
                            // 1.3, so two-digit content fits the same width. For example, a 13pt
                            // txt font gives 10pt.
                            Font font = i > 9 ? new Font(txt.Font.FontFamily, txt.Font.Size / 1.3f, FontStyle.Bold) : txt.Font;
                            lbl.TabStop = false;
                            // The "lblFormat" prefix is exactly 9 characters. btnSaveFormat_Click
                            // cuts it off with Substring(9) to recover the slot index, so
                            // "lblFormat12" becomes "12".
                            lbl.Name = "lblFormat" + i.ToString();
                            lbl.Width = txt.Width;
                            lbl.Font = font;
                            lbl.TextAlign = ContentAlignment.MiddleCenter;
                            lbl.BorderStyle = BorderStyle.FixedSingle;
                            // Slots sit side by side with a 2-pixel gap after a 5-pixel margin.
                            // With a width of 30, slot 0 is at 5, slot 1 at 37 and slot 2 at 69.
                            lbl.Left = pos * (lbl.Width + 2) + 5;
                            lbl.Top = grpResult.Height / 2 - 3;
                            lbl.BackColor = Color.White;
                            // "~" splits into two empty strings. An untouched slot therefore saves
                            // an empty start and last position.
                            lbl.Tag = "~";
                            grpResult.Controls.Add(lbl);
                            lbl.BringToFront();
                            pos++;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Starts a drag. A copy of the pressed label is placed at the same spot in grpProps with
        /// the same three handlers, and the original is brought in front of it. The original is
        /// what moves and is disposed on MouseUp, while the copy stays behind as the palette entry
        /// and can be dragged again later.
        /// </summary>
        private void lblField_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                IsClick = true;
                var lbl = new Label() { Text = ((Label)sender).Text, BackColor = ((Label)sender).BackColor, TextAlign = ((Label)sender).TextAlign, Height = ((Label)sender).Height, Width = ((Label)sender).Width, Left = ((Label)sender).Left, Top = ((Label)sender).Top, BorderStyle = ((Label)sender).BorderStyle, Name = ((Label)sender).Name, Enabled = ((Label)sender).Enabled, Font = ((Label)sender).Font, Tag = ((Label)sender).Tag };
                grpProps.Controls.Add(lbl);
                lbl.BringToFront();
                ((Label)sender).BringToFront();
                lbl.MouseDown += lblField_MouseDown;
                lbl.MouseMove += lblField_MouseMove;
                lbl.MouseUp += lblField_MouseUp;
                // Records where inside the label the mouse was pressed. MouseMove uses this to
                // keep that point under the cursor.
                BeginX = e.Location.X;
                BeginY = e.Location.Y;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Moves the label only while a drag started by MouseDown is active. e.Location is relative
        /// to the label, so the offset from BeginX/BeginY is how far the cursor has left the grab
        /// point. After the move that offset returns to about zero.
        /// </summary>
        private void lblField_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (IsClick)
                {
                    ((Label)sender).Left += e.Location.X - BeginX;
                    ((Label)sender).Top += e.Location.Y - BeginY;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Drops the dragged label. X/Y is the drop point, taken as the label's Left/Top plus the
        /// mouse offset inside it.
        /// </summary>
        private void lblField_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                int X = ((Label)sender).Left + e.X;
                int Y = ((Label)sender).Top + e.Y;
                foreach (var item in grpResult.Controls)
                {
                    // A slot is hit when the drop point, minus the slot's Left and grpResult's
                    // Left (and likewise for Top), falls within 0 to the dragged label's width and
                    // height. For example, with grpResult.Left 100, slot Left 37 and width 30, X
                    // from 137 to 167 hits. Every slot matching the test takes the dragged label's
                    // colour, text and tag.
                    if ((X - ((Label)item).Left - grpResult.Left <= ((Label)sender).Width) && (X - ((Label)item).Left - grpResult.Left >= 0) && (Y - ((Label)item).Top - grpResult.Top <= ((Label)sender).Height) && (Y - ((Label)item).Top - grpResult.Top >= 0))
                    {
                        ((Label)item).BackColor = ((Label)sender).BackColor;
                        ((Label)item).Text = ((Label)sender).Text;
                        ((Label)item).Tag = ((Label)sender).Tag;
                    }
                }
                // Ends the drag and discards the moved label. The copy made in MouseDown stays in
                // grpProps in its place.
                IsClick = false;
                grpProps.Controls.Remove((Label)sender);
                ((Label)sender).Dispose();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }

        }



        /// <summary>
        /// Saves the slot layout after confirmation. EditBoolFormat, set by the edit or new mode
        /// method, only selects which question is asked.
        /// </summary>
        private void btnSaveFormat_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult msgResult;
                if (EditBoolFormat)
                {
                    msgResult = rdsMessageBox.Show("آيا مايل به ويرايش هستيد؟", "ويرايش کردن", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    msgResult = rdsMessageBox.Show("آيا مي خواهيد اضافه کنيد؟", "اضافه کردن", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }
                if (msgResult == DialogResult.Yes)
                {
                    // The delete and all the inserts share one transaction, so a failure at any
                    // slot rolls back to the previous format through the catch below.
                    BusinessLogic.TransactionManager.BeginTransaction();
                    objGoodCodeFormatLogic.DeleteGoodCodeFormatByProductID(ProductID.ToString());
                    // Rows are written per slot in Controls order. BringToFront reorders that
                    // collection, which is why the slot index is read from the name instead of the
                    // position.
                    foreach (var item in grpResult.Controls)
                    {
                        var start = "-1";
                        var last = "-1";
                        var propID = ((Label)item).Text;
                        var prop = "1";
                        // Transparent slots store their text as a property ID, with start and last
                        // set to -1 and prop set to "1". Any other colour, including the White of
                        // an untouched slot, stores the "start~last" Tag as positions, with propID
                        // set to -1 and prop set to "0".
                        if (((Label)item).BackColor != Color.Transparent)
                        {
                            var Temp = ((Label)item).Tag.ToString().Split('~');
                            start = Temp[0];
                            last = Temp[1];
                            propID = "-1";
                            prop = "0";
                        }

                        objGoodCodeFormatLogic.SaveGoodCodeFormat("-1", ProductID.ToString(), ((Label)item).Name.Substring(9, ((Label)item).Name.Length - 9), start, last, propID, prop);
                    }
                    BusinessLogic.TransactionManager.EndTransaction();
                    // Only a committed save returns the buttons to the read-only state.
                    DefaultModeFormat();
                }
            }
            catch (Exception ex)
            {
                // Runs on any exception in the handler.
                BusinessLogic.TransactionManager.RollBackTransaction();
                HandleException.GetError(ex, "", "", false);
            }
        }
        private void btnEditFormat_Click(object sender, EventArgs e)
        {
            EditModeFormat();
        }

        /// <summary>
        /// Returns the buttons to the read-only state, then calls LoadFormat.
        /// </summary>
        private void btnCancelFormat_Click(object sender, EventArgs e)
        {
            try
            {
                DefaultModeFormat();
                LoadFormat();

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }


        }
        /// <summary>
        /// New, Edit and Default are the three button states of the format editor. grpProps, the
        /// drag source, is enabled only in New and Edit. New and Edit differ only in
        /// EditBoolFormat. Default leaves EditBoolFormat as it was.
        /// </summary>
        private void NewModeFormat()
        {
            try
            {
                btnEditFormat.Enabled = false;
                btnSaveFormat.Enabled = true;
                btnCancelFormat.Enabled = true;
                grpProps.Enabled = true;
                EditBoolFormat = false;

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }


        private void DefaultModeFormat()
        {
            try
            {
                btnEditFormat.Enabled = true;
                btnSaveFormat.Enabled = false;
                btnCancelFormat.Enabled = false;
                grpProps.Enabled = false;

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        private void EditModeFormat()
        {
            try
            {
                btnEditFormat.Enabled = false;
                btnSaveFormat.Enabled = true;
                btnCancelFormat.Enabled = true;
                grpProps.Enabled = true;
                EditBoolFormat = true;


            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }


        private void SetSerialFormatElements()
        {
            DataGridViewRow row = new DataGridViewRow();

        }

        #region Labels
        /// <summary>
        /// Runs on both checking and unchecking. When rdoAll is checked, the label grid panel is
        /// enabled and the property combo is disabled, and the reverse when it is unchecked.
        /// </summary>
        private void rdoAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                pnlLabels.Enabled = rdoAll.Checked;
                cmbLabelProps.Enabled = !rdoAll.Checked;
                lblProps.Enabled = !rdoAll.Checked;

                DataGridViewComboBoxColumn cmbLabelPath = grdLabels.Columns["LabelPath"] as DataGridViewComboBoxColumn;
                List<Tuple<string, string>> Date = new List<Tuple<string, string>>();

                // The path is relative to the process working directory. A missing folder makes
                // GetFiles throw, which the catch reports, and the grid is then not refilled.
                string[] lableFiles = Directory.GetFiles(@".\Labels\" + General.CompanyName + @"\Packing");
                foreach (var item in lableFiles)
                {
                    // Keeps files whose text after the last '.' is exactly "mrt" and whose path
                    // does not contain "Eng.mrt". The value stored for each file is the relative
                    // path, and the displayed text is the bare file name.
                    if (!item.ToString().Contains("Eng.mrt") && item.ToString().SplitAndGetLastOne('.') == "mrt")
                    {
                        var fileName = item.ToString().SplitAndGetLastOne('\\');
                        Date.Add(new Tuple<string, string>((@".\Labels\" + General.CompanyName + @"\Packing\" + fileName), fileName));
                    }
                }
                cmbLabelPath.DataSource = Date;
                cmbLabelPath.DisplayMember = "Item2";
                cmbLabelPath.ValueMember = "Item1";

                DataGridViewComboBoxColumn cmbLabelName = grdLabels.Columns["PrinterName"] as DataGridViewComboBoxColumn;
                // Installed printers are appended to the PrinterName column's items each time this
                // handler runs.
                foreach (string strPrinterName in PrinterSettings.InstalledPrinters)
                {
                    cmbLabelName.Items.Add(strPrinterName);
                }


                DataTable dtProductLabel = new DataTable();
                dtProductLabel = objProductLabel.FindLabelPathByProductID(ProductID.ToString());
                // Replaces the grid rows with the stored labels in the column order ID, LabelPath,
                // PrinterName.
                grdLabels.Rows.Clear();
                foreach (DataRow row in dtProductLabel.Rows)
                {
                    grdLabels.Rows.Add(row["ID"].ToString(), row["LabelPath"].ToString(), row["PrinterName"].ToString());
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }

        }

        /// <summary>
        /// Adds an empty row and puts the cursor on its second cell, the label path. Clearing
        /// lblErrorPnlLabels removes any earlier error text.
        /// </summary>
        private void btnAddLabel_Click(object sender, EventArgs e)
        {
            try
            {
                lblErrorPnlLabels.Text = "";
                grdLabels.Rows.Add();
                grdLabels.CurrentCell = grdLabels.Rows[grdLabels.Rows.Count - 1].Cells[1];
                grdLabels.Focus();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }

        }

        /// <summary>
        /// Removes the row from the grid only. The stored labels change when packing settings are
        /// saved, because that save deletes every label row and reinserts from the grid.
        /// </summary>
        private void btnDeleteLabel_Click(object sender, EventArgs e)
        {
            try
            {
                lblErrorPnlLabels.Text = "";
                if (grdLabels.CurrentRow != null)
                {
                    grdLabels.Rows.Remove(grdLabels.CurrentRow);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }

        }
        #endregion

        /// <summary>
        /// pnlLabels still follows rdoAll, while the property combo and its caption follow rdoProp.
        /// </summary>
        private void rdoProp_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                pnlLabels.Enabled = rdoAll.Checked;
                cmbLabelProps.Enabled = rdoProp.Checked;
                lblProps.Enabled = rdoProp.Checked;
                objBaseDefinitionClass.FillCmbProps(cmbLabelProps, false, false, true);
                var pID = BusinessLogic.ProductManager.Product.PropIDForLabel.ToString();
                // Clearing the selection first means that a stored PropIDForLabel that is empty,
                // or not in the list, leaves nothing selected instead of keeping an earlier
                // choice.
                cmbLabelProps.SelectedIndex = -1;
                if (!string.IsNullOrEmpty(pID))
                {
                    cmbLabelProps.SelectedValue = pID;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);

            }
        }



        /// <summary>
        /// The source combo lists the product's tracking properties in selection mode 0, followed
        /// by the properties returned by GetBothPropListByProductID in mode 0. The destination
        /// combo lists only the latter. ToList gives two separate lists, so AddRange on the source
        /// list does not change the destination's data.
        /// </summary>
        private void FillCmbSeqPropCheckInPacking()
        {
            try
            {
                var listPropSourceD = System.Linq.Enumerable.ToList(SelraRio.BusinessLogic.GoodPropertyManager.PropertyList.Where(w => (w.ProductID == ProductID && (w.IsTracking ?? false) && w.SelectionMode == 0)));
                var listProp = System.Linq.Enumerable.ToList(objProperty.GetBothPropListByProductID(ProductID, false).Where(w => (w.SelectionMode == 0)));
                listPropSourceD.AddRange(listProp);
                cmbSeqPropCheckInPacking_S.DataSource = listPropSourceD;
                cmbSeqPropCheckInPacking_S.ValueMember = nameof(GoodPropertyModel.ID);
                cmbSeqPropCheckInPacking_S.DisplayMember = nameof(GoodPropertyModel.Name);
                cmbSeqPropCheckInPacking_D.DataSource = listProp;
                cmbSeqPropCheckInPacking_D.ValueMember = nameof(GoodPropertyModel.ID);
                cmbSeqPropCheckInPacking_D.DisplayMember = nameof(GoodPropertyModel.Name);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>
        /// IsCmbTrackingLoadDataCompleted is false while the data source is replaced. The finally
        /// block sets it true again even if loading throws.
        /// </summary>
        private void FillCmbTracking(ComboBox cmbProps)
        {
            try
            {
                IsCmbTrackingLoadDataCompleted = false;
                // Setting the source to null first drops the old binding before the new table is
                // bound.
                cmbProps.DataSource = null;
                cmbProps.DataSource = objSeq.GetPropNotInSeqPropByProductID(ProductID.ToString());

                // ValueMember is only set when the returned table has columns, because naming a
                // column that does not exist makes the ComboBox throw.
                if (((DataTable)cmbProps.DataSource).Columns.Count != 0)
                {
                    cmbProps.ValueMember = "ID";                    
                }

                IsCmbTrackingLoadDataCompleted = true;
                cmbProps.DisplayMember = "Name";

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
            finally
            {
                IsCmbTrackingLoadDataCompleted = true;
            }
        }

        /// <summary>
        /// Saves all packing settings for ProductID. The order is: confirmation, validation,
        /// building SQL fragments, one UPDATE on Products, rewriting the label rows, rewriting the
        /// functionality fields, and updating in-memory flags.
        /// </summary>
        private void btnSavePackingSetting_Click(object sender, EventArgs e)
        {

            try
            {

                DialogResult result = rdsMessageBox.Show("آيا مايل به ثبت هستيد؟", "ثبت", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.No)
                {
                    return;
                }

                //Validation
                #region Validation                


                if (rdoSubserialPropertyControl.Checked && cmbProperty.SelectedIndex == -1)
                {
                    // When subserial control by property is chosen, a property is required. The
                    // later SelectedValue.ToString() call relies on this check.
                    rdsMessageBox.Show("ویژگی مورد نظر انتخاب شود", "");
                    cmbProperty.Focus();
                    return;
                }

                #region check 'کنترل پالت بندی' during the production
                // Automatic paletting during production needs its property chosen. Otherwise the
                // method stops here before anything is written.
                if (chkActivePalettingDuringProduction.Checked && chkActivePalettingDuringProductionAuto.Checked
                    && cmbPropIDForPalettingDuringProduction.SelectedIndex < 0)
                {
                    rdsMessageBox.Show("ویژگی مورد نظر جهت پالت بندی حین تولید انتخاب شود", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    cmbPropIDForPalettingDuringProduction.Focus();
                    return;
                }
                #endregion
                // CheckDataSamePartsSerial shows its own message listing every problem and returns
                // true, so the save stops here.
                if (CheckDataSamePartsSerial())
                {
                    return;
                }
                #endregion

                #region Variables
                // These variables are SQL literal fragments, not typed values. " null " and "null"
                // become SQL NULL, IDs are inserted as numbers, and checkboxes become "1" or "0".
                var propIDForSubserial = rdoSubserialPropertyControl.Checked ? cmbProperty.SelectedValue.ToString() : " null ";
                var propIDForLabel = rdoAll.Checked ? " null " : cmbLabelProps.SelectedValue.ToString();
                var propIDForValidWeight = " null ";
                var propIDRelatedValidWeight = " null ";
                var boolEditingAfterStored = chkEnableEditingAfterStored.Checked ? "1" : "0";
                var boolPaletCheckGoodCode = chkPaletCheckGoodCode.Checked ? "1" : "0";
                var boolEnableGroupPrinting = chkEnableGroupPrinting.Checked ? "1" : "0";
                var boolEnableSubserial = chkEnableSubSerialForm.Checked ? "1" : "0";
                var propIDForWeightPalletting = cmbPropIDForWeightPalletting.SelectedValue != null ? cmbPropIDForWeightPalletting.SelectedValue.ToString() : "null";
                var goodsErrorType = cmbGoodsErrorType.SelectedValue != null ? cmbGoodsErrorType.SelectedValue.ToString() : "null";
                var propIDForPackWeight = cmbPropIDForPackWeight.SelectedValue != null ? cmbPropIDForPackWeight.SelectedValue.ToString() : "null";
                bool canDeleteNonFinalSerial = chkCanDeleteNonFinalSerial.Checked;

                //Performance Form
                var canUseEfficiencyForm = chkEnableEfficiencyForm.Checked ? "1" : "0";
                var packWeightInPacking = chkPackWeightInPacking.Checked ? "1" : "0";
                var isActiveAutoOpenPerSerialForm = chkAutoOpenPerSerialForm.Checked ? "1" : "0";
                var isActiveAutoClosePerSerialForm = chkAutoClosePerSerialForm.Checked ? "1" : "0";
                var propIDLed = cmbPropertyLED.SelectedIndex != -1 ? cmbPropertyLED.SelectedValue.ToString() : "null";

                // Good-code weight checking is stored as on only when both its radio button and
                // the valid-weight checkbox are checked.
                var boolGoodCodeValidWeights = rdoGoodCodeValidWeights.Checked && chkPropIDForValidWeight.Checked ? "1" : "0";

                var boolIsChkManualSerial = chkManualSerial.Checked ? "1" : "0";
                var boolIsChkControlSerialLenInManualSerial = chkControlSerialLenInManualSerial.Checked ? "1" : "0";
                var boolChkPermissionInLabling = chkPermissionInLabling.Checked ? "1" : "0";
                var boolIsActiveMultiGTIN = chkIsActiveMultiGTIN.Checked ? "1" : "0";
                var boolChkActiveGS1ApplicationIdentifier = chkActiveGS1ApplicationIdentifier.Checked ? "1" : "0";
                var boolIsCheckSupProductCodeInPalletSerial = chkIsCheckSupProductCodeInPalletSerial.Checked ? "1" : "0";
                var isSetPalletInLabeling = chkSetPalletInLabeling.Checked ? "1" : "0";
                var isActiveCheckGoodCodeForStablePallet = chkIsActiveCheckGoodCodeForStablePallet.Checked ? "1" : "0";
                var isActiveShowGoodAssemblyFormClosingMessages = chkIsActiveShowGoodAssemblyFormClosingMessages.Checked ? "1" : "0";
                var isAssemblyGood = chkIsAssemblyGood.Checked ? "1" : "0";
                var isAutoDocInPackingActive = chkIsAutoDocInPackingActive.Checked ? "1" : "0";
                // Two characters, one per checkbox in the order exit permission then supplies. For
                // example, exit checked and supplies unchecked gives "10". The value is quoted in
                // the UPDATE.
                var isAutoRequestByProductPermission = ((chkExitPermissionByProductPermission.Checked ? "1" : "0") + (chkSuppliesByProductPermission.Checked ? "1" : "0"));

                //Weight Valid
                if (chkPropIDForValidWeight.Checked)
                {

                    // Left as " null " when the checkbox is off. Becomes "" when no weight
                    // property is chosen, and the query turns "" into NULL, so both cases store
                    // NULL.
                    propIDForValidWeight = SharedLibrary.Extension.IsNullOrEmpty(cmbWeightProp.SelectedValue) ? "" : cmbWeightProp.SelectedValue.ToString();
                    if (rdoValiWeightForTypes.Checked)
                    {
                        propIDRelatedValidWeight = cmbValidWeightProps.SelectedValue.ToString();
                    }

                    if (rdoValidWeightForAll.Checked)
                    {
                        // For the for-all option, the min/max range is written at once under the
                        // "null" key. This happens before the product UPDATE below, so it is kept
                        // even if a later step throws.
                        objTypesValidWeight.InsertUpdateTypesValidWeight("null", txtMinValidWeight.Text, txtMaxValidWeight.Text);
                    }

                }

                //Weight Action
                var notValidWeightSaveAction = rdNotValidWeightSaveActionOk.Checked ? "1" : "0";

                #region چک هم پارتی بودن قطعات اسمبلی
                // Stays the literal NULL unless the same-parts check is active. In that case
                // GetString builds the value from the selected property, the checked hereditary
                // property IDs and the packing-check options.
                string configsForSamePartsSerial = "NULL";
                if (chkActiveSamePartsSerial.Checked)
                {
                    var hereditaryIDs = new List<int>();
                    foreach (GoodPropertyModel item in cblSamePartsSerialPropHereditary.CheckedItems)
                    {
                        hereditaryIDs.Add(item.ID);
                    }
                    // When the packing check is off, the source and destination are passed as -1
                    // and the tolerance as 0. The selections read here were already checked by
                    // CheckDataSamePartsSerial.
                    configsForSamePartsSerial = SharedLibrary.Product.ConfigsForSamePartsSerial.GetString(
                        chkActiveSamePartsSerial.Checked,
                        cmbPropOfSamePartsSerial.SelectedValue.ToInt32(),
                        hereditaryIDs,
                        chkSamePartsSerialPropCheckInPacking.Checked,
                        chkSamePartsSerialPropCheckInPacking.Checked ? cmbSamePartsSerialPropCheckInPacking_S.SelectedValue.ToInt32() : -1,
                        chkSamePartsSerialPropCheckInPacking.Checked ? cmbSamePartsSerialPropCheckInPacking_D.SelectedValue.ToInt32() : -1,
                        chkSamePartsSerialPropCheckInPacking.Checked ? txtTolerancesChkSamePartsSerialPropInPacking.Text.ToDecimal() : 0);
                }
                #endregion

                #endregion Variables                
                #region Query
                // Each SET clause ends with " , " except the last one, SetPalletInLabeling. New
                // clauses must go before that one, or the statement breaks.
                var query = new System.Text.StringBuilder();
                query.Append("Update Products Set ");
                query.Append(" PropIDForLabel = " + propIDForLabel + " , ");
                query.Append(" PropIDForSubSerial = " + propIDForSubserial + " , ");
                // Empty selections turn into NULL here. A value that is already " null " passes
                // through as written and also yields NULL.
                if (!SharedLibrary.Extension.IsNullOrEmpty(propIDForValidWeight))
                {
                    query.Append(" PropIDForValidWeight = " + propIDForValidWeight + " , ");
                }
                else
                {
                    query.Append(" PropIDForValidWeight = NULL , ");
                }
                query.Append(" PropIDRelatedValidWeight = " + propIDRelatedValidWeight + " , ");
                if (!SharedLibrary.Extension.IsNullOrEmpty(propIDForWeightPalletting))
                {
                    query.Append(" PropIDForWeightPalletting = " + propIDForWeightPalletting + " , ");
                }
                else
                {
                    query.Append(" PropIDForWeightPalletting = NULL , ");
                }
                if (!SharedLibrary.Extension.IsNullOrEmpty(goodsErrorType))
                {
                    query.Append(" PropIDForGoodsError = " + goodsErrorType + " , ");
                }
                else
                {
                    query.Append(" PropIDForGoodsError = NULL , ");
                }
                if (!SharedLibrary.Extension.IsNullOrEmpty(propIDForPackWeight))
                {
                    query.Append(" PropIDForPackWeight = " + propIDForPackWeight + " , ");
                }
                else
                {
                    query.Append(" PropIDForPackWeight = NULL , ");
                }
                query.Append(" EnableEditingAfterStored = " + boolEditingAfterStored + " , ");
                query.Append(" EnableSubSerialForm = " + boolEnableSubserial + " , ");
                query.Append(" EnableGroupPrinting = " + boolEnableGroupPrinting + " , ");
                query.Append(" AutoOpenPerSerialForm = " + isActiveAutoOpenPerSerialForm + " , ");
                query.Append(" AutoClosePerSerialForm = " + isActiveAutoClosePerSerialForm + " , ");
                query.Append(" EnableEfficiencyForm = " + canUseEfficiencyForm + " , ");
                query.Append(" ControlPackWeightInPacking = " + packWeightInPacking + " , ");
                query.Append(" CanDeleteNonFinalSerial = " + Convert.ToInt32(canDeleteNonFinalSerial) + " , ");
                query.Append(" GoodCodeValidWeights = " + boolGoodCodeValidWeights + " , ");
                query.Append(" NotValidWeightSaveAction = " + notValidWeightSaveAction + " , ");
                query.Append(" PropIDForLED = " + propIDLed + " , ");
                query.Append(" PaletCheckGoodCode= " + boolPaletCheckGoodCode + " , ");
                query.Append(" InsertAutoGCWithoutDefGCUnit= " + (chkInsertAutoGCWithoutDefGCUnit.Checked ? "1" : "0") + " , ");

                #region کنترل پالت بندی در حین تولید
                query.Append(" ActivePalettingDuringPro= " + (chkActivePalettingDuringProduction.Checked ? "1" : "0") + " , ");
                // The paletting property is stored only when both paletting checkboxes are checked
                // and a value is selected. Otherwise the column is cleared to NULL.
                if (chkActivePalettingDuringProduction.Checked && chkActivePalettingDuringProductionAuto.Checked &&
                    !(cmbPropIDForPalettingDuringProduction.SelectedValue.IsNullOrEmpty()))
                {
                    query.Append(" PropID4PalettingDuringPro = " + cmbPropIDForPalettingDuringProduction.SelectedValue.ToString() + " , ");
                }
                else
                {
                    query.Append(" PropID4PalettingDuringPro = NULL , ");
                }
                #endregion

                query.Append(" ManualSerial = " + boolIsChkManualSerial + " , ");
                // Stores the combo's item position, not a value. The item order therefore defines
                // the stored codes, and no selection stores -1.
                query.Append(" HasProductPartSerials = " + cmbHasProductPartSerials.SelectedIndex + " , ");

                query.Append(" IsControlSerialLenWhenManualSerial = " + boolIsChkControlSerialLenInManualSerial + " , ");
                query.Append(" ChkPermissionInLabling = " + boolChkPermissionInLabling + " , ");
                query.Append(" IsActiveMultiGTIN = " + boolIsActiveMultiGTIN + " , ");
                query.Append(" ActiveGS1ApplicationIdentifier = " + boolChkActiveGS1ApplicationIdentifier + " , ");
                query.Append(" IsCheckSupProductCodeInPalletSerial = " + boolIsCheckSupProductCodeInPalletSerial + " , ");
                query.Append(" IsActiveCheckGoodCodeForStablePallet = " + isActiveCheckGoodCodeForStablePallet + " , ");
                query.Append(" IsActiveShowGoodAssemblyFormClosingMessages = " + isActiveShowGoodAssemblyFormClosingMessages + " , ");

                // A property is stored only when the selected value is zero or greater. Empty or
                // negative selections give NULL.
                if (!(cmbProp4CalcBomQty.SelectedValue.IsNullOrEmpty()) && cmbProp4CalcBomQty.SelectedValue.ToInt32() > -1)
                {
                    query.Append(" PropID4CalcBomQtyInPacking = " + cmbProp4CalcBomQty.SelectedValue.ToString() + " , ");
                }
                else
                {
                    query.Append(" PropID4CalcBomQtyInPacking = NULL , ");
                }

                if (!(cmbAutoDocForBOM.SelectedValue.IsNullOrEmpty()) && cmbAutoDocForBOM.SelectedValue.ToInt32() > -1)
                {
                    query.Append(" AutoDocForBOM = " + cmbAutoDocForBOM.SelectedValue.ToString() + " , ");
                }
                else
                {
                    // Unlike the other optional fields, an unset BOM document is stored as -1
                    // rather than NULL.
                    query.Append(" AutoDocForBOM = -1 , ");
                }

                query.Append(" IsAssemblyGood = " + isAssemblyGood + " , ");
                query.Append(" IsAutoRequestByProductPermission = '" + isAutoRequestByProductPermission + "'  , ");
                query.Append(" IsAutoDocInPackingActive = " + isAutoDocInPackingActive + " , ");
                query.Append(" ConfigsForSamePartsSerial = " + configsForSamePartsSerial + " , ");


                query.Append(" SetPalletInLabeling = " + isSetPalletInLabeling);
                query.Append(" Where ID = " + ProductID.ToString());
                // The statement runs without a transaction started in this method, so the steps
                // already run stay applied if a later step throws.
                SelraRio.BusinessLogic.TransactionManager.ExecuteQuery(query.ToString(), false);

                #endregion Query

                #region Save Labels
                // All label rows for the product are deleted even when rdoProp is checked, so
                // switching to per-property labels clears the list. Grid rows missing a path or a
                // printer are skipped.
                objProductLabel.DeleteProductLabelByProductID(ProductID.ToString());
                if (rdoAll.Checked)
                {
                    foreach (DataGridViewRow row in grdLabels.Rows)
                    {
                        if (row.Cells["LabelPath"].Value == null || row.Cells["PrinterName"].Value == null) continue;
                        objProductLabel.InsertUpdateProductLabel(ProductID.ToString(), row.Cells["LabelPath"].Value.ToString(), row.Cells["PrinterName"].Value.ToString());
                    }
                }
                #endregion


                // Functionality fields are replaced as a whole from lstFunction with the same
                // delete-then-insert pattern.
                objFunctionalityField.DeleteFunctionalityFieldByProductID(ProductID);
                foreach (var row in lstFunction)
                {
                    objFunctionalityField.SaveFunctionalityField(ProductID.ToString(), row.FunctionName, row.FieldNameEng, row.FieldName);
                }

                // Updates the global flag in memory so the running application uses the new value
                // without reloading. reLoadSetting is set only when every step has succeeded.
                General.IsActiveShowGoodAssemblyFormClosingMessages = chkIsActiveShowGoodAssemblyFormClosingMessages.Checked;
                reLoadSetting = true;

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }

        }

        /// <summary>
        /// Returns true when the same-parts configuration is invalid, after showing one message
        /// that lists each problem on its own line. Returns false without checking anything when
        /// the feature is off.
        /// </summary>
        private bool CheckDataSamePartsSerial()
        {
            if (chkActiveSamePartsSerial.Checked)
            {
                var stringError = "";
                if (cmbPropOfSamePartsSerial.SelectedIndex == -1)
                {
                    stringError += "یک ویژگی برای هم پارتی انتخاب کنید\n";
                }

                // The tolerance is checked even when the packing check is off. For example, "0.5"
                // passes, while "-1" or "abc" adds an error.
                if (!decimal.TryParse(txtTolerancesChkSamePartsSerialPropInPacking.Text, out var val) || val < 0)
                {
                    stringError += "تلرانس کنترلی هم پارتی باید مقداری مثبت و عددی باشد\n";
                }

                if (chkSamePartsSerialPropCheckInPacking.Checked)
                {
                    if (cmbSamePartsSerialPropCheckInPacking_S.SelectedIndex == -1)
                    {
                        stringError += "ویژگی مبدا کنترلی هم پارتی نامعتبر\n";
                    }

                    if (cmbSamePartsSerialPropCheckInPacking_D.SelectedIndex == -1)
                    {
                        stringError += "ویژگی مقصد کنترلی هم پارتی نامعتبر\n";
                    }

                    // Comparing hereditary properties with the source and destination needs both
                    // selections, so it runs only when both are chosen. The break adds the message
                    // once, even when several checked items conflict.
                    if (cmbSamePartsSerialPropCheckInPacking_S.SelectedIndex != -1 &&
                        cmbSamePartsSerialPropCheckInPacking_D.SelectedIndex != -1)
                    {
                        foreach (GoodPropertyModel item in cblSamePartsSerialPropHereditary.CheckedItems)
                        {
                            if (cmbSamePartsSerialPropCheckInPacking_S.SelectedValue.ToInt32() == item.ID ||
                                cmbSamePartsSerialPropCheckInPacking_D.SelectedValue.ToInt32() == item.ID)
                            {
                                stringError += "ویژگی ارثی نباید مشابه مبدا/مقصد کنترلی هم پارتی باشد\n";
                                break;
                            }
                        }
                    }
                }
                if (stringError != "")
                {
                    rdsMessageBox.Show(stringError, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return true;
                }
            }

            return false;
        }
    }
}
