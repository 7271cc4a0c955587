namespace SelraRio
{
    public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripItemshow = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripItemHide = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.ContentPanel = new System.Windows.Forms.ToolStripContentPanel();
            this.RestListTimer = new System.Windows.Forms.Timer(this.components);
            this.RibbonMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.backstageViewControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.backstageViewClientControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.rdsLabel1 = new System.Windows.Forms.rdsLabel();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.backstageViewClientControl2 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.xtraTabControlSuport = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.btnPortal = new System.Windows.Forms.rdsButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblControlSupport = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.picMap = new System.Windows.Forms.PictureBox();
            this.backstageViewClientControl3 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnUpdateApp = new System.Windows.Forms.rdsButton();
            this.label1 = new System.Windows.Forms.Label();
            this.backstageViewClientControl4 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.TextPanel = new System.Windows.Forms.Panel();
            this.txtSqlQuery = new FastColoredTextBoxNS.FastColoredTextBox();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.btnVerifiedReport = new System.Windows.Forms.Button();
            this.btnTrackingReport = new System.Windows.Forms.Button();
            this.btnAcceptedDraftReport = new System.Windows.Forms.Button();
            this.btnPrintNoReportSQLQuery = new System.Windows.Forms.Button();
            this.btnProductionNoReceiptSQLQuery = new System.Windows.Forms.Button();
            this.btnStoredInfo = new System.Windows.Forms.Button();
            this.btnMakeGoodInfoSQLQuery_EngFields = new System.Windows.Forms.Button();
            this.btnGoodInfoSQLQuery = new System.Windows.Forms.Button();
            this.bsvAboutCompany = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.bsvSupport = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.bsvHelp = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.bsvUpdate = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewItemSeparator1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bsvLogout = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.bsvExit = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.bsvQueryOfReport = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.lblUserName = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.lblFullName = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.lblPeriodName = new DevExpress.XtraBars.BarListItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.lblVersion = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.lblSiteLink = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
            this.lblDate = new DevExpress.XtraBars.BarStaticItem();
            this.CMDLocation = new DevExpress.XtraBars.BarButtonItem();
            this.CMDShowLocation = new DevExpress.XtraBars.BarButtonItem();
            this.CMDLocationByRec = new DevExpress.XtraBars.BarButtonItem();
            this.CMDStuffGroup = new DevExpress.XtraBars.BarButtonItem();
            this.CMDStuffBatch = new DevExpress.XtraBars.BarButtonItem();
            this.CMDGameTetris = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPermissionReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDMovpermission = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSubjectBaseColor = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSubjectColor = new DevExpress.XtraBars.BarButtonItem();
            this.CMDColorSystemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnStatusOfOrderNo = new DevExpress.XtraBars.BarButtonItem();
            this.CMDColorSysWeighing = new DevExpress.XtraBars.BarButtonItem();
            this.CMDBalanceSetting = new DevExpress.XtraBars.BarButtonItem();
            this.CMDStore = new DevExpress.XtraBars.BarButtonItem();
            this.CMDDocType = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPeriod = new DevExpress.XtraBars.BarButtonItem();
            this.CMDProductionDividedReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDColorSysMainReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDStuffWarehouseSubject5 = new DevExpress.XtraBars.BarButtonItem();
            this.CMDStuffWarehouseSubject6 = new DevExpress.XtraBars.BarButtonItem();
            this.CMDStuffpermission = new DevExpress.XtraBars.BarButtonItem();
            this.CMDStuffMobility = new DevExpress.XtraBars.BarButtonItem();
            this.CMDStimulStoreReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDTrackingProcess = new DevExpress.XtraBars.BarButtonItem();
            this.CMDForFactoryStimul = new DevExpress.XtraBars.BarButtonItem();
            this.CMDListOfDocuments = new DevExpress.XtraBars.BarButtonItem();
            this.CMDReceiptpermission = new DevExpress.XtraBars.BarButtonItem();
            this.CMDProducepermission = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSuppliesReqGood = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSuppliesReqBuy = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSuppliesInquirys = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSuppliesOrderBuy = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSuppliesReqGoodAccept = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSuppliesReqBuyAccept = new DevExpress.XtraBars.BarButtonItem();
            this.CMDManageSubmittedErrorEx = new DevExpress.XtraBars.BarButtonItem();
            this.CMDProducePermissionSetting = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPropertiesDefaultValue = new DevExpress.XtraBars.BarButtonItem();
            this.CMDGoodsError = new DevExpress.XtraBars.BarButtonItem();
            this.CMDItemsOrder = new DevExpress.XtraBars.BarButtonItem();
            this.CMDProductSerialsConfig = new DevExpress.XtraBars.BarButtonItem();
            this.CMDReceiptPermissionReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDProducePermissionReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDLocationReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPrintFile = new DevExpress.XtraBars.BarButtonItem();
            this.skinPaletteRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinPaletteRibbonGalleryBarItem();
            this.CMDStuffWarehouseDocReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDStuffStoreReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDTaskCRM = new DevExpress.XtraBars.BarButtonItem();
            this.CMDTaskFlowCRM = new DevExpress.XtraBars.BarButtonItem();
            this.CMDBillOfMaterial = new DevExpress.XtraBars.BarButtonItem();
            this.CMDMofidPacking = new DevExpress.XtraBars.BarButtonItem();
            this.CMDLogForms = new DevExpress.XtraBars.BarButtonItem();
            this.CMDLabelCustomization = new DevExpress.XtraBars.BarButtonItem();
            this.CMDBaseDefinition = new DevExpress.XtraBars.BarButtonItem();
            this.CMDAssetPeriod = new DevExpress.XtraBars.BarButtonItem();
            this.CMDAssetLocation = new DevExpress.XtraBars.BarButtonItem();
            this.CMDAssetPerson = new DevExpress.XtraBars.BarButtonItem();
            this.CMDAssetCostCenter = new DevExpress.XtraBars.BarButtonItem();
            this.CMDAssetType = new DevExpress.XtraBars.BarButtonItem();
            this.CMDAssetPrint = new DevExpress.XtraBars.BarButtonItem();
            this.CMDAssetReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDImportAssetMng = new DevExpress.XtraBars.BarButtonItem();
            this.CMDStuffWarehouseRecPricing = new DevExpress.XtraBars.BarButtonItem();
            this.CMDStuffWarehouseHavPricing = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPaletStable = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPreInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.CMDInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.CMDAssemblyGoodReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDMergeGood = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSupplieReqGoodReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSupplieReqBuyReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSerialCardexReportStimul = new DevExpress.XtraBars.BarButtonItem();
            this.CMDCountyCity = new DevExpress.XtraBars.BarButtonItem();
            this.CMDInvoiceSetting = new DevExpress.XtraBars.BarButtonItem();
            this.CMDListOfStuffDocuments = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSupplieInquirysReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDStuffCardexReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDReturnInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.CMDImportFileFromExcel = new DevExpress.XtraBars.BarButtonItem();
            this.CMDWarehouseDocReportStimul = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSuppliesInquiryAccept = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSaleReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDWarehouseDocPrice = new DevExpress.XtraBars.BarButtonItem();
            this.CMDAssemblyGood = new DevExpress.XtraBars.BarButtonItem();
            this.CMDAssemblyGoodSetting = new DevExpress.XtraBars.BarButtonItem();
            this.CMDStuffPermissionRecipt = new DevExpress.XtraBars.BarButtonItem();
            this.CMDMoveStuffPermission = new DevExpress.XtraBars.BarButtonItem();
            this.CMDUserXPermission1 = new DevExpress.XtraBars.BarButtonItem();
            this.CMDUserXPermission = new DevExpress.XtraBars.BarButtonItem();
            this.CMDListOfInvoiceDocument = new DevExpress.XtraBars.BarButtonItem();
            this.CMDExitPermissionTopLevel = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPrintFileFormReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDImportFileFromExcelReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDStuffShowLocation = new DevExpress.XtraBars.BarButtonItem();
            this.CMDStuffCardex = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPropertiesNameChanger = new DevExpress.XtraBars.BarButtonItem();
            this.CMDUserIPList = new DevExpress.XtraBars.BarButtonItem();
            this.CMDFixStuffWarehouse = new DevExpress.XtraBars.BarButtonItem();
            this.CMDFixStuffWarehouseReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnStatusOfExpireDate = new DevExpress.XtraBars.BarButtonItem();
            this.CMDFixStuffWarehouseCounting = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSupplieOrderBuyReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSupplieAcceptReqGoodReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSupplieAcceptReqBuyReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDFixWarehouseInOut = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPerformanceOfOperatorDevices = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPerson = new DevExpress.XtraBars.BarButtonItem();
            this.CMDDevice = new DevExpress.XtraBars.BarButtonItem();
            this.CMDStation = new DevExpress.XtraBars.BarButtonItem();
            this.CMDZone = new DevExpress.XtraBars.BarButtonItem();
            this.CMDReasonStopping = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPODReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPurchaseInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.CMDDocTypesXPermissions = new DevExpress.XtraBars.BarButtonItem();
            this.CMDStuffDocTypesXPermissions = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPODReportStimul = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSupplieReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSupplieBySupplieNoReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDProcess = new DevExpress.XtraBars.BarButtonItem();
            this.CMDDivision = new DevExpress.XtraBars.BarButtonItem();
            this.CMDUsersXPermission = new DevExpress.XtraBars.BarButtonItem();
            this.CMDOnlineOrders = new DevExpress.XtraBars.BarButtonItem();
            this.CMDCreateTotalPermission = new DevExpress.XtraBars.BarButtonItem();
            this.CMDRequestpermission = new DevExpress.XtraBars.BarButtonItem();
            this.CMDLoadingMouth = new DevExpress.XtraBars.BarButtonItem();
            this.CMDTeams = new DevExpress.XtraBars.BarButtonItem();
            this.Recipt = new DevExpress.XtraBars.BarButtonItem();
            this.Havale = new DevExpress.XtraBars.BarButtonItem();
            this.Movement = new DevExpress.XtraBars.BarButtonItem();
            this.EnterPermission = new DevExpress.XtraBars.BarButtonItem();
            this.ExitPermission = new DevExpress.XtraBars.BarButtonItem();
            this.NewGood = new DevExpress.XtraBars.BarButtonItem();
            this.Division = new DevExpress.XtraBars.BarButtonItem();
            this.QC = new DevExpress.XtraBars.BarButtonItem();
            this.Locating = new DevExpress.XtraBars.BarButtonItem();
            this.Cardex = new DevExpress.XtraBars.BarButtonItem();
            this.EditGood = new DevExpress.XtraBars.BarButtonItem();
            this.WarehouseHandling = new DevExpress.XtraBars.BarButtonItem();
            this.MergeSerial = new DevExpress.XtraBars.BarButtonItem();
            this.Divide = new DevExpress.XtraBars.BarButtonItem();
            this.StartTracking = new DevExpress.XtraBars.BarButtonItem();
            this.PermissionsFragment = new DevExpress.XtraBars.BarButtonItem();
            this.PackingFragment = new DevExpress.XtraBars.BarButtonItem();
            this.AdvancePackingFragment = new DevExpress.XtraBars.BarButtonItem();
            this.NewWarehouseInOutDocFragment = new DevExpress.XtraBars.BarButtonItem();
            this.ChooseWarehouseInOutDocFragment = new DevExpress.XtraBars.BarButtonItem();
            this.StuffRecipt = new DevExpress.XtraBars.BarButtonItem();
            this.StuffHavale = new DevExpress.XtraBars.BarButtonItem();
            this.StuffMovement = new DevExpress.XtraBars.BarButtonItem();
            this.StuffLocating = new DevExpress.XtraBars.BarButtonItem();
            this.StuffWarehouseHandling = new DevExpress.XtraBars.BarButtonItem();
            this.StuffEnterPermission = new DevExpress.XtraBars.BarButtonItem();
            this.StuffExitPermission = new DevExpress.XtraBars.BarButtonItem();
            this.NewPodActivity = new DevExpress.XtraBars.BarButtonItem();
            this.PodManageDeviceAndOperator = new DevExpress.XtraBars.BarButtonItem();
            this.ManagePodActivity = new DevExpress.XtraBars.BarButtonItem();
            this.EditPodActivity = new DevExpress.XtraBars.BarButtonItem();
            this.CMDAssemblyGoodGroup = new DevExpress.XtraBars.BarButtonItem();
            this.Assembly = new DevExpress.XtraBars.BarButtonItem();
            this.EditAssembly = new DevExpress.XtraBars.BarButtonItem();
            this.CMDWarehouseHavControl = new DevExpress.XtraBars.BarButtonItem();
            this.WarehouseHavControl = new DevExpress.XtraBars.BarButtonItem();
            this.CMDWarehouseHavControlReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPersonAssetReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDChangePersonPassword = new DevExpress.XtraBars.BarButtonItem();
            this.ProductionPermission = new DevExpress.XtraBars.BarButtonItem();
            this.btnStatusOfSerialExpireDate = new DevExpress.XtraBars.BarButtonItem();
            this.GetQty = new DevExpress.XtraBars.BarButtonItem();
            this.CMDAssetMNG = new DevExpress.XtraBars.BarButtonItem();
            this.CMDStuffRialCardex = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSubProductXTypes = new DevExpress.XtraBars.BarButtonItem();
            this.CMDOrderPointStimul = new DevExpress.XtraBars.BarButtonItem();
            this.CMDInvoiceType = new DevExpress.XtraBars.BarButtonItem();
            this.CMDCostCenter = new DevExpress.XtraBars.BarButtonItem();
            this.CMDDriver = new DevExpress.XtraBars.BarButtonItem();
            this.CMDLoadingType = new DevExpress.XtraBars.BarButtonItem();
            this.CMDFieldName = new DevExpress.XtraBars.BarButtonItem();
            this.CMDWarehouseSubject5 = new DevExpress.XtraBars.BarButtonItem();
            this.CMDWarehouseSubject6 = new DevExpress.XtraBars.BarButtonItem();
            this.CMDBaseTracking = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuSubTrackingAction = new DevExpress.XtraBars.PopupMenu(this.components);
            this.CMDFromTo = new DevExpress.XtraBars.BarButtonItem();
            this.CMDFormRole = new DevExpress.XtraBars.BarButtonItem();
            this.CMDFromToArea = new DevExpress.XtraBars.BarButtonItem();
            this.CMDState = new DevExpress.XtraBars.BarButtonItem();
            this.CMDCity = new DevExpress.XtraBars.BarButtonItem();
            this.CMDGoodCode = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPrintPreSerial = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPartsLabling = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPrintSerialParts = new DevExpress.XtraBars.BarButtonItem();
            this.CMDDookLabel = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSendReceivePDA = new DevExpress.XtraBars.BarButtonItem();
            this.CMDGetExcelProject = new DevExpress.XtraBars.BarButtonItem();
            this.CMDVerifiedGoods = new DevExpress.XtraBars.BarButtonItem();
            this.CMDMachinePlan = new DevExpress.XtraBars.BarButtonItem();
            this.CMDGetPDT = new DevExpress.XtraBars.BarButtonItem();
            this.CMDProductsMontazh = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPaletPacking = new DevExpress.XtraBars.BarButtonItem();
            this.CMDDeletePaletPacking = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPeoductWeighing = new DevExpress.XtraBars.BarButtonItem();
            this.CMDFinalLabeling = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSavePalet = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPalletting = new DevExpress.XtraBars.BarButtonItem();
            this.CMDEff_Machine = new DevExpress.XtraBars.BarButtonItem();
            this.CMDEff_Operator = new DevExpress.XtraBars.BarButtonItem();
            this.CMDEff_StopReason = new DevExpress.XtraBars.BarButtonItem();
            this.CMDEff_MachinePerformance = new DevExpress.XtraBars.BarButtonItem();
            this.CMDEff_MachineOperator = new DevExpress.XtraBars.BarButtonItem();
            this.CMDEff_StopMachinePeriod = new DevExpress.XtraBars.BarButtonItem();
            this.CMDEff_StopOperatorPeriod = new DevExpress.XtraBars.BarButtonItem();
            this.CMDAutomaticDoc = new DevExpress.XtraBars.BarButtonItem();
            this.CMDMakeFiFoSerial = new DevExpress.XtraBars.BarButtonItem();
            this.CMDMobility = new DevExpress.XtraBars.BarButtonItem();
            this.CMDRequest = new DevExpress.XtraBars.BarButtonItem();
            this.CMDLoadPDAFile = new DevExpress.XtraBars.BarButtonItem();
            this.CMDCalcRealWeight = new DevExpress.XtraBars.BarButtonItem();
            this.CMDHavControl = new DevExpress.XtraBars.BarButtonItem();
            this.CMDDividePermission = new DevExpress.XtraBars.BarButtonItem();
            this.CMDDivideSerial = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSeqLevels = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPrintAssemblyTypes = new DevExpress.XtraBars.BarButtonItem();
            this.CMDAssemblyTracking = new DevExpress.XtraBars.BarButtonItem();
            this.CMDsyncKDC = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSyncPDA = new DevExpress.XtraBars.BarButtonItem();
            this.CMDProductionReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDProductionReportStimul = new DevExpress.XtraBars.BarButtonItem();
            this.CMDTrackingCodeReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDProductionNoReceipt = new DevExpress.XtraBars.BarButtonItem();
            this.CMDRequestReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDMojodiReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDStoredXRequest = new DevExpress.XtraBars.BarButtonItem();
            this.CMDMatrixStoredReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDWarehouseDocReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDCardex = new DevExpress.XtraBars.BarButtonItem();
            this.CMDCardexStimul = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSerialCardexReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDDocDifference = new DevExpress.XtraBars.BarButtonItem();
            this.CMDWarehouseInOutSummeryReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDInOutReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDInOutReportStimul = new DevExpress.XtraBars.BarButtonItem();
            this.CMDInOutReportOnlyStockStimul = new DevExpress.XtraBars.BarButtonItem();
            this.CMDInOutByFromToReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDInOutByFromToReportStimul = new DevExpress.XtraBars.BarButtonItem();
            this.CMDOrderPoint = new DevExpress.XtraBars.BarButtonItem();
            this.CMDTestReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDVerifiedReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDProductionPerformance = new DevExpress.XtraBars.BarButtonItem();
            this.CMDTotalReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDTrackingReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPrintNo = new DevExpress.XtraBars.BarButtonItem();
            this.CMDForFactory = new DevExpress.XtraBars.BarButtonItem();
            this.CMDWeighteningReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDProductionLineReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDProjectProgress = new DevExpress.XtraBars.BarButtonItem();
            this.CMDBackupDatabase = new DevExpress.XtraBars.BarButtonItem();
            this.CMDRestoreDatabase = new DevExpress.XtraBars.BarButtonItem();
            this.CMDUsers = new DevExpress.XtraBars.BarButtonItem();
            this.CMDChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPersonnelShift = new DevExpress.XtraBars.BarButtonItem();
            this.CMDShiftSupervisor = new DevExpress.XtraBars.BarButtonItem();
            this.CMDShiftTime = new DevExpress.XtraBars.BarButtonItem();
            this.CMDBalance = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPDASetting = new DevExpress.XtraBars.BarButtonItem();
            this.CMDSerialSetting = new DevExpress.XtraBars.BarButtonItem();
            this.CMDEmailSetting = new DevExpress.XtraBars.BarButtonItem();
            this.CMDBarcodeFormat = new DevExpress.XtraBars.BarButtonItem();
            this.CMDConfigSLAccountCode = new DevExpress.XtraBars.BarButtonItem();
            this.CMDPurchaseInvoiceReport = new DevExpress.XtraBars.BarButtonItem();
            this.CMDInvoiceTaxComplications = new DevExpress.XtraBars.BarButtonItem();
            this.ReverseExit = new DevExpress.XtraBars.BarButtonItem();
            this.CMDUserXPermissionLine = new DevExpress.XtraBars.BarButtonItem();
            this.TabFirstDefinition = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribG_BaseDefinition = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_Store = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_FromTo = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_Product = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_StuffDefinition = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TabProp = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribG_Prop = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TabActions = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribG_Action = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TabPod = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribG_POD = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TabMachineEfficiency = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribG_MachineEfficiency = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TabAnbarAction = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribG_AnbarAction = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_DocType = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TabAnbarStuff = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribG_StuffWarehouseAction = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_FixStuffWarehouse = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_DocTypeStuff = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TabPermission = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribG_PermissionTool = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_Permission = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_StuffPermission = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TabStoreLocation = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribG_Location = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TabSuppliesSysAction = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribG_SuppliesSys = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TabTrackingAction = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribG_TrackingAction = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TabColorSystem = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribG_ColorSysBaseDefinition = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_ColorSysMain = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_ColorSysReports = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TabSaleAction = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribG_SaleAction = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_Pricing = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_Sale = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_Purchase = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TabReports = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribG_Reports = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_StuffReports = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_InvoiceReports = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_ImportFileFromExcel = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TabCustomReports = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribG_CustomReports = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TabDashboard = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribG_Dashboard = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TabCRM = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribG_TaskCRM = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TabAsset = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribG_AssetMng = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_AssetReport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TabTools = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RibG_Backup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_Users = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_Setting = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_Show = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_Game = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TabAndroid = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribG_AndroidSerial = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_AndroidStuff = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribG_AndroidPOD = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.MainStatusStrip = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.CMDExit = new DevExpress.XtraBars.BarButtonItem();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.xtraTabbedMdiManager1 = new MyXtraTabbedMdiManager(this.components);
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.timerBlinkOfBtnStatusOfOrderNo = new System.Windows.Forms.Timer(this.components);
            this.txtBarcodeControl = new global::TextBoxHint();
            this.button1OnlyForLostFocusFromTxtBarcode = new System.Windows.Forms.Button();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.timerBlinkOfBtnExpireDateWarning = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).BeginInit();
            this.backstageViewControl1.SuspendLayout();
            this.backstageViewClientControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();

            this.backstageViewClientControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlSuport)).BeginInit();
            this.xtraTabControlSuport.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMap)).BeginInit();
            this.backstageViewClientControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.backstageViewClientControl4.SuspendLayout();
            this.TextPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSqlQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSubTrackingAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();


            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.notifyIcon, "notifyIcon");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripItemshow,
            this.ToolStripItemHide,
            this.ToolStripItemExit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // ToolStripItemshow
            // 
            this.ToolStripItemshow.Name = "ToolStripItemshow";
            resources.ApplyResources(this.ToolStripItemshow, "ToolStripItemshow");
            this.ToolStripItemshow.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // ToolStripItemHide
            // 
            this.ToolStripItemHide.Name = "ToolStripItemHide";
            resources.ApplyResources(this.ToolStripItemHide, "ToolStripItemHide");
            this.ToolStripItemHide.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // ToolStripItemExit
            // 
            this.ToolStripItemExit.Name = "ToolStripItemExit";
            resources.ApplyResources(this.ToolStripItemExit, "ToolStripItemExit");
            this.ToolStripItemExit.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // BottomToolStripPanel
            // 
            resources.ApplyResources(this.BottomToolStripPanel, "BottomToolStripPanel");
            this.BottomToolStripPanel.Name = "BottomToolStripPanel";
            this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // TopToolStripPanel
            // 
            resources.ApplyResources(this.TopToolStripPanel, "TopToolStripPanel");
            this.TopToolStripPanel.Name = "TopToolStripPanel";
            this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // RightToolStripPanel
            // 
            resources.ApplyResources(this.RightToolStripPanel, "RightToolStripPanel");
            this.RightToolStripPanel.Name = "RightToolStripPanel";
            this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // LeftToolStripPanel
            // 
            resources.ApplyResources(this.LeftToolStripPanel, "LeftToolStripPanel");
            this.LeftToolStripPanel.Name = "LeftToolStripPanel";
            this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // ContentPanel
            // 
            resources.ApplyResources(this.ContentPanel, "ContentPanel");
  

            // 
            // RestListTimer
            // 
            this.RestListTimer.Enabled = true;
            this.RestListTimer.Interval = 30000;
            this.RestListTimer.Tick += new System.EventHandler(this.RestListTimer_Tick);
            // 
            // RibbonMain
            // 
            this.RibbonMain.ApplicationButtonDropDownControl = this.backstageViewControl1;
            this.RibbonMain.ExpandCollapseItem.Id = 0;
            this.RibbonMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonMain.ExpandCollapseItem,
            this.RibbonMain.SearchEditItem,
            this.skinRibbonGalleryBarItem1,
            this.barStaticItem1,
            this.lblUserName,
            this.barStaticItem2,
            this.lblFullName,
            this.barStaticItem3,
            this.lblPeriodName,
            this.barStaticItem5,
            this.lblVersion,
            this.barButtonItem1,
            this.lblSiteLink,
            this.barStaticItem6,
            this.lblDate,
            this.CMDLocation,
            this.CMDShowLocation,
            this.CMDLocationByRec,
            this.CMDStuffGroup,
            this.CMDStuffBatch,
            this.CMDGameTetris,
            this.CMDPermissionReport,
            this.CMDMovpermission,
            this.CMDSubjectBaseColor,
            this.CMDSubjectColor,
            this.CMDColorSystemAdd,
            this.btnStatusOfOrderNo,
            this.CMDColorSysWeighing,
            this.CMDBalanceSetting,
            this.CMDStore,
            this.CMDDocType,
            this.CMDPeriod,
            this.CMDProductionDividedReport,
            this.CMDColorSysMainReport,
            this.CMDStuffWarehouseSubject5,
            this.CMDStuffWarehouseSubject6,
            this.CMDStuffpermission,
            this.CMDStuffMobility,
            this.CMDStimulStoreReport,
            this.CMDTrackingProcess,
            this.CMDForFactoryStimul,
            this.CMDListOfDocuments,
            this.CMDReceiptpermission,
            this.CMDProducepermission,
            this.CMDSuppliesReqGood,
            this.CMDSuppliesReqBuy,
            this.CMDSuppliesInquirys,
            this.CMDSuppliesOrderBuy,
            this.CMDSuppliesReqGoodAccept,
            this.CMDSuppliesReqBuyAccept,
            this.CMDManageSubmittedErrorEx,
            this.CMDProducePermissionSetting,
            this.CMDPropertiesDefaultValue,
            this.CMDGoodsError,
            this.CMDItemsOrder,
            this.CMDProductSerialsConfig,
            this.CMDReceiptPermissionReport,
            this.CMDProducePermissionReport,
            this.CMDLocationReport,
            this.CMDPrintFile,
            this.skinPaletteRibbonGalleryBarItem1,
            this.CMDStuffWarehouseDocReport,
            this.CMDStuffStoreReport,
            this.CMDTaskCRM,
            this.CMDTaskFlowCRM,
            this.CMDBillOfMaterial,
            this.CMDMofidPacking,
            this.CMDLogForms,
            this.CMDLabelCustomization,
            this.CMDBaseDefinition,
            this.CMDAssetPeriod,
            this.CMDAssetLocation,
            this.CMDAssetPerson,
            this.CMDAssetCostCenter,
            this.CMDAssetType,
            this.CMDAssetPrint,
            this.CMDAssetReport,
            this.CMDImportAssetMng,
            this.CMDStuffWarehouseRecPricing,
            this.CMDStuffWarehouseHavPricing,
            this.CMDPaletStable,
            this.CMDPreInvoice,
            this.CMDInvoice,
            this.CMDAssemblyGoodReport,
            this.CMDMergeGood,
            this.CMDSupplieReqGoodReport,
            this.CMDSupplieReqBuyReport,
            this.CMDSerialCardexReportStimul,
            this.CMDCountyCity,
            this.CMDInvoiceSetting,
            this.CMDListOfStuffDocuments,
            this.CMDSupplieInquirysReport,
            this.CMDStuffCardexReport,
            this.CMDReturnInvoice,
            this.CMDImportFileFromExcel,
            this.CMDWarehouseDocReportStimul,
            this.CMDSuppliesInquiryAccept,
            this.CMDSaleReport,
            this.CMDWarehouseDocPrice,
            this.CMDAssemblyGood,
            this.CMDAssemblyGoodSetting,
            this.CMDStuffPermissionRecipt,
            this.CMDMoveStuffPermission,
            this.CMDUserXPermission1,
            this.CMDUserXPermission,
            this.CMDListOfInvoiceDocument,
            this.CMDExitPermissionTopLevel,
            this.CMDPrintFileFormReport,
            this.CMDImportFileFromExcelReport,
            this.CMDStuffShowLocation,
            this.CMDStuffCardex,
            this.CMDPropertiesNameChanger,
            this.CMDUserIPList,
            this.CMDFixStuffWarehouse,
            this.CMDFixStuffWarehouseReport,
            this.btnStatusOfExpireDate,
            this.CMDFixStuffWarehouseCounting,
            this.barButtonItem3,
            this.CMDSupplieOrderBuyReport,
            this.CMDSupplieAcceptReqGoodReport,
            this.CMDSupplieAcceptReqBuyReport,
            this.CMDFixWarehouseInOut,
            this.CMDPerformanceOfOperatorDevices,
            this.CMDPerson,
            this.CMDDevice,
            this.CMDStation,
            this.CMDZone,
            this.CMDReasonStopping,
            this.CMDPODReport,
            this.CMDPurchaseInvoice,
            this.CMDDocTypesXPermissions,
            this.CMDStuffDocTypesXPermissions,
            this.CMDPODReportStimul,
            this.CMDSupplieReport,
            this.CMDSupplieBySupplieNoReport,
            this.CMDProcess,
            this.CMDDivision,
            this.CMDUsersXPermission,
            this.CMDOnlineOrders,
            this.CMDCreateTotalPermission,
            this.CMDRequestpermission,
            this.CMDLoadingMouth,
            this.CMDTeams,
            this.Recipt,
            this.Havale,
            this.Movement,
            this.EnterPermission,
            this.ExitPermission,
            this.NewGood,
            this.Division,
            this.QC,
            this.Locating,
            this.Cardex,
            this.EditGood,
            this.WarehouseHandling,
            this.MergeSerial,
            this.Divide,
            this.StartTracking,
            this.PermissionsFragment,
            this.PackingFragment,
            this.AdvancePackingFragment,
            this.NewWarehouseInOutDocFragment,
            this.ChooseWarehouseInOutDocFragment,
            this.StuffRecipt,
            this.StuffHavale,
            this.StuffMovement,
            this.StuffLocating,
            this.StuffWarehouseHandling,
            this.StuffEnterPermission,
            this.StuffExitPermission,
            this.NewPodActivity,
            this.PodManageDeviceAndOperator,
            this.ManagePodActivity,
            this.EditPodActivity,
            this.CMDAssemblyGoodGroup,
            this.Assembly,
            this.EditAssembly,
            this.CMDWarehouseHavControl,
            this.WarehouseHavControl,
            this.CMDWarehouseHavControlReport,
            this.CMDPersonAssetReport,
            this.CMDChangePersonPassword,
            this.ProductionPermission,
            this.btnStatusOfSerialExpireDate,
            this.GetQty,
            this.CMDAssetMNG,
            this.CMDStuffRialCardex,
            this.CMDSubProductXTypes,
            this.CMDOrderPointStimul,
            this.CMDInvoiceType,
            this.CMDCostCenter,
            this.CMDDriver,
            this.CMDLoadingType,
            this.CMDFieldName,
            this.CMDWarehouseSubject5,
            this.CMDWarehouseSubject6,
            this.CMDBaseTracking,
            this.CMDFromTo,
            this.CMDFormRole,
            this.CMDFromToArea,
            this.CMDState,
            this.CMDCity,
            this.CMDGoodCode,
            this.CMDPrintPreSerial,
            this.CMDPartsLabling,
            this.CMDPrintSerialParts,
            this.CMDDookLabel,
            this.CMDSendReceivePDA,
            this.CMDGetExcelProject,
            this.CMDVerifiedGoods,
            this.CMDMachinePlan,
            this.CMDGetPDT,
            this.CMDProductsMontazh,
            this.CMDPaletPacking,
            this.CMDDeletePaletPacking,
            this.CMDPeoductWeighing,
            this.CMDFinalLabeling,
            this.CMDSavePalet,
            this.CMDPalletting,
            this.CMDEff_Machine,
            this.CMDEff_Operator,
            this.CMDEff_StopReason,
            this.CMDEff_MachinePerformance,
            this.CMDEff_MachineOperator,
            this.CMDEff_StopMachinePeriod,
            this.CMDEff_StopOperatorPeriod,
            this.CMDAutomaticDoc,
            this.CMDMakeFiFoSerial,
            this.CMDMobility,
            this.CMDRequest,
            this.CMDLoadPDAFile,
            this.CMDCalcRealWeight,
            this.CMDHavControl,
            this.CMDDividePermission,
            this.CMDDivideSerial,
            this.CMDSeqLevels,
            this.CMDPrintAssemblyTypes,
            this.CMDAssemblyTracking,
            this.CMDsyncKDC,
            this.CMDSyncPDA,
            this.CMDProductionReport,
            this.CMDProductionReportStimul,
            this.CMDTrackingCodeReport,
            this.CMDProductionNoReceipt,
            this.CMDRequestReport,
            this.CMDMojodiReport,
            this.CMDStoredXRequest,
            this.CMDMatrixStoredReport,
            this.CMDWarehouseDocReport,
            this.CMDCardex,
            this.CMDCardexStimul,
            this.CMDSerialCardexReport,
            this.CMDDocDifference,
            this.CMDWarehouseInOutSummeryReport,
            this.CMDInOutReport,
            this.CMDInOutReportStimul,
            this.CMDInOutReportOnlyStockStimul,
            this.CMDInOutByFromToReport,
            this.CMDInOutByFromToReportStimul,
            this.CMDOrderPoint,
            this.CMDTestReport,
            this.CMDVerifiedReport,
            this.CMDProductionPerformance,
            this.CMDTotalReport,
            this.CMDTrackingReport,
            this.CMDPrintNo,
            this.CMDForFactory,
            this.CMDWeighteningReport,
            this.CMDProductionLineReport,
            this.CMDProjectProgress,
            this.CMDBackupDatabase,
            this.CMDRestoreDatabase,
            this.CMDUsers,
            this.CMDChangePassword,
            this.CMDPersonnelShift,
            this.CMDShiftSupervisor,
            this.CMDShiftTime,
            this.CMDBalance,
            this.CMDPDASetting,
            this.CMDSerialSetting,
            this.CMDEmailSetting,
            this.CMDBarcodeFormat,
            this.CMDConfigSLAccountCode,
            this.CMDPurchaseInvoiceReport,
            this.CMDInvoiceTaxComplications,
            this.ReverseExit,
            this.CMDUserXPermissionLine});
            resources.ApplyResources(this.RibbonMain, "RibbonMain");
            this.RibbonMain.MaxItemId = 326;
            this.RibbonMain.Name = "RibbonMain";
            this.RibbonMain.PageHeaderItemLinks.Add(this.skinRibbonGalleryBarItem1);
            this.RibbonMain.PageHeaderItemLinks.Add(this.skinPaletteRibbonGalleryBarItem1);
            this.RibbonMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.TabFirstDefinition,
            this.TabProp,
            this.TabActions,
            this.TabPod,
            this.TabMachineEfficiency,
            this.TabAnbarAction,
            this.TabAnbarStuff,
            this.TabPermission,
            this.TabStoreLocation,
            this.TabSuppliesSysAction,
            this.TabTrackingAction,
            this.TabColorSystem,
            this.TabSaleAction,
            this.TabReports,
            this.TabCustomReports,
            this.TabDashboard,
            this.TabCRM,
            this.TabAsset,
            this.TabTools,
            this.TabAndroid});
            this.RibbonMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorEdit1,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemPictureEdit1});
            this.RibbonMain.StatusBar = this.MainStatusStrip;
            // 
            // backstageViewControl1
            // 
            this.backstageViewControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.backstageViewControl1.Appearance.Options.UseBackColor = true;
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl1);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl2);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl3);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl4);
            resources.ApplyResources(this.backstageViewControl1, "backstageViewControl1");
            this.backstageViewControl1.Items.Add(this.bsvAboutCompany);
            this.backstageViewControl1.Items.Add(this.bsvSupport);
            this.backstageViewControl1.Items.Add(this.bsvHelp);
            this.backstageViewControl1.Items.Add(this.bsvUpdate);
            this.backstageViewControl1.Items.Add(this.backstageViewItemSeparator1);
            this.backstageViewControl1.Items.Add(this.bsvLogout);
            this.backstageViewControl1.Items.Add(this.bsvExit);
            this.backstageViewControl1.Items.Add(this.bsvQueryOfReport);
            this.backstageViewControl1.Name = "backstageViewControl1";
            this.backstageViewControl1.OwnerControl = this.RibbonMain;
            this.backstageViewControl1.SelectedTab = this.bsvSupport;
            this.backstageViewControl1.SelectedTabIndex = 1;
            this.backstageViewControl1.VisibleInDesignTime = true;
            // 
            // backstageViewClientControl1
            // 
            this.backstageViewClientControl1.Controls.Add(this.rdsLabel1);
            this.backstageViewClientControl1.Controls.Add(this.pictureBox20);
            resources.ApplyResources(this.backstageViewClientControl1, "backstageViewClientControl1");
            this.backstageViewClientControl1.Name = "backstageViewClientControl1";
            // 
            // rdsLabel1
            // 
            this.rdsLabel1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdsLabel1.Appearance.Font")));
            this.rdsLabel1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("rdsLabel1.Appearance.FontStyleDelta")));
            this.rdsLabel1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.rdsLabel1, "rdsLabel1");
            this.rdsLabel1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopRight;
            this.rdsLabel1.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.rdsLabel1.ImageOptions.Image = global::SelraRio.Properties.Resources.MireNix_logo;
            this.rdsLabel1.Name = "rdsLabel1";
            // 
            // pictureBox20
            // 
            this.pictureBox20.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox20.BackgroundImage = global::SelraRio.Properties.Resources.facilities_management_asset_barcode_label;
            resources.ApplyResources(this.pictureBox20, "pictureBox20");
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.TabStop = false;
            // 
            // backstageViewClientControl2
            // 
            this.backstageViewClientControl2.Controls.Add(this.xtraTabControlSuport);
            resources.ApplyResources(this.backstageViewClientControl2, "backstageViewClientControl2");
            this.backstageViewClientControl2.Name = "backstageViewClientControl2";
            // 
            // xtraTabControlSuport
            // 
            this.xtraTabControlSuport.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControlSuport.AppearancePage.Header.Font")));
            this.xtraTabControlSuport.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControlSuport.AppearancePage.HeaderActive.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControlSuport.AppearancePage.HeaderActive.Font")));
            this.xtraTabControlSuport.AppearancePage.HeaderActive.Options.UseFont = true;
            resources.ApplyResources(this.xtraTabControlSuport, "xtraTabControlSuport");
            this.xtraTabControlSuport.Name = "xtraTabControlSuport";
            this.xtraTabControlSuport.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControlSuport.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.btnPortal);
            this.xtraTabPage1.Controls.Add(this.pictureBox3);
            this.xtraTabPage1.Controls.Add(this.lblControlSupport);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // btnPortal
            // 
            this.btnPortal.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnPortal, "btnPortal");
            this.btnPortal.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnPortal.Appearance.Font")));
            this.btnPortal.Appearance.Options.UseFont = true;
            this.btnPortal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPortal.ImageOptions.Image")));
            this.btnPortal.Name = "btnPortal";
            this.btnPortal.Click += new System.EventHandler(this.btnPortal_Click);
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // lblControlSupport
            // 
            this.lblControlSupport.AllowHtmlString = true;
            this.lblControlSupport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblControlSupport.Appearance.Font")));
            this.lblControlSupport.Appearance.Options.UseFont = true;
            this.lblControlSupport.Appearance.Options.UseTextOptions = true;
            this.lblControlSupport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.lblControlSupport, "lblControlSupport");
            this.lblControlSupport.Name = "lblControlSupport";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.picMap);
            this.xtraTabPage3.Name = "xtraTabPage3";
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            // 
            // picMap
            // 
            this.picMap.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picMap, "picMap");
            this.picMap.Image = global::SelraRio.Properties.Resources.MireNixAddrMap;
            this.picMap.Name = "picMap";
            this.picMap.TabStop = false;
            this.picMap.Click += new System.EventHandler(this.picMap_Click);
            // 
            // backstageViewClientControl3
            // 
            this.backstageViewClientControl3.Controls.Add(this.pictureBox6);
            this.backstageViewClientControl3.Controls.Add(this.btnUpdateApp);
            this.backstageViewClientControl3.Controls.Add(this.label1);
            resources.ApplyResources(this.backstageViewClientControl3, "backstageViewClientControl3");
            this.backstageViewClientControl3.Name = "backstageViewClientControl3";
            // 
            // pictureBox6
            // 
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Image = global::SelraRio.Properties.Resources.UpdateApp001;
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // btnUpdateApp
            // 
            resources.ApplyResources(this.btnUpdateApp, "btnUpdateApp");
            this.btnUpdateApp.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnUpdateApp.Appearance.Font")));
            this.btnUpdateApp.Appearance.Options.UseFont = true;
            this.btnUpdateApp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateApp.ImageOptions.Image")));
            this.btnUpdateApp.Name = "btnUpdateApp";
            this.btnUpdateApp.Click += new System.EventHandler(this.btnUpdateApp_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // backstageViewClientControl4
            // 
            this.backstageViewClientControl4.Controls.Add(this.TextPanel);
            this.backstageViewClientControl4.Controls.Add(this.button10);
            this.backstageViewClientControl4.Controls.Add(this.button9);
            this.backstageViewClientControl4.Controls.Add(this.btnVerifiedReport);
            this.backstageViewClientControl4.Controls.Add(this.btnTrackingReport);
            this.backstageViewClientControl4.Controls.Add(this.btnAcceptedDraftReport);
            this.backstageViewClientControl4.Controls.Add(this.btnPrintNoReportSQLQuery);
            this.backstageViewClientControl4.Controls.Add(this.btnProductionNoReceiptSQLQuery);
            this.backstageViewClientControl4.Controls.Add(this.btnStoredInfo);
            this.backstageViewClientControl4.Controls.Add(this.btnMakeGoodInfoSQLQuery_EngFields);
            this.backstageViewClientControl4.Controls.Add(this.btnGoodInfoSQLQuery);
            resources.ApplyResources(this.backstageViewClientControl4, "backstageViewClientControl4");
            this.backstageViewClientControl4.Name = "backstageViewClientControl4";
            // 
            // TextPanel
            // 
            resources.ApplyResources(this.TextPanel, "TextPanel");
            this.TextPanel.Controls.Add(this.txtSqlQuery);
            this.TextPanel.Name = "TextPanel";
            // 
            // txtSqlQuery
            // 
            this.txtSqlQuery.AutoCompleteBracketsList = new char[] {
        '(',
        ')',
        '{',
        '}',
        '[',
        ']',
        '\"',
        '\"',
        '\'',
        '\''};
            this.txtSqlQuery.AutoIndentCharsPatterns = "";
            resources.ApplyResources(this.txtSqlQuery, "txtSqlQuery");
            this.txtSqlQuery.BackBrush = null;
            this.txtSqlQuery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSqlQuery.CharHeight = 15;
            this.txtSqlQuery.CharWidth = 7;
            this.txtSqlQuery.CommentPrefix = "--";
            this.txtSqlQuery.Cursor = System.Windows.Forms.Cursors.IBeam;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }

    }
}
