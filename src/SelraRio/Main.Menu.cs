/*
 * Routes the main window's ribbon, menu and backstage commands to the screens and reports they
 * open. Most handlers pass OpenChild the click arguments and a lambda that builds the target form,
 * so each form is created only when that lambda is invoked. A few report buttons go through
 * OpenReport instead. Three subject-driven handlers work out the form's data from the clicked
 * item's own Name, so renaming those items in the designer changes what they open. Wherever a
 * handler opens a screen directly, the clicked item's or control's Name also becomes the MDI
 * child's Name, which is how an open copy is found and activated instead of duplicated. The SQL
 * buttons only fill txtSqlQuery with generated query text.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using SharedLibrary.Enum;
using Utility;

namespace SelraRio
{
    public partial class Main
    {
        /// <summary>
        /// Every one-line handler below has this shape. The constructor call sits inside the
        /// lambda, so the handler itself builds no form; a form is built only when OpenChild calls
        /// the factory. Moving the new expression out of the lambda would build a form on every
        /// click, whatever OpenChild then does with it.
        /// </summary>
        private void CMDAssetMNG_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Asset.Asset());

        private void CMDBalanceSetting_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.BalanceSettingPro());

        private void CMDColorSysMainReport_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.ColorSysMainReport());

        private void CMDColorSysWeighing_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ColorSysWeighing());

        private void CMDColorSystemAdd_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ColorSystem());

        private void CMDConfigSLAccountCode_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.ConfigSLAccountCode());

        private void CMDDevice_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PerformanceOfOperatorDevices.Device());

        /// <summary>
        /// Division_ItemClick further down builds the same Division screen, so two items lead to
        /// one form type.
        /// </summary>
        private void CMDDivision_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Android.Serial.Division());

        /// <summary>
        /// CMDStuffDocTypesXPermissions reuses the same DocTypesXPermissions screen, passing true
        /// where this item passes false.
        /// </summary>
        private void CMDDocTypesXPermissions_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.DocTypesXPermissions(false));

        private void CMDFixWarehouseInOut_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.FixStuffWarehouse());

        private void CMDFormRole_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.frmRole());

        private void CMDGameTetris_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.GameTetris());

        private void CMDInvoiceTaxComplications_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.InvoiceTaxComplications());

        private void CMDListOfDocuments_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.ListOfDocuments());

        private void CMDLocationByRec_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.LocationByRec());

        private void CMDManageSubmittedErrorEx_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ManageSubmittedErrorEx());

        /// <summary>
        /// One Permission form class serves several commands; only the PermissionFormType argument
        /// differs between the move, online order, produce and other permission items.
        /// </summary>
        private void CMDMovpermission_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.Permission(PermissionFormType.Move));

        private void CMDOnlineOrders_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.Permission(PermissionFormType.OnlineOrder));

        private void CMDPODReportStimul_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PerformanceOfOperatorDevices.PerformanceOfOperatorsDevicesReport());

        /// <summary>
        /// CMDPODReportStimul above builds the same report form, so both items share one screen
        /// type.
        /// </summary>
        private void CMDPODReport_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PerformanceOfOperatorDevices.PerformanceOfOperatorsDevicesReport());

        private void CMDPerformanceOfOperatorDevices_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PerformanceOfOperatorDevices.PerformanceOfOperatorsDevices());

        /// <summary>
        /// One handler serves several report items and picks the type from the clicked item's Name.
        /// "CMDReceiptPermissionReport" gives Receipt and "CMDProducePermissionReport" gives
        /// Produce. Any other name falls through to Exit, including a receipt item that has been
        /// renamed. The name is read from the captured e when the factory runs.
        /// </summary>
        private void CMDPermissionReport_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.PermissionReportStimul(e.Item.Name == "CMDReceiptPermissionReport" ? PermissionFormType.Receipt : e.Item.Name == "CMDProducePermissionReport" ? PermissionFormType.Produce : PermissionFormType.Exit));

        private void CMDPerson_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PerformanceOfOperatorDevices.Person());

        private void CMDProcess_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PerformanceOfOperatorDevices.Process());

        private void CMDProducePermissionSetting_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.ProducePermissionSetting());

        private void CMDProducepermission_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.Permission(PermissionFormType.Produce));

        private void CMDProductionDividedReport_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.ProductionDividedReport());

        /// <summary>
        /// The object initializer copies the clicked item's Caption into the form's Text, so the
        /// window title follows whatever the ribbon item shows.
        /// </summary>
        private void CMDPurchaseInvoice_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.InvoiceForm(InvoiceTypeItems.PurchaseInvoice) { Text = e.Item.Caption });

        private void CMDReasonStopping_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PerformanceOfOperatorDevices.ReasonStopping());

        private void CMDReceiptpermission_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.Permission(PermissionFormType.Exit));

        private void CMDShowLocation_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.LocationShow());

        private void CMDStation_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PerformanceOfOperatorDevices.Station());

        private void CMDStimulStoreReport_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.StoredReportStimul());

        /// <summary>
        /// The constructor arguments are fixed here; this menu path always passes false, -1 and
        /// null.
        /// </summary>
        private void CMDStuffBatch_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.StuffBatch(false, -1, null));

        private void CMDStuffDocTypesXPermissions_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.DocTypesXPermissions(true));

        private void CMDStuffGroup_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.Stuff(false));

        private void CMDStuffMobility_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.StuffWarehouseMobility());

        private void CMDStuffpermission_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.StuffPermission(false, PermissionFormType.ExitStuff));

        /// <summary>
        /// General.ProductID is read when the factory runs, so the screen gets whatever product is
        /// current at the time the item is pressed.
        /// </summary>
        private void CMDSubProductXTypes_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PackingUI.BaseDefinitionSubProduct(General.ProductID));

        private void CMDSupplieAcceptReqBuyReport_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.SupplieStepReportStimul(SuppliesSysFormType.ReqBuyAccept));

        private void CMDSupplieAcceptReqGoodReport_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.SupplieStepReportStimul(SuppliesSysFormType.ReqGoodAccept));

        /// <summary>
        /// CMDSupplieReport below passes the same ReqSupply type, so both items open an identical
        /// report.
        /// </summary>
        private void CMDSupplieBySupplieNoReport_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.SupplieStepReportStimul(SuppliesSysFormType.ReqSupply));

        private void CMDSupplieOrderBuyReport_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.SupplieStepReportStimul(SuppliesSysFormType.OrderBuy));

        private void CMDSupplieReport_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.SupplieStepReportStimul(SuppliesSysFormType.ReqSupply));

        private void CMDSupplieReqBuyReport_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.SupplieStepReportStimul(SuppliesSysFormType.ReqBuy));

        private void CMDSuppliesInquiryReport_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.SupplieStepReportStimul(SuppliesSysFormType.Inquiry));

        private void CMDTeams_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Teams());

        private void CMDTrackingProcess_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.TrackingProcessList());

        private void CMDUserXPermissionLine_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.UserXPermissionLine());

        private void CMDUsersXPermission_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.UserXPermission());

        private void CMDWarehouseHavControlReport_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.Report.WarehouseHavControlReport());

        private void CMDZone_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PerformanceOfOperatorDevices.Zone());

        private void Division_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Android.Serial.Division());

        private void EnterPermission_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Android.Serial.EnterPermission());

        private void ExitPermission_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Android.Serial.ExitPermission());

        private void GetQty_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Android.Serial.GetQty());

        private void Movement_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Android.Serial.Movement());

        private void NewGood_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Android.Serial.NewGood());

        private void ProductionPermission_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Android.Serial.ProductionPermission());

        private void ReverseExit_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Android.Serial.ReverseExit());

        private void WarehouseHavControl_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Android.Serial.WarehouseHavControl());

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.BasePermission());

        /// <summary>
        /// mnuOrderPoint_Click builds the same OrderPointReport, so the status button and the order
        /// point menu open one report type.
        /// </summary>
        private void btnStatusOfOrderNo_ItemClick(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.OrderPointReport());

        private void mnuAssemblyTracking_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new AssemblyTracking());

        private void mnuBackupDatabase_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.BackupDatabase());

        /// <summary>
        /// BalanceSetting gets a new, empty list of RelatedPropertyClass items each time it is
        /// built, so no related properties are carried from one opening to the next.
        /// </summary>
        private void mnuBalance_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new rdsControls.Forms.BalanceSetting(new List<rdsControls.Forms.BalanceSetting.RelatedPropertyClass>()));

        private void mnuBaseDefinition_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.BaseDefinition());

        private void mnuCardexStimul_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.CardexReportStimul());

        private void mnuCardex_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.CardexReport());

        private void mnuChangePassword_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PackingUI.ChangePassword());

        private void mnuCostCenter_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Asset.CostCenter());

        private void mnuDividePermission_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.DividePermission());

        private void mnuDocDifference_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.DocDifference());

        private void mnuDocType_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.DocType(General.ProductID));

        private void mnuDookLabel_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PackingUI.DookLabel());

        private void mnuDriver_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.Driver());

        private void mnuEff_Machine_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Efficiency.Eff_Machine());

        private void mnuEff_Operator_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Efficiency.Eff_Operator());

        private void mnuEff_StopMachinePeriod_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Efficiency.Eff_StopMachinePeriod());

        private void mnuEff_StopMachineReason_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Efficiency.Eff_StopReason());

        private void mnuEmailSetting_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.EmailSetting());

        private void mnuFieldName_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.FieldName());

        private void mnuFinalLabaling_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PackingUI.FinalLabeling());

        private void mnuFromTo_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.FromTo());

        private void mnuGetPDT_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.GetPDT());

        private void mnuGoodCode_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.GoodCode(false));

        private void mnuHavControl_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.HavControl());

        /// <summary>
        /// Unlike mnuInOutByFromToReport below, this item opens the generic AcceptedDraftReport,
        /// chosen by the report name string, with -1 as its first argument.
        /// </summary>
        private void mnuInOutByFromToReportStimul_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.Stuff.AcceptedDraftReport(-1, "InOutByFromToReport"));

        private void mnuInOutByFromToReport_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.InOutByFromToReport());

        private void mnuInOutReportOnlyStockStimul_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.InOutReportOnlyStockStimul());

        private void mnuInOutReportStimul_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.InOutReportStimul());

        private void mnuInOutReport_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.InOutReport());

        private void mnuInvoiceType_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.InvoiceUI.InvoiceType(General.ProductID));

        private void mnuLoadingMouth_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.LoadingMouth());

        /// <summary>
        /// This menu path always passes false and -1 to Location.
        /// </summary>
        private void mnuLocation_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.Location(false, -1));

        private void mnuMachinePerformance_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Efficiency.Eff_MachinePerformance());

        private void mnuMachinePlan_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.MachinePlan());

        /// <summary>
        /// PropIDForFIFO is nullable; when it has no value the ?? operator passes -1 instead, so
        /// the screen always receives an int.
        /// </summary>
        private void mnuMakeFiFoSerial_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.MakeFiFoSerial(dtProduct.PropIDForFIFO ?? -1));

        private void mnuMatrixStoredReport_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.MatrixStoredReport());

        private void mnuMobility_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.WarehouseMobility());

        private void mnuMojodiReport_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.StoredReport());

        private void mnuOrderPoint_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.OrderPointReport());

        private void mnuPDASetting_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PDASetting());

        private void mnuPalletting_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PackingUI.Palletting());

        private void mnuPeriod_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Period());

        private void mnuPrintPreSerial_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PrintPreSerial());

        private void mnuPrintSerialParts_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PackingUI.PartsLabling());

        private void mnuProductionNoReceipt_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.ProductionNoReceipt());

        private void mnuProductionReportStimul_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.ProductionReportStimul());

        private void mnuProductionReport_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.ProductionReport());

        private void mnuRequestReport_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.RequestReport());

        private void mnuRequest_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.Request());

        private void mnuRequestpermission_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.Permission(PermissionFormType.Receipt));

        private void mnuRestoreDatabase_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.RestoreDatabase());

        private void mnuSavePalet_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PackingUI.Palet());

        private void mnuSeqLevels_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PackingUI.SequanceLevels());

        private void mnuSerialCardexReport_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.SerialCardexReport());

        // The screen shows the sub-serial lengths in effect: the ones it saved, else the serial format's.
        private void mnuSerialSetting_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () =>
        {
            // The format list is read once and reused for the form and for all three fallback
            // lengths.
            var formats = BusinessLogic.SerialFormatManager.SerialFormatList;
            // Len returns the stored value only when the registry string parses as an int. Any
            // string that does not parse, including null or empty, falls back to the format
            // length. For example, a stored "5" yields 5 even if the format gives 3, while
            // unparsable text yields 3. The fallback argument is evaluated before Len runs, so
            // GetSubSerialConfigLen is called even when a stored value wins.
            int Len(string name, int format) => int.TryParse(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", name), out int len) ? len : format;
            // SerialTypesLen passes both sub-serial names as an array to GetSubSerialConfigLen,
            // while the other two properties each pass a single name.
            return new SelraRio.SubSerialsSettings(formats)
            {
                SerialTypesCounterLen = Len("IA_SubS_CounterL", BusinessLogic.SerialFormatManager.GetSubSerialConfigLen(formats, "SubSerialCounter")),
                SerialTypesDateLen = Len("IA_SubS_DateL", BusinessLogic.SerialFormatManager.GetSubSerialConfigLen(formats, "ProductDate")),
                SerialTypesLen = Len("IA_SubS_TypesL", BusinessLogic.SerialFormatManager.GetSubSerialConfigLen(formats, new[] { "SubSerialCounter", "ProductDate" }))
            };
        });

        private void mnuShiftSupervisor_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ShiftSupervisor());

        private void mnuShiftTime_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PackingUI.ShiftTime());

        private void mnuStore_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.StoreList(false));

        private void mnuStoredXRequest_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.StoredXRequest());

        private void mnuSyncPDA_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.SyncPDA());

        private void mnuTestReport_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.TestReport());

        private void mnuTotalReport_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.TotalReport());

        // The tree has no handler or screen for CMDTrackingCodeReport (each sequence's report is its own item).
        private void mnuTrackingCodeReport_Click(object sender, ItemClickEventArgs e) { }

        private void mnuTrackingReport_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.TrackingReport());

        private void mnuUsers_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.Users(General.ProductID, false));

        private void mnuVerifiedGoods_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.VerifiedGoods());

        private void mnuWarehouseDocReportStimul_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.WarehouseDocReportStimul());

        /// <summary>
        /// This is the same AcceptedDraftReport that btnAcceptedDraftReport_Click opens, but this
        /// path goes through OpenChild instead of OpenReport.
        /// </summary>
        private void mnuWarehouseDocReport_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.AcceptedDraftReport(-1, "AcceptedDraft", false));

        private void mnuWarehouseInOutSummeryReport_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.ReportViewer.WarehouseInOutSummeryReport());

        private void mnuWarehouseSubject5_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.WarehouseSubject5());

        private void mnuWarehouseSubject6_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.WarehouseUI.WarehouseSubject6());

        private void munPrintAssemblyTypes_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PackingUI.AssemblyTypesPrint());

        private void munProductSerialsConfig_Click(object sender, ItemClickEventArgs e) => OpenChild(e, () => new SelraRio.PackingUI.ProductSerialsConfig());

        private void btnPrintNoReportSQLQuery_Click(object sender, System.EventArgs e)
        {
            // The generated text replaces whatever txtSqlQuery held; the empty string argument is
            // passed as given.
            txtSqlQuery.Text = new BusinessLogic.ReportManager(General.ProductID).GetPrintNoReportSqlQuery("");
        }

        private void btnProductionNoReceiptSQLQuery_Click(object sender, System.EventArgs e)
        {
            txtSqlQuery.Text = new BusinessLogic.ReportManager(General.ProductID).GetProductNoreceiptSqlQuery("");
        }

        private void btnGoodInfoSQLQuery_Click(object sender, System.EventArgs e)
        {
            // Here the product ID goes to MakeGoodInfoSQLQuery itself, while the report buttons
            // above pass it to the ReportManager constructor.
            txtSqlQuery.Text = new BusinessLogic.GoodManager().MakeGoodInfoSQLQuery(General.ProductID);
        }

        private void btnMakeGoodInfoSQLQuery_EngFields_Click(object sender, System.EventArgs e)
        {
            // The language reaches the query builder as the enum member's name string, produced by
            // ToString on English.
            txtSqlQuery.Text = new BusinessLogic.GoodManager().MakeGoodInfoSQLQuery_EngFields(System.Windows.Forms.rdsTextBox.Languages.English.ToString());
        }

        private void btnStoredInfo_Click(object sender, System.EventArgs e)
        {
            // The clicked button's Name becomes the form name that OpenReport uses as its key, so
            // each button maps to at most one open report window. The cast throws
            // InvalidCastException if the handler is wired to a sender that is not a Control.
            OpenReport(new SelraRio.ReportViewer.StoredReport(), ((System.Windows.Forms.Control)sender).Name);
        }

        private void btnVerifiedReport_Click(object sender, System.EventArgs e)
        {
            OpenReport(new SelraRio.ReportViewer.VerifiedReport(), ((System.Windows.Forms.Control)sender).Name);
        }

        private void btnTrackingReport_Click(object sender, System.EventArgs e)
        {
            OpenReport(new SelraRio.ReportViewer.TrackingReport(), ((System.Windows.Forms.Control)sender).Name);
        }

        private void btnAcceptedDraftReport_Click(object sender, System.EventArgs e)
        {
            OpenReport(new SelraRio.ReportViewer.AcceptedDraftReport(-1, "AcceptedDraft", false), ((System.Windows.Forms.Control)sender).Name);
        }

        /// <summary>
        /// Callers build the form before calling, so this method owns ofrm: it either adopts the
        /// form as a child or disposes it.
        /// </summary>
        private void OpenReport(System.Windows.Forms.Form ofrm, string formName)
        {
            // Matching is by Name only, so any other child that carries the same name counts as
            // the same window.
            if (MdiChildren.Any(A => A.Name == formName))
            {
                // The new instance is thrown away because an open copy exists; disposing it
                // releases the unused form's resources instead of leaving it for finalization.
                ofrm.Dispose();
                // SingleOrDefault throws InvalidOperationException if two children share the name,
                // so this path depends on names staying unique among MDI children.
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            // The name has to be set before Show so that the next click on the same button finds
            // this window in MdiChildren.
            ofrm.Name = formName;
            ofrm.MdiParent = this;
            ofrm.Show();
        }

        private void btnUpdateApp_Click(object sender, System.EventArgs e)
        {
            // The update button and the site link both pass the same address to Process.Start.
            System.Diagnostics.Process.Start("http://portal.example");
        }

        private void lblSiteLink_ItemPress(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("http://portal.example");
        }

        private void CMDBaseColorDef_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The item's Name serves both as the key for finding an open window and as the source
            // of the subject name below.
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            // The subject name is the item name without its first three characters, matched
            // against subjects of form type 2; an item named "CMDPaint" looks up "Paint".
            // Substring(3) throws ArgumentOutOfRangeException for names shorter than three
            // characters.
            var field = BusinessLogic.SubjectManager.AllListFormSubjectsFieldName.FirstOrDefault(fd => fd.FormTypeID == 2 && fd.SubjectName == formName.Substring(3));
            // When no subject matches, the click does nothing and shows no message.
            if (field == null) return;
            // Name and MdiParent are set in the initializer before Show, so the duplicate check
            // above finds this window on the next click.
            var ofrm = new SelraRio.ColorSysSubject(field.FieldNameID)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDStuffWarehouseSubject_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            // Here the code removes as many characters as "CMDStuffWarehouse" has, 17, and looks
            // among subjects of form type 3; "CMDStuffWarehouseSize" looks up "Size". Only the
            // length is removed and the prefix itself is never checked, so a name with a different
            // prefix of the same length still resolves.
            var field = BusinessLogic.SubjectManager.AllListFormSubjectsFieldName.FirstOrDefault(fd => fd.FormTypeID == 3 && fd.SubjectName == formName.Substring("CMDStuffWarehouse".Length));
            // A missing subject again ends the click without any message.
            if (field == null) return;
            var ofrm = new SelraRio.WarehouseUI.StuffWarehouseSubjects(field.FieldNameID)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDSuppliesSys_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            // The form type comes from the item name after its "CMDSupplies" prefix, with
            // "Inquirys" rewritten to "Inquiry". For example, "CMDSuppliesInquirys" becomes
            // "Inquiry" and parses to SuppliesSysFormType.Inquiry. This Enum.Parse call is
            // case-sensitive and throws ArgumentException when the remainder names no member, so
            // item names must match the enum exactly.
            var type = (SuppliesSysFormType)System.Enum.Parse(typeof(SuppliesSysFormType), formName.Substring("CMDSupplies".Length).Replace("Inquirys", "Inquiry"));
            // No subject lookup is needed here; the parsed type goes straight to the constructor.
            var ofrm = new SelraRio.WarehouseUI.SuppliesSys(type)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void bsvHelp_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            // The help call receives this window as its argument.
            General.ShowHelp(this);
        }

        private void bsvLogout_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            // The login form from FormProvider is shown before this window is disposed, so the
            // login screen is already up when the main window goes away.
            PackingUI.FormProvider.LoginM.Show();
            Dispose();
        }

        private void bsvExit_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            // Close, unlike the Dispose used for logout, raises the form's closing events, and a
            // FormClosing handler can cancel them.
            Close();
        }
    }
}
