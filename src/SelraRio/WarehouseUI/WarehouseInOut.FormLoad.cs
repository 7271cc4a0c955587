/*
 * Sets up a warehouse document form as either a receipt (DocAction 1) or a dispatch (any other
 * action), then loads an existing document or starts a new one. The load handler fills the lookup
 * combos, applies product-level switches, button permissions, PDA and mail settings, and inserts
 * any serial lists handed in beforehand. PreparingForm must run before the serial lookups here,
 * because it resolves DocAction and builds objPermission, whose PropForPermissionLine seeds each
 * lookup query. Serials from lstAutoSerial, from ListSerials or from pasted multi-line text each
 * go through objGood or the Enter handler into the grid. FinalCheckSerialsBeforeSave then marks
 * serials whose stock state conflicts with the document direction.
 */
#region Import

using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using SharedLibrary;
using SharedLibrary.Enum;
using SharedLibrary.Good;
using SelraRio.Properties;
using SelraRio.BusinessLogic;
using Utility.Classes;
using Model.View.JsonConfiguration;
using Utility;
using SelraRio.GeneralClass;

#endregion

namespace SelraRio.WarehouseUI
{

    public partial class WarehouseInOut : DevExpress.XtraEditors.XtraForm
    {

        #region Load Form

        #region PrepareAndFillForm

