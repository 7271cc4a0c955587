// Stand-in for DevExpress (XtraGrid): only the members SelraRio calls.
// Banded, card, tile and layout views show their rows as the grid view does (a table).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>
    /// Banded, advanced banded, card, layout and tile views subclass GridView and only add settings
    /// to it. A band collection records the band that owns it as the ParentBand of each band added
    /// through its own Add, AddBand or AddRange; the view's top-level collection has no owner, so
    /// top-level bands get a null parent.
    /// </summary>
    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(null); }
        public BandedGridView(GridControl grid) : this() { GridControl = grid; }
        public GridBandCollection Bands { get; }
        public int BandPanelRowHeight { get; set; } = -1;
    }
    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl grid) : base(grid) { }
    }
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; set; }
        public int RowIndex { get; set; }
        public int ColVIndex { get; set; }
        public bool AutoFillDown { get; set; }
        public int RowCount { get; set; } = 1;
    }
    public class GridBand
    {
        public GridBand() { Children = new GridBandCollection(this); }
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int RowCount { get; set; } = 1;
        public object Tag { get; set; }
        public FixedStyle Fixed { get; set; }
        public GridBand ParentBand { get; internal set; }
        public GridBandCollection Children { get; }
        public BandedGridColumnCollection Columns { get; } = new BandedGridColumnCollection();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public override string ToString() => Caption;
    }
    public class OptionsBand
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowPress { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }
    public class GridBandCollection : List<GridBand>
    {
        readonly GridBand owner;
        public GridBandCollection(GridBand owner) { this.owner = owner; }
        /// <summary>
        /// This hides List.Add. A band added through a List&lt;GridBand&gt; or IList reference, or
        /// through Insert, gets no ParentBand, unlike DevExpress, whose band collection sets the
        /// parent on every insertion.
        /// </summary>
        public new void Add(GridBand band) { band.ParentBand = owner; base.Add(band); }
        public GridBand AddBand(string caption) { var b = new GridBand { Caption = caption }; Add(b); return b; }
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
        public GridBand this[string name] => this.FirstOrDefault(b => b.Name == name || b.Caption == name);
    }
    public class BandedGridColumnCollection : List<BandedGridColumn>
    {
        /// <summary>
        /// Adding columns here leaves each column's OwnerBand unset, unlike DevExpress, where
        /// adding a column to a band's Columns makes that band its owner.
        /// </summary>
        public void AddRange(BandedGridColumn[] columns) => base.AddRange(columns);
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridHitInfo : Grid.ViewInfo.GridHitInfo { public GridBand Band { get; set; } }
}
namespace DevExpress.XtraGrid.Views.BandedGrid.Handler { internal static class NamespaceAnchor { } }

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : GridView
    {
        public CardView() { }
        public CardView(GridControl grid) : base(grid) { }
        public string CardCaptionFormat { get; set; }
        public int CardWidth { get; set; } = 200;
        public int MaximumCardColumns { get; set; } = -1;
        public int MaximumCardRows { get; set; } = -1;
        public int CardInterval { get; set; } = 10;
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : GridView
    {
        public LayoutView() { }
        public LayoutView(GridControl grid) : base(grid) { }
        public Size CardMinSize { get; set; }
        public string CardCaptionFormat { get; set; }
        public object TemplateCard { get; set; }
        public Utils.DefaultBoolean CardHorzInterval { get; set; }
    }
    public class LayoutViewColumn : GridColumn
    {
        public object LayoutViewField { get; set; }
    }
}
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { public class LayoutViewHitInfo : Grid.ViewInfo.GridHitInfo { } }
namespace DevExpress.XtraGrid.Views.Layout.Customization { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Layout.Helpers { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { public class ColumnViewInfo : Base.BaseViewInfo { } }
namespace DevExpress.XtraGrid.Views.Grid.EditForm.Helpers { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.EditForm.Helpers { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Menu { public class GridViewMenu : System.Windows.Forms.ContextMenuStrip { } }
namespace DevExpress.XtraGrid.Repository { internal static class NamespaceAnchor { } }

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileView : GridView
    {
        public TileView() { }
        public TileView(GridControl grid) : base(grid) { }
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public List<XtraEditors.TableLayout.TableColumnDefinition> TileColumns { get; } = new List<XtraEditors.TableLayout.TableColumnDefinition>();
        public List<TileViewItemElement> TileTemplate { get; } = new List<TileViewItemElement>();
        public ContextItemCollection ContextButtons { get; } = new ContextItemCollection();
        public ContextButtonOptions ContextButtonOptions { get; } = new ContextButtonOptions();
        /// <summary>
        /// The stub never raises these three events, unlike DevExpress, which raises them while it
        /// draws tiles and when a context button is clicked.
        /// </summary>
        public event TileViewItemCustomizeEventHandler ItemCustomize;
        public event ContextItemClickEventHandler ContextButtonClick;
        public event ContextButtonCustomizeEventHandler ContextButtonCustomize;
    }
    public class TileViewOptionsTiles
    {
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public Padding Padding { get; set; }
        public Padding ItemPadding { get; set; }
        public int IndentBetweenItems { get; set; }
        public int IndentBetweenGroups { get; set; }
        public Size ItemSize { get; set; }
        public bool ShowGroupText { get; set; } = true;
    }
    public class TileViewItemElement
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public GridColumn Column { get; set; }
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public TileViewItemElement AnchorElement { get; set; }
        public int AnchorIndent { get; set; }
        public Point AnchorOffset { get; set; }
        public XtraEditors.TileItemContentAlignment TextAlignment { get; set; }
        public XtraEditors.TileItemContentAlignment ImageAlignment { get; set; }
        public XtraEditors.TileItemImageScaleMode ImageScaleMode { get; set; }
        public Size ImageSize { get; set; }
        public Point TextLocation { get; set; }
        public bool StretchVertical { get; set; }
        public bool StretchHorizontal { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public Image Image { get; set; }
        public StateAppearances Appearance { get; } = new StateAppearances();
    }
    public class TileViewItem
    {
        public int RowHandle { get; internal set; }
        public List<TileViewItemElement> Elements { get; } = new List<TileViewItemElement>();
    }
    public class TileViewItemCustomizeEventArgs : EventArgs
    {
        public TileViewItemCustomizeEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
        public int RowHandle => Item.RowHandle;
    }
    public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);
    public class ContextButtonCustomizeEventArgs : EventArgs
    {
        public ContextItem Item { get; set; }
        public int RowHandle { get; set; }
    }
    public delegate void ContextButtonCustomizeEventHandler(object sender, ContextButtonCustomizeEventArgs e);
}
