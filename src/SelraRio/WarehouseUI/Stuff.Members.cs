/*
 * Runs the stuff definition form: a tree of stuff groups and, for the focused group, a grid of
 * stuff with a detail panel and extra tab pages for GS1 identifiers, default quantities and order
 * points. Focusing a tree node builds its breadcrumb and reloads the grid. Focusing a grid row
 * copies it into the detail editors, but only when IsEndGetData shows that loading has finished
 * and the form is not in edit mode. Each action button first passes a permission check, then
 * switches between the default, new and edit modes and saves through the business managers; in
 * edit mode, Save also writes the quantity and order point lists. Built with true, the same class
 * also serves as the change-group dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using SelraRio.BusinessLogic;
using Model.Table.GoodCode;
using SharedLibrary;
using SharedLibrary.OrderPointGoodCodeXStore;
using General = Utility.General;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// The members the designer and the other pieces of the stuff form call: the group tree, the stuff grid and
    /// its detail panel, the action buttons, the GS1 page and the change-group dialog.
    /// </summary>
    public partial class Stuff : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Null when no tree node has focus; otherwise the focused node's StuffGroupID read through
        /// ToIntNull.
        /// </summary>
        private int? SelectedGroupID
        {
            get { return treeLstStuffG.FocusedNode == null ? (int?)null : treeLstStuffG.FocusedNode.GetValue("StuffGroupID").ToIntNull(); }
        }

        /// <summary>
        /// Looks the column up by field name, so a field missing from the view gives null instead
        /// of an error. Callers handle that null with ?.ToString, ToIntNull and ToBoolean.
        /// </summary>
        private object StuffCell(string fieldName)
        {
            var col = grdStuffView.Columns.ColumnByFieldName(fieldName);
            return col == null ? null : grdStuffView.GetFocusedRowCellValue(col);
        }

        #region Modes

        /// <summary>
        /// Default mode: the details are locked and the grid and group tree can be used. Setting
        /// IsEditMode to false also lets grid focus changes refresh the details again.
        /// </summary>
        private void DefaultMode()
        {
            grpDetailStuff.Enabled = false;
            grdStuff.Enabled = grpStuffGroup.Enabled = true;
            btnAction.IsEditMode = false;
        }

        /// <summary>
        /// Clearing SelectedID keeps the extra detail pages closed until a saved row has focus.
        /// Visible starts checked, the unit starts at the default unit, and the secondary unit and
        /// batch type start empty.
        /// </summary>
        private void NewMode()
        {
            grpDetailStuff.Enabled = true;
            grdStuff.Enabled = grpStuffGroup.Enabled = false;
            SelectedID = null;
            txtCodeStuff.Text = txtNameStuff.Text = txtSecGoodCode.Text = txtComment.Text = txtGTIN.Text = "";
            txtLength.Text = txtWidth.Text = txtHeight.Text = txtWeight.Text = txtGoodCodeTelorance.Text = txtDaysLeftToExpire.Text = "";
            cmbGoodCodeUnit.EditValue = dtProduct.DefaultGoodCodeUnitID;
            cmbSecGoodCodeUnit.EditValue = cmbBatchType.EditValue = null;
            chkVisible.Checked = true;
            chkIsTrackingNo.Checked = chkIsGS1Iran.Checked = false;
            picStuffImage.Image = null;
        }

        /// <summary>
        /// Unlike NewMode, the editors keep the values of the focused row.
        /// </summary>
        private void EditMode()
        {
            grpDetailStuff.Enabled = true;
            grdStuff.Enabled = grpStuffGroup.Enabled = false;
        }

        #endregion

        #region Fill

        private void FillStuffGrid()
        {
            // With no focused group there is nothing to load, and the grid keeps its old rows.
            if (SelectedGroupID == null)
                return;
            // IsEndGetData stays false while the grid is rebuilt. This keeps the focus and width
            // events raised by the new data and layout from refilling the details or saving a
            // half-applied layout.
            IsEndGetData = false;
            grdStuff.DataSource = objStuff.GetStuffByStuffGroupID(SelectedGroupID.ToString());
            // Only the columns listed in VisibleCol are shown; the layout saved in the registry is
            // then restored over that choice.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdStuffView.Columns)
                col.Visible = VisibleCol.Contains(col.FieldName);
            General.RestoreGridLayoutFromRegistry(grdStuff, grdStuffView.Name, regSubKey);
            // The counter is written as RowCount/DataRowCount and is refreshed again whenever the
            // column filter changes.
            lblCount.Text = grdStuffView.RowCount + "/" + grdStuffView.DataRowCount;
            IsEndGetData = true;
            // Called directly because the focus-changed handler was muted during the load.
            FillDetailStuff();
        }

        private void FillDetailStuff()
        {
            // SelectedID is read from the focused row first. With no row every lookup gives null,
            // so the text editors receive null and the combos are cleared.
            SelectedID = StuffCell("ID").ToIntNull();
            txtCodeStuff.Text = StuffCell("GoodCode")?.ToString();
            txtNameStuff.Text = StuffCell("GoodCodeName")?.ToString();
            txtSecGoodCode.Text = StuffCell("SecGoodCode")?.ToString();
            txtComment.Text = StuffCell("Comment")?.ToString();
            txtGTIN.Text = StuffCell("GS1")?.ToString();
            txtLength.Text = StuffCell("GoodCodeLength")?.ToString();
            txtWidth.Text = StuffCell("GoodCodeWidth")?.ToString();
            txtHeight.Text = StuffCell("GoodCodeHeight")?.ToString();
            txtWeight.Text = StuffCell("GoodCodeWeight")?.ToString();
            txtGoodCodeTelorance.Text = StuffCell("GoodCodeTelorance")?.ToString();
            txtDaysLeftToExpire.Text = StuffCell("DaysLeftToExpire")?.ToString();
            cmbGoodCodeUnit.EditValue = StuffCell("GoodCodeUnitID").ToIntNull();
            cmbSecGoodCodeUnit.EditValue = StuffCell("SecGoodCodeUnitID").ToIntNull();
            cmbBatchType.EditValue = StuffCell("HasAutoBatch").ToIntNull();
            chkVisible.Checked = StuffCell("Visible").ToBoolean();
            chkIsTrackingNo.Checked = StuffCell("IsTrackingNo").ToBoolean();
            chkIsGS1Iran.Checked = StuffCell("IsGS1Iran").ToBoolean();
            // The picture is cleared before the early return, so a row without an ID never shows
            // the previous row's image.
            picStuffImage.Image = null;
            if (SelectedID == null)
                return;
            object pic = objStuff.GetStuffPicByStuffID(SelectedID.ToString());
            // Only a non-empty byte array is decoded into an image; any other value leaves the
            // picture box empty.
            if (pic is byte[] bytes && bytes.Length > 0)
                picStuffImage.Image = Image.FromStream(new MemoryStream(bytes));
            // The GTIN list is loaded only when the global multi-GTIN switch is on.
            if (General.IsActiveMultiGTIN)
                FillcmbGTIN(objGoodCodeManager.GetGoodCodeGTIN_ByGoodCodeID(SelectedID.ToString()));
        }

        private void FillcmbGTIN(List<GoodCodeGTIN_Row> lstGTIN)
        {
            try
            {
                // The columns are rebuilt from the data source on every refill, so ID and
                // GoodCodeID must be hidden again each time. The column changes run only when
                // PopulateColumns produced columns.
                cmbGTIN.Properties.DataSource = lstGTIN;
                cmbGTIN.Properties.ValueMember = "ID";
                cmbGTIN.Properties.DisplayMember = "GTIN";
                cmbGTIN.Properties.PopulateColumns();
                if (cmbGTIN.Properties.Columns.Count > 0)
                {
                    cmbGTIN.Properties.Columns["ID"].Visible = false;
                    cmbGTIN.Properties.Columns["GoodCodeID"].Visible = false;
                    cmbGTIN.Properties.Columns["GTIN"].Caption = "لیست GTIN";
                }
                // Selects the first entry of the new list.
                cmbGTIN.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void FillGoodCodeXQtyGrid()
        {
            // Needs a non-null SelectedID, which tabPaneDetailStuff_SelectedPageIndexChanged
            // checks before calling. The rows are copied into view models held in LstGoodCodeXQty,
            // which the Save action later sends back as a whole list.
            LstGoodCodeXQty = objGoodCodeXQty.GetGoodCodeXQtyByGoodCodeIDAndGTIN(SelectedID.Value, "").Rows.Cast<DataRow>()
                .Select(r => new SharedLibrary.GoodCodeXQty.ViewModel
                {
                    ID = r["ID"].ToInt32(),
                    GoodCodeID = r["GoodCodeID"].ToInt32(),
                    GTIN = r["GTIN"].ToString(),
                    Qty = r["Qty"].ToDecimalNull(),
                    Qty2 = r["Qty2"].ToDecimalNull(),
                    IsActive = r["IsActive"].ToBoolean()
                }).ToList();
            grdGoodCodeXQty.DataSource = LstGoodCodeXQty;
            grdGoodCodeXQty.RefreshDataSource();
            // The default-quantity page gets its own GTIN combo and shows the stuff's code and
            // name beside it.
            FillCmbDfGTIN(objGoodCodeManager.GetGoodCodeGTIN_ByGoodCodeID(SelectedID.ToString()));
            txtDfQtyGoodCode.Text = txtCodeStuff.Text;
            txtDfQtyGoodCodeName.Text = txtNameStuff.Text;
            DefQtyDefaultMode();
        }

        private void FillGS1Config()
        {
            chkListGS1Config.Items.Clear();
            // With no GTIN nothing is pre-checked; otherwise an identifier is pre-checked when it
            // is already linked to this GTIN.
            var lstChecked = txtGTIN.Text.IsNullOrEmpty() ? new List<Model.Table.GS1ApplicationIdentifier.GS1ApplicationIdentifierInfoRow>()
                : objGS1ApplicationIdentifierManager.GetGS1ApplicationIdentifierInfoByGTIN(txtGTIN.Text);
            // Every visible application identifier is listed, whether it is linked or not; the
            // second argument sets its checked state.
            foreach (var ai in GS1ApplicationIdentifierManager.GS1ApplicationIdentifierVisibleList)
                chkListGS1Config.Items.Add(new ListItem(ai.AI, ai.AI + " " + ai.Name), lstChecked.Any(a => a.GS1AI == ai.AI));
            // Save stays hidden until the user changes a check.
            btnSaveGS1Config.Visible = false;
        }

        /// <summary>One GS1 application identifier in the GS1 list: its code and its caption.</summary>
        private class ListItem
        {
            public int AI;
            public string Caption;
            public ListItem(int ai, string caption) { AI = ai; Caption = caption; }
            /// <summary>
            /// The checked list shows each entry through ToString, so the caption is what the user
            /// sees.
            /// </summary>
            public override string ToString() { return Caption; }
        }

        /// <summary>
        /// Adds one popup entry for each .mrt file in the company's ProductDefinition label folder
        /// whose name starts with PrefixPrintMrt. If the folder is missing, the menu gets no
        /// entries.
        /// </summary>
        private void FillPopupMenu4btnPrint()
        {
            try
            {
                string folder = @".\Labels\" + General.CompanyName + @"\ProductDefinition";
                if (!Directory.Exists(folder))
                    return;
                foreach (string s in Directory.GetFiles(folder).Where(w => w.EndsWith(".mrt")))
                {
                    string strReportName = Path.GetFileNameWithoutExtension(s);
                    if (!strReportName.StartsWith(PrefixPrintMrt))
                        continue;
                    BarButtonItem barButtonItem = new BarButtonItem(barManager1, strReportName);
                    // Each entry's lambda captures that loop pass's own path, because foreach
                    // variables are per iteration, so every entry prints its own file.
                    barButtonItem.ItemClick += (o, e) => PrintLabel(s);
                    popupMenu4btnPrint.AddItem(barButtonItem);
                }
            }
            catch (Exception ex)
            {
                // Errors while reading the folder are shown in a message box and not passed on.
                rdsMessageBox.Show("خطا در لود گزارش\n" + ex.Message, "Error");
            }
        }

        private void PrintLabel(string path)
        {
            if (SelectedID == null)
                return;
            // The single ID gets a trailing comma, so a SelectedID of 57 gives the text 57
            // followed by a comma.
            string IDs = SelectedID + ",";
            var li = new List<Printing.Object4Print>
            {
                new Printing.Object4Print
                {
                    // A missing label file does not stop the print here; it is reported in the
                    // Error entry keyed by the same IDs, and when the file exists that entry holds
                    // no text.
                    IDs = IDs, PathAndPrinter = new[] { path, AppConfiguration.PaletPrinterName },
                    Error = new Dictionary<string, string> { { IDs, File.Exists(path) ? "" : " فایل لیبل ایجاد نشده است " + path } }
                }
            };
            new Printing().RunStimul(li, 1, new Dictionary<string, string>(), true, 6, false);
        }

        #endregion

        #region Action buttons

        private void btnAction_OnClick(object sender, EventArgs e)
        {
            var button = (DevExpress.XtraEditors.BaseButton)sender;
            try
            {
                // Reset on each click; it is set to true again on a permission denial, a failed
                // precondition or an exception.
                btnAction.Cancel = false;
                if (!General.Instance.GetButtonPermission(lstButtonPermission, button.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    btnAction.Cancel = true;
                    return;
                }
                switch (button.Name)
                {
                    case "btnNew":
                        // New needs a focused group to save into.
                        if (SelectedGroupID == null)
                            btnAction.Cancel = true;
                        else
                            NewMode();
                        break;
                    case "btnEdit":
                        // Edit needs a focused, saved stuff.
                        if (SelectedID == null)
                            btnAction.Cancel = true;
                        else
                            EditMode();
                        break;
                    case "btnSave":
                        // The checks throw, so the catch below cancels the action and shows the
                        // message.
                        if (txtCodeStuff.Text.IsNullOrEmpty() || txtNameStuff.Text.IsNullOrEmpty())
                            throw new Exception("کد و نام کالا را وارد کنید");
                        if (cmbGoodCodeUnit.EditValue.IsNullOrDBNull())
                            throw new Exception("ابتدا واحد کالا انتخاب گردد");
                        // StuffID is -1 unless the action bar is in edit mode, and the id returned
                        // here keys the child lists saved below. Empty size, weight and tolerance
                        // fields become 0 through GetValueOrDefault, while DaysLeftToExpire and
                        // the secondary unit can stay null.
                        int id = objStuff.InsertUpdateStuff(new SharedLibrary.Stuff.SaveModel
                        {
                            StuffID = btnAction.IsEditMode ? SelectedID.Value : -1,
                            StuffName = txtNameStuff.Text.Trim(),
                            StuffCode = txtCodeStuff.Text.Trim(),
                            StuffGroupID = SelectedGroupID.Value,
                            GoodUnitID = cmbGoodCodeUnit.EditValue.ToInt32(),
                            SecGoodUnitID = cmbSecGoodCodeUnit.EditValue.ToIntNull(),
                            StuffPic = picStuffImage.Image == null ? null : ImageToBytes(picStuffImage.Image),
                            Comment = txtComment.Text,
                            Visible = chkVisible.Checked,
                            HasAutoBatch = cmbBatchType.EditValue.ToInt32(),
                            GS1 = txtGTIN.Text.Trim(),
                            IsTrackingNo = chkIsTrackingNo.Checked,
                            IsGS1Iran = chkIsGS1Iran.Checked,
                            Height = txtHeight.Text.ToDecimalNull().GetValueOrDefault(),
                            Length = txtLength.Text.ToDecimalNull().GetValueOrDefault(),
                            Width = txtWidth.Text.ToDecimalNull().GetValueOrDefault(),
                            Weight = txtWeight.Text.ToDecimalNull().GetValueOrDefault(),
                            GoodCodeTelorance = txtGoodCodeTelorance.Text.ToDecimalNull().GetValueOrDefault(),
                            SecGoodCode = txtSecGoodCode.Text.Trim(),
                            DaysLeftToExpire = txtDaysLeftToExpire.Text.ToIntNull()
                        });
                        // The quantity and order-point lists are saved only in edit mode; each is
                        // sent whole for the saved id.
                        if (btnAction.IsEditMode)
                        {
                            objGoodCodeXQty.CrudGoodCodeXQty(new SharedLibrary.GoodCodeXQty.CrudModel
                            {
                                GoodCodeID = id,
                                CrudList = LstGoodCodeXQty.Select(m => new SharedLibrary.GoodCodeXQty.SaveModel
                                { GoodCodeID = m.GoodCodeID, GTIN = m.GTIN, Qty = m.Qty, Qty2 = m.Qty2, IsActive = m.IsActive }).ToList()
                            });
                            objOrderPointGoodCodeXStore.CrudOrderPrintGoodCodeXStore(new OrderPointGoodCodeXStoreCrudModel
                            {
                                GoodCodeID = id,
                                OrderPointGoodCodeXStoreList = LstOrderPointGoodCodeXStore.Select(o => new OrderPointGoodCodeXStoreSaveModel
                                { ID = o.ID, GoodCodeID = o.GoodCodeID, StoreID = o.StoreID, OrderPoint = o.OrderPoint }).ToList()
                            });
                        }
                        // Default mode first, then the reload, which also refills the detail
                        // panel.
                        DefaultMode();
                        FillStuffGrid();
                        break;
                    case "btnDelete":
                        if (SelectedID == null)
                            return;
                        objStuff.DeleteStuffByID(SelectedID.ToString());
                        FillStuffGrid();
                        break;
                    case "btnCancel":
                        DefaultMode();
                        // Cancel restores the editors from the focused row.
                        FillDetailStuff();
                        break;
                    case "btnExcel":
                        using (SaveFileDialog sfd = new SaveFileDialog { Filter = "Excel files (*.xlsx)|*.xlsx", RestoreDirectory = true })
                            if (sfd.ShowDialog() == DialogResult.OK && sfd.FileName != "")
                                grdStuffView.ExportToXlsx(sfd.FileName);
                        break;
                    case "btnPrint":
                        grdStuff.ShowRibbonPrintPreview();
                        break;
                    case "btnGCPrintBarcode":
                        // Opens the label menu built by FillPopupMenu4btnPrint at the mouse
                        // position.
                        popupMenu4btnPrint.ShowPopup(Control.MousePosition);
                        break;
                    case "btnAddImage":
                        using (OpenFileDialog ofd = new OpenFileDialog { Filter = "Image Files|*.jpg;*.jpeg;*.png;*.bmp" })
                            if (ofd.ShowDialog() == DialogResult.OK)
                                picStuffImage.Image = Image.FromFile(ofd.FileName);
                        break;
                    case "btnDeleteImage":
                        picStuffImage.Image = null;
                        break;
                }
            }
            catch (Exception ex)
            {
                btnAction.Cancel = true;
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Draws the image into a new Bitmap and saves it as PNG, so the stored bytes are PNG
        /// whatever format the file was loaded from.
        /// </summary>
        private static byte[] ImageToBytes(Image image)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new Bitmap(image).Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
        }

        #endregion

        #region Group tree

        private void treeLstStuffG_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            try
            {
                // An inline group edit is saved when focus leaves its node: editing is switched
                // off and the old node's values are written back.
                if (IsEditGroup && e.OldNode != null)
                {
                    IsEditGroup = false;
                    treeLstStuffG.OptionsBehavior.Editable = false;
                    objStuff.InsertUpdateStuffGroup(e.OldNode.GetValue("StuffGroupID").ToString(), e.OldNode.GetValue("StuffGroupName").ToString(),
                        e.OldNode.GetValue("StuffGroupCode").ToString(), e.OldNode.GetValue("GoodCodeTypesID").ToString(), e.OldNode.GetValue("ParentID")?.ToString());
                }
                // In the change-group dialog, or with no node, a focus change only picks a target;
                // the grid is not reloaded.
                if (ChangeStuffGroup || e.Node == null)
                    return;
                ParentNodes = "";
                // Walks up to the root, putting each ancestor in front. For Root > A > B, focusing
                // B gives B, then A > B, then Root > A > B.
                for (var node = e.Node; node != null; node = node.ParentNode)
                    ParentNodes = node.GetValue("StuffGroupName") + (ParentNodes == "" ? "" : " > " + ParentNodes);
                lblRouteStufFromNode.Text = ParentNodes;
                FillStuffGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void treeLstStuffG_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
        }

        private void treeLstStuffG_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                var node = treeLstStuffG.FocusedNode;
                if (node == null)
                    return;
                // Saves the focused node's current parent, or null when the node sits at the root.
                objStuff.UpdateStuffGroupParnetID(node.GetValue("StuffGroupID").ToString(), node.ParentNode?.GetValue("StuffGroupID").ToString());
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void treeLstStuffG_DoubleClick(object sender, EventArgs e)
        {
            // In the change-group dialog, a double click confirms the chosen group.
            if (ChangeStuffGroup)
                btnSaveChangeGroup_Click(sender, e);
        }

        private void treeLstStuffG_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            // A right click focuses the node under the pointer, so the context menu acts on that
            // node.
            var hit = treeLstStuffG.CalcHitInfo(e.Location);
            if (hit.Node != null)
                treeLstStuffG.FocusedNode = hit.Node;
        }

        private void TStripMnuItmAction_Click(object sender, EventArgs e)
        {
            try
            {
                var node = treeLstStuffG.FocusedNode;
                switch (((ToolStripMenuItem)sender).Name)
                {
                    case "TStripMnuItmNew":
                        // Creates a group with id -1 under the focused node, taking that node's
                        // type, or with null parent and type when no node has focus; the whole
                        // tree is then reloaded.
                        objStuff.InsertUpdateStuffGroup("-1", "گروه جدید", "", node?.GetValue("GoodCodeTypesID")?.ToString(), node?.GetValue("StuffGroupID")?.ToString());
                        treeLstStuffG.DataSource = objStuff.GetStuffGroups();
                        break;
                    case "TStripMnuItmEdit":
                        if (node == null)
                            return;
                        // The edit is saved in treeLstStuffG_FocusedNodeChanged once the user
                        // moves to another node.
                        IsEditGroup = true;
                        treeLstStuffG.OptionsBehavior.Editable = true;
                        treeLstStuffG.ShowEditor();
                        break;
                    case "TStripMnuItmDelete":
                        if (node == null || rdsMessageBox.Show("آیا از حذف اطمینان دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                            return;
                        // A group with child nodes is deleted through a separate call.
                        if (node.HasChildren)
                            objStuff.DeleteStuffGroupHasChildrenByID(node.GetValue("StuffGroupID").ToInt32());
                        else
                            objStuff.DeleteStuffGroupByID(node.GetValue("StuffGroupID").ToInt32());
                        treeLstStuffG.DataSource = objStuff.GetStuffGroups();
                        break;
                    case "TStripMnuItmDefineStuffProp":
                        if (node == null)
                            return;
                        // Opens StuffProperties for the focused group's ID and name.
                        new StuffProperties(node.GetValue("StuffGroupID").ToInt32(), node.GetValue("StuffGroupName").ToString()).ShowDialog();
                        break;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        #endregion

        #region Change group

        private void btnChangeStuffGroup_Click(object sender, EventArgs e)
        {
            if (SelectedID == null || SelectedGroupID == null)
                return;
            // A second Stuff instance serves as the dialog. It gets the stuff's ID, code and
            // current group so that its save can reject a move to the same group or a code already
            // in the target group.
            dlgChangeStuffGroup = new Stuff(true)
            {
                GoodCodeIDToStuffChange = SelectedID.Value,
                GoodCodeToStuffChange = txtCodeStuff.Text,
                OldStuffGroupID = SelectedGroupID.Value
            };
            dlgChangeStuffGroup.ShowDialog();
            // Reloads the grid because the stuff may have left this group.
            FillStuffGrid();
        }

        private void btnSaveChangeGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // Choosing no group or the same group does nothing, and the dialog stays open.
                if (SelectedGroupID == null || SelectedGroupID == OldStuffGroupID)
                    return;
                // The move is refused when the target group already holds this code.
                if (objGoodCodeManager.IsExsistGoodCodeInStuffGroup(GoodCodeToStuffChange, SelectedGroupID.Value))
                    throw new Exception("کد کالا در گروه انتخاب شده وجود دارد");
                objGoodCodeManager.ChnageStuffGrupID(GoodCodeIDToStuffChange, SelectedGroupID.Value);
                Close();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnCancelChangeGroup_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Detail editors

        private void grpDetailStuff_Resize(object sender, EventArgs e)
        {
        }

        private void RefillUnits()
        {
            // Both unit combos share one freshly loaded list.
            cmbSecGoodCodeUnit.Properties.DataSource = cmbGoodCodeUnit.Properties.DataSource = objGoodCodeManager.GetGoodCodeUnit();
        }

        private void cmbGoodCodeUnit_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the button at index 1 opens the unit editor; the list is reloaded when it
            // closes.
            if (e.Button.Index != 1)
                return;
            new PackingUI.GoodCodeUnit().ShowDialog();
            RefillUnits();
        }

        private void cmbSecGoodCodeUnit_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                cmbSecGoodCodeUnit.EditValue = null;
            else if (e.Button.Kind == ButtonPredefines.Plus)
            {
                new PackingUI.GoodCodeUnit().ShowDialog();
                RefillUnits();
            }
        }

        private void cmbBatchType_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The batch-type list is loaded only when the button at index 1 is pressed.
            if (e.Button.Index == 1)
                cmbBatchType.Properties.DataSource = objStuffBatch.GetBatchType();
        }

        private void txtCodeStuff_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }

        private void cmbGTIN_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == ButtonPredefines.Delete)
                    cmbGTIN.EditValue = null;
                else if (e.Button.Caption == "GTIN")
                {
                    // GTINs belong to a saved stuff, so the editor opens only in edit mode.
                    if (!btnAction.IsEditMode)
                    {
                        rdsMessageBox.Show("ابتدا کد کالا را ذخیره کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    using (GoodCodeGTIN goodCodeGTINForm = new GoodCodeGTIN(SelectedID.ToString()))
                    {
                        goodCodeGTINForm.ListGoodCodeGTIN = cmbGTIN.Properties.DataSource as List<GoodCodeGTIN_Row>;
                        goodCodeGTINForm.ShowDialog();
                        // Both GTIN combos are refilled from the dialog's list, whether or not it
                        // changed.
                        FillcmbGTIN(goodCodeGTINForm.ListGoodCodeGTIN);
                        FillCmbDfGTIN(goodCodeGTINForm.ListGoodCodeGTIN);
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void cmbGTIN_EditValueChanged(object sender, EventArgs e)
        {
            // The chosen GTIN becomes the main GTIN text that Save and the GS1 page read.
            txtGTIN.Text = cmbGTIN.Text;
        }

        #endregion

        #region Stuff grid

        private void grdStuffView_ColumnWidthChanged(object sender, EventArgs e)
        {
            // Skipped while loading, so width changes made by code are not saved as the user's
            // layout.
            if (IsEndGetData)
                grdStuffView.SaveLayoutToRegistry(regSubKey);
        }

        private void grdStuffView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // Ignored while loading or editing so the editors are not overwritten; otherwise
                // the details are refilled and the open detail page is reloaded for the new row.
                if (IsEndGetData && !btnAction.IsEditMode)
                {
                    FillDetailStuff();
                    tabPaneDetailStuff_SelectedPageIndexChanged(tabPaneDetailStuff, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void grdStuffView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Only the three flags edited in the grid are saved from here, and all three are
                // written together for that row.
                if (e.Column.FieldName != "Visible" && e.Column.FieldName != "HasAutoBatch" && e.Column.FieldName != "IsTrackingNo")
                    return;
                objStuff.UpdateStuffBoolsByID(grdStuffView.GetRowCellValue(e.RowHandle, "ID").ToString(), grdStuffView.GetRowCellValue(e.RowHandle, "Visible").ToString(),
                    grdStuffView.GetRowCellValue(e.RowHandle, "HasAutoBatch").ToString(), grdStuffView.GetRowCellValue(e.RowHandle, "IsTrackingNo").ToString());
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void grdStuffView_ColumnFilterChanged(object sender, EventArgs e)
        {
            lblCount.Text = grdStuffView.RowCount + "/" + grdStuffView.DataRowCount;
        }

        private void grdStuffView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // RowCount is an unbound 1-based row number taken from the list index, so index 0
            // shows 1.
            if (e.IsGetData && e.Column.FieldName == "RowCount")
                e.Value = e.ListSourceRowIndex + 1;
        }

        private void grdStuffView_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            ((DevExpress.XtraPrinting.PrintingSystemBase)e.PrintingSystem).PageSettings.Landscape = true;
        }

        #endregion

        #region Detail pages

        private void tabPaneDetailStuff_SelectedPageChanging(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangingEventArgs e)
        {
            // The extra pages belong to a saved stuff (their lists are keyed by SelectedID).
            if (e.Page != tabNavMainDetailStuff && SelectedID == null)
                e.Cancel = true;
        }

        private void tabPaneDetailStuff_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Each extra page loads its data only when shown, and only for a saved stuff.
                if (SelectedID == null)
                    return;
                if (tabPaneDetailStuff.SelectedPage == tabNavGS1AI_ToGTIN)
                    FillGS1Config();
                else if (tabPaneDetailStuff.SelectedPage == tabNavDefaultQty)
                    FillGoodCodeXQtyGrid();
                else if (tabPaneDetailStuff.SelectedPage == tabNavOrderPoints)
                {
                    // The order-point page loads the full store list for its combo, then the
                    // stuff's order points.
                    FillCmbOPStore(new StoreManager().GetStoreList());
                    txtOPGoodCode.Text = txtCodeStuff.Text;
                    txtOPGoodCodeName.Text = txtNameStuff.Text;
                    FillOrderPointGoodCodeXStoreGrid();
                    OrderPointDefaultMode();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void chkListGS1Config_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            // Any change to a check shows the Save button.
            btnSaveGS1Config.Visible = true;
        }

        private void btnSaveGS1Config_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtGTIN.Text.IsNullOrEmpty())
                    throw new Exception("GTIN کالا وارد نشده است");
                // Replaces all links: every identifier linked to this GTIN is deleted, then each
                // checked one is inserted with id -1.
                objGS1ApplicationIdentifierManager.DeleteGS1ApplicationIdentifierXGTINByGTIN(txtGTIN.Text);
                foreach (ListItem item in chkListGS1Config.CheckedItems)
                    objGS1ApplicationIdentifierManager.SaveGS1ApplicationIdentifierXGTIN("-1", txtGTIN.Text, item.AI);
                btnSaveGS1Config.Visible = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        #endregion

        private void Stuff_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The layout is saved on close only after a load has finished.
            if (IsEndGetData)
                grdStuffView.SaveLayoutToRegistry(regSubKey);
        }
    }
}
