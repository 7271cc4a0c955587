using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using SharedLibrary.Enum;
using Utility;

namespace SelraRio
{
    public partial class Main
    {
        private void CMDAssetMNG_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Asset.Asset()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDBalanceSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new rdsControls.Forms.BalanceSetting(new List<rdsControls.Forms.BalanceSetting.RelatedPropertyClass>())
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDColorSysMainReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.ColorSysMainReport()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDColorSysWeighing_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ColorSysWeighing()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDColorSystemAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ColorSystem()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDConfigSLAccountCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.ConfigSLAccountCode()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDDevice_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PerformanceOfOperatorDevices.Device()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDDivision_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Android.Serial.Division()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDDocTypesXPermissions_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.DocTypesXPermissions(false)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDFixWarehouseInOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.FixStuffWarehouse()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDFormRole_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.frmRole()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDGameTetris_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.GameTetris()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDInvoiceTaxComplications_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.InvoiceTaxComplications()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDListOfDocuments_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.ListOfDocuments()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDLocationByRec_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.LocationByRec()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDManageSubmittedErrorEx_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ManageSubmittedErrorEx()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDMovpermission_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.Permission(PermissionFormType.Move)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDOnlineOrders_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.Permission(PermissionFormType.OnlineOrder)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDPODReportStimul_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PerformanceOfOperatorDevices.PerformanceOfOperatorsDevicesReport()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDPODReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PerformanceOfOperatorDevices.PerformanceOfOperatorsDevicesReport()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDPerformanceOfOperatorDevices_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PerformanceOfOperatorDevices.PerformanceOfOperatorsDevices()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDPermissionReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.PermissionReportStimul(formName == "CMDReceiptPermissionReport" ? PermissionFormType.Receipt : formName == "CMDProducePermissionReport" ? PermissionFormType.Produce : PermissionFormType.Exit)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDPerson_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PerformanceOfOperatorDevices.Person()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDProcess_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PerformanceOfOperatorDevices.Process()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDProducePermissionSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.ProducePermissionSetting()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDProducepermission_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.Permission(PermissionFormType.Produce)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDProductionDividedReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.ProductionDividedReport()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDPurchaseInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.InvoiceForm(InvoiceTypeItems.PurchaseInvoice)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDReasonStopping_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PerformanceOfOperatorDevices.ReasonStopping()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDReceiptpermission_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.Permission(PermissionFormType.Exit)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDShowLocation_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.LocationShow()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDStation_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PerformanceOfOperatorDevices.Station()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDStimulStoreReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.StoredReportStimul()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDStuffBatch_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.StuffBatch(false, -1, null)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDStuffDocTypesXPermissions_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.DocTypesXPermissions(true)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDStuffGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.Stuff(false)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDStuffMobility_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.StuffWarehouseMobility()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDStuffpermission_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.StuffPermission(false, PermissionFormType.ExitStuff)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDSubProductXTypes_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.BaseDefinitionSubProduct(General.ProductID)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDSupplieAcceptReqBuyReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.SupplieStepReportStimul(SuppliesSysFormType.ReqBuyAccept)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDSupplieAcceptReqGoodReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.SupplieStepReportStimul(SuppliesSysFormType.ReqGoodAccept)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDSupplieBySupplieNoReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.SupplieStepReportStimul(SuppliesSysFormType.ReqSupply)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDSupplieOrderBuyReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.SupplieStepReportStimul(SuppliesSysFormType.OrderBuy)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDSupplieReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.SupplieStepReportStimul(SuppliesSysFormType.ReqSupply)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDSupplieReqBuyReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.SupplieStepReportStimul(SuppliesSysFormType.ReqBuy)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDSuppliesInquiryReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.SupplieStepReportStimul(SuppliesSysFormType.Inquiry)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDTeams_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Teams()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDTrackingProcess_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.TrackingProcessList()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDUserXPermissionLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.UserXPermissionLine()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDUsersXPermission_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.UserXPermission()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDWarehouseHavControlReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.Report.WarehouseHavControlReport()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void CMDZone_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PerformanceOfOperatorDevices.Zone()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void Division_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Android.Serial.Division()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void EnterPermission_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Android.Serial.EnterPermission()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void ExitPermission_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Android.Serial.ExitPermission()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void GetQty_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Android.Serial.GetQty()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void Movement_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Android.Serial.Movement()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void NewGood_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Android.Serial.NewGood()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void ProductionPermission_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Android.Serial.ProductionPermission()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void ReverseExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Android.Serial.ReverseExit()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void WarehouseHavControl_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Android.Serial.WarehouseHavControl()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.BasePermission()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void btnStatusOfOrderNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.OrderPointReport()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuAssemblyTracking_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.AssemblySequenceReport(-1)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuBackupDatabase_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.BackupDatabase()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuBalance_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new rdsControls.Forms.BalanceSetting(new List<rdsControls.Forms.BalanceSetting.RelatedPropertyClass>())
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuBaseDefinition_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.BaseDefinition()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuCardexStimul_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.CardexReportStimul()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuCardex_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.CardexReport()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuChangePassword_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.ChangePassword()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuCostCenter_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Asset.CostCenter()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuDividePermission_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.DividePermission()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuDocDifference_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.DocDifference()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuDocType_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.DocType(General.ProductID)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuDookLabel_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.DookLabel()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuDriver_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.Driver()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuEff_Machine_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Efficiency.Eff_Machine()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuEff_Operator_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Efficiency.Eff_Operator()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuEff_StopMachinePeriod_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Efficiency.Eff_StopMachinePeriod()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuEff_StopMachineReason_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Efficiency.Eff_StopReason()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuEmailSetting_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.EmailSetting()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuFieldName_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.FieldName()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuFinalLabaling_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.FinalLabeling()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuFromTo_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.FromTo()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuGetPDT_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.GetPDT()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuGoodCode_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.GoodCode(false)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuHavControl_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.HavControl()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuInOutByFromToReportStimul_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.InOutByFromToReportStimul()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuInOutByFromToReport_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.InOutByFromToReport()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuInOutReportOnlyStockStimul_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.InOutReportOnlyStockStimul()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuInOutReportStimul_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.InOutReportStimul()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuInOutReport_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.InOutReport()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuInvoiceType_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.InvoiceUI.InvoiceType(General.ProductID)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuLoadingMouth_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.LoadingMouth()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuLocation_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Asset.Location()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuMachinePerformance_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Efficiency.Eff_MachinePerformance()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuMachinePlan_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.MachinePlan()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuMakeFiFoSerial_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.MakeFiFoSerial(dtProduct.PropIDForFIFO ?? -1)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuMatrixStoredReport_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.MatrixStoredReport()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuMobility_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.WarehouseMobility()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuMojodiReport_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.StoredReport()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuOrderPoint_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.OrderPointReport()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuPDASetting_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PDASetting()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuPalletting_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.Palletting()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuPeriod_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Period()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuPrintPreSerial_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PrintPreSerial()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuPrintSerialParts_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.PartsLabling()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuProductionNoReceipt_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.ProductionNoReceipt()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuProductionReportStimul_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.ProductionReportStimul()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuProductionReport_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.ProductionReport()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuRequestReport_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.RequestReport()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuRequest_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.Request()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuRequestpermission_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.Permission(PermissionFormType.Receipt)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuRestoreDatabase_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.RestoreDatabase()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuSavePalet_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.Palet()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuSeqLevels_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.SequanceLevels()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuSerialCardexReport_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.SerialCardexReport()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuSerialSetting_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.SubSerialsSettings(BusinessLogic.SerialFormatManager.SerialFormatList)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuShiftSupervisor_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ShiftSupervisor()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuShiftTime_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.ShiftTime()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuStore_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.StoreList(false)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuStoredXRequest_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.StoredXRequest()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuSyncPDA_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.SyncPDA()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuTestReport_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.TestReport()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuTotalReport_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.TotalReport()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuTrackingCodeReport_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.SequenceReport(-1)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuTrackingReport_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.TrackingReport()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuUsers_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.Users(General.ProductID, false)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuVerifiedGoods_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.VerifiedGoods()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuWarehouseDocReportStimul_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.WarehouseDocReportStimul()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuWarehouseDocReport_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.AcceptedDraftReport(-1, "AcceptedDraft", false)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuWarehouseInOutSummeryReport_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.WarehouseInOutSummeryReport()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuWarehouseSubject5_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.WarehouseSubject5()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void mnuWarehouseSubject6_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.WarehouseSubject6()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void munPrintAssemblyTypes_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.AssemblyTypesPrint()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void munProductSerialsConfig_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.ProductSerialsConfig()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void btnPrintNoReportSQLQuery_Click(object sender, System.EventArgs e)
        {
            txtSqlQuery.Text = new BusinessLogic.ReportManager(General.ProductID).GetPrintNoReportSqlQuery("");
        }

