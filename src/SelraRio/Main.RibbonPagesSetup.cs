/*
 * Links command buttons into ribbon groups and pages, wires the form's events, then ends batched
 * initialization and resumes layout.
 */
using System.Windows.Forms;
namespace SelraRio
{
    public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.ribG_SuppliesSys.ItemLinks.Add(this.CMDSuppliesReqGood);
            this.ribG_SuppliesSys.ItemLinks.Add(this.CMDSuppliesReqGoodAccept);
            this.ribG_SuppliesSys.ItemLinks.Add(this.CMDSuppliesReqBuy, true);
            this.ribG_SuppliesSys.ItemLinks.Add(this.CMDSuppliesReqBuyAccept);
            this.ribG_SuppliesSys.ItemLinks.Add(this.CMDSuppliesInquirys);
            this.ribG_SuppliesSys.ItemLinks.Add(this.CMDSuppliesInquiryAccept);
            this.ribG_SuppliesSys.ItemLinks.Add(this.CMDSuppliesOrderBuy, true);
            this.ribG_SuppliesSys.Name = "ribG_SuppliesSys";
            resources.ApplyResources(this.ribG_SuppliesSys, "ribG_SuppliesSys");
            // 
            // TabTrackingAction
            // 
            this.TabTrackingAction.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribG_TrackingAction});
            this.TabTrackingAction.Name = "TabTrackingAction";
            resources.ApplyResources(this.TabTrackingAction, "TabTrackingAction");
            // 
            // ribG_TrackingAction
            // 
            this.ribG_TrackingAction.ItemLinks.Add(this.CMDSeqLevels);
            this.ribG_TrackingAction.ItemLinks.Add(this.CMDPrintAssemblyTypes);
            this.ribG_TrackingAction.ItemLinks.Add(this.CMDAssemblyTracking);
            this.ribG_TrackingAction.ItemLinks.Add(this.CMDTrackingProcess, true);
            this.ribG_TrackingAction.ItemLinks.Add(this.CMDsyncKDC, true);
            this.ribG_TrackingAction.Name = "ribG_TrackingAction";
            resources.ApplyResources(this.ribG_TrackingAction, "ribG_TrackingAction");
            // 
            // TabColorSystem
            // 
            this.TabColorSystem.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribG_ColorSysBaseDefinition,
            this.ribG_ColorSysMain,
            this.ribG_ColorSysReports});
            this.TabColorSystem.Name = "TabColorSystem";
            resources.ApplyResources(this.TabColorSystem, "TabColorSystem");
            // 
            // ribG_ColorSysBaseDefinition
            // 
            this.ribG_ColorSysBaseDefinition.ItemLinks.Add(this.CMDSubjectBaseColor);
            this.ribG_ColorSysBaseDefinition.ItemLinks.Add(this.CMDSubjectColor);
            this.ribG_ColorSysBaseDefinition.Name = "ribG_ColorSysBaseDefinition";
            resources.ApplyResources(this.ribG_ColorSysBaseDefinition, "ribG_ColorSysBaseDefinition");
            // 
            // ribG_ColorSysMain
            // 
            this.ribG_ColorSysMain.ItemLinks.Add(this.CMDColorSystemAdd);
            this.ribG_ColorSysMain.ItemLinks.Add(this.CMDColorSysWeighing);
            this.ribG_ColorSysMain.Name = "ribG_ColorSysMain";
            resources.ApplyResources(this.ribG_ColorSysMain, "ribG_ColorSysMain");
            // 
            // ribG_ColorSysReports
            // 
            this.ribG_ColorSysReports.ItemLinks.Add(this.CMDColorSysMainReport);
            this.ribG_ColorSysReports.Name = "ribG_ColorSysReports";
            resources.ApplyResources(this.ribG_ColorSysReports, "ribG_ColorSysReports");
            // 
            // TabSaleAction
            // 
            this.TabSaleAction.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribG_SaleAction,
            this.ribG_Pricing,
            this.ribG_Sale,
            this.ribG_Purchase});
            this.TabSaleAction.Name = "TabSaleAction";
            resources.ApplyResources(this.TabSaleAction, "TabSaleAction");
            // 
            // ribG_SaleAction
            // 
            this.ribG_SaleAction.ItemLinks.Add(this.CMDSyncPDA);
            this.ribG_SaleAction.Name = "ribG_SaleAction";
            resources.ApplyResources(this.ribG_SaleAction, "ribG_SaleAction");
            this.ribG_SaleAction.Visible = false;
            // 
            // ribG_Pricing
            // 
            this.ribG_Pricing.ItemLinks.Add(this.CMDInvoiceSetting);
            this.ribG_Pricing.ItemLinks.Add(this.CMDListOfInvoiceDocument, true);
            this.ribG_Pricing.ItemLinks.Add(this.CMDStuffWarehouseRecPricing);
            this.ribG_Pricing.ItemLinks.Add(this.CMDStuffWarehouseHavPricing);
            this.ribG_Pricing.ItemLinks.Add(this.CMDInvoiceTaxComplications);
            this.ribG_Pricing.Name = "ribG_Pricing";
            resources.ApplyResources(this.ribG_Pricing, "ribG_Pricing");
            // 
            // ribG_Sale
            // 
            this.ribG_Sale.ItemLinks.Add(this.CMDPreInvoice);
            this.ribG_Sale.ItemLinks.Add(this.CMDInvoice);
            this.ribG_Sale.ItemLinks.Add(this.CMDReturnInvoice);
            this.ribG_Sale.Name = "ribG_Sale";
            resources.ApplyResources(this.ribG_Sale, "ribG_Sale");
            // 
            // ribG_Purchase
            // 
            this.ribG_Purchase.AllowTextClipping = false;
            this.ribG_Purchase.ItemLinks.Add(this.CMDPurchaseInvoice);
            this.ribG_Purchase.Name = "ribG_Purchase";
            resources.ApplyResources(this.ribG_Purchase, "ribG_Purchase");
            // 
            // TabReports
            // 
            this.TabReports.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribG_Reports,
            this.ribG_StuffReports,
            this.ribG_InvoiceReports,
            this.ribG_ImportFileFromExcel});
            this.TabReports.Name = "TabReports";
            resources.ApplyResources(this.TabReports, "TabReports");
            // 
            // ribG_Reports
            // 
            this.ribG_Reports.ItemLinks.Add(this.CMDProductionReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDProductionReportStimul);
            this.ribG_Reports.ItemLinks.Add(this.CMDTrackingCodeReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDProductionNoReceipt);
            this.ribG_Reports.ItemLinks.Add(this.CMDProductionDividedReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDRequestReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDMojodiReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDStoredXRequest);
            this.ribG_Reports.ItemLinks.Add(this.CMDStimulStoreReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDMatrixStoredReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDWarehouseDocReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDWarehouseDocReportStimul);
            this.ribG_Reports.ItemLinks.Add(this.CMDCardex);
            this.ribG_Reports.ItemLinks.Add(this.CMDCardexStimul);
            this.ribG_Reports.ItemLinks.Add(this.CMDSerialCardexReportStimul);
            this.ribG_Reports.ItemLinks.Add(this.CMDSerialCardexReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDDocDifference);
            this.ribG_Reports.ItemLinks.Add(this.CMDWarehouseInOutSummeryReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDInOutReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDInOutReportStimul);
            this.ribG_Reports.ItemLinks.Add(this.CMDInOutReportOnlyStockStimul);
            this.ribG_Reports.ItemLinks.Add(this.CMDInOutByFromToReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDInOutByFromToReportStimul);
            this.ribG_Reports.ItemLinks.Add(this.CMDOrderPoint);
            this.ribG_Reports.ItemLinks.Add(this.CMDOrderPointStimul);
            this.ribG_Reports.ItemLinks.Add(this.CMDTestReport, true);
            this.ribG_Reports.ItemLinks.Add(this.CMDVerifiedReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDProductionPerformance);
            this.ribG_Reports.ItemLinks.Add(this.CMDTotalReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDTrackingReport, true);
            this.ribG_Reports.ItemLinks.Add(this.CMDPrintNo, true);
            this.ribG_Reports.ItemLinks.Add(this.CMDForFactory);
            this.ribG_Reports.ItemLinks.Add(this.CMDForFactoryStimul);
            this.ribG_Reports.ItemLinks.Add(this.CMDWeighteningReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDProductionLineReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDProjectProgress);
            this.ribG_Reports.ItemLinks.Add(this.CMDPermissionReport, true);
            this.ribG_Reports.ItemLinks.Add(this.CMDSupplieReqGoodReport, true);
            this.ribG_Reports.ItemLinks.Add(this.CMDSupplieReqBuyReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDSupplieAcceptReqGoodReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDSupplieOrderBuyReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDSupplieInquirysReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDSupplieAcceptReqBuyReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDReceiptPermissionReport, true);
            this.ribG_Reports.ItemLinks.Add(this.CMDProducePermissionReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDLocationReport, true);
            this.ribG_Reports.ItemLinks.Add(this.CMDAssemblyGoodReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDSupplieReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDSupplieBySupplieNoReport);
            this.ribG_Reports.ItemLinks.Add(this.CMDWarehouseHavControlReport);
            this.ribG_Reports.Name = "ribG_Reports";
            this.ribG_Reports.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            resources.ApplyResources(this.ribG_Reports, "ribG_Reports");
            // 
            // ribG_StuffReports
            // 
            this.ribG_StuffReports.AllowTextClipping = false;
            this.ribG_StuffReports.ItemLinks.Add(this.CMDStuffWarehouseDocReport);
            this.ribG_StuffReports.ItemLinks.Add(this.CMDStuffStoreReport);
            this.ribG_StuffReports.ItemLinks.Add(this.CMDStuffCardexReport);
            this.ribG_StuffReports.ItemLinks.Add(this.CMDWarehouseDocPrice);
            this.ribG_StuffReports.ItemLinks.Add(this.CMDStuffCardex);
            this.ribG_StuffReports.ItemLinks.Add(this.CMDStuffRialCardex);
            this.ribG_StuffReports.ItemLinks.Add(this.CMDFixStuffWarehouseReport);
            this.ribG_StuffReports.Name = "ribG_StuffReports";
            resources.ApplyResources(this.ribG_StuffReports, "ribG_StuffReports");
            // 
            // ribG_InvoiceReports
            // 
            this.ribG_InvoiceReports.ItemLinks.Add(this.CMDSaleReport);
            this.ribG_InvoiceReports.ItemLinks.Add(this.CMDPurchaseInvoiceReport);
            this.ribG_InvoiceReports.Name = "ribG_InvoiceReports";
            resources.ApplyResources(this.ribG_InvoiceReports, "ribG_InvoiceReports");
            // 
            // ribG_ImportFileFromExcel
            // 
            this.ribG_ImportFileFromExcel.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribG_ImportFileFromExcel.ItemLinks.Add(this.CMDPrintFileFormReport);
            this.ribG_ImportFileFromExcel.ItemLinks.Add(this.CMDImportFileFromExcelReport);
            this.ribG_ImportFileFromExcel.Name = "ribG_ImportFileFromExcel";
            resources.ApplyResources(this.ribG_ImportFileFromExcel, "ribG_ImportFileFromExcel");
            // 
            // TabCustomReports
            // 
            this.TabCustomReports.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribG_CustomReports});
            this.TabCustomReports.Name = "TabCustomReports";
            resources.ApplyResources(this.TabCustomReports, "TabCustomReports");
            // 
            // ribG_CustomReports
            // 
            this.ribG_CustomReports.Name = "ribG_CustomReports";
            resources.ApplyResources(this.ribG_CustomReports, "ribG_CustomReports");
            // 
            // TabDashboard
            // 
            this.TabDashboard.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribG_Dashboard});
            this.TabDashboard.Name = "TabDashboard";
            resources.ApplyResources(this.TabDashboard, "TabDashboard");
            // 
            // ribG_Dashboard
            // 
            this.ribG_Dashboard.AllowTextClipping = false;
            this.ribG_Dashboard.Name = "ribG_Dashboard";
            resources.ApplyResources(this.ribG_Dashboard, "ribG_Dashboard");
            // 
            // TabCRM
            // 
            this.TabCRM.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribG_TaskCRM});
            this.TabCRM.Name = "TabCRM";
            resources.ApplyResources(this.TabCRM, "TabCRM");
            // 
            // ribG_TaskCRM
            // 
            this.ribG_TaskCRM.ItemLinks.Add(this.CMDTaskCRM);
            this.ribG_TaskCRM.ItemLinks.Add(this.CMDTaskFlowCRM);
            this.ribG_TaskCRM.Name = "ribG_TaskCRM";
            resources.ApplyResources(this.ribG_TaskCRM, "ribG_TaskCRM");
            // 
            // TabAsset
            // 
            this.TabAsset.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribG_AssetMng,
            this.ribG_AssetReport});
            this.TabAsset.Name = "TabAsset";
            resources.ApplyResources(this.TabAsset, "TabAsset");
            // 
            // ribG_AssetMng
            // 
            this.ribG_AssetMng.ItemLinks.Add(this.CMDAssetPeriod);
            this.ribG_AssetMng.ItemLinks.Add(this.CMDAssetLocation, true);
            this.ribG_AssetMng.ItemLinks.Add(this.CMDAssetPerson);
            this.ribG_AssetMng.ItemLinks.Add(this.CMDAssetCostCenter);
            this.ribG_AssetMng.ItemLinks.Add(this.CMDAssetType, true);
            this.ribG_AssetMng.ItemLinks.Add(this.CMDImportAssetMng);
            this.ribG_AssetMng.ItemLinks.Add(this.CMDUsersXPermission);
            this.ribG_AssetMng.ItemLinks.Add(this.CMDChangePersonPassword);
            this.ribG_AssetMng.ItemLinks.Add(this.CMDAssetMNG);
            this.ribG_AssetMng.Name = "ribG_AssetMng";
            resources.ApplyResources(this.ribG_AssetMng, "ribG_AssetMng");
            // 
            // ribG_AssetReport
            // 
            this.ribG_AssetReport.ItemLinks.Add(this.CMDAssetPrint);
            this.ribG_AssetReport.ItemLinks.Add(this.CMDAssetReport, true);
            this.ribG_AssetReport.ItemLinks.Add(this.CMDPersonAssetReport);
            this.ribG_AssetReport.Name = "ribG_AssetReport";
            resources.ApplyResources(this.ribG_AssetReport, "ribG_AssetReport");
            // 
            // TabTools
            // 
            this.TabTools.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibG_Backup,
            this.ribG_Users,
            this.ribG_Setting,
            this.ribG_Show,
            this.ribG_Game});
            this.TabTools.Name = "TabTools";
            resources.ApplyResources(this.TabTools, "TabTools");
            // 
            // RibG_Backup
            // 
            this.RibG_Backup.ItemLinks.Add(this.CMDBackupDatabase);
            this.RibG_Backup.ItemLinks.Add(this.CMDRestoreDatabase);
            this.RibG_Backup.Name = "RibG_Backup";
            resources.ApplyResources(this.RibG_Backup, "RibG_Backup");
            // 
            // ribG_Users
            // 
            this.ribG_Users.ItemLinks.Add(this.CMDUsers);
            this.ribG_Users.ItemLinks.Add(this.CMDChangePassword);
            this.ribG_Users.ItemLinks.Add(this.CMDPersonnelShift);
            this.ribG_Users.ItemLinks.Add(this.CMDShiftSupervisor);
            this.ribG_Users.ItemLinks.Add(this.CMDShiftTime);
            this.ribG_Users.ItemLinks.Add(this.CMDUserIPList);
            this.ribG_Users.ItemLinks.Add(this.CMDManageSubmittedErrorEx, true);
            this.ribG_Users.Name = "ribG_Users";
            resources.ApplyResources(this.ribG_Users, "ribG_Users");
            // 
            // ribG_Setting
            // 
            this.ribG_Setting.ItemLinks.Add(this.CMDBalanceSetting);
            this.ribG_Setting.ItemLinks.Add(this.CMDBalance);
            this.ribG_Setting.ItemLinks.Add(this.CMDPDASetting);
            this.ribG_Setting.ItemLinks.Add(this.CMDSerialSetting);
            this.ribG_Setting.ItemLinks.Add(this.CMDEmailSetting);
            this.ribG_Setting.ItemLinks.Add(this.CMDBarcodeFormat);
            this.ribG_Setting.ItemLinks.Add(this.CMDPropertiesNameChanger);
            this.ribG_Setting.ItemLinks.Add(this.CMDConfigSLAccountCode);
            this.ribG_Setting.Name = "ribG_Setting";
            resources.ApplyResources(this.ribG_Setting, "ribG_Setting");
            // 
            // ribG_Show
            // 
            this.ribG_Show.ItemLinks.Add(this.CMDLogForms);
            this.ribG_Show.ItemLinks.Add(this.CMDLabelCustomization);
            this.ribG_Show.Name = "ribG_Show";
            resources.ApplyResources(this.ribG_Show, "ribG_Show");
            // 
            // ribG_Game
            // 
            this.ribG_Game.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribG_Game.ItemLinks.Add(this.CMDGameTetris);
            this.ribG_Game.Name = "ribG_Game";
            resources.ApplyResources(this.ribG_Game, "ribG_Game");
            // 
            // TabAndroid
            // 
            this.TabAndroid.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribG_AndroidSerial,
            this.ribG_AndroidStuff,
            this.ribG_AndroidPOD});
            this.TabAndroid.Name = "TabAndroid";
            resources.ApplyResources(this.TabAndroid, "TabAndroid");
            // 
            // ribG_AndroidSerial
            // 
            this.ribG_AndroidSerial.AllowTextClipping = false;
            this.ribG_AndroidSerial.ItemLinks.Add(this.Movement);
            this.ribG_AndroidSerial.ItemLinks.Add(this.EnterPermission);
            this.ribG_AndroidSerial.ItemLinks.Add(this.ExitPermission);
            this.ribG_AndroidSerial.ItemLinks.Add(this.NewGood);
            this.ribG_AndroidSerial.ItemLinks.Add(this.Division);
            this.ribG_AndroidSerial.ItemLinks.Add(this.QC);
            this.ribG_AndroidSerial.ItemLinks.Add(this.Locating);
            this.ribG_AndroidSerial.ItemLinks.Add(this.Cardex);
            this.ribG_AndroidSerial.ItemLinks.Add(this.EditGood);
            this.ribG_AndroidSerial.ItemLinks.Add(this.WarehouseHandling);
            this.ribG_AndroidSerial.ItemLinks.Add(this.MergeSerial);
            this.ribG_AndroidSerial.ItemLinks.Add(this.Divide);
            this.ribG_AndroidSerial.ItemLinks.Add(this.StartTracking);
            this.ribG_AndroidSerial.ItemLinks.Add(this.PermissionsFragment);
            this.ribG_AndroidSerial.ItemLinks.Add(this.PackingFragment);
            this.ribG_AndroidSerial.ItemLinks.Add(this.AdvancePackingFragment);
            this.ribG_AndroidSerial.ItemLinks.Add(this.NewWarehouseInOutDocFragment);
            this.ribG_AndroidSerial.ItemLinks.Add(this.ChooseWarehouseInOutDocFragment);
            this.ribG_AndroidSerial.ItemLinks.Add(this.Assembly);
            this.ribG_AndroidSerial.ItemLinks.Add(this.EditAssembly);
            this.ribG_AndroidSerial.ItemLinks.Add(this.WarehouseHavControl);
            this.ribG_AndroidSerial.ItemLinks.Add(this.ProductionPermission);
            this.ribG_AndroidSerial.ItemLinks.Add(this.GetQty);
            this.ribG_AndroidSerial.ItemLinks.Add(this.ReverseExit);
            this.ribG_AndroidSerial.Name = "ribG_AndroidSerial";
            resources.ApplyResources(this.ribG_AndroidSerial, "ribG_AndroidSerial");
            // 
            // ribG_AndroidStuff
            // 
            this.ribG_AndroidStuff.AllowTextClipping = false;
            this.ribG_AndroidStuff.ItemLinks.Add(this.StuffMovement);
            this.ribG_AndroidStuff.ItemLinks.Add(this.StuffLocating);
            this.ribG_AndroidStuff.ItemLinks.Add(this.StuffWarehouseHandling);
            this.ribG_AndroidStuff.ItemLinks.Add(this.StuffEnterPermission);
            this.ribG_AndroidStuff.ItemLinks.Add(this.StuffExitPermission);
            this.ribG_AndroidStuff.Name = "ribG_AndroidStuff";
            resources.ApplyResources(this.ribG_AndroidStuff, "ribG_AndroidStuff");
            // 
            // ribG_AndroidPOD
            // 
            this.ribG_AndroidPOD.AllowTextClipping = false;
            this.ribG_AndroidPOD.ItemLinks.Add(this.NewPodActivity);
            this.ribG_AndroidPOD.ItemLinks.Add(this.PodManageDeviceAndOperator);
            this.ribG_AndroidPOD.ItemLinks.Add(this.ManagePodActivity);
            this.ribG_AndroidPOD.ItemLinks.Add(this.EditPodActivity);
            this.ribG_AndroidPOD.Name = "ribG_AndroidPOD";
            resources.ApplyResources(this.ribG_AndroidPOD, "ribG_AndroidPOD");
            // 
            // repositoryItemColorEdit1
            // 
            resources.ApplyResources(this.repositoryItemColorEdit1, "repositoryItemColorEdit1");
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit1.Buttons"))))});
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Appearance.Image = global::SelraRio.Properties.Resources.notification_warningGold;
            this.repositoryItemPictureEdit1.Appearance.Options.UseImage = true;
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // MainStatusStrip
            // 
            this.MainStatusStrip.ItemLinks.Add(this.barStaticItem1);
            this.MainStatusStrip.ItemLinks.Add(this.lblUserName);
            this.MainStatusStrip.ItemLinks.Add(this.barStaticItem2);
            this.MainStatusStrip.ItemLinks.Add(this.lblFullName);
            this.MainStatusStrip.ItemLinks.Add(this.barStaticItem3);
            this.MainStatusStrip.ItemLinks.Add(this.lblPeriodName);
            this.MainStatusStrip.ItemLinks.Add(this.barStaticItem5);
            this.MainStatusStrip.ItemLinks.Add(this.lblVersion);
            this.MainStatusStrip.ItemLinks.Add(this.lblSiteLink);
            this.MainStatusStrip.ItemLinks.Add(this.barStaticItem6);
            this.MainStatusStrip.ItemLinks.Add(this.lblDate);
            this.MainStatusStrip.ItemLinks.Add(this.btnStatusOfOrderNo);
            this.MainStatusStrip.ItemLinks.Add(this.btnStatusOfExpireDate);
            this.MainStatusStrip.ItemLinks.Add(this.btnStatusOfSerialExpireDate);
            resources.ApplyResources(this.MainStatusStrip, "MainStatusStrip");
            this.MainStatusStrip.Name = "MainStatusStrip";
            this.MainStatusStrip.Ribbon = this.RibbonMain;
            // 
            // pictureBox19
            // 
            resources.ApplyResources(this.pictureBox19, "pictureBox19");
            this.pictureBox19.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.TabStop = false;
            // 
            // pictureBox18
            // 
            resources.ApplyResources(this.pictureBox18, "pictureBox18");
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.TabStop = false;
            // 
            // CMDExit
            // 
            this.CMDExit.Name = "CMDExit";
            // 
            // xtraScrollableControl1
            // 
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.Appearance.Image = global::SelraRio.Properties.Resources.baner_Low1;
            this.xtraTabbedMdiManager1.Appearance.Options.UseImage = true;
            this.xtraTabbedMdiManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader;
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 37;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // timerBlinkOfBtnStatusOfOrderNo
            // 
            this.timerBlinkOfBtnStatusOfOrderNo.Interval = 1000;
            this.timerBlinkOfBtnStatusOfOrderNo.Tag = "timerBlinkOfBtnStatusOfOrderNo";
            this.timerBlinkOfBtnStatusOfOrderNo.Tick += new System.EventHandler(this.timerBlinkOfBtnStatusOfOrderNo_Tick);
            // 
            // txtBarcodeControl
            // 
            resources.ApplyResources(this.txtBarcodeControl, "txtBarcodeControl");
            this.txtBarcodeControl.Name = "txtBarcodeControl";
            this.txtBarcodeControl.Placeholder = "بارکد";
            this.txtBarcodeControl.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.txtBarcodeControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcodeControl_KeyDown);
            // 
            // button1OnlyForLostFocusFromTxtBarcode
            // 
            resources.ApplyResources(this.button1OnlyForLostFocusFromTxtBarcode, "button1OnlyForLostFocusFromTxtBarcode");
            this.button1OnlyForLostFocusFromTxtBarcode.Name = "button1OnlyForLostFocusFromTxtBarcode";
            this.button1OnlyForLostFocusFromTxtBarcode.TabStop = false;
            this.button1OnlyForLostFocusFromTxtBarcode.UseVisualStyleBackColor = true;
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            resources.ApplyResources(this.ribbonPage2, "ribbonPage2");
            // 
            // timerBlinkOfBtnExpireDateWarning
            // 
            this.timerBlinkOfBtnExpireDateWarning.Interval = 1000;
            this.timerBlinkOfBtnExpireDateWarning.Tag = "timerBlinkOfBtnExpireDateWarning";
            this.timerBlinkOfBtnExpireDateWarning.Tick += new System.EventHandler(this.timerBlinkOfBtnExpireDateWarning_Tick);
            // 
            // Main
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button1OnlyForLostFocusFromTxtBarcode);
            this.Controls.Add(this.txtBarcodeControl);
            this.Controls.Add(this.MainStatusStrip);
            this.Controls.Add(this.backstageViewControl1);
            this.Controls.Add(this.RibbonMain);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "Main";
            this.Ribbon = this.RibbonMain;
            this.StatusBar = this.MainStatusStrip;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.MdiChildActivate += new System.EventHandler(this.Main_MdiChildActivate);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Main_KeyPress);
            this.Resize += new System.EventHandler(this.Main_Resize);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).EndInit();
            this.backstageViewControl1.ResumeLayout(false);
            this.backstageViewClientControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            this.backstageViewClientControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlSuport)).EndInit();
            this.xtraTabControlSuport.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMap)).EndInit();
            this.backstageViewClientControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.backstageViewClientControl4.ResumeLayout(false);
            this.TextPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSqlQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSubTrackingAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
