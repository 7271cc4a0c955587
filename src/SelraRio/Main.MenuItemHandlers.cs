/*
 * Opens MDI child windows inside this ribbon form when menu items are clicked. Most handlers use
 * the clicked item's Name as a key. If a child window with that Name is already open, it is
 * brought forward instead of being built again. Otherwise a new form of the handler's own type
 * gets that Name, is parented to this form, and is shown. The Name given to each new form is what
 * lets later clicks find it again, so the menu item and its window stay paired. Three report
 * handlers skip the lookup and build a new window on every click, and one handler only shows a
 * message.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using rdsControls;
using SelraRio.Properties;
using Advantech.Adam;
using DevExpress.XtraGrid.Columns;
using SelraRio.PackingUI;
using SelraRio.ReportViewer;
using System.Net.NetworkInformation;
using Utility;
using OpenNETCF.Desktop.Communication;
using SelraRio.WarehouseUI;

namespace SelraRio
{
    public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Opens the order point report window, or brings forward the one already open for this
        /// menu item.
        /// </summary>
        private void mnuOrderPointStimul_Click(object sender, ItemClickEventArgs e)
        {
            // The key is the menu item's designer Name, not its caption. Two items sharing a Name
            // would share one window, and renaming an item changes which window it finds.
            var formName = e.Item.Name;
            // MdiChildren is read at the moment of the click, and closed children are no longer in
            // it. After the user closes the window, the next click builds a fresh one.
            if (MdiChildren.Any(A => A.Name == formName))
            {
                // SingleOrDefault expects at most one child with this Name and throws if it finds
                // more. Activate gives the existing window focus, and the return stops a second
                // copy from being made.
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            // MdiParent is set in the initializer before Show. This makes the form open inside
            // this window's MDI area and appear in MdiChildren, which is the list the lookup above
            // searches.
            var ofrm = new SelraRio.ReportViewer.OrderPointReportStimul
            {
                Name = formName,
                MdiParent = this
            };
            // Show is non-modal, so the handler returns at once and the user can go on opening
            // other windows.
            ofrm.Show();
        }
        /// <summary>
        /// Same find-or-open pattern for the pallet packing window, keyed on this item's Name.
        /// </summary>
        private void mnuPaletPacking_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.PaletPacking()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// This window has its own menu item and so its own key. It can be open at the same time as
        /// the pallet packing window.
        /// </summary>
        private void mnuDeletePaletPacking_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.DeletePaletPacking()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// Opens the stop-operator period window once per menu item, reusing it if it is still
        /// open.
        /// </summary>
        private void mnuEff_StopOperatorPeriod_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            // Efficiency windows come from SelraRio.Efficiency. The type is named in
            // full so it cannot clash with a type of the same name in the other namespaces this
            // file imports.
            var ofrm = new SelraRio.Efficiency.Eff_StopOperatorPeriod()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// Opens the automatic document window from WarehouseUI, or activates the one already open.
        /// </summary>
        private void mnuAutomaticDoc_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.AutomaticDoc()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        private void mnuProductionPerformance_Click(object sender, ItemClickEventArgs e)
        {
            // This handler has no lookup, so each click adds another production performance
            // window, all carrying the same Name.
            var formName = e.Item.Name;
            // Several open copies share this Name. A SingleOrDefault search on it would then meet
            // more than one match, although the handlers with lookups search only their own keys.
            var ofrm = new SelraRio.ReportViewer.Eff_ProductionPerformanceReaport
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// Opens the personnel shift window, or activates the one already open under this item's
        /// Name.
        /// </summary>
        private void mnuPersonnelShift_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            // The shift, weighing and barcode format windows sit directly in SelraRio,
            // not in a UI sub-namespace.
            var ofrm = new SelraRio.ShiftPersonnel
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// Find-or-open for the product weighing window.
        /// </summary>
        private void mnuPeoductWeighing_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ProductWeighting
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// Find-or-open for the barcode format window.
        /// </summary>
        private void mnuBarcodeFormat_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.BarcodeFormat
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// Opens the factory report window once per menu item.
        /// </summary>
        private void MnuForFactory_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.FactoryReport
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// Opens a second factory report window under this item's separate Name, so it can be open
        /// beside the one above.
        /// </summary>
        private void MnuForFactoryStimul_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.FactoryReportStimul
            {
                Name = formName,
                Text = e.Item.Caption,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// Find-or-open for the print number report.
        /// </summary>
        private void MnuPrintNo_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.PrintNoReport
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// Opens the PDA file loading window from PackingUI, or activates it if it is still open.
        /// </summary>
        private void mnuLoadPDAFile_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.LoadPDAFile
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// Find-or-open for the parts labelling window.
        /// </summary>
        private void mnuPartsLabling_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.PartsLabling
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// Find-or-open for the products assembly window, keyed on this item's Name.
        /// </summary>
        private void mnuProductsMontazh_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.ProductsMontazh
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        private void mnuFinalLabeling_Click(object sender, ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// Find-or-open for the goods error window.
        /// </summary>
        private void mnuGoodsError_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.GoodsError
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// Find-or-open for the verified report window.
        /// </summary>
        private void mnuVerifiedReport_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.VerifiedReport
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// Opens the from-to area window in WarehouseUI. The parentheses after the type name create
        /// the form exactly as the parameterless form does.
        /// </summary>
        private void mnuArea_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.FromToArea()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// Find-or-open for the state window.
        /// </summary>
        private void mnuState_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.State
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// Find-or-open for the city window. It has a different key from the state window, so both
        /// can be open together.
        /// </summary>
        private void mnuCity_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.City
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// This handler never creates a child under its own Name. The lookup here matches only if a
        /// form with that Name is already open.
        /// </summary>
        private void mnuSendReceivePDA_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            // When no such window exists, the handler shows a message box with an empty caption
            // and opens no window.
            rdsMessageBox.Show("contact to mirenix!", "");
        }
        private void mnuGetExcelProject_Click(object sender, ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// Find-or-open for the loading types window.
        /// </summary>
        private void mnuLoadingTypes_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.LoadingType()
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        private void mnuCalcRealWeight_Click(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Find-or-open for the weighing report window.
        /// </summary>
        private void mnuWeighteningReport_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.ReportViewer.WeighteningReport
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// No lookup: each click opens another production line report window with the same Name.
        /// </summary>
        private void mnuProductionLineReport_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            var ofrm = new SelraRio.ReportViewer.ProductionLineReport
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// No lookup here either: repeated clicks stack up independent project progress report
        /// windows.
        /// </summary>
        private void mnuProjectProgress_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            var ofrm = new SelraRio.ReportViewer.ProjectProgressReport
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// Find-or-open for the items order window.
        /// </summary>
        private void munItemsOrder_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.ItemsOrder
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// Find-or-open for the log forms window.
        /// </summary>
        private void mnuLogForms_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.LogForms
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// Opens the warehouse in/out divide window, or brings the open one forward.
        /// </summary>
        private void mnuDivideSerial_Click(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            // The constructor takes three arguments. The menu path passes a fixed empty string,
            // zero and null, so nothing from the caller is handed to the window.
            var ofrm = new SelraRio.WarehouseUI.WarehouseInOutDivide("", 0, null)
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
        /// <summary>
        /// The _1 suffix makes this a different method from mnuCalcRealWeight_Click. This one opens
        /// the CalcRealWeight window through the usual find-or-open pattern, and the menu item's
        /// ItemClick wiring decides which method runs.
        /// </summary>
        private void mnuCalcRealWeight_Click_1(object sender, ItemClickEventArgs e)
        {
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.PackingUI.CalcRealWeight
            {
                Name = formName,
                MdiParent = this
            };
            ofrm.Show();
        }
    }
}
