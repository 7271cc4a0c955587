/*
 * Sets up the main form's ribbon commands: each item gets localized resources, an Id, images from
 * project or form resources, a Name and usually a click handler, and the tracking drop-down button
 * opens a popup menu bound to the main ribbon.
 */
namespace SelraRio
{
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Docking;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraBars.Docking.Helpers;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.ButtonPanel;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraEditors.DropDownControl;
    using DevExpress.XtraEditors.Registrator;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraBars.Alerter;
    using Logic;
    using System.Data.SqlClient;
    
    public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Text and images come from a resource manager built for Main, so the keys passed to
        /// ApplyResources and GetObject must match the member names.
        /// </summary>
        void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
                this.CMDUsersXPermission.ImageOptions.Image = global::SelraRio.Properties.Resources.UserXLocation;
                this.CMDUsersXPermission.ImageOptions.LargeImage = global::SelraRio.Properties.Resources.UserXLocation;
                this.CMDUsersXPermission.Name = "CMDUsersXPermission";
                this.CMDUsersXPermission.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDUsersXPermission_ItemClick);
                resources.ApplyResources(this.CMDOnlineOrders, "CMDOnlineOrders");
                this.CMDOnlineOrders.Id = 175;
                this.CMDOnlineOrders.ImageOptions.Image = global::SelraRio.Properties.Resources.order16;
                this.CMDOnlineOrders.ImageOptions.LargeImage = global::SelraRio.Properties.Resources.order32;
                this.CMDOnlineOrders.Name = "CMDOnlineOrders";
                this.CMDOnlineOrders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDOnlineOrders_ItemClick);
                resources.ApplyResources(this.CMDCreateTotalPermission, "CMDCreateTotalPermission");
                this.CMDCreateTotalPermission.Id = 176;
                this.CMDCreateTotalPermission.ImageOptions.Image = global::SelraRio.Properties.Resources.TotalPermission__16x16;
                this.CMDCreateTotalPermission.ImageOptions.LargeImage = global::SelraRio.Properties.Resources.TotalPermission__32x32;
                this.CMDCreateTotalPermission.Name = "CMDCreateTotalPermission";
                this.CMDCreateTotalPermission.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
                resources.ApplyResources(this.CMDRequestpermission, "CMDRequestpermission");
                this.CMDRequestpermission.Id = 177;
                this.CMDRequestpermission.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDRequestpermission.ImageOptions.Image")));
                this.CMDRequestpermission.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDRequestpermission.ImageOptions.LargeImage")));
                this.CMDRequestpermission.Name = "CMDRequestpermission";
                this.CMDRequestpermission.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRequestpermission_Click);
                resources.ApplyResources(this.CMDLoadingMouth, "CMDLoadingMouth");
                this.CMDLoadingMouth.Id = 178;
                this.CMDLoadingMouth.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDLoadingMouth.ImageOptions.Image")));
                this.CMDLoadingMouth.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDLoadingMouth.ImageOptions.LargeImage")));
                this.CMDLoadingMouth.Name = "CMDLoadingMouth";
                this.CMDLoadingMouth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuLoadingMouth_Click);
                resources.ApplyResources(this.CMDTeams, "CMDTeams");
                this.CMDTeams.Id = 179;
                this.CMDTeams.ImageOptions.Image = global::SelraRio.Properties.Resources.Team16;
                this.CMDTeams.ImageOptions.LargeImage = global::SelraRio.Properties.Resources.Team32;
                this.CMDTeams.Name = "CMDTeams";
                this.CMDTeams.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDTeams_ItemClick);
                //
                // Recipt
                //
                this.Recipt.Id = 212;
                this.Recipt.Name = "Recipt";
                //
                // Havale
                //
                this.Havale.Id = 213;
                this.Havale.Name = "Havale";
                //
                // Movement
                //
                resources.ApplyResources(this.Movement, "Movement");
                this.Movement.Id = 182;
                this.Movement.Name = "Movement";
                this.Movement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Movement_ItemClick);
                //
                // EnterPermission
                //
                resources.ApplyResources(this.EnterPermission, "EnterPermission");
                this.EnterPermission.Id = 183;
                this.EnterPermission.Name = "EnterPermission";
                this.EnterPermission.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EnterPermission_ItemClick);
                //
                // ExitPermission
                //
                resources.ApplyResources(this.ExitPermission, "ExitPermission");
                this.ExitPermission.Id = 184;
                this.ExitPermission.Name = "ExitPermission";
                this.ExitPermission.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExitPermission_ItemClick);
                //
                // NewGood
                //
                resources.ApplyResources(this.NewGood, "NewGood");
                this.NewGood.Id = 185;
                this.NewGood.Name = "NewGood";
                this.NewGood.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NewGood_ItemClick);
                //
                // Division
                //
                resources.ApplyResources(this.Division, "Division");
                this.Division.Id = 186;
                this.Division.Name = "Division";
                this.Division.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Division_ItemClick);
                //
                // QC
                //
                resources.ApplyResources(this.QC, "QC");
                this.QC.Id = 187;
                this.QC.Name = "QC";
                this.QC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.QC_ItemClick);
                //
                // Locating
                //
                resources.ApplyResources(this.Locating, "Locating");
                this.Locating.Id = 188;
                this.Locating.Name = "Locating";
                this.Locating.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Locating_ItemClick);
                //
                // Cardex
                //
                resources.ApplyResources(this.Cardex, "Cardex");
                this.Cardex.Id = 189;
                this.Cardex.Name = "Cardex";
                this.Cardex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Cardex_ItemClick);
                //
                // EditGood
                //
                resources.ApplyResources(this.EditGood, "EditGood");
                this.EditGood.Id = 190;
                this.EditGood.Name = "EditGood";
                this.EditGood.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditGood_ItemClick);
                //
                // WarehouseHandling
                //
                resources.ApplyResources(this.WarehouseHandling, "WarehouseHandling");
                this.WarehouseHandling.Id = 191;
                this.WarehouseHandling.Name = "WarehouseHandling";
                this.WarehouseHandling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WarehouseHandling_ItemClick);
                //
                // MergeSerial
                //
                resources.ApplyResources(this.MergeSerial, "MergeSerial");
                this.MergeSerial.Id = 192;
                this.MergeSerial.Name = "MergeSerial";
                this.MergeSerial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MergeSerial_ItemClick);
                //
                // Divide
                //
                resources.ApplyResources(this.Divide, "Divide");
                this.Divide.Id = 193;
                this.Divide.Name = "Divide";
                this.Divide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Divide_ItemClick);
                //
                // StartTracking
                //
                resources.ApplyResources(this.StartTracking, "StartTracking");
                this.StartTracking.Id = 194;
                this.StartTracking.Name = "StartTracking";
                this.StartTracking.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartTracking_ItemClick);
                //
                // PermissionsFragment
                //
                resources.ApplyResources(this.PermissionsFragment, "PermissionsFragment");
                this.PermissionsFragment.Id = 195;
                this.PermissionsFragment.Name = "PermissionsFragment";
                this.PermissionsFragment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PermissionsFragment_ItemClick);
                //
                // PackingFragment
                //
                resources.ApplyResources(this.PackingFragment, "PackingFragment");
                this.PackingFragment.Id = 196;
                this.PackingFragment.Name = "PackingFragment";
                this.PackingFragment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PackingFragment_ItemClick);
                //
                // AdvancePackingFragment
                //
                resources.ApplyResources(this.AdvancePackingFragment, "AdvancePackingFragment");
                this.AdvancePackingFragment.Id = 197;
                this.AdvancePackingFragment.Name = "AdvancePackingFragment";
                this.AdvancePackingFragment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AdvancePackingFragment_ItemClick);
                //
                // NewWarehouseInOutDocFragment
                //
                resources.ApplyResources(this.NewWarehouseInOutDocFragment, "NewWarehouseInOutDocFragment");
                this.NewWarehouseInOutDocFragment.Id = 198;
                this.NewWarehouseInOutDocFragment.Name = "NewWarehouseInOutDocFragment";
                //
                // ChooseWarehouseInOutDocFragment
                //
                resources.ApplyResources(this.ChooseWarehouseInOutDocFragment, "ChooseWarehouseInOutDocFragment");
                this.ChooseWarehouseInOutDocFragment.Id = 199;
                this.ChooseWarehouseInOutDocFragment.Name = "ChooseWarehouseInOutDocFragment";
                //
                // StuffRecipt
                //
                this.StuffRecipt.Id = 214;
                this.StuffRecipt.Name = "StuffRecipt";
                //
                // StuffHavale
                //
                this.StuffHavale.Id = 215;
                this.StuffHavale.Name = "StuffHavale";
                //
                // StuffMovement
                //
                resources.ApplyResources(this.StuffMovement, "StuffMovement");
                this.StuffMovement.Id = 202;
                this.StuffMovement.Name = "StuffMovement";
                this.StuffMovement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StuffMovement_ItemClick);
                //
                // StuffLocating
                //
                resources.ApplyResources(this.StuffLocating, "StuffLocating");
                this.StuffLocating.Id = 203;
                this.StuffLocating.Name = "StuffLocating";
                this.StuffLocating.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StuffLocating_ItemClick);
                //
                // StuffWarehouseHandling
                //
                resources.ApplyResources(this.StuffWarehouseHandling, "StuffWarehouseHandling");
                this.StuffWarehouseHandling.Id = 204;
                this.StuffWarehouseHandling.Name = "StuffWarehouseHandling";
                this.StuffWarehouseHandling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StuffWarehouseHandling_ItemClick);
                //
                // StuffEnterPermission
                //
                resources.ApplyResources(this.StuffEnterPermission, "StuffEnterPermission");
                this.StuffEnterPermission.Id = 205;
                this.StuffEnterPermission.Name = "StuffEnterPermission";
                this.StuffEnterPermission.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StuffEnterPermission_ItemClick);
                //
                // StuffExitPermission
                //
                resources.ApplyResources(this.StuffExitPermission, "StuffExitPermission");
                this.StuffExitPermission.Id = 206;
                this.StuffExitPermission.Name = "StuffExitPermission";
                this.StuffExitPermission.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StuffExitPermission_ItemClick);
                //
                // NewPodActivity
                //
                resources.ApplyResources(this.NewPodActivity, "NewPodActivity");
                this.NewPodActivity.Id = 208;
                this.NewPodActivity.Name = "NewPodActivity";
                this.NewPodActivity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NewPodActivity_ItemClick);
                //
                // PodManageDeviceAndOperator
                //
                resources.ApplyResources(this.PodManageDeviceAndOperator, "PodManageDeviceAndOperator");
                this.PodManageDeviceAndOperator.Id = 209;
                this.PodManageDeviceAndOperator.Name = "PodManageDeviceAndOperator";
                this.PodManageDeviceAndOperator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PodManageDeviceAndOperator_ItemClick);
                //
                // ManagePodActivity
                //
                resources.ApplyResources(this.ManagePodActivity, "ManagePodActivity");
                this.ManagePodActivity.Id = 210;
                this.ManagePodActivity.Name = "ManagePodActivity";
                this.ManagePodActivity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ManagePodActivity_ItemClick);
                //
                // EditPodActivity
                //
                resources.ApplyResources(this.EditPodActivity, "EditPodActivity");
                this.EditPodActivity.Id = 211;
                this.EditPodActivity.Name = "EditPodActivity";
                this.EditPodActivity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditPodActivity_ItemClick);
                //
                // CMDAssemblyGoodGroup
                //
                resources.ApplyResources(this.CMDAssemblyGoodGroup, "CMDAssemblyGoodGroup");
                this.CMDAssemblyGoodGroup.Id = 216;
                this.CMDAssemblyGoodGroup.ImageOptions.Image = global::SelraRio.Properties.Resources.AssemblyGoodGroup16x16;
                this.CMDAssemblyGoodGroup.ImageOptions.LargeImage = global::SelraRio.Properties.Resources.AssemblyGoodGroup32x32;
                this.CMDAssemblyGoodGroup.Name = "CMDAssemblyGoodGroup";
                this.CMDAssemblyGoodGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDAssemblyGoodGroup_ItemClick);
                //
                // Assembly
                //
                resources.ApplyResources(this.Assembly, "Assembly");
                this.Assembly.Id = 217;
                this.Assembly.Name = "Assembly";
                this.Assembly.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Assembly_ItemClick);
                //
                // EditAssembly
                //
                resources.ApplyResources(this.EditAssembly, "EditAssembly");
                this.EditAssembly.Id = 218;
                this.EditAssembly.Name = "EditAssembly";
                this.EditAssembly.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditAssembly_ItemClick);
                //
                // CMDWarehouseHavControl
                //
                resources.ApplyResources(this.CMDWarehouseHavControl, "CMDWarehouseHavControl");
                this.CMDWarehouseHavControl.Id = 219;
                this.CMDWarehouseHavControl.ImageOptions.Image = global::SelraRio.Properties.Resources.HavControl16x16;
                this.CMDWarehouseHavControl.ImageOptions.LargeImage = global::SelraRio.Properties.Resources.HavControl32x32;
                this.CMDWarehouseHavControl.Name = "CMDWarehouseHavControl";
                this.CMDWarehouseHavControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDWarehouseHavControl_ItemClick);
                //
                // WarehouseHavControl
                //
                resources.ApplyResources(this.WarehouseHavControl, "WarehouseHavControl");
                this.WarehouseHavControl.Id = 220;
                this.WarehouseHavControl.Name = "WarehouseHavControl";
                this.WarehouseHavControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WarehouseHavControl_ItemClick);
                //
                // CMDWarehouseHavControlReport
                //
                resources.ApplyResources(this.CMDWarehouseHavControlReport, "CMDWarehouseHavControlReport");
                this.CMDWarehouseHavControlReport.Id = 221;
                this.CMDWarehouseHavControlReport.ImageOptions.Image = global::SelraRio.Properties.Resources.boreportBlue_16x16;
                this.CMDWarehouseHavControlReport.ImageOptions.LargeImage = global::SelraRio.Properties.Resources.boreportBlue_32x32;
                this.CMDWarehouseHavControlReport.Name = "CMDWarehouseHavControlReport";
                this.CMDWarehouseHavControlReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDWarehouseHavControlReport_ItemClick);
                //
                // CMDPersonAssetReport
                //
                resources.ApplyResources(this.CMDPersonAssetReport, "CMDPersonAssetReport");
                this.CMDPersonAssetReport.Id = 222;
                this.CMDPersonAssetReport.Name = "CMDPersonAssetReport";
                //
                // CMDChangePersonPassword
                //
                resources.ApplyResources(this.CMDChangePersonPassword, "CMDChangePersonPassword");
                this.CMDChangePersonPassword.Id = 223;
                this.CMDChangePersonPassword.Name = "CMDChangePersonPassword";
                //
                // ProductionPermission
                //
                resources.ApplyResources(this.ProductionPermission, "ProductionPermission");
                this.ProductionPermission.Id = 224;
                this.ProductionPermission.Name = "ProductionPermission";
                this.ProductionPermission.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ProductionPermission_ItemClick);
                //
                // btnStatusOfSerialExpireDate
                //
                this.btnStatusOfSerialExpireDate.Id = 225;
                this.btnStatusOfSerialExpireDate.ImageOptions.Image = global::SelraRio.Properties.Resources.DateExpiredNormal_32;
                this.btnStatusOfSerialExpireDate.Name = "btnStatusOfSerialExpireDate";
                resources.ApplyResources(this.btnStatusOfSerialExpireDate, "btnStatusOfSerialExpireDate");
                this.btnStatusOfSerialExpireDate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnStatusOfSerialExpireDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStatusOfSerialExpireDate_ItemClick);
                //
                // GetQty
                //
                resources.ApplyResources(this.GetQty, "GetQty");
                this.GetQty.Id = 226;
                this.GetQty.Name = "GetQty";
                this.GetQty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GetQty_ItemClick);
                //
                // CMDAssetMNG
                //
                resources.ApplyResources(this.CMDAssetMNG, "CMDAssetMNG");
                this.CMDAssetMNG.Id = 224;
                this.CMDAssetMNG.Name = "CMDAssetMNG";
                this.CMDAssetMNG.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDAssetMNG_ItemClick);
                //
                // CMDStuffRialCardex
                //
                resources.ApplyResources(this.CMDStuffRialCardex, "CMDStuffRialCardex");
                this.CMDStuffRialCardex.Id = 227;
                this.CMDStuffRialCardex.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDStuffRialCardex.ImageOptions.Image")));
                this.CMDStuffRialCardex.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDStuffRialCardex.ImageOptions.LargeImage")));
                this.CMDStuffRialCardex.Name = "CMDStuffRialCardex";
                this.CMDStuffRialCardex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDStuffRialCardex_ItemClick);
                //
                // CMDSubProductXTypes
                //
                resources.ApplyResources(this.CMDSubProductXTypes, "CMDSubProductXTypes");
                this.CMDSubProductXTypes.Id = 228;
                this.CMDSubProductXTypes.ImageOptions.Image = global::SelraRio.Properties.Resources.MultiProduct_32;
                this.CMDSubProductXTypes.ImageOptions.LargeImage = global::SelraRio.Properties.Resources.MultiProduct_32;
                this.CMDSubProductXTypes.Name = "CMDSubProductXTypes";
                this.CMDSubProductXTypes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDSubProductXTypes_ItemClick);
                //
                // CMDOrderPointStimul
                //
                resources.ApplyResources(this.CMDOrderPointStimul, "CMDOrderPointStimul");
                this.CMDOrderPointStimul.Id = 229;
                this.CMDOrderPointStimul.ImageOptions.Image = global::SelraRio.Properties.Resources.saveOrderBuy_32;
                this.CMDOrderPointStimul.ImageOptions.LargeImage = global::SelraRio.Properties.Resources.saveOrderBuy_32;
                this.CMDOrderPointStimul.Name = "CMDOrderPointStimul";
                this.CMDOrderPointStimul.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuOrderPointStimul_Click);
                //
                // CMDInvoiceType
                //
                resources.ApplyResources(this.CMDInvoiceType, "CMDInvoiceType");
                this.CMDInvoiceType.Id = 100;
                this.CMDInvoiceType.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDInvoiceType.ImageOptions.Image")));
                this.CMDInvoiceType.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDInvoiceType.ImageOptions.LargeImage")));
                this.CMDInvoiceType.Name = "CMDInvoiceType";
                this.CMDInvoiceType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuInvoiceType_Click);
                //
                // CMDCostCenter
                //
                resources.ApplyResources(this.CMDCostCenter, "CMDCostCenter");
                this.CMDCostCenter.Id = 101;
                this.CMDCostCenter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDCostCenter.ImageOptions.Image")));
                this.CMDCostCenter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDCostCenter.ImageOptions.LargeImage")));
                this.CMDCostCenter.Name = "CMDCostCenter";
                this.CMDCostCenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCostCenter_Click);
                //
                // CMDDriver
                //
                resources.ApplyResources(this.CMDDriver, "CMDDriver");
                this.CMDDriver.Id = 230;
                this.CMDDriver.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDDriver.ImageOptions.Image")));
                this.CMDDriver.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDDriver.ImageOptions.LargeImage")));
                this.CMDDriver.Name = "CMDDriver";
                this.CMDDriver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDriver_Click);
                //
                // CMDLoadingType
                //
                resources.ApplyResources(this.CMDLoadingType, "CMDLoadingType");
                this.CMDLoadingType.Id = 231;
                this.CMDLoadingType.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDLoadingType.ImageOptions.Image")));
                this.CMDLoadingType.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDLoadingType.ImageOptions.LargeImage")));
                this.CMDLoadingType.Name = "CMDLoadingType";
                this.CMDLoadingType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuLoadingTypes_Click);
                //
                // CMDFieldName
                //
                resources.ApplyResources(this.CMDFieldName, "CMDFieldName");
                this.CMDFieldName.Id = 232;
                this.CMDFieldName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDFieldName.ImageOptions.Image")));
                this.CMDFieldName.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDFieldName.ImageOptions.LargeImage")));
                this.CMDFieldName.Name = "CMDFieldName";
                this.CMDFieldName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFieldName_Click);
                //
                // CMDWarehouseSubject5
                //
                resources.ApplyResources(this.CMDWarehouseSubject5, "CMDWarehouseSubject5");
                this.CMDWarehouseSubject5.Id = 233;
                this.CMDWarehouseSubject5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDWarehouseSubject5.ImageOptions.Image")));
                this.CMDWarehouseSubject5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDWarehouseSubject5.ImageOptions.LargeImage")));
                this.CMDWarehouseSubject5.Name = "CMDWarehouseSubject5";
                this.CMDWarehouseSubject5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuWarehouseSubject5_Click);
                //
                // CMDWarehouseSubject6
                //
                resources.ApplyResources(this.CMDWarehouseSubject6, "CMDWarehouseSubject6");
                this.CMDWarehouseSubject6.Id = 234;
                this.CMDWarehouseSubject6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDWarehouseSubject6.ImageOptions.Image")));
                this.CMDWarehouseSubject6.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDWarehouseSubject6.ImageOptions.LargeImage")));
                this.CMDWarehouseSubject6.Name = "CMDWarehouseSubject6";
                this.CMDWarehouseSubject6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuWarehouseSubject6_Click);
                //
                // CMDBaseTracking
                //
                this.CMDBaseTracking.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
                resources.ApplyResources(this.CMDBaseTracking, "CMDBaseTracking");
                this.CMDBaseTracking.DropDownControl = this.popupMenuSubTrackingAction;
                this.CMDBaseTracking.Id = 235;
                this.CMDBaseTracking.ImageOptions.Image = global::SelraRio.Properties.Resources.info_16x16;
                this.CMDBaseTracking.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDBaseTracking.ImageOptions.LargeImage")));
                this.CMDBaseTracking.Name = "CMDBaseTracking";
                //
                // popupMenuSubTrackingAction
                //
                this.popupMenuSubTrackingAction.Name = "popupMenuSubTrackingAction";
                this.popupMenuSubTrackingAction.Ribbon = this.RibbonMain;
                //
                // CMDFromTo
                //
                resources.ApplyResources(this.CMDFromTo, "CMDFromTo");
                this.CMDFromTo.Id = 236;
                this.CMDFromTo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDFromTo.ImageOptions.Image")));
                this.CMDFromTo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDFromTo.ImageOptions.LargeImage")));
                this.CMDFromTo.Name = "CMDFromTo";
                this.CMDFromTo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFromTo_Click);
                //
                // CMDFormRole
                //
                resources.ApplyResources(this.CMDFormRole, "CMDFormRole");
                this.CMDFormRole.Id = 16;
                this.CMDFormRole.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDFormRole.ImageOptions.Image")));
                this.CMDFormRole.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDFormRole.ImageOptions.LargeImage")));
                this.CMDFormRole.Name = "CMDFormRole";
                this.CMDFormRole.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDFormRole_ItemClick);
                //
                // CMDFromToArea
                //
                resources.ApplyResources(this.CMDFromToArea, "CMDFromToArea");
                this.CMDFromToArea.Id = 237;
                this.CMDFromToArea.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("CMDFromToArea.ImageOptions.SvgImage")));
                this.CMDFromToArea.Name = "CMDFromToArea";
                this.CMDFromToArea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuArea_Click);
                //
                // CMDState
                //
                resources.ApplyResources(this.CMDState, "CMDState");
                this.CMDState.Id = 238;
                this.CMDState.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("CMDState.ImageOptions.SvgImage")));
                this.CMDState.Name = "CMDState";
                this.CMDState.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuState_Click);
                //
                // CMDCity
                //
                resources.ApplyResources(this.CMDCity, "CMDCity");
                this.CMDCity.Id = 239;
                this.CMDCity.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("CMDCity.ImageOptions.SvgImage")));
                this.CMDCity.Name = "CMDCity";
                this.CMDCity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCity_Click);
                //
                // CMDGoodCode
                //
                resources.ApplyResources(this.CMDGoodCode, "CMDGoodCode");
                this.CMDGoodCode.Id = 240;
                this.CMDGoodCode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDGoodCode.ImageOptions.Image")));
                this.CMDGoodCode.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDGoodCode.ImageOptions.LargeImage")));
                this.CMDGoodCode.Name = "CMDGoodCode";
                this.CMDGoodCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuGoodCode_Click);
                //
                // CMDPrintPreSerial
                //
                resources.ApplyResources(this.CMDPrintPreSerial, "CMDPrintPreSerial");
                this.CMDPrintPreSerial.Id = 241;
                this.CMDPrintPreSerial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDPrintPreSerial.ImageOptions.Image")));
                this.CMDPrintPreSerial.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDPrintPreSerial.ImageOptions.LargeImage")));
                this.CMDPrintPreSerial.Name = "CMDPrintPreSerial";
                this.CMDPrintPreSerial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuPrintPreSerial_Click);
                //
                // CMDPartsLabling
                //
                resources.ApplyResources(this.CMDPartsLabling, "CMDPartsLabling");
                this.CMDPartsLabling.Id = 242;
                this.CMDPartsLabling.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDPartsLabling.ImageOptions.Image")));
                this.CMDPartsLabling.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDPartsLabling.ImageOptions.LargeImage")));
                this.CMDPartsLabling.Name = "CMDPartsLabling";
                this.CMDPartsLabling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuPartsLabling_Click);
                //
                // CMDPrintSerialParts
                //
                resources.ApplyResources(this.CMDPrintSerialParts, "CMDPrintSerialParts");
                this.CMDPrintSerialParts.Id = 243;
                this.CMDPrintSerialParts.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDPrintSerialParts.ImageOptions.Image")));
                this.CMDPrintSerialParts.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDPrintSerialParts.ImageOptions.LargeImage")));
                this.CMDPrintSerialParts.Name = "CMDPrintSerialParts";
                this.CMDPrintSerialParts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuPrintSerialParts_Click);
                //
                // CMDDookLabel
                //
                resources.ApplyResources(this.CMDDookLabel, "CMDDookLabel");
                this.CMDDookLabel.Id = 244;
                this.CMDDookLabel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDDookLabel.ImageOptions.Image")));
                this.CMDDookLabel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDDookLabel.ImageOptions.LargeImage")));
                this.CMDDookLabel.Name = "CMDDookLabel";
                this.CMDDookLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDookLabel_Click);
                //
                // CMDSendReceivePDA
                //
                resources.ApplyResources(this.CMDSendReceivePDA, "CMDSendReceivePDA");
                this.CMDSendReceivePDA.Id = 245;
                this.CMDSendReceivePDA.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDSendReceivePDA.ImageOptions.Image")));
                this.CMDSendReceivePDA.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDSendReceivePDA.ImageOptions.LargeImage")));
                this.CMDSendReceivePDA.Name = "CMDSendReceivePDA";
                this.CMDSendReceivePDA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSendReceivePDA_Click);
                //
                // CMDGetExcelProject
                //
                resources.ApplyResources(this.CMDGetExcelProject, "CMDGetExcelProject");
                this.CMDGetExcelProject.Id = 246;
                this.CMDGetExcelProject.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDGetExcelProject.ImageOptions.Image")));
                this.CMDGetExcelProject.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDGetExcelProject.ImageOptions.LargeImage")));
                this.CMDGetExcelProject.Name = "CMDGetExcelProject";
                this.CMDGetExcelProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuGetExcelProject_Click);
                //
                // CMDVerifiedGoods
                //
                resources.ApplyResources(this.CMDVerifiedGoods, "CMDVerifiedGoods");
                this.CMDVerifiedGoods.Id = 247;
                this.CMDVerifiedGoods.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDVerifiedGoods.ImageOptions.Image")));
                this.CMDVerifiedGoods.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDVerifiedGoods.ImageOptions.LargeImage")));
                this.CMDVerifiedGoods.Name = "CMDVerifiedGoods";
                this.CMDVerifiedGoods.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuVerifiedGoods_Click);
                //
                // CMDMachinePlan
                //
                resources.ApplyResources(this.CMDMachinePlan, "CMDMachinePlan");
                this.CMDMachinePlan.Id = 248;
                this.CMDMachinePlan.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDMachinePlan.ImageOptions.Image")));
                this.CMDMachinePlan.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDMachinePlan.ImageOptions.LargeImage")));
                this.CMDMachinePlan.Name = "CMDMachinePlan";
                this.CMDMachinePlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuMachinePlan_Click);
                //
                // CMDGetPDT
                //
                resources.ApplyResources(this.CMDGetPDT, "CMDGetPDT");
                this.CMDGetPDT.Id = 249;
                this.CMDGetPDT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDGetPDT.ImageOptions.Image")));
                this.CMDGetPDT.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDGetPDT.ImageOptions.LargeImage")));
                this.CMDGetPDT.Name = "CMDGetPDT";
                this.CMDGetPDT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuGetPDT_Click);
                //
                // CMDProductsMontazh
                //
                resources.ApplyResources(this.CMDProductsMontazh, "CMDProductsMontazh");
                this.CMDProductsMontazh.Id = 250;
                this.CMDProductsMontazh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDProductsMontazh.ImageOptions.Image")));
                this.CMDProductsMontazh.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDProductsMontazh.ImageOptions.LargeImage")));
                this.CMDProductsMontazh.Name = "CMDProductsMontazh";
                this.CMDProductsMontazh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuProductsMontazh_Click);
                //
                // CMDPaletPacking
                //
                resources.ApplyResources(this.CMDPaletPacking, "CMDPaletPacking");
                this.CMDPaletPacking.Id = 251;
                this.CMDPaletPacking.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDPaletPacking.ImageOptions.Image")));
                this.CMDPaletPacking.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDPaletPacking.ImageOptions.LargeImage")));
                this.CMDPaletPacking.Name = "CMDPaletPacking";
                this.CMDPaletPacking.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuPaletPacking_Click);
                //
                // CMDDeletePaletPacking
                //
                resources.ApplyResources(this.CMDDeletePaletPacking, "CMDDeletePaletPacking");
                this.CMDDeletePaletPacking.Id = 252;
                this.CMDDeletePaletPacking.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDDeletePaletPacking.ImageOptions.Image")));
                this.CMDDeletePaletPacking.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDDeletePaletPacking.ImageOptions.LargeImage")));
                this.CMDDeletePaletPacking.Name = "CMDDeletePaletPacking";
                this.CMDDeletePaletPacking.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDeletePaletPacking_Click);
                //
                // CMDPeoductWeighing
                //
                resources.ApplyResources(this.CMDPeoductWeighing, "CMDPeoductWeighing");
                this.CMDPeoductWeighing.Id = 253;
                this.CMDPeoductWeighing.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDPeoductWeighing.ImageOptions.Image")));
                this.CMDPeoductWeighing.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDPeoductWeighing.ImageOptions.LargeImage")));
                this.CMDPeoductWeighing.Name = "CMDPeoductWeighing";
                this.CMDPeoductWeighing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuPeoductWeighing_Click);
                //
                // CMDFinalLabeling
                //
                resources.ApplyResources(this.CMDFinalLabeling, "CMDFinalLabeling");
                this.CMDFinalLabeling.Id = 254;
                this.CMDFinalLabeling.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDFinalLabeling.ImageOptions.Image")));
                this.CMDFinalLabeling.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDFinalLabeling.ImageOptions.LargeImage")));
                this.CMDFinalLabeling.Name = "CMDFinalLabeling";
                this.CMDFinalLabeling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFinalLabaling_Click);
                //
                // CMDSavePalet
                //
                resources.ApplyResources(this.CMDSavePalet, "CMDSavePalet");
                this.CMDSavePalet.Id = 255;
                this.CMDSavePalet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDSavePalet.ImageOptions.Image")));
                this.CMDSavePalet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDSavePalet.ImageOptions.LargeImage")));
                this.CMDSavePalet.Name = "CMDSavePalet";
                this.CMDSavePalet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSavePalet_Click);
                //
                // CMDPalletting
                //
                resources.ApplyResources(this.CMDPalletting, "CMDPalletting");
                this.CMDPalletting.Id = 256;
                this.CMDPalletting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDPalletting.ImageOptions.Image")));
                this.CMDPalletting.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDPalletting.ImageOptions.LargeImage")));
                this.CMDPalletting.Name = "CMDPalletting";
                this.CMDPalletting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuPalletting_Click);
                //
                // CMDEff_Machine
                //
                resources.ApplyResources(this.CMDEff_Machine, "CMDEff_Machine");
                this.CMDEff_Machine.Id = 257;
                this.CMDEff_Machine.Name = "CMDEff_Machine";
                this.CMDEff_Machine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEff_Machine_Click);
                //
                // CMDEff_Operator
                //
                resources.ApplyResources(this.CMDEff_Operator, "CMDEff_Operator");
                this.CMDEff_Operator.Id = 258;
                this.CMDEff_Operator.Name = "CMDEff_Operator";
                this.CMDEff_Operator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEff_Operator_Click);
                //
                // CMDEff_StopReason
                //
                resources.ApplyResources(this.CMDEff_StopReason, "CMDEff_StopReason");
                this.CMDEff_StopReason.Id = 259;
                this.CMDEff_StopReason.Name = "CMDEff_StopReason";
                this.CMDEff_StopReason.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEff_StopMachineReason_Click);
                //
                // CMDEff_MachinePerformance
                //
                resources.ApplyResources(this.CMDEff_MachinePerformance, "CMDEff_MachinePerformance");
                this.CMDEff_MachinePerformance.Id = 260;
                this.CMDEff_MachinePerformance.Name = "CMDEff_MachinePerformance";
                this.CMDEff_MachinePerformance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuMachinePerformance_Click);
                //
                // CMDEff_MachineOperator
                //
                resources.ApplyResources(this.CMDEff_MachineOperator, "CMDEff_MachineOperator");
                this.CMDEff_MachineOperator.Id = 261;
                this.CMDEff_MachineOperator.Name = "CMDEff_MachineOperator";
                //
                // CMDEff_StopMachinePeriod
                //
                resources.ApplyResources(this.CMDEff_StopMachinePeriod, "CMDEff_StopMachinePeriod");
                this.CMDEff_StopMachinePeriod.Id = 262;
                this.CMDEff_StopMachinePeriod.Name = "CMDEff_StopMachinePeriod";
                this.CMDEff_StopMachinePeriod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEff_StopMachinePeriod_Click);
                //
                // CMDEff_StopOperatorPeriod
                //
                resources.ApplyResources(this.CMDEff_StopOperatorPeriod, "CMDEff_StopOperatorPeriod");
                this.CMDEff_StopOperatorPeriod.Id = 263;
                this.CMDEff_StopOperatorPeriod.Name = "CMDEff_StopOperatorPeriod";
                this.CMDEff_StopOperatorPeriod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEff_StopOperatorPeriod_Click);
                //
                // CMDAutomaticDoc
                //
                resources.ApplyResources(this.CMDAutomaticDoc, "CMDAutomaticDoc");
                this.CMDAutomaticDoc.Id = 264;
                this.CMDAutomaticDoc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDAutomaticDoc.ImageOptions.Image")));
                this.CMDAutomaticDoc.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDAutomaticDoc.ImageOptions.LargeImage")));
                this.CMDAutomaticDoc.Name = "CMDAutomaticDoc";
                this.CMDAutomaticDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuAutomaticDoc_Click);
                //
                // CMDMakeFiFoSerial
                //
                resources.ApplyResources(this.CMDMakeFiFoSerial, "CMDMakeFiFoSerial");
                this.CMDMakeFiFoSerial.Id = 265;
                this.CMDMakeFiFoSerial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDMakeFiFoSerial.ImageOptions.Image")));
                this.CMDMakeFiFoSerial.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDMakeFiFoSerial.ImageOptions.LargeImage")));
                this.CMDMakeFiFoSerial.Name = "CMDMakeFiFoSerial";
                this.CMDMakeFiFoSerial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuMakeFiFoSerial_Click);
                //
                // CMDMobility
                //
                resources.ApplyResources(this.CMDMobility, "CMDMobility");
                this.CMDMobility.Id = 266;
                this.CMDMobility.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDMobility.ImageOptions.Image")));
                this.CMDMobility.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDMobility.ImageOptions.LargeImage")));
                this.CMDMobility.Name = "CMDMobility";
                this.CMDMobility.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuMobility_Click);
                //
                // CMDRequest
                //
                resources.ApplyResources(this.CMDRequest, "CMDRequest");
                this.CMDRequest.Id = 267;
                this.CMDRequest.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDRequest.ImageOptions.Image")));
                this.CMDRequest.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDRequest.ImageOptions.LargeImage")));
                this.CMDRequest.Name = "CMDRequest";
                this.CMDRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRequest_Click);
                //
                // CMDLoadPDAFile
                //
                resources.ApplyResources(this.CMDLoadPDAFile, "CMDLoadPDAFile");
                this.CMDLoadPDAFile.Id = 268;
                this.CMDLoadPDAFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDLoadPDAFile.ImageOptions.Image")));
                this.CMDLoadPDAFile.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDLoadPDAFile.ImageOptions.LargeImage")));
                this.CMDLoadPDAFile.Name = "CMDLoadPDAFile";
                this.CMDLoadPDAFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuLoadPDAFile_Click);
                //
                // CMDCalcRealWeight
                //
                resources.ApplyResources(this.CMDCalcRealWeight, "CMDCalcRealWeight");
                this.CMDCalcRealWeight.Id = 269;
                this.CMDCalcRealWeight.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDCalcRealWeight.ImageOptions.Image")));
                this.CMDCalcRealWeight.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDCalcRealWeight.ImageOptions.LargeImage")));
                this.CMDCalcRealWeight.Name = "CMDCalcRealWeight";
                this.CMDCalcRealWeight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCalcRealWeight_Click_1);
                //
                // CMDHavControl
                //
                resources.ApplyResources(this.CMDHavControl, "CMDHavControl");
                this.CMDHavControl.Id = 270;
                this.CMDHavControl.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDHavControl.ImageOptions.Image")));
                this.CMDHavControl.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDHavControl.ImageOptions.LargeImage")));
                this.CMDHavControl.Name = "CMDHavControl";
                this.CMDHavControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuHavControl_Click);
                //
                // CMDDividePermission
                //
                resources.ApplyResources(this.CMDDividePermission, "CMDDividePermission");
                this.CMDDividePermission.Id = 271;
                this.CMDDividePermission.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDDividePermission.ImageOptions.Image")));
                this.CMDDividePermission.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDDividePermission.ImageOptions.LargeImage")));
                this.CMDDividePermission.Name = "CMDDividePermission";
                this.CMDDividePermission.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDividePermission_Click);
                //
                // CMDDivideSerial
                //
                resources.ApplyResources(this.CMDDivideSerial, "CMDDivideSerial");
                this.CMDDivideSerial.Id = 272;
                this.CMDDivideSerial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDDivideSerial.ImageOptions.Image")));
                this.CMDDivideSerial.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDDivideSerial.ImageOptions.LargeImage")));
                this.CMDDivideSerial.Name = "CMDDivideSerial";
                this.CMDDivideSerial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDivideSerial_Click);
                //
                // CMDSeqLevels
                //
                resources.ApplyResources(this.CMDSeqLevels, "CMDSeqLevels");
                this.CMDSeqLevels.Id = 273;
                this.CMDSeqLevels.ImageOptions.Image = global::SelraRio.Properties.Resources.tracking_fix01;
                this.CMDSeqLevels.ImageOptions.LargeImage = global::SelraRio.Properties.Resources.tracking_fix01;
                this.CMDSeqLevels.Name = "CMDSeqLevels";
                this.CMDSeqLevels.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSeqLevels_Click);
                //
                // CMDPrintAssemblyTypes
                //
                resources.ApplyResources(this.CMDPrintAssemblyTypes, "CMDPrintAssemblyTypes");
                this.CMDPrintAssemblyTypes.Id = 274;
                this.CMDPrintAssemblyTypes.ImageOptions.Image = global::SelraRio.Properties.Resources.tracking_fix03;
                this.CMDPrintAssemblyTypes.ImageOptions.LargeImage = global::SelraRio.Properties.Resources.tracking_fix03;
                this.CMDPrintAssemblyTypes.Name = "CMDPrintAssemblyTypes";
                this.CMDPrintAssemblyTypes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.munPrintAssemblyTypes_Click);
                //
                // CMDAssemblyTracking
                //
                resources.ApplyResources(this.CMDAssemblyTracking, "CMDAssemblyTracking");
                this.CMDAssemblyTracking.Id = 275;
                this.CMDAssemblyTracking.ImageOptions.Image = global::SelraRio.Properties.Resources.tracking_fix02;
                this.CMDAssemblyTracking.ImageOptions.LargeImage = global::SelraRio.Properties.Resources.tracking_fix02;
                this.CMDAssemblyTracking.Name = "CMDAssemblyTracking";
                this.CMDAssemblyTracking.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuAssemblyTracking_Click);
                //
                // CMDsyncKDC
                //
                resources.ApplyResources(this.CMDsyncKDC, "CMDsyncKDC");
        }
    }
}
