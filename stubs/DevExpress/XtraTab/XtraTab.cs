// Stand-in for DevExpress (DevExpress.XtraTab): only the members SelraRio calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageAndTabControlHeader, InAllTabPagesAndTabControlHeader, InTabControlHeader, InActiveTabPageHeaderAndOnMouseHover }
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
    }

    /// <summary>A page of an XtraTabControl; PageVisible hides its tab.</summary>
    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl Owner;
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public bool PageVisible { get => pageVisible; set { pageVisible = value; Owner?.SyncPages(); } }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public string Tooltip { get => ToolTipText; set => ToolTipText = value; }
        public DefaultBoolean ShowCloseButton { get; set; }
        public XtraTabControl TabControl => Owner;
    }

    /// <summary>All pages of a tab control in order, the hidden ones too.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public int Count => pages.Count;
        public XtraTabPage this[int index] => pages[index];
        public XtraTabPage this[string name] => pages.FirstOrDefault(p => p.Name == name);
        public XtraTabPage Add() { var p = new XtraTabPage(); Add(p); return p; }
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
        public void Add(XtraTabPage page) => Insert(pages.Count, page);
        public void AddRange(XtraTabPage[] items) { foreach (var p in items) Add(p); }
        public void Insert(int index, XtraTabPage page)
        {
            if (page == null || pages.Contains(page)) return;
            pages.Insert(Math.Max(0, Math.Min(index, pages.Count)), page);
            page.Owner = owner;
            owner.SyncPages();
        }
        public void Remove(XtraTabPage page) { if (pages.Remove(page)) { page.Owner = null; owner.TabPagesBase.Remove(page); } }
        public void RemoveAt(int index) => Remove(pages[index]);
        public void Clear() { foreach (var p in pages.ToList()) Remove(p); }
        public int IndexOf(XtraTabPage page) => pages.IndexOf(page);
        public bool Contains(XtraTabPage page) => pages.Contains(page);
        public IEnumerator<XtraTabPage> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    /// <summary>A tab control over the WinForms TabControl, with hidden pages and header buttons.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage current;
        bool syncing;
        readonly FlowLayoutPanel headerButtons = new FlowLayoutPanel { AutoSize = true, Visible = false };
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            CustomHeaderButtons = new Buttons.CustomHeaderButtonCollection(this);
        }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public event ViewInfo.CustomHeaderButtonEventHandler CustomHeaderButtonClick;
        public new XtraTabPageCollection TabPages { get; }
        internal TabPageCollection TabPagesBase => base.TabPages;
        public Buttons.CustomHeaderButtonCollection CustomHeaderButtons { get; }
        /// <summary>
        /// AppearancePage, Appearance and LookAndFeel are kept but never applied here, unlike
        /// DevExpress, which paints the tabs with them.
        /// </summary>
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// Stored only: this stub draws no close buttons on tabs, unlike DevExpress, which shows
        /// them as this mode and a page's ShowCloseButton say.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        /// <summary>
        /// Reads back Default, not False, when Multiline is off, while DevExpress returns the value
        /// that was set.
        /// </summary>
        public DefaultBoolean MultiLine { get => Multiline ? DefaultBoolean.True : DefaultBoolean.Default; set => Multiline = value == DefaultBoolean.True; }
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set { if (value != null && value.PageVisible) SelectedTab = value; } }
        public int SelectedTabPageIndex { get => SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage); set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; } }
        public void BeginInit() { }
        public void EndInit() => SyncPages();
        /// <summary>Shows the visible pages, in order.</summary>
        internal void SyncPages()
        {
            if (syncing) return;
            syncing = true;
            try
            {
                var wanted = TabPages.pages.Where(p => p.PageVisible).ToList();
                foreach (TabPage p in base.TabPages.Cast<TabPage>().ToList()) if (!(p is XtraTabPage x) || !wanted.Contains(x)) base.TabPages.Remove(p);
                for (int i = 0; i < wanted.Count; i++)
                {
                    int at = base.TabPages.IndexOf(wanted[i]);
                    if (at == i) continue;
                    if (at >= 0) base.TabPages.Remove(wanted[i]);
                    base.TabPages.Insert(i, wanted[i]);
                }
            }
            finally { syncing = false; }
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!syncing && e.Control is XtraTabPage p && !TabPages.Contains(p)) { TabPages.pages.Add(p); p.Owner = this; }
        }
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || SelectedPageChanging == null) return;
            var args = new TabPageChangingEventArgs(current, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, args);
            e.Cancel = args.Cancel;
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var prev = current;
            current = SelectedTabPage;
            if (prev != current) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, current));
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); current = SelectedTabPage; }
        internal void RaiseCustomHeaderButtonClick(Buttons.CustomHeaderButton b) => CustomHeaderButtonClick?.Invoke(this, new ViewInfo.CustomHeaderButtonEventArgs(b, SelectedTabPage));
        /// <summary>Header buttons sit in a small strip at the top corner of the control.</summary>
        internal void LayoutHeaderButtons()
        {
            // The button strip is a separate panel added to the parent's controls and placed over
            // the control's top corner, not drawn inside the tab header as in DevExpress.
            if (headerButtons.Parent == null && Parent != null) { Parent.Controls.Add(headerButtons); headerButtons.BringToFront(); }
            headerButtons.Controls.Clear();
            foreach (var b in CustomHeaderButtons)
            {
                // A button with no caption shows its Kind's name as text, where DevExpress draws
                // the predefined glyph of that kind.
                var btn = new Button { Text = string.IsNullOrEmpty(b.Caption) ? b.Kind.ToString() : b.Caption, AutoSize = true, Enabled = b.Enabled, Visible = b.Visible };
                var pressed = b;
                btn.Click += (s, e) => RaiseCustomHeaderButtonClick(pressed);
                headerButtons.Controls.Add(btn);
            }
            headerButtons.Visible = CustomHeaderButtons.Count > 0;
            headerButtons.Location = RightToLeft == RightToLeft.Yes ? new Point(Left, Top) : new Point(Right - headerButtons.Width, Top);
        }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); if (CustomHeaderButtons.Count > 0) LayoutHeaderButtons(); }
        protected override void OnLocationChanged(EventArgs e) { base.OnLocationChanged(e); if (CustomHeaderButtons.Count > 0) LayoutHeaderButtons(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (CustomHeaderButtons != null && CustomHeaderButtons.Count > 0) LayoutHeaderButtons(); }
    }
}

