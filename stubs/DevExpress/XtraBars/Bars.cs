// Stand-in for DevExpress (XtraBars): only the members SelraRio calls.
// Bar items are shown as ToolStrip items (menus, tool bars, status strips); a click raises the item's ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Imitates the bar, menu and popup classes of DevExpress XtraBars by drawing them with Windows
    /// Forms ToolStrip controls. Build runs when EndInit, ForceInitialize or ForceLinkCreate is
    /// called. It makes one ToolStrip, MenuStrip or StatusStrip for each Bar and refills that
    /// strip's items whenever the bar's link collection changes. Each BarItem creates its own
    /// ToolStrip item for each link and connects it through Bind. Later changes to caption, enabled
    /// state or visibility then reach that item through the Updated event. Sub-items, list items
    /// and drop-down buttons refill their drop-downs each time they open, and hold a blank
    /// placeholder entry until then so the drop-down can open at all. A click runs PerformClick,
    /// which raises ItemPress, ItemClick and then the manager's ItemClick.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemBorderStyle { None, Single, Raised, Lowered }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(BarItem item, int index) { Item = item; Index = index; }
        public BarItem Item { get; }
        public int Index { get; }
    }
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    public class BarItemImageOptions : ImageOptions
    {
        public Image LargeImage { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public Utils.Svg.SvgImage SvgImage2 { get; set; }
        public Image DisabledImage { get; set; }
        public Image DisabledLargeImage { get; set; }
        public Utils.DefaultBoolean AllowGlyphSkinning { get; set; }
        public bool AllowStubGlyph { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageCollection Images { get; set; }
    }
    public class BarItemAppearances : StateAppearances { }
    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        public BarShortcut(Shortcut shortcut) { Key = (Keys)shortcut; }
        public Keys Key { get; }
        public static BarShortcut Empty => new BarShortcut();
    }

    /// <summary>An item of bars, menus and the ribbon. Its hosts draw it through ToolStrip items.</summary>
    public class BarItem : Component
    {
        string caption;
        bool enabled = true;
        BarItemVisibility visibility;
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
        public int ImageIndex { get; set; } = -1;
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public BarItemAppearances ItemInMenuAppearance { get; } = new BarItemAppearances();
        public SuperToolTip SuperTip { get; set; }
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemBorderStyle Border { get; set; }
        public int Width { get; set; }
        public bool AllowHtmlText { get; set; }
        public bool CausesValidation { get; set; }
        public BarManager Manager { get; set; }
        public object Category { get; set; }
        public bool IsVisible => visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
        public List<BarItemLink> Links { get; } = new List<BarItemLink>();
        public event ItemClickEventHandler ItemClick, ItemPress, ItemDoubleClick;
        internal event EventHandler Updated;
        void Changed() => Updated?.Invoke(this, EventArgs.Empty);
        public void Refresh() => Changed();
        public void PerformClick() => PerformClick(Links.FirstOrDefault());
        internal virtual void PerformClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }
        public virtual void ResetSuperTip() => SuperTip = null;

        /// <summary>Makes the ToolStrip item that shows this item in a menu, tool bar or status strip.</summary>
        internal virtual ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem t = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            Bind(t, link);
            t.Click += (s, e) => PerformClick(link);
            return t;
        }
        protected void Bind(ToolStripItem t, BarItemLink link)
        {
            void Apply()
            {
                t.Text = caption;
                t.Enabled = enabled;
                t.Visible = IsVisible && link.Visible;
                t.Image = ImageOptions.Image;
                t.ToolTipText = SuperTip?.ToString() ?? Hint;
                t.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            }
            Apply();
            t.Tag = link;
            EventHandler h = (s, e) => Apply();
            Updated += h; link.Updated += h;
            t.Disposed += (s, e) => { Updated -= h; link.Updated -= h; };
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : this(manager, caption) { ImageIndex = imageIndex; }
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupControl DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool DropDownEnabled { get; set; } = true;
        public bool Down { get; set; }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        public bool RememberLastCommand { get; set; }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            if (!(DropDownControl is PopupMenuBase pm)) return base.CreateToolStripItem(link, inMenu);
            ToolStripDropDownItem t = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            Bind(t, link);
            t.DropDownOpening += (s, e) => { BarItemLinkCollection.Clear(t.DropDownItems); pm.Fill(t.DropDownItems); };
            t.DropDownItems.Add(new ToolStripMenuItem());
            if (!ActAsDropDown) t.Click += (s, e) => PerformClick(link);
            return t;
        }
    }
    public class BarLargeButtonItem : BarButtonItem { }
    public class BarCheckItem : BarItem
    {
        bool check;
        public bool Checked { get => check; set { if (check == value) return; check = value; CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); Refresh(); } }
        public int GroupIndex { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        internal override void PerformClick(BarItemLink link) { Checked = !Checked; base.PerformClick(link); }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var t = new ToolStripMenuItem();
            Bind(t, link);
            t.Checked = check;
            Updated += (s, e) => t.Checked = check;
            t.Click += (s, e) => PerformClick(link);
            return t;
        }
    }
    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public bool AutoSize { get; set; } = true;
        public bool ShowImageInToolbar { get; set; } = true;
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var t = new ToolStripLabel();
            Bind(t, link);
            t.Click += (s, e) => PerformClick(link);
            return t;
        }
    }
    public class BarHeaderItem : BarStaticItem { }
    public class BarListStringCollection : CollectionBase, IEnumerable<string>
    {
        public string this[int index] { get => (string)List[index]; set => List[index] = value; }
        public int Add(string s) => List.Add(s);
        public void AddRange(string[] items) { foreach (var s in items) List.Add(s); }
        public void AddRange(object[] items) { foreach (var s in items) List.Add(s?.ToString()); }
        public void Remove(string s) => List.Remove(s);
        public bool Contains(string s) => List.Contains(s);
        public int IndexOf(string s) => List.IndexOf(s);
        public void Insert(int index, string s) => List.Insert(index, s);
        public new IEnumerator<string> GetEnumerator() { foreach (string s in List) yield return s; }
    }
    /// <summary>A list of strings shown as sub-items; a click selects one (ItemIndex) and raises ListItemClick.</summary>
    public class BarListItem : BarItem
    {
        public BarListStringCollection Strings { get; } = new BarListStringCollection();
        public int ItemIndex { get; set; } = -1;
        public int DataIndex { get => ItemIndex; set => ItemIndex = value; }
        public DefaultBoolean ShowNavigationHeader { get; set; }
        public bool ShowChecks { get; set; }
        public bool ShowNumbers { get; set; }
        public event ListItemClickEventHandler ListItemClick;
        public void PerformListItemClick(int index)
        {
            ItemIndex = index;
            ListItemClick?.Invoke(this, new ListItemClickEventArgs(this, index));
            base.PerformClick(Links.FirstOrDefault());
        }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            Bind(t, link);
            t.DropDownOpening += (s, e) =>
            {
                t.DropDownItems.Clear();
                for (int i = 0; i < Strings.Count; i++)
                {
                    int index = i;
                    var m = new ToolStripMenuItem(Strings[i]) { Checked = ShowChecks && i == ItemIndex };
                    m.Click += (s2, e2) => PerformListItemClick(index);
                    t.DropDownItems.Add(m);
                }
            };
            t.DropDownItems.Add(new ToolStripMenuItem());
            return t;
        }
    }
    public class BarSubItem : BarItem
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(); }
        public BarSubItem(BarManager manager, string caption) : this() { Manager = manager; Caption = caption; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo => new LinksInfo(ItemLinks);
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public event EventHandler Popup;
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            Bind(t, link);
            t.DropDownOpening += (s, e) => { Popup?.Invoke(this, EventArgs.Empty); BarItemLinkCollection.Clear(t.DropDownItems); BarItemLinkCollection.Fill(ItemLinks, t.DropDownItems, true); };
            t.DropDownItems.Add(new ToolStripMenuItem());
            return t;
        }
    }
    public class BarEditItem : BarItem
    {
        object value;
        public BarEditItem() { }
        public BarEditItem(BarManager manager, XtraEditors.Repository.RepositoryItem edit) { Manager = manager; Edit = edit; }
        public XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public object EditValue { get => value; set { this.value = value; EditValueChanged?.Invoke(this, EventArgs.Empty); Refresh(); } }
        public int EditWidth { get; set; }
        public int EditHeight { get; set; }
        public event EventHandler EditValueChanged, ShowingEditor, ShownEditor, HiddenEditor;
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            // Always a plain ToolStripTextBox whatever kind of repository item Edit holds, unlike
            // DevExpress, which shows the editor of that repository item; typed text is stored
            // back into EditValue as a string when the box loses focus.
            var t = new ToolStripTextBox { Width = EditWidth > 0 ? EditWidth : 100, Text = Edit?.GetDisplayText(value) ?? value?.ToString() };
            t.ToolTipText = Caption;
            t.Leave += (s, e) => { if (t.Text != (value?.ToString() ?? "")) EditValue = t.Text; };
            Updated += (s, e) => { if (!t.Focused) t.Text = Edit?.GetDisplayText(value) ?? value?.ToString(); };
            return t;
        }
    }
    public class BarLinkContainerItem : BarSubItem { }
    public class BarDockingMenuItem : BarSubItem { }
    public class BarMdiChildrenListItem : BarListItem { }
    public class SkinBarSubItem : BarSubItem { }
    public class BarToggleSwitchItem : BarCheckItem { }

    public class BarItemLink
    {
        bool beginGroup, visible = true;
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; this.beginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get => beginGroup; set { beginGroup = value; Updated?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get => visible; set { visible = value; Updated?.Invoke(this, EventArgs.Empty); } }
        public string Caption { get => Item.Caption; set => Item.Caption = value; }
        public bool Enabled => Item.Enabled;
        public bool IsLinkInMenu { get; internal set; }
        public object Data { get; set; }
        /// <summary>
        /// Bounds and ScreenBounds are always empty rectangles in this stub, unlike DevExpress,
        /// which gives the area the link occupies.
        /// </summary>
        public Rectangle Bounds => Rectangle.Empty;
        public Rectangle ScreenBounds => Rectangle.Empty;
        /// <summary>
        /// Does nothing in this stub, whereas DevExpress moves keyboard focus to the link.
        /// </summary>
        public void Focus() { }
        internal event EventHandler Updated;
        // Each kind of item gets the link type of its own name, as callers switch on GetType().Name.
        internal static BarItemLink For(BarItem item, bool beginGroup) => item is BarButtonItem ? new BarButtonItemLink(item, beginGroup) : new BarItemLink(item, beginGroup);
    }
    public class BarButtonItemLink : BarItemLink { internal BarButtonItemLink(BarItem item, bool beginGroup) : base(item, beginGroup) { } }
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        readonly List<BarItemLink> links = new List<BarItemLink>();
        internal event EventHandler Changed;
        public int Count => links.Count;
        public BarItemLink this[int index] => links[index];
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var l = BarItemLink.For(item, beginGroup);
            item.Links.Add(l); links.Add(l); Changed?.Invoke(this, EventArgs.Empty);
            return l;
        }
        /// <summary>
        /// The key tip is ignored in this stub; DevExpress assigns it to the new link for ribbon
        /// key tips.
        /// </summary>
        public BarItemLink Add(BarItem item, string keyTip) => Add(item);
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip) => Add(item, beginGroup);
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItemLink Insert(int index, BarItem item) { var l = BarItemLink.For(item, false); item.Links.Add(l); links.Insert(Math.Min(index, links.Count), l); Changed?.Invoke(this, EventArgs.Empty); return l; }
        public void Remove(BarItemLink link) { links.Remove(link); link.Item.Links.Remove(link); Changed?.Invoke(this, EventArgs.Empty); }
        public void Remove(BarItem item) { foreach (var l in links.Where(l => l.Item == item).ToList()) Remove(l); }
        public void Clear() { foreach (var l in links) l.Item.Links.Remove(l); links.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
        public bool Contains(BarItemLink link) => links.Contains(link);
        public IEnumerator<BarItemLink> GetEnumerator() => links.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => links.GetEnumerator();

        internal static void Clear(ToolStripItemCollection target) { var old = target.Cast<ToolStripItem>().ToList(); target.Clear(); foreach (var i in old) i.Dispose(); }
        internal static void Fill(IEnumerable<BarItemLink> links, ToolStripItemCollection target, bool inMenu)
        {
            foreach (var l in links)
            {
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                l.IsLinkInMenu = inMenu;
                target.Add(l.Item.CreateToolStripItem(l, inMenu));
            }
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup) : this(item, beginGroup) { }
        /// <summary>
        /// Only item and beginGroup are kept. The userDefine flags, key tip, visibility, width and
        /// paint style are dropped, so such links start visible with default width and paint style,
        /// unlike DevExpress, which applies them to the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, BarItemPaintStyle paintStyle) : this(item, beginGroup) { }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4, KeyTip = 8 }
    /// <summary>The designer's LinksPersistInfo: adds its links to the bar.</summary>
    public class LinksInfo
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) links.Add(i.Item, i.BeginGroup); }
        public void Add(LinkPersistInfo info) => links.Add(info.Item, info.BeginGroup);
    }

    public abstract class PopupControl : Component { public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection(); }
    public class PopupMenuBase : PopupControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        ContextMenuStrip menu;
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public string Name { get; set; }
        public int MinWidth { get; set; }
        public bool Visible => menu?.Visible ?? false;
        public LinksInfo LinksPersistInfo => new LinksInfo(ItemLinks);
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup, CloseUp;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() => ItemLinks.Clear();
        internal void Fill(ToolStripItemCollection target) => BarItemLinkCollection.Fill(ItemLinks, target, true);
        public void ShowPopup(Point screenPoint)
        {
            var ce = new CancelEventArgs();
            BeforePopup?.Invoke(this, ce);
            if (ce.Cancel) return;
            menu?.Dispose();
            menu = new ContextMenuStrip { MinimumSize = new Size(MinWidth, 0) };
            Fill(menu.Items);
            menu.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            menu.Show(screenPoint);
        }
        public void ShowPopup(BarManager manager, Point screenPoint) => ShowPopup(screenPoint);
        public void HidePopup() => menu?.Close();
    }
    public class PopupMenu : PopupMenuBase
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public PopupMenu(BarManager manager) { Manager = manager; }
        public bool ShowCaption { get; set; }
        public string MenuCaption { get; set; }
        public bool ShowNavigationHeader { get; set; }
    }
    public class PopupControlContainer : PopupControl
    {
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        /// <summary>
        /// ShowPopup and HidePopup do nothing in this stub, while DevExpress shows and hides the
        /// container's control as a popup.
        /// </summary>
        public void ShowPopup(Point p) { }
        public void HidePopup() { }
    }

    /// <summary>A bar: a tool bar, the main menu or the status bar of a BarManager.</summary>
    public class Bar
    {
        public Bar() { ItemLinks = new BarItemLinkCollection(); }
        public Bar(BarManager manager) : this() { Manager = manager; }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }
        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public int Offset { get; set; }
        public bool Visible { get; set; } = true;
        public bool CanDockStyle { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo => new LinksInfo(ItemLinks);
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarAppearances BarAppearance { get; } = new BarAppearances();
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        /// <summary>
        /// Does nothing here, and Build never reads DockRow or DockCol, so bars are placed only by
        /// dock side, unlike DevExpress, which orders them by row and column.
        /// </summary>
        public void ApplyDockRowCol() { }
        internal ToolStrip Strip { get; set; }
    }
    public class BarAppearances { public AppearanceObject Normal { get; } = new AppearanceObject(); }
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowDelete { get; set; }
        public bool AllowRename { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool DrawSizeGrip { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool RotateWhenVertical { get; set; } = true;
        public bool AutoPopupMode { get; set; }
        public bool DrawBorder { get; set; } = true;
    }
    public class Bars : List<Bar>
    {
        public void AddRange(Bar[] bars) => base.AddRange(bars);
        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
    }
    public class BarManagerItems : List<BarItem>
    {
        readonly BarManager owner;
        internal BarManagerItems(BarManager owner) { this.owner = owner; }
        public new void Add(BarItem item) { item.Manager = owner; base.Add(item); }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
        public BarItem FindById(int id) => this.FirstOrDefault(i => i.Id == id);
    }
    public class BarDockControls : List<BarDockControl>
    {
        public void AddRange(BarDockControl[] c) => base.AddRange(c);
    }

    /// <summary>Puts its bars on its form: each bar is a ToolStrip (MenuStrip, StatusStrip) in the dock control of its side.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        int init;
        public BarManager() { Items = new BarManagerItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Bars Bars { get; } = new Bars();
        public BarManagerItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool ShowFullMenus { get; set; }
        public bool ShowScreenTipsInToolbars { get; set; } = true;
        public bool RightToLeft { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public object Controller { get; set; }
        /// <summary>
        /// Always false in this stub, which has no customization mode; in DevExpress it is true
        /// while the customization window is open.
        /// </summary>
        public bool IsCustomizing => false;
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);
        public void BeginInit() => init++;
        public void EndInit() { if (--init <= 0) { init = 0; Build(); } }
        public void BeginUpdate() => init++;
        public void EndUpdate() => EndInit();
        public void ForceInitialize() => Build();
        public void ForceLinkCreate() => Build();
        public int GetNewItemId() => ++MaxItemId;
        void Build()
        {
            foreach (var bar in Bars)
            {
                if (bar.Strip != null) { bar.Strip.Parent?.Controls.Remove(bar.Strip); BarItemLinkCollection.Clear(bar.Strip.Items); bar.Strip.Dispose(); }
                ToolStrip strip = bar == StatusBar ? new StatusStrip() : bar == MainMenu ? new MenuStrip() : new ToolStrip();
                strip.Text = bar.Text; strip.Visible = bar.Visible;
                // Bars docked None or Standalone end up at the top here, and FloatLocation and
                // FloatSize are never read, unlike DevExpress, which floats such bars or puts them
                // in a standalone dock control.
                var dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                strip.Dock = dock;
                BarItemLinkCollection.Fill(bar.ItemLinks, strip.Items, false);
                bar.ItemLinks.Changed += (s, e) => { BarItemLinkCollection.Clear(strip.Items); BarItemLinkCollection.Fill(bar.ItemLinks, strip.Items, false); };
                bar.Strip = strip;
                var host = DockControls.FirstOrDefault(d => d.Dock == dock);
                if (host != null) { host.Controls.Add(strip); host.Height = dock == DockStyle.Top || dock == DockStyle.Bottom ? Math.Max(host.Height, strip.PreferredSize.Height) : host.Height; host.Width = dock == DockStyle.Left || dock == DockStyle.Right ? strip.PreferredSize.Width : host.Width; }
                else Form?.Controls.Add(strip);
            }
        }
    }

    public class BarDockControl : Panel
    {
        public BarDockControl() { AutoSize = false; }
        public BarManager Manager { get; set; }
        public bool CausesValidationStore { get; set; }
    }
    public class StandaloneBarDockControl : BarDockControl { }

    public class SkinRibbonGalleryBarItem : BarItem
    {
        public Ribbon.RibbonGallery Gallery { get; } = new Ribbon.RibbonGallery();
        public bool RememberLastCommand { get; set; }
    }
    public class SkinPaletteRibbonGalleryBarItem : SkinRibbonGalleryBarItem { }
    public class SkinDropDownButtonItem : BarButtonItem { }
    public class SkinPaletteDropDownButtonItem : BarButtonItem { }
    public class RibbonGalleryBarItem : SkinRibbonGalleryBarItem { }
}

namespace DevExpress.XtraBars.Docking { public class DockManager : Component { public Control Form { get; set; } } }
namespace DevExpress.XtraBars.Docking.Helpers { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraBars.Docking2010 { public class DocumentManager : Component { public ContainerControl MdiParent { get; set; } } }
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraBars.Docking2010.Base
{
    public class BaseMutableList<T> : List<T> { }
}
namespace DevExpress.XtraBars.Frame { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraBars.Styles { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraBars.ToolbarForm { public class ToolbarForm : XtraEditors.XtraForm { } }
