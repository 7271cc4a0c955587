/*
 * Ribbon item click handlers on the main MDI form open child windows for packing, warehouse,
 * asset, pricing, invoice and report screens. Most handlers use the clicked item's Name as the
 * child form's Name, so they can find and activate a window that is already open instead of
 * creating a second one. Some handlers first require General.ActivePeriod and stop with a message
 * box when it is null. A barcode box also feeds scanned codes into a matching text box or grid on
 * the active child window, using the ApplicationBarcodeControl definitions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using SelraRio.WarehouseUI;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SelraRio.Asset;
using SharedLibrary.Enum;
using Utility;
using System.Diagnostics.Eventing.Reader;

namespace SelraRio
{
    public partial class Main : RibbonForm
    {
        private void CMDPropertiesDefaultValue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The ribbon item's Name is the key for the open-window check and becomes the new
            // form's Name, so the next click on the same item finds this instance.
            string formName = e.Item.Name;
            // When a child with this name is already open it is brought to the front; otherwise a
            // new window is created. SingleOrDefault returns the first match here, because Any has
            // just confirmed that at least one child has this name.
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                // The false argument is passed to the PropertiesDefValue constructor as given. The
                // window title comes from the ribbon caption.
                PackingUI.PropertiesDefValue frm = new PackingUI.PropertiesDefValue(false);
                frm.Name = formName;
                frm.Text = e.Item.Caption;
                frm.MdiParent = this;
                frm.Show();

            }

        }

        private void CMDLocationReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                // The menu entry loaded from the database is looked up by the same name. Its ID
                // goes to the report only when the entry exists and HasCustomization is set,
                // otherwise -1 is passed.
                MenuClass thisMenu = lstMenuFromDB.FirstOrDefault(fd => fd.MenuName == formName);
                ReportViewer.LocationReportStimul frm = new ReportViewer.LocationReportStimul(thisMenu != null && thisMenu.HasCustomization ? thisMenu.ID : -1);
                frm.Name = formName;
                frm.MdiParent = this;
                frm.Show();
            }

        }
        private void btnPortal_Click(object sender, System.EventArgs e)
        {
            Process.Start("http://portal.example");
        }
        private void CMDPrintFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // There is no open-window check here, so every click opens another PrintFileForm.
            string formName = e.Item.Name;

            PackingUI.PrintFileForm frm = new PackingUI.PrintFileForm();
            frm.Name = formName;
            frm.Text = e.Item.Caption;
            frm.MdiParent = this;
            frm.Show();

        }

        private void CMDStuffWarehouseDocReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            string formName = e.Item.Name;

            // The report always opens with -1 and the fixed key "AcceptedDraft", and there is no
            // open-window check, so repeated clicks stack new windows.
            ReportViewer.Stuff.AcceptedDraftReport frm = new ReportViewer.Stuff.AcceptedDraftReport(-1, "AcceptedDraft");
            frm.Name = formName;
            frm.MdiParent = this;
            frm.Show();
        }

        private void CMDStuffStoreReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                ReportViewer.Stuff.StoredReport frm = new ReportViewer.Stuff.StoredReport();
                frm.Name = formName;
                frm.MdiParent = this;
                frm.Show();
            }

        }

        private void CMDBillOfMaterial_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            string formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                PackingUI.ProductBOM frm = new PackingUI.ProductBOM();
                frm.Name = formName;
                frm.MdiParent = this;
                frm.Show();
            }

        }

        private void CMDMofidPacking_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                PackingUI.MofidPacking frm = new PackingUI.MofidPacking();
                frm.Name = formName;
                frm.MdiParent = this;
                frm.Show();
            }

        }

        private void CMDLabelCustomization_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                LabelCustomization frm = new LabelCustomization();
                frm.Name = formName;
                frm.MdiParent = this;
                frm.Show();
            }

        }

        /// <summary>
        /// Scanned barcodes have the form "#&lt;definition id&gt;-&lt;value&gt;". For "#12-345",
        /// the part before the first '-' gives definition 12. If the active child's name starts
        /// with that definition's MenuName, "345" goes into its target control. Input is handled
        /// only on Enter, only when the text starts with '#', and only while an MDI child is
        /// active.
        /// </summary>
        private void txtBarcodeControl_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter && txtBarcodeControl.Text.StartsWith("#") && this.ActiveMdiChild != null)
                {
                    // Only the first two '-' separated parts are used. A code with no '-' still
                    // parses its id but fails the arr.Length > 1 check below.
                    Array arr = txtBarcodeControl.Text.Split('-');
                    int BarCodeCustomerID;
                    // A non-numeric id such as "#ab-1" returns here and leaves the text in the
                    // box, because the clearing step below is skipped.
                    if (!int.TryParse(arr.GetValue(0).ToString().Replace("#", ""), out BarCodeCustomerID))
                        return;

                    // SingleOrDefault gives null for an unknown id, and the scan is then ignored.
                    ApplicationBarcodeControl.BarcodeControl item = ApplicationBarcodeControl.TypesAllBarcodeControl
                                                                    .SingleOrDefault(sd => sd.ID == BarCodeCustomerID);

                    if (item != null && arr.Length > 1 && ActiveMdiChild.Name.StartsWith(item.MenuName))
                    {
                        // The search for the target control by name is recursive (true), so nested
                        // controls in panels or tabs are found as well.
                        var p = ActiveMdiChild.Controls.Find(item.ContolName, true);

                        if (p.Length > 0)
                        {
                            // The exact type is compared, so a subclass of rdsTextBox is handled
                            // by the grid branch. A text box gets the value plus a newline.
                            if (p[0].GetType() == typeof(rdsTextBox))
                                p[0].Text = arr.GetValue(1) + Environment.NewLine;
                            else
                            {
                                int GoodCodeID;
                                // Any control that is not an rdsTextBox is treated as a grid, so
                                // the value must be an integer good code. Otherwise the method
                                // returns without clearing the box.
                                if (!int.TryParse(arr.GetValue(1).ToString(), out GoodCodeID))
                                    return;

                                // The grid's first view is assumed to be a GridView bound to a
                                // BindingList of StuffWarehouseInOutLine rows.
                                DevExpress.XtraGrid.Views.Grid.GridView gridView = ((DevExpress.XtraGrid.GridControl)p[0]).Views[0] as DevExpress.XtraGrid.Views.Grid.GridView;

                                try
                                {
                                    // Looks for an existing line with the scanned good.
                                    // SingleOrDefault throws when two lines share the good code,
                                    // and the empty catch below swallows that exception.
                                    var updatedItem = ((System.ComponentModel.BindingList<Model.Table.StuffWarehouse.StuffWarehouseInOutLine>)gridView.DataSource).SingleOrDefault(fd => fd.GoodCodeID == GoodCodeID);

                                    if (updatedItem == null)
                                    {
                                        // AddNewRow appends an item to the bound list, and Last()
                                        // then takes that new item to fill in.
                                        gridView.AddNewRow();

                                        Model.Table.StuffWarehouse.StuffWarehouseInOutLine item1 = ((System.ComponentModel.BindingList<Model.Table.StuffWarehouse.StuffWarehouseInOutLine>)gridView.DataSource).Last();
                                        item1.ActionOfItem = RowStatus.Visible_Add;
                                        item1.StatusCode = 1;
                                        // New rows get descending negative IDs. The new row itself
                                        // is part of the Visible_Add set. For example, with
                                        // earlier added rows at -1 and -2 and a new row starting
                                        // at 0, the minimum is -2 and the new ID is -3.
                                        item1.ID = ((System.ComponentModel.BindingList<Model.Table.StuffWarehouse.StuffWarehouseInOutLine>)gridView.DataSource).Where(w => w.ActionOfItem == RowStatus.Visible_Add).Min(m => m.ID) - 1;
                                        item1.GoodCodeID = GoodCodeID;
                                        item1.Qty = 1;

                                        // The batch lookup's data source lists the batches of each
                                        // good. The new line takes the first batch found for the
                                        // scanned good, or null when the good has none.
                                        var dt = (System.Collections.Generic.List<Model.Table.StuffAndStuffBatch.StuffAndStuffBatchRow>)
                                            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)gridView.Columns["StuffBatchID"].ColumnEdit).DataSource;
                                        item1.StuffBatchID = dt.FirstOrDefault(fd => fd.GoodCodeID == GoodCodeID)?.StuffBatchID;

                                        // Focus moves to the new-item row's batch column and opens
                                        // its editor, so the user can check or change the batch
                                        // that was picked.
                                        gridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                                        gridView.FocusedColumn = gridView.Columns["StuffBatchID"];
                                        gridView.ShowEditor();
                                    }
                                    else
                                    {
                                        // The matching grid row is focused only when LocateByValue
                                        // returns a handle other than this fixed value.
                                        int rowHandle = gridView.LocateByValue("GoodCodeID", GoodCodeID);

                                        if (rowHandle != -2147483638)
                                            gridView.FocusedRowHandle = rowHandle;

                                        // A line that is still unchanged is marked Visible_Modify
                                        // with StatusCode 1, so it is saved as an update. Lines
                                        // that are already added or modified keep their state, and
                                        // only their quantity grows.
                                        if (updatedItem.ActionOfItem == RowStatus.NotChanged)
                                        {
                                            updatedItem.ActionOfItem = RowStatus.Visible_Modify;
                                            updatedItem.StatusCode = 1;
                                            updatedItem.Qty += 1;
                                        }
                                        else
                                            updatedItem.Qty += 1;

                                        // DocAction is read by reflection from the active form. If
                                        // that form has no such property, GetProperty returns
                                        // null, the next line throws, and the empty catch swallows
                                        // the exception.
                                        var mdiChildType = this.ActiveMdiChild.GetType();
                                        var mdiChildprop = mdiChildType.GetProperty("DocAction");
                                        // A negative DocAction turns on a stock check. The batch
                                        // row for this good and batch is compared with the new
                                        // quantity. With HStoredMainUnit 5, a scan that raises Qty
                                        // from 5 to 6 gives 5 - 6 = -1, so the increment is undone
                                        // and Qty returns to 5.
                                        if (mdiChildprop.GetValue(this.ActiveMdiChild).ToInt32() < 0)
                                        {
                                            var dt = (System.Collections.Generic.List<Model.Table.StuffAndStuffBatch.StuffAndStuffBatchRow>)
                                            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)gridView.Columns["StuffBatchID"].ColumnEdit).DataSource;
                                            var exsistItem = dt.FirstOrDefault(fd => fd.GoodCodeID == updatedItem.GoodCodeID && fd.StuffBatchID == updatedItem.StuffBatchID);
                                            if (exsistItem != null && (exsistItem.HStoredMainUnit - updatedItem.Qty) < 0)
                                            {
                                                updatedItem.Qty -= 1;
                                            }

                                        }
                                    }

                                }
                                catch
                                {
                                }
                                // Clearing the focused column and refreshing makes the grid show
                                // the changed Qty and status values. This runs even after an
                                // exception was swallowed.
                                gridView.FocusedColumn = null;
                                gridView.RefreshData();
                            }
                        }
                    }

                    // The box is cleared for the next scan once a scan has been handled or
                    // ignored, but not after the early returns above.
                    txtBarcodeControl.Text = "";
                }
            }
            catch (Exception Err)
            {
                // Any other exception, such as a failed cast of the grid's data source, goes to
                // HandleException.GetError.
                HandleException.GetError(Err);
            }
        }

        private void CMDAssetCostCenter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                CostCenter frm = new CostCenter();
                frm.Name = formName;
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void CMDAssetPerson_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                Person frm = new Person();
                frm.Name = formName;
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void CMDAssetPeriod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                Period frm = new Period();
                frm.Name = formName;
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void CMDAssetType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                Asset.Asset frm = new Asset.Asset();
                frm.Name = formName;
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void CMDAssetLocation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                Asset.Location frm = new Asset.Location();
                frm.Name = formName;
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void CMDAssetPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            }
            else
            {
                AssetPrint frm = new AssetPrint();
                frm.Name = formName;
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void CMDImportAssetMng_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
            else
            {
                // The same open-or-activate pattern, with Name, caption and MDI parent set in an
                // object initializer.
                var frm = new Asset.ImportAssetMng() { Name = formName, Text = e.Item.Caption, MdiParent = this };
                frm.Show();
            }
        }

        private void CMDStuffWarehouseRecPricing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Pricing, pallet, KDC and invoice screens need an active period. Without one they
            // show an error box and return before any form is created. These handlers do no
            // open-window check, so each click opens a new instance.
            if (General.ActivePeriod == null)
            {
                rdsMessageBox.Show("هیچ دوره فعالی وجود ندارد\nابتدا یک دوره فعال تعریف کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);

                return;
            }

            string formName = e.Item.Name;

            StuffWarehouseRecPricing frm = new StuffWarehouseRecPricing();
            frm.Name = formName;
            frm.Text = e.Item.Caption;
            frm.MdiParent = this;
            frm.Show();
        }

        private void CMDStuffWarehouseHavPricing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (General.ActivePeriod == null)
            {
                rdsMessageBox.Show("هیچ دوره فعالی وجود ندارد\nابتدا یک دوره فعال تعریف کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);

                return;
            }

            string formName = e.Item.Name;

            StuffWarehouseHavPricing frm = new StuffWarehouseHavPricing();
            frm.Name = formName;
            frm.Text = e.Item.Caption;
            frm.MdiParent = this;
            frm.Show();
        }

        private void CMDPaletStable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (General.ActivePeriod == null)
            {
                rdsMessageBox.Show("هیچ دوره فعالی وجود ندارد\nابتدا یک دوره فعال تعریف کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);

                return;
            }

            string formName = e.Item.Name;

            PackingUI.PalletStableRemovalConfig frm = new PackingUI.PalletStableRemovalConfig();
            frm.Name = formName;
            frm.Text = e.Item.Caption;
            frm.MdiParent = this;
            frm.Show();
        }

        private void CMDsyncKDC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (General.ActivePeriod == null)
            {
                rdsMessageBox.Show("هیچ دوره فعالی وجود ندارد\nابتدا یک دوره فعال تعریف کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);

                return;
            }

            string formName = e.Item.Name;
            PackingUI.SequenceTrackingKDC frm = new PackingUI.SequenceTrackingKDC();
            frm.Name = formName;
            frm.Text = e.Item.Caption;
            frm.MdiParent = this;
            frm.Show();
        }

        private void CMDPreInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (General.ActivePeriod == null)
            {
                rdsMessageBox.Show("هیچ دوره فعالی وجود ندارد\nابتدا یک دوره فعال تعریف کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);

                return;
            }
            string formName = e.Item.Name;
            // Pre-invoice and invoice screens use the same InvoiceForm, and the InvoiceTypeItems
            // value passed in selects the mode.
            InvoiceForm frm = new InvoiceForm(InvoiceTypeItems.وضعیت_پیش_فاکتور);
            frm.Name = formName;
            frm.Text = e.Item.Caption;
            frm.MdiParent = this;
            frm.Show();
        }

        private void CMDInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (General.ActivePeriod == null)
            {
                rdsMessageBox.Show("هیچ دوره فعالی وجود ندارد\nابتدا یک دوره فعال تعریف کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);

                return;

            }
            string formName = e.Item.Name;
            InvoiceForm frm = new InvoiceForm(InvoiceTypeItems.وضعیت_فاکتور);
            frm.Name = formName;
            frm.Text = e.Item.Caption;
            frm.MdiParent = this;
            frm.Show();
        }

        private void CMDAssemblyGoodReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;
            // Name and Text are not set on this report, so it keeps its default name, and each
            // click opens a new window.
            ReportViewer.AssemblyGoodReport frm = new ReportViewer.AssemblyGoodReport();
            frm.MdiParent = this;
            frm.Show();
        }
    }
}