        /// <summary>
        /// Step order matters: objGood is created before the serial loops, PreparingForm runs
        /// before FillcmbDocType, and the document is shown or created before FillLableName and
        /// SetGridSerialProperty. Any exception goes to GetError and is not rethrown, so a failure
        /// part way leaves the later steps undone.
        /// </summary>
        private void WarehouseInOut_Load(object sender, EventArgs e)
        {
            try
            {
                serialPaletLen = GeneralMethod.SerialPaletLen;
                objGood = new GoodManager(General.ProductID);
                btnFinisherReport.Visible = IsFinisher;
                btnNew.Visible = !IsBeginer;

                // For beginner or finisher forms the counterparty is fixed: code "-1" is pushed
                // through the same Enter handler a user would trigger, and a null
                // txtFromToName.Tag afterwards means the lookup found nothing, so a warning is
                // shown.
                if (IsBeginer || IsFinisher)
                {

                    txtFromToCode.Enabled = txtFromToName.Enabled = txtFromToCode.Properties.Buttons[0].Enabled = false;
                    txtFromToCode.Text = "-1";
                    txtFromToCode_KeyDown(txtFromToCode, new KeyEventArgs(Keys.Enter));
                    if (txtFromToName.Tag == null)
                    {
                        rdsMessageBox.Show("طرف حساب پیش فرض تعریف نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }


                objWarehouseInOutClass = new WarehouseInOutClass();
                cmbDocDate.Text = DateTime.Now.ToPersianDate();

                dtProduct = ProductManager.Product;
                // The serial length falls back to 0 when GetSerialLen returns null, returns an
                // empty list, or the first item has a null ItemLenght.
                serialLen = GeneralMethod.GetSerialLen(dtProduct.PropIDForBarcodeSerial.HasValue) == null ? 0 : GeneralMethod.GetSerialLen(dtProduct.PropIDForBarcodeSerial.HasValue).FirstOrDefault()?.ItemLenght ?? 0;

                PreparingForm();
                objWarehouseInOutClass.FillcmbDocType(cmbDocType, 1, false);
                objWarehouseInOutClass.FillcmbUser(cmbUser);
                objWarehouseInOutClass.FillcmbCostCenter(cmbCostCenter);
                objWarehouseInOutClass.FillcmbStore(cmbStore, false);
                objWarehouseInOutClass.FillcmbSubject5(cmbSubject5);
                objWarehouseInOutClass.FillcmbSubject6(cmbSubject6);
                objWarehouseInOutClass.cmbLoadingType(cmbLoadingType);
                FillPopupMenu4btnPrint();

                // The document type is set only after the combo is filled, then locked so the user
                // cannot switch it.
                cmbDocType.SelectedValue = DocTypeID;
                cmbDocType.Enabled = false;

                //بستن نوع و سند مرجع رسید حواله
                txtRefDoc.ReadOnly = true;
                // RefDocTypeID is a comma-separated list, and the reference-document panel appears
                // only if at least one entry converts to a positive number. For example, "0,5"
                // shows it, while "0,-1" leaves it hidden.
                if (RefDocTypeID.Split(',').Where(x => x.ToInt32() > 0).Any())
                {
                    lblRefDoc.Visible = pnlRefDoc.Visible = true;
                    txtRefDoc.EditValue = null;
                }


                // When stores stand in for counterparties, the counterparty inputs are hidden and
                // the destination combo lists only the stores the current user may access.
                if (IsReplaceStoreWithFromTo)
                {
                    txtFromToCode.Visible = txtFromToName.Visible = txtCustomerAddress.Visible = label18.Visible = false;
                    cmbDestinationStore.Visible = true;
                    objWarehouseInOutClass.FillcmbStoreByUserAccess(cmbDestinationStore, General.CurrentUserID, false, null, null, null, true, null);
                }

                cmbStatusOfDoc.Enabled = false;
                objWarehouseInOutClass.FillcmbStatusOfDoc(cmbStatusOfDoc, false);
                cmbUser.SelectedValue = General.CurrentUserID;
                cmbUser.Enabled = false;

                // An existing document is loaded only when selectedStore is set and the ID is
                // positive; otherwise a fresh document is started.
                if (selectedStore && WarehouseInOutID > 0)
                {
                    ShowDocInformation(WarehouseInOutID);
                }
                else {NewDoc();}

                FillLableName();
                SetGridSerialProperty(true);


                // Only an explicit false hides these controls; a null product setting leaves the
                // panel and the export button visible.
                if (dtProduct.IsMultiDraft == false)
                {
                    pnlHavNo.Visible = false;
                }

                if (dtProduct.EnableExportData == false)
                {
                    btnExportData.Visible = false;
                }

                // CheckQC is only raised here, never cleared, so a value set before load survives
                // a false or null product setting.
                if (dtProduct.CheckQC == true)
                {
                    CheckQC = true;
                }

                if (DocAction == 1 || IsFinisher) // رسید
                {
                    if (General.CompanyName != "DraveTro")
                    {
                        if (dtProduct.ShowRecItem!=null && dtProduct.ShowRecItem.GetValueOrDefault())
                        {
                            pnlMachine.Visible = true;
                            pnlRequest.Visible = true;
                        }
                        else
                        {
                            pnlMachine.Visible = true;
                            pnlRequest.Visible = true;
                        }
                    }
                }

                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
                SetgrdSerialDataSource();

                // For a DOS-based PDA, the helper files are copied to the temp folder and the four
                // batch files get the configured port, which defaults to "1" when the registry
                // value is empty. Any value other than "Dos" or "Win" leaves the device label
                // unchanged.
                if (RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_PDA_OS") == "Dos")
                {
                    CopyFileToTempFolder("DelHavData.bat");
                    CopyFileToTempFolder("DelRecData.bat");
                    CopyFileToTempFolder("GetHavData.bat");
                    CopyFileToTempFolder("GetRecData.bat");
                    CopyFileToTempFolder("TC32.DLL");
                    CopyFileToTempFolder("TL.EXE");

                    string PortNo = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_PDA_Port");
                    if (PortNo == "") { PortNo = "1"; }

                    SetPortNoInBatchFile(PortNo, "DelHavData.bat");
                    SetPortNoInBatchFile(PortNo, "DelRecData.bat");
                    SetPortNoInBatchFile(PortNo, "GetRecData.bat");
                    SetPortNoInBatchFile(PortNo, "GetHavData.bat");

                    PDAType.Text = "نوع دستگاه پرتابل : Dos Base";
                }
                else if (RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_PDA_OS") == "Win")
                {
                    PDAType.Text = "نوع دستگاه پرتابل : Winows Base";
                }

                // The mail button shows whenever any email row exists; automatic sending also
                // needs the first row's IsSendMailWarehouseInOut flag.
                dtEmailInfo = objEmailInfo.GetEmailInfo(General.ProductID.ToString());
                btnSendMail.Visible = lblEmail.Visible = dtEmailInfo.Rows.Count != 0;
                IsSendMailWarehouseInOut = dtEmailInfo.Rows.Count > 0 && dtEmailInfo.Rows[0]["IsSendMailWarehouseInOut"].ToBoolean();





                #region AutoSerial
                // Each preset serial is queried for the store in StoreID, or for the selected
                // store when StoreID is 0, with IsHav true for negative (dispatch) actions. A null
                // or empty result passes a null record to InsertSerialToGrid together with the raw
                // serial text.
                if (lstAutoSerial != null)
                {

                    foreach (var itm in lstAutoSerial)
                    {
                        // Each serial is looked up and inserted a single time.
                        {
                            var par = new GoodByBarcodeAndPalletWithWarehouseFieldsQueryModel(objPermission.PropForPermissionLine);
                            par.BarcodeData = itm.Serial;
                            par.ToBarcode = itm.Serial;
                            par.PeriodID = General.GetActiveAndStatusValidPeriodIDByStore(StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : StoreID, IsFinisher);
                            par.IsHav = (DocAction < 0);
                            par.BarcodeType = BarcodeType_Sql.Serial;
                            par.IsReturnDoc = IsReturn;


                            var theSerialHU = objGood.GetGoodByBarcodeAndPalletWithWarehouseFields(par);

                            var theCurrentSerial = theSerialHU?.FirstOrDefault();


                            InsertSerialToGrid(theCurrentSerial, itm.Serial, "-1", cmbStore.SelectedValue.ToInt32(), "",null,false);

                        }

                    }


                    // The grid is rebound to lstSerials once, after all inserts.
                    grdSerial.DataSource = lstSerials as object;

                }


                #endregion AutoSerial


                FindPDAPropertyFiles();

                // When hosted inside a parent, the form stretches to the parent's height minus 10
                // pixels and is pinned to the top.
                if (Parent != null)
                {
                    Height = Parent.Height - 10;
                    Top = 0;
                }



                // Serials handed in by a hosting control are inserted against StoreID, and
                // FinalActions then runs once after the whole list.
                if (selectedStore && ListSerials != null)
                {

                    #region PafeideforUserControl

                    foreach (var itm in ListSerials)
                    {

                        GoodByBarcodeAndPalletWithWarehouseFieldsQueryModel par = new GoodByBarcodeAndPalletWithWarehouseFieldsQueryModel(objPermission.PropForPermissionLine);
                        par.BarcodeData = itm;
                        par.ToBarcode = itm;
                        par.PeriodID = General.GetActiveAndStatusValidPeriodIDByStore(StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : StoreID, IsFinisher);
                        par.IsHav = (DocAction < 0);
                        par.BarcodeType = BarcodeType_Sql.Serial;
                        par.IsReturnDoc = IsReturn;

                        var theSerialHU = objGood.GetGoodByBarcodeAndPalletWithWarehouseFields(par);

                        var theCurrentSerial = theSerialHU?.FirstOrDefault();

                        InsertSerialToGrid(theCurrentSerial, itm, "-1", StoreID, "", null, false);


                    }
                    #endregion PafeideforUserControl


                    FinalActions();
                }

                PaletManager palletManager = new PaletManager();
                // Abbreviations are appended sorted by PaletLevelID, so list order follows pallet
                // level order.
                lstPaletAbbreviation.AddRange(palletManager.GetPalletLevelByProductID(General.ProductID).Rows.OfType<DataRow>().OrderBy(r => r["PaletLevelID"]).Select(S => S["Abbreviation"].ToString()).ToList());




                txtDocNo.Properties.MaxValue = int.MaxValue;
                txtDocNo.Properties.MinValue = 1;


                // The splitter state is restored from the registry only when a non-empty value is
                // stored.
                if (!RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_WIO_SpliterXColapsed").IsNullOrEmpty())
                {
                    splitContainer1.Collapsed = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_WIO_SpliterXColapsed").ToBoolean();
                }


                var pdaConfig = objJsonConfiguration.GetJsonConfigurationByCustomFilter<PDASettingConfig>("PDASetting", General.ClientIPAddress.ToString());
                // With no PDA configuration for this client IP, or no PdaWinActiveType1 in it, the
                // old DLL path is used.
                useOldDllForPDA = pdaConfig.Item1?.PdaWinActiveType1 ?? true;


                // Properties whose IsTracking is false or null are both kept.
                lstProperties = SelraRio.BusinessLogic.GoodPropertyManager.PropertyList.Where(p => p.IsTracking == false || p.IsTracking.IsNull()).ToList();
            }
            catch (Exception ex)
            {
                ex.GetError();
            }
        }

        /// <summary>
        /// Only subject definitions for form type 1 are used. Subject1 to Subject4 map to text
        /// boxes and Subject5 to Subject6 to combos, and the first row stays visible if any of its
        /// four labels is. With no definitions, the controls are left as they are.
        /// </summary>
        private void FillLableName()
        {
            try
            {
                var frms = SubjectManager.AllListFormSubjectsFieldName.Where(w => w.FormTypeID == 1).ToList();
                if (frms.Count > 0)
                {
                    for (int i = 1; i < 7; i++)
                    {
                        ConfigSubjects(frms.FirstOrDefault(r => r.SubjectName == string.Format("Subject{0}", i)), string.Format("Subject{0}", i), i < 5);
                    }
                    tableLayoutPnlSub1_4.Visible = lblSubject1.Visible || lblSubject2.Visible || lblSubject3.Visible || lblSubject4.Visible;
                }
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// The label and input are found by name anywhere under tabHeaderPageMain, and if either is
        /// missing nothing changes. Both are hidden when there is no definition or its visibility
        /// flag is unset. For an rdsTextBox, "FA" selects Persian and "EN" English,
        /// case-insensitively; any other code selects None.
        /// </summary>
        private void ConfigSubjects(SelraRio.BusinessLogic.FormSubjectClass itmSubject, string SubjectName, bool isTextControl)
        {
            Control[] lbl = tabHeaderPageMain.Controls.Find("lbl" + SubjectName, true);
            Control[] txt = tabHeaderPageMain.Controls.Find((isTextControl ? "txt" : "cmb") + SubjectName, true);
            if (lbl.Length == 0 || txt.Length == 0)
                return;

            Control lblCntrl = lbl[0];
            Control txtCntrl = txt[0];

            lbl[0].Visible = txt[0].Visible = itmSubject != null && itmSubject.FieldNameVisible.GetValueOrDefault();
            if (lbl[0].Visible)
            {
                lbl[0].Text = itmSubject.FieldNameName;
                if (txt[0].GetType() == typeof(rdsTextBox))
                    (txt[0] as rdsTextBox).Language = itmSubject.FieldNameInputLanguage.ToUpper() == "FA" ? rdsTextBox.Languages.Persian : itmSubject.FieldNameInputLanguage.ToUpper() == "EN" ? rdsTextBox.Languages.English : rdsTextBox.Languages.None;
            }
        }

        /// <summary>
        /// لیست گزارشات رسید و حواله بر روی آیتم منو سازی با دستکاری مناسبی نمایش داده می شود
        /// </summary>
        private void FillPopupMenu4btnPrint()
        {
            try
            {
                // Templates are picked by prefix: DocAction -1 lists .mrt files starting "Hav",
                // any other action lists "Rec", and names starting "_" are skipped. The menu
                // caption is the file name before its first dot. Any exception, such as a missing
                // company folder, shows a not-found message.
                string ss = DocAction == -1 ? "Hav" : "Rec";
                var files = Directory.GetFiles(".\\ReportItems\\" + General.CompanyName).Where(w => w.EndsWith(".mrt")).ToArray();
                foreach (var file in files)
                {
                    string fName = file.SplitAndGetLastOne('\\');
                    if (!fName.StartsWith("_") && fName.StartsWith(ss))
                    {
                        barManager1.BeginUpdate();
                        BarButtonItem btnMenuItem = new BarButtonItem(barManager1, fName.Split('.')[0]);
                        btnMenuItem.ImageOptions.Image = Resources.textbox_16x16;
                        popupMenu4btnPrint.AddItem(btnMenuItem);
                        btnMenuItem.ItemClick += new ItemClickEventHandler(ReportItem_ItemClick);
                        barManager1.Items.Add(btnMenuItem);
                        barManager1.EndUpdate();
                    }
                }
            }
            catch (Exception)
            {

                rdsMessageBox.Show("فایلی برای گزارش پیدا نشد", "Error!");

            }
        }

        private void ReportItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The caption is stored in btnPrint.Tag so the shared btn_Click handler knows
                // which report was chosen.
                btnPrint.Tag = e.Item.Caption;
                btn_Click(btnPrint, e);
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message + "خطا در نمایش گزارش", "Error!");
            }
        }

        private void PreparingForm()
        {
            try
            {
                // DocAction 0 means none was supplied, so it is resolved from DocTypeID. Only 1
                // gets receipt labels and permissions; every other value is treated as a dispatch.
                // objPermission is built here and is needed by the serial lookups.
                if (DocAction == 0) DocAction = new DocTypeManager().FindDocAction(DocTypeID);

                if (DocAction == 1) // رسید
                {
                    lblFromTo.Text = "رسيد از :";
                    grpDoc.Text = "سند رسيد انبار";

                    PermissionType = PermissionFormType.WarehouseReceipt;
                }
                else // حواله
                {
                    lblFromTo.Text = "حواله به :";
                    grpDoc.Text = "سند حواله انبار";

                    PermissionType = PermissionFormType.WarehouseSending;
                }

                objPermission = new PermissionManager(PermissionType);

            }
            catch (Exception ex)
            {

                throw ex;

            }
        }

        #endregion PrepareAndFillForm


        #endregion Load Form
        #region Button Click

        private void txtSerial_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtSerialFrom.Text))
            {
                // A paste or Enter that leaves only a line break (the platform's, "\n" under Mono) is
                // cleared so it is not treated as a serial list with the next serial typed.
                if (txtSerialFrom.Text == Environment.NewLine)
                {
                    txtSerialFrom.Text = "";
                }

                // Pasted multi-line text is split on "\n", and each non-blank line has "\r"
                // replaced and is trimmed. Each line is written back into the box and fed through
                // the Enter handler, as if typed one at a time.
                if (txtSerialFrom.Text.Contains('\n'))
                {
                    string[] serials = txtSerialFrom.Text.Split('\n');

                    Cursor.Current = AdvancedCursors.WaitCursor01;
                    foreach (var itm in serials)
                    {

                        if (!string.IsNullOrEmpty(itm.Replace('\r', ' ').Trim()))
                        {
                            txtSerialFrom.Text = itm.Replace('\r', ' ').Trim();
                            txtSerial_KeyDown(txtSerialFrom, new KeyEventArgs(Keys.Return));
                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion Events Details Button
        #region Check Before save


        /// <summary>
        /// For each returned pair (Item1 serial, Item2 conflict flag), a set flag with a non-zero
        /// DocAction marks the matching grid serial as invalid with Action 0. The message reads
        /// "already received" for receipts or "not in stock" for dispatches. Documents with a
        /// reference ID above 0 are not marked. Saved dispatch lines (ID &gt; 0) whose Qty fell
        /// below SavedQty stay valid. Two grid rows with the same serial make SingleOrDefault
        /// throw, and the exception is rethrown.
        /// </summary>
        private void FinalCheckSerialsBeforeSave(string Serials)
        {
            try
            {
                foreach (var itmSumDocActionSerial in GetSumDocActionBySerials(Serials, cmbStore.SelectedValue.ToInt32()))
                {
                    if ((DocAction != 0) && (itmSumDocActionSerial.Item2))
                    {
                        string ErrorMessage = DocAction > 0 ? "قبلا رسيد شده است " : "در انبار موجود نیست";
                        var serialCurrent = lstSerials.SingleOrDefault(SD => SD.Serial == itmSumDocActionSerial.Item1);
                        if (serialCurrent != null && RefWarehouseInOutID <= 0)
                        {
                            if (DocAction < 0 && serialCurrent.ID > 0)
                            {
                                if (serialCurrent.Qty < serialCurrent.SavedQty)
                                {
                                    continue;
                                }
                            }
                            serialCurrent.Action = 0;
                            serialCurrent.StatusValid = false;
                            serialCurrent.StatusName = ErrorMessage;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion Final Check
    }

}
