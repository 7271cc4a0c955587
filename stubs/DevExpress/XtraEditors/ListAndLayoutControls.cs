// Stand-in for DevExpress (DevExpress.XtraEditors: list boxes, split containers, color pick, small controls): only the members SelraRio calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    [AttributeUsage(AttributeTargets.All)]
    public class DXCategoryAttribute : CategoryAttribute
    {
        public DXCategoryAttribute(string category) : base(category) { }
    }

    /// <summary>A list over DataSource (DisplayMember/ValueMember) or over its own Items.</summary>
    public class BaseListBoxControl : BaseStyleControl, ISearchControlClient
    {
        protected readonly ListBox list;
        /// <summary>Indices (rows or items) shown in the list, in order; a search filter hides the others.</summary>
        protected readonly List<int> shown = new List<int>();
        string findText = "";
        object dataSource;
        string displayMember = "", valueMember = "";
        ListSource source;
        public BaseListBoxControl()
        {
            list = CreateList();
            list.Dock = DockStyle.Fill;
            list.IntegralHeight = false;
            list.SelectedIndexChanged += (s, e) => { if (refreshing) return; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); SelectedValueChanged?.Invoke(this, EventArgs.Empty); };
            ForwardEvents(list);
            Controls.Add(list);
            Size = new Size(120, 95);
        }
        protected virtual ListBox CreateList() => new ListBox();
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public object DataSource { get => dataSource; set { dataSource = value; source = null; OnDataSourceReset(); RefreshItems(); } }
        protected virtual void OnDataSourceReset() { }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; RefreshItems(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; } }
        public bool MultiColumn { get => list.MultiColumn; set => list.MultiColumn = value; }
        public SelectionMode SelectionMode { get => list.SelectionMode; set => list.SelectionMode = value; }
        public bool FormattingEnabled { get => list.FormattingEnabled; set => list.FormattingEnabled = value; }
        internal ListSource Source => source ?? (source = new ListSource(dataSource));
        protected bool Bound => dataSource != null;
        /// <summary>Count of rows (bound) or items.</summary>
        public int ItemCount => Bound ? Source.Count : UnboundCount;
        protected virtual int UnboundCount => 0;
        protected virtual object UnboundItem(int index) => null;
        protected virtual object UnboundValue(int index) => UnboundItem(index);
        public int SelectedIndex { get => list.SelectedIndex < 0 || list.SelectedIndex >= shown.Count ? -1 : shown[list.SelectedIndex]; set => list.SelectedIndex = shown.IndexOf(value); }
        public object SelectedItem { get => SelectedIndex < 0 ? null : GetItem(SelectedIndex); set { for (int i = 0; i < ItemCount; i++) if (Equals(GetItem(i), value)) { SelectedIndex = i; return; } } }
        public object SelectedValue { get => SelectedIndex < 0 ? null : GetItemValue(SelectedIndex); set { for (int i = 0; i < ItemCount; i++) if (ListSource.ValuesEqual(GetItemValue(i), value)) { SelectedIndex = i; return; } SelectedIndex = -1; } }
        public int[] SelectedIndices => list.SelectedIndices.Cast<int>().Where(k => k < shown.Count).Select(k => shown[k]).ToArray();
        /// <summary>Shows only the rows or items whose text contains the search text.</summary>
        public void ApplyFindFilter(string text) { findText = text ?? ""; RefreshItems(); }
        public object GetItem(int index) => index < 0 || index >= ItemCount ? null : Bound ? Source[index] : UnboundItem(index);
        public object GetItemValue(int index) => index < 0 || index >= ItemCount ? null : Bound ? (valueMember.Length > 0 ? Source.GetValue(index, valueMember) : Source[index]) : UnboundValue(index);
        public string GetItemText(int index)
        {
            if (index < 0 || index >= ItemCount) return "";
            if (!Bound) return UnboundItem(index)?.ToString() ?? "";
            var v = displayMember.Length > 0 ? Source.GetValue(index, displayMember) : Source[index];
            return v == null || v is DBNull ? "" : v.ToString();
        }
        /// <summary>Shows the rows or items again.</summary>
        protected internal virtual void RefreshItems()
        {
            if (list == null || shown == null) return;
            source = null;
            refreshing = true;
            int selected = SelectedIndex;
            list.BeginUpdate();
            list.Items.Clear();
            shown.Clear();
            for (int i = 0; i < ItemCount; i++)
            {
                var text = GetItemText(i);
                if (findText.Length > 0 && text.IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) < 0) continue;
                shown.Add(i);
                list.Items.Add(text);
            }
            if (list.SelectionMode != SelectionMode.None) list.SelectedIndex = shown.IndexOf(selected);
            list.EndUpdate();
            refreshing = false;
        }
        bool refreshing;
        public override void Refresh() { RefreshItems(); base.Refresh(); }
        public void BeginUpdate() => list.BeginUpdate();
        public void EndUpdate() => list.EndUpdate();
    }

    /// <summary>A list of check boxes; CheckedItems are the checked rows (bound) or items.</summary>
    public class BaseCheckedListBoxControl : BaseListBoxControl
    {
        readonly List<CheckState> states = new List<CheckState>();
        bool syncing;
        public BaseCheckedListBoxControl()
        {
            Items.CollectionChanged += (s, e) => { if (!Bound) RefreshItems(); };
            CheckedList.ItemCheck += OnInnerItemCheck;
        }
        protected override ListBox CreateList() => new CheckedListBox { CheckOnClick = false };
        protected override void OnDataSourceReset() => states?.Clear();
        CheckedListBox CheckedList => (CheckedListBox)list;
        public event Controls.ItemCheckEventHandler ItemCheck;
        public event ItemCheckingEventHandler ItemChecking;
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public bool CheckOnClick { get => CheckedList.CheckOnClick; set => CheckedList.CheckOnClick = value; }
        public string CheckMember { get; set; } = "";
        protected override int UnboundCount => Items.Count;
        protected override object UnboundItem(int index) => Items[index];
        protected override object UnboundValue(int index) => Items[index].Value;
        /// <summary>Checked rows of the data source, or the checked items.</summary>
        public IList CheckedItems { get { var l = new ArrayList(); for (int i = 0; i < ItemCount; i++) if (GetState(i) == CheckState.Checked) l.Add(GetItem(i)); return l; } }
        public int CheckedItemsCount => Enumerable.Range(0, ItemCount).Count(i => GetState(i) == CheckState.Checked);
        public void SetItemChecked(int index, bool value) => SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked);
        public void SetItemCheckState(int index, CheckState state)
        {
            if (index < 0 || index >= ItemCount || GetState(index) == state) return;
            var checking = new ItemCheckingEventArgs(index, state, GetState(index));
            ItemChecking?.Invoke(this, checking);
            if (checking.Cancel) { Show(index); return; }
            SetState(index, checking.NewValue);
            Show(index);
            ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(index, checking.NewValue));
        }
        public void CheckAll() { for (int i = 0; i < ItemCount; i++) SetItemChecked(i, true); }
        CheckState GetState(int index)
        {
            if (!Bound) return index >= 0 && index < Items.Count ? Items[index].CheckState : CheckState.Unchecked;
            if (CheckMember.Length > 0) { var v = Source.GetValue(index, CheckMember); return v is bool b && b ? CheckState.Checked : CheckState.Unchecked; }
            return index >= 0 && index < states.Count ? states[index] : CheckState.Unchecked;
        }
        void SetState(int index, CheckState state)
        {
            if (!Bound) { Items[index].SetState(state); return; }
            if (CheckMember.Length > 0) { Source.SetValue(index, CheckMember, state == CheckState.Checked); return; }
            while (states.Count <= index) states.Add(CheckState.Unchecked);
            states[index] = state;
        }
        void Show(int index) { int k = shown.IndexOf(index); if (k >= 0 && k < CheckedList.Items.Count) { syncing = true; CheckedList.SetItemCheckState(k, GetState(index)); syncing = false; } }
        void OnInnerItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (syncing || e.Index < 0 || e.Index >= shown.Count) return;
            int index = shown[e.Index];
            var checking = new ItemCheckingEventArgs(index, e.NewValue, GetState(index));
            ItemChecking?.Invoke(this, checking);
            if (checking.Cancel) { e.NewValue = e.CurrentValue; return; }
            e.NewValue = checking.NewValue;
            SetState(index, checking.NewValue);
            ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(index, checking.NewValue));
        }
        protected internal override void RefreshItems()
        {
            if (list == null || states == null) return;
            base.RefreshItems();
            syncing = true;
            for (int k = 0; k < CheckedList.Items.Count && k < shown.Count; k++) CheckedList.SetItemCheckState(k, GetState(shown[k]));
            syncing = false;
        }
    }

    public class CheckedListBoxControl : BaseCheckedListBoxControl { }

    public class ImageListBoxItemCollection : System.Collections.ObjectModel.Collection<ImageListBoxItem>
    {
        internal event EventHandler CollectionChanged;
        public void AddRange(ImageListBoxItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, ImageListBoxItem item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class ImageListBoxControl : BaseListBoxControl
    {
        public ImageListBoxControl() { Items.CollectionChanged += (s, e) => RefreshItems(); }
        public ImageListBoxItemCollection Items { get; } = new ImageListBoxItemCollection();
        /// <summary>
        /// ImageList is stored only; RefreshItems adds each item to the inner ListBox as plain
        /// text, so no images are shown, unlike the DevExpress ImageListBoxControl.
        /// </summary>
        public object ImageList { get; set; }
        protected override int UnboundCount => Items.Count;
        protected override object UnboundItem(int index) => Items[index];
        protected override object UnboundValue(int index) => Items[index].Value;
    }

    // Split containers --------------------------------------------------------------------------------------
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        /// <summary>
        /// MinSize is only stored in this stub, so the splitter can shrink either panel to nothing,
        /// unlike DevExpress, which stops the splitter at each panel's MinSize.
        /// </summary>
        public int MinSize { get; set; }
        public void BeginInit() { } public void EndInit() { }
        public bool ShowCaption { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
    }

    public class SplitGroupPanelCollapsingEventArgs : CancelEventArgs
    {
        public SplitGroupPanelCollapsingEventArgs(bool collapsing) { Collapsing = collapsing; }
        public bool Collapsing { get; }
    }
    public delegate void SplitGroupPanelCollapsingEventHandler(object sender, SplitGroupPanelCollapsingEventArgs e);
    public class SplitGroupPanelCollapsedEventArgs : EventArgs
    {
        public SplitGroupPanelCollapsedEventArgs(bool collapsed) { Collapsed = collapsed; }
        public bool Collapsed { get; }
    }
    public delegate void SplitGroupPanelCollapsedEventHandler(object sender, SplitGroupPanelCollapsedEventArgs e);

    /// <summary>Two panels with a splitter between them; CollapsePanel may be folded away.</summary>
    public class SplitContainerControl : BaseControl
    {
        readonly Splitter splitter = new Splitter { Width = 6 };
        bool horizontal = true, collapsed, layingOut;
        int position = 100;
        SplitCollapsePanel collapsePanel;
        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel(); Panel2 = new SplitGroupPanel();
            splitter.SplitterMoved += (s, e) =>
            {
                if (layingOut) return;
                var p = FixedPanel == SplitFixedPanel.Panel2 ? Panel2 : Panel1;
                position = Horizontal ? p.Width : p.Height;
                SplitterMoved?.Invoke(this, EventArgs.Empty);
            };
            splitter.DoubleClick += (s, e) => { if (collapsePanel != SplitCollapsePanel.None) Collapsed = !Collapsed; };
            Controls.Add(Panel2); Controls.Add(splitter); Controls.Add(Panel1);
            Size = new Size(200, 100);
            Arrange();
        }
        public event EventHandler SplitterMoved;
        public event EventHandler SplitterPositionChanged;
        public event SplitGroupPanelCollapsingEventHandler SplitGroupPanelCollapsing;
        public event SplitGroupPanelCollapsedEventHandler SplitGroupPanelCollapsed;
        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        /// <summary>
        /// BorderStyle and ShowSplitGlyph are stored but never drawn in this stub, whereas
        /// DevExpress paints the border and the glyph on the splitter.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public bool Horizontal { get => horizontal; set { horizontal = value; Arrange(); } }
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        public SplitFixedPanel FixedPanel { get => fixedPanel; set { fixedPanel = value; Arrange(); } }
        public SplitCollapsePanel CollapsePanel { get => collapsePanel; set => collapsePanel = value; }
        public bool IsSplitterFixed { get => !splitter.Enabled; set => splitter.Enabled = !value; }
        public DefaultBoolean ShowSplitGlyph { get; set; }
        public int SplitterPosition { get => position; set { position = value; Arrange(); SplitterPositionChanged?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// Setting PanelVisibility does not call Arrange in this stub. It takes effect only at the
        /// next Arrange: a change to Horizontal, FixedPanel, SplitterPosition, Collapsed or
        /// RightToLeft, or EndInit. DevExpress hides the panel as soon as the property is set.
        /// </summary>
        public SplitPanelVisibility PanelVisibility { get; set; }
        public bool Collapsed
        {
            get => collapsed;
            set
            {
                if (collapsed == value) return;
                var e = new SplitGroupPanelCollapsingEventArgs(value);
                SplitGroupPanelCollapsing?.Invoke(this, e);
                if (e.Cancel) return;
                collapsed = value;
                Arrange();
                SplitGroupPanelCollapsed?.Invoke(this, new SplitGroupPanelCollapsedEventArgs(value));
            }
        }
        /// <summary>Docks the panels for the orientation, position and collapsed state.</summary>
        void Arrange()
        {
            if (Panel1 == null || Panel2 == null) return;
            layingOut = true;
            SuspendLayout();
            // The fixed panel is docked at its side with SplitterPosition as its size; the other fills the rest.
            bool rtl = RightToLeft == RightToLeft.Yes, fixed2 = FixedPanel == SplitFixedPanel.Panel2;
            var first = horizontal ? (rtl ? DockStyle.Right : DockStyle.Left) : DockStyle.Top;
            var last = horizontal ? (rtl ? DockStyle.Left : DockStyle.Right) : DockStyle.Bottom;
            var fixedPanel = fixed2 ? Panel2 : Panel1;
            var freePanel = fixed2 ? Panel1 : Panel2;
            fixedPanel.Dock = fixed2 ? last : first;
            splitter.Dock = fixedPanel.Dock;
            if (horizontal) fixedPanel.Width = Math.Max(0, position); else fixedPanel.Height = Math.Max(0, position);
            freePanel.Dock = DockStyle.Fill;
            Controls.SetChildIndex(freePanel, 0); Controls.SetChildIndex(splitter, 1); Controls.SetChildIndex(fixedPanel, 2);
            bool hide1 = collapsed && collapsePanel == SplitCollapsePanel.Panel1, hide2 = collapsed && collapsePanel == SplitCollapsePanel.Panel2;
            bool show1 = !hide1 && PanelVisibility != SplitPanelVisibility.Panel2, show2 = !hide2 && PanelVisibility != SplitPanelVisibility.Panel1;
            Panel1.Visible = show1;
            Panel2.Visible = show2;
            if (!(fixed2 ? show1 : show2)) fixedPanel.Dock = DockStyle.Fill;
            splitter.Visible = show1 && show2;
            ResumeLayout(true);
            layingOut = false;
        }
        public override void EndInit() { base.EndInit(); Arrange(); }
        protected override void OnRightToLeftChanged(EventArgs e) { base.OnRightToLeftChanged(e); Arrange(); }
    }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class SplitterControl : Splitter
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SeparatorControl : BaseControl
    {
        public SeparatorControl() { SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true); TabStop = false; Size = new Size(150, 20); }
        public Color LineColor { get; set; } = SystemColors.ControlDark;
        public int LineThickness { get; set; } = 1;
        public Orientation LineOrientation { get; set; } = Orientation.Horizontal;
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var p = new Pen(LineColor, LineThickness))
                if (LineOrientation == Orientation.Horizontal) e.Graphics.DrawLine(p, 0, Height / 2, Width, Height / 2);
                else e.Graphics.DrawLine(p, Width / 2, 0, Width / 2, Height);
        }
    }

    // Search control -----------------------------------------------------------------------------------------
    /// <summary>What a search box filters (a grid view implements it).</summary>
    public interface ISearchControlClient
    {
        void ApplyFindFilter(string text);
    }

    public class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
        public ISearchControlClient Client { get; set; }
        public Data.Filtering.FilterCondition FilterCondition { get; set; }
        public bool ShowClearButton { get; set; } = true;
        public int FindDelay { get; set; } = 1000;
    }

    /// <summary>A search box: the typed text is handed to its Client as a find filter.</summary>
    public class SearchControl : ButtonEdit
    {
        /// <summary>
        /// The client is filtered on every text change, and FindDelay is ignored in this stub. The
        /// DevExpress SearchControl waits FindDelay milliseconds after the last keystroke before it
        /// filters.
        /// </summary>
        public SearchControl() { TextChanged += (s, e) => Client?.ApplyFindFilter(Text); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchControl();
        public new RepositoryItemSearchControl Properties => (RepositoryItemSearchControl)base.Properties;
        public ISearchControlClient Client { get => Properties.Client; set => Properties.Client = value; }
        public void ClearFilter() { Text = ""; Client?.ApplyFindFilter(""); }
    }

    // Step progress bar --------------------------------------------------------------------------------------
    public enum StepProgressBarItemState { Inactive, Active }

    public class StepProgressBarItemContentBlock
    {
        public string Caption { get; set; } = "";
        public string Description { get; set; } = "";
    }
    public class StepProgressBarIndicatorOptions
    {
        public ImageOptions ActiveStateImageOptions { get; } = new ImageOptions();
        public ImageOptions InactiveStateImageOptions { get; } = new ImageOptions();
    }
    public class StepProgressBarItemOptions
    {
        public StepProgressBarIndicatorOptions Indicator { get; } = new StepProgressBarIndicatorOptions();
    }

    public class StepProgressBarItem
    {
        public StepProgressBarItem() { }
        public StepProgressBarItem(string caption) { ContentBlock2.Caption = caption; }
        internal StepProgressBar Owner;
        StepProgressBarItemState state;
        public string Name { get; set; } = "";
        public StepProgressBarItemContentBlock ContentBlock2 { get; } = new StepProgressBarItemContentBlock();
        public StepProgressBarItemOptions Options { get; } = new StepProgressBarItemOptions();
        public StepProgressBarItemState State { get => state; set { state = value; Owner?.Invalidate(); } }
    }

    public class StepProgressBarItemCollection : System.Collections.ObjectModel.Collection<StepProgressBarItem>
    {
        readonly StepProgressBar owner;
        internal StepProgressBarItemCollection(StepProgressBar owner) { this.owner = owner; }
        public void AddRange(StepProgressBarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, StepProgressBarItem item) { base.InsertItem(index, item); item.Owner = owner; owner.Invalidate(); }
    }

    /// <summary>Steps drawn in a row; the active ones are filled.</summary>
    public class StepProgressBar : BaseControl
    {
        public StepProgressBar() { Items = new StepProgressBarItemCollection(this); SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true); }
        public StepProgressBarItemCollection Items { get; }
        /// <summary>
        /// IndentBetweenItems, IndicatorToContentBlockDistance and Orientation are stored only.
        /// OnPaint always lays the steps out in one row of equal widths, draws only Caption and not
        /// Description, and ignores the indicator image options. DevExpress's StepProgressBar can
        /// also run vertically and spaces items by these values.
        /// </summary>
        public int IndentBetweenItems { get; set; }
        public int IndicatorToContentBlockDistance { get; set; }
        public Orientation Orientation { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Items.Count == 0) return;
            int w = Width / Items.Count;
            for (int i = 0; i < Items.Count; i++)
            {
                int x = RightToLeft == RightToLeft.Yes ? Width - (i + 1) * w : i * w;
                var dot = new Rectangle(x + w / 2 - 8, 4, 16, 16);
                using (var b = new SolidBrush(Items[i].State == StepProgressBarItemState.Active ? SystemColors.Highlight : SystemColors.ControlDark)) e.Graphics.FillEllipse(b, dot);
                TextRenderer.DrawText(e.Graphics, Items[i].ContentBlock2.Caption, Font, new Rectangle(x, 24, w, Height - 24), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak);
            }
        }
    }

    // Zoom track bar -----------------------------------------------------------------------------------------
    public class RepositoryItemZoomTrackBar : RepositoryItem
    {
        public int Maximum { get; set; } = 100;
        public int Minimum { get; set; }
        /// <summary>
        /// SnapToMiddle, Middle and SmallChange are stored only. The inner TrackBar keeps its own
        /// SmallChange and never snaps to a middle value, unlike the DevExpress zoom track bar,
        /// which uses these settings.
        /// </summary>
        public int SnapToMiddle { get; set; }
        public int Middle { get; set; }
        public int SmallChange { get; set; } = 1;
    }

    /// <summary>A track bar; EditValue is its position.</summary>
    public class ZoomTrackBarControl : BaseEdit
    {
        readonly TrackBar bar = new TrackBar { Dock = DockStyle.Fill, TickStyle = TickStyle.None };
        public ZoomTrackBarControl() { bar.ValueChanged += (s, e) => { if (!UpdatingDisplay) ChangeEditValue(bar.Value, true); }; Controls.Add(bar); base.EditValue = 0; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemZoomTrackBar();
        public new RepositoryItemZoomTrackBar Properties => (RepositoryItemZoomTrackBar)base.Properties;
        public int Value { get => Convert.ToInt32(EditValue ?? 0); set => EditValue = value; }
        protected override void UpdateDisplayCore()
        {
            if (bar == null) return;
            bar.Minimum = Properties.Minimum; bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            int v; try { v = Convert.ToInt32(EditValue ?? 0); } catch (Exception) { v = 0; }
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, v));
        }
    }

    // Color pick edit ----------------------------------------------------------------------------------------
    public enum ColorTooltipFormat { Argb, Hex }
    public enum ShowTabs { All, RGBModel, HSBModel }

    public class ColorPickDialogShowingEventArgs : EventArgs
    {
        public ColorPickDialogShowingEventArgs(Form form) { Form = form; }
        public Form Form { get; }
    }
    public class ColorPickDialogClosedEventArgs : EventArgs
    {
        public ColorPickDialogClosedEventArgs(Form form, DialogResult result) { Form = form; Result = result; }
        public Form Form { get; }
        public DialogResult Result { get; }
    }

    public class ColorDialogOptions
    {
        public bool AllowTransparency { get; set; } = true;
        public ShowTabs ShowTabs { get; set; }
    }

    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        public List<Color> RecentColors { get; } = new List<Color>();
        public ColorTooltipFormat ColorTooltipFormat { get; set; }
        public ColorTooltipFormat TooltipFormat { get; set; }
        public ColorDialogOptions ColorDialogOptions { get; } = new ColorDialogOptions();
        /// <summary>The colour the Automatic button gives.</summary>
        public Color AutomaticColor { get; set; } = Color.Black;
        public bool ShowAutomaticButton { get; set; } = true;
        /// <summary>
        /// ShowSystemColors, ShowWebColors, both tooltip formats, CloseUpKey and ColorDialogOptions
        /// are stored only in this stub. The drop-down always shows the same fixed grid, and the
        /// dialog always shows its single RGB tab, whereas DevExpress shows or hides system and web
        /// colour tabs and HSB and alpha controls by these options.
        /// </summary>
        public bool ShowSystemColors { get; set; } = true;
        public bool ShowWebColors { get; set; } = true;
        /// <summary>EditValue holds the colour's ARGB number instead of the Color.</summary>
        public bool StoreColorAsInteger { get; set; }
        public KeyShortcut CloseUpKey { get; set; } = KeyShortcut.Empty;
    }

    /// <summary>A colour editor: a drop-down of colours and a "more colours" dialog; EditValue is a Color (its ARGB number with StoreColorAsInteger).</summary>
    public class ColorPickEdit : PopupBaseEdit
    {
        Form popup;
        readonly GlyphButton arrow = new GlyphButton { Text = "v", Dock = DockStyle.Right };
        public ColorPickEdit()
        {
            base.EditValue = Color.Empty;
            textBox.ReadOnly = true;
            arrow.Click += (s, e) => ShowPopup();
            Controls.Add(arrow);
            textBox.BringToFront();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorPickEdit();
        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
        public event EventHandler<ColorPickDialogShowingEventArgs> ColorPickDialogShowing;
        public event EventHandler<ColorPickDialogClosedEventArgs> ColorPickDialogClosed;
        public override object EditValue { get => Properties.StoreColorAsInteger && base.EditValue is Color c ? c.ToArgb() : base.EditValue; set => base.EditValue = value; }
        public Color Color { get => base.EditValue is Color c ? c : base.EditValue is int i ? Color.FromArgb(i) : Color.Empty; set => EditValue = ValueOf(value); }
        object ValueOf(Color c) => Properties.StoreColorAsInteger ? (object)c.ToArgb() : c;
        /// <summary>The drop-down form; its first control holds the colour grid (InnerColorPickControl).</summary>
        protected Form GetPopupEditForm()
        {
            if (popup != null) return popup;
            popup = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Size = new Size(180, 170) };
            var outer = new Panel { Dock = DockStyle.Fill };
            var inner = new Panel { Dock = DockStyle.Fill };
            var pick = new ColorPick.Picker.InnerColorPickControl { Dock = DockStyle.Fill };
            pick.ColorChosen += (s, c) => { popup.Hide(); ChangeEditValue(ValueOf(c.IsEmpty ? Properties.AutomaticColor : c), true); UpdateDisplay(); };
            pick.MoreClicked += (s, e) => { popup.Hide(); ShowColorDialog(); };
            inner.Controls.Add(pick); outer.Controls.Add(inner); popup.Controls.Add(outer);
            popup.Deactivate += (s, e) => { popup.Hide(); Properties.RaiseClosed(this, PopupCloseMode.Normal); };
            return popup;
        }
        public override void ShowPopup()
        {
            if (ReadOnly) return;
            var f = GetPopupEditForm();
            var pick = (ColorPick.Picker.InnerColorPickControl)f.Controls[0].Controls[0].Controls[0];
            pick.SelectedColor = Color;
            pick.ShowAutomaticButton = Properties.ShowAutomaticButton;
            Properties.RaiseBeforePopup(this);
            f.Location = PointToScreen(new Point(0, Height));
            f.Show(FindForm());
            Properties.RaisePopup(this);
        }
        public override void ClosePopup() => popup?.Hide();
        void ShowColorDialog()
        {
            using (var dlg = new ColorPickDialogForm(Color))
            {
                ColorPickDialogShowing?.Invoke(this, new ColorPickDialogShowingEventArgs(dlg));
                var r = dlg.ShowDialog(FindForm());
                if (r == DialogResult.OK) { ChangeEditValue(ValueOf(dlg.SelectedColor), true); UpdateDisplay(); if (!Properties.RecentColors.Contains(dlg.SelectedColor)) Properties.RecentColors.Insert(0, dlg.SelectedColor); }
                ColorPickDialogClosed?.Invoke(this, new ColorPickDialogClosedEventArgs(dlg, r));
            }
        }
        protected override void UpdateDisplayCore()
        {
            if (textBox == null) return;
            var c = Color;
            textBox.BackColor = c.IsEmpty || c.A == 0 ? SystemColors.Window : Color.FromArgb(255, c);
            textBox.Text = c.IsEmpty ? "" : c.IsNamedColor ? c.Name : "#" + c.ToArgb().ToString("X8");
        }
        protected override void Dispose(bool disposing) { if (disposing) popup?.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>The "more colours" dialog: red, green and blue values with a sample.</summary>
    internal class ColorPickDialogForm : XtraForm
    {
        readonly NumericUpDown red = new NumericUpDown { Maximum = 255, Name = "spinRed" }, green = new NumericUpDown { Maximum = 255, Name = "spinGreen" }, blue = new NumericUpDown { Maximum = 255, Name = "spinBlue" };
        readonly Panel sample = new Panel { Size = new Size(60, 40), BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        public ColorPickDialogForm(Color start)
        {
            Text = "Colors"; FormBorderStyle = FormBorderStyle.FixedDialog; MinimizeBox = MaximizeBox = false; StartPosition = FormStartPosition.CenterParent; ClientSize = new Size(300, 230);
            var tabs = new TabControl { Name = "tbctColors", Dock = DockStyle.Top, Height = 170 };
            var tab = new TabPage { Name = "tabRGB", Text = "RGB" };
            var model = new UserControl { Name = "rgbModelUserControl1", Dock = DockStyle.Fill };
            var wheel = new Panel { Name = "pnlColorWheel", Dock = DockStyle.Fill };
            int y = 10;
            foreach (var (name, text, box) in new[] { ("labelRed", "&Red", red), ("labelGreen", "&Green", green), ("labelBlue", "&Blue", blue) })
            {
                wheel.Controls.Add(new Label { Name = name, Text = text, Location = new Point(10, y + 3), AutoSize = true });
                box.Location = new Point(80, y); box.ValueChanged += (s, e) => sample.BackColor = SelectedColor;
                wheel.Controls.Add(box); y += 32;
            }
            model.Controls.Add(wheel); tab.Controls.Add(model); tabs.TabPages.Add(tab); Controls.Add(tabs);
            Controls.Add(new LabelControl { Name = "lblSample", Text = "Sample: ", Location = new Point(10, 185), AutoSizeMode = LabelAutoSizeMode.None, Size = new Size(60, 20) });
            sample.Location = new Point(75, 178); Controls.Add(sample);
            var ok = new SimpleButton { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(140, 190) };
            var cancel = new SimpleButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(220, 190) };
            Controls.Add(ok); Controls.Add(cancel);
            AcceptButton = ok; CancelButton = cancel;
            red.Value = start.R; green.Value = start.G; blue.Value = start.B;
        }
        /// <summary>
        /// Alpha is always 255 here, so a colour with transparency that is opened in the dialog
        /// comes back opaque, whatever AllowTransparency is set to.
        /// </summary>
        public Color SelectedColor => Color.FromArgb((int)red.Value, (int)green.Value, (int)blue.Value);
    }
}

namespace DevExpress.XtraEditors.ColorPick.Picker
{
    /// <summary>The colour grid of a ColorPickEdit drop-down.</summary>
    public class InnerColorPickControl : Control
    {
        static readonly Color[] colors =
        {
            Color.White, Color.Black, Color.Gray, Color.Silver, Color.Red, Color.Maroon, Color.Orange, Color.Yellow,
            Color.Olive, Color.Lime, Color.Green, Color.Cyan, Color.Teal, Color.Blue, Color.Navy, Color.Magenta, Color.Purple, Color.Brown,
        };
        readonly Button automatic = new Button { Dock = DockStyle.Top, Text = "Automatic" };
        readonly Button more = new Button { Dock = DockStyle.Bottom, Text = "More Colors..." };
        readonly FlowLayoutPanel grid = new FlowLayoutPanel { Dock = DockStyle.Fill };
        internal event EventHandler<Color> ColorChosen;
        internal event EventHandler MoreClicked;
        public InnerColorPickControl()
        {
            foreach (var c in colors)
            {
                var b = new Button { BackColor = c, Size = new Size(20, 20), FlatStyle = FlatStyle.Flat, Margin = new Padding(1) };
                var color = c;
                b.Click += (s, e) => { SelectedColor = color; ColorChosen?.Invoke(this, color); };
                grid.Controls.Add(b);
            }
            automatic.Click += (s, e) => { SelectedColor = Color.Empty; ColorChosen?.Invoke(this, Color.Empty); };
            more.Click += (s, e) => MoreClicked?.Invoke(this, EventArgs.Empty);
            Controls.Add(grid); Controls.Add(automatic); Controls.Add(more);
        }
        public Color SelectedColor { get; set; }
        public string AutomaticButtonCaption { get => automatic.Text; set => automatic.Text = value; }
        public string MoreButtonCaption { get => more.Text; set => more.Text = value; }
        /// <summary>
        /// StandardGroupCaption and ThemeGroupCaption are never shown in this stub, because the
        /// grid is one flat run of buttons without group headings. The DevExpress drop-down shows
        /// separate Theme Colors and Standard Colors groups under these captions.
        /// </summary>
        public string StandardGroupCaption { get; set; } = "Standard Colors";
        public string ThemeGroupCaption { get; set; } = "Theme Colors";
        internal bool ShowAutomaticButton { get => automatic.Visible; set => automatic.Visible = value; }
    }
}

namespace DevExpress.XtraEditors.Events
{
    public class PopupMenuShowingEventArgs : CancelEventArgs
    {
        public PopupMenuShowingEventArgs(Utils.Menu.DXPopupMenu menu, Point point) { PopupMenu = menu; Point = point; }
        public Utils.Menu.DXPopupMenu PopupMenu { get; }
        public Point Point { get; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Draws a control; a subclass may draw it differently (the stand-in's controls draw themselves).</summary>
    public class BaseControlPainter
    {
        /// <summary>
        /// Draw has an empty body in this stub, whereas DevExpress controls do their painting
        /// through their painter's Draw.
        /// </summary>
        public virtual void Draw(object info) { }
    }
    public class BaseButtonPainter : BaseControlPainter { }
}

namespace DevExpress.XtraEditors.TableLayout
{
    public class TableColumnDefinition
    {
        public TableColumnDefinition() { }
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
    }
    public class TableRowDefinition
    {
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
    }
    public class TableDefinitionLength
    {
        public double Value { get; set; }
        public TableDefinitionLengthType Type { get; set; }
    }
    public enum TableDefinitionLengthType { Pixel, Star }
}

// Namespaces that the code names only in a using directive.
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.AutoComplete { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.ButtonPanel { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.Camera { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.Container { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.DropDownControl { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.Registrator { internal static class NamespaceAnchor { } }
