// Stand-in for DevExpress (XtraGrid): only the members SelraRio calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum GridEditingMode { Default, Inplace, EditForm, EditFormInplace, EditFormInplaceHideCurrentRow }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GroupDrawMode { Default, Standard, Office2003, Office }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum GridBestFitMode { Default, Fast, Full }

    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) : base(grid) { }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string GroupPanelText { get; set; }
        public string GroupFormat { get; set; }
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        public int FixedLineWidth { get; set; } = 2;
        public int LevelIndent { get; set; } = -1;
        public int HorzScrollStep { get; set; }
        public string PreviewFieldName { get; set; }
        /// <summary>
        /// Always false in this stub, because no customization form is ever shown; in DevExpress it
        /// tells whether the Customization Form is open.
        /// </summary>
        public bool IsCustomizationFormVisible => false;
        Form customization;
        /// <summary>
        /// DevExpress gives null here while the Customization Form is hidden. This stub never gives
        /// null: it creates one blank Form on the first read and returns that same instance
        /// afterwards, though it is never shown.
        /// </summary>
        public Form CustomizationForm => customization ?? (customization = new Form());

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow, CustomDrawRowIndicator;
        public event RowGroupRowCellEventHandler CustomDrawGroupRowCell;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event CustomRowCellEditEventHandler CustomRowCellEdit, CustomRowCellEditForEditing;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event EventHandler ShowCustomizationForm, HideCustomizationForm, TopRowChanged;

        /// <summary>
        /// Unlike DevExpress, which also tells group rows, footers, panels and other areas apart,
        /// this maps only DataGridView cells, row headers, column headers and the top-left header,
        /// and reports any other point as EmptyRow. The point is shifted by the grid's Left/Top
        /// before hit-testing. Row handles are DataGridView row indexes. With no grid, HitTest
        /// stays None and RowHandle stays InvalidRowHandle.
        /// </summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var h = new GridHitInfo { HitPoint = pt, View = this };
            var g = GridControl?.Grid;
            if (g == null) return h;
            var t = g.HitTest(pt.X - g.Left, pt.Y - g.Top);
            if (t.ColumnIndex >= 0 && t.ColumnIndex < g.ColumnCount) h.Column = g.Columns[t.ColumnIndex].Tag as GridColumn;
            if (t.Type == DataGridViewHitTestType.Cell) { h.RowHandle = t.RowIndex; h.HitTest = GridHitTest.RowCell; }
            else if (t.Type == DataGridViewHitTestType.RowHeader) { h.RowHandle = t.RowIndex; h.HitTest = GridHitTest.RowIndicator; }
            else if (t.Type == DataGridViewHitTestType.ColumnHeader) h.HitTest = GridHitTest.Column;
            else if (t.Type == DataGridViewHitTestType.TopLeftHeader) h.HitTest = GridHitTest.ColumnPanel;
            else h.HitTest = GridHitTest.EmptyRow;
            return h;
        }
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
        /// <summary>
        /// Builds a new snapshot from the DataGridView on every call, whereas DevExpress returns
        /// the view's own ViewInfo object. A snapshot taken before scrolling or resizing keeps the
        /// old rectangles.
        /// </summary>
        public BaseViewInfo GetViewInfo() => new GridViewInfo(this);

        internal override void OnCellClick(int rowHandle, GridColumn column, MouseEventArgs e)
        {
            var dx = new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            var hit = new GridHitInfo { RowHandle = rowHandle, Column = column, HitTest = GridHitTest.RowCell, View = this, HitPoint = e.Location };
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(dx, rowHandle, column, GetRowCellValue(rowHandle, column), hit));
            RowClick?.Invoke(this, new RowClickEventArgs(dx, rowHandle, hit));
        }
        internal void StyleRow(int rowHandle, DataGridViewCellStyle style)
        {
            // A RowStyle handler gets a blank AppearanceObject here. Only its BackColor, its
            // ForeColor and a font flagged UseFont reach the DataGridView cell style. Any other
            // appearance setting, which DevExpress would draw, is dropped.
            if (RowStyle == null) return;
            var a = new AppearanceObject();
            RowStyle(this, new RowStyleEventArgs(rowHandle, a));
            if (a.BackColor != Color.Empty) style.BackColor = a.BackColor;
            if (a.ForeColor != Color.Empty) style.ForeColor = a.ForeColor;
            if (a.Options.UseFont) style.Font = a.Font;
        }
        /// <summary>
        /// Empty body: DevExpress opens the column's filter dropdown here, while this stub does
        /// nothing.
        /// </summary>
        public void ShowFilterPopup(GridColumn column) { }
        /// <summary>
        /// Empty body: DevExpress shows the Customization Form here, while this stub shows nothing
        /// and raises no ShowCustomizationForm event.
        /// </summary>
        public void ShowColumnsCustomization() { }
        /// <summary>
        /// Empty body: DevExpress closes the Customization Form here.
        /// </summary>
        public void DestroyCustomization() { }
        public void OptionsViewChanged() => LayoutChanged();
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject Lines { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject Card { get; } = new AppearanceObject();
        public AppearanceObject CardCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
        public AppearanceObject FocusedCardCaption { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanelBackground { get; } = new AppearanceObject();
        public AppearanceObject ItemNormal { get; } = new AppearanceObject();
        public AppearanceObject ItemFocused { get; } = new AppearanceObject();
        public AppearanceObject ItemSelected { get; } = new AppearanceObject();
        public AppearanceObject ItemHovered { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        public bool AllowCellMerge { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool AllowHtmlDrawGroups { get; set; } = true;
        public bool AutoCalcPreviewLineCount { get; set; }
        public GridBestFitMode BestFitMode { get; set; }
        public int BestFitMaxRowCount { get; set; } = -1;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ColumnHeaderAutoHeight { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeightDefault { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public GroupDrawMode GroupDrawMode { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public DefaultBoolean RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowButtonMode { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public DefaultBoolean ShowDetailButtons { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupPanelColumnsAsSingleRow { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowHorizontalLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowPreview { get; set; }
        public bool ShowVerticalLines { get; set; } = true;
        public bool ShowViewCaption { get; set; }
        public bool WaitAnimationOptions { get; set; }
        public bool ShowEmbeddedDetailIndent { get; set; }
        public bool ShowBands { get; set; } = true;
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public bool ShowQuickCustomizeButton { get; set; } = true;
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowHeaderPanel { get; set; } = true;
        public bool ShowFieldHints { get; set; }
        public bool ShowFieldCaptions { get; set; } = true;
    }
    public class GridOptionsBehavior
    {
        public DefaultBoolean AlignGroupSummaryInGroupRow { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AllowFixedGroups { get; set; }
        public DefaultBoolean AllowGroupExpandAnimation { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AllowPartialGroups { get; set; }
        public bool AllowPixelScrolling { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool CopyToClipboardWithColumnHeaders { get; set; } = true;
        public bool Editable { get; set; } = true;
        public GridEditingMode EditingMode { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool SmartVertScrollBar { get; set; } = true;
        public bool AllowSortAnimation { get; set; }
        public bool AllowRuntimeCustomization { get; set; } = true;
        public bool AllowExpandCollapse { get; set; } = true;
        public bool AllowSwitchViewModes { get; set; } = true;
        public bool AutoFocusCardOnScrolling { get; set; }
        public bool AutoFocusNewCard { get; set; }
        public bool FieldAutoHeight { get; set; }
        public bool AllowPanCards { get; set; }
    }
    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowBandResizing { get; set; } = true;
        public bool AllowChangeColumnParent { get; set; }
        public bool ShowBandsInCustomizationForm { get; set; } = true;
        public DefaultBoolean UseAdvancedCustomizationForm { get; set; }
        public DefaultBoolean AllowHotTrackFields { get; set; }
        public bool AllowRuntimeCustomization { get; set; } = true;
    }
    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; } = true;
        public DefaultBoolean ShowCustomFunctions { get; set; }
        public DefaultBoolean ColumnFilterPopupMode { get; set; }
        public DefaultBoolean UseNewCustomFilterDialog { get; set; }
        public DefaultBoolean ShowAllTableValuesInCheckedFilterPopup { get; set; }
        public DefaultBoolean ShowAllTableValuesInFilterPopup { get; set; }
        public DefaultBoolean FilterEditorUseMenuForOperandsAndOperators { get; set; }
        public int MRUFilterListCount { get; set; } = 10;
        public DefaultBoolean InHeaderSearchMode { get; set; }
    }
    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool AllowMruItems { get; set; } = true;
        public bool AlwaysVisible { get; set; }
        public XtraEditors.FindPanelBehavior Behavior { get; set; }
        public Data.Filtering.FilterCondition Condition { get; set; }
        public XtraEditors.FindMode FindMode { get; set; }
        public string FindNullPrompt { get; set; }
        public int FindDelay { get; set; } = 1000;
        public string FindFilterColumns { get; set; } = "*";
        public bool HighlightFindResults { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ClearFindOnClose { get; set; } = true;
        public Data.Filtering.FindPanelParserKind ParserKind { get; set; }
    }
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool EnableGroupRowMenu { get; set; }
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowConditionalFormattingItem { get; set; }
        public bool ShowFooterItem { get; set; }
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowGroupSummaryEditorItem { get; set; }
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowSplitItem { get; set; } = true;
        public DefaultBoolean ShowSummaryItemMode { get; set; }
    }
    public class GridOptionsSelection
    {
        public int CheckBoxSelectorColumnWidth { get; set; }
        public string CheckBoxSelectorField { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public DefaultBoolean ResetSelectionClickOutsideCheckboxSelector { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInPrintExport { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }
    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool EnterMoveNextColumn { get; set; }
        public bool UseTabKey { get; set; } = true;
        public bool UseOfficePageNavigation { get; set; } = true;
    }
    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool PrintDetails { get; set; }
        public bool PrintFilterInfo { get; set; }
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool UsePrintStyles { get; set; } = true;
        public bool RtfPageHeader { get; set; }
    }
    public class GridOptionsLayout
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreVisualOptions { get; set; } = true;
        public bool StoreFormatRules { get; set; }
    }
    public class OptionsColumnLayout
    {
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreLayout { get; set; } = true;
    }
    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool AllowExpandEmptyDetails { get; set; }
        public bool ShowDetailTabs { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
        public bool AllowZoomDetail { get; set; } = true;
    }
    public class GridOptionsClipboard
    {
        public Export.ClipboardMode ClipboardMode { get; set; }
        public DefaultBoolean CopyColumnHeaders { get; set; }
        public DefaultBoolean AllowCopy { get; set; }
    }
    public class GridOptionsHint
    {
        public bool ShowCellHints { get; set; } = true;
        public bool ShowColumnHeaderHints { get; set; } = true;
        public bool ShowFooterHints { get; set; } = true;
    }
    public class GridOptionsEditForm
    {
        public int ColumnCount { get; set; } = 3;
        public DefaultBoolean ShowUpdateCancelPanel { get; set; }
        public string FormCaptionFormat { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnEdge, ColumnFilterButton, ColumnPanel, RowCell, RowIndicator, RowGroupButton, Row, RowPreview, GroupPanel, GroupPanelColumn, EmptyRow, Footer, RowFooter, FilterPanel, CheckBoxSelector }
    public enum GridColumnInfoType { Column, Indicator, EmptyColumn, BehindColumn, Filter }

    public class GridHitInfo
    {
        public Point HitPoint { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public BaseView View { get; set; }
        public bool IsValid => HitTest != GridHitTest.None;
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InDataRow => InRow && RowHandle >= 0;
        /// <summary>
        /// InGroupRow, InFilterPanel, InFooter and InGroupPanel are fixed to false in this stub,
        /// matching CalcHitInfo, which never reports those areas; in DevExpress they follow where
        /// the point falls.
        /// </summary>
        public bool InGroupRow => false;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InColumnPanel => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel;
        public bool InFilterPanel => false;
        public bool InFooter => false;
        public bool InGroupPanel => false;
    }

    public class GridRowInfo
    {
        public int RowHandle { get; set; }
        public Rectangle Bounds { get; set; }
        /// <summary>
        /// In this stub this is the same rectangle as Bounds, which comes from
        /// GetRowDisplayRectangle and so includes the row header. In DevExpress, DataBounds covers
        /// only the row's data cells.
        /// </summary>
        public Rectangle DataBounds => Bounds;
    }
    public class GridDataRowInfo : GridRowInfo { }
    public class GridGroupRowInfo : GridRowInfo
    {
        public GridColumn Column { get; set; }
        public string GroupText { get; set; }
        public string GroupValueText { get; set; }
        public object EditValue { get; set; }
        public int Level { get; set; }
        public bool HasColumnSummaryItems { get; set; }
    }
    public class GridRowInfoCollection : List<GridRowInfo>
    {
        public GridRowInfo FindRow(int rowHandle) => this.FirstOrDefault(r => r.RowHandle == rowHandle);
        public GridRowInfo GetInfoByHandle(int rowHandle) => FindRow(rowHandle);
    }
    public class GridViewRects
    {
        public Rectangle Rows { get; set; }
        public Rectangle ColumnPanel { get; set; }
        public Rectangle Bounds { get; set; }
        public Rectangle Client { get; set; }
    }
    public class GridViewInfo : BaseViewInfo
    {
        public GridViewInfo(GridView view)
        {
            View = view;
            var g = view.GridControl?.Grid;
            if (g == null) return;
            ColumnRowHeight = g.ColumnHeadersVisible ? g.ColumnHeadersHeight : 0;
            ActualDataRowMinRowHeight = g.RowTemplate.Height;
            int top = ColumnRowHeight;
            ViewRects.Rows = new Rectangle(0, top, g.ClientSize.Width, Math.Max(0, g.ClientSize.Height - top));
            ViewRects.Bounds = ViewRects.Client = new Rectangle(Point.Empty, g.ClientSize);
            for (int i = 0; i < g.ColumnCount; i++)
            {
                var r = g.GetCellDisplayRectangle(i, -1, false);
                ColumnsInfo.Add(new Drawing.GridColumnInfoArgs { Bounds = r, Column = g.Columns[i].Tag as GridColumn, Type = GridColumnInfoType.Column });
            }
            // Only the DataGridView rows currently on screen are listed, starting at the first
            // displayed row and stopping at the first row with zero visible height. All of them
            // are GridDataRowInfo entries: this stub never produces GridGroupRowInfo, whereas
            // DevExpress also lists group rows in a grouped view.
            for (int i = g.FirstDisplayedScrollingRowIndex < 0 ? 0 : g.FirstDisplayedScrollingRowIndex; i < g.RowCount && i >= 0; i++)
            {
                var r = g.GetRowDisplayRectangle(i, false);
                if (r.Height == 0) break;
                RowsInfo.Add(new GridDataRowInfo { RowHandle = i, Bounds = r });
            }
        }
        public GridView View { get; }
        public int ColumnRowHeight { get; }
        public int ActualDataRowMinRowHeight { get; } = 20;
        public GridViewRects ViewRects { get; } = new GridViewRects();
        public List<Drawing.GridColumnInfoArgs> ColumnsInfo { get; } = new List<Drawing.GridColumnInfoArgs>();
        public GridRowInfoCollection RowsInfo { get; } = new GridRowInfoCollection();
        public GridHitInfo CalcHitInfo(Point pt) => View.CalcHitInfo(pt);
        public GridRowInfo GetGridRowInfo(int rowHandle) => RowsInfo.FindRow(rowHandle);
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseViewInfo { }
}

namespace DevExpress.XtraGrid.Drawing
{
    public class GridColumnInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public Columns.GridColumn Column { get; set; }
        public Views.Grid.ViewInfo.GridColumnInfoType Type { get; set; }
        public string Caption => Column?.GetCaption();
    }
    public class FooterCellInfoArgs
    {
        public Columns.GridColumn Column { get; set; }
        public GridSummaryItem SummaryItem { get; set; }
        public string DisplayText { get; set; }
    }
}
