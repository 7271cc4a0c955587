/*
 * Edits the properties defined for one stuff group, listing them in a grid on the right and
 * showing one property's details in a panel on the left. Every read comes from the shared
 * StuffPropertiesManager.StuffPropertyList, filtered by the StuffGroupID passed to the
 * constructor. Saves, deletes and reorders go through a StuffPropertiesManager instance, and the
 * grid is then rebound through FilterGrid. The form switches between two modes: in browse mode
 * only the grid side is enabled, and in edit mode, opened by New or Edit, only the detail panel is
 * enabled. Selecting a row copies its stored codes back into the radio buttons and checkboxes, and
 * the CheckedChanged handlers keep dependent controls consistent: only selection-type properties
 * may have a parent, and only numeric input types may be used in the unit formula.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Model;
using CustomControls;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SelraRio.Properties;
using Model.Table.StuffAndStuffBatch;
using DevExpress.XtraEditors;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class StuffProperties : XtraForm
    {
        private rdsTextBox txtFilter;
        private rdsGroupControl rdsGroupControlTop;
        private DataGridView dgvStuffProperties;

        private rdsButtons btnAction;
        private rdsGroupControl grpStuffProperties;
        private rdsButton btnHelp;
        private Panel pnlDetailStuffProperties;
        private rdsGroupControl grpPropsType;
        private RadioButton rdoPropsTypeDate;
        private RadioButton rdoPropsTypeWeight;
        private RadioButton rdoPropsTypeSel;
        private RadioButton rdoPropsTypeSolarDate;
        private RadioButton rdoPropsTypeText;
        private rdsTextBox txtNameProp;
        private rdsTextBox txtNameEngProp;
        private System.Windows.Forms.CheckBox chkCheckValue;
        private CheckBox chkUseInGoodCodeName;
        private rdsGroupControl grpInputType;
        private RadioButton rdoInputTypeString;
        private RadioButton rdoInputTypePositiveInteger;
        private RadioButton rdoInputTypePositiveDecimal;
        private RadioButton rdoInputTypeNonAlphanumeric;
        private RadioButton rdoInputTypeInteger;
        private RadioButton rdoInputTypeDecimal;
        private RadioButton rdoInputTypeAlphanumeric;
        private CheckBox chkHasParent;
        private rdsGroupControl grpParent;
        private RadioButton rdoRelationTypeE_1;
        private RadioButton rdoRelationTypeE_E;
        private RadioButton rdoRelationType1_E;
        private ComboBox cmbParent;
        private RadioButton rdoRelationType1_1;
        private CheckBox chkUseInUnitFormula;
        private rdsButton btnUpPropOrder;
        private rdsButton btnDownPropOrder;
        private rdsTextBox txtDelimitersGoodCodeName;
        private Panel pnlOrder;

        /// <summary>
        /// Save refuses any of these names as a property name, comparing against the entered text
        /// after trimming; the error message lists all four, joined by commas.
        /// </summary>
        private string[] SystemLblName = new string[] { "طول", "وزن", "ارتفاع", "عرض" };

        /// <summary>
        /// Used for the insert, update, delete and order writes, while reads go through the static
        /// StuffPropertyList.
        /// </summary>
        StuffPropertiesManager objStuffProp = new StuffPropertiesManager();
        /// <summary>
        /// Identifies the group whose properties this form shows, and every query here filters on
        /// it. It stays -1 only until the constructor assigns the caller's value.
        /// </summary>
        int StuffGroupID = -1;
        //---------------------------
        public StuffProperties(int _stuffGroupID, string _stuffGroupName)
        {
            InitializeComponent();
            // Hides Print and Excel; only New, Edit, Save, Delete and Cancel are wired to
            // btnAction_OnClick in InitializeComponent.
            btnAction.btnPrint.Visible = btnAction.btnExcel.Visible = false;
            // Appends the group name to the title text set by the designer.
            this.Text += _stuffGroupName;
            StuffGroupID = _stuffGroupID;
        }
        //---------------------------
        private void StuffProperties_Load(object sender, EventArgs e)
        {
            try
            {
                // The grid is bound first, and DefMode then leaves the form in browse mode with
                // the detail panel locked.
                FilterGrid();
                DefMode();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        //---------------------------
        private void FilterGrid(string strFilter = "")
        {
            try
            {
                // Keeps the rows of this group whose Name or NameEng contains the filter text,
                // compared in upper case so that matching ignores case, and sorts them by OrderNo
                // so that grid order follows the stored order. An empty filter keeps every row of
                // the group. The reorder buttons rely on this sort when they move the selection by
                // one row.
                dgvStuffProperties.DataSource = StuffPropertiesManager.StuffPropertyList.Where(w => w.StuffGroupID == StuffGroupID && (w.Name.ToUpper().Contains(strFilter.ToUpper()) || w.NameEng.ToUpper().Contains(strFilter.ToUpper()))).OrderBy(o => o.OrderNo).ToList();
                // Hides every column except Name, NameEng and OrderNo, and the test on ID skips
                // the loop once they are already hidden. Hidden cells such as ID, PropsType and
                // WhichColInGC are still read by the handlers below.
                if (dgvStuffProperties.Columns["ID"].Visible)
                    foreach (DataGridViewColumn column in dgvStuffProperties.Columns)
                    {
                        if (!(new string[] { "Name", "NameEng", "OrderNo" }).Contains(column.Name))
                            column.Visible = false;
                    }
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }
        //---------------------------
        private void FillcmbParent()
        {
            try
            {
                // Offers as parents only properties of the same group with PropsType 1, which is
                // the code Save writes for a selection-type property. In edit mode the selected
                // row is excluded, so a property cannot become its own parent; this needs a
                // selected grid row.
                cmbParent.DataSource = StuffPropertiesManager.StuffPropertyList.Where(w => w.StuffGroupID == StuffGroupID &&
                    w.PropsType == 1 && (btnAction.IsEditMode ? w.ID != dgvStuffProperties.SelectedRows[0].Cells["ID"].Value.ToInt32() : true)).ToList();
                cmbParent.DisplayMember = "Name";
                cmbParent.ValueMember = "ID";
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }
        //---------------------------
        private void StuffProperties_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so this sees Escape from any field and
            // closes the form, dropping any unsaved edits.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        //---------------------------
        private void txtFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The filter is applied only on Enter, not on every keystroke; pressing Enter on
                // an empty box shows the whole group again.
                if (e.KeyChar == (char)Keys.Enter)
                {
                    FilterGrid(txtFilter.Text);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        //---------------------------
        private void btnAction_OnClick(object sender, EventArgs e)
        {
            // All five btnAction events share this handler, which tells them apart by the Name of
            // the clicked button.
            SimpleButton btn = (SimpleButton)sender;
            try
            {
                // Cancel is reset here and set true again on each branch that refuses the action,
                // and also in the catch block below.
                btnAction.Cancel = false;
                switch (btn.Name)
                {
                    case "btnNew":
                        // Allows at most 10 properties per group, which matches the ten column
                        // slots, 1 to 10, that Save assigns through WhichColInGC.
                        if (dgvStuffProperties.Rows.Count < 10)
                        {
                            grpStuffProperties.Enabled = false;
                            pnlDetailStuffProperties.Enabled = true;

                            // Resets the details to the same defaults InitializeComponent sets:
                            // selection type, the any-input type, a one-to-one relation and no
                            // parent chosen. The delimiter is cleared here, and Save later turns
                            // an empty delimiter into a space.
                            txtNameProp.Text = txtNameEngProp.Text = txtDelimitersGoodCodeName.Text = "";
                            chkCheckValue.Checked = chkHasParent.Checked = chkUseInGoodCodeName.Checked = false;
                            rdoPropsTypeSel.Checked = rdoInputTypeString.Checked = rdoRelationType1_1.Checked = true;
                            cmbParent.SelectedIndex = -1;
                        }
                        else
                        {
                            global::rdsMessageBox.Show("هر گروه کالا می تواند 10 ویژگی داشته باشد", "هشدار",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            btnAction.Cancel = true;
                        }
                        break;
                    case "btnDelete":
                        if (dgvStuffProperties.SelectedRows.Count == 0)
                            return;
                        // Deletes by the ID of the selected row. When nothing is selected, the
                        // handler returns before this line and leaves Cancel false.
                        objStuffProp.DeleteStuffPropertiesByID(dgvStuffProperties.SelectedRows[0].Cells["ID"].Value.ToString());
                        // The shared list is set to null before FilterGrid reads it again, so the
                        // grid is rebound from whatever StuffPropertyList returns afterwards.
                        StuffPropertiesManager.StuffPropertyList = null;
                        FilterGrid();
                        break;
                    case "btnSave":
                        #region الزامی مقادیر موجودیت
                        // Each failed check throws, and the catch at the bottom reports the
                        // message and sets Cancel. DefMode is not reached, so the panel stays
                        // editable with the entered values.
                        if (txtNameProp.Text.IsNullOrEmpty())
                            throw new Exception("نام ویژگی وارد نشده است.");
                        else if (SystemLblName.Contains(txtNameProp.Text.Trim()))
                            throw new Exception("نام ویژگی وارد شده غیرمجاز می باشد." + "\n" +
                                string.Join(",", SystemLblName));
                        else if (txtNameEngProp.Text.IsNullOrEmpty())
                            throw new Exception("نام لاتین وارد نشده است.");
                        else if (chkHasParent.Checked && cmbParent.SelectedIndex < 0)
                            throw new Exception("ویژگی پدر انتخاب نشده است.");
                        // An empty delimiter is stored as a single space, which is also the
                        // designer's default for this one-character box.
                        if (txtDelimitersGoodCodeName.Text.IsNullOrEmpty())
                            txtDelimitersGoodCodeName.Text = " ";
                        #endregion

                        #region پردازش مقادیر موجودیت
                        // Every value goes to InsertUpdateStuffProperties as a string; hasParent
                        // and relationType stay empty when no parent is chosen.
                        string propsType = "", hasParent = "", relationType = "", inputType = "", OrderNo = "";
                        int WhichColInGC = -1;
                        // These codes must match the switch in
                        // dgvStuffProperties_SelectionChanged: text is 0, selection 1, solar date
                        // 3, weight 4 and date 5, and no radio writes 2. FillcmbParent also relies
                        // on 1 meaning the selection type.
                        if (rdoPropsTypeSel.Checked)
                            propsType = "1";
                        else if (rdoPropsTypeText.Checked)
                            propsType = "0";
                        else if (rdoPropsTypeWeight.Checked)
                            propsType = "4";
                        else if (rdoPropsTypeSolarDate.Checked)
                            propsType = "3";
                        else if (rdoPropsTypeDate.Checked)
                            propsType = "5";

                        // hasParent carries the parent's ID from cmbParent's ValueMember.
                        // relationType is 1 for one-to-one, 2 for one-to-many, 3 for many-to-many
                        // and 4 for many-to-one, following the radio names.
                        if (chkHasParent.Checked)
                        {
                            hasParent = cmbParent.SelectedValue.ToString();
                            if (rdoRelationType1_1.Checked)
                                relationType = "1";
                            else if (rdoRelationType1_E.Checked)
                                relationType = "2";
                            else if (rdoRelationTypeE_E.Checked)
                                relationType = "3";
                            else if (rdoRelationTypeE_1.Checked)
                                relationType = "4";
                        }

                        // Input-type codes run from 0 to 6 and are read back by the same numbers
                        // in dgvStuffProperties_SelectionChanged.
                        if (rdoInputTypeAlphanumeric.Checked) inputType = "0";
                        else if (rdoInputTypeDecimal.Checked) inputType = "1";
                        else if (rdoInputTypeInteger.Checked) inputType = "2";
                        else if (rdoInputTypeNonAlphanumeric.Checked) inputType = "3";
                        else if (rdoInputTypePositiveDecimal.Checked) inputType = "4";
                        else if (rdoInputTypePositiveInteger.Checked) inputType = "5";
                        else if (rdoInputTypeString.Checked) inputType = "6";

                        // An edit keeps the row's existing OrderNo and column slot. A new property
                        // gets one more than the group's highest OrderNo and the lowest slot from
                        // 1 to 10 that no sibling uses. For example, with orders 1, 2 and 4 and
                        // slots 1, 2 and 4 in use, the new row gets OrderNo 5 and slot 3.
                        if (StuffPropertiesManager.StuffPropertyList.Any(w => w.StuffGroupID == StuffGroupID))
                        {
                            if (btnAction.IsEditMode)
                            {
                                OrderNo = dgvStuffProperties.SelectedRows[0].Cells["OrderNo"].Value.ToString();
                                WhichColInGC = dgvStuffProperties.SelectedRows[0].Cells["WhichColInGC"].Value.ToInt32();
                            }
                            else
                            {
                                OrderNo = StuffPropertiesManager.StuffPropertyList.Where(w => w.StuffGroupID == StuffGroupID).Max(max => max.OrderNo) + 1 + "";

                                int[] ar = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
                                IEnumerable<int> res = ar.Except(StuffPropertiesManager.StuffPropertyList.Where(w => w.StuffGroupID == StuffGroupID).Select(s => s.WhichColInGC));
                                // If all ten slots are taken, First throws
                                // InvalidOperationException, and the catch reports it like any
                                // validation error.
                                WhichColInGC = res.First();
                            }
                        }
                        else
                        {
                            // The first property of an empty group starts at order 1 and slot 1.
                            WhichColInGC = 1;
                            OrderNo = "1";
                        }

                        // Checks the slot before it is written, including a slot read from an
                        // existing row in edit mode.
                        if (WhichColInGC < 1 || WhichColInGC > 10)
                            throw new Exception("خطا در محاسبه ایندکس ستون ویژگی!");
                        #endregion

                        #region عملیات دخل درج و ویرایش
                        // Passes "-1" as the ID for a new row and the selected row's ID for an
                        // edit. Booleans are sent as the strings bool.ToString produces, True or
                        // False.
                        objStuffProp.InsertUpdateStuffProperties(btnAction.IsEditMode ? dgvStuffProperties.SelectedRows[0].Cells["ID"].Value.ToString() : "-1", StuffGroupID.ToString(), WhichColInGC.ToString(),
                            txtNameProp.Text, txtNameEngProp.Text, propsType, hasParent, relationType, inputType, chkCheckValue.Checked.ToString(), OrderNo, chkUseInGoodCodeName.Checked.ToString(),
                            txtDelimitersGoodCodeName.Text, chkUseInUnitFormula.Checked.ToString());
                        // Returns to browse mode before rebinding, so the refreshed selection
                        // fills a locked detail panel.
                        DefMode();
                        StuffPropertiesManager.StuffPropertyList = null;
                        FilterGrid();
                        #endregion
                        break;
                    case "btnEdit":
                        // Edit only unlocks the detail panel; its fields already hold the selected
                        // row because SelectionChanged filled them.
                        if (dgvStuffProperties.SelectedRows.Count == 0)
                        {
                            btnAction.Cancel = true;
                            return;
                        }
                        grpStuffProperties.Enabled = false;
                        pnlDetailStuffProperties.Enabled = true;
                        break;
                    case "btnCancel":
                        // Only switches back to browse mode, so the fields keep any unsaved
                        // changes until another row is selected.
                        DefMode();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the branches above, including the validation messages, ends
                // here and marks the action as cancelled.
                HandleException.GetError(ex);
                btnAction.Cancel = true;
            }
        }
        //---------------------------
        private void DefMode()
        {
            // In browse mode the grid side is usable and the detail panel is locked; New and Edit
            // reverse these two flags.
            grpStuffProperties.Enabled = true;
            pnlDetailStuffProperties.Enabled = false;
        }
        //---------------------------
        private void dgvStuffProperties_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs only when exactly one row is selected; with no selection, the fields keep
                // their previous values.
                if(dgvStuffProperties.SelectedRows.Count == 1)
                {
                    // All codes are read before any control changes. ParentID and RelationType may
                    // be null or DBNull and become null ints, while PropsType and InputType are
                    // converted directly.
                    int propsType = dgvStuffProperties.SelectedRows[0].Cells["PropsType"].Value.ToInt32();
                    int? parentID = dgvStuffProperties.SelectedRows[0].Cells["ParentID"].Value.IsNullOrDBNull() ? default(int?) :
                        dgvStuffProperties.SelectedRows[0].Cells["ParentID"].Value.ToInt32();
                    int? relationType = dgvStuffProperties.SelectedRows[0].Cells["RelationType"].Value.IsNullOrDBNull() ? default(int?) :
                        dgvStuffProperties.SelectedRows[0].Cells["RelationType"].Value.ToInt32();
                    int inputType = dgvStuffProperties.SelectedRows[0].Cells["InputType"].Value.ToInt32();

                    // The type radio is set first so that rdoPropsTypeSel_CheckedChanged can
                    // enable or clear chkHasParent before the parent is applied below. A code with
                    // no case, such as 2, leaves the previously checked radio as it was.
                    switch (propsType)
                    {
                        case 0:
                            rdoPropsTypeText.Checked = true;
                            break;
                        case 1:
                            rdoPropsTypeSel.Checked = true;
                            break;
                        case 3:
                            {
                                rdoPropsTypeSolarDate.Checked = true;
                                break;
                            }
                        case 4:
                            {
                                rdoPropsTypeWeight.Checked = true;
                                break;
                            }
                        case 5:
                            {
                                rdoPropsTypeDate.Checked = true;
                                break;
                            }
                    }

                    // Checking a numeric radio fires rdoInputTypeNumber_CheckedChanged, which can
                    // uncheck chkUseInUnitFormula; that is why the checkbox is loaded last.
                    switch (inputType)
                    {
                        case 0:
                            rdoInputTypeAlphanumeric.Checked = true;
                            break;
                        case 1:
                            rdoInputTypeDecimal.Checked = true;
                            break;
                        case 2:
                            rdoInputTypeInteger.Checked = true;
                            break;
                        case 3:
                            rdoInputTypeNonAlphanumeric.Checked = true;
                            break;
                        case 4:
                            rdoInputTypePositiveDecimal.Checked = true;
                            break;
                        case 5:
                            rdoInputTypePositiveInteger.Checked = true;
                            break;
                        case 6:
                            rdoInputTypeString.Checked = true;
                            break;
                    }


                    if (!parentID.IsNull())
                    {
                        // When the value changes, checking the box fires
                        // chkHasParent_CheckedChanged, which fills cmbParent, so the combo has a
                        // data source before SelectedValue is set.
                        chkHasParent.Checked = true;
                        cmbParent.SelectedValue = parentID;
                        if (relationType.HasValue)
                        {
                            switch (relationType.GetValueOrDefault())
                            {
                                case 1:
                                    rdoRelationType1_1.Checked = true;
                                    break;
                                case 2:
                                    rdoRelationType1_E.Checked = true;
                                    break;
                                case 3:
                                    rdoRelationTypeE_E.Checked = true;
                                    break;
                                case 4:
                                    rdoRelationTypeE_1.Checked = true;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        chkHasParent.Checked = false;
                        // Without a parent, the combo selection is cleared and the relation radios
                        // keep their last state.
                        cmbParent.SelectedIndex = -1;
                    }

                    txtNameProp.Text = dgvStuffProperties.SelectedRows[0].Cells["Name"].Value.ToString();
                    txtNameEngProp.Text = dgvStuffProperties.SelectedRows[0].Cells["NameEng"].Value.ToString();
                    chkCheckValue.Checked = dgvStuffProperties.SelectedRows[0].Cells["CheckValue"].Value.ToBoolean();
                    chkUseInGoodCodeName.Checked = dgvStuffProperties.SelectedRows[0].Cells["UseInGoodCodeName"].Value.ToBoolean();
                    txtDelimitersGoodCodeName.Text = dgvStuffProperties.SelectedRows[0].Cells["DelimitersGoodCodeName"].Value.ToString();
                    // Loaded after the input-type radios so their handlers cannot undo this value.
                    chkUseInUnitFormula.Checked = dgvStuffProperties.SelectedRows[0].Cells["UseInUnitFormula"].Value.ToBoolean();
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown directly in a message box rather than passed to
                // HandleException.
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        /// <summary>
        /// Wired to the four numeric input-type radios. Every CheckedChanged, including the one
        /// raised when a radio loses its check, decides whether the formula checkbox is usable, and
        /// disabling it also unchecks it. The non-numeric radios have no handler, so a move between
        /// two of them leaves the checkbox unchanged.
        /// </summary>
        private void rdoInputTypeNumber_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)sender).Checked)
                {
                    chkUseInUnitFormula.Enabled = true;
                }
                else
                {
                    chkUseInUnitFormula.Enabled = false;
                    chkUseInUnitFormula.Checked = false;
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void chkHasParent_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The parent controls are usable only while the box is checked. The combo list is
                // rebuilt each time the box becomes checked, so it reflects the current mode and
                // the selected row.
                grpParent.Enabled = chkHasParent.Checked;
                if (chkHasParent.Checked)
                    FillcmbParent();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void rdoPropsTypeSel_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Wired to all five field-type radios. Only a selection-type property may have a
                // parent, so any other type disables and unchecks the box, which in turn locks
                // grpParent.
                if (rdoPropsTypeSel.Checked)
                    chkHasParent.Enabled = true;
                else
                {
                    chkHasParent.Enabled = false;
                    chkHasParent.Checked = false;
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnUpPropOrder_Click(object sender, EventArgs e)
        {
            try
            {
                // Swaps the selected property's OrderNo with the row holding the order one lower.
                // With orders 1, 2 and 3 and row 3 selected, the row at 2 becomes 3 and the
                // selected row becomes 2. If no row holds the lower order, as with orders 1 and 3,
                // only the selected row moves, to 2.
                if (dgvStuffProperties.SelectedRows.Count == 1)
                {//هدف تعويض نوبت پايين و بالايي مي باشد
                    // Single throws unless exactly one row of the group has the selected ID.
                    StuffPropertyRow SelectedItem = StuffPropertiesManager.StuffPropertyList.Single(w => w.StuffGroupID == StuffGroupID && w.ID == dgvStuffProperties.SelectedRows[0].Cells["ID"].Value.ToInt32());
                    int? selectedOrderNo = SelectedItem.OrderNo;
                    int? minOrderNoInGrp = StuffPropertiesManager.StuffPropertyList.Where(w => w.StuffGroupID == StuffGroupID).Min(min => min.OrderNo);
                    // The row holding the group's lowest OrderNo cannot move up, and a null
                    // OrderNo makes the lifted comparison false.
                    if (selectedOrderNo > minOrderNoInGrp)
                    {
                        StuffPropertyRow UpRow = StuffPropertiesManager.StuffPropertyList.FirstOrDefault(f => f.StuffGroupID == StuffGroupID && f.OrderNo == SelectedItem.OrderNo - 1);
                        int UporderNo = UpRow.IsNull() ? SelectedItem.OrderNo.ToInt32() - 1 : (int)UpRow.OrderNo;
                        // ExChangeOrderNo returns the grid index from before the rebind. After a
                        // swap the moved row sits one row higher, so index 2 becomes 1, whereas a
                        // move into a gap leaves the row in place and keeps its index.
                        General.SetGridSelectedIndex(dgvStuffProperties, ExChangeOrderNo(UpRow, SelectedItem, UporderNo) - (UpRow.IsNull() ? 0 : 1));
                    }
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnDownPropOrder_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvStuffProperties.SelectedRows.Count == 1)
                {//هدف تعويض نوبت پايين و بالايي مي باشد
                    StuffPropertyRow SelectedItem = StuffPropertiesManager.StuffPropertyList.Single(w => w.StuffGroupID == StuffGroupID && w.ID == dgvStuffProperties.SelectedRows[0].Cells["ID"].Value.ToInt32());
                    int? selectedOrderNo = SelectedItem.OrderNo;
                    int? maxOrderNoInGrp = StuffPropertiesManager.StuffPropertyList.Where(w => w.StuffGroupID == StuffGroupID).Max(max => max.OrderNo);
                    // The row holding the group's highest OrderNo cannot move down.
                    if (selectedOrderNo < maxOrderNoInGrp)
                    {
                        // Mirrors the up case: the row swaps with the one at OrderNo plus one, or
                        // moves into the gap when there is none, and the selection index rises by
                        // one only after a swap.
                        StuffPropertyRow DownRow = StuffPropertiesManager.StuffPropertyList.FirstOrDefault(f => f.StuffGroupID == StuffGroupID && f.OrderNo == SelectedItem.OrderNo + 1);
                        int DownorderNo = DownRow.IsNull() ? SelectedItem.OrderNo.ToInt32() + 1 : (int)DownRow.OrderNo;
                        General.SetGridSelectedIndex(dgvStuffProperties, ExChangeOrderNo(DownRow, SelectedItem, DownorderNo) + (DownRow.IsNull() ? 0 : 1));
                    }
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        #region توابع جابجايي نوبت
        /// <summary>
        /// تعويض اعضاي مختلف نوبت و ايندکس ديتاگريد به رکورد اوليه
        /// </summary>
        private int ExChangeOrderNo(StuffPropertyRow _order2Mov, StuffPropertyRow _item, int _order)
        {
            try
            {
                // Both order writes share one transaction, and the cached rows change only after
                // both writes report success. A failure therefore rolls back the database and
                // leaves the cached rows as they were.
                TransactionManager.BeginTransaction();
                bool result = false;

                // The neighbour first takes the item's current order, and then the item takes
                // _order; a null neighbour means a gap, so only the item is written.
                if (!_order2Mov.IsNull())
                    result = objStuffProp.UpdateStuffPropertiesOrderNoByID(_order2Mov.ID, (int)_item.OrderNo);
                else
                    result = true;

                if (result)
                    result = objStuffProp.UpdateStuffPropertiesOrderNoByID(_item.ID, _order);
                else
                    throw new Exception("خطا در ثبت اطلاعات");

                if (result)
                {
                    // Updating the cached rows directly lets FilterGrid sort by the new order
                    // without StuffPropertyList being cleared.
                    if (!_order2Mov.IsNull())
                        _order2Mov.OrderNo = _item.OrderNo;
                    _item.OrderNo = _order;
                    TransactionManager.EndTransaction();
                }
                else
                    throw new Exception("خطا در ثبت اطلاعات");

                // The index is read before FilterGrid rebinds, so it is the moved row's position
                // before the move, and the callers adjust it by one.
                int SelectedIndex = General.GetGridSelectedIndex(dgvStuffProperties);
                FilterGrid("");
                return SelectedIndex;
            }
            catch (Exception ex)
            {
                // Rolls back and rethrows, so the calling click handler shows the message.
                TransactionManager.RollBackTransaction();
                throw ex;
            }
        }
        #endregion
    }
}