        private void btnProductionNoReceiptSQLQuery_Click(object sender, System.EventArgs e)
        {
            txtSqlQuery.Text = new BusinessLogic.ReportManager(General.ProductID).GetProductNoreceiptSqlQuery("");
        }

        private void btnGoodInfoSQLQuery_Click(object sender, System.EventArgs e)
        {
            txtSqlQuery.Text = new BusinessLogic.GoodManager().MakeGoodInfoSQLQuery(General.ProductID);
        }

        private void btnMakeGoodInfoSQLQuery_EngFields_Click(object sender, System.EventArgs e)
        {
            txtSqlQuery.Text = new BusinessLogic.GoodManager().MakeGoodInfoSQLQuery_EngFields(System.Windows.Forms.rdsTextBox.Languages.English.ToString());
        }

        private void btnStoredInfo_Click(object sender, System.EventArgs e)
        {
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

        private void OpenReport(System.Windows.Forms.Form ofrm, string formName)
        {
            if (MdiChildren.Any(A => A.Name == formName))
            {
                ofrm.Dispose();
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            ofrm.Name = formName;
            ofrm.MdiParent = this;
            ofrm.Show();
        }

        private void btnUpdateApp_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("http://portal.example");
        }

        private void lblSiteLink_ItemPress(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("http://portal.example");
        }

        private void CMDBaseColorDef_ItemClick(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var field = BusinessLogic.SubjectManager.AllListFormSubjectsFieldName.FirstOrDefault(fd => fd.FormTypeID == 2 && fd.SubjectName == formName.Substring(3));
            if (field == null) return;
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
            var field = BusinessLogic.SubjectManager.AllListFormSubjectsFieldName.FirstOrDefault(fd => fd.FormTypeID == 3 && fd.SubjectName == formName.Substring("CMDStuffWarehouse".Length));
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
            var type = (SuppliesSysFormType)System.Enum.Parse(typeof(SuppliesSysFormType), formName.Substring("CMDSupplies".Length).Replace("Inquirys", "Inquiry"));
            var ofrm = new SelraRio.WarehouseUI.SuppliesSys(type)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }

        private void bsvHelp_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            General.ShowHelp(this);
        }

        private void bsvLogout_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            PackingUI.FormProvider.LoginM.Show();
            Dispose();
        }

        private void bsvExit_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            Close();
        }
    }
}
