/*
 * Event handlers and helpers for the base-definition settings form. They keep its check boxes,
 * radio buttons and combo boxes consistent with each other, load choices from the property, store
 * and menu data, and open separate settings dialogs. Several handlers set a control's Checked or
 * Enabled state, which can raise further CheckedChanged handlers. Two guards stop a value loaded
 * from storage from being written straight back: the IsAutoChangechkCheckReturnDoc flag, and
 * detaching a handler while a control is set. Handlers that call the database or open dialogs
 * catch exceptions and show the message instead of letting them reach the caller.
 */
using SelraRio.Asset;
using SelraRio.BusinessLogic;
using SelraRio.Classes;
using SelraRio.PackingUI;
using Model;
using SharedLibrary;
using SharedLibrary.Store;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SelraRio
{
    public partial class BaseDefinition : DevExpress.XtraEditors.XtraForm
    {
        private void cmbTrackingProp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing changes until IsCmbTrackingLoadDataCompleted is set, so binding the combo
            // during load does not touch the repeat check box. When the chosen property's
            // IsTracking has no value, repeat tracking is turned off and locked, and the early
            // return keeps the later line from enabling it again.
            if (IsCmbTrackingLoadDataCompleted && !cmbTrackingProp.SelectedValue.IsNull())
            {
                var GetProp = GoodPropertyManager.GetPropertiesByID(cmbTrackingProp.SelectedValue.ToInt32());
                if (!GetProp.IsTracking.HasValue)
                {
                    chkRepeatingPropTracking.Checked = false;
                    chkRepeatingPropTracking.Enabled = false;
                    return;
                };
            }
            // A property whose IsTracking has a value, or no selection at all, leaves the repeat
            // check box enabled.
            if (IsCmbTrackingLoadDataCompleted == true)
                chkRepeatingPropTracking.Enabled = true;
        }

        private void rdioChkPermissionInReceipt_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing the "not check" option disables all four receipt-permission check boxes.
            // Any other choice re-enables only the full option; the three partial checks stay
            // disabled until the full option is cleared.
            if (rdioNotChkPermissionInReceipt.Checked)
            {
                chkTypeChkPermissionInReceipt.Enabled = chkQtyChkPermissionInReceipt.Enabled = chkFromToChkPermissionInReceipt.Enabled = chkFullChkPermissionInReceipt.Enabled = false;
                return;
            }
            chkFullChkPermissionInReceipt.Enabled = true;
        }

        private void chkFullChkPermissionInReceipt_CheckedChanged(object sender, EventArgs e)
        {
            // The full option and the three partial checks (type, quantity, from-to) exclude each
            // other. While full is checked, the partial ones are greyed out, and clearing full
            // makes them available again.
            if (chkFullChkPermissionInReceipt.Checked)
            {
                chkTypeChkPermissionInReceipt.Enabled = chkQtyChkPermissionInReceipt.Enabled = chkFromToChkPermissionInReceipt.Enabled = false;
            }
            else
            {
                chkTypeChkPermissionInReceipt.Enabled = chkQtyChkPermissionInReceipt.Enabled = chkFromToChkPermissionInReceipt.Enabled = true;
            }
            if (chkTypeChkPermissionInReceipt.Checked == false && chkQtyChkPermissionInReceipt.Checked == false && chkFromToChkPermissionInReceipt.Checked == false && chkFullChkPermissionInReceipt.Checked == false && chkTypeChkPermissionInReceipt.Enabled == false)
            {
                rdioNotChkPermissionInReceipt.Checked = true;
            }
        }

        private void chkChkAllPermissionInReceipt_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking all three partial checks is turned into the full option instead. Through the
            // full check box's own handler, when that handler is attached, this disables the
            // three.
            if (chkTypeChkPermissionInReceipt.Checked && chkQtyChkPermissionInReceipt.Checked && chkFromToChkPermissionInReceipt.Checked)
            {
                chkFullChkPermissionInReceipt.Checked = true;
                return;
            }
            // When nothing at all is ticked, the selection falls back to the "not check" radio
            // button.
            if (chkTypeChkPermissionInReceipt.Checked == false && chkQtyChkPermissionInReceipt.Checked == false && chkFromToChkPermissionInReceipt.Checked == false && chkFullChkPermissionInReceipt.Checked == false)
            {
                rdioNotChkPermissionInReceipt.Checked = true;
            }
        }

        private void cmbAllStore_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The flag is raised before Checked is set from the selected StoreRow, so
                // chkCheckReturnDoc_CheckedChanged returns at once and does not write the loaded
                // value back to storage. The flag is cleared even when nothing is selected.
                if (cmbAllStore.SelectedItem != null)
                {
                    IsAutoChangechkCheckReturnDoc = true;
                    chkCheckReturnDoc.Checked = ((Model.Table.Store.StoreRow)(cmbAllStore.SelectedItem)).IsCheckReturnDoc;
                }
                IsAutoChangechkCheckReturnDoc = false;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }

        }

        private void chkCheckReturnDoc_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Changes made by cmbAllStore_SelectedIndexChanged are only displays of stored
                // data and are ignored here.
                if (IsAutoChangechkCheckReturnDoc)
                    return;
                // Only the store ID is sent to the manager, not the new check state. The value is
                // parsed into an int first, so a missing or non-numeric SelectedValue skips the
                // update.
                if (!cmbAllStore.SelectedValue.IsNull() && int.TryParse(cmbAllStore.SelectedValue.ToString(), out int id))
                {
                    objStoreManager.UpdateStoreIsCheckReturnDocByID(id.ToString());
                    // The list is reloaded so each StoreRow carries the value now in storage; the
                    // reload also clears the selection.
                    FillcmbAllStore();
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }

        }
        private void FillcmbAllStore()
        {
            try
            {
                cmbAllStore.DataSource = objStoreManager.GetStoreList();
                cmbAllStore.DisplayMember = "Name";
                cmbAllStore.ValueMember = "StoreID";
                // Setting the index to -1 leaves no store preselected after binding, so the user
                // must pick one.
                cmbAllStore.SelectedIndex = -1;
                cmbAllStore.SelectedIndexChanged += cmbAllStore_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }

        }

        private void btnApi_Click(object sender, EventArgs e)
        {
            try
            {
                BaseDefinitionApi frm = new BaseDefinitionApi();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }

        }

        private void btnPropDiagram_Click(object sender, EventArgs e)
        {
            try
            {
                PropertiesDiagram frm = new PropertiesDiagram();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }

        }

        private void chkSeqPropCheckInPacking_CheckedChanged(object sender, EventArgs e)
        {
            grbSeqPropCheckInPacking.Enabled = chkSeqPropCheckInPacking.Checked;
        }

        private void PDAConfig_Click(object sender, EventArgs e)
        {
            try
            {
                // One handler serves both PDA buttons and picks the dialog by the sender control's
                // Name. A sender with any other name opens nothing.
                var btnName = ((System.Windows.Forms.Control)sender).Name;
                if (btnName == "btnPDAConfigAdroid")
                {
                    BaseDefinitionPDAConfig frm = new BaseDefinitionPDAConfig();
                    frm.ShowDialog();
                }
                else if (btnName == "btnPDAConfigWin")
                {
                    BaseDefinitionPDAConfigWin frm = new BaseDefinitionPDAConfigWin();
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }

        }

        private void btnLabelCustomization_Click(object sender, EventArgs e)
        {
            try
            {
                LabelCustomization frm = new LabelCustomization();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }

        }

        private void btnDivideMergeConfig_Click(object sender, EventArgs e)
        {
            try
            {
                BaseDefinitionDivideMergeConfig frm = new BaseDefinitionDivideMergeConfig(ProductID);
                frm.ShowDialog();
                // When the dialog reports ReLoadSetting, the cached ProductManager.Product is
                // cleared so it is loaded again, and client change data is flagged for all types.
                if (frm.ReLoadSetting == true)
                {
                    BusinessLogic.ProductManager.Product = null;
                    new ClientChangeDataManager().UpdateClientChangeDataAll_TypesChange(true);
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }

        }

        private void btnSet2NullPropIDTrackingProcess_Click(object sender, EventArgs e)
        {
            // An index of -1 leaves the combo with no property selected, so the setting can be
            // emptied.
            cmbPropIDTrackingProcess.SelectedIndex = -1;
        }

        private void chkHasCustomization_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (MenuTree.SelectedNode != null)
                {
                    // Single quotes in the node name are doubled so the name fits inside the
                    // quoted SQL literal; a null name becomes an empty string.
                    string menuName = (MenuTree.SelectedNode.Name ?? string.Empty).Replace("'", "''");
                    // Stores the check box state as HasCustomization: 1 when checked, 0 when
                    // cleared.
                    TransactionManager.ExecuteQuery($"UPDATE dbo.Menu SET HasCustomization = {(chkHasCustomization.Checked ? 1 : 0)} WHERE MenuName = '{menuName}'", false);
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }
        }

        private void MenuTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (MenuTree.SelectedNode != null)
                {
                    string menuName = (MenuTree.SelectedNode.Name ?? string.Empty).Replace("'", "''");
                    // The stored flag for the selected menu is read so the check box can show it.
                    var dtMenu = TransactionManager.ExecuteQuery($"SELECT HasCustomization FROM dbo.Menu WHERE MenuName = '{menuName}'", true);
                    lblSelectedMenuFromTree.Text = MenuTree.SelectedNode.Name;
                    // When no Menu row matches the name, the check box keeps its previous state.
                    if (dtMenu.Rows.Count != 0)
                    {
                        // The handler is detached while the loaded value is shown, so showing it
                        // does not run the UPDATE in chkHasCustomization_CheckedChanged. It is
                        // attached again right after.
                        chkHasCustomization.CheckedChanged -= chkHasCustomization_CheckedChanged;
                        chkHasCustomization.Checked = dtMenu.Rows[0][0].ToBoolean();
                        chkHasCustomization.CheckedChanged += chkHasCustomization_CheckedChanged;
                    }
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }
        }
        private void chkActivePalettingDuringProductionAuto_CheckedChanged(object sender, EventArgs e)
        {
            cmbPropIDForPalettingDuringProduction.Enabled = chkActivePalettingDuringProductionAuto.Checked;
        }

        private void chkActivePalettingDuringProduction_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment copies the main box's state into all three settings. For
            // example, checking it enables the auto option, and also ticks and enables "set pallet
            // in labeling"; clearing it unticks and disables both.
            chkActivePalettingDuringProductionAuto.Enabled = chkSetPalletInLabeling.Checked = chkSetPalletInLabeling.Enabled = chkActivePalettingDuringProduction.Checked;
        }

        private void rdoFormula_Click(object sender, EventArgs e)
        {
            // The formula dialog opens only in edit mode. It is given the ID cell of the first
            // selected grid row.
            if (rdoFormula.Checked && EditBool)
            {
                int objectID = GridProp.SelectedRows[0].Cells["ID"].Value.ToInt32();
                PropertiesFormulaDef frm = new PropertiesFormulaDef(objectID);
                frm.ShowDialog();
            }
        }

        private void chkActiveSamePartsSerial_CheckedChanged(object sender, EventArgs e)
        {
            // The property combo and the two dependent controls follow the main check box. Turning
            // it on fills the property combo; turning it off clears the selection and unbinds the
            // dependent lists, so no old choices remain.
            cmbPropOfSamePartsSerial.Enabled = cblSamePartsSerialPropHereditary.Enabled = chkSamePartsSerialPropCheckInPacking.Enabled = chkActiveSamePartsSerial.Checked;
            if (chkActiveSamePartsSerial.Checked)
                objBaseDefinitionClass.FillCmbPropIdForAllCombobox(ProductID, cmbPropOfSamePartsSerial, false, new int[1], false, -1);
            else
            {
                cmbPropOfSamePartsSerial.SelectedIndex = -1;
                cblSamePartsSerialPropHereditary.DataSource = null;
                cmbSamePartsSerialPropCheckInPacking_S.DataSource = null;
                cmbSamePartsSerialPropCheckInPacking_D.DataSource = null;
            }
        }

        private void chkSamePartsSerialPropCheckInPacking_CheckedChanged(object sender, EventArgs e)
        {
            grpSamePartsSerialPropCheckInPacking.Enabled = chkSamePartsSerialPropCheckInPacking.Checked;
        }

        private void FillControlOfSamePartsSerialProp(int selectedPropID)
        {
            try
            {
                // The argument is the combo's SelectedIndex, so -1 (no selection) leaves the
                // dependent controls unchanged.
                if (selectedPropID > -1)
                {
                    // The property chosen as the same-parts serial key is left out, so it cannot
                    // also be picked as a hereditary or checked property.
                    List<SharedLibrary.Prop.GoodPropertyModel> GetList = objProperty.GetBothPropListByProductID(ProductID, false).Where(w => w.ID != cmbPropOfSamePartsSerial.SelectedValue.ToInt32()).ToList();

                    cblSamePartsSerialPropHereditary.DataSource = GetList;
                    cblSamePartsSerialPropHereditary.DisplayMember = "Name";
                    cblSamePartsSerialPropHereditary.ValueMember = "ID";

                    // Only properties with SelectionMode 0 can be chosen for the packing check.
                    // Each combo gets its own list from a separate ToList call, so the two combos
                    // do not bind to the same list object.
                    cmbSamePartsSerialPropCheckInPacking_S.DataSource = GetList.Where(w => w.SelectionMode == 0).ToList();
                    cmbSamePartsSerialPropCheckInPacking_S.ValueMember = "ID";
                    cmbSamePartsSerialPropCheckInPacking_S.DisplayMember = "Name";

                    cmbSamePartsSerialPropCheckInPacking_D.DataSource = GetList.Where(w => w.SelectionMode == 0).ToList();
                    cmbSamePartsSerialPropCheckInPacking_D.ValueMember = "ID";
                    cmbSamePartsSerialPropCheckInPacking_D.DisplayMember = "Name";
                }
            }
            catch (Exception ex)
            {
                SelraRio.BusinessLogic.HandleException.GetError(ex);

            }
        }

        /// <summary>
        /// SelectionChangeCommitted is raised only for a user's choice, not for a change made in
        /// code, so filling the combo programmatically does not rebuild these lists.
        /// </summary>
        private void cmbPropOfSamePartsSerial_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FillControlOfSamePartsSerialProp(cmbPropOfSamePartsSerial.SelectedIndex);
        }

        private void btnStuffWareHouseSetting_Click(object sender, EventArgs e)
        {
            try
            {
                BaseDefinitionStuffWareHouseSetting frm = new BaseDefinitionStuffWareHouseSetting();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }
        }

        private void chkAutoDocument_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkSuppliesByProductPermission_CheckedChanged(object sender, EventArgs e)
        {
            // The product-permission options for supplies and for exit exclude each other:
            // checking one clears and locks the other, and clearing it unlocks the other again.
            if (chkSuppliesByProductPermission.Checked == true)
            {
                chkExitPermissionByProductPermission.Checked = false;
                chkExitPermissionByProductPermission.Enabled = false;
            }
            else
            {
                chkExitPermissionByProductPermission.Enabled = true;
            }
        }

        private void chkExitPermissionByProductPermission_CheckedChanged(object sender, EventArgs e)
        {
            if (chkExitPermissionByProductPermission.Checked == true)
            {
                chkSuppliesByProductPermission.Checked = false;
                chkSuppliesByProductPermission.Enabled = false;
            }
            else
            {
                chkSuppliesByProductPermission.Enabled = true;
            }
        }

        private void btnDistribitionSetting_Click(object sender, EventArgs e)
        {
            try
            {
                BaseDefinitionDistribitionSetting frm = new BaseDefinitionDistribitionSetting();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }
        }

        private void btnDorrilinDelivery_Click(object sender, EventArgs e)
        {
            try
            {
                BaseDefinitionDorrilinDelivery frm = new BaseDefinitionDorrilinDelivery();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }

        }

        private void btnAssetCongif_Click(object sender, EventArgs e)
        {
            Config frm = new Config();
            frm.ShowDialog();
        }

        private void btnSubProduct_Click(object sender, EventArgs e)
        {
            try
            {
                BaseDefinitionSubProduct frm = new BaseDefinitionSubProduct(ProductID);
                frm.ShowDialog();
                if (frm.ReLoadSetting)
                {
                    BusinessLogic.ProductManager.Product = null;
                    new ClientChangeDataManager().UpdateClientChangeDataAll_TypesChange(true);
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }
        }

        private void btnDashboardReports_Click(object sender, EventArgs e)
        {
            try
            {
                BaseDefinitionDashboard frm = new BaseDefinitionDashboard();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }
        }

        private void chkDeActiveQtyInRecipt_CheckedChanged(object sender, EventArgs e)
        {
            // Deactivating quantity in receipt forces the serial-quantity check on and locks it;
            // clearing it only unlocks the check and leaves its value.
            if (chkDeActiveQtyInRecipt.Checked)
            {
                chkIsCheckSerialQtyInRec.Checked = true;
                chkIsCheckSerialQtyInRec.Enabled = false;
            }
            else
                chkIsCheckSerialQtyInRec.Enabled = true;
        }

        private void chkShowExpireDateWarning_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Turning the warning on loads the property choices and preselects the first one.
                // Turning it off unbinds the list and disables the combo, so no property stays
                // selected.
                if (chkShowExpireDateWarning.Checked == true)
                {
                    cmbExpireDateWarningProp.Enabled = true;
                    cmbExpireDateWarningProp.DataSource = objProperty.GetListPropFromLocal(true, false, 5);
                    cmbExpireDateWarningProp.ValueMember = "ID";
                    cmbExpireDateWarningProp.DisplayMember = "Name";
                    cmbExpireDateWarningProp.SelectedIndex = 0;
                }
                else
                {
                    cmbExpireDateWarningProp.DataSource = null;
                    cmbExpireDateWarningProp.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }
        }

        private void chkIsActiveQtyInSerialWarehouse_CheckedChanged(object sender, EventArgs e)
        {
            // When the serial-warehouse quantity option is off, both receipt quantity checks are
            // forced on and locked. Turning it back on only unlocks them and leaves their values
            // as they were.
            if (!((DevExpress.XtraEditors.CheckEdit)sender).Checked)
            {
                chkIsCheckSerialQtyInRec.Checked = true;
                chkIsCheckSerialQtyInRec.Enabled = false;
                chkDeActiveQtyInRecipt.Checked = true;
                chkDeActiveQtyInRecipt.Enabled = false;
            }
            else
            {
                chkIsCheckSerialQtyInRec.Enabled = true;
                chkDeActiveQtyInRecipt.Enabled = true;
            }
        }
        /// <summary>
        /// Applies the same rule as chkIsActiveQtyInSerialWarehouse_CheckedChanged, but reads the
        /// check box directly instead of the event sender, so it can run outside that event.
        /// </summary>
        private void setIsActiveQtyInSerialWarehousCheckboxes()
        {
            if (!chkIsActiveQtyInSerialWarehouse.Checked)
            {
                chkIsCheckSerialQtyInRec.Checked = true;
                chkIsCheckSerialQtyInRec.Enabled = false;
                chkDeActiveQtyInRecipt.Checked = true;
                chkDeActiveQtyInRecipt.Enabled = false;
            }
            else
            {
                chkIsCheckSerialQtyInRec.Enabled = true;
                chkDeActiveQtyInRecipt.Enabled = true;
            }
        }

        private void chkIsMultiValue_CheckedChanged(object sender, EventArgs e)
        {
            // Turning on multi-value while editing warns the user to drop the single-value column
            // from the Good and GoodCode tables. The column name is the row's NameEng plus "ID";
            // for example, NameEng "Color" gives "ColorID".
            if (EditBool && chkIsMultiValue.Checked)
            {
                string ColumnName = GridProp.SelectedRows[0].Cells["NameEng"].Value.ToString() + "ID";
                rdsMessageBox.Show($"اگر ستون \"{ColumnName}\" در جداول \"Good\" و \"GoodCode\" ایجاد شده است، آن را از این جداول حذف کنید.", "توجه");
            }
            // While the form can be saved, the parent combo is refilled for the new multi-value
            // setting and its selection is cleared, so a parent that no longer fits the list is
            // not kept.
            if (btnSave.Enabled)
            {
                objBaseDefinitionClass.FillCmbProps(cmbParent, false, true, chkIsMultiValue.Checked);
                cmbParent.SelectedIndex = -1;
            }
            // The value check is only offered for multi-value properties.
            chkCheckValue.Enabled = chkIsMultiValue.Checked;

        }

        private void btnCustomReport_Click(object sender, EventArgs e)
        {
            try
            {
                BaseDefinitionCustomReportConfig frm = new BaseDefinitionCustomReportConfig();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Follows the standard dispose pattern: the designer's components container is
            // released only on an explicit dispose, then the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
