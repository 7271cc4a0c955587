// Stand-in for DevExpress (XtraBars.Navigation): only the members SelraRio calls.
// Page hosts show one page at a time; a strip of buttons (one per page) selects the page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Base;

namespace DevExpress.XtraBars.Navigation
{
    public enum ItemShowMode { Default, Image, Text, ImageAndText, ImageOrText }
    public enum NavigationPaneState { Default, Expanded, Collapsed }

    public interface IBaseNavigationPageProperties
    {
        ItemShowMode ShowMode { get; set; }
        bool AllowHtmlDraw { get; set; }
        bool ShowExpandButton { get; set; }
        bool ShowCollapseButton { get; set; }
    }
    public class NavigationPageProperties : IBaseNavigationPageProperties
    {
        public ItemShowMode ShowMode { get; set; }
        public bool AllowHtmlDraw { get; set; }
        public bool ShowExpandButton { get; set; } = true;
        public bool ShowCollapseButton { get; set; } = true;
        public bool AllowBorderColorBlending { get; set; }
    }

    public class NavigationPageBase : Panel, INavigationPageBase
    {
        string caption;
        bool pageVisible = true;
        public string Caption { get => caption; set { caption = value; Host?.Invalidate(true); } }
        public string PageText { get; set; }
        public Padding BackgroundPadding { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public IBaseNavigationPageProperties Properties { get; } = new NavigationPageProperties();
        public IBaseNavigationPageProperties PageProperties => Properties;
        public ItemShowMode ItemShowMode { get => Properties.ShowMode; set => Properties.ShowMode = value; }
        public bool PageVisible { get => pageVisible; set { pageVisible = value; Host?.Rebuild(); } }
        public string ToolTip { get; set; }
        public object CustomHeaderButtons { get; set; }
        internal NavigationPageHost Host => Parent as NavigationPageHost;
        internal string HeaderText => !string.IsNullOrEmpty(Caption) ? Caption : !string.IsNullOrEmpty(PageText) ? PageText : Text;
    }
    public class NavigationPage : NavigationPageBase { }
    public class TabNavigationPage : NavigationPageBase { }

