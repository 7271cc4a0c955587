/*
 * Edits per-product settings in a shared settings form: it writes warehouse flags, permission
 * check patterns and auto-document options back to the database, and it maintains the product's
 * label fields, menu visibility, functionality fields, property order and tracking sequences. Most
 * handlers read the selected row of GridProducts or the ProductID field to know which product they
 * act on, so a product must be selected before they run. Save handlers ask for a yes/no
 * confirmation first, then write straight to the database. Grid handlers change the order or links
 * through objProperty and objSeq, then rebind the grid and reselect the moved row. The tracking
 * mode methods switch the sequence editor between browsing and editing, and IsTrackingEditMode
 * records which editing mode is active.
 */
using Advantech.Adam;
using CWinCEFarsi;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Prop;
using SharedLibrary.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utility.Classes;
using static SelraRio.BusinessLogic.ReportManager;
using Utility;

namespace SelraRio
{
    public partial class BaseDefinition : XtraForm
    {

        /// <summary>
        /// Builds one UPDATE for the Products row whose ID is ProductID from the current control
        /// states. It then writes nine auto-document settings through InvoiceManager, flags this
        /// client's IP in the client change data, and finally updates the in-memory state. Every
        /// step runs in order inside one try block. If one step throws, the later steps are skipped
        /// and the error is reported, but the writes that already finished stay in place.
        /// </summary>
        private void btnSaveWarehouseSetting_Click(object sender, EventArgs e)
        {
            try
            {
                var Result = rdsMessageBox.Show("آيا مايل به ثبت هستيد؟", "ثبت",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // Only an explicit No stops the save; the dialog offers only Yes and No.
                if (Result == DialogResult.No)
                    return;
                // When property-based FIFO is on, the selected property ID text goes straight into
                // the SQL as PropIDForFIFO. Otherwise the literal null is written. If the box is
                // checked but nothing is selected, SelectedValue is null, ToString throws here,
                // and nothing is saved.
                var str = chkIsPropertyFifo.Checked ? cmbFifoProps.SelectedValue.ToString() : " null ";
                string FIFO = rdoFIFO.Checked ? "1" : "0";
                string IsMultiDraft = chkMultiDraft.Checked ? "1" : "0";
                // Gives NULL when the warning is off or no property is chosen. Otherwise it gives
                // the selected value padded with spaces, so the SQL stays well formed on both
                // sides of the concatenation.
                string expiredDateWarning = !chkShowExpireDateWarning.Checked ? " NULL" : cmbExpireDateWarningProp.SelectedValue.IsNullOrEmpty() ? " NULL " : " " + cmbExpireDateWarningProp.SelectedValue.ToString() + " ";
                string CheckQc = chkCheckQC.Checked ? "1" : "0";
                // A five-character flag pattern. The first character is 0 when the "not check"
                // radio is chosen and 1 otherwise, followed by the full, type, quantity and
                // from/to checkboxes. Example: checking is on, with only type and quantity ticked,
                // which gives "10110". The sub-flags are written even when the first character is
                // 0.
                string CheckPermissionInHav = (rdioNotChkPermissionInHav.Checked ? "0" : "1") +
                                               (chkFullChkPermissionInHav.Checked ? "1" : "0") +
                                               (chkTypeChkPermissionInHav.Checked ? "1" : "0") +
                                               (chkQtyChkPermissionInHav.Checked ? "1" : "0") +
                                               (chkFromToChkPermissionInHav.Checked ? "1" : "0");
                // Same five-character layout as the pattern above, built from the receipt controls
                // and stored in ChkPermissionInReceipt.
                string CheckPermissionInReceipt = (rdioNotChkPermissionInReceipt.Checked ? "0" : "1") +
                                                   (chkFullChkPermissionInReceipt.Checked ? "1" : "0") +
                                                   (chkTypeChkPermissionInReceipt.Checked ? "1" : "0") +
                                                   (chkQtyChkPermissionInReceipt.Checked ? "1" : "0") +
                                                   (chkFromToChkPermissionInReceipt.Checked ? "1" : "0");

                // Written to the IsActiveQtyInSerialWarehouse column and later mirrored into
                // General once every write has succeeded.
                string IsActiveQtyInSerialWarehouse = chkIsActiveQtyInSerialWarehouse.Checked ? "1" : "0";


                // Most flags go in unquoted as 1 or 0, and the two permission patterns are quoted
                // as text. The PropFEFO columns become NULL when FEFO is off or the combo has no
                // value; otherwise string.Concat appends the selected value's ToString.
                // PricingType stores the combo's SelectedIndex, meaning its position in the list,
                // and that position is -1 when nothing is selected.
                TransactionManager.ExecuteQuery(string.Concat("Update Products Set IsFIFO = ", FIFO, " , PropIDForFIFO = ", str, " , IsMultiDraft = ",
                    IsMultiDraft, " , CheckQC = ", CheckQc, " , CheckInvPermission =", chkCheckPermission.Checked ? "1" : "0",
                    ",ChkPermissionInHav ='", CheckPermissionInHav, "',ShowBtnSyncInPermission = ",
                    chkShowBtnSyncInPermission.Checked ? "1" : "0",
                    " , AutoLocByGoodCodeAfterRec = ", chkAutoLocByGoodC.Checked ? "1" : "0", " , AutoLocByGoodCodeAfterStuffRec = ",
                    chkAutoLocByGoodForStuff.Checked ? "1" : "0", " , ShowRecItem =",
                    chkShowRecItem.Checked ? "1" : "0", " , EnableExportData =", chkEnableExportData.Checked ? "1" : "0",
                    " , IsActiveFEFO =", chkIsActiveFEFO.Checked ? "1" : "0",
                    " , PropFEFO_CHK =", !chkIsActiveFEFO.Checked ? "NULL" :
                    cmbPropFEFO_CHK.SelectedValue.IsNull() ? "NULL" : cmbPropFEFO_CHK.SelectedValue,
                    " , PropFEFO_Show =", !chkIsActiveFEFO.Checked ? "NULL" :
                    cmbPropFEFO_Show.SelectedValue.IsNull() ? "NULL" : cmbPropFEFO_Show.SelectedValue,
                    " , checkReceiptPermission =", chkReceiptPermission.Checked ? "1" : "0",
                    ",ChkPermissionInReceipt ='", CheckPermissionInReceipt, "' , IsAutoReceiptDocInSuuplieSys = ",
                    chkIsAutoReceiptDocInSuuplieSys.Checked ? "1" : "0", " , IsSaveDocEvenIfTranserDataRaiserror = ",
                    chkSaveDocEvenIfTranserDataRaiserror.Checked ? "1" : "0", " , IsActiveRefDocMobility = ",
                    chkIsActiveRefDocMobility.Checked ? "1" : "0",
                    " , IsActiveDividePermissionByFromToInOrderBy = ", chkIsActiveDividePermissionByFromToInOrderBy.Checked ? "1" : "0",
                    " , IsActiveGoodCodeExpireDateAlert = ", chkIsActiveGoodCodeExpireDateAlert.Checked ? "1" : "0", " , IsActiveQtyInSerialWarehouse = ",
                IsActiveQtyInSerialWarehouse, " , IsCalcWasteForPrice =", chkIsCalcWasteForPrice.Checked ? "1" : "0", " , PricingType =", cmbPricingType.SelectedIndex.ToString(),
                " , IsActiveGetLocationForLastLocation =", chkIsActiveGetLocationForLastLocation.Checked ? "1" : "0", " , IsCheckSerialQtyInRec = ", chkIsCheckSerialQtyInRec.Checked ? "1" : "0",
                " , DeActiveQtyInRecipt = ", chkDeActiveQtyInRecipt.Checked ? "1" : "0", " , IsActiveLevel4InLocation = ", chkIsActiveLevel4InLocation.Checked ? "1" : "0",
                " , IsActivePackingNumberInWarehouse =", chkIsActiveWareHousePackingList.Checked ? "1" : "0",
                    ",PropIDForExpireDateWarning = ", expiredDateWarning, " Where ID = ", ProductID.ToString()), false);
                // Each InsertUpdateInvoiceConfig call is keyed by an AutoDocumentConfig member
                // cast to int, plus the matching name, and stores "1" or "0".
                var mgr = new InvoiceManager();

                mgr.InsertUpdateInvoiceConfig((int)AutoDocumentConfig.AutoDocument, "AutoDocument", chkAutoDocument.Checked ? "1" : "0");
                mgr.InsertUpdateInvoiceConfig((int)AutoDocumentConfig.AutoStuffWareHouoseInoutDoc, "AutoStuffWareHouoseInoutDoc", chkAutoStuffWareHouoseInoutDoc.Checked ? "1" : "0");
                mgr.InsertUpdateInvoiceConfig((int)AutoDocumentConfig.AutoWareHouseInOutDoc, "AutoWareHouseInOutDoc", chkAutoWareHouseInOutDoc.Checked ? "1" : "0");
                mgr.InsertUpdateInvoiceConfig((int)AutoDocumentConfig.AutoPermission, "AutoPermission", chkAutoPermission.Checked ? "1" : "0");

                // Stored in the same way as the four settings above, beside them.
                mgr.InsertUpdateInvoiceConfig((int)AutoDocumentConfig.CheckRemainQtyForPermission, "CheckRemainQtyForPermission", chkCheckRemainQtyForPermission.Checked ? "1" : "0");

                // The four return settings mirror the four forward settings above, one for one.
                mgr.InsertUpdateInvoiceConfig((int)AutoDocumentConfig.ReturnAutoDocument, "ReturnAutoDocument", chkReturnAutoDocument.Checked ? "1" : "0");
                mgr.InsertUpdateInvoiceConfig((int)AutoDocumentConfig.ReturnAutoStuffWareHouoseInoutDoc, "ReturnAutoStuffWareHouoseInoutDoc", chkReturnAutoStuffWareHouoseInoutDoc.Checked ? "1" : "0");
                mgr.InsertUpdateInvoiceConfig((int)AutoDocumentConfig.ReturnAutoWareHouseInOutDoc, "ReturnAutoWareHouseInOutDoc", chkReturnAutoWareHouseInOutDoc.Checked ? "1" : "0");
                mgr.InsertUpdateInvoiceConfig((int)AutoDocumentConfig.ReturnAutoPermission, "ReturnAutoPermission", chkReturnAutoPermission.Checked ? "1" : "0");

                // Runs only after every Products and config write has got through, because any
                // earlier exception jumps to the catch.
                new ClientChangeDataManager().UpdateClientChangeDataByClientIP_InvoiceConfigChange(General.ClientIPAddress.ToString(), true);

                // Copies the saved value into the shared General field so that code in this
                // process reads the new setting. reLoadSetting is raised last, so it is set only
                // after a complete save.
                General.IsActiveQtyInSerialWarehouse = chkIsActiveQtyInSerialWarehouse.Checked;
            reLoadSetting = true;

            }

            catch (Exception Ex)
            {
                // The error is reported without being rethrown, so the form stays open with the
                // user's edits intact.
                HandleException.GetError(Ex, "", "", false);
            }

        }

        /// <summary>
        /// Puts keyboard focus on the product grid once the form is displayed.
        /// </summary>
        private void BaseDefinition_Shown(object sender, EventArgs e)
        {
            GridProducts.Focus();
        }

        /// <summary>
        /// Property-based FIFO is offered only while the FIFO radio is selected. Turning it off
        /// unchecks the box, which also fires chkIsPropertyFifo_CheckedChanged. The selection is
        /// cleared after that, so a later save writes null for PropIDForFIFO.
        /// </summary>
        private void rdoFIFO_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                chkIsPropertyFifo.Enabled = (rdoFIFO.Checked);
                if (!chkIsPropertyFifo.Enabled)
                {
                    chkIsPropertyFifo.Checked = false;
                    cmbFifoProps.Enabled = false;
                    lblFifoProps.Enabled = false;
                    // Runs after the unchecking above, so any value set by the checkbox handler is
                    // cleared here.
                    cmbFifoProps.SelectedIndex = -1;
                }
            }
            catch (Exception Ex)
            {
                // Errors go back to the code that raised the event; they are not reported here.
                throw Ex;
            }
        }

