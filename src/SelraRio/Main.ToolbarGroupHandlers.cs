/*
 * Handles the main MDI window's ribbon commands, its map picture click and the blink timer of the
 * expiry-status buttons, mostly by opening or focusing child windows. Most commands use the
 * clicked item's Name as a key: if an MDI child already carries that name it is activated,
 * otherwise a new form gets that Name, this window as MdiParent, and is shown. Several report
 * commands skip the lookup and open a fresh window on every click, and the two expiry-status
 * commands search Application.OpenForms and open top-level windows instead. Some handlers catch
 * exceptions and pass them to HandleException.GetError, and the return-invoice command first
 * requires an active period.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml.XPath;

using Model;



using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPrinting;

using Logic;

using Reports;


using rdsControls;

using SharedLibrary;
using SharedLibrary.Enum;

using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;

using Utility.Classes;

using SelraRio.BusinessLogic;
using SelraRio.PackingUI;
using SelraRio.WarehouseUI;
using SelraRio.WarehouseUI.Invoice;
using SelraRio.ReportViewer;

using System.Drawing.Printing;
using Utility;
using General = Utility.General;
using Janus.Windows.GridEX;

namespace SelraRio
{
    public partial class Main : RibbonForm
    {
        #region Toolbar Group

        #region toolbarGroup_SubSystemManagement

        #region toolbarGroup_Management

        #region ribbonPage_Management

        #region ribbonPageGroup_UserManagement

        /// <summary>
        /// Single-instance launcher keyed by the ribbon item's Name. The Any check guarantees
        /// SingleOrDefault finds a match, so Activate is never called on null. SingleOrDefault
        /// throws if two MDI children share the name, so at most one child per key has to exist.
        /// </summary>
        private void CMDMergeGood_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (this.MdiChildren.Any(A => A.Name == formName))
            {
                this.MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                // Assigning Name = formName is what lets the next click's lookup find this window;
                // without it every click would open another MergeGood.
                var frm = new PackingUI.MergeGood()
                {
                    Name = formName,
                    MdiParent = this,
                };

                frm.Show();
            }
        }

        /// <summary>
        /// Same lookup-then-open pattern. Text is not assigned, so the window keeps whatever
        /// caption SerialCardexReportStimul sets for itself.
        /// </summary>
        private void CMDSerialCardexReportStimul_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (this.MdiChildren.Any(A => A.Name == formName))
            {
                this.MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                var frm = new SerialCardexReportStimul()
                {
                    Name = formName,
                    MdiParent = this,
                };

                frm.Show();
            }
        }

        #endregion
        #endregion

        #region toolbarGroup_LocationManagement

        #region ribbonPage_CountyCity

        private void CMDCountyCity_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (this.MdiChildren.Any(A => A.Name == formName))
            {
                this.MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                // Unlike the two handlers above, this one also copies the ribbon item's Caption
                // into Text, so the window title matches the button that opened it.
                var frm = new WarehouseUI.CountyCity()
                {
                    Text = e.Item.Caption,
                    Name = formName,
                    MdiParent = this,
                };

                frm.Show();
            }
        }

        #endregion

        #region ribbonPage_InvoiceSetting

        /// <summary>
        /// Single-instance launcher for InvoiceSetting, keyed by the item's Name like the handlers
        /// above.
        /// </summary>
        private void CMDInvoiceSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (this.MdiChildren.Any(A => A.Name == formName))
            {
                this.MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                var frm = new WarehouseUI.Invoice.InvoiceSetting()
                {
                    Name = formName,
                    MdiParent = this,
                };

                frm.Show();
            }
        }

        #endregion

        #region ribbonPage_ListOfStuffDocuments

        /// <summary>
        /// Single-instance launcher for ListOfStuffDocuments; a second click brings the existing
        /// window forward instead of reloading it.
        /// </summary>
        private void CMDListOfStuffDocuments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (this.MdiChildren.Any(A => A.Name == formName))
            {
                this.MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                var frm = new WarehouseUI.ListOfStuffDocuments()
                {
                    Name = formName,
                    MdiParent = this,
                };

                frm.Show();
            }
        }

        #endregion
        #endregion

        #region toolbarGroup_StuffManagement

        #region ribbonPage_StuffCardex

        /// <summary>
        /// No MdiChildren lookup and no Name assignment, so each click opens another independent
        /// StuffCardexReport window inside this MDI frame.
        /// </summary>
        private void CMDStuffCardexReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var frm = new ReportViewer.Stuff.StuffCardexReport()
            {
                Text = e.Item.Caption,
                MdiParent = this,
            };

            frm.Show();
        }

        #endregion
        #endregion

        #region toolbarGroup_Invoice

        #region ribbonPageGroup_ReturnInvoice

        private void CMDReturnInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no active period the handler shows an error box and returns before any
            // InvoiceForm is built, so the form never opens without a period.
            if (General.ActivePeriod == null)
            {
                rdsMessageBox.Show("هیچ دوره فعالی وجود ندارد\nابتدا یک دوره فعال تعریف کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            string formName = e.Item.Name;

            // Built in return-invoice mode. There is no existing-window check, so repeated clicks
            // open separate windows that all carry the same Name.
            var frm = new InvoiceForm(InvoiceTypeItems.ReturnInvoice)
            {
                Name = formName,
                Text = e.Item.Caption,
                MdiParent = this,
            };

            frm.Show();
        }

        #endregion
        #endregion

        #region toolbarGroup_ImportFIleFromExcel

        #region ribbonPageGroup_MainPage

        private void CMDImportFileFromExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            // No lookup here either: each click creates a new ImportFileFromExcel window, titled
            // from the item's Caption.
            var frm = new PackingUI.ImportFileFromExcel()
            {
                Name = formName,
                Text = e.Item.Caption,
                MdiParent = this,
            };

            frm.Show();
        }

        #endregion

        #region ribbonPageGroup_EditorPage

        #endregion
        #endregion

        #region Link

        private void picMap_Click(object sender, EventArgs e)
        {
            // Process.Start hands the fixed address to the shell, which opens it in the system's
            // default handler for web addresses; nothing is parented to this window.
            Process.Start("https://maps.example/office");
        }

        #endregion
        #endregion

        #region Report

        /// <summary>
        /// Report windows opened from here are not tracked by name, so each click yields a new
        /// PurchaseInvoiceReportStimul instance.
        /// </summary>
        private void CMDPurchaseInvoiceReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var frm = new PurchaseInvoiceReportStimul()
            {
                Text = e.Item.Caption,
                MdiParent = this,
            };

            frm.Show();
        }

        /// <summary>
        /// Same unchecked pattern as the purchase report: a new SaleReportStimul per click, titled
        /// from the item's Caption.
        /// </summary>
        private void CMDSaleReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var frm = new SaleReportStimul()
            {
                Text = e.Item.Caption,
                MdiParent = this,
            };

            frm.Show();
        }

        #endregion

        #region New Tabs
        /// <summary>
        /// Opens a new WarehouseDocPriceReportStimul on every click, with no Name and no lookup.
        /// </summary>
        private void CMDWarehouseDocPrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rd = new WarehouseDocPriceReportStimul()
            {
                Text = e.Item.Caption,
                MdiParent = this,
            };
            rd.Show();
        }

        private void CMDAssemblyGood_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // OpenFromMainForm is set to true before Show. Because there is no lookup, several
            // AssemblyGood windows can be open at once.
            var frm = new PackingUI.AssemblyGood()
            {
                Text = e.Item.Caption,
                OpenFromMainForm = true,
                MdiParent = this,
            };

            frm.Show();
        }

        private void CMDAssemblyGoodSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (this.MdiChildren.Any(A => A.Name == formName))
            {
                this.MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                // TypesHaveNotFeature is opened in its AssemblyGood mode, and the single-instance
                // check keeps one such window per ribbon item.
                var frm = new TypesHaveNotFeature(enumTypesHaveNotFeature.AssemblyGood)
                {
                    Name = formName,
                    Text = e.Item.Caption,
                    MdiParent = this,
                };

                frm.Show();
            }
        }


        /// <summary>
        /// The lookup and form construction run inside try, so an exception from the
        /// StuffPermission constructor or Show is passed to HandleException.GetError instead of
        /// leaving the event handler.
        /// </summary>
        private void CMDStuffPermissionRecipt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string formName = e.Item.Name;

                if (this.MdiChildren.Any(A => A.Name == formName))
                {
                    this.MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                }
                else
                {
                    // Receipt-permission mode of StuffPermission; the move-permission command
                    // below uses the same form type with PermissionFormType.MovePermission.
                    var frm = new StuffPermission(false, PermissionFormType.ReceptPermission)
                    {
                            Name = formName,
                            MdiParent = this,
                        };

                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Same guarded single-instance pattern as the receipt command. Both use StuffPermission,
        /// but each is keyed by its own item Name, so one of each can be open together.
        /// </summary>
        private void CMDMoveStuffPermission_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {string formName = e.Item.Name;

                if (this.MdiChildren.Any(A => A.Name == formName))
                {
                    this.MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                }
                else
                {
                    var frm = new StuffPermission(false, PermissionFormType.MovePermission)
                    {
                        Name = formName,
                        MdiParent = this,
                    };

                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Single-instance launcher for UserXPermission, with failures routed to
        /// HandleException.GetError.
        /// </summary>
        private void CMDUserXPermission_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string formName = e.Item.Name;

                if (this.MdiChildren.Any(A => A.Name == formName))
                {
                    this.MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                }
                else
                {
                    var frm = new UserXPermission()
                    {
                        Name = formName,
                        MdiParent = this,
                    };

                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Guarded single-instance launcher for InvoiceDocument; it also sets Text from the item's
        /// Caption.
        /// </summary>
        private void CMDListOfInvoiceDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string formName = e.Item.Name;

                if (this.MdiChildren.Any(A => A.Name == formName))
                {
                    this.MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                }
                else
                {
                    var frm = new WarehouseUI.Invoice.InvoiceDocument()
                    {
                        Name = formName,
                        Text = e.Item.Caption,
                        MdiParent = this,
                    };

                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        private void CMDExitPermissionTopLevel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (this.MdiChildren.Any(A => A.Name == formName))
            {
                this.MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                // Permission opened in ExitPermissionTopLevel mode, one window per ribbon item.
                var frm = new Permission(PermissionFormType.ExitPermissionTopLevel)
                {
                    Name = formName,
                    MdiParent = this,
                };

                frm.Show();
            }
        }
        #endregion

        private void CMDPrintFileFormReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Name is assigned, but no lookup is made first, so repeated clicks create several
            // PrintFileFormReportStimul windows with the same Name.
            string formName = e.Item.Name;
            var frm = new PrintFileFormReportStimul()
            {
                Name = formName,
                MdiParent = this,
            };

            frm.Show();
        }

        private void CMDImportFileFromExcelReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Like the print-file report: named, but not checked, so each click adds another
            // window.
            string formName = e.Item.Name;
            var frm = new ImportFileFromExcelReport()
            {
                Name = formName,
                MdiParent = this,
            };

            frm.Show();
        }

        private void CMDStuffShowLocation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Single-instance launcher for StuffLocationShow.
            string formName = e.Item.Name;

            if (this.MdiChildren.Any(A => A.Name == formName))
            {
                this.MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                var frm = new StuffLocationShow()
                {
                    Name = formName,
                    MdiParent = this,
                };

                frm.Show();
            }
        }

        private void CMDStuffCardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // AllStuffCardexReport opens fresh on every click; the Name is set but never looked up
            // here.
            string formName = e.Item.Name;
            var rd = new AllStuffCardexReport()
            {
                Name = formName,
                MdiParent = this,
            };

            rd.Show();
        }

        private void CMDStuffRialCardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Fully qualified type. Each click opens a new StuffRialCardexReport under this MDI
            // parent.
            string formName = e.Item.Name;

            var rd = new Reports.ReportViewer.Stuff.StuffRialCardexReport()
            {
                Name = formName,
                MdiParent = this
            };

            rd.Show();
        }

        /// <summary>
        /// Single-instance launcher for PropertiesNameChanger.
        /// </summary>
        private void CMDPropertiesNameChanger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (this.MdiChildren.Any(A => A.Name == formName))
            {
                this.MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                var frm = new PropertiesNameChanger()
                {
                    Name = formName,
                    MdiParent = this,
                };

                frm.Show();
            }
        }

        /// <summary>
        /// Single-instance launcher for UserIPList.
        /// </summary>
        private void CMDUserIPList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (this.MdiChildren.Any(A => A.Name == formName))
            {
                this.MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                var frm = new PackingUI.UserIPList()
                {
                    Name = formName,
                    MdiParent = this,
                };

                frm.Show();
            }
        }

        /// <summary>
        /// Single-instance launcher for FixStuffWarehouse, keyed by this item's Name. The report
        /// command below has its own key, so both windows can coexist.
        /// </summary>
        private void CMDFixStuffWarehouse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (this.MdiChildren.Any(A => A.Name == formName))
            {
                this.MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                var frm = new FixStuffWarehouse()
                {
                    Name = formName,
                    MdiParent = this,
                };

                frm.Show();
            }
        }

        /// <summary>
        /// Guarded single-instance launcher for FixStuffWarehouseReport, with exceptions passed to
        /// HandleException.GetError.
        /// </summary>
        private void CMDFixStuffWarehouseReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                string formName = e.Item.Name;

                if (this.MdiChildren.Any(A => A.Name == formName))
                {
                    this.MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                }
                else
                {
                    var frm = new Reports.ReportViewer.Stuff.FixStuffWarehouseReport()
                    {
                        Name = formName,
                        MdiParent = this,
                    };

                    frm.Show();
                }



            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Unlike the MDI commands, this one finds the window through Application.OpenForms by the
        /// literal form name, so it must match the Name that ExpireDateWarning carries at run time.
        /// </summary>
        private void btnStatusOfExpireDate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The wait cursor is set before the lookup and possible construction, and the
                // finally block restores the default cursor even if either step throws.
                Cursor.Current = AdvancedCursors.WaitCursor01;

                // The OpenForms string indexer yields null when no open form has that Name; IsNull
                // on the result chooses between creating the window and activating the existing
                // one.
                if (Application.OpenForms["ExpireDateWarning"].IsNull())
                {
                    SelraRio.WarehouseUI.ExpireDateWarning expireDateWarning = new SelraRio.WarehouseUI.ExpireDateWarning();
                    // Shown without MdiParent, so it opens as a separate top-level window rather
                    // than inside this MDI frame.
                    expireDateWarning.Show();
                }
                else
                {
                    Application.OpenForms["ExpireDateWarning"].Activate();
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown directly to the user as ex.Message in a message box, not
                // passed to HandleException.GetError.
                rdsMessageBox.Show(ex.Message, "خطا");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same OpenForms lookup and cursor handling as the expiry-date command, for
        /// SerialExpireDateWarning.
        /// </summary>
        private void btnStatusOfSerialExpireDate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;

                if (Application.OpenForms["SerialExpireDateWarning"].IsNull())
                {
                    SelraRio.WarehouseUI.SerialExpireDateWarning serialExpireDateWarning = new SelraRio.WarehouseUI.SerialExpireDateWarning();
                    serialExpireDateWarning.Show();
                }
                else
                {
                    Application.OpenForms["SerialExpireDateWarning"].Activate();
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Each tick flips both expiry buttons between the alert and the normal image, which makes
        /// them blink together. Only btnStatusOfExpireDate's image is read, so the serial button
        /// just follows its state.
        /// </summary>
        private void timerBlinkOfBtnExpireDateWarning_Tick(object sender, EventArgs e)
        {
            try
            {

                // The current state is read from the pixel at (25, 25) of the displayed image. If
                // it equals the same pixel of the normal resource, both buttons switch to alert,
                // otherwise both return to normal. The cast throws if the image is not a Bitmap,
                // and the catch below handles that.
                if (((Bitmap)btnStatusOfExpireDate.ImageOptions.Image).GetPixel(25, 25) == Properties.Resources.DateExpiredNormal_32.GetPixel(25, 25))
                {
                    btnStatusOfSerialExpireDate.ImageOptions.Image = Properties.Resources.DateExpiredAlert_32;
                    btnStatusOfExpireDate.ImageOptions.Image = Properties.Resources.DateExpiredAlert_32;
                }
                else
                {
                    btnStatusOfSerialExpireDate.ImageOptions.Image = Properties.Resources.DateExpiredNormal_32;
                    btnStatusOfExpireDate.ImageOptions.Image = Properties.Resources.DateExpiredNormal_32;
                }


            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Guarded single-instance launcher for FixStuffWarehouseCounting, following the same
        /// try/catch pattern as the report above.
        /// </summary>
        private void CMDFixStuffWarehouseCounting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string formName = e.Item.Name;

                if (this.MdiChildren.Any(A => A.Name == formName))
                {
                    this.MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                }
                else
                {
                    var frm = new FixStuffWarehouseCounting()
                    {
                        Name = formName,
                        MdiParent = this,
                    };

                    frm.Show();
                }


            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        private void CMDSupplieReqGoodReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // SupplieStepReportStimul is opened for the SupplieReqGood stage. There is no lookup,
            // so each click opens another window titled from the item's Caption.
            var frm = new SupplieStepReportStimul(SuppliesSysFormType.SupplieReqGood)
            {
                Text = e.Item.Caption,
                MdiParent = this,
            };

            frm.Show();
        }

        #endregion
        #endregion
    }
}
