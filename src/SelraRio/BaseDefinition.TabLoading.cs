/*
 * Loads a product's saved settings into the tabs of a definition form each time a different tab is
 * selected. tabControl1_SelectedIndexChanged can first reset ProductManager.Product when
 * reLoadSetting is set, then reads the product view model and branches on the selected tab's Name,
 * copying model values into that tab's checkboxes, combos, text boxes and grids. The helper
 * methods below fill the property grid, the label group list, the two serial item grids, a
 * three-column property grid and the menu tree's check marks. They share form fields such as
 * ProductID, lstItem, lstSelectedItem, lstFunction and InvoiceConfigClass. Each method catches its
 * own exceptions and passes them to HandleException.GetError, except SetCheckedTreeNode, which
 * rethrows to its caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Product;
using SharedLibrary.Prop;
using Utility;

namespace SelraRio
{
    public partial class BaseDefinition : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebinds GridProp to the product's properties and shows only the Name, NameEng and
        /// IsTracking columns with localized headers. The tab handler later reads the ID, Name and
        /// NameEng cells of these rows, so all three must stay in the table returned by
        /// GetPropByProductID.
        /// </summary>
        void FillPropGrid(int ProductID)
        {
            DataTable dt = new DataTable();
            try
            {
                // The selection is captured before the rebinding and restored at the end, so the
                // user keeps the same row position after a refresh.
                int index = General.GetGridSelectedIndex(GridProp);
                dt = objProperty.GetPropByProductID(ProductID);
                GridProp.DataSource = dt;

                foreach (var col in GridProp.Columns)
                {
                    // Only columns whose exact runtime type is a text box or check box column are
                    // hidden, because GetType is compared directly. Subclasses and other column
                    // kinds keep their current visibility.
                    if (col.GetType() == typeof(System.Windows.Forms.DataGridViewTextBoxColumn))
                        (col as System.Windows.Forms.DataGridViewTextBoxColumn).Visible = false;
                    else if (col.GetType() == typeof(System.Windows.Forms.DataGridViewCheckBoxColumn))
                        (col as System.Windows.Forms.DataGridViewCheckBoxColumn).Visible = false;
                }
                GridProp.Columns["Name"].HeaderText = "نام ويژگي";
                GridProp.Columns["Name"].Visible = true;

                GridProp.Columns["NameEng"].HeaderText = "نام لاتين ويژگي";
                GridProp.Columns["NameEng"].Visible = true;

                GridProp.Columns["IsTracking"].HeaderText = "ردیابی";
                GridProp.Columns["IsTracking"].Visible = true;
                General.SetGridSelectedIndex(GridProp, index);
            }
            catch (Exception ex)
            {
                // Any failure is passed to the shared handler and the method returns normally. The
                // grid may then be partly configured.
                HandleException.GetError(ex, "", "", false);
            }
            finally
            {
                // Runs on success and on failure alike.
                dt.Dispose();
                dt = null;
            }
        }
        /// <summary>
        /// Entry point for each tab switch. Every branch rereads the model and refills its
        /// controls, so returning to a tab discards unsaved edits shown there.
        /// </summary>
        void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lblErrorPnlLabels.Text = "";

                SharedLibrary.Product.ViewModel model = new SharedLibrary.Product.ViewModel();
                if (reLoadSetting)
                {
                    // ProductManager.Product is set to null and the client change data is updated
                    // before model reads ProductManager.Product back below. The tabs show whatever
                    // that property returns after this reset.
                    ProductManager.Product = null;
                    new ClientChangeDataManager().
                        UpdateClientChangeDataAll_TypesChange(true);
                }
                model = ProductManager.Product;

                if (tabControl1.SelectedTab.Name == "PropertyTab")
                {
                    // Needs a selected row in GridProducts. Without one, SelectedRows[0] throws
                    // and the shared handler reports the error.
                    FillPropGrid(Convert.ToInt32(GridProducts.SelectedRows[0].Cells["ID"].Value));
                    objBaseDefinitionClass.FillCmbProps(
                        cmbParent,
                        false,
                        true,
                        true
                    );
                    objBaseDefinitionClass.FillCmbProps(cmbSimilarID);
                    GridProp.Focus();
                    // The target grid is rebuilt with ID, Name and NameEng columns, matching the
                    // three values added per row in the loop below.
                    SetGridColumn(grdDookLabelProperties);
                    grdDookLabelProperties.Rows.Clear();
                    // DookLabelFields is a comma-separated list. An empty or null value gives an
                    // empty array, so the checkbox is cleared and no rows are added.
                    var DookLabelFields = model.DookLabelFields.IsNullOrEmpty() ?
                        new string[] { } : model.DookLabelFields.Split(',');
                    // The first element is never matched; the loop starts at index 1. For example,
                    // "a,b,c" splits into three parts, so the checkbox is checked, and rows for b
                    // and then c are added when a GridProp row has that NameEng. A single value
                    // with no comma leaves the checkbox unchecked.
                    chkDookLabel.Checked = DookLabelFields.Length > 1;
                    for (int i = 1; i < DookLabelFields.Length; i++)
                    {
                        foreach (DataGridViewRow dr in GridProp.Rows)
                        {
                            // Comparison is exact and case-sensitive. break stops at the first
                            // matching property row, but a name listed twice in the field string
                            // is added twice.
                            if (DookLabelFields[i] == dr.Cells["NameEng"].Value.ToString())
                            {
                                grdDookLabelProperties.Rows.Add(dr.Cells["ID"].Value.ToString(),
                                                                dr.Cells["Name"].Value.ToString(),
                                                                dr.Cells["NameEng"].Value.ToString());
                                break;
                            }
                        }
                    }

                }
                else if (tabControl1.SelectedTab.Name == "TrackingTab")
                {
                    // Only this branch returns early on a null model.
                    if (model == null)
                        return;
                    chkHasTracking.Checked = model.HasTracking;
                    // This branch and the tracking sequence grid use the ProductID field, while
                    // the property branch reads the ID from the selected product row.
                    objBaseDefinitionClass.FillCmbControlerByTracking(ProductID,
                        cmbConfirmer);
                    FillCmbTracking(cmbTrackingProp);
                    FillSeqGrid(ProductID);
                    chkCheckTrackingMasterPreSerial.Checked =
                        model.CheckTrackingMasterPreSerial;
                    if (model.PropIDForTrackingProcess.HasValue)
                        cmbPropIDTrackingProcess.SelectedValue = model.PropIDForTrackingProcess.Value;
                    else
                        cmbPropIDTrackingProcess.SelectedIndex = -1;
                    // When the S property is set, the code also reads .Value from the D property
                    // and the tolerance. Both must then hold values, or an
                    // InvalidOperationException goes to the catch block and the remaining controls
                    // stay as they were.
                    if (model.CheckSeqPropIDInPacking_S.HasValue)
                    {
                        cmbSeqPropCheckInPacking_S.SelectedValue = model.CheckSeqPropIDInPacking_S.Value;
                        cmbSeqPropCheckInPacking_D.SelectedValue = model.CheckSeqPropIDInPacking_D.Value;
                        txtTolerancesChkSeqPropInPacking.Text = model.TolerancesCheckSeqPropInPacking.Value.ToString();
                        chkSeqPropCheckInPacking.Checked = true;
                    }
                    else
                    {
                        // Clearing the selections and setting the tolerance to "0" keeps a
                        // previous product's values from showing.
                        cmbSeqPropCheckInPacking_S.SelectedIndex = -1;
                        cmbSeqPropCheckInPacking_D.SelectedIndex = -1;
                        txtTolerancesChkSeqPropInPacking.Text = "0";
                        chkSeqPropCheckInPacking.Checked = false;
                    }

                    TrackingDefaultMode();
                }
                else if (tabControl1.SelectedTab.Name == "GoodCodeTab")
                {
                    GoodCodeFormat();
                }
                else if (tabControl1.SelectedTab.Name == "SerialFormatTab")
                {
                    DataTable dtSymbology = objSerialFormat.GetSymbology();
                    // The symbology table's ID column is asked for as int. The combo column below
                    // uses it as ValueMember against the grid's SymbologyID values.
                    DataTable dt = dtSymbology.ToFormatedDataTable(
                        new Dictionary<string, Type>() { { "ID", typeof(int) } }
                        );
                    var symbologyId = new DataGridViewComboBoxColumn()
                    {
                        DataPropertyName = "SymbologyID",
                        Name = "SymbologyID",
                        ValueMember = "ID",
                        DisplayMember = "SymbologyName",
                        DataSource = dt
                    };

                    // A new combo column object is built on every visit, but it is added only
                    // once. Without this check, each return to the tab would append another
                    // SymbologyID column.
                    if (!grdSelectedSerialItems.Columns.Contains("SymbologyID"))
                        grdSelectedSerialItems.Columns.Add(symbologyId);
                    // The presence of ProductID stands in for all three unbound columns, which
                    // SetGridItemDataSource later fills by position through Rows.Add.
                    if (!grdSerialItems.Columns.Contains("ProductID"))
                    {
                        grdSerialItems.Columns.Add("ProductID", "ProductID");
                        grdSerialItems.Columns.Add("ItemName", "نام");
                        grdSerialItems.Columns.Add("ItemNameEng", "ItemNameEng");
                    }
                    objWarehouseInOutClass.FillcmbSymbologyLable(cmbSymbology, dt.Copy()); // its own copy: the grid's symbology combo, bound to dt, would move it
                    FillcmbLabelGroup();

                    chkISSeparateBarcodeItem.Checked = model.IsSeparateBarcodeItem;
                    // With separate barcode items, symbology is chosen per row in the grid, so the
                    // shared symbology combo is disabled.
                    cmbSymbology.Enabled = !chkISSeparateBarcodeItem.Checked;
                    // A null PropIDForBarcodeSerial selects the no-related mode and disables the
                    // property group. A value selects the property mode and disables the other
                    // group. The two groups are never both enabled here.
                    if (model.PropIDForBarcodeSerial == null)
                    {
                        rdoNoRelated.Checked = true;
                        grpPropertyRelated.Enabled = false;
                    }
                    else
                    {
                        rdoPropertyRelated.Checked = true;
                        cmbPropertyBarcodeFormat.SelectedValue = model.PropIDForBarcodeSerial;
                        grpNoRelated.Enabled = false;
                    }
                }
                else if (tabControl1.SelectedTab.Name == "MenuTab")
                {
                    MenuTree.Nodes.Clear();
                    // Needs an open form named "Main" with a control named "RibbonMain". If either
                    // is missing, RibbonMain is null and the loop throws into the shared handler.
                    DevExpress.XtraBars.Ribbon.RibbonControl RibbonMain = Application.OpenForms["Main"].Controls["RibbonMain"] as DevExpress.XtraBars.Ribbon.RibbonControl;
                    foreach (DevExpress.XtraBars.Ribbon.RibbonPage rp in RibbonMain.Pages)
                    {
                        TreeNode objNode = new TreeNode(rp.Text);
                        // Node names are set from ribbon page names. SetCheckedTreeNode matches
                        // them against MenuName, so these names are the join key with the stored
                        // menu list.
                        objNode.Name = rp.Name;
                        objNode = GetRibbonChild(rp.Groups, null, objNode);
                        MenuTree.Nodes.Add(objNode);
                    }

                    // SetChildChecked is turned off while the stored states are applied and
                    // restored afterwards. Stored states are then set node by node, without
                    // whatever propagation the flag enables.
                    bool IschangeSetChild = MenuTree.SetChildChecked;
                    MenuTree.SetChildChecked = false;

                    SetCheckedObjectTreeNodes();
                    MenuTree.SetChildChecked = IschangeSetChild;
                }
                else if (tabControl1.SelectedTab.Name == "PackingSettingTab")
                {
                    // The label radio buttons depend only on whether PropIDForLabel's text form is
                    // empty.
                    if (model.PropIDForLabel.ToString() == string.Empty)
                        rdoAll.Checked = true;
                    else
                        rdoProp.Checked = true;

                    if (model.PropIDForValidWeight.HasValue)
                    {
                        chkPropIDForValidWeight.Checked = true;
                        cmbWeightProp.SelectedValue = model.PropIDForValidWeight.Value;
                    }
                    else
                    {
                        chkPropIDForValidWeight.Checked = false;
                        cmbWeightProp.SelectedIndex = -1;
                    }

                    rdNotValidWeightSaveActionOk.Checked = model.NotValidWeightSaveAction;
                    rdNotValidWeightSaveActionOkUserPer.Checked = !model.NotValidWeightSaveAction;
                    // Several flags are turned into text and parsed back with Convert.ToBoolean.
                    // Parsing succeeds only for text such as "True" or "False" in any casing.
                    chkManualSerial.Checked = Convert.ToBoolean(model.ManualSerial.ToString());
                    chkControlSerialLenInManualSerial.Checked = model.IsControlSerialLenWhenManualSerial;
                    chkEnableEditingAfterStored.Checked =
                        Convert.ToBoolean(model.EnableEditingAfterStored.ToString());

                    chkEnableGroupPrinting.Checked = Convert.ToBoolean(model.EnableGroupPrinting.ToString());

                    // A null or DBNull value counts as unchecked before ToBoolean is applied.
                    chkPackWeightInPacking.Checked = !model.ControlPackWeightInPacking.IsNullOrDBNull() && model.ControlPackWeightInPacking.ToBoolean();

                    chkEnableSubSerialForm.Checked = Convert.ToBoolean(model.EnableSubSerialForm.ToString());
                    chkPaletCheckGoodCode.Checked = Convert.ToBoolean(model.PaletCheckGoodCode.ToString());
                    chkCanDeleteNonFinalSerial.Checked = Convert.ToBoolean(model.CanDeleteNonFinalSerial.ToString());
                    chkEnableEfficiencyForm.Checked = Convert.ToBoolean(model.EnableEfficiencyForm.ToString());
                    chkAutoOpenPerSerialForm.Checked = Convert.ToBoolean(model.AutoOpenPerSerialForm.ToString());
                    chkAutoClosePerSerialForm.Checked = Convert.ToBoolean(model.AutoClosePerSerialForm.ToString());
                    chkPermissionInLabling.Checked = model.ChkPermissionInLabling;
                    chkInsertAutoGCWithoutDefGCUnit.Checked = model.InsertAutoGCWithoutDefGCUnit;
                    chkActivePalettingDuringProduction.Checked = model.ActivePalettingDuringPro;
                    chkIsActiveMultiGTIN.Checked = model.IsActiveMultiGTIN;

                    chkActiveGS1ApplicationIdentifier.Checked = model.ActiveGS1ApplicationIdentifier;
                    chkSetPalletInLabeling.Checked = model.SetPalletInLabeling;
                    chkIsAssemblyGood.Checked = model.IsAssemblyGood;
                    chkIsActiveShowGoodAssemblyFormClosingMessages.Checked = model.IsActiveShowGoodAssemblyFormClosingMessages;
                    chkExitPermissionByProductPermission.Checked = model.IsAutoRequestByProductPermission.IsAutoExitPermissionProductPermission.ToBoolean();
                    chkSuppliesByProductPermission.Checked = model.IsAutoRequestByProductPermission.IsAutoSuppliesByProductPermission.ToBoolean();
                    chkIsAutoDocInPackingActive.Checked = model.IsAutoDocInPackingActive;
                    chkIsCheckSupProductCodeInPalletSerial.Checked = model.IsCheckSupProductCodeInPalletSerial;
                    chkIsActiveCheckGoodCodeForStablePallet.Checked = model.IsActiveCheckGoodCodeForStablePallet;

                    // The automatic paletting checkbox and its property combo only matter when
                    // paletting during production is active. Otherwise the combo is cleared and
                    // two dependent checkboxes are disabled.
                    if (model.ActivePalettingDuringPro)
                    {
                        chkActivePalettingDuringProductionAuto.Checked =
                            !model.PropID4PalettingDuringPro.IsNullOrDBNull();
                        if (chkActivePalettingDuringProductionAuto.Checked)
                            cmbPropIDForPalettingDuringProduction.SelectedValue = model.PropID4PalettingDuringPro;
                        else
                            cmbPropIDForPalettingDuringProduction.SelectedIndex = -1;
                    }
                    else
                    {
                        chkActivePalettingDuringProductionAuto.Enabled = false;
                        cmbPropIDForPalettingDuringProduction.SelectedIndex = -1;
                        chkIsCheckSupProductCodeInPalletSerial.Enabled = false;
                    }

                    if (model.PropIDForLED.ToString() != string.Empty)
                        cmbPropertyLED.SelectedValue = model.PropIDForLED.ToString();
                    else
                        cmbPropertyLED.SelectedIndex = -1;

                    if (model.PropIDForWeightPalletting.HasValue)
                        cmbPropIDForWeightPalletting.SelectedValue = model.PropIDForWeightPalletting;
                    else
                        cmbPropIDForWeightPalletting.SelectedIndex = -1;
                    if (model.PropIDForGoodsError.HasValue)
                        cmbGoodsErrorType.SelectedValue = model.PropIDForGoodsError;
                    else
                        cmbGoodsErrorType.SelectedIndex = -1;

                    cmbProp4CalcBomQty.SelectedValue = model.PropID4CalcBomQtyInPacking;
                    cmbAutoDocForBOM.SelectedValue = model.AutoDocForBOM;
                    // The enum value is used directly as the combo's item index, so the combo's
                    // items must be in the same order as the enum's numeric values.
                    cmbHasProductPartSerials.SelectedIndex = (int)model.HasProductPartSerials;
                    if (model.PropIDForPackWeight.HasValue)
                        cmbPropIDForPackWeight.SelectedValue = model.PropIDForPackWeight;
                    else
                        cmbPropIDForPackWeight.SelectedIndex = -1;
                    // In per-good-code mode, the panel is enabled and both property grids are
                    // filled. The product's properties and the weight properties each get their
                    // own table.
                    if (model.GoodCodeValidWeights)
                    {
                        rdoGoodCodeValidWeights.Checked = true;
                        pnlWeightProp.Enabled = true;
                        DataTable dt = new DataTable();
                        DataTable weightProp = new DataTable();
                        dt = objProperty.GetPropByProductID(ProductID);
                        weightProp = objTypesValidWeight.GetWeightProperty();
                        objBaseDefinitionClass.FillGrdProp(grdProp, dt);
                        objBaseDefinitionClass.FillGrdProp(grdPropWeight, weightProp);
                    }
                    else
                    {
                        pnlWeightProp.Enabled = false;
                        if (!model.PropIDRelatedValidWeight.HasValue)
                        {
                            rdoValidWeightForAll.Checked = true;
                            DataTable dtValidWeight = new DataTable();
                            // The all-types valid weight is looked up with the key "-1". Only the
                            // first row's min and max are shown, and with no rows the text boxes
                            // keep their previous text.
                            dtValidWeight = objTypesValidWeight.FindValidWeightByTypesID("-1");
                            if (dtValidWeight.Rows.Count > 0)
                            {
                                txtMinValidWeight.Text = dtValidWeight.Rows[0]["MinWeight"].ToString();
                                txtMaxValidWeight.Text = dtValidWeight.Rows[0]["MaxWeight"].ToString();
                            }
                        }
                        else
                        {
                            rdoValiWeightForTypes.Checked = true;
                            cmbValidWeightProps.SelectedValue = model.PropIDRelatedValidWeight;
                        }
                    }

                    // The function list is reloaded for the selected product row and stored in
                    // lstFunction before FillGridFunctions runs.
                    lstFunction = objFunctionalityField.GetFunctionalityFieldListByProductID(System.Convert.ToInt32(GridProducts.SelectedRows[0].Cells["ID"].Value), true);
                    FillGridFunctions();
                    DataTable dtScalarFunctions = new DataTable();
                    dtScalarFunctions = objFunctionalityField.GetScalarFunctions();
                    // DisplayMember is the name of the first column of the scalar functions table
                    // and is set before DataSource.
                    cmbFunctionName.DisplayMember = dtScalarFunctions.Columns[0].ToString();
                    cmbFunctionName.DataSource = dtScalarFunctions;


                    // Active Same Parts Serial
                    if (model.ConfigsForSamePartsSerial.IsActive)
                    {
                        chkActiveSamePartsSerial.Checked = true;
                        cmbPropOfSamePartsSerial.SelectedValue = model.ConfigsForSamePartsSerial.PropIdSamePartsSerial;
                        // The hereditary checked list is filled for the chosen property before the
                        // loop below looks items up in it. Items are cast to GoodPropertyModel and
                        // matched by ID, and IDs with no item are skipped.
                        FillControlOfSamePartsSerialProp(model.ConfigsForSamePartsSerial.PropIdSamePartsSerial);
                        foreach (var propID in model.ConfigsForSamePartsSerial.ListPropIDHereditary)
                        {
                            var item = cblSamePartsSerialPropHereditary.Items.Cast<GoodPropertyModel>().FirstOrDefault(f => f.ID == propID);
                            if (item != null)
                                cblSamePartsSerialPropHereditary.SetItemChecked(cblSamePartsSerialPropHereditary.Items.IndexOf(item), true);
                        }

                        // When the in-packing check is off, its checkbox, combos and tolerance
                        // text are not reset here.
                        if (model.ConfigsForSamePartsSerial.IsActivePropCheckInPacking)
                        {
                            chkSamePartsSerialPropCheckInPacking.Checked = true;
                            cmbSamePartsSerialPropCheckInPacking_S.SelectedValue = model.ConfigsForSamePartsSerial.PropIdCheckInPacking_S;
                            cmbSamePartsSerialPropCheckInPacking_D.SelectedValue = model.ConfigsForSamePartsSerial.PropIdCheckInPacking_D;
                            txtTolerancesChkSamePartsSerialPropInPacking.Text = model.ConfigsForSamePartsSerial.TolerancesCheckInPacking.ToString();
                        }

                    }
                    else
                    {
                        chkActiveSamePartsSerial.Checked = false;
                    }
                }
                else if (tabControl1.SelectedTab.Name == "WarehouseSettingTab")
                {
                    FillcmbAllStore();
                    chkMultiDraft.Checked = model.IsMultiDraft;
                    chkCheckQC.Checked = model.CheckQC;
                    if (model.IsFIFO)
                        rdoFIFO.Checked = true;
                    else
                        rdoWithoutFIFO.Checked = true;

                    // PropIDForFIFO is used as a flag: the box is checked only when it has a value
                    // that ToBoolean turns into true.
                    if (model.PropIDForFIFO.HasValue && model.PropIDForFIFO.Value.ToBoolean())
                        chkIsPropertyFifo.Checked = true;
                    else
                        chkIsPropertyFifo.Checked = false;

                    if (model.PropIDForExpireDateWarning.IsNullOrDBNullOrEmpty())
                        chkShowExpireDateWarning.Checked = false;
                    else
                    {
                        chkShowExpireDateWarning.Checked = true;
                        // The ID is converted to int before it is assigned, so it compares against
                        // the combo's int values.
                        cmbExpireDateWarningProp.SelectedValue = model.PropIDForExpireDateWarning.ToInt32();
                    }

                    chkCheckPermission.Checked = model.checkInvPermission ?? false;
                    chkReceiptPermission.Checked = model.checkReceiptPermission ?? false;
                    chkShowRecItem.Checked = model.ShowRecItem ?? false;
                    // ChkPermissionInHav is a string of at least five flag characters, where '0'
                    // means off and any other character means on. Character 0 picks the radio
                    // button and characters 1 to 4 set the Full, Type, Qty and FromTo checkboxes.
                    // For example, "10110" selects the check radio with Full off, Type on, Qty on
                    // and FromTo off. A shorter string throws IndexOutOfRangeException into the
                    // shared handler.
                    string chkInType = model.ChkPermissionInHav;
                    if (chkInType[0] == '0')
                        rdioNotChkPermissionInHav.Checked = true;
                    else
                        rdioChkPermissionInHav.Checked = true;
                    chkFullChkPermissionInHav.Checked = chkInType[1] == '0' ? false : true;
                    chkTypeChkPermissionInHav.Checked = chkInType[2] == '0' ? false : true;
                    chkQtyChkPermissionInHav.Checked = chkInType[3] == '0' ? false : true;
                    chkFromToChkPermissionInHav.Checked = chkInType[4] == '0' ? false : true;

                    // ChkPermissionInReceipt uses the same five-character layout for the receipt
                    // controls.
                    string chkInType2 = model.ChkPermissionInReceipt;
                    if (chkInType2[0] == '0')
                        rdioNotChkPermissionInReceipt.Checked = true;
                    else
                        rdioChkPermissionInReceipt.Checked = true;
                    chkFullChkPermissionInReceipt.Checked = chkInType2[1] == '0' ? false : true;
                    chkTypeChkPermissionInReceipt.Checked = chkInType2[2] == '0' ? false : true;
                    chkQtyChkPermissionInReceipt.Checked = chkInType2[3] == '0' ? false : true;
                    chkFromToChkPermissionInReceipt.Checked = chkInType2[4] == '0' ? false : true;

                    chkShowBtnSyncInPermission.Checked = model.ShowBtnSyncInPermission ?? false;
                    chkAutoLocByGoodC.Checked = model.AutoLocByGoodCodeAfterRec ?? false;
                    chkAutoLocByGoodForStuff.Checked = model.AutoLocByGoodCodeAfterStuffRec;
                    chkIsActiveLevel4InLocation.Checked = model.IsActiveLevel4InLocation;
                    chkEnableExportData.Checked = model.EnableExportData;
                    chkIsCalcWasteForPrice.Checked = model.IsCalcWasteForPrice;
                    // PricingType is used directly as the combo's item index.
                    cmbPricingType.SelectedIndex = model.PricingType.ToInt32();
                    chkIsActiveFEFO.Checked = model.IsActiveFEFO;
                    // The FEFO property combos are set only when FEFO is active; otherwise they
                    // keep their previous selection.
                    if (chkIsActiveFEFO.Checked)
                    {
                        cmbPropFEFO_CHK.SelectedValue = model.PropIDForFEFO_CHK;
                        cmbPropFEFO_Show.SelectedValue = model.PropIDForFEFO_Show;
                    }
                    chkSaveDocEvenIfTranserDataRaiserror.Checked = model.IsSaveDocEvenIfTranserDataRaiserror;
                    chkIsAutoReceiptDocInSuuplieSys.Checked = model.IsAutoReceiptDocInSuuplieSys;
                    chkIsActiveDividePermissionByFromToInOrderBy.Checked = model.IsActiveDividePermissionByFromToInOrderBy;
                    chkIsActiveRefDocMobility.Checked = model.IsActiveRefDocMobility;
                    chkIsActiveGoodCodeExpireDateAlert.Checked = model.IsActiveGoodCodeExpireDateAlert;

                    // The static InvoiceConfig is set to null right before GetInvoiceConfigObject
                    // is called, and the returned object is stored in InvoiceConfigClass for the
                    // nine checkboxes below.
                    BusinessLogic.InvoiceManager.InvoiceConfig = null;
                    InvoiceConfigClass = BusinessLogic.InvoiceManager.GetInvoiceConfigObject();
                    chkAutoDocument.Checked = InvoiceConfigClass.AutoDocument;
                    chkAutoPermission.Checked = InvoiceConfigClass.AutoPermission;
                    chkAutoWareHouseInOutDoc.Checked = InvoiceConfigClass.AutoWareHouseInOutDoc;
                    chkAutoStuffWareHouoseInoutDoc.Checked = InvoiceConfigClass.AutoStuffWareHouoseInoutDoc;
                    chkCheckRemainQtyForPermission.Checked = InvoiceConfigClass.CheckRemainQtyForPermission;
                    chkReturnAutoDocument.Checked = InvoiceConfigClass.ReturnAutoDocument;
                    chkReturnAutoPermission.Checked = InvoiceConfigClass.ReturnAutoPermission;
                    chkReturnAutoWareHouseInOutDoc.Checked = InvoiceConfigClass.ReturnAutoWareHouseInOutDoc;
                    chkReturnAutoStuffWareHouoseInoutDoc.Checked = InvoiceConfigClass.ReturnAutoStuffWareHouoseInoutDoc;

                    chkIsActiveQtyInSerialWarehouse.Checked = model.IsActiveQtyInSerialWarehouse;
                    chkIsActiveGetLocationForLastLocation.Checked = model.IsActiveGetLocationForLastLocation;
                    chkIsCheckSerialQtyInRec.Checked = model.IsCheckSerialQtyInRec;
                    chkDeActiveQtyInRecipt.Checked = model.DeActiveQtyInRecipt;
                    // Runs after the serial warehouse quantity checkboxes above have been set from
                    // the model.
                    setIsActiveQtyInSerialWarehousCheckboxes();
                    chkIsActiveWareHousePackingList.Checked = model.IsActivePackingNumberInWarehouse;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Rebuilds the label group list each time. Any subfolders of .\Labels\ plus the company
        /// name come first; the path is resolved against the process's current directory. Each
        /// subfolder path is reduced with SplitAndGetLastOne on the backslash.
        /// </summary>
        void FillcmbLabelGroup()
        {
            try
            {
                cmbLabelGroup.Items.Clear();

                if (System.IO.Directory.Exists(@".\Labels\" + General.CompanyName))
                {
                    foreach (var item in System.IO.Directory.GetDirectories(@".\Labels\" + General.CompanyName))
                    {
                        cmbLabelGroup.Items.Add(item.SplitAndGetLastOne('\\'));
                    }
                }
                
                // SubSerial and PrePackingSerial are appended even if a folder has already added
                // the same text. Stuff is added only when it is missing.
                cmbLabelGroup.Items.Add("SubSerial");
                cmbLabelGroup.Items.Add("PrePackingSerial");
                if(!cmbLabelGroup.Items.Contains("Stuff"))
                    cmbLabelGroup.Items.Add("Stuff");
                // Packing is preselected only when a folder supplied it. Otherwise nothing is
                // selected.
                if (cmbLabelGroup.Items.Contains("Packing"))
                    cmbLabelGroup.SelectedItem = "Packing";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Shows lstItem in grdSerialItems as unbound rows and binds grdSelectedSerialItems to
        /// lstSelectedItem. The unbound rows go into the ProductID, ItemName and ItemNameEng
        /// columns that the serial format tab handler adds, so that tab must have been entered
        /// first.
        /// </summary>
        void SetGridItemDataSource()
        {
            try
            {

                // The data source is cleared first because a DataGridView bound to a data source
                // does not accept Rows.Add.
                grdSerialItems.DataSource = null;
                grdSerialItems.Rows.Clear();
                foreach (SerialFormatClass item in lstItem)
                {
                    grdSerialItems.Rows.Add(item.ProductID, item.ItemName, item.ItemNameEng);
                }
                foreach (DataGridViewColumn x in grdSerialItems.Columns)
                    x.Visible = false;
                grdSerialItems.Columns["ItemName"].Visible = true;
                grdSerialItems.Columns["ItemName"].HeaderText = "نام";

                // The grid is bound to a new list built by ToList, so adding to or removing from
                // lstSelectedItem later needs another call to this method to show up.
                grdSelectedSerialItems.DataSource = lstSelectedItem.ToList();
                foreach (DataGridViewColumn x in grdSelectedSerialItems.Columns)
                {
                    x.Visible = false;
                    x.ReadOnly = false; // Mono makes a plain list's columns read-only
                }
                grdSelectedSerialItems.Columns["ItemName"].Visible = true;
                grdSelectedSerialItems.Columns["ItemName"].ReadOnly = true;
                grdSelectedSerialItems.Columns["ItemLenght"].Visible = true;
                grdSelectedSerialItems.Columns["ItemScaleLenght"].Visible = true;
                grdSelectedSerialItems.Columns["SymbologyID"].Visible = true;
                // The decimal separator column is shown only when the label group text equals
                // "STUFF", ignoring case.
                grdSelectedSerialItems.Columns["DecimalSeparator"].Visible = cmbLabelGroup.Text.ToUpper() == "STUFF";
                // Moves the symbology combo column to the last display position, whatever order
                // binding created.
                grdSelectedSerialItems.Columns["SymbologyID"].DisplayIndex = grdSelectedSerialItems.Columns.Count - 1;
                // With a shared symbology and at least one selected item, the column is locked and
                // the combo shows the first item's symbology. This presumes all items carry that
                // same value.
                if (!chkISSeparateBarcodeItem.Checked && lstSelectedItem.Count > 0)
                {
                    grdSelectedSerialItems.Columns["SymbologyID"].ReadOnly = true;
                    cmbSymbology.SelectedValue = lstSelectedItem[0].SymbologyID;
                }
                grdSelectedSerialItems.Columns["ItemLenght"].HeaderText = "تعداد کاراکتر";
                grdSelectedSerialItems.Columns["ItemScaleLenght"].HeaderText = "تعداد اعشار";
                grdSelectedSerialItems.Columns["SymbologyID"].HeaderText = "سیمبولوژی";
                grdSelectedSerialItems.Columns["ItemName"].HeaderText = "نام";
                if (grdSelectedSerialItems.Columns["DecimalSeparator"].Visible)
                {
                    grdSelectedSerialItems.Columns["DecimalSeparator"].HeaderText = "کاراکتر اعشار";
                    grdSelectedSerialItems.Columns["DecimalSeparator"].ToolTipText = "اگر کاراکتر اعشار در بارکد دارد در این ستون کاراکتر آن را وارد کنید (طول =1)";
                    grdSelectedSerialItems.Columns["DecimalSeparator"].HeaderCell.Style.ForeColor = Color.Blue;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Replaces all columns with a hidden ID and two visible name columns, each half the grid
        /// width minus 30 pixels. For example, a grid 400 wide gets two columns of 170.
        /// </summary>
        void SetGridColumn(DataGridView grd)
        {
            try
            {
                grd.Columns.Clear();
                grd.Columns.Add("ID", "ID");
                grd.Columns["ID"].Visible = false;
                grd.Columns.Add("Name", "نام");
                grd.Columns["Name"].Width = grd.Width / 2 - 30;
                grd.Columns.Add("NameEng", "نام انگلیسی");
                grd.Columns["NameEng"].Width = grd.Width / 2 - 30;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Applies stored menu visibility for the selected product to every root node of MenuTree.
        /// A missing selected row, or an exception rethrown from the recursion, stops the pass and
        /// is reported by the handler.
        /// </summary>
        void SetCheckedObjectTreeNodes()
        {
            try
            {
                List<MenuClass> lstMenu = objMenu.GetMenu(GridProducts.SelectedRows[0].Cells["ID"].Value.ToString());

                foreach (TreeNode objNode in MenuTree.Nodes)
                {
                   SetCheckedTreeNode(null, objNode, lstMenu);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Walks the tree depth-first, handling every child before its own node. A node is checked
        /// when a menu entry with the same MenuName says Visible; if no entry matches, it is
        /// unchecked.
        /// </summary>
        void SetCheckedTreeNode(TreeNode ParentNode, TreeNode Node, List<MenuClass>    lstMenu)
        {
            try
            {
                foreach (TreeNode objNode in Node.Nodes)
                {
                    SetCheckedTreeNode(Node, objNode, lstMenu);
                }
                if (lstMenu.Where(p => p.MenuName == Node.Name).Any())
                {
                    // Single throws when two entries share a MenuName. The exception rises through
                    // every level of the recursion to SetCheckedObjectTreeNodes, and nodes not yet
                    // visited keep their old state.
                    var visible = lstMenu.Where(p => p.MenuName == Node.Name).Single().Visible;
                    Node.Checked = visible;
                }
                else
                    Node.Checked = false;
            }
            catch (Exception ex)
            {
                // Errors are passed up to the caller instead of being reported here.
                throw ex;
            }
        }
    }
}
