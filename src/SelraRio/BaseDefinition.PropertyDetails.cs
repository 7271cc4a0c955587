/*
 * Builds the property and product editing parts of the definition form. It turns menu strips and
 * ribbon groups into TreeNode trees by recursion, and copies the selected GridProp row into the
 * edit controls. It keeps radio buttons, checkboxes and group boxes in step with the chosen
 * selection mode, and it draws the good-code format editor. GoodCodeFormat sets that editor up in
 * a fixed order: it fills the Colors palette, CreateContorols lays out the coloured character
 * cells, and LoadFormat copies cells into the lblFormat slots by matching their PropID~CharNo
 * tags. btnSave.Enabled marks edit mode, and several handlers read it to block tab switching or to
 * decide whether to warn and validate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using SharedLibrary.Prop;
using SharedLibrary;
using Utility;

namespace SelraRio
{
    public partial class BaseDefinition : DevExpress.XtraEditors.XtraForm
    {
        #region

        /// <summary>
        /// Recursively mirrors a ToolStripMenuItem's drop-down into child nodes of ParentNode and
        /// returns ParentNode itself. Any item that is not exactly a ToolStripMenuItem, such as a
        /// separator or a plain item, adds nothing and ends the recursion. The type test is exact,
        /// so subclasses of ToolStripMenuItem are treated as leaves too.
        /// </summary>
        private System.Windows.Forms.TreeNode GetMenuChild(System.Windows.Forms.ToolStripItem item, System.Windows.Forms.TreeNode ParentNode)
        {
            try
            {
                if (item.GetType() == typeof(System.Windows.Forms.ToolStripMenuItem))
                {
                    foreach (System.Windows.Forms.ToolStripItem InnerChild in (item as System.Windows.Forms.ToolStripMenuItem).DropDown.Items)
                    {
                        // Every child gets a node, separators included, so the tree keeps the same
                        // item order as the menu.
                        System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(InnerChild.Text);

                        if (InnerChild.GetType() == typeof(System.Windows.Forms.ToolStripSeparator))
                        {
                            // A separator has no meaningful text, so it is shown as a line of
                            // underscores to keep its position visible in the tree.
                            node.Text = "_______________";
                        }

                        // The node Name carries the menu item's Name, so nodes can be matched back
                        // to their commands by name rather than by caption.
                        node.Name = InnerChild.Name;

                        // Recursing before the Add means the node is attached with its whole
                        // subtree already built.
                        node = GetMenuChild(InnerChild, node);
                        ParentNode.Nodes.Add(node);
                    }
                }

                return ParentNode;
            }
            catch (Exception ex)
            {
                // On failure the error is reported without rethrowing, and the nodes added before
                // the failure stay in ParentNode.
                SelraRio.BusinessLogic.HandleException.GetError(ex, "", "", false);
                return ParentNode;
            }
        }
        /// <summary>
        /// Converts the links of a drop-down button's popup into nodes under ParentNode. Links
        /// whose item has the default button style become leaves. Any other style is treated as
        /// having its own drop-down and is recursed into. Unlike GetRibbonChild, this method does
        /// not skip items whose Visibility is Never.
        /// </summary>
        private System.Windows.Forms.TreeNode GetRibbonChildPopM(DevExpress.XtraBars.BarItemLinkCollection commands, System.Windows.Forms.TreeNode ParentNode)
        {
            try
            {
                for (int i = 0; i < commands.Count; i++)
                {
                    // Only these two runtime type names are handled. Any other link type adds no
                    // node and only shows a message naming the type.
                    if (commands[i].GetType().Name == "BarButtonItem" || commands[i].GetType().Name == "BarButtonItemLink")
                    {
                        if ((commands[i].Item as DevExpress.XtraBars.BarButtonItem).ButtonStyle == DevExpress.XtraBars.BarButtonStyle.Default)
                        { 
                        System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(commands[i].Caption);
                        node.Name = commands[i].Item.Name;
                        ParentNode.Nodes.Add(node);
                        }
                        else
                        {
                            System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(commands[i].Caption);
                            node.Name = commands[i].Item.Name;

                            // The cast assumes the item is a BarButtonItem and that its
                            // DropDownControl exposes ItemLinks. If the cast gives null or there
                            // is no drop-down, the resulting exception goes to the catch block
                            // below.
                            node = GetRibbonChildPopM((commands[i].Item as DevExpress.XtraBars.BarButtonItem).DropDownControl.ItemLinks, node);
                            ParentNode.Nodes.Add(node);
                        }
                    }
                    else
                        rdsMessageBox.Show(commands[i].GetType().Name + "در قسمت سوئیچ وارد شود. BaseDefinition نوع جدید ،لطفا در منوها", ""); 
                }

                return ParentNode;
            }
            catch (Exception ex)
            {
                // After an exception, the loop stops at that link and ParentNode is returned with
                // only the links processed so far.
                SelraRio.BusinessLogic.HandleException.GetError(ex, "", "", false);
                return ParentNode;
            }
        }
        /// <summary>
        /// Works in two modes chosen by Allgrp. With a non-null group collection, it makes one node
        /// per ribbon group and calls itself with null and that group's ItemLinks. With null, it
        /// walks the given links and ignores the group argument. The caller therefore passes either
        /// groups or links, and the returned node is always ParentNode.
        /// </summary>
        private System.Windows.Forms.TreeNode GetRibbonChild(DevExpress.XtraBars.Ribbon.RibbonPageGroupCollection Allgrp , DevExpress.XtraBars.Ribbon.RibbonPageGroupItemLinkCollection commands , System.Windows.Forms.TreeNode ParentNode)
        {
            try
            {
                if(Allgrp!=null)
                {
                    foreach (DevExpress.XtraBars.Ribbon.RibbonPageGroup cmd in Allgrp)
                    {
                        System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(cmd.Text);
                        node.Name = cmd.Name;
                        // Passing null for the groups forces the second mode on the recursive
                        // call, so groups are never nested deeper than one level.
                        node = GetRibbonChild(null, cmd.ItemLinks, node);
                        ParentNode.Nodes.Add(node);
                    }

                    // Returning here keeps the link loop below from running with a null commands
                    // argument in group mode.
                    return ParentNode;
                }

                for (int i = 0; i < commands.Count; i++)
                {
                    if (commands[i].GetType().Name == "BarButtonItem" || commands[i].GetType().Name == "BarButtonItemLink")
                    {
                        // Buttons hidden with Visibility.Never are left out of the tree entirely,
                        // together with any drop-down under them.
                        if ((commands[i].Item as DevExpress.XtraBars.BarButtonItem).Visibility != DevExpress.XtraBars.BarItemVisibility.Never)
                        {
                            if ((commands[i].Item as DevExpress.XtraBars.BarButtonItem).ButtonStyle == DevExpress.XtraBars.BarButtonStyle.Default)
                            {
                                System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(commands[i].Caption);
                                node.Name = commands[i].Item.Name;

                                // These two commands are singled out with a tooltip and a blue
                                // colour so the user can tell the two balance settings apart in
                                // the tree. The tooltip text is picked by a ternary on the node
                                // name.
                                if (node.Name == "CMDBalance" || node.Name == "CMDBalanceSetting")
                                {
                                    node.ToolTipText = node.Name == "CMDBalance" ? "برای لیبلینگ و... (ذخیره در رجیستری)" : "برای سیستم رنگ،مواد اولیه و... (ذخیره در دیتابیس)";
                                    node.ForeColor = Color.Blue;
                                }

                                ParentNode.Nodes.Add(node);
                            }
                            else
                            {
                                System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(commands[i].Caption);
                                node.Name = commands[i].Item.Name;

                                // Drop-down style buttons are expanded through GetRibbonChildPopM,
                                // which does not apply the Visibility filter to their children.
                                node = GetRibbonChildPopM((commands[i].Item as DevExpress.XtraBars.BarButtonItem).DropDownControl.ItemLinks, node);
                                ParentNode.Nodes.Add(node);
                            }
                        }
                    }
                    else
                        rdsMessageBox.Show(commands[i].GetType().Name + "در قسمت سوئیچ وارد شود. BaseDefinition نوع جدید ،لطفا در منوها", "");
                }

                return ParentNode;
            }
            catch (Exception ex)
            {
                SelraRio.BusinessLogic.HandleException.GetError(ex, "", "", false);
                return ParentNode;
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Copies the first selected GridProp row into the property edit controls. Each cell is
        /// read by column name, so the grid must expose every column used here. Any exception stops
        /// the remaining controls from being filled and is passed to HandleException.
        /// </summary>
        private void FillPropTexts()
        {
            try
            {
                if (GridProp.SelectedRows.Count > 0)
                {
                    txtNameProp.Text = GridProp.SelectedRows[0].Cells["Name"].Value.ToString();
                    txtNameEngProp.Text = GridProp.SelectedRows[0].Cells["NameEng"].Value.ToString();
                    // The Tag holds the control-name prefix from General.GetPreNameForControl
                    // followed by NameEng, while Text shows NameEng alone. A null, DBNull or empty
                    // SelectionMode sends -1 to GetPreNameForControl.
                    txtNameEngProp.Tag = General.GetPreNameForControl(GridProp.SelectedRows[0].Cells["SelectionMode"].Value.IsNullOrDBNullOrEmpty() ? -1 : GridProp.SelectedRows[0].Cells["SelectionMode"].Value.ToInt32()) + GridProp.SelectedRows[0].Cells["NameEng"].Value.ToString();

                    if (GridProp.SelectedRows[0].Cells["ParentID"].Value.IsNullOrDBNull())
                    {
                        // A null ParentID clears the combo explicitly, because assigning DBNull to
                        // SelectedValue would not select "no item".
                        cmbParent.SelectedIndex = -1;
                    }
                    else
                    {
                        cmbParent.SelectedValue = GridProp.SelectedRows[0].Cells["ParentID"].Value;
                    }

                    cmbSimilarID.SelectedValue = GridProp.SelectedRows[0].Cells["SimilarID"].Value;

                    // IsTracking is three-state. DBNull selects rdoBoth, true selects rdoTracking,
                    // and false selects rdoPacking.
                    if (GridProp.SelectedRows[0].Cells["IsTracking"].Value.GetType() == typeof(DBNull))
                    {
                        rdoBoth.Checked = true;
                    }
                    else if (Convert.ToBoolean(GridProp.SelectedRows[0].Cells["IsTracking"].Value))
                    {
                        rdoTracking.Checked = true;
                    }
                    else
                    {
                        rdoPacking.Checked = true;
                    }

                    // These flags are compared as lowercase strings, so DBNull (which gives "")
                    // and any text other than "true" leave the box unchecked instead of throwing.
                    chkCheckValue.Checked = GridProp.SelectedRows[0].Cells["CheckValue"].Value.ToString().ToLower()=="true";
                    chkIsMultiValue.Checked = GridProp.SelectedRows[0].Cells["IsMultiValue"].Value.ToString().ToLower() == "true";
                    chkClearValue.Checked = GridProp.SelectedRows[0].Cells["ClearValue"].Value.ToString().ToLower() == "true";

                    //<-----------Radio button checking started------------------>
                    if (GridProp.SelectedRows[0].Cells["SelectionMode"].Value.ToString() == "")
                    {
                        rdoText.Checked = false;
                        rdoEffSel.Checked = false;
                        rdoNonEffSel.Checked = false;
                        rdoSolarDate.Checked = false;
                        rdoDate.Checked = false;
                        rdoWeight.Checked = false;
                        rdoFormula.Checked = false;
                        rdoPicture.Checked = false;
                    }
                    else
                    {
                        // Only codes 0 to 5, 8 and 9 map to a radio button. Any other value checks
                        // nothing and leaves the buttons as they were from the previous row.
                        switch (Convert.ToInt16(GridProp.SelectedRows[0].Cells["SelectionMode"].Value.ToString()))
                        {
                            case 0://Text
                                rdoText.Checked = true;
                                break;
                            case 1://EffectiveSelect
                                rdoEffSel.Checked = true;
                                break;
                            case 2://NonEffectiveSelect
                                rdoNonEffSel.Checked = true;
                                break;
                            case 3://SolarDate
                                rdoSolarDate.Checked = true;
                                break;
                            case 4://Weight
                                rdoWeight.Checked = true;
                                break;
                            case 5://Date
                                rdoDate.Checked = true;
                                break;
                            case 8://FormulaDate
                                rdoFormula.Checked = true;
                                break;
                            case 9://Picture
                                rdoPicture.Checked = true;
                                break;
                        }
                    }

                    //<-----------Radio button checking started------------------>


                    if (GridProp.SelectedRows[0].Cells["RelationType"].Value.ToString() == "")
                    {
                        rdo1_1.Checked = false;
                        rdo1_n.Checked = false;
                        rdon_1.Checked = false;
                        rdon_n.Checked = false;
                    }
                    else
                    {
                        // The codes are not in display order: 3 selects rdon_n and 4 selects
                        // rdon_1. Codes outside 1 to 4 leave the buttons unchanged.
                        switch (Convert.ToInt16(GridProp.SelectedRows[0].Cells["RelationType"].Value.ToString()))
                        {
                            case 1:
                                rdo1_1.Checked = true;
                                break;
                            case 2:
                                rdo1_n.Checked = true;
                                break;
                            case 3:
                                rdon_n.Checked = true;
                                break;
                            case 4:
                                rdon_1.Checked = true;
                                break;
                        }
                    }                    //<-----------Radio button checking finished------------------>

                    chkRemember.Checked = Convert.ToBoolean(GridProp.SelectedRows[0].Cells["Remember"].Value.ToString());

                    // The input-type buttons are found by control Name inside grpInputType.
                    // rdoText_CheckedChanged changes the caption of the String button to "Image"
                    // but never its Name, so the lookup "String" still works in picture mode.
                    switch (Convert.ToInt32(GridProp.SelectedRows[0].Cells["InputType"].Value))
                    {
                        case 0:
                            (grpInputType.Controls.Find("Alphanumeric", true)[0] as System.Windows.Forms.RadioButton).Checked = true;
                            break;
                        case 1:
                            (grpInputType.Controls.Find("Decimal", true)[0] as System.Windows.Forms.RadioButton).Checked = true;
                            break;
                        case 2:
                            (grpInputType.Controls.Find("Integer", true)[0] as System.Windows.Forms.RadioButton).Checked = true;
                            break;
                        case 3:
                            (grpInputType.Controls.Find("nonAlphanumeric", true)[0] as System.Windows.Forms.RadioButton).Checked = true;
                            break;
                        case 4:
                            (grpInputType.Controls.Find("PositiveDecimal", true)[0] as System.Windows.Forms.RadioButton).Checked = true;
                            break;
                        case 5:
                            (grpInputType.Controls.Find("PositiveInteger", true)[0] as System.Windows.Forms.RadioButton).Checked = true;
                            break;
                        case 6:
                            (grpInputType.Controls.Find("String", true)[0] as System.Windows.Forms.RadioButton).Checked = true;
                            break;
                    }

                    txtFormatCode.Text = GridProp.SelectedRows[0].Cells["FormatCode"].Value.ToString();
                    // The location is stored as a fixed six-character prefix followed by
                    // LocationID. btnPreview_Click relies on this layout when it reads the ID back
                    // with Substring(6, 1).
                    txtLocation.Text = "ناحيه " + GridProp.SelectedRows[0].Cells["LocationID"].Value.ToString();

                    // The extra-field grid is refreshed for the property's ID last, after all
                    // simple controls are set.
                    FillGrdTypesExtraField(GridProp.SelectedRows[0].Cells["ID"].Value.ToInt32());
                }
            }
            catch (Exception ex)
            {
                SelraRio.BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Rebuilds the parent combo for the newly selected row before filling the texts.
        /// FillPropTexts assigns cmbParent.SelectedValue, and that only takes effect if the row's
        /// ParentID is among the reloaded items.
        /// </summary>
        private void GridProp_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The handler fires with no selected rows, for example while the grid is being
                // rebound, and returns early then.
                if ((sender as DataGridView).SelectedRows.Count <= 0)
                    return;

                bool IsMultiValue = (sender as DataGridView).SelectedRows[0].Cells["IsMultiValue"].Value.ToBoolean();
                // The multi-value flag of the selected row is passed to FillCmbProps, so the list
                // of candidate parents depends on whether this property is multi-value.
                objBaseDefinitionClass.FillCmbProps(this.cmbParent, false, true, IsMultiValue);

                FillPropTexts();
            }
            catch (Exception ex)
            {
                SelraRio.BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Resets the property edit controls to an empty state for a new entry. It leaves
        /// chkCheckValue, chkClearValue, the input-type group and rdoDate, rdoSolarDate and
        /// rdoWeight as they are.
        /// </summary>
        private void ClearPropTexts()
        {
            try
            {
                this.txtNameProp.Text = "";
                // The chained assignment clears the Text and the Tag prefix in one statement.
                this.txtNameEngProp.Tag = this.txtNameEngProp.Text = "";
                // Setting SelectedValue to -1 is followed by clearing the combo's Text, so no
                // stale caption stays visible.
                this.cmbParent.SelectedValue = -1;
                this.chkIsMultiValue.Checked = false;
                rdo1_1.Checked = false;
                rdo1_n.Checked = false;
                rdon_n.Checked = false;
                rdon_1.Checked = false;
                rdoText.Checked = false;
                rdoEffSel.Checked = false;
                rdoNonEffSel.Checked = false;
                rdoFormula.Checked = false;
                rdoPicture.Checked = false;
                this.cmbParent.Text = "";
                this.txtFormatCode.Text = "";
                this.txtLocation.Text = "";
            }
            catch (Exception ex)
            {
                SelraRio.BusinessLogic.HandleException.GetError(ex, "", "", false);
            }

        }

        /// <summary>
        /// Keeps chkHasParent in step with the combo; its CheckedChanged handler then enables or
        /// disables grpParent. For multi-value properties it also makes sure no two of them share a
        /// parent while the form is in edit mode.
        /// </summary>
        private void cmbParent_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                chkHasParent.Checked = cmbParent.SelectedIndex == -1 ? false : true;

                #region پدر هر ویژگی فقط یک بار انتخاب شود

                // Single-value properties may share a parent, so the uniqueness check below
                // applies only when chkIsMultiValue is checked.
                if (!chkIsMultiValue.Checked)
                    return;

                // Counts other multi-value properties, excluding the current row by ID, whose
                // ParentID equals the chosen value. For example, if property 7 already has parent
                // 3 and the user picks parent 3 for property 9, the count is 1 and the choice is
                // rejected. The check reads GridProp.SelectedRows[0], so with no selected row it
                // throws and the catch block handles it.
                if (btnSave.Enabled && chkHasParent.Checked && objProperty.GetListPropFromLocal(false).Where(w => w.IsMultiValue &&
                        w.ParentID == cmbParent.SelectedValue.ToInt32() && w.ID != GridProp.SelectedRows[0].Cells["ID"].Value.ToInt32()).Count() > 0)
                {
                    rdsMessageBox.Show("والد یک ویژگی دیگر می باشد!", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Clearing the index raises this handler again with -1. That unchecks
                    // chkHasParent, so the second pass skips the check and does not loop.
                    cmbParent.SelectedIndex = -1;
                }

                #endregion
            }
            catch (Exception ex)
            {
                SelraRio.BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        #endregion

        #region Products

        //تغییر سطر
        private void GridProducts_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // All work for the products grid happens in FillProductsTexts, and any exception
                // from it is reported rather than thrown out of the event.
                FillProductsTexts();
            }
            catch (Exception ex)
            {
                SelraRio.BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        #endregion

        #region ControlLoc for Format

        /// <summary>
        /// Opens the location picker seeded with the current location, then writes the picked ID
        /// back with the same six-character prefix that FillPropTexts uses. If the picker returns a
        /// null SelectedID, the location is cleared.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                SelectControlLoc frmControlLoc = new SelectControlLoc();

                if (txtLocation.Text != "")
                {
                    // This takes only the single character after the six-character prefix. For
                    // example, a location text built from LocationID 3 gives "3".
                    frmControlLoc.SelectedID = txtLocation.Text.Substring(6, 1);
                }

                frmControlLoc.ShowDialog();

                if (frmControlLoc.SelectedID != null)
                {
                    txtLocation.Text = "ناحيه " + frmControlLoc.SelectedID;
                }
                else
                {
                    txtLocation.Text = "";
                }

                // The dialog is disposed explicitly because a form shown with ShowDialog is not
                // disposed when it closes.
                frmControlLoc.Dispose();
                frmControlLoc = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void chkHasParent_CheckedChanged(object sender, EventArgs e)
        {
            // Group enablement follows the checkbox, so clearing the parent selection in
            // cmbParent_SelectedIndexChanged also disables grpParent.
            grpParent.Enabled = chkHasParent.Checked;
        }


        #endregion


        #region GoodCode

        /// <summary>
        /// Blocks switching tabs while btnSave is enabled, that is, while an edit is in progress,
        /// so unsaved changes cannot be left behind on another tab.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (btnSave.Enabled)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Limits the format-code box to four characters. Lowercase a is turned into A, and
        /// backspace (char 8), #, 0 and A pass unchanged. Any other key is replaced by (char)27
        /// instead of being cancelled with e.Handled.
        /// </summary>
        private void txtGoodCodeFormat_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (e.KeyChar)
                {
                    case (char)97: //"a"
                        e.KeyChar = (char)65; //"A"
                        break;
                    case (char)8:
                        break;
                    case (char)35: //"#"
                        break;
                    case (char)48: //"0"
                        break;
                    case (char)65: //"A"
                        break;
                    default:
                        e.KeyChar = (char)27;
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A shared CheckedChanged handler for the selection-mode radio buttons; it uses the
        /// sender's Name to tell which one changed. WinForms raises CheckedChanged both for the
        /// button being checked and for the one being unchecked, so the second branch tests the
        /// current Checked states rather than trusting the sender.
        /// </summary>
        private void rdoText_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                string rdSelected = (sender as Control).Name;

                #region chkCheckValue فعال شدن

                // Only the eight selection-mode buttons affect chkCheckValue. It is enabled for
                // text, date, solar date, formula and picture, and for the others only when
                // multi-value is on. For example, rdoEffSel with multi-value off disables it.
                if (new[] { "rdoText", "rdoDate", "rdoSolarDate", "rdoFormula", "rdoPicture", "rdoWeight", "rdoNonEffSel", "rdoEffSel" }.Contains(rdSelected))
                {
                    string[] cls = new[] { "rdoText", "rdoDate", "rdoSolarDate", "rdoFormula", "rdoPicture" };
                    this.chkCheckValue.Enabled = cls.Contains(rdSelected) || chkIsMultiValue.Checked;
                }
                #endregion

                // For modes without a fixed format, the format group, remember flag, parent and
                // relation type are cleared and disabled. The current format code is stashed in
                // txtFormatCode.Tag before the text is cleared.
                if (rdSelected == "rdoText" || rdSelected == "rdoWeight" ||
                        rdSelected == "rdoDate" || rdSelected == "rdoSolarDate" || rdSelected == "rdoFormula" || rdSelected == "rdoPicture")
                {
                    this.grpFormat.Enabled = false;
                    this.chkRemember.Enabled = false;
                    this.chkRemember.Checked = false;
                    this.chkHasParent.Checked = false;
                    this.chkHasParent.Enabled = false;

                    this.rdo1_1.Checked = false;
                    this.rdo1_n.Checked = false;
                    this.rdon_n.Checked = false;
                    this.rdon_1.Checked = false;
                    this.txtFormatCode.Tag = this.txtFormatCode.Text;
                    this.txtFormatCode.Text = "";
                }
                else if (!rdoText.Checked && !rdoWeight.Checked && !rdoDate.Checked && !rdoSolarDate.Checked && !rdoFormula.Checked && !rdoPicture.Checked)
                {
                    this.grpFormat.Enabled = true;
                    this.chkRemember.Enabled = true;
                    this.chkHasParent.Enabled = true;

                    if (this.txtFormatCode.Tag != null)
                    {
                        txtFormatCode.Text = this.txtFormatCode.Tag.ToString();
                    }
                }

                // Picture mode forces the String input type and shows it as "Image" while keeping
                // its Name. It disables the input-type group and rdsGroupControl15 and selects
                // rdoPacking.
                if (rdoPicture.Checked)
                {
                    this.grpInputType.Enabled = false;
                    String.Checked = true;
                    String.Text = "Image";
                    rdsGroupControl15.Enabled = false;
                    this.rdoPacking.Checked = true;

                    // The warning is shown only while editing and only for the event raised by
                    // rdoPicture itself, so loading a row in FillPropTexts does not show it.
                    if (btnSave.Enabled && rdSelected =="rdoPicture")
                    {
                        rdsMessageBox.Show("از این نوع ویژگی برای شرکت هایی که \nلیبلینگ سریع و با تعداد بالا دارند استفاده نکنید!", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
                else
                {
                    this.grpInputType.Enabled = true;
                    // Outside picture mode the String button's caption is put back. Which input
                    // type is checked is left as it was.
                    String.Text = "String";
                    rdsGroupControl15.Enabled = true;
                }

                // Effective selection cannot be multi-value, so the flag is cleared and locked
                // while rdoEffSel is checked.
                if (rdoEffSel.Checked)
                {
                    this.chkIsMultiValue.Checked = false;
                    this.chkIsMultiValue.Enabled = false;
                }
                else
                {
                    this.chkIsMultiValue.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Prepares the good-code format editor. The palette must be filled before CreateContorols
        /// indexes Colors, and CreateContorols must run before LoadFormat looks up the generated
        /// cells by Tag. Colors is appended to on every call, so calling this more than once makes
        /// the list longer.
        /// </summary>
        public void GoodCodeFormat()
        {
            try
            {


                #region Adding colors

                // These 27 entries match the wrap-around at 27 in CreateContorols, which cycles
                // through them as cells are coloured.
                Colors.Add(System.Drawing.Color.Maroon);
                Colors.Add(System.Drawing.Color.Blue);
                Colors.Add(System.Drawing.Color.Violet);
                Colors.Add(System.Drawing.Color.Tomato);
                Colors.Add(System.Drawing.Color.SeaGreen);
                Colors.Add(System.Drawing.Color.CornflowerBlue);
                Colors.Add(System.Drawing.Color.Sienna);
                Colors.Add(System.Drawing.Color.ForestGreen);
                Colors.Add(System.Drawing.Color.DarkOrange);
                Colors.Add(System.Drawing.Color.DarkOrchid);
                Colors.Add(System.Drawing.Color.DarkOliveGreen);
                Colors.Add(System.Drawing.Color.LightSkyBlue);
                Colors.Add(System.Drawing.Color.AntiqueWhite);
                Colors.Add(System.Drawing.Color.Turquoise);
                Colors.Add(System.Drawing.Color.CadetBlue);
                Colors.Add(System.Drawing.Color.BurlyWood);
                Colors.Add(System.Drawing.Color.Honeydew);
                Colors.Add(System.Drawing.Color.MediumPurple);
                Colors.Add(System.Drawing.Color.Chartreuse);
                Colors.Add(System.Drawing.Color.DarkSeaGreen);
                Colors.Add(System.Drawing.Color.Gold);
                Colors.Add(System.Drawing.Color.LemonChiffon);
                Colors.Add(System.Drawing.Color.MediumSlateBlue);
                Colors.Add(System.Drawing.Color.OliveDrab);
                Colors.Add(System.Drawing.Color.Aquamarine);
                Colors.Add(System.Drawing.Color.Silver);
                Colors.Add(System.Drawing.Color.DeepSkyBlue);

                #endregion

                CreateContorols();

                LoadFormat();
                // LoadFormat writes the saved row count as two digits, so "00" means no format is
                // stored for this product yet, and the editor opens in edit mode.
                if (txtNum.Text == "00")
                {
                    EditModeFormat();
                }
                else
                    DefaultModeFormat();
            }
            catch (Exception ex)
            {
                SelraRio.BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Loads the saved good-code format for ProductID and fills slot lblFormat{i} for each row
        /// i. A row with a ConstChar shows that character on a transparent slot. A row without one
        /// copies the colour and text of the generated property cell whose Tag equals
        /// PropID~CharNo.
        /// </summary>
        private void LoadFormat()
        {
            DataTable dt = new DataTable();

            try
            {
                dt = objGoodCodeFormatLogic.GetGoodCodeFormatByProductID(ProductID.ToString(), true);

                System.Globalization.CultureInfo info = new System.Globalization.CultureInfo("en-us");

                // The count is formatted as two digits with the en-US culture so the digits stay
                // Latin. For example, three rows give "03", which GoodCodeFormat compares with
                // "00".
                this.txtNum.Text = dt.Rows.Count.ToString("D2", info);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["ConstChar"].ToString() == "")
                    {
                        foreach (var h in grpProps.Controls)
                        {
                            // The exact type-name test picks out plain Labels, which covers both
                            // the generated cells and the property captions. Captions have the Tag
                            // "~", so they match no row that has a PropID and CharNo.
                            if (h.GetType().FullName == "System.Windows.Forms.Label")
                            {
                                if ((h as Label).Tag?.ToString() == dt.Rows[i]["PropID"]?.ToString() + "~" + dt.Rows[i]["CharNo"]?.ToString())
                                {
                                    // The lblFormat slots are looked up by position, so the form
                                    // must have at least as many lblFormat controls as saved rows.
                                    // If there are too few, Find returns an empty array, and the
                                    // exception ends the loop in the catch block.
                                    Control c = grpProps.Controls.Find("lblFormat" + i.ToString(), true)[0];
                                    c.Tag = (dt.Rows[i]["PropID"].ToString()) + "~" + dt.Rows[i]["CharNo"].ToString();
                                    c.BackColor = (h as Label).BackColor;
                                    c.Text = (h as Label).Text;

                                    // A tooltip is attached because the slot shows only one
                                    // character of the property. A new ToolTip object is created
                                    // for each matched row.
                                    ToolTip tt = new ToolTip();
                                    tt.SetToolTip(c, c.Text);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        grpProps.Controls.Find("lblFormat" + i.ToString(), true)[0].BackColor = Color.Transparent;
                        grpProps.Controls.Find("lblFormat" + i.ToString(), true)[0].Text = dt.Rows[i]["ConstChar"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                SelraRio.BusinessLogic.HandleException.GetError(ex, "", "", false);
            }

            finally
            {
                // The table is disposed in finally, so it is released on both success and error.
                dt.Dispose();
                dt = null;
            }
        }

        /// <summary>
        /// Lays out the format-cell editor inside grpProps. It takes one row per property of this
        /// product that has SelectionMode 1 and is not tracked (IsTracking null or false), with one
        /// bordered, coloured cell per character of the property's FormatCode. Rows are 30 pixels
        /// apart. After seven rows, layout restarts at the top shifted 250 pixels right, so the
        /// eighth property lands at Top 45 in the second column.
        /// </summary>
        private void CreateContorols()
        {
            int LocationID = 1;
            int LeftLocationID;
            int AlphabeticCount;
            int NumericCount = 0;
            int Counter = 0;
            bool CreateSecondPage = false;
            List<GoodPropertyModel> lstGoodProperty = new List<GoodPropertyModel>();

            try
            {
                // Old generated controls, named with a leading "_", are removed first so that
                // repeated calls do not stack cells for the same product.
                RemoveControls();

                lstGoodProperty = SelraRio.BusinessLogic.GoodPropertyManager.PropertyList.Where(p => p.ProductID == ProductID && p.SelectionMode == 1 && (p.IsTracking == null || p.IsTracking == false)).ToList();
                


                int cont = 0;
                foreach (GoodPropertyModel item in lstGoodProperty)
                {
                    // The digit and letter counters restart for each property, so every row
                    // numbers its own cells from 0 and A.
                    NumericCount = AlphabeticCount = 0;
                    Label lblProp = new Label();

                    lblProp.Text = ": " + item.Name;
                    lblProp.Name = "_lbl" + item.NameEng;
                    lblProp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    lblProp.AutoSize = true;
                    lblProp.Top = (LocationID * 30) + 15;
                    // The caption Tag "~" keeps LoadFormat's PropID~CharNo lookup from matching
                    // any row that has a PropID and CharNo.
                    lblProp.Tag = "~";

                    if (CreateSecondPage)
                    {
                        lblProp.Left = lblProp.Left + 250;
                    }

                    grpProps.Controls.Add(lblProp);
                    lblProp.BringToFront();

                    // Left is computed after the label is added, so the AutoSize width is known
                    // and the caption's right edge lines up at x = 130. The second-column shift is
                    // applied after this.
                    lblProp.Left = 130 - lblProp.Width;

                    if (CreateSecondPage)
                    {
                        lblProp.Left = lblProp.Left + 250;
                    }

                    LeftLocationID = 1;
                    for (int i = 0; i < item.FormatCode.Length; i++)
                    {
                        Label lbl = new Label();
                        // Cells from the eleventh character on (i > 9) use a bold font 1.3 times
                        // smaller than txt's font. The first ten share txt.Font.
                        System.Drawing.Font f = (i > 9) ? new System.Drawing.Font(txt.Font.FontFamily, txt.Font.Size / 1.3F, FontStyle.Bold) : txt.Font;

                        lbl.TabStop = false;
                        lbl.Name = "_lbl" + item.NameEng + i.ToString();
                        lbl.Width = txt.Width;
                        lbl.Font = f;
                        lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                        lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        // LeftLocationID starts at 1, so the first cell sits one cell-width in.
                        // For example, with a txt width of 20, the first two cells are at x = 122
                        // and x = 144.
                        lbl.Left = LeftLocationID * (lbl.Width + 2) + 100;
                        if (CreateSecondPage)
                        {
                            lbl.Left = lbl.Left + 250;
                        }
                        lbl.Top = (30) * LocationID + 15;

                        // The palette index wraps at 27, matching the colours added in
                        // GoodCodeFormat, and it runs on across properties instead of restarting
                        // for each row.
                        if (cont >= 27)
                        {
                            cont = 0;
                        }

                        lbl.BackColor = Colors[cont++];
                        // The Tag pairs the property ID with the character index. For example, the
                        // third cell of property 12 gets "12~2", the key LoadFormat matches
                        // against.
                        lbl.Tag = (item.ID.ToString() + "~" + i.ToString());

                        // The mouse handlers make the cells draggable into the format slots.
                        lbl.MouseDown += new System.Windows.Forms.MouseEventHandler(lblField_MouseDown);
                        lbl.MouseMove += new System.Windows.Forms.MouseEventHandler(lblField_MouseMove);
                        lbl.MouseUp += new System.Windows.Forms.MouseEventHandler(lblField_MouseUp);

                        grpProps.Controls.Add(lbl);
                        lbl.BringToFront();

                        LeftLocationID = LeftLocationID + 1;
                        // A '0' in the format code becomes a numbered cell, and any other
                        // character becomes a letter cell. For example, "A00A" is shown as A, 0,
                        // 1, B.
                        if (item.FormatCode.Substring(i, 1) == "0")
                        {
                            lbl.Text = NumericCount.ToString();
                            NumericCount = NumericCount + 1;
                        }
                        else
                        {
                            lbl.Text = Convert.ToChar(65 + AlphabeticCount).ToString().ToUpper();
                            AlphabeticCount = AlphabeticCount + 1;
                        }
                    }

                    LocationID = LocationID + 1;

                    // After seven rows the row counter resets and the column flag is set. It stays
                    // set, so every later property goes to the second column.
                    if (LocationID > 7)
                    {
                        LocationID = 1;
                        CreateSecondPage = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SelraRio.BusinessLogic.HandleException.GetError(ex, "", "", false);
            }

        }

        /// <summary>
        /// Disposing a control also takes it out of grpProps.Controls, so the first pass walks a
        /// copy of the collection and removes every generated "_" control; the later passes then
        /// find none left. Only controls whose Name starts with "_" are generated here; fixed controls such as
        /// the lblFormat cells are kept. A control with an empty Name makes Substring throw, and
        /// the handler catches it.
        /// </summary>
        private void RemoveControls()
        {
            try
            {

                // Calling ToList makes a copy, so disposing controls does not change the
                // collection this loop is walking.
                foreach (Control item in grpProps.Controls.Cast<Control>().ToList())
                {
                    if (item.Name.Substring(0, 1) == "_")
                    {
                        item.Dispose();
                    }
                }


                foreach (Control item in grpProps.Controls)
                {
                    if (item.Name.Substring(0, 1) == "_")
                    {
                        item.Dispose();
                    }
                }


                foreach (Control item in grpProps.Controls)
                {
                    if (item.Name.Substring(0, 1) == "_")
                    {
                        item.Dispose();
                    }
                }

                foreach (Control item in grpProps.Controls)
                {
                    if (item.Name.Substring(0, 1) == "_")
                    {
                        item.Dispose();
                    }
                }


                foreach (Control item in grpProps.Controls)
                {
                    if (item.Name.Substring(0, 1) == "_")
                    {
                        item.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                SelraRio.BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        #endregion
    }
}