        /// <summary>
        /// Enables the combo and its label together with the checkbox. When the box is checked, the
        /// combo is refilled and the first item selected. After that, whether checked or not, the
        /// product's stored PropIDForFIFO is selected if its text is non-empty, which overrides the
        /// first-item default.
        /// </summary>
        private void chkIsPropertyFifo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                cmbFifoProps.Enabled = chkIsPropertyFifo.Checked;
                lblFifoProps.Enabled = chkIsPropertyFifo.Checked;
                if (chkIsPropertyFifo.Checked)
                {
                    objBaseDefinitionClass.FillCmbProps(cmbFifoProps, false, false, true);
                    cmbFifoProps.SelectedIndex = 0;
                }

                // A stored value whose text is empty leaves the current selection as it is.
                var PropID = ProductManager.Product.PropIDForFIFO.ToString();
                if (!string.IsNullOrEmpty(PropID))
                    cmbFifoProps.SelectedValue = PropID;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Copies the selected GridProp row into the label property list as ID, Name and NameEng,
        /// unless a row with the same ID text is already there. The method needs a selected row in
        /// GridProp, and errors are rethrown.
        /// </summary>
        private void btnAddToList_Click(object sender, EventArgs e)
        {
            try
            {

                var IsDup = false;
                var row = GridProp.SelectedRows[0];
                foreach (DataGridViewRow dgvr in grdDookLabelProperties.Rows)
                {

                    if (dgvr.Cells["ID"].Value.ToString() == row.Cells["ID"].Value.ToString())
                        IsDup = true;
                }
                // The values are passed in the column order of grdDookLabelProperties, so that
                // grid's columns must be ID, Name and NameEng in this order.
                if (!IsDup)
                    grdDookLabelProperties.Rows.Add(GridProp.SelectedRows[0].Cells["ID"].Value.ToString(),
                        GridProp.SelectedRows[0].Cells["Name"].Value.ToString(), GridProp.SelectedRows[0].Cells["NameEng"].Value.ToString());


            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Removes only the first selected row, and does nothing when no row is selected.
        /// </summary>
        private void btnDeleteFromList_Click(object sender, EventArgs e)
        {
            if (grdDookLabelProperties.SelectedRows.Count > 0)
                grdDookLabelProperties.Rows.Remove(grdDookLabelProperties.SelectedRows[0]);
        }

        /// <summary>
        /// The label property panel can be edited only while the label option is checked.
        /// </summary>
        private void chkDookLabel_CheckedChanged(object sender, EventArgs e)
        {
            DookPanel.Enabled = chkDookLabel.Checked;
        }

        /// <summary>
        /// After confirmation, saves every node of MenuTree for the selected product with a wait
        /// cursor shown. The finally block restores the default cursor on every path, including the
        /// plain return.
        /// </summary>
        private void btnSaveMenu_Click(object sender, EventArgs e)
        {
            try
            {

                var res = rdsMessageBox.Show("آيا مايل به ويرايش هستيد؟", "ويرايش کردن", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (res == DialogResult.No)
                    return;
                Cursor.Current = AdvancedCursors.WaitCursor01;
                foreach (TreeNode tn in MenuTree.Nodes)
                {
                    SaveMenuNodeInfo(tn);
                }
                return;

            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves depth-first, so each node's children are written before the node itself. Each call
        /// has its own catch, so a failing node reports its error and its siblings and ancestors
        /// are still saved. Every node is stored by its Name, with "-1", the selected product's ID
        /// and its Checked state.
        /// </summary>
        private void SaveMenuNodeInfo(TreeNode ParentNode)
        {
            try
            {
                foreach (TreeNode cn in ParentNode.Nodes)
                {
                    SaveMenuNodeInfo(cn);
                }
                // The RibbonMain node itself is never written, but its children still are, because
                // the recursion above has already handled them.
                if (ParentNode.Name != "RibbonMain")
                    objMenu.InsertUpdateMenu("-1", GridProducts.SelectedRows[0].Cells["ID"].Value.ToString(), ParentNode.Name, ParentNode.Checked);
            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
        }

        /// <summary>
        /// Writes DookLabelFields for ProductID. It stores NULL when labels are off; otherwise it
        /// stores one quoted string with each row's NameEng preceded by a comma. Example: rows
        /// Color and Size give ',Color,Size', and an empty checked list gives ''.
        /// </summary>
        private void btnSaveDookLabel_Click(object sender, EventArgs e)
        {

            try
            {
                var Result = rdsMessageBox.Show("آيا مايل به ثبت هستيد؟", "ثبت",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (Result == DialogResult.No)
                    return;
                var str = "";
                if (chkDookLabel.Checked == false)
                    str = "NULL";
                else
                {
                    str = "'";
                    foreach (DataGridViewRow row in grdDookLabelProperties.Rows)
                    {
                        // Doubling single quotes keeps a name that contains an apostrophe inside
                        // the SQL literal. Convert.ToString turns a null cell into an empty
                        // string, so such a row adds only a comma.
                        str += "," + Convert.ToString(row.Cells["NameEng"].Value).Replace("'", "''");


                    }
                    str += "'";
                }



                TransactionManager.ExecuteQuery("Update Products Set DookLabelFields = " + str + " Where ID = " + ProductID.ToString(), false);
            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
        }

        private void chkDookLabel_CheckedChanged_1(object sender, EventArgs e)
        {
            DookPanel.Enabled = chkDookLabel.Checked;
        }

        /// <summary>
        /// Lets the user pick an image file, shows it in picBackground and remembers its path in
        /// _fname.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                var OpenFileDialog1 = new OpenFileDialog
                {
                    Title = "Open Photo",
                    Filter =
                        "(*.jpg)|*.jpg|(*.jpeg)|*.jpeg|(*.gif)|*.gif|(*.bmp) Windows Bitmap Files|*.bmp|(*.png)|*.png|All files (*.*)|*.*"
                };

                // Cancelling the dialog changes nothing.
                if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The image is loaded before the path is stored, so a file that fails to
                        // load shows a message and leaves both the previous image and _fname
                        // unchanged.
                        picBackground.Image = new System.Drawing.Bitmap(OpenFileDialog1.OpenFile());
                        _fname = OpenFileDialog1.FileName;
                    }
                    catch (Exception Ex)
                    {
                        rdsMessageBox.Show("Unable to load file: " + Ex.Message, "");
                    }
                }
                OpenFileDialog1.Dispose();
            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
        }

        /// <summary>
        /// When checked, it looks up properties of selection mode 4. If there are some, it enables
        /// the panel, fills cmbValidWeightProps and binds cmbWeightProp to them. If there are none,
        /// it unchecks the box and shows a message. Unchecking fires this handler again, which does
        /// nothing, because all of its work is in the checked branch.
        /// </summary>
        private void chkPropIDForValidWeight_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (chkPropIDForValidWeight.Checked)
                {
                    var lst = GoodPropertyManager.GetPropertiesBySelectionMode(4);
                    if (lst.Count > 0)
                    {
                        pnlValidWeightAll.Enabled = chkPropIDForValidWeight.Checked;
                        objBaseDefinitionClass.FillCmbProps(cmbValidWeightProps, false, false, true);
                        // The display and value members are set before DataSource, so the combo
                        // binds with them from the start.
                        cmbWeightProp.DisplayMember = "Name";
                        cmbWeightProp.ValueMember = "ID";
                        cmbWeightProp.DataSource = lst;
                    }
                    else
                    {
                        chkPropIDForValidWeight.Checked = false;
                        // The exception only carries the message to the catch below, which shows
                        // it.
                        throw new Exception("هیچ ویژگی از نوع وزن تعریف نشده است");
                    }
                }
            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
        }

        /// <summary>
        /// The per-all panel follows this radio, and the weight property panel is disabled on every
        /// change of the radio, whether it is checked or unchecked.
        /// </summary>
        private void rdoValidWeightForAll_CheckedChanged(object sender, EventArgs e)
        {
            pnlValidWeight.Enabled = rdoValidWeightForAll.Checked;
            pnlWeightProp.Enabled = false;

        }

        /// <summary>
        /// The type combo's selection is cleared before its panel is toggled, so no earlier choice
        /// carries over.
        /// </summary>
        private void rdoValiWeightForTypes_CheckedChanged(object sender, EventArgs e)
        {
            cmbValidWeightProps.SelectedValue = -1;
            pnlValidWeightProps.Enabled = rdoValiWeightForTypes.Checked;
            pnlWeightProp.Enabled = false;
        }

        /// <summary>
        /// Adds a functionality field to lstFunction unless the grid already has one with the same
        /// FunctionName, then rebinds. Because of this check FunctionName stays unique within the
        /// list, and btnDeleteFunction_Click relies on that when it calls SingleOrDefault. Every
        /// new entry gets ID "1" and the selected product's ID.
        /// </summary>
        private void btnAddFunction_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in grdFunctionalityField.Rows)
            {
                if (row.Cells["FunctionName"].Value.ToString() == cmbFunctionName.Text)
                    return;
            }
            lstFunction.Add(new FunctionalityField
            {
                FieldName = txtFieldName.Text,
                FieldNameEng = txtFieldNameEng.Text,
                FunctionName = cmbFunctionName.Text,
                ID = "1",
                ProductID = Convert.ToString(GridProducts.SelectedRows[0].Cells["ID"].Value)
            });
            FillGridFunctions();
        }

        /// <summary>
        /// Setting DataSource to null first makes the grid rebind to lstFunction, so entries added
        /// or removed since the last bind show up. The hidden and renamed columns must match
        /// property names of FunctionalityField.
        /// </summary>
        private void FillGridFunctions()
        {
            try
            {
                grdFunctionalityField.DataSource = null;
                grdFunctionalityField.DataSource = lstFunction;
                grdFunctionalityField.Columns["ID"].Visible = false;
                grdFunctionalityField.Columns["ProductID"].Visible = false;
                grdFunctionalityField.Columns["FieldLenght"].Visible = false;
                grdFunctionalityField.Columns["FieldScaleLenght"].Visible = false;
                grdFunctionalityField.Columns["FieldName"].HeaderText = "نام";
                grdFunctionalityField.Columns["FieldNameEng"].HeaderText = "نام لاتین";
                grdFunctionalityField.Columns["FunctionName"].HeaderText = "نام Function";
            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
        }

        /// <summary>
        /// Removes the entry whose FunctionName matches the selected row. With no selection nothing
        /// is removed, but the grid is still rebound.
        /// </summary>
        private void btnDeleteFunction_Click(object sender, EventArgs e)
        {
            if (grdFunctionalityField.SelectedRows.Count > 0)
                lstFunction.Remove(lstFunction.SingleOrDefault(p => p.FunctionName == grdFunctionalityField.SelectedRows[0].Cells["FunctionName"].Value.ToString()));
            FillGridFunctions();
        }

        /// <summary>
        /// Moves the selected property down one place. It raises the property's OrderNo by 1 and
        /// lowers the next row's by 1. Example: OrderNo 3 and 4 become 4 and 3. This is a true swap
        /// only when neighbouring rows differ by exactly 1; OrderNo 3 and 7 would become 4 and 6.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (GridProp.SelectedRows.Count == 0)
                    return;
                if (GridProp.SelectedRows[0].Index == GridProp.Rows.Count - 1)
                    return;

                objProperty.UpdatePropertyOrderNo(
                    SharedLibrary.Extension.ToInt32(GridProp.SelectedRows[0].Cells["ID"].Value),
                    SharedLibrary.Extension.ToInt32(GridProp.SelectedRows[0].Cells["OrderNo"].Value) + 1);

                objProperty.UpdatePropertyOrderNo(
                          SharedLibrary.Extension.ToInt32(GridProp.Rows[GridProp.SelectedRows[0].Index + 1].Cells["ID"].Value),
                    SharedLibrary.Extension.ToInt32(GridProp.Rows[GridProp.SelectedRows[0].Index + 1].Cells["OrderNo"].Value) - 1);

                // The old row index is kept in Tag because refilling the grid resets the
                // selection. GoodPropertyManager.PropertyList is reset before the refill.
                GridProp.Tag = GridProp.SelectedRows[0].Index;
                GoodPropertyManager.PropertyList = null;
                FillPropGrid(Convert.ToInt32(GridProducts.SelectedRows[0].Cells["ID"].Value));
                // Moves the selection to the third column of the row just below the old index, so
                // it follows the property that moved.
                GridProp.CurrentCell = GridProp.Rows[SharedLibrary.Extension.ToInt32(GridProp.Tag) + 1].Cells[2];


            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);

            }
        }

