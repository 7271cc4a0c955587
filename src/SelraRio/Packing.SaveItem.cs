/*
 * Runs the save step of the packing form. It checks the form state, shift time, sub-serials,
 * efficiency entries, paletting and BOM settings, then writes goods to the database inside
 * transactions and prints labels. With group printing on, a user-entered count is saved and
 * printed in batches of at most 100. Otherwise a single good is saved together with its
 * sub-serials, and optional weighing and assembly dialogs follow. Both paths then update the
 * pallet counter, reset the form and may re-trigger the save button for the next item. Any
 * exception rolls back the current transaction and is reported, with special handling for
 * unique-key messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio
{
    public partial class Packing : RibbonForm
    {
        /// <summary>
        /// CurrentSerial is an empty string unless a manual serial was entered; the method calls
        /// itself with a serial typed into the manual serial dialog.
        /// </summary>
        private void Save(string CurrentSerial)
        {
            try
            {
                bool OpenManualSerialFormForSubSerial = false;
                // Part serials are collected only when the product defines them and group printing
                // is off. A HasProductPartSerials value of 2 means the part-serial result can also
                // become the product's own serial.
                if (drProduct.HasProductPartSerials > 0 && !BusinessLogic.ProductManager.Product.EnableGroupPrinting)
                {
                    // The out flag is kept until the end of the method, where it decides whether
                    // the F3 key action is replayed for the next item.
                    string result = GetProductPartSerials(out OpenManualSerialFormForSubSerial);
                    if (result == "Cancel")
                        return;
                    else if (drProduct.HasProductPartSerials == 2 && CurrentSerial == "")
                    {
                        // With value 2 and no serial yet, the part-serial result is used as the
                        // serial. If it is empty, the user must type one when manual serials are
                        // allowed; otherwise an exception is thrown and reported by the catch
                        // block.
                        CurrentSerial = result;
                        if (CurrentSerial.IsNullOrEmpty())
                        {
                            if (drProduct.ManualSerial)
                            {
                                // On OK, the method re-enters Save with the typed serial, so the
                                // whole validation and save flow runs again. The outer call then
                                // returns, whatever the dialog result, so it does not save a
                                // second time.
                                using (PackingUI.GetSerial manualSerialForm = new(cPacking.GetTypesIDForBarcodeSerialFormatWhenActive()))
                                {
                                    manualSerialForm.ShowDialog();
                                    if (manualSerialForm.DialogResult == DialogResult.OK)
                                        Save(manualSerialForm.Serial);
                                }
                                return;
                            }
                            else
                                throw new Exception("تنظیمات سریال های محصول انجام نشده است");
                        }
                    }
                }
                // When the LED display is on, the English name of the product's LED property is
                // stored in PropNameEngForLED and passed on to refresh the production counter
                // before validation starts.
                if (chkEnableLED.Checked)
                {
                    PropNameEngForLED = BusinessLogic.GoodPropertyManager.GetPropertiesByID(drProduct.PropIDForLED.Value).NameEng;
                    ShowProductionCounter(PropNameEngForLED);
                }
                CheckDefValue();
                ValidateForm();
                int PrintingCount = 0;
                // The shift combo is found by name anywhere in the control tree, and its EditValue
                // is converted to the shift ID that the time check below uses.
                int Shift = Convert.ToInt32(((DevExpress.XtraEditors.LookUpEdit)this.Controls.Find("cmbShift", true)[0]).EditValue);
                bool CheckTimeOfShiftIsChecked = false;
                // ObjectCheckTimeOfShift caches the shift-time setting for one shift until
                // EndLifeDateTime. It is reused only when the shift matches and has not expired;
                // in every other case AddItem2lstCheckTimeOfShift runs first and the cached object
                // is read straight after it.
                if (ObjectCheckTimeOfShift != null && ObjectCheckTimeOfShift.ShiftID == Shift)
                {
                    if (ObjectCheckTimeOfShift.EndLifeDateTime > DateTime.Now)
                    {
                        CheckTimeOfShiftIsChecked = ObjectCheckTimeOfShift.CheckTimeOfShift;
                    }
                    else
                    {
                        AddItem2lstCheckTimeOfShift(Shift);
                        CheckTimeOfShiftIsChecked = ObjectCheckTimeOfShift.CheckTimeOfShift;
                    }
                }
                else
                {
                    AddItem2lstCheckTimeOfShift(Shift);
                    CheckTimeOfShiftIsChecked = ObjectCheckTimeOfShift.CheckTimeOfShift;
                }
                // The working-hours check runs only when the cached setting asks for it. Outside
                // the shift, an exception is thrown and reported by the catch block.
                if (CheckTimeOfShiftIsChecked && CheckTimeOfShiftWork(true) == false)
                    throw new Exception("شما مجاز به ثبت اطلاعات در خارج از شیفت کاری نمی باشید");
                if (drProduct.EnableSubSerialForm.Value)
                {
                    // _LastChkGoodCode holds the last checked good code text and its ID. The
                    // lookup that decides whether this code skips sub-serials is repeated only
                    // when the text changed or the stored ID is not positive.
                    if (_LastChkGoodCode.Item1 != txtGoodCode.Text || _LastChkGoodCode.Item2 <= 0)
                    {
                        int _GoodCodeID = InsertOrGet_GoodCode();
                        goodCodesWithoutSubSerial = objGoodCode.CheckIsGoodCodesWithoutSubSerialByGoodCodeID(_GoodCodeID.ToString());
                    }
                    // The sub-serial dialog is needed only for good codes that are not marked as
                    // exempt. It fills lstSerials, which the single-item save writes after the
                    // good itself.
                    if (!goodCodesWithoutSubSerial)
                    {
                        string SubSerialCount;
                        // Without a cmbSubSerialCount control on the form there is no count to
                        // pass to the dialog, so the save stops with a message instead of
                        // continuing.
                        if (this.Controls.Find("cmbSubSerialCount", true).Count() > 0)
                            SubSerialCount = ((DevExpress.XtraEditors.LookUpEdit)this.Controls.Find("cmbSubSerialCount", true)[0]).Text.ToString();
                        else
                        {
                            rdsMessageBox.Show("تعداد زیر سریالها در نظر گرفته نشده است", "");
                            return;
                        }
                        // The dialog title is taken from the first field group's caption.
                        // AutoClosePerSerialForm from the product settings is passed to the
                        // constructor.
                        SubSerials SubSerialSetting = new SubSerials(false, drProduct.AutoClosePerSerialForm)
                        {
                            Text = grpFields1.Text
                        };
                        string PropIDForSubSerial = BusinessLogic.ProductManager.Product.PropIDForSubSerial.ToString();
                        // When no property is set for sub-serials, the secondary good code's Tag
                        // supplies both FieldsValue and FieldsValue2, and FieldsValue1 gets a
                        // fixed label.
                        if (string.IsNullOrEmpty(PropIDForSubSerial))
                        {
                            SubSerialSetting.FieldsValue = txtSecGoodCode.Tag.ToString();
                            SubSerialSetting.FieldsValue2 = txtSecGoodCode.Tag.ToString();
                            SubSerialSetting.FieldsValue1 = "کد فرعی محصول ";
                        }
                        else
                        {
                            // The matching property's combo, named "cmb" plus its English name,
                            // supplies the displayed value and the property name. If several
                            // properties matched, the last one would win.
                            foreach (var dr in lstGoodProperties.Where(p => p.ID.ToString() == PropIDForSubSerial))
                            {
                                string cmbItem = ((rdsComboBox)this.Controls.Find("cmb" + dr.NameEng, true)[0]).EditValue.ToString();
                                string name = dr.Name;
                                // KeyValue is the second column of the data row bound to the
                                // selected combo item, read through the DataRowView in EditValue.
                                string KeyValue = ((System.Data.DataRowView)((rdsComboBox)this.Controls.Find("cmb" + dr.NameEng, true)[0]).EditValue).Row.ItemArray[1].ToString();
                                SubSerialSetting.FieldsValue = cmbItem;
                                SubSerialSetting.FieldsValue1 = name;
                                SubSerialSetting.FieldsValue2 = KeyValue;
                            }
                        }
                        // The count text from the combo is converted to an int for the dialog,
                        // which uses it as the number of sub-serials to collect.
                        SubSerialSetting.SubSerialCount = SubSerialCount.ToInt32();
                        SubSerialSetting.ShowDialog();
                        // btnSavePackingSettingClick is false when the user left the dialog
                        // without saving, and then nothing is stored.
                        if (SubSerialSetting.btnSavePackingSettingClick == false)
                            return;
                        else
                            lstSerials = SubSerialSetting.lstSerials;
                    }
                }
                List<clsEff_Machine> lstMachine = new List<clsEff_Machine>();
                List<clsEff_Operator> lstOperator = new List<clsEff_Operator>();
                // The efficiency form collects machine and operator lists. Its Tag set to "-1"
                // means the user cancelled, which aborts the save; otherwise both lists are kept.
                if (drProduct.EnableEfficiencyForm == true)
                {
                    PackingEfficiency CE = new PackingEfficiency();
                    CE.ShowDialog();
                    if (CE.Tag.ToString() == "-1")
                    {
                        return;
                    }
                    else
                    {
                        lstOperator = CE.lstOperator;
                        lstMachine = CE.lstMachine;
                        CE.Dispose();
                        CE = null;
                    }
                }
                // The label print count and label comments are read once here and reused for every
                // batch printed below.
                short count = GetPrintCount();
                string[] comments = GetLabelComment();
                // lstAllGoodID4Print is cleared so no IDs from an earlier save can be printed
                // again.
                lstAllGoodID4Print.Clear();
                (bool isvalid, int palletCount) LblTargetPallet = (false, 0);
                // Paletting during production has two modes. PropID4PalettingDuringPro equal to -2
                // uses FindPalleting (skipped for manual serials); any other value checks the
                // pallet size against the target pallet label.
                if (ActivePalettingDuringPro)
                {
                    // When the good code item flag is set and the code text still contains an
                    // underscore, no concrete product has been picked yet, so focus returns to the
                    // code box.
                    if (GoodCodeItem.Item1 && txtGoodCode.Text.Contains("_"))
                    {
                        rdsMessageBox.Show("محصول مورد نظر خود را جهت لیبلینگ انتخاب کنید ", "کد کالا نامعتبر", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        txtGoodCode.Focus();
                        return;
                    }
                    if (drProduct.PropID4PalettingDuringPro == -2)
                    {
                        if (!drProduct.ManualSerial)
                        {
                            if (!FindPalleting())
                                return;
                        }
                    }
                    else
                    {
                        // The tuple returns whether the target label is valid and the pallet
                        // count. A count of -1 means the count itself is not valid; any other
                        // invalid result is reported as a zero count, with a hint that depends on
                        // IsProPalet.
                        LblTargetPallet = CheckAndGetLblTargetPalet(lblTarget_PalletNav.Text);

                        if (!LblTargetPallet.isvalid)
                        {
                            if (LblTargetPallet.palletCount == -1)
                            {
                                rdsMessageBox.Show("مقدار تعداد در پالت (بسته) معتبر نمی باشد", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                return;
                            }

                            string OutputMessage = IsProPalet ? "تنظیمات پالت بندی محصول در 'تعریف محصولات' کنترل شود" : "ویژگی تعداد در پالت کنترل شود.";

                            rdsMessageBox.Show("مقدار تعداد در بسته نمی تواند صفر باشد\n" + OutputMessage, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // A counter below 1 means a new pallet is starting, so the next pallet
                        // serial is fetched (production-pallet or plain query, depending on
                        // IsProPalet) and written to both the text box and the label. Otherwise
                        // the current pallet serial label is copied into txtPalet.
                        if (lblCounter_PalletNav.Text.ToInt32() < 1)
                        {
                            var txt = txtPalet;
                            var lbl = lblPaletSerial_PalletNav;
                            // Empty strings are passed for the good code and sub-product code when
                            // their flags in GoodCodeItem or SubProductData are not set.
                            var output = IsProPalet
                                ? objGood.GetMaxPaletSerialPro_MinorLevel(GoodCodeItem.Item1 ? txtGoodCode.Text : "", (int)GoodCodeItem.Item2, (int)GoodCodeItem.Item3, PaletTotalLen)
                                : objGood.GetMaxPaletSerial(GoodCodeItem.Item1 ? txtGoodCode.Text : "", (int)GoodCodeItem.Item2, (int)GoodCodeItem.Item3, SubProductData.Item1 ? SubProductData.Item2.Code : "", PaletTotalLen);
                            txt.Text = lbl.Text = output;
                        }
                        else
                        {
                            txtPalet.Text = lblPaletSerial_PalletNav.Text;
                        }
                    }
                }
                // lstTypes is true when assembly-good handling applies. When the selection is also
                // for in-production status, a continuous-assembly BOM template with at least one
                // line must be loaded first.
                var lstTypes = CheckTypesHaveNotAssemblyGood(false, out var selected, out var isForInProStatus);
                if (lstTypes && selected && isForInProStatus)
                {
                    if (TemplateOfBom == null || TemplateOfBom.Lines.Count == 0)
                    {
                        rdsMessageBox.Show("ابتدا الگوی «مونتاژ پیوسته» را وارد کنید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                // Group printing saves many goods at once, after the production order checks
                // below. The else branch saves exactly one good.
                if (BusinessLogic.ProductManager.Product.EnableGroupPrinting)
                {
                    CheckTypesHaveNotPermission();

                    // The production order checks run only when CheckTypesHaveNotPermission leaves
                    // TypesHaveNotPermissionOrNotActive false. An order must then be chosen and
                    // must not be in the drafted state.
                    if (!TypesHaveNotPermissionOrNotActive)
                    {
                        if (PermissionID == 0)
                        {
                            rdsMessageBox.Show(".لطفا سفارش تولید انتخاب شود", "انتخاب سفارش تولید", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        if (DraftedPermission)
                        {
                            rdsMessageBox.Show(".مجوز جاری بسته شده است لطفا مجوز دیگری را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        var permissionModel = new WarehouseUI.GridPermissionLine();
                        // Among the order's lines for this good code, the one with the lowest
                        // Order_NotRemainCount is used. No match, a type mismatch, a reserved
                        // quantity that has reached the line quantity, or a held line each stop
                        // the save with a message.
                        if (PermissionID != 0)
                        {
                            //مجوز مربوط به این کد کالا را پیدا کن
                            permissionModel = lstPermissionLine.OrderBy(o => o.Order_NotRemainCount).FirstOrDefault(s => s.GoodCode == txtGoodCode.Text);
                            if (permissionModel == null)
                            {
                                rdsMessageBox.Show(".سفارش تولید انتخابی شامل این محصول نمی باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                return;
                            }

                            if (CheckTypesIDInPermissionLine(permissionModel.PermissionLineTypesID, out string typeName))
                            {
                                rdsMessageBox.Show(".سفارش تولید انتخابی شامل این محصول با " + typeName + " انتخابی نمی باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                return;
                            }

                            //کنترل تعداد هر محصول
                            if (permissionModel.QtyReservation >= permissionModel.Qty)
                            {
                                rdsMessageBox.Show("تعداد سریال های تولید شده برای محصول انتخابی\n در سفارش تولید " + PermissionNo + " به حد نصاب رسیده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                return;
                            }

                            //کنترل هولد بودن یا نبودن کد کالای انتخاب شده
                            if (permissionModel.NotAllowedLoading)
                            {
                                rdsMessageBox.Show("محصول انتخابی در حالت hold می باشد.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                    }

                    // The user enters how many goods to create. A result of 0 ends the save
                    // further down, without touching the database.
                    using (PackingPrintNo printingNo = new PackingPrintNo())
                    {
                        printingNo.ShowDialog();
                        PrintingCount = printingNo.PrintingNo;
                    }

                    // Group counts must fit in the current pallet. In the -2 mode, the remaining
                    // room is the level-1 pallet capacity minus the quantity already on
                    // LastPalletID. For example, capacity 40 with 35 already packed rejects a
                    // count of 6. In the other mode, the room is the target pallet count minus the
                    // on-screen counter.
                    if (ActivePalettingDuringPro && !drProduct.PropID4PalettingDuringPro.IsNullOrDBNull())
                    {
                        if (drProduct.PropID4PalettingDuringPro == -2)
                        {
                            // A missing level-1 capacity counts as 0, so any positive count is
                            // then rejected.
                            float pallCapacity = lstPalletXGoodCodeModel.FirstOrDefault(f => f.PaletLevelID == 1)?.Capacity ?? 0;
                            var dr = objPallet.GetPalletQtyByPalletID(LastPalletID, 1);
                            var qty = dr.Rows.Count > 0 ? dr.Rows[0]["C"].ToDouble() : 0;

                            if (pallCapacity - qty < PrintingCount)
                            {
                                rdsMessageBox.Show("تعداد وارده بیش از تعداد تعیین شده برای هر پالت می باشد", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        else if (LblTargetPallet.palletCount - lblCounter_PalletNav.Text.ToInt32() < PrintingCount)
                        {
                            rdsMessageBox.Show("تعداد وارده بیش از تعداد تعیین شده برای هر پالت می باشد", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }

                    if (PrintingCount == 0)
                        return;
                    // The count is saved in batches of at most 100. For example, 250 gives batches
                    // of 100, 100 and 50, and exactly 100 gives a single batch, since 100/100 is 1
                    // and leaves 0.
                    int quantity = PrintingCount;
                    int packCount;
                    do
                    {
                        if (quantity / 100 > 0)
                        {
                            quantity = quantity - 100;
                            packCount = 100;
                        }
                        else
                        {
                            packCount = quantity;
                            quantity = 0;
                        }
                        // Each batch commits in its own transaction. A later batch failing does
                        // not undo earlier ones, which are already saved and printed.
                        TransactionManager.BeginTransaction();

                        CurrentSerial = "";
                        // The serial is reset so the IDs are generated for the batch. The result
                        // is a comma-separated list of new good IDs, or "-1" on failure, which
                        // rolls back this batch and ends the save.
                        var GoodIDs = SaveGoodInformation(packCount, CurrentSerial);
                        if (GoodIDs == "-1")
                        {
                            TransactionManager.RollBackTransaction();
                            return;
                        }

                        SaveGoodPropPicture(GoodIDs);

                        TransactionManager.EndTransaction();
                        RefreshGrid();
                        #region Printing
                        // Each ID of the batch is queued with a trailing comma. A split that
                        // yields fewer IDs than packCount shows a message for that index instead
                        // of aborting the loop.
                        if (GoodIDs != "-1" && count >= 1)
                        {
                            for (int i = 0; i < packCount; i++)
                            {
                                try
                                {
                                    lstAllGoodID4Print.Add(GoodIDs.Split(',')[i] + ",");
                                }
                                catch (Exception ex)
                                {
                                    rdsMessageBox.Show(ex.Message + "\n@serials => SP_InsertGood بررسی شود", "");
                                }
                            }

                            // The status label sums the non-empty IDs of every label group
                            // reported as printed. For example, groups "1,2," and "3," give "3
                            // Labels Were Printed".
                            var printedIDs = PrintGoodInformation(lstAllGoodID4Print, false, count, cmbLabels.Text, comments);
                            if (printedIDs != null && printedIDs.Count > 0)
                            {
                                int Counter = 0;
                                foreach (var Labels in printedIDs.Where(W => W.printed == true))
                                {
                                    this.Refresh();
                                    Counter = Counter + Labels.IDs.Split(',').Count(C => !C.IsNullOrEmpty());
                                    lblStatus.Text = Counter + " Label" + (Counter > 1 ? "s Were" : " Was") + " Printed";
                                }
                            }
                            lstAllGoodID4Print.Clear();
                        }
                        #endregion

                        #region create AssemblyGoodForm when selected types
                        // For assembly goods, a loaded BOM template saves one assembly per
                        // non-empty ID. Otherwise an assembly dialog opens for each ID in turn.
                        if (lstTypes)
                        {
                            var goodIds = GoodIDs.Split(',');
                            if (TemplateOfBom != null && TemplateOfBom.Lines.Count != 0)
                            {
                                foreach (var item in goodIds)
                                {
                                    if (!item.IsNullOrEmpty())
                                    {
                                        // ParentQty comes from GetBomProductionQty only when a
                                        // BOM-quantity property is configured and the template's
                                        // production quantity is not -100; otherwise -1 is sent.
                                        objAssemblyGoodManager.SaveAssemblyGoodByTemplate(new SharedLibrary.BOM.SaveAssemblyGoodByTemplateWinSaveModel
                                        {
                                            ParentGoodID = item.ToInt32(),
                                            ParentQty = drProduct.PropID4CalcBomQtyInPacking > -1 && TemplateOfBom.GoodProductionQty != -100
                                                ? GetBomProductionQty(out string productionLength) : -1,
                                            ParentGoodCodeID = _LastChkGoodCode.Item2,
                                            UserID = General.CurrentUserID,
                                            Template = TemplateOfBom,
                                        });
                                    }
                                }
                            }
                            else
                            {
                                foreach (var item in goodIds)
                                {
                                    var dr = objGood.GetGoodByID(item);
                                    var objAssemblyGood = new PackingUI.AssemblyGood();
                                    objAssemblyGood.GoodCode = dr.Rows[0]["GoodCode"].ToString();
                                    objAssemblyGood.Barcode = dr.Rows[0]["Barcode"].ToString();
                                    if (!cmbShiftSupervisor.EditValue.IsNullOrDBNullOrEmpty())
                                    {
                                        objAssemblyGood.ShiftSupervisorlID = cmbShiftSupervisor.EditValue.ToInt32();
                                    }
                                    if (drProduct.PropID4CalcBomQtyInPacking > -1)
                                    {
                                        objAssemblyGood.TotalGoodProductionQty = GetProductionQtyForAssemblyGood(drProduct.PropID4CalcBomQtyInPacking, dr.Rows[0], false);
                                    }
                                    objAssemblyGood.IsStuffGoodCode = IsStuffSelected;
                                    objAssemblyGood.ShowDialog();
                                }
                            }
                        }
                        #endregion

                        #region Auto Doc Operation
                        // Auto warehouse documents default to on. A non-empty registry value
                        // overrides that default through ToBoolean, and the document is created
                        // only when the product also enables it.
                        bool IsAutoDocConfigActive = true;
                        if (!String.IsNullOrEmpty(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_IsAutoDocConfigActive")))
                        {
                            IsAutoDocConfigActive = Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_IsAutoDocConfigActive").ToString().ToBoolean();
                        }
                        if (drProduct.IsAutoDocInPackingActive && IsAutoDocConfigActive)
                        {
                            // With several IDs, a document is made per ID, and the first failing
                            // ID stops the rest of this batch.
                            var goodID = GoodIDs.Split(',');
                            if (goodID.Count() > 1)
                            {
                                var i = 0;
                                foreach (var item in goodID)
                                {
                                    GoodIDs = goodID[i];
                                    if (!AutoDocForWareHouse(GoodIDs)) break;
                                    i++;
                                }
                            }
                            else
                            {
                                AutoDocForWareHouse(GoodIDs);
                            }
                        }
                        #endregion
                    } while (quantity != 0);
                }
                else
                {
                    #region Save Process
                    // For two specific company names, the entered weight must lie strictly within
                    // 10% of a value computed from length, width (divided by 100) and grammage
                    // (divided by 1000).
                    if (General.CompanyName == "Garravo" || General.CompanyName == "Obvodor")
                    {
                        var Length = Convert.ToDouble(((rdsTextBox)this.Controls.Find("txtLength", true)[0]).Text);
                        var Width = Convert.ToDouble(((DevExpress.XtraEditors.LookUpEdit)this.Controls.Find("cmbWidth", true)[0]).Text);
                        var Geramaj = Convert.ToDouble(((DevExpress.XtraEditors.LookUpEdit)this.Controls.Find("cmbGeramaj", true)[0]).Text);
                        var Weight = Convert.ToDouble(((rdsWeightTextBox)this.Controls.Find("txtWeight", true)[0]).txtWeight.Text);
                        // For example, length 500, width 120 and grammage 80 give 500 × 1.2 × 80 /
                        // 1000 = 48, so only weights strictly between 43.2 and 52.8 pass.
                        var calculatedWeight = Length * (Width / 100) * Geramaj / 1000;
                        var calculatedWeightPercent = calculatedWeight / 10;//10% of calculatedWeight
                        if (!((calculatedWeight - calculatedWeightPercent < Weight) && (Weight < calculatedWeight + calculatedWeightPercent)))
                        {
                            ((rdsWeightTextBox)this.Controls.Find("txtWeight", true)[0]).Focus();
                            ((rdsWeightTextBox)this.Controls.Find("txtWeight", true)[0]).txtWeight.SelectAll();
                            throw new Exception("وزن مجاز نمی باشد");
                        }
                    }

                    TransactionManager.BeginTransaction();
                    // Only manual-serial products keep the passed serial; for all others an empty
                    // serial is sent so one is generated.
                    CurrentSerial = drProduct.ManualSerial ? CurrentSerial.ToString() : "";
                    var GoodID = SaveGoodInformation(1, CurrentSerial);
                    if (GoodID == "-1")
                    {
                        TransactionManager.RollBackTransaction();
                        return;
                    }
                    SaveGoodPropPicture(GoodID);

                    // The sub-serials gathered by the dialog are written under the same
                    // transaction as the good, using "-1" as the first argument.
                    foreach (var serial in lstSerials)
                    {
                        objSubSerial.SaveSubSerial("-1", GoodID, serial.SubSerial);
                    }
                    if (lstSerials.Count > 0)
                    {
                        // Errors from the post-save step are reported without being rethrown, so
                        // the good and its sub-serials still commit.
                        try
                        {
                            objSubSerial.AfterSaveSubSerialGood(GoodID);
                        }
                        catch (Exception ex)
                        {
                            BusinessLogic.HandleException.GetError(ex, "خطا در اجرای عملیات بعد از ذخیره زیرسریال ها", "", false);
                        }
                    }

                    TransactionManager.EndTransaction();
                    #endregion

                    #region enter Tozin gooditem
                    // When weighing is enabled, the weighting dialog opens for the new good's
                    // serial. The dialog is skipped if no serial is found.
                    if (chkEnableTozin.Checked)
                    {
                        var (Serial, Barcode) = objGood.FindGoodSerialBarcodeByID(GoodID);
                        if (!Serial.IsNullOrEmpty())
                        {
                            ProductWeighting pW = new ProductWeighting(Serial, true);
                            pW.ShowDialog();
                        }
                    }
                    #endregion

                    #region create AssemblyGoodForm
                    // The same assembly handling as in the group path, applied to the single saved
                    // good.
                    if (lstTypes)
                    {
                        if (TemplateOfBom != null && TemplateOfBom.Lines.Count != 0)
                        {
                            objAssemblyGoodManager.SaveAssemblyGoodByTemplate(new SharedLibrary.BOM.SaveAssemblyGoodByTemplateWinSaveModel
                            {
                                ParentGoodID = GoodID.ToInt32(),
                                ParentQty = drProduct.PropID4CalcBomQtyInPacking > -1 && TemplateOfBom.GoodProductionQty != -100
                                    ? GetBomProductionQty(out string productionLength) : -1,
                                ParentGoodCodeID = _LastChkGoodCode.Item2,
                                UserID = General.CurrentUserID,
                                Template = TemplateOfBom,
                            });
                        }
                        else
                        {
                            var dr = objGood.GetGoodByID(GoodID);
                            var objAssemblyGood = new PackingUI.AssemblyGood();
                            objAssemblyGood.GoodCode = dr.Rows[0]["GoodCode"].ToString();
                            objAssemblyGood.Barcode = dr.Rows[0]["Barcode"].ToString();
                            if (!cmbShiftSupervisor.EditValue.IsNullOrDBNullOrEmpty())
                            {
                                objAssemblyGood.ShiftSupervisorlID = cmbShiftSupervisor.EditValue.ToInt32();
                            }
                            if (drProduct.PropID4CalcBomQtyInPacking > -1)
                            {
                                objAssemblyGood.TotalGoodProductionQty = GetProductionQtyForAssemblyGood(drProduct.PropID4CalcBomQtyInPacking, dr.Rows[0], false);
                            }
                            objAssemblyGood.IsStuffGoodCode = IsStuffSelected;
                            objAssemblyGood.ShowDialog();
                        }
                    }
                    #endregion

                    #region Auto Doc Configuration
                    // The same registry override as in the group path decides whether a warehouse
                    // document is created for this good.
                    bool IsAutoDocConfigActive = true;
                    if (!String.IsNullOrEmpty(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_IsAutoDocConfigActive")))
                    {
                        IsAutoDocConfigActive = Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_IsAutoDocConfigActive").ToString().ToBoolean();
                    }
                    if (drProduct.IsAutoDocInPackingActive && IsAutoDocConfigActive)
                    {
                        AutoDocForWareHouse(GoodID);
                    }
                    #endregion
                    // Temporary sub-serial rows are kept per client IP address and are removed
                    // once the good is saved.
                    if (drProduct.EnableSubSerialForm.Value && !goodCodesWithoutSubSerial)
                        objSubSerialTempManager.DeleteSubSerialTempByIPAddress(General.ClientIPAddress.ToString());
                    // One label job is sent for the saved good. The status shows 1 only if at
                    // least one returned entry is marked printed.
                    if (count >= 1)
                    {
                        lstAllGoodID4Print.Add(GoodID + ",");
                        var printedIDs = PrintGoodInformation(lstAllGoodID4Print, false, count, cmbLabels.Text, comments);
                        if (printedIDs != null && printedIDs.Count(c => c.printed) > 0)
                        {
                            lblStatus.Text = "1 Label Was Printed";
                        }
                        else
                        {
                            lblStatus.Text = "0 Label Was Printed";
                        }
                    }
                }
                #region Sub Palleting
                // The single-item path adds one to the counter, while group saves add the number
                // of items saved.
                if (ActivePalettingDuringPro && drProduct.PropID4PalettingDuringPro != -2)
                {
                    // PrintingCount is only set in the group path, so the single path correctly
                    // uses 1 here.
                    lblCounter_PalletNav.Text = (lblCounter_PalletNav.Text.ToInt32() + (BusinessLogic.ProductManager.Product.EnableGroupPrinting ? PrintingCount : 1)).ToString();
                }
                #endregion

                _ = new Thread(new ThreadStart(RefreshGrid));
                //for remember last valued lang used
                Utility.Classes.RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_Recent_Label", cmbLabelLanguage.SelectedIndex.ToString(), true);
                // The form is reset after the save. Weight text boxes whose property has
                // CheckValue set are emptied as well.
                ClearValues();
                RefreshGrid();
                this.ShowSumWeight();
                foreach (var dr in lstGoodProperties.Where(p => p.SelectionMode == (byte)SharedLibrary.Enum.SelectionMode.Weight))
                {
                    if (dr.CheckValue)
                    {
                        var txtWet = (rdsWeightTextBox)this.Controls.Find("txt" + dr.NameEng, true)[0];
                        txtWet.txtWeight.Text = "";
                    }
                }
                // JumpToNextProgram runs after the form reset. The steps below may then start the
                // next save by replaying the save button or the F3 key.
                JumpToNextProgram();

                #region Open Manual Sub Serial Setting Form And Close After Save
                // When the product auto-opens the sub-serial form, a click on btnSave is simulated
                // so the next item's sub-serial entry starts at once.
                if (drProduct.EnableSubSerialForm.Value && !goodCodesWithoutSubSerial && drProduct.AutoOpenPerSerialForm)
                {
                    btn_Click(btnSave, new EventArgs());
                }
                #endregion
                // Either tracking check being active re-fills the previous-serial text box for the
                // next item.
                if (drProduct.CheckSeqPropIDInPacking_S.HasValue && TrackingPropCheckInPacking.Item1 != "")
                {
                    SetParentText_txtPreSerial();
                }
                if (drProduct.ConfigsForSamePartsSerial.IsActive && drProduct.ConfigsForSamePartsSerial.IsActivePropCheckInPacking && SamePartsSerialCheckInPacking.Item1 != "")
                {
                    SetParentText_txtPreSerial();
                }
                // Manual serial with part-serial mode 2 simulates a save click for the next item.
                // Mode 1 replays F3 only when the part-serial step asked for the manual form.
                if (drProduct.ManualSerial && drProduct.HasProductPartSerials == 2)
                {
                    btn_Click(btnSave, new EventArgs());
                }
                else if (drProduct.HasProductPartSerials == 1 && OpenManualSerialFormForSubSerial)
                {
                    Packing_KeyDown(btnSave, new System.Windows.Forms.KeyEventArgs(Keys.F3));
                }
                if (drProduct.PropID4PalettingDuringPro == -2)
                {
                    // In the -2 paletting mode, the counter text is rewritten: 0 becomes 1, any
                    // other number has its sign flipped (3 becomes -3), and text that does not
                    // parse becomes -1.
                    lblCounter_PalletNav.Text = ((int.TryParse(lblCounter_PalletNav.Text, out int lblCountNum) ? lblCountNum == 0 ? 1 : (lblCountNum * -1) : -1).ToString());
                }
            }
            catch (Exception ex)
            {
                // Any failure rolls back the open transaction before the error is reported.
                TransactionManager.RollBackTransaction();

                // A message ending in 2601 triggers barcode regeneration for this product's
                // barcode format, and the hint about the TR_AutoGenerateBarcode trigger is added
                // to the report.
                if (ex.Message.EndsWith("2601"))
                {
                    objGood.AutoGenerateBarcode(drProduct.IsSeparateBarcodeItem, cPacking.GetTypesIDForBarcodeSerialFormatWhenActive());
                }

                // Other unique-key violations are reported as a duplicate serial, and the method
                // returns without the generic report.
                if (ex.Message.Contains("UNIQUE KEY constraint") && !ex.Message.EndsWith("2601"))
                {
                    BusinessLogic.HandleException.GetError(new Exception(""), $"سریال تکراری میباشد", "", true);
                    return;
                }
                BusinessLogic.HandleException.GetError(ex, "سریال ثبت نشد" + (ex.Message.EndsWith("2601") ? $"\nCheck TRIGGER TR_AutoGenerateBarcode" : ""), "", true);
            }
        }
    }
}
