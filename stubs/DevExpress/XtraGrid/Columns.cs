// Stand-in for DevExpress (XtraGrid): only the members SelraRio calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }
    public enum ColumnFilterMode { Value, DisplayText }

    public class GridColumn
    {
        string fieldName = "", caption;
        bool visible;
        int visibleIndex = -1, width = 75;
        ColumnSortOrder sortOrder;
        internal ColumnView view;

        public GridColumn() { Summary = new GridColumnSummaryItemCollection(this); }
        public ColumnView View => view;
        public string Name { get; set; } = "";
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public string CustomizationCaption { get; set; }
        public string GetCaption() => string.IsNullOrEmpty(caption) ? fieldName : caption;
        public string GetTextCaption() => GetCaption();
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = view == null ? 0 : view.Columns.Where(c => c != this && c.visible).Select(c => c.visibleIndex).DefaultIfEmpty(-1).Max() + 1;
                if (!value) visibleIndex = -1;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value < 0 ? -1 : value; visible = value >= 0; Changed(); }
        }
        public int Width { get => width; set { width = value; Changed(); } }
        internal void SetWidth(int w) => width = w;
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public int AbsoluteIndex => view?.Columns.IndexOf(this) ?? -1;
        public int ColumnHandle => AbsoluteIndex;
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        /// <summary>
        /// Without a ColumnEdit this stub hands back a new plain text editor on each read, whatever
        /// the field type, while DevExpress gives the default editor for the column's data type,
        /// such as a check editor for booleans.
        /// </summary>
        public XtraEditors.Repository.RepositoryItem RealColumnEdit => ColumnEdit ?? new XtraEditors.Repository.RepositoryItemTextEdit();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public GridColumnSummaryItemCollection Summary { get; }
        public GridColumnSummaryItem SummaryItem => Summary.Count > 0 ? (GridColumnSummaryItem)Summary[0] : Summary.Add();
        public ColumnSortOrder SortOrder { get => sortOrder; set { if (sortOrder == value) return; sortOrder = value; if (value != ColumnSortOrder.None && SortIndex < 0) SortIndex = view?.Columns.Count(c => c.sortOrder != ColumnSortOrder.None && c != this) ?? 0; if (value == ColumnSortOrder.None) SortIndex = -1; view?.SortChanged(); } }
        public int SortIndex { get; set; } = -1;
        public ColumnSortMode SortMode { get; set; }
        int groupIndex = -1;
        /// <summary>Grouped columns are shown sorted by their values, the groups one after another.</summary>
        public int GroupIndex { get => groupIndex; set { groupIndex = value; view?.SortChanged(); } }
        public void Group() => GroupIndex = view?.Columns.Count(c => c.groupIndex >= 0 && c != this) ?? 0;
        public void UnGroup() => GroupIndex = -1;
        public ColumnGroupInterval GroupInterval { get; set; }
        public FixedStyle Fixed { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        /// <summary>
        /// The getter always returns an empty filter here, whatever filter is applied, while
        /// DevExpress returns the column's current filter. The setter overwrites the view's whole
        /// ActiveFilterString, dropping other columns' conditions, which DevExpress keeps.
        /// </summary>
        public ColumnFilterInfo FilterInfo { get => new ColumnFilterInfo(""); set { if (view != null) view.ActiveFilterString = value?.FilterString ?? ""; } }
        public UnboundColumnType UnboundType { get; set; }
        public Type UnboundDataType { get; set; }
        public string UnboundExpression { get; set; }
        public Type ColumnType => view?.FieldType(this) ?? typeof(object);
        public bool ReadOnly => OptionsColumn.ReadOnly;
        public int VisibleWidth => width;
        /// <summary>
        /// BestFit does nothing and GetBestWidth only returns the current width, while in
        /// DevExpress both measure the cell contents to size the column.
        /// </summary>
        public void BestFit() { }
        public int GetBestWidth() => width;
        public void ClearFilter() { if (view != null) view.ActiveFilterString = ""; }
        public override string ToString() => GetCaption();
        void Changed() => view?.ColumnsChanged();
    }
    public enum ColumnGroupInterval { Default, Value, Date, DateMonth, DateYear, DateRange, Alphabetical, DisplayText }

    public class ColumnFilterInfo
    {
        public ColumnFilterInfo(string filterString) { FilterString = filterString; }
        /// <summary>
        /// The displayText argument is dropped here, while DevExpress keeps it as the filter's
        /// DisplayText.
        /// </summary>
        public ColumnFilterInfo(string filterString, string displayText) { FilterString = filterString; }
        public string FilterString { get; }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public bool Printable { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public DefaultBoolean AllowCellMerge { get; set; }
    }
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
        public DefaultBoolean AllowFilterModeChanging { get; set; }
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        readonly Dictionary<string, GridColumn> ghosts = new Dictionary<string, GridColumn>();
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int index] => (GridColumn)List[index];
        /// <summary>By field name (then by name), as the grid looks columns up.</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        internal GridColumn Ghost(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName)) return null;
            if (!ghosts.TryGetValue(fieldName, out var g)) ghosts[fieldName] = g = new GridColumn { FieldName = fieldName };
            g.view = view; return g;
        }
        public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
        public void Add(GridColumn column) => List.Add(column);
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Remove(GridColumn column) => List.Remove(column);
        public int IndexOf(GridColumn column) => List.IndexOf(column);
        public bool Contains(GridColumn column) => List.Contains(column);
        protected override void OnInsertComplete(int index, object value) { ((GridColumn)value).view = view; view?.ColumnsAdded(); view?.ColumnsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).view = null; view?.ColumnsChanged(); }
        protected override void OnClearComplete() => view?.ColumnsChanged();
        public new IEnumerator<GridColumn> GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }

    public class GridColumnReadOnlyCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> items;
        public GridColumnReadOnlyCollection(IEnumerable<GridColumn> items) { this.items = items.ToList(); }
        public int Count => items.Count;
        public GridColumn this[int index] => items[index];
        public GridColumn this[string fieldName] => items.FirstOrDefault(c => c.FieldName == fieldName);
        public bool Contains(GridColumn c) => items.Contains(c);
        public int IndexOf(GridColumn c) => items.IndexOf(c);
        public IEnumerator<GridColumn> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo() { }
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }
    public class GridColumnSortInfoCollection : CollectionBase
    {
        readonly ColumnView view;
        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public GridColumnSortInfo this[int index] => (GridColumnSortInfo)List[index];
        public int GroupCount { get; set; }
        public void Add(GridColumnSortInfo info) { List.Add(info); Apply(); }
        public void Add(GridColumn column, ColumnSortOrder order) => Add(new GridColumnSortInfo(column, order));
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) List.Add(i); Apply(); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { Clear(); AddRange(infos); }
        /// <summary>
        /// The groupCount argument is ignored, so no column becomes grouped, while in DevExpress
        /// the first groupCount entries become grouped columns.
        /// </summary>
        public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount) => ClearAndAddRange(infos);
        protected override void OnClearComplete() { if (view != null) foreach (var c in view.Columns) { c.SortIndex = -1; c.SortOrder = ColumnSortOrder.None; } }
        void Apply()
        {
            int i = 0;
            foreach (GridColumnSortInfo s in List) if (s.Column != null) { s.Column.SortIndex = i++; s.Column.SortOrder = s.SortOrder; }
            view?.SortChanged();
        }
    }
}