        /// <summary>
        /// Mirror of btnDown_Click. It lowers the selected property's OrderNo by 1 and raises the
        /// row above by 1; for example, 3 and 2 become 2 and 3. It does nothing on the first row.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                if (GridProp.SelectedRows.Count == 0)
                    return;
                if (GridProp.SelectedRows[0].Index == 0)
                    return;

                objProperty.UpdatePropertyOrderNo(
                    SharedLibrary.Extension.ToInt32(GridProp.SelectedRows[0].Cells["ID"].Value),
                    SharedLibrary.Extension.ToInt32(GridProp.SelectedRows[0].Cells["OrderNo"].Value) - 1);

                objProperty.UpdatePropertyOrderNo(
                          SharedLibrary.Extension.ToInt32(GridProp.Rows[GridProp.SelectedRows[0].Index - 1].Cells["ID"].Value),
                    SharedLibrary.Extension.ToInt32(GridProp.Rows[GridProp.SelectedRows[0].Index - 1].Cells["OrderNo"].Value) + 1);

                GridProp.Tag = GridProp.SelectedRows[0].Index;
                GoodPropertyManager.PropertyList = null;
                FillPropGrid(Convert.ToInt32(GridProducts.SelectedRows[0].Cells["ID"].Value));
                // Tag holds the boxed int index stored above, so the direct cast succeeds.
                GridProp.CurrentCell = GridProp.Rows[(int)GridProp.Tag - 1].Cells[2];


            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);

            }
        }

        /// <summary>
        /// A confirmer can be chosen only when acceptance is required, and turning acceptance off
        /// clears any confirmer that was chosen.
        /// </summary>
        private void chkAccept_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkAccept.Checked)
            {
                cmbConfirmer.Enabled = false;
                cmbConfirmer.SelectedIndex = -1;
            }
            else
                cmbConfirmer.Enabled = true;
        }

        /// <summary>
        /// Binds the product's sequences and hides every text, checkbox and image column. The type
        /// test uses exact GetType equality, so columns of any other type stay visible. The four
        /// editor columns are shown only when rows exist; with an empty result they stay hidden.
        /// </summary>
        private void FillSeqGrid(int ProductID)
        {
            try
            {

                grdSequence.DataSource = objSeq.GetSeqByProductID(ProductID);
                for (int i = 0; i < grdSequence.Columns.Count; i++)
                {
                    if (grdSequence.Columns[i].GetType() == typeof(DataGridViewTextBoxColumn))
                        (grdSequence.Columns[i] as DataGridViewTextBoxColumn).Visible = false;
                    else if (grdSequence.Columns[i].GetType() == typeof(DataGridViewCheckBoxColumn))
                        (grdSequence.Columns[i] as DataGridViewCheckBoxColumn).Visible = false;
                    else if (grdSequence.Columns[i].GetType() == typeof(DataGridViewImageColumn))
                        ((DataGridViewImageColumn)grdSequence.Columns[i]).Visible = false;

                }

                if (grdSequence.Rows.Count > 0)
                {
                    grdSequence.Columns["SequenceName"].HeaderText = "نام مرحله";
                    grdSequence.Columns["Enabel"].HeaderText = "فعال";
                    grdSequence.Columns["ConfirmerName"].HeaderText = "تایید کننده";
                    grdSequence.Columns["IsAssemble"].HeaderText = "مرحله مونتاژ";
                    grdSequence.Columns["SequenceName"].Visible = true;
                    grdSequence.Columns["Enabel"].Visible = true;
                    grdSequence.Columns["IsAssemble"].Visible = true;
                    grdSequence.Columns["ConfirmerName"].Visible = true;
                }



            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Browsing state: the editor group is locked, the grid is usable, and only New, Edit and
        /// Delete are enabled. New and Edit mode are the reverse of this.
        /// </summary>
        private void TrackingDefaultMode()
        {
            grpTrackingMaster.Enabled = false;
            grdSequence.Enabled = true;
            btnNewTracking.Enabled = true;
            btnEditTracking.Enabled = true;
            btnDeleteTracking.Enabled = true;
            btnSaveTracking.Enabled = false;
            btnCancelTracking.Enabled = false;
        }

        /// <summary>
        /// Unchecking acceptance fires chkAccept_CheckedChanged, which also disables the confirmer
        /// combo and clears it.
        /// </summary>
        private void ClearTrackingControl()
        {
            txtSequenceName.Text = "";
            txtSequenceNameEng.Text = "";
            chkAccept.Checked = false;

        }

        /// <summary>
        /// Same control states as TrackingEditMode; the only difference is that IsTrackingEditMode
        /// is set to false.
        /// </summary>
        private void TrackingNewMode()
        {
            grpTrackingMaster.Enabled = true;
            grdSequence.Enabled = false;
            chkEnabelSequence.Checked = true;

            IsTrackingEditMode = false;
            txtSequenceName.Focus();

            btnNewTracking.Enabled = false;
            btnEditTracking.Enabled = false;
            btnDeleteTracking.Enabled = false;
            btnSaveTracking.Enabled = true;
            btnCancelTracking.Enabled = true;
        }

        private void TrackingEditMode()
        {
            grpTrackingMaster.Enabled = true;
            grdSequence.Enabled = false;
            chkEnabelSequence.Checked = true;
            IsTrackingEditMode = true;
            txtSequenceName.Focus();

            btnNewTracking.Enabled = false;
            btnEditTracking.Enabled = false;
            btnDeleteTracking.Enabled = false;
            btnSaveTracking.Enabled = true;
            btnCancelTracking.Enabled = true;
        }

        /// <summary>
        /// Loads the selected sequence into the editor controls and loads its linked properties.
        /// Accept and Enabel are cast to bool directly, so a DBNull in them throws and is reported
        /// by the catch. Acceptance is set before the confirmer, because the chkAccept handler
        /// clears the confirmer when acceptance goes off, and that must happen before the value
        /// below is assigned.
        /// </summary>
        private void grdSequence_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (grdSequence.SelectedRows.Count > 0)
                {
                    txtSequenceName.Text = grdSequence.SelectedRows[0].Cells["SequenceName"].Value.ToString();
                    txtSequenceNameEng.Text = grdSequence.SelectedRows[0].Cells["SequenceNameEng"].Value.ToString();
                    chkAccept.Checked = (bool)grdSequence.SelectedRows[0].Cells["Accept"].Value;
                    chkEnabelSequence.Checked = (bool)grdSequence.SelectedRows[0].Cells["Enabel"].Value;
                    if ((bool)grdSequence.SelectedRows[0].Cells["Accept"].Value)
                    {
                        cmbConfirmer.SelectedValue = grdSequence.SelectedRows[0].Cells["ConfirmerID"].Value;
                    }
                    else
                        cmbConfirmer.SelectedValue = -1;
                    // IsAssemble may be DBNull, and DBNull counts as false.
                    ChkIsAssemble.Checked = !grdSequence.SelectedRows[0].Cells["IsAssemble"].Value.IsDBNull() && grdSequence.SelectedRows[0].Cells["IsAssemble"].Value.ToBoolean();
                    FillSeqXPropGrid(SharedLibrary.Extension.ToInt32(grdSequence.SelectedRows[0].Cells["SequenceID"].Value));

                }
            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
        }

        /// <summary>
        /// Binds the properties linked to the sequence and hides every column, then shows PropName
        /// and Repeating whenever columns exist. Unlike FillSeqGrid, this checks for columns rather
        /// than rows. Errors are rethrown to the caller.
        /// </summary>
        private void FillSeqXPropGrid(int SeqID)
        {
            try
            {
                grdSeqXProp.DataSource = objSeq.GetSeqXPropbySeqID(SeqID);
                for (int i = 0; i < grdSeqXProp.Columns.Count; i++)
                {
                    grdSeqXProp.Columns[i].Visible = false;
                }
                if (grdSeqXProp.Columns.Count > 0)
                {
                    grdSeqXProp.Columns["PropName"].HeaderText = "نام ویژگی";
                    grdSeqXProp.Columns["PropName"].Visible = true;
                    grdSeqXProp.Columns["Repeating"].HeaderText = "تکرار شونده";
                    grdSeqXProp.Columns["Repeating"].Visible = true;
                }



            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Same OrderNo swap as btnDown_Click, applied to sequences through SequenceID. After the
        /// refill it selects the second column of the row below the old index.
        /// </summary>
        private void btnDownSeq_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdSequence.SelectedRows.Count == 0)
                    return;
                if (grdSequence.SelectedRows[0].Index == grdSequence.Rows.Count - 1)
                    return;

                objSeq.UpdateSequenceOrderNo(
                    SharedLibrary.Extension.ToInt32(grdSequence.SelectedRows[0].Cells["SequenceID"].Value),
                    SharedLibrary.Extension.ToInt32(grdSequence.SelectedRows[0].Cells["OrderNo"].Value) + 1);

                objSeq.UpdateSequenceOrderNo(
                          SharedLibrary.Extension.ToInt32(grdSequence.Rows[grdSequence.SelectedRows[0].Index + 1].Cells["SequenceID"].Value),
                    SharedLibrary.Extension.ToInt32(grdSequence.Rows[grdSequence.SelectedRows[0].Index + 1].Cells["OrderNo"].Value) - 1);

                grdSequence.Tag = grdSequence.SelectedRows[0].Index;
                FillSeqGrid(Convert.ToInt32(GridProducts.SelectedRows[0].Cells["ID"].Value));
                grdSequence.CurrentCell = grdSequence.Rows[SharedLibrary.Extension.ToInt32(grdSequence.Tag) + 1].Cells[1];

            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
        }

        /// <summary>
        /// Mirror of btnDownSeq_Click. It lowers the selected sequence's OrderNo by 1 and raises
        /// the row above by 1, then reselects the row that moved up.
        /// </summary>
        private void btnUpSeq_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdSequence.SelectedRows.Count == 0)
                    return;
                if (grdSequence.SelectedRows[0].Index == 0)
                    return;

                objSeq.UpdateSequenceOrderNo(
                    SharedLibrary.Extension.ToInt32(grdSequence.SelectedRows[0].Cells["SequenceID"].Value),
                    SharedLibrary.Extension.ToInt32(grdSequence.SelectedRows[0].Cells["OrderNo"].Value) - 1);

                objSeq.UpdateSequenceOrderNo(
                          SharedLibrary.Extension.ToInt32(grdSequence.Rows[grdSequence.SelectedRows[0].Index - 1].Cells["SequenceID"].Value),
                    SharedLibrary.Extension.ToInt32(grdSequence.Rows[grdSequence.SelectedRows[0].Index - 1].Cells["OrderNo"].Value) + 1);

                grdSequence.Tag = grdSequence.SelectedRows[0].Index;


                FillSeqGrid(Convert.ToInt32(GridProducts.SelectedRows[0].Cells["ID"].Value));
                grdSequence.CurrentCell = grdSequence.Rows[SharedLibrary.Extension.ToInt32(grdSequence.Tag) - 1].Cells[1];


            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
        }

        /// <summary>
        /// Needs both a selected sequence and a chosen tracking property; otherwise it does
        /// nothing. The repeating flag is passed as the text of bool.ToString, that is "True" or
        /// "False". The link grid and the property combo are refreshed after the insert.
        /// </summary>
        private void btnAddSeqXProp_Click(object sender, EventArgs e)
        {
            try
            {

                if (grdSequence.SelectedRows.Count > 0 && cmbTrackingProp.SelectedIndex > -1)
                {
                    objSeq.InsertSeqXProp(SharedLibrary.Extension.ToInt32(cmbTrackingProp.SelectedValue),
                        SharedLibrary.Extension.ToInt32(grdSequence.SelectedRows[0].Cells["SequenceID"].Value),
                        chkRepeatingPropTracking.Checked.ToString());
                    FillSeqXPropGrid(
                        SharedLibrary.Extension.ToInt32(grdSequence.SelectedRows[0].Cells["SequenceID"].Value));
                    FillCmbTracking(cmbTrackingProp);
                }


            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
        }



    }


}
