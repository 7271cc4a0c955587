// Stand-in for DevExpress (DevExpress.XtraLayout): only the members SelraRio calls.
// The layout control places each item's control (and its caption) at the item's bounds.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// The control does not arrange its items: each item is placed at the Location and Size it was
    /// given. Adding or removing items, setting Root, Visibility or Control, resizing and EndInit
    /// all call PerformLayout. Outside BeginInit or BeginUpdate, that walks Root and sets each
    /// caption label and control to its item's bounds in client coordinates.
    /// </summary>
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int all) { Left = Right = Top = Bottom = all; }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get => Left; set { Left = Right = Top = Bottom = value; } }
        public static Padding Empty => new Padding(0);
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoAlignInGroups, AutoAlignInLayout }

    public class BaseLayoutItem : Component
    {
        internal LayoutControlGroup ParentGroup;
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public bool TextVisible { get; set; } = true;
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Width { get => Size.Width; set => Size = new Size(value, Size.Height); }
        public int Height { get => Size.Height; set => Size = new Size(Size.Width, value); }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeItem TextAlignMode { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Padding { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public bool AllowHotTrack { get; set; }
        public object Tag { get; set; }
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Owner?.PerformLayout(); } }
        LayoutVisibility visibility;
        public bool IsHidden => visibility == LayoutVisibility.Never || visibility == LayoutVisibility.OnlyInCustomization;
        public LayoutControlGroup Parent => ParentGroup;
        internal LayoutControl Owner => ParentGroup?.Owner;
        public Rectangle Bounds => new Rectangle(Location, Size);
        public void BeginInit() { }
        public void EndInit() { }
        internal virtual void Place(LayoutControl owner, bool visible) { }
    }

    /// <summary>A caption and a control.</summary>
    public class LayoutControlItem : BaseLayoutItem, ISupportInitialize
    {
        Label caption;
        Control control;
        bool enabled = true;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layoutControl, Control control) { Control = control; layoutControl?.Root.Items.Add(this); }
        public Control Control { get => control; set { control = value; Owner?.PerformLayout(); } }
        public VertAlignment ContentVertAlignment { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; if (control != null) control.Enabled = value; } }
        public bool FillControlToClientArea { get; set; } = true;
        internal override void Place(LayoutControl owner, bool visible)
        {
            bool show = visible && !IsHidden;
            var r = owner.ToClient(Bounds);
            r = new Rectangle(r.X + Padding.Left, r.Y + Padding.Top, Math.Max(0, r.Width - Padding.Left - Padding.Right), Math.Max(0, r.Height - Padding.Top - Padding.Bottom));
            bool rtl = owner.RightToLeft == RightToLeft.Yes;
            if (TextVisible && !string.IsNullOrEmpty(Text))
            {
                if (caption == null) { caption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft }; owner.Controls.Add(caption); }
                caption.Text = Text;
                if (AppearanceItemCaption.Options.UseFont) caption.Font = AppearanceItemCaption.Font;
                if (AppearanceItemCaption.Options.UseForeColor) caption.ForeColor = AppearanceItemCaption.ForeColor;
                // Each caption gets its own measured width unless TextSize is set, so
                // TextAlignMode has no effect, whereas DevExpress by default aligns caption widths
                // across the layout.
                int tw = TextSize.Width > 0 ? TextSize.Width : TextRenderer.MeasureText(Text, caption.Font).Width;
                Rectangle cr;
                if (TextLocation == Locations.Top) { int th = Math.Max(TextSize.Height, caption.Font.Height); cr = new Rectangle(r.X, r.Y, r.Width, th); r = new Rectangle(r.X, r.Y + th + 2, r.Width, Math.Max(0, r.Height - th - 2)); }
                else
                {
                    // Bottom and Default locations also land in this branch and put the caption on
                    // the left (on the right when mirrored), unlike DevExpress, which places a
                    // Bottom caption under the control.
                    bool textRight = rtl ^ (TextLocation == Locations.Right);
                    cr = textRight ? new Rectangle(r.Right - tw, r.Y, tw, r.Height) : new Rectangle(r.X, r.Y, tw, r.Height);
                    int d = tw + TextToControlDistance;
                    r = textRight ? new Rectangle(r.X, r.Y, Math.Max(0, r.Width - d), r.Height) : new Rectangle(r.X + d, r.Y, Math.Max(0, r.Width - d), r.Height);
                }
                caption.Bounds = cr;
                caption.Visible = show;
                caption.RightToLeft = owner.RightToLeft;
            }
            else if (caption != null) caption.Visible = false;
            if (control == null) return;
            if (control.Parent != owner) owner.Controls.Add(control);
            if (FillControlToClientArea) control.Bounds = r;
            else control.Location = r.Location;
            control.Visible = show;
        }
    }

    public class EmptySpaceItem : BaseLayoutItem, ISupportInitialize { }

    public class SimpleLabelItem : BaseLayoutItem, ISupportInitialize
    {
        Label label;
        internal override void Place(LayoutControl owner, bool visible)
        {
            if (label == null) { label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleCenter }; owner.Controls.Add(label); }
            label.Text = Text;
            if (AppearanceItemCaption.Options.UseFont) label.Font = AppearanceItemCaption.Font;
            if (AppearanceItemCaption.Options.UseForeColor) label.ForeColor = AppearanceItemCaption.ForeColor;
            if (AppearanceItemCaption.Options.UseTextOptions)
                label.TextAlign = AppearanceItemCaption.TextOptions.HAlignment == HorzAlignment.Near ? ContentAlignment.MiddleLeft : AppearanceItemCaption.TextOptions.HAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            label.Bounds = owner.ToClient(Bounds);
            label.Visible = visible && !IsHidden;
        }
    }

    public class LayoutItemCollection : System.Collections.ObjectModel.Collection<BaseLayoutItem>
    {
        readonly LayoutControlGroup owner;
        internal LayoutItemCollection(LayoutControlGroup owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item) { base.InsertItem(index, item); item.ParentGroup = owner; owner.Owner?.PerformLayout(); }
        protected override void RemoveItem(int index) { this[index].ParentGroup = null; base.RemoveItem(index); owner.Owner?.PerformLayout(); }
    }

    /// <summary>A group of items, with or without a border and caption.</summary>
    public class LayoutControlGroup : BaseLayoutItem, ISupportInitialize
    {
        internal LayoutControl RootOwner;
        public LayoutControlGroup() { Items = new LayoutItemCollection(this); }
        public LayoutItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public GroupStyle GroupStyle { get; set; }
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public bool Expanded { get; set; } = true;
        public new LayoutControl Owner => RootOwner ?? ParentGroup?.Owner;
        public LayoutControlItem AddItem(string text, Control control) { var i = new LayoutControlItem { Text = text, Control = control }; Items.Add(i); return i; }
        internal override void Place(LayoutControl owner, bool visible)
        {
            // Only the children are placed. No border, caption or expand button is drawn for the
            // group, unlike DevExpress, which draws them when GroupBordersVisible is true.
            foreach (var i in Items) i.Place(owner, visible && !IsHidden && Expanded);
        }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }
    public class LayoutOptionsView
    {
        public bool RightToLeftMirroringApplied { get; set; }
    }

    /// <summary>Shows the items of Root at their bounds (mirrored for right-to-left).</summary>
    public class LayoutControl : ContainerControl, ISupportInitialize, XtraEditors.IStyleController
    {
        LayoutControlGroup root;
        int initCount;
        public LayoutControl() { Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false }; AutoScroll = true; }
        public LayoutControlGroup Root { get => root; set { if (root != null) root.RootOwner = null; root = value; if (root != null) root.RootOwner = this; PerformLayout(); } }
        /// <summary>
        /// This setting is only stored. The stub offers no customization menu or form, unlike
        /// DevExpress, where true lets the user customize the layout at runtime.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public LayoutOptionsView OptionsView { get; } = new LayoutOptionsView();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public void BeginInit() => initCount++;
        public void EndInit() { if (initCount > 0) initCount--; PerformLayout(); }
        public void BeginUpdate() => initCount++;
        public void EndUpdate() => EndInit();
        public IEnumerable<BaseLayoutItem> Items => Flatten(root);
        static IEnumerable<BaseLayoutItem> Flatten(LayoutControlGroup g)
        {
            if (g == null) yield break;
            foreach (var i in g.Items) { yield return i; if (i is LayoutControlGroup sub) foreach (var s in Flatten(sub)) yield return s; }
        }
        /// <summary>Item bounds in this control's client area: the root's width is stretched to the client
        /// width (as the root group fills the control) and mirrored for right-to-left.</summary>
        internal Rectangle ToClient(Rectangle r)
        {
            var origin = root?.Location ?? Point.Empty;
            r.Offset(-origin.X, -origin.Y);
            int rootWidth = root?.Size.Width ?? 0, width = ClientSize.Width;
            if (rootWidth > 0 && width > 0 && width != rootWidth)
            {
                // Item edges are scaled in proportion: with a root width of 400 and a client width
                // of 600, an item spanning 100 to 200 becomes 150 to 300. DevExpress instead
                // resizes items according to their size constraints.
                int left = r.Left * width / rootWidth, right = r.Right * width / rootWidth;
                r = new Rectangle(left, r.Y, right - left, r.Height);
            }
            if (RightToLeft == RightToLeft.Yes) r.X = Math.Max(width, rootWidth) - r.Right;
            return r;
        }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (initCount > 0 || root == null) return;
            root.Place(this, true);
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); PerformLayout(); }
    }
}

namespace DevExpress.XtraLayout.Helpers { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraLayout.Converter { internal static class NamespaceAnchor { } }