    public class NavigationPageCollection : BaseMutableList<NavigationPageBase>
    {
        readonly NavigationPageHost owner;
        internal NavigationPageCollection(NavigationPageHost owner) { this.owner = owner; }
        public new void Add(NavigationPageBase page) { base.Add(page); owner.Adopt(page); }
        public new void AddRange(IEnumerable<NavigationPageBase> pages) { foreach (var p in pages) Add(p); }
        public new void Remove(NavigationPageBase page) { base.Remove(page); owner.Rebuild(); }
    }

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);
    public class SelectedPageChangingEventArgs : CancelEventArgs
    {
        public SelectedPageChangingEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; set; }
    }
    public delegate void SelectedPageChangingEventHandler(object sender, SelectedPageChangingEventArgs e);
    public class SelectedPageIndexChangedEventArgs : EventArgs
    {
        public SelectedPageIndexChangedEventArgs(int oldIndex, int index) { OldPageIndex = oldIndex; PageIndex = index; }
        public int OldPageIndex { get; }
        public int PageIndex { get; }
    }
    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(NavigationPaneState oldState, NavigationPaneState state) { OldState = oldState; State = state; }
        public NavigationPaneState OldState { get; }
        public NavigationPaneState State { get; }
    }
    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs e);
    /// <summary>The pages' common face in the event args (the pages themselves).</summary>
    public interface INavigationPageBase { string Caption { get; set; } string Name { get; set; } }

    public class TransitionAnimationProperties
    {
        public int FrameCount { get; set; }
        public int FrameInterval { get; set; }
    }

    /// <summary>Hosts pages: one is shown; the header strip lists the visible pages.</summary>
    public abstract class NavigationPageHost : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() => Rebuild();
        readonly ToolStrip header = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        NavigationPageBase selected;
        protected NavigationPageHost(bool headers, bool vertical)
        {
            Pages = new NavigationPageCollection(this);
            if (!headers) return;
            header.Dock = vertical ? DockStyle.Left : DockStyle.Top;
            if (vertical) header.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            Controls.Add(header);
        }
        public NavigationPageCollection Pages { get; }
        public Size RegularSize { get; set; }
        public TransitionAnimationProperties TransitionAnimationProperties { get; } = new TransitionAnimationProperties();
        /// <summary>
        /// Stored but never read, like TransitionAnimationProperties and TransitionType: this stub
        /// switches pages at once, whereas a DevExpress NavigationFrame can animate the change from
        /// one page to the next.
        /// </summary>
        public DefaultBoolean AllowTransitionAnimation { get; set; }
        public Utils.Animation.Transitions TransitionType { get; set; }
        public event SelectedPageChangedEventHandler SelectedPageChanged;
        public event SelectedPageChangingEventHandler SelectedPageChanging;
        public event EventHandler<SelectedPageIndexChangedEventArgs> SelectedPageIndexChanged;
        public NavigationPageBase SelectedPage
        {
            get => selected;
            set
            {
                if (value == selected) return;
                var ce = new SelectedPageChangingEventArgs(selected, value);
                SelectedPageChanging?.Invoke(this, ce);
                if (ce.Cancel) return;
                value = ce.Page;
                var old = selected; int oldIndex = SelectedPageIndex;
                selected = value;
                if (value != null) Adopt(value);
                ShowSelected();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, value));
                SelectedPageIndexChanged?.Invoke(this, new SelectedPageIndexChangedEventArgs(oldIndex, SelectedPageIndex));
            }
        }
        public int SelectedPageIndex { get => selected == null ? -1 : Pages.IndexOf(selected); set => SelectedPage = value >= 0 && value < Pages.Count ? Pages[value] : null; }
                public void SelectNextPage() { if (SelectedPageIndex < Pages.Count - 1) SelectedPageIndex++; }
        public void SelectPrevPage() { if (SelectedPageIndex > 0) SelectedPageIndex--; }

        internal void Adopt(NavigationPageBase page)
        {
            if (page.Parent != this) Controls.Add(page);
            page.Dock = DockStyle.Fill;
            if (!Pages.Contains(page)) Pages.Add(page);
            Rebuild();
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavigationPageBase p) { p.Dock = DockStyle.Fill; p.Visible = p == selected; header.SendToBack(); }
        }
        internal void Rebuild()
        {
            header.Items.Clear();
            foreach (var p in Pages.Where(p => p.PageVisible))
            {
                var b = new ToolStripButton(p.HeaderText, p.ImageOptions.Image) { Checked = p == selected, Tag = p, ToolTipText = p.ToolTip };
                b.Click += (s, e) => OnHeaderClick(p);
                header.Items.Add(b);
            }
            ShowSelected();
        }
        protected virtual void OnHeaderClick(NavigationPageBase page) => SelectedPage = page;
        protected virtual void ShowSelected()
        {
            foreach (var p in Pages) p.Visible = p == selected && PageAreaVisible;
            foreach (ToolStripItem b in header.Items) if (b is ToolStripButton tb) tb.Checked = tb.Tag == selected;
            selected?.BringToFront();
        }
        protected virtual bool PageAreaVisible => true;
        protected int HeaderWidth => header.PreferredSize.Width;
    }

    public class NavigationPane : NavigationFrame
    {
        NavigationPaneState state;
        public NavigationPane() : base(true, true) { }
        public IBaseNavigationPageProperties PageProperties { get; } = new NavigationPageProperties();
        /// <summary>
        /// Stored but never read: this stub gives the pane no edge the user can drag, so its width
        /// changes only through State and RegularSize, whereas DevExpress lets the user resize the
        /// pane when this is true.
        /// </summary>
        public bool AllowResize { get; set; } = true;
        public bool DisableLiveResize { get; set; }
        public Orientation ItemOrientation { get; set; }
        public int OverlayResizeZoneThickness { get; set; }
        /// <summary>
        /// Stored but never read: the header buttons always carry each page's ToolTip, whereas
        /// DevExpress shows no page tooltips when this is false.
        /// </summary>
        public bool ShowToolTips { get; set; } = true;
        public event StateChangedEventHandler StateChanged;
        public NavigationPaneState State
        {
            get => state;
            set
            {
                if (state == value) return;
                var old = state; state = value;
                if (value == NavigationPaneState.Collapsed) Width = HeaderWidth + 2;
                else if (RegularSize.Width > 0) Width = RegularSize.Width;
                ShowSelected();
                StateChanged?.Invoke(this, new StateChangedEventArgs(old, value));
            }
        }
        protected override bool PageAreaVisible => state != NavigationPaneState.Collapsed;
        protected override void OnHeaderClick(NavigationPageBase page)
        {
            if (page == SelectedPage && PageProperties.ShowExpandButton) State = State == NavigationPaneState.Collapsed ? NavigationPaneState.Default : NavigationPaneState.Collapsed;
            else { SelectedPage = page; if (State == NavigationPaneState.Collapsed) State = NavigationPaneState.Default; }
        }
    }
    public class TabPane : NavigationPageHost
    {
        public TabPane() : base(true, false) { }
        public IBaseNavigationPageProperties PageProperties { get; } = new NavigationPageProperties();
        public bool AllowCollapse { get; set; }
    }
    public class NavigationFrame : NavigationPageHost
    {
        public NavigationFrame() : base(false, false) { }
        protected NavigationFrame(bool header, bool vertical) : base(header, vertical) { }
    }

}
