// Stand-in for DevExpress (XtraBars.Ribbon): only the members SelraRio calls.
// The ribbon is a menu strip: one menu per visible page, its groups' items below their captions (past the screen's foot, in a submenu "...").
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonPageGroupState { Auto, Expanded, Collapsed }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, OfficeUniversal, TabletOffice, MacOffice, VS2010 }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonForm : XtraEditors.XtraForm
    {
        RibbonControl ribbon;
        public RibbonControl Ribbon { get => ribbon; set { ribbon = value; if (value != null && !Controls.Contains(value)) Controls.Add(value); } }
        public RibbonStatusBar StatusBar { get; set; }
        public bool AllowFormGlass { get; set; }
        public DefaultBoolean AllowMdiChildButtons { get; set; }
        public bool RibbonVisibility { get; set; } = true;
    }

    public class RibbonBarItems : List<BarItem>
    {
        public void AddRange(BarItem[] items) => base.AddRange(items);
        public BarItem FindById(int id) => this.FirstOrDefault(i => i.Id == id);
        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
    }
    public class RibbonPageCollection : CollectionBase, IEnumerable<RibbonPage>
    {
        internal event EventHandler Changed;
        public RibbonPage this[int index] => (RibbonPage)List[index];
        public RibbonPage this[string text] => this.FirstOrDefault(p => p.Text == text || p.Name == text);
        public void Add(RibbonPage page) => List.Add(page);
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) List.Add(p); }
        public void Insert(int index, RibbonPage page) => List.Insert(index, page);
        public void Remove(RibbonPage page) => List.Remove(page);
        public bool Contains(RibbonPage page) => List.Contains(page);
        public int IndexOf(RibbonPage page) => List.IndexOf(page);
        protected override void OnInsertComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
        protected override void OnRemoveComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
        public new IEnumerator<RibbonPage> GetEnumerator() { foreach (RibbonPage p in List) yield return p; }
    }
    public class RibbonPage : Component
    {
        string text; bool visible = true;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public object Tag { get; set; }
        public RibbonPageGroupCollection Groups { get; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string KeyTip { get; set; }
        internal event EventHandler Changed;
    }
    public class RibbonPageGroupCollection : CollectionBase, IEnumerable<RibbonPageGroup>
    {
        internal RibbonPageGroupCollection(RibbonPage page) { Page = page; }
        public RibbonPage Page { get; }
        public RibbonPageGroup this[int index] => (RibbonPageGroup)List[index];
        public RibbonPageGroup this[string text] => this.FirstOrDefault(g => g.Text == text || g.Name == text);
        public void Add(RibbonPageGroup group) => List.Add(group);
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) List.Add(g); }
        public void Remove(RibbonPageGroup group) => List.Remove(group);
        public bool Contains(RibbonPageGroup group) => List.Contains(group);
        protected override void OnInsertComplete(int index, object value) => ((RibbonPageGroup)value).Page = Page;
        public new IEnumerator<RibbonPageGroup> GetEnumerator() { foreach (RibbonPageGroup g in List) yield return g; }
    }
    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { ItemLinks = new RibbonPageGroupItemLinkCollection(this); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public RibbonPage Page { get; internal set; }
        public RibbonPageGroupItemLinkCollection ItemLinks { get; }
        public bool AllowTextClipping { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public DefaultBoolean CaptionButtonVisible { get => ShowCaptionButton ? DefaultBoolean.True : DefaultBoolean.False; set => ShowCaptionButton = value != DefaultBoolean.False; }
        public RibbonPageGroupState State { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public string KeyTip { get; set; }
        /// <summary>
        /// Never raised in this stub, since a group's caption is drawn as a disabled menu item with
        /// no button, whereas DevExpress raises it when the user clicks the group's caption button.
        /// </summary>
        public event EventHandler CaptionButtonClick;
    }
    public class BaseRibbonItemLinkCollection : BarItemLinkCollection { }
    public class RibbonPageGroupItemLinkCollection : BaseRibbonItemLinkCollection
    {
        internal RibbonPageGroupItemLinkCollection(RibbonPageGroup group) { PageGroup = group; }
        public RibbonPageGroup PageGroup { get; }
    }
    public class RibbonQuickAccessToolbar
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        /// <summary>
        /// All four layout calls have empty bodies here: nothing is written or read, so the
        /// toolbar's items are the same after a restore as before it, whereas DevExpress saves and
        /// restores the quick access toolbar's layout to the registry or an XML file.
        /// </summary>
        public void RestoreLayoutFromRegistry(string path) { }
        public void SaveLayoutToRegistry(string path) { }
        public void RestoreLayoutFromXml(string path) { }
        public void SaveLayoutToXml(string path) { }
        public bool ShowCustomizeItem { get; set; } = true;
    }

    public class RibbonControl : Panel, ISupportInitialize
    {
        readonly MenuStrip strip = new MenuStrip { Dock = DockStyle.Fill, ShowItemToolTips = true, LayoutStyle = ToolStripLayoutStyle.Flow };
        int init;
        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(strip);
            Height = strip.PreferredSize.Height;
            ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem" };
            SearchEditItem = new BarEditItem { Name = "SearchEditItem" };
            Pages.Changed += (s, e) => Rebuild();
            PageHeaderItemLinks.Changed += (s, e) => Rebuild();
        }
        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new XtraEditors.Repository.RepositoryItemCollection();
        public BarButtonItem ExpandCollapseItem { get; }
        public BarEditItem SearchEditItem { get; }
        public Control ApplicationButtonDropDownControl { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// A plain store: setting it shows no page and raises no event, and Rebuild sets it when a
        /// page's menu opens, whereas in DevExpress setting it switches the ribbon to that page.
        /// </summary>
        public RibbonPage SelectedPage { get; set; }
        /// <summary>
        /// Stored but never read: the menu strip looks the same either way, whereas DevExpress
        /// shows only the page headers while the ribbon is minimized.
        /// </summary>
        public bool Minimized { get; set; }
        public bool ShowApplicationButton { get; set; } = true;
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowToolbarCustomizeItem { get; set; }
        public bool ShowQatLocationSelector { get; set; } = true;
        /// <summary>
        /// Stored but never read: Rebuild adds one menu per page even when this is Hide, whereas
        /// DevExpress then hides the page headers.
        /// </summary>
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowSearchItem { get; set; }
        public bool ShowDisplayOptionsMenuButton { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public string ApplicationButtonText { get; set; }
        public BarManager Manager { get; } = new BarManager();
        public event ItemClickEventHandler ItemClick;
        public void BeginInit() => init++;
        public void EndInit() { if (--init <= 0) { init = 0; Rebuild(); } }
        public void ForceInitialize() => Rebuild();
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Height = strip.GetPreferredSize(new Size(Width, 0)).Height; }

        /// <summary>One menu per visible page; its drop-down lists each visible group's caption and items.</summary>
        internal void Rebuild()
        {
            if (init > 0) return;
            BarItemLinkCollection.Clear(strip.Items);
            if (ApplicationButtonDropDownControl is BackstageViewControl bv && ShowApplicationButton)
            {
                var app = new ToolStripMenuItem(string.IsNullOrEmpty(ApplicationButtonText) ? "\u2630" : ApplicationButtonText);
                app.DropDownOpening += (s, e) => { app.DropDownItems.Clear(); bv.Fill(app.DropDownItems); };
                app.DropDownItems.Add(new ToolStripMenuItem());
                strip.Items.Add(app);
            }
            foreach (var page in Pages)
            {
                var pm = new ToolStripMenuItem(page.Text) { Visible = page.Visible, Tag = page };
                page.Changed += (s, e) => { pm.Text = page.Text; pm.Visible = page.Visible; };
                pm.DropDownOpening += (s, e) => { SelectedPage = page; FillPage(page, pm.DropDownItems); };
                pm.DropDownItems.Add(new ToolStripMenuItem());
                strip.Items.Add(pm);
            }
            foreach (var l in PageHeaderItemLinks.Concat(Toolbar.ItemLinks))
            {
                var t = l.Item.CreateToolStripItem(l, false);
                t.Alignment = ToolStripItemAlignment.Right;
                strip.Items.Add(t);
            }
            Height = strip.PreferredSize.Height;
        }
        internal void FillPage(RibbonPage page, ToolStripItemCollection target)
        {
            BarItemLinkCollection.Clear(target);
            foreach (var g in page.Groups.Where(g => g.Visible && g.ItemLinks.Any(l => l.Visible && l.Item.IsVisible)))
            {
                if (target.Count > 0) target.Add(new ToolStripSeparator());
                var head = new ToolStripMenuItem(g.Text) { Enabled = false };
                head.Font = new Font(head.Font, FontStyle.Bold);
                target.Add(head);
                foreach (var l in g.ItemLinks)
                {
                    var t = l.Item.CreateToolStripItem(l, true);
                    t.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(l.Item, l));
                    target.Add(t);
                }
            }
            var screen = Screen.FromControl(this).WorkingArea;
            Fit(target, screen.Bottom - strip.PointToScreen(new Point(0, strip.Height)).Y, screen.Height);
        }
        /// <summary>Mono's drop-downs neither scroll nor show scroll arrows: the items below the screen's foot go into a submenu
        /// "..." at the foot, and those below its own foot into a further one.</summary>
        static void Fit(ToolStripItemCollection target, int room, int screen)
        {
            var items = target.Cast<ToolStripItem>().ToList();
            var heights = items.Select(i => i.Available ? i.GetPreferredSize(Size.Empty).Height : 0).ToList();
            if (heights.Sum() + 4 <= room) return;
            int used = heights.Max() + 4, keep = 0;   // the line of "..." and the drop-down's frame
            while ((used += heights[keep]) <= room) keep++;
            var more = new ToolStripMenuItem("...");
            foreach (var t in items.Skip(keep)) target.Remove(t);
            more.DropDownItems.AddRange(items.Skip(keep).ToArray());
            target.Add(more);
            // Mono opens a submenu to its right, over the right-to-left menu at the screen's edge: it opens on the left instead.
            more.DropDown.Opened += (s, e) => { if (more.Owner.Left >= more.DropDown.Width) more.DropDown.Left = more.Owner.Left - more.DropDown.Width; };
            Fit(more.DropDownItems, screen, screen);
        }
        internal MenuStrip Strip => strip;
    }

    /// <summary>The status bar: a status strip showing its item links.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            ItemLinks.Changed += (s, e) => Rebuild();
        }
        public RibbonControl Ribbon { get; set; }
        public new BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        void Rebuild() { BarItemLinkCollection.Clear(Items); BarItemLinkCollection.Fill(ItemLinks, Items, false); }
    }

    public class RibbonGallery
    {
        public bool AllowHtmlText { get; set; }
        public bool AllowGlyphSkinning { get; set; }
        public bool AllowHoverImages { get; set; }
        public Utils.DefaultBoolean ScaleImages { get; set; }
        public int ColumnCount { get; set; }
        public int MinimumColumnCount { get; set; }
        public int RowCount { get; set; }
        public Size ImageSize { get; set; }
        public Size HoverImageSize { get; set; }
        public bool FixedHoverImageSize { get; set; }
        public Skins.SkinPaddingEdges ItemImagePadding { get; set; }
        public Locations ItemImageLocation { get; set; }
        public Utils.Drawing.ImageLayoutMode ItemImageLayout { get; set; }
        public Gallery.ItemCheckMode ItemCheckMode { get; set; }
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public bool ShowItemText { get; set; }
        /// <summary>
        /// Never raised by this stub, and the gallery's groups and items are not drawn anywhere,
        /// whereas DevExpress raises ItemClick when the user clicks a gallery item.
        /// </summary>
        public event GalleryItemClickEventHandler ItemClick;
    }
    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
    }
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);
    public class GalleryItemGroupCollection : List<GalleryItemGroup>
    {
        public void AddRange(GalleryItemGroup[] groups) => base.AddRange(groups);
    }
    public class GalleryItemGroup
    {
        public GalleryItemGroup() { }
        public GalleryItemGroup(string caption) { Caption = caption; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }
    public class GalleryItemCollection : List<GalleryItem>
    {
        public void AddRange(GalleryItem[] items) => base.AddRange(items);
    }
    public class GalleryItem
    {
        public GalleryItem() { }
        public GalleryItem(Image image, string caption, string description) { ImageOptions.Image = image; Caption = caption; Description = description; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public bool Checked { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public object Value { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
    }

    // ----- backstage view (the application button's menu) -----------------------------------------------
    public class BackstageViewItemBase : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public Utils.DefaultBoolean AllowGlyphSkinning { get; set; }
        public object Tag { get; set; }
        public BackstageViewItemImageOptions ImageOptions { get; } = new BackstageViewItemImageOptions();
        public BackstageViewItemAppearances Appearance { get; } = new BackstageViewItemAppearances();
    }
    public class BackstageViewItemImageOptions : ImageOptions
    {
        public ImageOptions ItemNormal { get; } = new ImageOptions();
        public Image ItemHot { get; set; }
        public Image ItemPressed { get; set; }
        public Image ItemDisabled { get; set; }
    }
    public class BackstageViewItemAppearances : StateAppearances { }
    public class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewItemBase item) { Item = item; }
        public BackstageViewItemBase Item { get; }
    }
    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);
    public class BackstageViewButtonItem : BackstageViewItemBase
    {
        public event BackstageViewItemEventHandler ItemClick;
        public void PerformClick() => ItemClick?.Invoke(this, new BackstageViewItemEventArgs(this));
    }
    public class BackstageViewItemSeparator : BackstageViewItemBase { }
    public class BackstageViewTabItem : BackstageViewItemBase
    {
        public BackstageViewClientControl ContentControl { get; set; }
        public bool Selected { get; set; }
        public event BackstageViewItemEventHandler SelectedChanged;
        internal void Select() { Selected = true; SelectedChanged?.Invoke(this, new BackstageViewItemEventArgs(this)); }
    }
    public class BackstageViewClientControl : Panel { }
    public class BackstageViewItemCollection : List<BackstageViewItemBase>
    {
        public void AddRange(BackstageViewItemBase[] items) => base.AddRange(items);
    }
    /// <summary>The application button's drop-down: its buttons click, its tabs open their content in a window.</summary>
    public class BackstageViewControl : Panel, ISupportInitialize
    {
        public BackstageViewControl() { Visible = false; }
        public BackstageViewItemCollection Items { get; } = new BackstageViewItemCollection();
        public RibbonControl Ribbon { get; set; }
        public Control OwnerControl { get; set; }
        public BackstageViewTabItem SelectedTab { get; set; }
        /// <summary>
        /// Independent of SelectedTab here: ShowTab sets SelectedTab but never this index, whereas
        /// in DevExpress the two always point at the same tab.
        /// </summary>
        public int SelectedTabIndex { get; set; }
        public bool VisibleInDesignTime { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
        internal void Fill(ToolStripItemCollection target)
        {
            foreach (var item in Items.Where(i => i.Visible))
            {
                if (item is BackstageViewItemSeparator) { target.Add(new ToolStripSeparator()); continue; }
                var m = new ToolStripMenuItem(item.Caption, item.ImageOptions.Image) { Enabled = item.Enabled };
                if (item is BackstageViewButtonItem b) m.Click += (s, e) => b.PerformClick();
                else if (item is BackstageViewTabItem t) m.Click += (s, e) => ShowTab(t);
                target.Add(m);
            }
        }
        /// <summary>
        /// Shows the tab's content in a modal 700 by 500 window and puts the content back into its
        /// earlier parent once that window closes, whereas DevExpress shows a tab's content inside
        /// the backstage view itself. A tab with no ContentControl is still marked selected and
        /// raises SelectedChanged, but no window opens.
        /// </summary>
        void ShowTab(BackstageViewTabItem tab)
        {
            SelectedTab = tab; tab.Select();
            var content = tab.ContentControl;
            if (content == null) return;
            using (var f = new Form { Text = tab.Caption, Size = new Size(700, 500), StartPosition = FormStartPosition.CenterParent, RightToLeft = RightToLeft, RightToLeftLayout = true })
            {
                var parent = content.Parent;
                content.Dock = DockStyle.Fill; content.Visible = true;
                f.Controls.Add(content);
                f.ShowDialog(FindForm());
                f.Controls.Remove(content);
                parent?.Controls.Add(content);
            }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery { public enum ItemCheckMode { None, SingleCheck, SingleRadio, Multiple, SingleRadioInGroup, SingleCheckInGroup } }
namespace DevExpress.XtraBars.Ribbon.ViewInfo { public class RibbonHitInfo { } }
namespace DevExpress.XtraBars.Ribbon.ApplicationMenu { internal static class NamespaceAnchor { } }
