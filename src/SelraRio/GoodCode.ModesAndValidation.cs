/*
 * Switches the GoodCode form between its new, browsing and edit states, validates its inputs and
 * fills its lookup editors. NewMode, DefaultMode and EditMode each toggle the grid, filter box,
 * detail groups and property panel. EditMode then re-opens single fields by the per-field entries
 * in lstPermissionbtnEditCMDGoodCode, and re-opens the property panel when the focused good code
 * has no transactions. ValidateForm marks failing editors through the shared errInvalidCode
 * provider, which DefaultMode clears. The list returned by the GTIN dialog feeds both cmbGTIN and
 * cmbDfQtyGTIN. In selectable mode, a grid double-click builds GoodCodeSelected and closes the
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Runtime.CompilerServices;
using DevExpress.XtraGrid.Views.Grid;
using SharedLibrary;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SelraRio.Classes;
using Model.Table;
using System.Runtime.CompilerServices;
using SelraRio.BusinessLogic;
using Stimulsoft.Controls.DevExpress;
using Model.Table;
using Utility;

namespace SelraRio
{
    /// <summary>
    /// This is a frm for CRUD GoodCode 
    /// </summary>
    public partial class GoodCode : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Writes a log entry for the GoodCode form type with the given document state and code. On
        /// failure it throws a new exception whose message starts with a fixed prefix plus the
        /// caught message. The inner exception passed on is the caught exception's own
        /// InnerException, not the caught exception.
        /// </summary>
        private void SaveLog(string goodCode, SharedLibrary.Enum.DocState docStateEnum)
        {
            try
            {
                BusinessLogic.GoodManager objGoodManager = new BusinessLogic.GoodManager();
                objGoodManager.InsertLogForms(SharedLibrary.Enum.FormType.GoodCode, docStateEnum, goodCode);
            }
            catch (Exception ex)
            {
                throw new Exception("Error in save Log!\n" + ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Returns false when any rdsComboBox directly inside pnlProperties has no item, or when a
        /// weight box fails. Every combo box is checked even after an earlier failure, so each one
        /// gets its own error icon.
        /// </summary>
        private bool ValidateForm()
        {
            bool isValid = true;
            //--------------------------------------------- Combo Box List
            foreach (Control ctrl in this.pnlProperties.Controls)
            {
                // The check is an exact type comparison, so a class derived from rdsComboBox is
                // not validated here.
                if (ctrl.GetType() == typeof(rdsComboBox))
                {
                    if (!this.Validate_ComboBox(ctrl as rdsComboBox))
                    {
                        isValid = false;
                    }
                    continue;
                }
            }

            // Because of the short-circuiting &&, once isValid is false the text box is not
            // checked, and any error mark it already had stays as it was.
            isValid = isValid && this.Validate_TexBox(this.txtGoodCodeTolerances);
            isValid = isValid && this.Validate_TexBox(this.txtFixWeight);
            return isValid;
        }

        /// <summary>
        /// Prepares the form for entering a new good code. It moves to the coding page, resets the
        /// default-quantity and order-point sections, and locks the grid and layout reset. It then
        /// enables the detail groups and clears the unit, GTIN, image, store and GS1 inputs.
        /// Exceptions are passed to HandleException.GetError rather than propagated.
        /// </summary>
        private void NewMode()
        {
            try
            {
                this.navigationAllPage.SelectedPage = this.navigationPCoding;
                DefQtyNewMode();
                OrderPointNewMode();
                grdProp.Enabled = false;
                btnResetLayout.Enabled = false;

                this.grpDetail.Enabled = this.grpDetail2.Enabled = this.grpDefaultQty.Enabled = true;
                this.txtFilter.Enabled = false;

                // ItemIndex 0 preselects the first unit, while the secondary unit is left empty.
                this.cmbGoodCodeUnit.ItemIndex = 0;
                this.cmbSecGoodCodeUnit.EditValue = null;
                // Sending Ctrl+Delete to the editor clears its value, and this is done only while
                // the editor is visible.
                if (this.cmbGTIN.Visible)
                {
                    ((DevExpress.XtraEditors.BaseEdit)this.cmbGTIN).SendKey(new KeyEventArgs(Keys.Control | Keys.Delete));
                }
                picGCImageForShow.LoadImageData = null;
                cmbStore.SetEditValue(null);
                // The GS1 editors are cleared only when the product setting
                // ActiveGS1ApplicationIdentifier is on.
                if (dtProduct.ActiveGS1ApplicationIdentifier)
                {
                    if (cmbMultiGTIN_GS1Config.Visible)
                    {
                        ((DevExpress.XtraEditors.BaseEdit)cmbMultiGTIN_GS1Config).SendKey(new KeyEventArgs(Keys.Control | Keys.Delete));
                    }
                    // The loop always takes index 0, so it keeps working as the collection
                    // shrinks. Each child is disposed after removal, because Controls.Remove by
                    // itself does not dispose it.
                    while (pnlGS1Config.Controls.Count > 0)
                    {
                        Control ch = pnlGS1Config.Controls[0];
                        pnlGS1Config.Controls.Remove(ch);
                        ch.Dispose();
                    }
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Returns the form to browsing. The grid, pagination, filter and layout reset become
        /// usable, and the detail groups lock. The header fields, both unit combos and the GTIN
        /// button re-enable, the property panel opens, and errors from the last validation are
        /// cleared.
        /// </summary>
        private void DefaultMode()
        {
            try
            {
                DefQtyDefaultMode();
                OrderPointDefaultMode();
                grdProp.Enabled = true;
                this.paginationCtrl.Enabled = true;
                btnResetLayout.Enabled = true;

                this.txtFilter.Enabled = true;
                this.grpDetail.Enabled = this.grpDetail2.Enabled = this.grpDefaultQty.Enabled = this.grpOrderPoints.Enabled = false;
                // Single throws if no button, or more than one, has the caption GTIN. The catch
                // then reports it, and the remaining steps of this method are skipped.
                this.txtSecGoodCode.Enabled = this.txtGoodCodeName.Enabled = this.txtGTIN.Enabled = this.cmbGTIN.Properties.Buttons.Single(fd => fd.Caption == "GTIN").Enabled = this.cmbGoodCodeUnit.Enabled = this.cmbSecGoodCodeUnit.Enabled = true;
                this.ChangeIsEnabledControlInPanelProp(true);
                this.errInvalidCode.Clear();
                // The focused-row handler is invoked directly, with previous and new row handles
                // both 0, instead of waiting for a real focus change.
                this.grdViewProp_FocusedRowChanged(this.grdViewProp, new FocusedRowChangedEventArgs(0, 0));
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Opens the detail groups for editing the focused good code. The header fields and the
        /// property panel are disabled first, and then each field whose entry in the permission
        /// list is granted is re-enabled. The grid, pagination and filter are locked, so the
        /// focused row cannot change while editing.
        /// </summary>
        private void EditMode()
        {
            try
            {
                DefQtyDefaultMode();
                OrderPointDefaultMode();
                btnResetLayout.Enabled = false;
                this.grdProp.Enabled = false;
                this.txtFilter.Enabled = false;
                this.grpDetail.Enabled = this.grpDetail2.Enabled = this.grpDefaultQty.Enabled = this.grpOrderPoints.Enabled = true;
                this.paginationCtrl.Enabled = false;

                // The button is fetched once so that the GTIN case in the loop below can enable it
                // together with txtGTIN.
                DevExpress.XtraEditors.Controls.EditorButton btnGTINObj = this.cmbGTIN.Properties.Buttons.Single(fd => fd.Caption == "GTIN");

                this.txtSecGoodCode.Enabled = this.txtGoodCodeName.Enabled = this.txtGTIN.Enabled = btnGTINObj.Enabled = this.cmbGoodCodeUnit.Enabled = false;
                this.ChangeIsEnabledControlInPanelProp(false);
                // Only entries named SecGoodCode, GoodCodeName, GTIN or GoodCodeUnit have an
                // effect. Each case asks GetButtonPermission with the whole list and the entry's
                // name.
                foreach (Model.View.ButtonPermission item in lstPermissionbtnEditCMDGoodCode)
                {
                    switch (item.ObjectNameEng)
                    {
                        case "SecGoodCode":
                            this.txtSecGoodCode.Enabled = General.Instance.GetButtonPermission(lstPermissionbtnEditCMDGoodCode, item.ObjectNameEng);
                            break;
                        case "GoodCodeName":
                            this.txtGoodCodeName.Enabled = General.Instance.GetButtonPermission(lstPermissionbtnEditCMDGoodCode, item.ObjectNameEng);
                            break;
                        case "GTIN":
                            this.txtGTIN.Enabled = btnGTINObj.Enabled = General.Instance.GetButtonPermission(lstPermissionbtnEditCMDGoodCode, item.ObjectNameEng);
                            break;
                        case "GoodCodeUnit":
                            this.cmbGoodCodeUnit.Enabled = General.Instance.GetButtonPermission(lstPermissionbtnEditCMDGoodCode, item.ObjectNameEng);
                            break;
                        default:
                            break;
                    }
                }
                // The property panel becomes editable again only when the focused row's ID has
                // zero transactions. A null ID cell throws on ToString, and the catch below
                // reports it.
                if (objGoodCode.GetTransactionCountOfGoodCodeByID(this.grdViewProp.GetFocusedRowCellValue("ID").ToString()) == 0)
                {
                    this.ChangeIsEnabledControlInPanelProp(true);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Sets Enabled on btnRefreshFilters and on each direct child of pnlProperties. Nested
        /// controls follow their parent, because a disabled WinForms container disables its
        /// children.
        /// </summary>
        private void ChangeIsEnabledControlInPanelProp(bool IsEnabled)
        {
            btnRefreshFilters.Enabled = IsEnabled;
            foreach (Control control in pnlProperties.Controls)
            {
                control.Enabled = IsEnabled;
            }
        }

        /// <summary>
        /// When the form works as a picker, focus goes to the filter box; otherwise it goes to the
        /// grid. IsShown is set before the layout handler is called directly with the Shown event's
        /// arguments.
        /// </summary>
        private void GoodCode_Shown(object sender, EventArgs e)
        {
            if (this.SelectableMode)
                this.txtFilter.Focus();
            else
            this.grdViewProp.Focus();

            this.IsShown = true;
            this.grdViewProp_Layout(sender, e);
        }

        /// <summary>
        /// An ItemIndex of -1 means nothing is chosen. In that case an error is set with its icon
        /// at the middle-left, and false is returned. Otherwise the error is removed by setting an
        /// empty message. Any exception is rethrown to the caller.
        /// </summary>
        private bool Validate_ComboBox(rdsComboBox Control)
        {

            try
            {
                if (Control.ItemIndex == -1)
                {
                    errInvalidCode.SetError(Control, "آیتمی انتخاب نشده است");
                    errInvalidCode.SetIconAlignment(Control, ErrorIconAlignment.MiddleLeft);
                    return false;
                }
                else
                    errInvalidCode.SetError(Control, "");
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Weight boxes are required only when dtProduct.GoodCodeValidWeights is true, and then
        /// only emptiness fails. For example, the text "0" passes. When the setting is off, the
        /// error is cleared and the box always passes.
        /// </summary>
        private bool Validate_TexBox(rdsTextBox txtControl)
        {
            if (dtProduct.GoodCodeValidWeights == true)
            {
                if (string.IsNullOrEmpty(txtControl.Text))
                {
                    errInvalidCode.SetError(txtControl, "وزن نامعتبر است");
                    errInvalidCode.SetIconAlignment(txtControl, ErrorIconAlignment.MiddleLeft);
                    return false;
                }
                else
                    errInvalidCode.SetError(txtControl, "");
                return true;
            }
            else
            {
                errInvalidCode.SetError(txtControl, "");
                return true;
            }

        }

        /// <summary>
        /// Casts the grid's editing control to a combo box editor and makes it typeable, with
        /// suggest-and-append autocomplete over its own items. The last such editor is kept in
        /// eComboBoxControl. For a column whose editor is not a combo box, the cast throws, and the
        /// catch reports it.
        /// </summary>
        private void grdLabels_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                eComboBoxControl = (DataGridViewComboBoxEditingControl)e.Control;
                eComboBoxControl.DropDownStyle = ComboBoxStyle.DropDown;
                eComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                eComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                eComboBoxControl.FlatStyle = FlatStyle.Popup;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes every control from pnlProperties, walking from the last index down so
                // the indexes not yet visited do not shift. CreateControls then rebuilds the
                // panel.
                int CountControl = pnlProperties.Controls.Count;
                for (int i = CountControl - 1; i >= 0; i--)
                {
                    pnlProperties.Controls.Remove(pnlProperties.Controls[i]);
                }
                CreateControls();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Binds the GTIN rows to cmbGTIN, with ID as the value and GTIN as the shown text, hides
        /// ID and GoodCodeID, and preselects the first row. With GS1 active, the same list instance
        /// also feeds cmbMultiGTIN_GS1Config, which is left with no selection (ItemIndex -1).
        /// </summary>
        private void FillcmbGTIN(List<Model.Table.GoodCode.GoodCodeGTIN_Row> lstGTIN)
        {
            try
            {
                this.cmbGTIN.Properties.DataSource = lstGTIN;
                this.cmbGTIN.Properties.ValueMember = "ID";
                this.cmbGTIN.Properties.DisplayMember = "GTIN";
                this.cmbGTIN.Properties.PopulateColumns();
                // Columns are looked up by name only after PopulateColumns has produced some, so
                // an editor with no columns skips the captioning.
                if (this.cmbGTIN.Properties.Columns.Count > 0)
                {
                    this.cmbGTIN.Properties.Columns["ID"].Visible = false;
                    this.cmbGTIN.Properties.Columns["GoodCodeID"].Visible = false;
                    this.cmbGTIN.Properties.Columns["GTIN"].Caption = "لیست GTIN";
                }
                this.cmbGTIN.ItemIndex = 0;

                if (dtProduct.ActiveGS1ApplicationIdentifier)
                {
                    cmbMultiGTIN_GS1Config.Properties.DataSource = lstGTIN;
                    cmbMultiGTIN_GS1Config.Properties.ValueMember = "ID";
                    cmbMultiGTIN_GS1Config.Properties.DisplayMember = "GTIN";
                    cmbMultiGTIN_GS1Config.Properties.PopulateColumns();
                    if (cmbMultiGTIN_GS1Config.Properties.Columns.Count > 0)
                    {
                        cmbMultiGTIN_GS1Config.Properties.Columns["ID"].Visible = false;
                        cmbMultiGTIN_GS1Config.Properties.Columns["GoodCodeID"].Visible = false;
                        cmbMultiGTIN_GS1Config.Properties.Columns["GTIN"].Caption = "لیست GTIN";
                    }
                    cmbMultiGTIN_GS1Config.ItemIndex = -1;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Adds a pseudo-row with ID -10, tied to SelectedID, to the caller's list, and adds it
        /// only once. SelectedID.Value throws when SelectedID is null. Because the list is changed
        /// in place, any editor already bound to the same instance sees the row too.
        /// </summary>
        private void FillCmbDfGTIN(List<Model.Table.GoodCode.GoodCodeGTIN_Row> lstGTIN)
        {
            try
            {
                if (!lstGTIN.Any(x => x.ID == -10))
                {
                    lstGTIN.Add(new Model.Table.GoodCode.GoodCodeGTIN_Row() { ID = -10, GoodCodeID = SelectedID.Value, GTIN = "کد کالا" });
                }
                this.cmbDfQtyGTIN.Properties.DataSource = lstGTIN;
                this.cmbDfQtyGTIN.Properties.ValueMember = "ID";
                this.cmbDfQtyGTIN.Properties.DisplayMember = "GTIN";
                this.cmbDfQtyGTIN.Properties.ForceInitialize();
                this.cmbDfQtyGTIN.Properties.PopulateColumns();
                if (this.cmbDfQtyGTIN.Properties.Columns.Count > 0)
                {
                    this.cmbDfQtyGTIN.Properties.Columns["ID"].Visible = false;
                    this.cmbDfQtyGTIN.Properties.Columns["GoodCodeID"].Visible = false;
                    this.cmbDfQtyGTIN.Properties.Columns["GTIN"].Caption = "لیست GTIN";
                }
                // The count includes the -10 row; for example, 2 GTINs give a count of 3.
                this.LstGTINCount = lstGTIN.Count;
                this.cmbDfQtyGTIN.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Binds stores to cmbOPStore, keyed by StoreID and showing Name. Every listed column
        /// except Code and Name is hidden, and the popup is sized to fit its content. A listed
        /// field missing from StoreRow makes the name lookup throw, and the catch reports it.
        /// </summary>
        private void FillCmbOPStore(List<Model.Table.Store.StoreRow> lstStore)
        {
            try
            {
                this.cmbOPStore.Properties.DataSource = lstStore;
                this.cmbOPStore.Properties.ValueMember = "StoreID";
                this.cmbOPStore.Properties.DisplayMember = "Name";
                this.cmbOPStore.Properties.ForceInitialize();
                this.cmbOPStore.Properties.PopulateColumns();
                if (this.cmbOPStore.Properties.Columns.Count > 0)
                {
                    this.cmbOPStore.Properties.Columns["StoreID"].Visible = false;
                    this.cmbOPStore.Properties.Columns["GroupName"].Visible = false;
                    this.cmbOPStore.Properties.Columns["GroupCode"].Visible = false;
                    this.cmbOPStore.Properties.Columns["UserXStoreID"].Visible = false;
                    this.cmbOPStore.Properties.Columns["IsSelect"].Visible = false;
                    this.cmbOPStore.Properties.Columns["IsStuffStore"].Visible = false;
                    this.cmbOPStore.Properties.Columns["StoreTypeName"].Visible = false;
                    this.cmbOPStore.Properties.Columns["HasFullAccess"].Visible = false;
                    this.cmbOPStore.Properties.Columns["HasSourceAccess"].Visible = false;
                    this.cmbOPStore.Properties.Columns["HasDestinationAccess"].Visible = false;
                    this.cmbOPStore.Properties.Columns["CheckQC"].Visible = false;
                    this.cmbOPStore.Properties.Columns["IsCheckGoodCode"].Visible = false;
                    this.cmbOPStore.Properties.Columns["IsCheckReturnDoc"].Visible = false;
                    this.cmbOPStore.Properties.Columns["IsActiveFEFO"].Visible = false;
                    this.cmbOPStore.Properties.Columns["NameEng"].Visible = false;
                    this.cmbOPStore.Properties.Columns["Code"].Caption = "کد انبار";
                    this.cmbOPStore.Properties.Columns["Name"].Caption = "نام انبار";
                }
                this.cmbOPStore.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Every text change reloads the grid from page 1 through FillGrid(true, 1), then returns
        /// focus to the filter box.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.FillGrid(true, 1);
                txtFilter.Focus();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Acts only in selectable mode. Otherwise a double-click does nothing.
        /// </summary>
        private void grdviewProp_DoubleClick(object sender, EventArgs e)
        {
            if (!this.SelectableMode)
                return;
            // Acts only when exactly one row is selected and the focused handle is a data row, not
            // a group row or the filter row.
            if (this.grdViewProp.SelectedRowsCount == 1 && !this.grdViewProp.IsGroupRow(this.grdViewProp.FocusedRowHandle) && !this.grdViewProp.IsFilterRow(this.grdViewProp.FocusedRowHandle))
            {
                // Appends "<value>" to SelectedGoodCodeText for each visible column except
                // OrderPoint and SecGoodCode, in column collection order. A null or empty cell
                // gives "<>". For example, cells A1 and Bolt add "<A1><Bolt>". The text is
                // appended to and is not reset first.
                for (int i = 0; i < this.grdViewProp.Columns.Count; i++)
                {
                    if (this.grdViewProp.Columns[i].Visible && this.grdViewProp.Columns[i].FieldName != "OrderPoint" && grdViewProp.Columns[i].FieldName != "SecGoodCode" && this.grdViewProp.Columns[i].FieldName != "OrderPoint")
                    {
                        object property = this.grdViewProp.GetFocusedRowCellValue(this.grdViewProp.Columns[i]);
                        this.SelectedGoodCodeText += "<" + (property.IsNullOrEmpty() ? "" : this.grdViewProp.GetFocusedRowCellValue(this.grdViewProp.Columns[i]).ToString()) + ">";
                    }
                }



                // IsStuffSelected comes from the rdBatchGC_select radio button. A null GoodCode,
                // GoodCodeName or SecGoodCode cell throws on ToString here.
                this.GoodCodeSelected = new Model.View.GoodCodeFormSelectedModel()
                {
                    IsStuffSelected = this.rdBatchGC_select.Checked,
                    ID = this.grdViewProp.GetFocusedRowCellValue("ID").ToInt32(),
                    GoodCode = this.grdViewProp.GetFocusedRowCellValue("GoodCode").ToString(),
                    GoodCodeName = this.grdViewProp.GetFocusedRowCellValue("GoodCodeName").ToString(),
                    SecGoodCode = this.grdViewProp.GetFocusedRowCellValue("SecGoodCode").ToString(),
                    IsWeste = this.grdViewProp.GetFocusedRowCellValue("IsWeste").ToBoolean()
                };

                this.IsSelectedItem = true;
            }

            // The dialog ends as Cancel without being disposed, so the caller can read GoodCodeSelected and
            // IsSelectedItem afterwards. It also ends when no single data row is focused, and
            // then IsSelectedItem is not set here.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Acts only when ISWithoutGoodCode is set and the text does not match the FormatCodeLabel
        /// pattern. It pads the text with "_" to lenghtGoodCode and masks each position against
        /// FormatCodeChar: '0' needs a digit, 'A' or 'a' a Latin letter or space, and any other
        /// mask character forces "_". For example, mask "00AA" with input "1x2" gives "1x2_", then
        /// "1___". Validation is not cancelled; focus and selection return to the box.
        /// </summary>
        private void txtGoodCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.ISWithoutGoodCode)
            {
                if (Regex.IsMatch(this.txtGoodCode.Text, this.FormatCodeLabel) == false)
                {
                    if (lenghtGoodCode > this.txtGoodCode.Text.Length)
                    {
                        this.txtGoodCode.Text = this.txtGoodCode.Text.PadRight(lenghtGoodCode, '_');
                    }
                    // Only the first lenghtGoodCode positions are masked, so characters after them
                    // in longer text are left as they are.
                    for (int i=0;i< lenghtGoodCode;i++)
                    {
                        if(i< FormatCodeChar.Length)
                        {
                            switch (FormatCodeChar[i])
                            {
                                case '0':
                                    if ("0123456789".Contains(txtGoodCode.Text[i]))
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        this.txtGoodCode.Text = this.txtGoodCode.Text.Remove(i, 1).Insert(i, "_");
                                        continue;

                                    }
                                case 'A':
                                case 'a':
                                    // The pattern is tested on a one-character string, so "^"
                                    // together with a single class match the whole character.
                                    if (Regex.IsMatch(txtGoodCode.Text[i].ToString(), "^[a-zA-Z ]"))
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        this.txtGoodCode.Text = this.txtGoodCode.Text.Remove(i, 1).Insert(i, "_");
                                        continue;

                                    }
                                default:
                                    this.txtGoodCode.Text = this.txtGoodCode.Text.Remove(i, 1).Insert(i, "_");
                                    continue;
                            }
                        }
                        // Reached only when i is past the end of FormatCodeChar, because every
                        // switch branch continues the loop. Such positions always become "_".
                        this.txtGoodCode.Text = this.txtGoodCode.Text.Remove(i, 1).Insert(i, "_");
                    }
                    // A mask length different from lenghtGoodCode is a settings mismatch, and an
                    // error message tells the user so.
                    if (lenghtGoodCode != FormatCodeChar.Length)
                    {
                        rdsMessageBox.Show("طول کد کالا با تعداد کاراکترهای آن مطابقت ندارد. جهت تصحیح تنظیمات برنامه، لطفاً با پشتیبانی تماس بگیرید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    this.txtGoodCode.Focus();
                    txtGoodCode.SelectAll();
                }
            }
        }

        /// <summary>
        /// In selectable mode, each resize saves the width and height as strings. The registry
        /// subkey is chosen by rdBatchGC_select, so the two picker kinds keep separate sizes.
        /// </summary>
        private void GoodCode_Resize(object sender, EventArgs e)
        {
            if (this.SelectableMode)
            {
                Utility.Classes.RegisteryManager.WriteStringValue(this.rdBatchGC_select.Checked ? regSubKeyStuff : regSubKey, "W", this.Width.ToString(), true);
                Utility.Classes.RegisteryManager.WriteStringValue(this.rdBatchGC_select.Checked ? regSubKeyStuff : regSubKey, "H", this.Height.ToString(), true);
            }
        }

        private void cmbGoodCodeUnit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Button index 1 opens the unit-definition dialog modally, then reloads units from
                // GetGoodCodeUnit. The units are rebound with GoodCodeUnitID as the value, and
                // every column except UnitName is hidden.
                if (e.Button.Index == 1)
                {
                    PackingUI.GoodCodeUnit objGoodCodeUnit = new PackingUI.GoodCodeUnit();
                    objGoodCodeUnit.ShowDialog();
                    DataTable dt = new DataTable();
                    dt = objGoodCode.GetGoodCodeUnit();
                    this.cmbGoodCodeUnit.Properties.DataSource = dt;
                    this.cmbGoodCodeUnit.Properties.ValueMember = "GoodCodeUnitID";
                    this.cmbGoodCodeUnit.Properties.DisplayMember = "UnitName";
                    this.cmbGoodCodeUnit.Properties.PopulateColumns();
                    if (this.cmbGoodCodeUnit.Properties.Columns.Count > 0)
                    {
                        foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo col in this.cmbGoodCodeUnit.Properties.Columns)
                        {
                            if (col.FieldName != "UnitName")
                            {
                                col.Visible = false;
                            }
                        }
                        this.cmbGoodCodeUnit.Properties.Columns["UnitName"].Caption = "انتخاب";
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void cmbSecGoodCodeUnit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Works like the primary unit combo's handler, but rebinds cmbSecGoodCodeUnit
                // after the unit dialog closes.
                if (e.Button.Index == 1)
                {
                    PackingUI.GoodCodeUnit objGoodCodeUnit = new PackingUI.GoodCodeUnit();
                    objGoodCodeUnit.ShowDialog();
                    DataTable dt = new DataTable();
                    dt = objGoodCode.GetGoodCodeUnit();
                    this.cmbSecGoodCodeUnit.Properties.DataSource = dt;
                    this.cmbSecGoodCodeUnit.Properties.ValueMember = "GoodCodeUnitID";
                    this.cmbSecGoodCodeUnit.Properties.DisplayMember = "UnitName";
                    this.cmbSecGoodCodeUnit.Properties.PopulateColumns();
                    if (this.cmbSecGoodCodeUnit.Properties.Columns.Count > 0)
                    {
                        foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo col in this.cmbSecGoodCodeUnit.Properties.Columns)
                        {
                            if (col.FieldName != "UnitName")
                            {
                                col.Visible = false;
                            }
                        }
                        this.cmbSecGoodCodeUnit.Properties.Columns["UnitName"].Caption = "انتخاب";
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Only the button captioned GTIN acts. In edit mode, the GTIN dialog opens for the focused
        /// row's ID with the combo's current list. After it closes, the list it holds refills both
        /// cmbGTIN and cmbDfQtyGTIN, and the using block then disposes the dialog. Outside edit
        /// mode, a warning is shown instead.
        /// </summary>
        private void cmbGTIN_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Caption == "GTIN")
                {
                    
                    if (this.btnActions.IsEditMode)
                    {
                        using (var objGoodCodeGTIN = new GoodCodeGTIN(((DevExpress.XtraGrid.Views.Base.ColumnView)(this.grdViewProp)).GetFocusedRowCellValue("ID").ToString()))
                        {
                            // The cast expects cmbGTIN to have been bound to a List by
                            // FillcmbGTIN. If it was not, the cast throws, and the catch reports
                            // it.
                            objGoodCodeGTIN.ListGoodCodeGTIN = (List<Model.Table.GoodCode.GoodCodeGTIN_Row>)this.cmbGTIN.Properties.DataSource;
                            objGoodCodeGTIN.ShowDialog();
                            this.FillcmbGTIN(objGoodCodeGTIN.ListGoodCodeGTIN);
                            this.FillCmbDfGTIN(objGoodCodeGTIN.ListGoodCodeGTIN);
                        }
                    }
                    else
                        rdsMessageBox.Show("ابتدا کد کالا را ذخیره کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }
    }
}