namespace DevExpress.XtraTab.Buttons
{
    public class CustomHeaderButton : XtraEditors.Controls.EditorButton
    {
        public CustomHeaderButton() { }
        public CustomHeaderButton(XtraEditors.Controls.ButtonPredefines kind) : base(kind) { }
        public CustomHeaderButton(XtraEditors.Controls.ButtonPredefines kind, string caption, int width, bool enabled, bool visible, XtraEditors.ImageLocation imageLocation, Image image, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : base(kind, caption, width, enabled, visible, false, imageLocation, image, null, appearance, toolTip, tag, superTip, ToolTipAnchor.Default) { }
        public CustomHeaderButton(XtraEditors.Controls.ButtonPredefines kind, string caption, int width, bool enabled, bool visible, XtraEditors.Controls.EditorButtonImageOptions imageOptions, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip)
            : base(kind, caption, width, enabled, visible, false, imageOptions, null, appearance, null, null, null, toolTip, tag, superTip, ToolTipAnchor.Default) { }
        public CustomHeaderButton(XtraEditors.Controls.ButtonPredefines kind, string caption, int width, bool enabled, bool visible, XtraEditors.Controls.EditorButtonImageOptions imageOptions, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed, SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip)
            : base(kind, caption, width, enabled, visible, false, imageOptions, null, appearance, appearanceHovered, appearancePressed, appearanceDisabled, toolTip, tag, superTip, ToolTipAnchor.Default) { }
    }

    public class CustomHeaderButtonCollection : System.Collections.ObjectModel.Collection<CustomHeaderButton>
    {
        readonly XtraTabControl owner;
        internal CustomHeaderButtonCollection(XtraTabControl owner) { this.owner = owner; }
        public void AddRange(CustomHeaderButton[] buttons) { foreach (var b in buttons) Add(b); }
        protected override void InsertItem(int index, CustomHeaderButton item) { base.InsertItem(index, item); owner.LayoutHeaderButtons(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.LayoutHeaderButtons(); }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class CustomHeaderButtonEventArgs : EventArgs
    {
        public CustomHeaderButtonEventArgs(Buttons.CustomHeaderButton button, XtraTabPage activePage) { Button = button; ActivePage = activePage; }
        public Buttons.CustomHeaderButton Button { get; }
        public XtraTabPage ActivePage { get; }
    }
    public delegate void CustomHeaderButtonEventHandler(object sender, CustomHeaderButtonEventArgs e);
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>Tabbed MDI for a form: the stand-in keeps plain MDI (children open inside MdiParent),
    /// the parent being made an MDI container.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        Form mdiParent;
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }
        public Form MdiParent { get => mdiParent; set { mdiParent = value; if (value != null && !value.IsMdiContainer) value.IsMdiContainer = true; } }
        /// <summary>
        /// Appearance and ClosePageButtonShowMode are kept but unused, as no tabs are drawn for the
        /// MDI children here, unlike DevExpress.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
