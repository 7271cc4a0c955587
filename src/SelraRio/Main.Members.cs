/*
 * Builds the main window's ribbon from the current product's data and the user's menu rows, opens
 * each item's screen as a single MDI child, and handles the tray and polling timers. The
 * constructor stores the permissions and menu rows. CreateMainMenu4Ribbon adds items named with a
 * "_mnu" prefix, hides what the rows don't allow and then adds the dashboards. ClearMainMenu
 * removes exactly those prefixed items, so the menu can be rebuilt. Most clicks go through
 * OpenChild, which uses the item's Name as the child form's Name, so each item has at most one
 * open screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Model.View;
using SelraRio.BusinessLogic;
using SelraRio.PackingUI;
using SharedLibrary;
using Utility;

namespace SelraRio
{
    public partial class Main
    {
        // What Login hands over: the user's button permissions and the menu rows of the product.
        internal List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// Read once in the constructor; CreateProductMenu takes the product's Name and NameEng
        /// from it for item captions and names.
        /// </summary>
        internal SharedLibrary.Product.ViewModel dtProduct;
        internal DashboardManager objDashboard = new DashboardManager();

        public Main(List<ButtonPermission> buttonPermission, List<MenuClass> lstMenu)
        {
            lstButtonPermission = buttonPermission;
            // A null list becomes empty so the later Any calls never throw; with no rows, the
            // dashboard page stays hidden outside critical admin mode.
            lstMenuFromDB = lstMenu ?? new List<MenuClass>();
            dtProduct = ProductManager.Product;
            // The designer items exist only after InitializeComponent, so the handlers must be
            // attached after it.
            InitializeComponent();
            Recipt.ItemClick += Recipt_ItemClick;
            Havale.ItemClick += Havale_ItemClick;
            StuffRecipt.ItemClick += StuffRecipt_ItemClick;
            StuffHavale.ItemClick += StuffHavale_ItemClick;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Removes the buttons that CreateMainMenu4Ribbon adds.</summary>
        private void ClearMainMenu()
        {
            ribG_Dashboard.ItemLinks.Clear();
            ribG_DocType.ItemLinks.Clear();
            ribG_DocTypeStuff.ItemLinks.Clear();
            // CreateProductMenu inserts one "_mnuAction" item, so only the first match is removed;
            // designer items in this group keep their names and stay.
            ribG_Action.ItemLinks.Remove(ribG_Action.ItemLinks.Where(l => l.Item.Name.StartsWith("_mnuAction")).Select(l => l.Item).FirstOrDefault());
            // The matching items are copied with ToList before removal, because removing while
            // enumerating ItemLinks would change the collection mid-loop. The prefix "_mnu" also
            // catches "_mnuSeq", "_mnuReport" and the other prefixed names.
            foreach (var group in new[] { ribG_TrackingAction, ribG_Reports, ribG_Prop })
                foreach (var item in group.ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Where(i => i.Name.StartsWith("_mnu")).ToList())
                    group.ItemLinks.Remove(item);
        }

        /// <summary>Shows the pages, groups and items the user's menu rows allow, then the dashboards.</summary>
        private void CreateMainMenu4Ribbon()
        {
            CreateProductMenu();
            // In critical admin mode this pass is skipped, so every page and group keeps its
            // designer visibility.
            if (!General.IsCriticalAdminMode)
                foreach (RibbonPage page in RibbonMain.Pages)
                {
                    SetMenuVisibleOrInvisible(page.Groups, null, lstMenuFromDB);
                    // A page shows only if at least one of its groups is still visible after the
                    // rows were applied.
                    page.Visible = page.Groups.Cast<RibbonPageGroup>().Any(g => g.Visible);
                }
            CreateDashboardMainRebiionMenu();
            // The dashboard items come after that pass: their group and page show when the rows allow the group and it holds one.
            if (!General.IsCriticalAdminMode)
                TabDashboard.Visible = ribG_Dashboard.Visible = ribG_Dashboard.ItemLinks.Count > 0 && lstMenuFromDB.Any(p => p.MenuName == ribG_Dashboard.Name && p.Visible);
        }

        /// <summary>
        /// The items built from the product's data, named as Users.cs's tree reads them: one per warehouse
        /// document type ("_mnu" + type + product) in ribG_DocType, opening its WarehouseInOut, and the
        /// packing screen ("_mnuAction" + product) in ribG_Action.
        /// </summary>
        private void CreateProductMenu()
        {
            var productNameEng = dtProduct.NameEng;
            // The second argument picks the group: type "1" rows go to ribG_DocType and type "2"
            // rows to ribG_DocTypeStuff.
            foreach (System.Data.DataRow row in new DocTypeManager().GetDocType(General.ProductID.ToString(), "1").Rows)
            {
                // The Tag keeps the whole row for DocTypeOf. For example, NameEng "In" with
                // product NameEng "Tile" gives "_mnuInTile", which is also the name of the child
                // form it opens.
                var item = new BarButtonItem(new BarManager(), row["Name"].ToString()) { Name = "_mnu" + row["NameEng"] + productNameEng, Tag = row };
                item.ItemClick += mnuDocTypeDocument_Click;
                ribG_DocType.ItemLinks.Add(item);
            }
            foreach (System.Data.DataRow row in new DocTypeManager().GetDocType(General.ProductID.ToString(), "2").Rows)
            {
                var item = new BarButtonItem(new BarManager(), row["Name"].ToString()) { Name = "_mnuStuffDoc" + row["NameEng"] + productNameEng, Tag = row };
                item.ItemClick += mnuStuffDocTypeDocument_Click;
                ribG_DocTypeStuff.ItemLinks.Add(item);
            }
            var action = new BarButtonItem(new BarManager(), dtProduct.Name) { Name = "_mnuAction" + productNameEng };
            action.ItemClick += mnuAction_Click;
            // Insert at 0 puts the packing item before the group's designer items.
            ribG_Action.ItemLinks.Insert(0, action);
            // Per sequence of the product: its tracking ("_mnuSeq", assembly: "_mnuAssembleSeq") in
            // ribG_TrackingAction and its report ("_mnuReport", assembly: "_mnuAssembleReport") in ribG_Reports.
            foreach (var isAssemble in new[] { 0, 1 })
                foreach (System.Data.DataRow row in new SequenceManager().GetSeqByProductIDAndIsAssembly(General.ProductID, isAssemble).Rows)
                {
                    // The Tag holds the SequenceID as an int, which the handlers cast back. For
                    // example, a non-assembly sequence "Cut" of product "Tile" becomes
                    // "_mnuSeqCutTile".
                    var seq = new BarButtonItem(new BarManager(), row["SequenceName"].ToString()) { Name = (isAssemble == 1 ? "_mnuAssembleSeq" : "_mnuSeq") + row["SequenceNameEng"] + productNameEng, Tag = row["SequenceID"].ToInt32() };
                    // The handler reads e.Item.Tag at click time rather than the loop's row.
                    // AssemblyTracking takes no id, so the Tag matters only for SequenceTracking.
                    seq.ItemClick += isAssemble == 1 ? (ItemClickEventHandler)((s, e) => OpenChild(e, () => new AssemblyTracking())) : (s, e) => OpenChild(e, () => new SequenceTracking((int)e.Item.Tag));
                    ribG_TrackingAction.ItemLinks.Add(seq);
                    var report = new BarButtonItem(new BarManager(), row["SequenceName"].ToString()) { Name = (isAssemble == 1 ? "_mnuAssembleReport" : "_mnuReport") + row["SequenceNameEng"] + productNameEng, Tag = row["SequenceID"].ToInt32() };
                    report.ItemClick += isAssemble == 1 ? (ItemClickEventHandler)((s, e) => OpenChild(e, () => new SelraRio.ReportViewer.AssemblySequenceReport((int)e.Item.Tag))) : (s, e) => OpenChild(e, () => new SelraRio.ReportViewer.SequenceReport((int)e.Item.Tag));
                    ribG_Reports.ItemLinks.Add(report);
                }
            // Per property of the product: the screen of its values ("_mnu" + its Latin name) in ribG_Prop, by its
            // relation as Users.cs's tree reads it: ParentChildTypes (1-1), ParentTypes (1-n, n-1), else BaseTypes.
            var relation = new GoodPropertyManager();
            // Unlike the other items, these names carry no product suffix.
            foreach (var prop in GoodPropertyManager.PropertyList)
            {
                var item = new BarButtonItem(new BarManager(), prop.Name) { Name = "_mnu" + prop.NameEng, Tag = prop.ID };
                // The relation checks run on every click, in the order 1-1, then 1-n or n-1. The
                // cast to Form gives the nested conditional one common type.
                item.ItemClick += (s, e) => OpenChild(e, () => relation.IsRelation_1_1((int)e.Item.Tag) ? new ParentChildTypes((int)e.Item.Tag)
                    : relation.IsRelation_1_n((int)e.Item.Tag) || relation.IsRelation_n_1((int)e.Item.Tag) ? new ParentTypes((int)e.Item.Tag) : (Form)new BaseTypes((int)e.Item.Tag));
                ribG_Prop.ItemLinks.Add(item);
            }
        }

        /// <summary>
        /// Each opening passes a new, empty serial list.
        /// </summary>
        private void mnuDocTypeDocument_Click(object sender, ItemClickEventArgs e) =>
            OpenChild(e, () => new SelraRio.WarehouseUI.WarehouseInOut(DocTypeOf((System.Data.DataRow)e.Item.Tag), new List<SelraRio.WarehouseUI.AutomaticDocSerial>()));

        private void mnuStuffDocTypeDocument_Click(object sender, ItemClickEventArgs e)
        {
            // This repeats OpenChild but also sets the form's Text to the item's caption.
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                // SingleOrDefault throws if two children share the name; naming every child after
                // its item keeps it to one.
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = new SelraRio.WarehouseUI.StuffWarehouseInOut(DocTypeOf((System.Data.DataRow)e.Item.Tag))
            {
                Name = formName,
                Text = e.Item.Caption,
                MdiParent = this
            };
            ofrm.Show();
        }

        /// <summary>The document type as AutomaticDoc and ListOfStuffDocuments hand it to the document screens.</summary>
        private static DocTypeView DocTypeOf(System.Data.DataRow row)
        {
            // Each column must exist in the row, or the indexer throws. IsCheckRefDoc stays
            // nullable via ToIntNull, and RefDocID stays a string.
            return new DocTypeView
            {
                ID = row["ID"].ToInt32(),
                Code = row["Code"].ToString(),
                Name = row["Name"].ToString(),
                NameEng = row["NameEng"].ToString(),
                ActionCode = row["ActionCode"].ToInt32(),
                DocAction = row["DocAction"].ToString(),
                ProductID = row["ProductID"].ToInt32(),
                IsBeginer = row["IsBeginer"].ToBoolean(),
                IsFinisher = row["IsFinisher"].ToBoolean(),
                IsReturn = row["IsReturn"].ToBoolean(),
                RefDocID = row["RefDocID"].ToString(),
                IsReplaceStoreWithFromTo = row["IsReplaceStoreWithFromTo"].ToBoolean(),
                HavChild = row["HavChild"].ToBoolean(),
                IsCheckRefDoc = row["IsCheckRefDoc"].ToIntNull(),
                WithPermissionOnly = row["WithPermissionOnly"].ToBoolean()
            };
        }

        private void mnuAction_Click(object sender, ItemClickEventArgs e) =>
            OpenChild(e, () => new Packing(General.ProductID, new SharedLibrary.SubProduct.SubProductData(), PackingFormInterfaceMode.Normal));

        /// <summary>Opens the item's screen as an MDI child named after the item, or activates the one already open.</summary>
        private void OpenChild(ItemClickEventArgs e, Func<Form> create)
        {
            // The factory runs only when no child has this name, so clicking again just activates
            // the open screen and builds nothing.
            var formName = e.Item.Name;
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            var ofrm = create();
            // The Name must be set before the form is listed among MdiChildren, so that later
            // clicks find it.
            ofrm.Name = formName;
            ofrm.MdiParent = this;
            ofrm.Show();
        }

        private void SetPopupMenuVisibleOrInvisible(BarItemLinkCollection links, List<MenuClass> lstMenu)
        {
            // A link shows only if a row with the same name has Visible set; a link with no row is
            // hidden.
            foreach (BarItemLink link in links)
                link.Visible = lstMenu.Any(p => p.MenuName == link.Item.Name && p.Visible);
        }

        /// <summary>Polls the server for this client's change flags and shows the order-point warning.</summary>
        private async void RestListTimer_Tick(object sender, EventArgs e)
        {
            // Exceptions thrown after the await in an async void handler would reach the UI
            // context uncaught, so the try reports them without stopping the timer.
            try
            {
                var res = await new ClientChangeDataManager().GetClientChangeDataByClientID(General.ClientIPAddress?.ToString(), true);
                var row = res?.Data?.FirstOrDefault();
                // The warning is on when the first row has a positive count of either kind. No
                // response or no row turns it off.
                chkOrderPoint(row != null && (row.OrderPointCount > 0 || row.OrderPointCountStuff > 0));
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "خطا در دریافت تغییرات", "", false);
            }
        }

        private void timerBlinkOfBtnStatusOfOrderNo_Tick(object sender, EventArgs e)
        {
            // Each tick flips the button, so it blinks with a half-period equal to the timer
            // interval.
            btnStatusOfOrderNo.Visibility = btnStatusOfOrderNo.Visibility == BarItemVisibility.Always ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The quick-access toolbar layout is saved under a registry key on every close.
            RibbonMain.Toolbar.SaveLayoutToRegistry("Software\\Mirenix\\IA");
            notifyIcon.Visible = false;
            // The login form is closed too, since Main was opened from it.
            FormProvider.LoginM.Close();
        }

        private void Main_MdiChildActivate(object sender, EventArgs e)
        {
            // Text scanned for the previous child is cleared so it doesn't carry over to the newly
            // active one.
            txtBarcodeControl.Text = "";
        }

        private void Main_KeyDown(object sender, KeyEventArgs e)
        {
            // Help goes to the active child, or to the main window when no child is open.
            if (e.KeyCode == Keys.F1)
                General.ShowHelp(ActiveMdiChild ?? this);
        }

        private void Main_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>Minimized, the window goes to the tray; the tray menu shows it again.</summary>
        private void Main_Resize(object sender, EventArgs e)
        {
            // Minimizing reuses the tray's Hide path, so the window leaves the taskbar and the
            // tray icon appears.
            if (WindowState == FormWindowState.Minimized)
                ToolStripItem_Click(ToolStripItemHide, e);
        }

        private void ToolStripItem_Click(object sender, EventArgs e)
        {
            if (sender == ToolStripItemExit)
            {
                Close();
                return;
            }
            // Any sender other than Exit and show is treated as hide: for example, Hide sets
            // notifyIcon and show to visible, and hides Hide itself.
            bool show = sender == ToolStripItemshow;
            notifyIcon.Visible = !show;
            ToolStripItemshow.Visible = !show;
            ToolStripItemHide.Visible = show;
            if (show)
            {
                Show();
                // The window always comes back maximized, whatever its size before it was hidden.
                WindowState = FormWindowState.Maximized;
                Activate();
            }
            else
                Hide();
        }
    }
}
