/*
 * Configures ribbon buttons with resources and click handlers, then groups them onto ribbon pages.
 */
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace SelraRio
{
    public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// All referenced buttons, groups and pages must be constructed before this runs.
        /// </summary>
        private void InitializeComponentPart5()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Main));

            this.CMDsyncKDC.Id = 114;
            this.CMDsyncKDC.ImageOptions.Image = global::SelraRio.Properties.Resources.KDC_16;
            this.CMDsyncKDC.ImageOptions.LargeImage = global::SelraRio.Properties.Resources.KDC_32;
            this.CMDsyncKDC.Name = "CMDsyncKDC";
            this.CMDsyncKDC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDsyncKDC_ItemClick);
            // 
            // CMDSyncPDA
            // 
            resources.ApplyResources(this.CMDSyncPDA, "CMDSyncPDA");
            this.CMDSyncPDA.Id = 276;
            this.CMDSyncPDA.Name = "CMDSyncPDA";
            this.CMDSyncPDA.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.CMDSyncPDA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSyncPDA_Click);
            // 
            // CMDProductionReport
            // 
            resources.ApplyResources(this.CMDProductionReport, "CMDProductionReport");
            this.CMDProductionReport.Id = 277;
            this.CMDProductionReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDProductionReport.ImageOptions.Image")));
            this.CMDProductionReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDProductionReport.ImageOptions.LargeImage")));
            this.CMDProductionReport.Name = "CMDProductionReport";
            this.CMDProductionReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuProductionReport_Click);
            // 
            // CMDProductionReportStimul
            // 
            resources.ApplyResources(this.CMDProductionReportStimul, "CMDProductionReportStimul");
            this.CMDProductionReportStimul.Id = 278;
            this.CMDProductionReportStimul.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDProductionReportStimul.ImageOptions.Image")));
            this.CMDProductionReportStimul.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDProductionReportStimul.ImageOptions.LargeImage")));
            this.CMDProductionReportStimul.Name = "CMDProductionReportStimul";
            this.CMDProductionReportStimul.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuProductionReportStimul_Click);
            // 
            // CMDTrackingCodeReport
            // 
            resources.ApplyResources(this.CMDTrackingCodeReport, "CMDTrackingCodeReport");
            this.CMDTrackingCodeReport.Id = 279;
            this.CMDTrackingCodeReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDTrackingCodeReport.ImageOptions.Image")));
            this.CMDTrackingCodeReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDTrackingCodeReport.ImageOptions.LargeImage")));
            this.CMDTrackingCodeReport.Name = "CMDTrackingCodeReport";
            this.CMDTrackingCodeReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuTrackingCodeReport_Click);
            // 
            // CMDProductionNoReceipt
            // 
            resources.ApplyResources(this.CMDProductionNoReceipt, "CMDProductionNoReceipt");
            this.CMDProductionNoReceipt.Id = 280;
            this.CMDProductionNoReceipt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDProductionNoReceipt.ImageOptions.Image")));
            this.CMDProductionNoReceipt.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDProductionNoReceipt.ImageOptions.LargeImage")));
            this.CMDProductionNoReceipt.Name = "CMDProductionNoReceipt";
            this.CMDProductionNoReceipt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuProductionNoReceipt_Click);
            // 
            // CMDRequestReport
            // 
            resources.ApplyResources(this.CMDRequestReport, "CMDRequestReport");
            this.CMDRequestReport.Id = 281;
            this.CMDRequestReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDRequestReport.ImageOptions.Image")));
            this.CMDRequestReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDRequestReport.ImageOptions.LargeImage")));
            this.CMDRequestReport.Name = "CMDRequestReport";
            this.CMDRequestReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRequestReport_Click);
            // 
            // CMDMojodiReport
            // 
            resources.ApplyResources(this.CMDMojodiReport, "CMDMojodiReport");
            this.CMDMojodiReport.Id = 282;
            this.CMDMojodiReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDMojodiReport.ImageOptions.Image")));
            this.CMDMojodiReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDMojodiReport.ImageOptions.LargeImage")));
            this.CMDMojodiReport.Name = "CMDMojodiReport";
            this.CMDMojodiReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuMojodiReport_Click);
            // 
            // CMDStoredXRequest
            // 
            resources.ApplyResources(this.CMDStoredXRequest, "CMDStoredXRequest");
            this.CMDStoredXRequest.Id = 283;
            this.CMDStoredXRequest.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDStoredXRequest.ImageOptions.Image")));
            this.CMDStoredXRequest.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDStoredXRequest.ImageOptions.LargeImage")));
            this.CMDStoredXRequest.Name = "CMDStoredXRequest";
            this.CMDStoredXRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuStoredXRequest_Click);
            // 
            // CMDMatrixStoredReport
            // 
            resources.ApplyResources(this.CMDMatrixStoredReport, "CMDMatrixStoredReport");
            this.CMDMatrixStoredReport.Id = 284;
            this.CMDMatrixStoredReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDMatrixStoredReport.ImageOptions.Image")));
            this.CMDMatrixStoredReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDMatrixStoredReport.ImageOptions.LargeImage")));
            this.CMDMatrixStoredReport.Name = "CMDMatrixStoredReport";
            this.CMDMatrixStoredReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuMatrixStoredReport_Click);
            // 
            // CMDWarehouseDocReport
            // 
            resources.ApplyResources(this.CMDWarehouseDocReport, "CMDWarehouseDocReport");
            this.CMDWarehouseDocReport.Id = 285;
            this.CMDWarehouseDocReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDWarehouseDocReport.ImageOptions.Image")));
            this.CMDWarehouseDocReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDWarehouseDocReport.ImageOptions.LargeImage")));
            this.CMDWarehouseDocReport.Name = "CMDWarehouseDocReport";
            this.CMDWarehouseDocReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuWarehouseDocReport_Click);
            // 
            // CMDCardex
            // 
            resources.ApplyResources(this.CMDCardex, "CMDCardex");
            this.CMDCardex.Id = 286;
            this.CMDCardex.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDCardex.ImageOptions.Image")));
            this.CMDCardex.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDCardex.ImageOptions.LargeImage")));
            this.CMDCardex.Name = "CMDCardex";
            this.CMDCardex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCardex_Click);
            // 
            // CMDCardexStimul
            // 
            resources.ApplyResources(this.CMDCardexStimul, "CMDCardexStimul");
            this.CMDCardexStimul.Id = 287;
            this.CMDCardexStimul.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDCardexStimul.ImageOptions.Image")));
            this.CMDCardexStimul.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDCardexStimul.ImageOptions.LargeImage")));
            this.CMDCardexStimul.Name = "CMDCardexStimul";
            this.CMDCardexStimul.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCardexStimul_Click);
            // 
            // CMDSerialCardexReport
            // 
            resources.ApplyResources(this.CMDSerialCardexReport, "CMDSerialCardexReport");
            this.CMDSerialCardexReport.Id = 288;
            this.CMDSerialCardexReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDSerialCardexReport.ImageOptions.Image")));
            this.CMDSerialCardexReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDSerialCardexReport.ImageOptions.LargeImage")));
            this.CMDSerialCardexReport.Name = "CMDSerialCardexReport";
            this.CMDSerialCardexReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSerialCardexReport_Click);
            // 
            // CMDDocDifference
            // 
            resources.ApplyResources(this.CMDDocDifference, "CMDDocDifference");
            this.CMDDocDifference.Id = 289;
            this.CMDDocDifference.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDDocDifference.ImageOptions.Image")));
            this.CMDDocDifference.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDDocDifference.ImageOptions.LargeImage")));
            this.CMDDocDifference.Name = "CMDDocDifference";
            this.CMDDocDifference.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDocDifference_Click);
            // 
            // CMDWarehouseInOutSummeryReport
            // 
            resources.ApplyResources(this.CMDWarehouseInOutSummeryReport, "CMDWarehouseInOutSummeryReport");
            this.CMDWarehouseInOutSummeryReport.Id = 290;
            this.CMDWarehouseInOutSummeryReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDWarehouseInOutSummeryReport.ImageOptions.Image")));
            this.CMDWarehouseInOutSummeryReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDWarehouseInOutSummeryReport.ImageOptions.LargeImage")));
            this.CMDWarehouseInOutSummeryReport.Name = "CMDWarehouseInOutSummeryReport";
            this.CMDWarehouseInOutSummeryReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuWarehouseInOutSummeryReport_Click);
            // 
            // CMDInOutReport
            // 
            resources.ApplyResources(this.CMDInOutReport, "CMDInOutReport");
            this.CMDInOutReport.Id = 291;
            this.CMDInOutReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDInOutReport.ImageOptions.Image")));
            this.CMDInOutReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDInOutReport.ImageOptions.LargeImage")));
            this.CMDInOutReport.Name = "CMDInOutReport";
            this.CMDInOutReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuInOutReport_Click);
            // 
            // CMDInOutReportStimul
            // 
            resources.ApplyResources(this.CMDInOutReportStimul, "CMDInOutReportStimul");
            this.CMDInOutReportStimul.Id = 292;
            this.CMDInOutReportStimul.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDInOutReportStimul.ImageOptions.Image")));
            this.CMDInOutReportStimul.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDInOutReportStimul.ImageOptions.LargeImage")));
            this.CMDInOutReportStimul.Name = "CMDInOutReportStimul";
            this.CMDInOutReportStimul.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuInOutReportStimul_Click);
            // 
            // CMDInOutReportOnlyStockStimul
            // 
            resources.ApplyResources(this.CMDInOutReportOnlyStockStimul, "CMDInOutReportOnlyStockStimul");
            this.CMDInOutReportOnlyStockStimul.Id = 293;
            this.CMDInOutReportOnlyStockStimul.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDInOutReportOnlyStockStimul.ImageOptions.Image")));
            this.CMDInOutReportOnlyStockStimul.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDInOutReportOnlyStockStimul.ImageOptions.LargeImage")));
            this.CMDInOutReportOnlyStockStimul.Name = "CMDInOutReportOnlyStockStimul";
            this.CMDInOutReportOnlyStockStimul.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuInOutReportOnlyStockStimul_Click);
            // 
            // CMDInOutByFromToReport
            // 
            resources.ApplyResources(this.CMDInOutByFromToReport, "CMDInOutByFromToReport");
            this.CMDInOutByFromToReport.Id = 294;
            this.CMDInOutByFromToReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDInOutByFromToReport.ImageOptions.Image")));
            this.CMDInOutByFromToReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDInOutByFromToReport.ImageOptions.LargeImage")));
            this.CMDInOutByFromToReport.Name = "CMDInOutByFromToReport";
            this.CMDInOutByFromToReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuInOutByFromToReport_Click);
            // 
            // CMDInOutByFromToReportStimul
            // 
            resources.ApplyResources(this.CMDInOutByFromToReportStimul, "CMDInOutByFromToReportStimul");
            this.CMDInOutByFromToReportStimul.Id = 295;
            this.CMDInOutByFromToReportStimul.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDInOutByFromToReportStimul.ImageOptions.Image")));
            this.CMDInOutByFromToReportStimul.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDInOutByFromToReportStimul.ImageOptions.LargeImage")));
            this.CMDInOutByFromToReportStimul.Name = "CMDInOutByFromToReportStimul";
            this.CMDInOutByFromToReportStimul.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuInOutByFromToReportStimul_Click);
            // 
            // CMDOrderPoint
            // 
            resources.ApplyResources(this.CMDOrderPoint, "CMDOrderPoint");
            this.CMDOrderPoint.Id = 296;
            this.CMDOrderPoint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDOrderPoint.ImageOptions.Image")));
            this.CMDOrderPoint.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDOrderPoint.ImageOptions.LargeImage")));
            this.CMDOrderPoint.Name = "CMDOrderPoint";
            this.CMDOrderPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuOrderPoint_Click);
            // 
            // CMDTestReport
            // 
            resources.ApplyResources(this.CMDTestReport, "CMDTestReport");
            this.CMDTestReport.Id = 297;
            this.CMDTestReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDTestReport.ImageOptions.Image")));
            this.CMDTestReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDTestReport.ImageOptions.LargeImage")));
            this.CMDTestReport.Name = "CMDTestReport";
            this.CMDTestReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuTestReport_Click);
            // 
            // CMDVerifiedReport
            // 
            resources.ApplyResources(this.CMDVerifiedReport, "CMDVerifiedReport");
            this.CMDVerifiedReport.Id = 298;
            this.CMDVerifiedReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDVerifiedReport.ImageOptions.Image")));
            this.CMDVerifiedReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDVerifiedReport.ImageOptions.LargeImage")));
            this.CMDVerifiedReport.Name = "CMDVerifiedReport";
            this.CMDVerifiedReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuVerifiedReport_Click);
            // 
            // CMDProductionPerformance
            // 
            resources.ApplyResources(this.CMDProductionPerformance, "CMDProductionPerformance");
            this.CMDProductionPerformance.Id = 299;
            this.CMDProductionPerformance.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDProductionPerformance.ImageOptions.Image")));
            this.CMDProductionPerformance.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDProductionPerformance.ImageOptions.LargeImage")));
            this.CMDProductionPerformance.Name = "CMDProductionPerformance";
            this.CMDProductionPerformance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuProductionPerformance_Click);
            // 
            // CMDTotalReport
            // 
            resources.ApplyResources(this.CMDTotalReport, "CMDTotalReport");
            this.CMDTotalReport.Id = 300;
            this.CMDTotalReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDTotalReport.ImageOptions.Image")));
            this.CMDTotalReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDTotalReport.ImageOptions.LargeImage")));
            this.CMDTotalReport.Name = "CMDTotalReport";
            this.CMDTotalReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuTotalReport_Click);
            // 
            // CMDTrackingReport
            // 
            resources.ApplyResources(this.CMDTrackingReport, "CMDTrackingReport");
            this.CMDTrackingReport.Id = 301;
            this.CMDTrackingReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDTrackingReport.ImageOptions.Image")));
            this.CMDTrackingReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDTrackingReport.ImageOptions.LargeImage")));
            this.CMDTrackingReport.Name = "CMDTrackingReport";
            this.CMDTrackingReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuTrackingReport_Click);
            // 
            // CMDPrintNo
            // 
            resources.ApplyResources(this.CMDPrintNo, "CMDPrintNo");
            this.CMDPrintNo.Id = 302;
            this.CMDPrintNo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDPrintNo.ImageOptions.Image")));
            this.CMDPrintNo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDPrintNo.ImageOptions.LargeImage")));
            this.CMDPrintNo.Name = "CMDPrintNo";
            this.CMDPrintNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MnuPrintNo_Click);
            // 
            // CMDForFactory
            // 
            resources.ApplyResources(this.CMDForFactory, "CMDForFactory");
            this.CMDForFactory.Id = 303;
            this.CMDForFactory.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDForFactory.ImageOptions.Image")));
            this.CMDForFactory.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDForFactory.ImageOptions.LargeImage")));
            this.CMDForFactory.Name = "CMDForFactory";
            this.CMDForFactory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MnuForFactory_Click);
            // 
            // CMDWeighteningReport
            // 
            resources.ApplyResources(this.CMDWeighteningReport, "CMDWeighteningReport");
            this.CMDWeighteningReport.Id = 304;
            this.CMDWeighteningReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDWeighteningReport.ImageOptions.Image")));
            this.CMDWeighteningReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDWeighteningReport.ImageOptions.LargeImage")));
            this.CMDWeighteningReport.Name = "CMDWeighteningReport";
            this.CMDWeighteningReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuWeighteningReport_Click);
            // 
            // CMDProductionLineReport
            // 
            resources.ApplyResources(this.CMDProductionLineReport, "CMDProductionLineReport");
            this.CMDProductionLineReport.Id = 305;
            this.CMDProductionLineReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDProductionLineReport.ImageOptions.Image")));
            this.CMDProductionLineReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDProductionLineReport.ImageOptions.LargeImage")));
            this.CMDProductionLineReport.Name = "CMDProductionLineReport";
            this.CMDProductionLineReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuProductionLineReport_Click);
            // 
            // CMDProjectProgress
            // 
            resources.ApplyResources(this.CMDProjectProgress, "CMDProjectProgress");
            this.CMDProjectProgress.Id = 306;
            this.CMDProjectProgress.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDProjectProgress.ImageOptions.Image")));
            this.CMDProjectProgress.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDProjectProgress.ImageOptions.LargeImage")));
            this.CMDProjectProgress.Name = "CMDProjectProgress";
            this.CMDProjectProgress.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuProjectProgress_Click);
            // 
            // CMDBackupDatabase
            // 
            resources.ApplyResources(this.CMDBackupDatabase, "CMDBackupDatabase");
            this.CMDBackupDatabase.Id = 307;
            this.CMDBackupDatabase.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDBackupDatabase.ImageOptions.Image")));
            this.CMDBackupDatabase.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDBackupDatabase.ImageOptions.LargeImage")));
            this.CMDBackupDatabase.Name = "CMDBackupDatabase";
            this.CMDBackupDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuBackupDatabase_Click);
            // 
            // CMDRestoreDatabase
            // 
            resources.ApplyResources(this.CMDRestoreDatabase, "CMDRestoreDatabase");
            this.CMDRestoreDatabase.Id = 308;
            this.CMDRestoreDatabase.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDRestoreDatabase.ImageOptions.Image")));
            this.CMDRestoreDatabase.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDRestoreDatabase.ImageOptions.LargeImage")));
            this.CMDRestoreDatabase.Name = "CMDRestoreDatabase";
            this.CMDRestoreDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRestoreDatabase_Click);
            // 
            // CMDUsers
            // 
            resources.ApplyResources(this.CMDUsers, "CMDUsers");
            this.CMDUsers.Id = 309;
            this.CMDUsers.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDUsers.ImageOptions.Image")));
            this.CMDUsers.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDUsers.ImageOptions.LargeImage")));
            this.CMDUsers.Name = "CMDUsers";
            this.CMDUsers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuUsers_Click);
            // 
            // CMDChangePassword
            // 
            resources.ApplyResources(this.CMDChangePassword, "CMDChangePassword");
            this.CMDChangePassword.Id = 310;
            this.CMDChangePassword.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDChangePassword.ImageOptions.Image")));
            this.CMDChangePassword.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDChangePassword.ImageOptions.LargeImage")));
            this.CMDChangePassword.Name = "CMDChangePassword";
            this.CMDChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuChangePassword_Click);
            // 
            // CMDPersonnelShift
            // 
            resources.ApplyResources(this.CMDPersonnelShift, "CMDPersonnelShift");
            this.CMDPersonnelShift.Id = 311;
            this.CMDPersonnelShift.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDPersonnelShift.ImageOptions.Image")));
            this.CMDPersonnelShift.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDPersonnelShift.ImageOptions.LargeImage")));
            this.CMDPersonnelShift.Name = "CMDPersonnelShift";
            this.CMDPersonnelShift.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuPersonnelShift_Click);
            // 
            // CMDShiftSupervisor
            // 
            resources.ApplyResources(this.CMDShiftSupervisor, "CMDShiftSupervisor");
            this.CMDShiftSupervisor.Id = 312;
            this.CMDShiftSupervisor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDShiftSupervisor.ImageOptions.Image")));
            this.CMDShiftSupervisor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDShiftSupervisor.ImageOptions.LargeImage")));
            this.CMDShiftSupervisor.Name = "CMDShiftSupervisor";
            this.CMDShiftSupervisor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuShiftSupervisor_Click);
            // 
            // CMDShiftTime
            // 
            resources.ApplyResources(this.CMDShiftTime, "CMDShiftTime");
            this.CMDShiftTime.Id = 313;
            this.CMDShiftTime.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDShiftTime.ImageOptions.Image")));
            this.CMDShiftTime.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDShiftTime.ImageOptions.LargeImage")));
            this.CMDShiftTime.Name = "CMDShiftTime";
            this.CMDShiftTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuShiftTime_Click);
            // 
            // CMDBalance
            // 
            resources.ApplyResources(this.CMDBalance, "CMDBalance");
            this.CMDBalance.Id = 314;
            this.CMDBalance.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDBalance.ImageOptions.Image")));
            this.CMDBalance.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDBalance.ImageOptions.LargeImage")));
            this.CMDBalance.Name = "CMDBalance";
            this.CMDBalance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuBalance_Click);
            // 
            // CMDPDASetting
            // 
            resources.ApplyResources(this.CMDPDASetting, "CMDPDASetting");
            this.CMDPDASetting.Id = 315;
            this.CMDPDASetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDPDASetting.ImageOptions.Image")));
            this.CMDPDASetting.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDPDASetting.ImageOptions.LargeImage")));
            this.CMDPDASetting.Name = "CMDPDASetting";
            this.CMDPDASetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuPDASetting_Click);
            // 
            // CMDSerialSetting
            // 
            resources.ApplyResources(this.CMDSerialSetting, "CMDSerialSetting");
            this.CMDSerialSetting.Id = 316;
            this.CMDSerialSetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDSerialSetting.ImageOptions.Image")));
            this.CMDSerialSetting.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDSerialSetting.ImageOptions.LargeImage")));
            this.CMDSerialSetting.Name = "CMDSerialSetting";
            this.CMDSerialSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSerialSetting_Click);
            // 
            // CMDEmailSetting
            // 
            resources.ApplyResources(this.CMDEmailSetting, "CMDEmailSetting");
            this.CMDEmailSetting.Id = 317;
            this.CMDEmailSetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDEmailSetting.ImageOptions.Image")));
            this.CMDEmailSetting.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDEmailSetting.ImageOptions.LargeImage")));
            this.CMDEmailSetting.Name = "CMDEmailSetting";
            this.CMDEmailSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEmailSetting_Click);
            // 
            // CMDBarcodeFormat
            // 
            resources.ApplyResources(this.CMDBarcodeFormat, "CMDBarcodeFormat");
            this.CMDBarcodeFormat.Id = 318;
            this.CMDBarcodeFormat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDBarcodeFormat.ImageOptions.Image")));
            this.CMDBarcodeFormat.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDBarcodeFormat.ImageOptions.LargeImage")));
            this.CMDBarcodeFormat.Name = "CMDBarcodeFormat";
            this.CMDBarcodeFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuBarcodeFormat_Click);
            // 
            // CMDConfigSLAccountCode
            // 
            resources.ApplyResources(this.CMDConfigSLAccountCode, "CMDConfigSLAccountCode");
            this.CMDConfigSLAccountCode.Id = 321;
            this.CMDConfigSLAccountCode.ImageOptions.Image = global::SelraRio.Properties.Resources.SLAccount_16;
            this.CMDConfigSLAccountCode.ImageOptions.LargeImage = global::SelraRio.Properties.Resources.SLAccount_32;
            this.CMDConfigSLAccountCode.Name = "CMDConfigSLAccountCode";
            this.CMDConfigSLAccountCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDConfigSLAccountCode_ItemClick);
            // 
            // CMDPurchaseInvoiceReport
            // 
            resources.ApplyResources(this.CMDPurchaseInvoiceReport, "CMDPurchaseInvoiceReport");
            this.CMDPurchaseInvoiceReport.Id = 322;
            this.CMDPurchaseInvoiceReport.ImageOptions.Image = global::SelraRio.Properties.Resources.invoice;
            this.CMDPurchaseInvoiceReport.ImageOptions.LargeImage = global::SelraRio.Properties.Resources.invoice1;
            this.CMDPurchaseInvoiceReport.Name = "CMDPurchaseInvoiceReport";
            this.CMDPurchaseInvoiceReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDPurchaseInvoiceReport_ItemClick);
            // 
            // CMDInvoiceTaxComplications
            // 
            resources.ApplyResources(this.CMDInvoiceTaxComplications, "CMDInvoiceTaxComplications");
            this.CMDInvoiceTaxComplications.Id = 323;
            this.CMDInvoiceTaxComplications.ImageOptions.Image = global::SelraRio.Properties.Resources.InvoiceTax_16;
            this.CMDInvoiceTaxComplications.ImageOptions.LargeImage = global::SelraRio.Properties.Resources.InvoiceTax_64;
            this.CMDInvoiceTaxComplications.Name = "CMDInvoiceTaxComplications";
            this.CMDInvoiceTaxComplications.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDInvoiceTaxComplications_ItemClick);
            // 
            // ReverseExit
            // 
            resources.ApplyResources(this.ReverseExit, "ReverseExit");
            this.ReverseExit.Id = 324;
            this.ReverseExit.Name = "ReverseExit";
            this.ReverseExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReverseExit_ItemClick);
            // 
            // CMDUserXPermissionLine
            // 
            resources.ApplyResources(this.CMDUserXPermissionLine, "CMDUserXPermissionLine");
            this.CMDUserXPermissionLine.Id = 325;
            this.CMDUserXPermissionLine.ImageOptions.Image = global::SelraRio.Properties.Resources.editrangepermission_32x32;
            this.CMDUserXPermissionLine.Name = "CMDUserXPermissionLine";
            this.CMDUserXPermissionLine.ItemClick += new ItemClickEventHandler(this.CMDUserXPermissionLine_ItemClick);
            // 
            // TabFirstDefinition
            // 
            this.TabFirstDefinition.Groups.AddRange(new RibbonPageGroup[]
            {
                this.ribG_BaseDefinition,
                this.ribG_Store,
                this.ribG_FromTo,
                this.ribG_Product,
                this.ribG_StuffDefinition
            });
            this.TabFirstDefinition.Name = "TabFirstDefinition";
            resources.ApplyResources(this.TabFirstDefinition, "TabFirstDefinition");
            //
            // ribG_BaseDefinition
            //
            this.ribG_BaseDefinition.ItemLinks.Add(this.CMDBaseDefinition);
            this.ribG_BaseDefinition.Name = "ribG_BaseDefinition";
            resources.ApplyResources(this.ribG_BaseDefinition, "ribG_BaseDefinition");
            //
            // ribG_Store
            //
            this.ribG_Store.ItemLinks.Add(this.CMDStore);
            this.ribG_Store.ItemLinks.Add(this.CMDDocType);
            this.ribG_Store.ItemLinks.Add(this.CMDPeriod);
            this.ribG_Store.ItemLinks.Add(this.CMDInvoiceType);
            this.ribG_Store.ItemLinks.Add(this.CMDCostCenter);
            this.ribG_Store.ItemLinks.Add(this.CMDDriver);
            this.ribG_Store.ItemLinks.Add(this.CMDLoadingType);
            this.ribG_Store.ItemLinks.Add(this.CMDFieldName);
            this.ribG_Store.ItemLinks.Add(this.CMDWarehouseSubject5);
            this.ribG_Store.ItemLinks.Add(this.CMDWarehouseSubject6);
            this.ribG_Store.ItemLinks.Add(this.CMDBaseTracking, true);
            this.ribG_Store.Name = "ribG_Store";
            resources.ApplyResources(this.ribG_Store, "ribG_Store");
            //
            // ribG_FromTo
            //
            this.ribG_FromTo.ItemLinks.Add(this.CMDFromTo, true);
            this.ribG_FromTo.ItemLinks.Add(this.CMDFormRole, true);
            this.ribG_FromTo.ItemLinks.Add(this.CMDFromToArea);
            this.ribG_FromTo.ItemLinks.Add(this.CMDState);
            this.ribG_FromTo.ItemLinks.Add(this.CMDCountyCity);
            this.ribG_FromTo.ItemLinks.Add(this.CMDCity);
            this.ribG_FromTo.Name = "ribG_FromTo";
            resources.ApplyResources(this.ribG_FromTo, "ribG_FromTo");
            //
            // ribG_Product
            //
            this.ribG_Product.ItemLinks.Add(this.CMDGoodsError);
            this.ribG_Product.ItemLinks.Add(this.CMDItemsOrder, true);
            this.ribG_Product.ItemLinks.Add(this.CMDProductSerialsConfig);
            this.ribG_Product.Name = "ribG_Product";
            resources.ApplyResources(this.ribG_Product, "ribG_Product");
            //
            // ribG_StuffDefinition
            //
            this.ribG_StuffDefinition.ItemLinks.Add(this.CMDStuffGroup);
            this.ribG_StuffDefinition.ItemLinks.Add(this.CMDStuffBatch);
            this.ribG_StuffDefinition.ItemLinks.Add(this.CMDStuffWarehouseSubject5, true);
            this.ribG_StuffDefinition.ItemLinks.Add(this.CMDStuffWarehouseSubject6);
            this.ribG_StuffDefinition.Name = "ribG_StuffDefinition";
            resources.ApplyResources(this.ribG_StuffDefinition, "ribG_StuffDefinition");
            //
            // TabProp
            //
            this.TabProp.Groups.AddRange(new RibbonPageGroup[] {
            this.ribG_Prop});
            this.TabProp.Name = "TabProp";
            resources.ApplyResources(this.TabProp, "TabProp");
            //
            // ribG_Prop
            //
            this.ribG_Prop.ItemLinks.Add(this.CMDPropertiesDefaultValue);
            this.ribG_Prop.ItemLinks.Add(this.CMDSubProductXTypes);
            this.ribG_Prop.ItemLinks.Add(this.CMDBillOfMaterial);
            this.ribG_Prop.ItemLinks.Add(this.CMDDivision);
            this.ribG_Prop.ItemLinks.Add(this.CMDGoodCode);
            this.ribG_Prop.Name = "ribG_Prop";
            resources.ApplyResources(this.ribG_Prop, "ribG_Prop");
            //
            // TabActions
            //
            this.TabActions.Groups.AddRange(new RibbonPageGroup[] {
            this.ribG_Action});
            this.TabActions.Name = "TabActions";
            resources.ApplyResources(this.TabActions, "TabActions");
            //
            // ribG_Action
            //
            this.ribG_Action.ItemLinks.Add(this.CMDProducePermissionSetting);
            this.ribG_Action.ItemLinks.Add(this.CMDProducepermission);
            this.ribG_Action.ItemLinks.Add(this.CMDPaletStable);
            this.ribG_Action.ItemLinks.Add(this.CMDPrintPreSerial, true);
            this.ribG_Action.ItemLinks.Add(this.CMDPartsLabling, true);
            this.ribG_Action.ItemLinks.Add(this.CMDPrintSerialParts);
            this.ribG_Action.ItemLinks.Add(this.CMDDookLabel);
            this.ribG_Action.ItemLinks.Add(this.CMDSendReceivePDA);
            this.ribG_Action.ItemLinks.Add(this.CMDGetExcelProject);
            this.ribG_Action.ItemLinks.Add(this.CMDVerifiedGoods);
            this.ribG_Action.ItemLinks.Add(this.CMDMachinePlan, true);
            this.ribG_Action.ItemLinks.Add(this.CMDGetPDT, true);
            this.ribG_Action.ItemLinks.Add(this.CMDProductsMontazh, true);
            this.ribG_Action.ItemLinks.Add(this.CMDAssemblyGoodSetting);
            this.ribG_Action.ItemLinks.Add(this.CMDAssemblyGood);
            this.ribG_Action.ItemLinks.Add(this.CMDAssemblyGoodGroup);
            this.ribG_Action.ItemLinks.Add(this.CMDPaletPacking, true);
            this.ribG_Action.ItemLinks.Add(this.CMDDeletePaletPacking);
            this.ribG_Action.ItemLinks.Add(this.CMDPeoductWeighing);
            this.ribG_Action.ItemLinks.Add(this.CMDFinalLabeling);
            this.ribG_Action.ItemLinks.Add(this.CMDSavePalet);
            this.ribG_Action.ItemLinks.Add(this.CMDPalletting);
            this.ribG_Action.ItemLinks.Add(this.CMDPrintFile, true);
            this.ribG_Action.ItemLinks.Add(this.CMDImportFileFromExcel);
            this.ribG_Action.ItemLinks.Add(this.CMDMofidPacking);
            this.ribG_Action.Name = "ribG_Action";
            resources.ApplyResources(this.ribG_Action, "ribG_Action");
            //
            // TabPod
            //
            this.TabPod.Groups.AddRange(new RibbonPageGroup[] {
            this.ribG_POD});
            this.TabPod.Name = "TabPod";
            resources.ApplyResources(this.TabPod, "TabPod");
            //
            // ribG_POD
            //
            this.ribG_POD.AllowTextClipping = false;
            this.ribG_POD.ItemLinks.Add(this.CMDPerformanceOfOperatorDevices);
            this.ribG_POD.ItemLinks.Add(this.CMDPerson, true);
            this.ribG_POD.ItemLinks.Add(this.CMDDevice);
            this.ribG_POD.ItemLinks.Add(this.CMDStation);
            this.ribG_POD.ItemLinks.Add(this.CMDZone);
            this.ribG_POD.ItemLinks.Add(this.CMDReasonStopping);
            this.ribG_POD.ItemLinks.Add(this.CMDProcess);
            this.ribG_POD.ItemLinks.Add(this.CMDTeams);
            this.ribG_POD.ItemLinks.Add(this.CMDPODReport, true);
            this.ribG_POD.ItemLinks.Add(this.CMDPODReportStimul, true);
            this.ribG_POD.Name = "ribG_POD";
            resources.ApplyResources(this.ribG_POD, "ribG_POD");
            //
            // TabMachineEfficiency
            //
            this.TabMachineEfficiency.Groups.AddRange(new RibbonPageGroup[] {
            this.ribG_MachineEfficiency});
            this.TabMachineEfficiency.Name = "TabMachineEfficiency";
            resources.ApplyResources(this.TabMachineEfficiency, "TabMachineEfficiency");
            //
            // ribG_MachineEfficiency
            //
            this.ribG_MachineEfficiency.ItemLinks.Add(this.CMDEff_Machine);
            this.ribG_MachineEfficiency.ItemLinks.Add(this.CMDEff_Operator);
            this.ribG_MachineEfficiency.ItemLinks.Add(this.CMDEff_StopReason);
            this.ribG_MachineEfficiency.ItemLinks.Add(this.CMDEff_MachinePerformance);
            this.ribG_MachineEfficiency.ItemLinks.Add(this.CMDEff_MachineOperator, true);
            this.ribG_MachineEfficiency.ItemLinks.Add(this.CMDEff_StopMachinePeriod);
            this.ribG_MachineEfficiency.ItemLinks.Add(this.CMDEff_StopOperatorPeriod);
            this.ribG_MachineEfficiency.Name = "ribG_MachineEfficiency";
            resources.ApplyResources(this.ribG_MachineEfficiency, "ribG_MachineEfficiency");
            //
            // TabAnbarAction
            //
            this.TabAnbarAction.Groups.AddRange(new RibbonPageGroup[] {
            this.ribG_AnbarAction,
            this.ribG_DocType});
            this.TabAnbarAction.Name = "TabAnbarAction";
            resources.ApplyResources(this.TabAnbarAction, "TabAnbarAction");
            //
            // ribG_AnbarAction
            //
            this.ribG_AnbarAction.ItemLinks.Add(this.CMDAutomaticDoc);
            this.ribG_AnbarAction.ItemLinks.Add(this.CMDMakeFiFoSerial);
            this.ribG_AnbarAction.ItemLinks.Add(this.CMDMobility, true);
            this.ribG_AnbarAction.ItemLinks.Add(this.CMDRequest, true);
            this.ribG_AnbarAction.ItemLinks.Add(this.CMDLoadPDAFile, true);
            this.ribG_AnbarAction.ItemLinks.Add(this.CMDCalcRealWeight);
            this.ribG_AnbarAction.ItemLinks.Add(this.CMDHavControl);
            this.ribG_AnbarAction.ItemLinks.Add(this.CMDOnlineOrders);
            this.ribG_AnbarAction.ItemLinks.Add(this.CMDWarehouseHavControl);
            this.ribG_AnbarAction.ItemLinks.Add(this.CMDDividePermission, true);
            this.ribG_AnbarAction.ItemLinks.Add(this.CMDDivideSerial);
            this.ribG_AnbarAction.ItemLinks.Add(this.CMDMergeGood);
            this.ribG_AnbarAction.ItemLinks.Add(this.CMDListOfDocuments, true);
            this.ribG_AnbarAction.ItemLinks.Add(this.CMDFixWarehouseInOut, true);
            this.ribG_AnbarAction.Name = "ribG_AnbarAction";
            resources.ApplyResources(this.ribG_AnbarAction, "ribG_AnbarAction");
            //
            // ribG_DocType
            //
            this.ribG_DocType.Name = "ribG_DocType";
            resources.ApplyResources(this.ribG_DocType, "ribG_DocType");
            //
            // TabAnbarStuff
            //
            this.TabAnbarStuff.Groups.AddRange(new RibbonPageGroup[] {
            this.ribG_StuffWarehouseAction,
            this.ribG_FixStuffWarehouse,
            this.ribG_DocTypeStuff});
            this.TabAnbarStuff.Name = "TabAnbarStuff";
            resources.ApplyResources(this.TabAnbarStuff, "TabAnbarStuff");
            //
            // ribG_StuffWarehouseAction
            //
            this.ribG_StuffWarehouseAction.ItemLinks.Add(this.CMDListOfStuffDocuments);
            this.ribG_StuffWarehouseAction.ItemLinks.Add(this.CMDStuffMobility);
            this.ribG_StuffWarehouseAction.Name = "ribG_StuffWarehouseAction";
            resources.ApplyResources(this.ribG_StuffWarehouseAction, "ribG_StuffWarehouseAction");
            //
            // ribG_FixStuffWarehouse
            //
            this.ribG_FixStuffWarehouse.AllowTextClipping = false;
            this.ribG_FixStuffWarehouse.ItemLinks.Add(this.CMDFixStuffWarehouse);
            this.ribG_FixStuffWarehouse.ItemLinks.Add(this.CMDFixStuffWarehouseCounting);
            this.ribG_FixStuffWarehouse.Name = "ribG_FixStuffWarehouse";
            resources.ApplyResources(this.ribG_FixStuffWarehouse, "ribG_FixStuffWarehouse");
            //
            // ribG_DocTypeStuff
            //
            this.ribG_DocTypeStuff.Name = "ribG_DocTypeStuff";
            resources.ApplyResources(this.ribG_DocTypeStuff, "ribG_DocTypeStuff");
            //
            // TabPermission
            //
            this.TabPermission.Groups.AddRange(new RibbonPageGroup[] {
            this.ribG_PermissionTool,
            this.ribG_Permission,
            this.ribG_StuffPermission});
            this.TabPermission.Name = "TabPermission";
            resources.ApplyResources(this.TabPermission, "TabPermission");
            //
            // ribG_PermissionTool
            //
            this.ribG_PermissionTool.AllowTextClipping = false;
            this.ribG_PermissionTool.ItemLinks.Add(this.CMDUserXPermission);
            this.ribG_PermissionTool.ItemLinks.Add(this.CMDCreateTotalPermission);
            this.ribG_PermissionTool.ItemLinks.Add(this.CMDUserXPermissionLine);
            this.ribG_PermissionTool.Name = "ribG_PermissionTool";
            resources.ApplyResources(this.ribG_PermissionTool, "ribG_PermissionTool");
            //
            // ribG_Permission
            //
            this.ribG_Permission.ItemLinks.Add(this.CMDMovpermission);
            this.ribG_Permission.ItemLinks.Add(this.CMDReceiptpermission);
            this.ribG_Permission.ItemLinks.Add(this.CMDRequestpermission);
            this.ribG_Permission.ItemLinks.Add(this.CMDExitPermissionTopLevel);
            this.ribG_Permission.ItemLinks.Add(this.CMDLoadingMouth);
            this.ribG_Permission.ItemLinks.Add(this.CMDDocTypesXPermissions);
            this.ribG_Permission.Name = "ribG_Permission";
            resources.ApplyResources(this.ribG_Permission, "ribG_Permission");
            //
            // ribG_StuffPermission
            //
            this.ribG_StuffPermission.ItemLinks.Add(this.CMDMoveStuffPermission);
            this.ribG_StuffPermission.ItemLinks.Add(this.CMDStuffPermissionRecipt);
            this.ribG_StuffPermission.ItemLinks.Add(this.CMDStuffpermission);
            this.ribG_StuffPermission.ItemLinks.Add(this.CMDStuffDocTypesXPermissions);
            this.ribG_StuffPermission.Name = "ribG_StuffPermission";
            resources.ApplyResources(this.ribG_StuffPermission, "ribG_StuffPermission");
            //
            // TabStoreLocation
            //
            this.TabStoreLocation.Groups.AddRange(new RibbonPageGroup[] {
            this.ribG_Location});
            this.TabStoreLocation.Name = "TabStoreLocation";
            resources.ApplyResources(this.TabStoreLocation, "TabStoreLocation");
            //
            // ribG_Location
            //
            this.ribG_Location.ItemLinks.Add(this.CMDLocation);
            this.ribG_Location.ItemLinks.Add(this.CMDShowLocation, true);
            this.ribG_Location.ItemLinks.Add(this.CMDLocationByRec);
            this.ribG_Location.ItemLinks.Add(this.CMDStuffShowLocation, true);
            this.ribG_Location.Name = "ribG_Location";
            resources.ApplyResources(this.ribG_Location, "ribG_Location");
            //
            // TabSuppliesSysAction
            //
            this.TabSuppliesSysAction.Groups.AddRange(new RibbonPageGroup[] {
            this.ribG_SuppliesSys});
            this.TabSuppliesSysAction.Name = "TabSuppliesSysAction";
            resources.ApplyResources(this.TabSuppliesSysAction, "TabSuppliesSysAction");
        }
    }
}
