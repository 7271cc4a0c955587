// Stand-in for DevExpress (XtraGrid): only the members SelraRio calls.
// ColumnView holds the data logic: the rows of the grid's DataSource (filtered and sorted), the focused row,
// the selection and cell values; it draws them through the DataGridView of its GridControl.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public GridControl GridControl
        {
            get => grid;
            set { if (grid == value) return; grid = value; if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this); OnGridChanged(); }
        }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string ViewCaption { get; set; }
        /// <summary>
        /// IsDisposing is always false in this stub. In DevExpress it is true while the view is
        /// being disposed.
        /// </summary>
        public bool IsDisposing => false;
        /// <summary>
        /// ParentView is always null here, even for a view shown as a detail. DevExpress gives the
        /// master view of a detail view.
        /// </summary>
        public BaseView ParentView => null;
        public virtual int RowCount => 0;
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        public virtual void RefreshData() { }
        public virtual void LayoutChanged() { }
        public void Invalidate() => grid?.Grid.Invalidate();
        public void Focus() => grid?.Grid.Focus();
        /// <summary>
        /// IsFocusedView is always true in this stub. In DevExpress it is true only for the view
        /// that currently holds the focus in its grid.
        /// </summary>
        public bool IsFocusedView => true;
        /// <summary>
        /// BorderStyle is only stored here and is never applied to the DataGridView. In DevExpress
        /// it sets the view's border.
        /// </summary>
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        public event MouseEventHandler MouseDown, MouseUp, MouseMove;
        /// <summary>
        /// GotFocus and LostFocus are never raised in this stub, because only BaseView's own
        /// members could raise them and none does. DevExpress raises them when the view gains or
        /// loses the focus.
        /// </summary>
        public event EventHandler Click, DoubleClick, Layout, GotFocus, LostFocus;
        /// <summary>
        /// PrintInitialize is never raised here, since nothing in BaseView invokes it. DevExpress
        /// raises it before the view is printed or exported.
        /// </summary>
        public event PrintInitializeEventHandler PrintInitialize;
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseMouse(int kind, MouseEventArgs e)
        {
            var dx = new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            if (kind == 0) MouseDown?.Invoke(this, dx); else if (kind == 1) MouseUp?.Invoke(this, dx);
            else if (kind == 2) Click?.Invoke(this, dx); else DoubleClick?.Invoke(this, dx);
        }
        internal void RaiseLayout() => Layout?.Invoke(this, EventArgs.Empty);
        protected virtual void OnGridChanged() { }
        /// <summary>
        /// None of the layout save and restore methods write or read anything in this stub, so no
        /// file, stream or registry key is touched and a restore leaves the columns as they are.
        /// DevExpress saves and restores the view's column layout.
        /// </summary>
        public void SaveLayoutToXml(string path) { }
        public void SaveLayoutToXml(System.IO.Stream stream) { }
        public void RestoreLayoutFromXml(string path) { }
        public void RestoreLayoutFromXml(System.IO.Stream stream) { }
        public void SaveLayoutToRegistry(string path) { }
        public void RestoreLayoutFromRegistry(string path) { }
        public void SaveLayoutToStream(System.IO.Stream stream) { }
        public void RestoreLayoutFromStream(System.IO.Stream stream) { }
    }

    public class ColumnView : BaseView
    {
        IList rows = new ArrayList();
        DataView ownView;             // the rows when the source is a table (live: follows the table)
        IBindingList watched;
        bool dirty = true, syncing, columnsDirty = true;
        int focused = GridControl.InvalidRowHandle, updateCount, edited = -1;
        object focusedObject;
        GridColumn focusedColumn;
        readonly HashSet<int> selected = new HashSet<int>();
        readonly Dictionary<(object, GridColumn), object> unbound = new Dictionary<(object, GridColumn), object>();
        string activeFilter = "", findText = "";

        public ColumnView() { Columns = new GridColumnCollection(this); SortInfo = new GridColumnSortInfoCollection(this); }
        public ColumnView(GridControl grid) : this() { GridControl = grid; }

        public GridColumnCollection Columns { get; }
        public object DataSource => GridControl?.DataSource;
        public GridColumnSortInfoCollection SortInfo { get; }
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public GridColumnReadOnlyCollection VisibleColumns => new GridColumnReadOnlyCollection(Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex));
        public GridColumnReadOnlyCollection GroupedColumns => new GridColumnReadOnlyCollection(Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex));
        public int GroupCount => Columns.Count(c => c.GroupIndex >= 0);
        public bool ActiveFilterEnabled { get; set; } = true;
        public string ActiveFilterString { get => activeFilter; set { activeFilter = value ?? ""; if (activeFilter.Length == 0) criteria = null; DataChanged(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); } }
        Data.Filtering.CriteriaOperator criteria;
        public Data.Filtering.CriteriaOperator ActiveFilterCriteria
        {
            get => criteria;
            set { criteria = value; DataChanged(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        }
        public ViewFilter ActiveFilter => new ViewFilter(this);
        public string FindFilterText => findText;
        public bool IsEditing => GridControl?.Grid.IsCurrentCellInEditMode ?? false;
        public XtraEditors.BaseEdit ActiveEditor => GridControl?.MainView == this ? (GridControl.Grid.EditingControl as CellEditorHost)?.Editor : null;
        public object EditingValue { get => ActiveEditor?.EditValue; set { if (ActiveEditor != null) ActiveEditor.EditValue = value; } }
        /// <summary>
        /// NewItemRowText is only stored and is never drawn in the new item row. DevExpress shows
        /// it as that row's prompt.
        /// </summary>
        public string NewItemRowText { get; set; }
        /// <summary>
        /// TopRowIndex is only stored in this stub. Setting it does not scroll the DataGridView as
        /// it does in DevExpress, and reading it gives the last value set rather than the first row
        /// shown.
        /// </summary>
        public int TopRowIndex { get; set; }
        /// <summary>
        /// Both scroll visibility settings are only stored here, and the DataGridView's scroll bars
        /// do not follow them. In DevExpress they control when the view's scroll bars appear.
        /// </summary>
        public ScrollVisibility VertScrollVisibility { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public List<object> MRUFiltersInfo { get; } = new List<object>();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged, CellValueChanging;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event EventHandler ColumnFilterChanged, DataSourceChanged, ShownEditor, HiddenEditor, ColumnWidthChanged, RowCountChanged;
        public event CancelEventHandler ShowingEditor;
        public event XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event XtraEditors.Controls.InvalidValueExceptionEventHandler InvalidValueException;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event Views.Grid.InitNewRowEventHandler InitNewRow;

        // ----- data -------------------------------------------------------------------------------------
        internal IList Rows { get { Ensure(); return rows; } }
        object Source => GridControl?.DataSource;

        internal void OnDataSourceChanged()
        {
            if (GridControl == null || GridControl.MainView != this && GridControl.MainView != null) { dirty = true; return; }
            if (GridControl.Initializing) { dirty = true; return; }
            // Columns the grid made itself follow the data source; the ones the code made stay.
            if (Columns.Count == 0 || autoColumns && !SameFields()) { PopulateColumns(); autoColumns = true; }
            columnsDirty = true;
            DataChanged();
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnGridChanged() { dirty = true; columnsDirty = true; }
        bool autoColumns, populating;
        // A new source with the fields the grid already shows keeps its columns, with the captions
        // and visibility the code gave them.
        bool SameFields()
        {
            var list = ResolveList(Source, GridControl?.DataMember);
            if (list == null) return false;
            var props = list is ITypedList tl ? tl.GetItemProperties(null) : ListBindingHelper.GetListItemProperties(list);
            return props.Cast<PropertyDescriptor>().Where(p => p.PropertyType == typeof(string) || p.PropertyType == typeof(byte[]) || !typeof(IEnumerable).IsAssignableFrom(p.PropertyType))
                .Select(p => p.Name).OrderBy(n => n).SequenceEqual(Columns.Cast<GridColumn>().Select(c => c.FieldName).OrderBy(n => n));
        }
        internal void ColumnsAdded() { if (!populating) autoColumns = false; }
        internal void ColumnsChanged() { columnsDirty = true; if (updateCount == 0) Sync(); }
        void DataChanged() { dirty = true; if (updateCount == 0) Sync(); }

        static IList ResolveList(object source, string member)
        {
            if (source == null) return null;
            if (source is BindingSource bs) return bs.List;
            if (source is DataSet ds) return string.IsNullOrEmpty(member) ? (ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null) : ds.Tables[member]?.DefaultView;
            if (source is IListSource ls) return ls.GetList();
            if (source is IList l) return l;
            if (source is IEnumerable e) { var a = new ArrayList(); foreach (var o in e) a.Add(o); return a; }
            return null;
        }

        void Ensure()
        {
            if (!dirty) return;
            dirty = false;
            if (watched != null) watched.ListChanged -= OnListChanged;
            watched = null; ownView = null; unbound.Clear();
            var list = ResolveList(Source, GridControl?.DataMember);
            string filter = ActiveFilterEnabled ? ToRowFilter(activeFilter) : "", find = FindFilter(), sort = SortString();
            if (list is DataView dv)
            {
                string combined = string.Join(" AND ", new[] { dv.RowFilter, filter, find }.Where(s => !string.IsNullOrEmpty(s)).Select(s => "(" + s + ")"));
                if (combined == (string.IsNullOrEmpty(dv.RowFilter) ? "" : "(" + dv.RowFilter + ")") && sort.Length == 0) ownView = dv;
                else
                {
                    try { ownView = new DataView(dv.Table, combined, sort.Length > 0 ? sort : dv.Sort, dv.RowStateFilter); }
                    catch (Exception) { ownView = new DataView(dv.Table, dv.RowFilter, sort.Length > 0 ? sort : dv.Sort, dv.RowStateFilter); }
                }
                rows = ownView; watched = ownView;
            }
            else if (list != null)
            {
                IEnumerable<object> items = list.Cast<object>();
                if (findText.Length > 0) items = items.Where(r => VisibleColumns.Any(c => (GetDisplayText(r, c) ?? "").IndexOf(findText, StringComparison.OrdinalIgnoreCase) >= 0));
                var keys = SortColumns();
                if (keys.Count > 0)
                {
                    IOrderedEnumerable<object> o = null;
                    foreach (var k in keys)
                    {
                        Func<object, object> key = r => GetValue(r, k) is IComparable c ? c : null;
                        var cmp = Comparer<object>.Create((a, b) => a == null ? (b == null ? 0 : -1) : b == null ? 1 : ((IComparable)a).CompareTo(b));
                        o = o == null ? (k.SortOrder != ColumnSortOrder.Descending ? items.OrderBy(key, cmp) : items.OrderByDescending(key, cmp))
                                      : (k.SortOrder != ColumnSortOrder.Descending ? o.ThenBy(key, cmp) : o.ThenByDescending(key, cmp));
                    }
                    items = o;
                }
                rows = findText.Length > 0 || keys.Count > 0 ? new ArrayList(items.ToList()) : list;
                watched = list as IBindingList;
            }
            else rows = new ArrayList();
            if (criteria != null && ActiveFilterEnabled)
            {
                var kept = new ArrayList();
                foreach (var r in rows) { var row = r; if (criteria.Fit(f => GetValue(row, Col(f)))) kept.Add(r); }
                rows = kept;
            }
            if (watched != null) watched.ListChanged += OnListChanged;
            selected.RemoveWhere(h => h >= rows.Count);
            if (SelField != null) { selected.Clear(); for (int i = 0; i < rows.Count; i++) ReadSelField(i); }
            int keep = focusedObject == null ? -1 : IndexOfRow(focusedObject);
            UpdateFocus(rows.Count == 0 ? GridControl.InvalidRowHandle : keep >= 0 ? keep : focused < 0 || focused >= rows.Count ? 0 : focused, true);
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (syncing) return;
            if (ReferenceEquals(rows, watched)) { if (e.ListChangedType == ListChangedType.Reset) unbound.Clear(); } else dirty = true;
            if (e.ListChangedType == ListChangedType.ItemChanged && ReferenceEquals(rows, watched)) ReadSelField(e.NewIndex);
            if (e.ListChangedType == ListChangedType.ItemChanged && GridControl?.Grid != null && e.NewIndex >= 0 && e.NewIndex < GridControl.Grid.RowCount) { GridControl.Grid.InvalidateRow(e.NewIndex); return; }
            if (updateCount == 0) Sync();
        }

        List<GridColumn> SortColumns() => Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex)
            .Concat(Columns.Where(c => c.GroupIndex < 0 && c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex)).ToList();
        string SortString()
        {
            var keys = SortColumns().Where(c => !string.IsNullOrEmpty(c.FieldName));
            var table = ResolveList(Source, GridControl?.DataMember) is DataView dv ? dv.Table : null;
            return string.Join(", ", keys.Where(c => table == null || table.Columns.Contains(c.FieldName)).Select(c => "[" + c.FieldName + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC")));
        }

        string FindFilter()
        {
            if (findText.Length == 0) return "";
            var table = ResolveList(Source, GridControl?.DataMember) is DataView dv ? dv.Table : null;
            if (table == null) return "";
            string t = findText.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            var parts = VisibleColumns.Where(c => table.Columns.Contains(c.FieldName)).Select(c => "CONVERT([" + c.FieldName + "], 'System.String') LIKE '%" + t + "%'").ToList();
            return parts.Count == 0 ? "" : string.Join(" OR ", parts);
        }

        /// <summary>Turns the criteria language of the filters into a DataView RowFilter.</summary>
        internal static string ToRowFilter(string criteria)
        {
            if (string.IsNullOrWhiteSpace(criteria)) return "";
            string s = criteria;
            s = Regex.Replace(s, @"Contains\((\[[^\]]+\]),\s*'((?:[^']|'')*)'\)", "$1 LIKE '%$2%'", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"StartsWith\((\[[^\]]+\]),\s*'((?:[^']|'')*)'\)", "$1 LIKE '$2%'", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"EndsWith\((\[[^\]]+\]),\s*'((?:[^']|'')*)'\)", "$1 LIKE '%$2'", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"IsNullOrEmpty\((\[[^\]]+\])\)", "ISNULL(CONVERT($1, 'System.String'), '') = ''", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"#(\d{4}-\d{2}-\d{2}[^#]*)#", "#$1#");
            s = Regex.Replace(s, @"\b(\d+)(m|L|u|s|ul)\b", "$1");
            s = s.Replace("==", "=").Replace("&&", " AND ").Replace("||", " OR ").Replace("!=", "<>");
            return s;
        }

        internal object GetValue(object row, GridColumn col)
        {
            if (row == null || col == null) return null;
            string f = col.FieldName;
            if (col.UnboundType == UnboundColumnType.Bound && !string.IsNullOrEmpty(f))
            {
                if (row is DataRowView drv) { if (drv.Row.Table.Columns.Contains(f)) return drv.Row.RowState == DataRowState.Deleted ? null : drv.Row[f]; }
                else if (row is DataRow dr) { if (dr.Table.Columns.Contains(f)) return dr[f]; }
                else { var p = TypeDescriptor.GetProperties(row).Find(f, true); if (p != null) return p.GetValue(row); }
            }
            if (!string.IsNullOrEmpty(col.UnboundExpression)) return Evaluate(row, col);
            if (unbound.TryGetValue((row, col), out var v)) return v;
            if (CustomUnboundColumnData != null)
            {
                var e = new CustomColumnDataEventArgs(col, ListSourceIndex(row), null, true, row);
                CustomUnboundColumnData(this, e);
                return e.Value;
            }
            return null;
        }
        int evalDepth;
        /// <summary>An unbound column's expression over the row's fields (the DataColumn expression language).</summary>
        object Evaluate(object row, GridColumn col)
        {
            if (evalDepth > 8) return null;
            evalDepth++;
            try
            {
                var t = new DataTable();
                var names = Regex.Matches(col.UnboundExpression, @"\[([^\]]+)\]").Cast<Match>().Select(m => m.Groups[1].Value).Distinct().ToList();
                var values = names.Select(n => GetValue(row, Col(n))).ToList();
                for (int i = 0; i < names.Count; i++) t.Columns.Add(names[i], values[i] == null || values[i] is DBNull ? typeof(string) : values[i].GetType());
                var type = col.UnboundDataType ?? UnboundTypeOf(col.UnboundType);
                t.Columns.Add("\u0001value", type, col.UnboundExpression);
                var r = t.NewRow();
                for (int i = 0; i < names.Count; i++) r[i] = values[i] ?? DBNull.Value;
                t.Rows.Add(r);
                return r["\u0001value"];
            }
            catch (Exception) { return null; }
            finally { evalDepth--; }
        }
        void SetValue(object row, GridColumn col, object value)
        {
            if (row == null || col == null) return;
            string f = col.FieldName;
            if (col.UnboundType == UnboundColumnType.Bound && !string.IsNullOrEmpty(f))
            {
                DataRow dr = (row as DataRowView)?.Row ?? row as DataRow;
                if (dr != null && dr.Table.Columns.Contains(f))
                {
                    var t = dr.Table.Columns[f].DataType;
                    if (value == null || value is string s && s.Length == 0 && t != typeof(string)) value = DBNull.Value;
                    else if (!(value is DBNull) && !t.IsInstanceOfType(value)) { try { value = Convert.ChangeType(value, t); } catch (Exception) { } }
                    dr[f] = value; return;
                }
                if (dr == null)
                {
                    var p = TypeDescriptor.GetProperties(row).Find(f, true);
                    if (p != null && !p.IsReadOnly)
                    {
                        var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                        if (value is DBNull) value = null;
                        if (value != null && !t.IsInstanceOfType(value)) { try { value = t.IsEnum ? Enum.ToObject(t, value) : Convert.ChangeType(value, t); } catch (Exception) { } }
                        p.SetValue(row, value); return;
                    }
                }
            }
            unbound[(row, col)] = value;
            CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(col, ListSourceIndex(row), value, false, row));
        }
        int ListSourceIndex(object row)
        {
            if (row is DataRowView drv) return drv.Row.Table.Rows.IndexOf(drv.Row);
            return ResolveList(Source, GridControl?.DataMember)?.IndexOf(row) ?? -1;
        }
        internal Type FieldType(GridColumn col)
        {
            if (col.UnboundType != UnboundColumnType.Bound) return col.UnboundDataType ?? UnboundTypeOf(col.UnboundType);
            var list = ResolveList(Source, GridControl?.DataMember);
            if (list is DataView dv) return dv.Table.Columns.Contains(col.FieldName) ? dv.Table.Columns[col.FieldName].DataType : typeof(object);
            if (list is ITypedList tl) return tl.GetItemProperties(null).Find(col.FieldName ?? "", true)?.PropertyType ?? typeof(object);
            var p = list == null ? null : ListBindingHelper.GetListItemProperties(list).Find(col.FieldName ?? "", true);
            return p == null ? typeof(object) : Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
        }
        static Type UnboundTypeOf(UnboundColumnType t) => t == UnboundColumnType.Boolean ? typeof(bool) : t == UnboundColumnType.DateTime ? typeof(DateTime)
            : t == UnboundColumnType.Decimal ? typeof(decimal) : t == UnboundColumnType.Integer ? typeof(int) : t == UnboundColumnType.String ? typeof(string) : typeof(object);

        internal string GetDisplayText(object row, GridColumn col)
        {
            var v = GetValue(row, col);
            string text = col.DisplayFormat.GetDisplayText(v);
            if (col.ColumnEdit != null) { try { text = col.ColumnEdit.GetDisplayText(v); } catch (Exception) { } }
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(col, v, text, IndexOfRow(row));
                CustomColumnDisplayText(this, e); text = e.DisplayText;
            }
            return text;
        }
        int IndexOfRow(object row)
        {
            var r = dirty ? Rows : rows; var dr = (row as DataRowView)?.Row;
            for (int i = 0; i < r.Count; i++) if (ReferenceEquals(r[i], row) || dr != null && (r[i] as DataRowView)?.Row == dr) return i;
            return GridControl.InvalidRowHandle;
        }

        // ----- rows by handle -----------------------------------------------------------------------------
        public override int RowCount => Rows.Count;
        public int DataRowCount => Rows.Count;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < Rows.Count;
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
        /// <summary>
        /// This stub never makes group rows, so IsGroupRow is always false. Columns with a
        /// GroupIndex only act as the first sort keys (see SortColumns), and every valid handle is
        /// a data row. DevExpress builds group rows with negative handles.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;
        public bool IsFilterRow(int rowHandle) => rowHandle == GridControl.AutoFilterRowHandle;
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public object GetRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle && pendingNew != null ? pendingNew : IsValidRowHandle(rowHandle) ? Rows[rowHandle] : null;
        public DataRow GetDataRow(int rowHandle) { var r = GetRow(rowHandle); return (r as DataRowView)?.Row ?? r as DataRow; }
        public object GetFocusedRow() => GetRow(focused);
        public DataRow GetFocusedDataRow() => GetDataRow(focused);
        public object FocusedRowObject => GetRow(focused);
        public int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? ListSourceIndex(Rows[rowHandle]) : -1;
        public int GetRowHandle(int dataSourceIndex)
        {
            var list = ResolveList(Source, GridControl?.DataMember);
            if (list == null || dataSourceIndex < 0) return GridControl.InvalidRowHandle;
            object target = list is DataView dv ? (dataSourceIndex < dv.Table.Rows.Count ? dv.Table.Rows[dataSourceIndex] : null) : dataSourceIndex < list.Count ? list[dataSourceIndex] : null;
            var r = Rows;
            for (int i = 0; i < r.Count; i++) if (ReferenceEquals(r[i] is DataRowView d ? d.Row : r[i], target)) return i;
            return GridControl.InvalidRowHandle;
        }
        /// <summary>
        /// With no group rows, a visible index and a row handle are the same number here. In
        /// DevExpress they differ once rows are grouped or collapsed.
        /// </summary>
        public int GetVisibleRowHandle(int visibleIndex) => IsValidRowHandle(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle;
        public int GetVisibleIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rowHandle : -1;
        /// <summary>
        /// Child and parent lookups give zero or the invalid handle for every row, because this
        /// stub has no group rows to hold children. DevExpress returns the rows under a group row
        /// and the group above a row.
        /// </summary>
        public int GetChildRowCount(int rowHandle) => 0;
        public int GetChildRowHandle(int rowHandle, int childIndex) => GridControl.InvalidRowHandle;
        public int GetParentRowHandle(int rowHandle) => GridControl.InvalidRowHandle;
        /// <summary>
        /// Group row text and value are always empty or null here, since no group rows exist.
        /// </summary>
        public string GetGroupRowDisplayText(int rowHandle) => "";
        public object GetGroupRowValue(int rowHandle) => null;
        /// <summary>
        /// This overload ignores its extra arguments and always searches from row 0, comparing with
        /// Same, which equates, for example, 1 and 1m. DevExpress takes further search options
        /// through those arguments.
        /// </summary>
        public int LocateByValue(string fieldName, object value, params object[] args) => LocateByValue(0, Columns.ColumnByFieldName(fieldName), value);
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            if (column == null) return GridControl.InvalidRowHandle;
            for (int i = Math.Max(0, startRowHandle); i < Rows.Count; i++) if (Same(GetValue(Rows[i], column), value)) return i;
            return GridControl.InvalidRowHandle;
        }
        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            for (int i = Math.Max(0, startRowHandle); i < Rows.Count; i++) if (GetDisplayText(Rows[i], column) == text) return i;
            return GridControl.InvalidRowHandle;
        }
        static bool Same(object a, object b)
        {
            if (a is DBNull) a = null; if (b is DBNull) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            try { if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string)) return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (Exception) { }
            return a.ToString() == b.ToString();
        }

        GridColumn Col(string fieldName) => Columns.ColumnByFieldName(fieldName) ?? Columns.Ghost(fieldName);
        public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, Col(fieldName));
        public object GetRowCellValue(int rowHandle, GridColumn column) => rowHandle == GridControl.NewItemRowHandle && pendingNew != null ? GetValue(pendingNew, column) : IsValidRowHandle(rowHandle) ? GetValue(Rows[rowHandle], column) : null;
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Col(fieldName));
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => IsValidRowHandle(rowHandle) ? GetDisplayText(Rows[rowHandle], column) : "";
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focused, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(focused, fieldName);
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(focused, column);
        public object GetFocusedValue() => GetRowCellValue(focused, FocusedColumn);
        public string GetFocusedDisplayText() => GetRowCellDisplayText(focused, FocusedColumn);
        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Col(fieldName), value);
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = rowHandle == GridControl.NewItemRowHandle ? pendingNew : GetRow(rowHandle);
            if (row == null || column == null) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            syncing = true;
            try { SetValue(row, column, value); } finally { syncing = false; }
            // A new value in a sort or group column moves its row to its place at once (ImmediateUpdateRowPosition).
            if (rowHandle >= 0 && SortColumns().Contains(column) && (this as Views.Grid.GridView)?.OptionsBehavior.ImmediateUpdateRowPosition != false) { Resort(); rowHandle = IndexOfRow(row); }
            if (rowHandle >= 0 && GridControl != null && rowHandle < GridControl.Grid.RowCount) GridControl.Grid.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetValue(row, column)));
            GridControl?.UpdateFooter();
        }
        /// <summary>Sorts the rows again; the focus stays on the row it was on, and the grid's current cell follows it.</summary>
        void Resort()
        {
            object kept = focusedObject;
            dirty = true; Ensure();
            var g = GridControl?.Grid;
            if (g == null) return;
            g.Invalidate();
            Action refocus = () => { int at = IndexOfRow(kept); if (at >= 0) FocusedRowHandle = at; };
            if (g.IsHandleCreated) g.BeginInvoke(refocus); else refocus();
        }
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focused, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focused, column, value);
        public void SetFocusedValue(object value) => SetRowCellValue(focused, FocusedColumn, value);

        // ----- focus and selection -----------------------------------------------------------------------
        public int FocusedRowHandle
        {
            get { Ensure(); return focused; }
            set { Ensure(); UpdateFocus(IsValidRowHandle(value) || value == GridControl.InvalidRowHandle || value == GridControl.NewItemRowHandle && AllowNewItemRow ? value : focused, false); SyncFocus(); }
        }
        public GridColumn FocusedColumn
        {
            get => focusedColumn ?? VisibleColumns.FirstOrDefault();
            set { var old = focusedColumn; focusedColumn = value; SyncFocus(); if (old != value) FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(old, value)); }
        }
        void UpdateFocus(int handle, bool dataChanged)
        {
            int prev = focused; object prevObj = focusedObject;
            focused = handle;
            focusedObject = IsValidRowHandle(handle) ? rows[handle] : null;
            // A BindingSource given as the data source follows the focused row (its Current).
            if (Source is BindingSource bs && focusedObject != null)
            {
                int at = bs.IndexOf(focusedObject);
                if (at < 0 && focusedObject is DataRowView fv) for (int i = 0; i < bs.Count; i++) if ((bs[i] as DataRowView)?.Row == fv.Row) { at = i; break; }
                if (at >= 0 && bs.Position != at) { try { bs.Position = at; } catch (Exception) { } }
            }
            if (prev != handle || !ReferenceEquals(prevObj, focusedObject) && !(prevObj is DataRowView pv && focusedObject is DataRowView nv && pv.Row == nv.Row))
            {
                if (GridControl != null && GridControl.Initializing) return;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
                FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(handle, focusedObject));
            }
        }
        public void FocusInvalidRow() { UpdateFocus(GridControl.InvalidRowHandle, false); SyncFocus(); }
        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = RowCount - 1;
        public void MoveNext() => FocusedRowHandle = Math.Min(RowCount - 1, focused + 1);
        public void MovePrev() => FocusedRowHandle = Math.Max(0, focused - 1);
        public void MoveBy(int delta) => FocusedRowHandle = Math.Max(0, Math.Min(RowCount - 1, focused + delta));
        /// <summary>
        /// Neither MakeRowVisible overload does anything in this stub. DevExpress scrolls the view
        /// until the row is shown, and the overload with the flag also controls whether the view is
        /// invalidated.
        /// </summary>
        public void MakeRowVisible(int rowHandle) { }
        public void MakeRowVisible(int rowHandle, bool invalidate) { }

        internal bool MultiSelect => (this as Views.Grid.GridView)?.OptionsSelection.MultiSelect ?? false;
        internal bool CheckBoxSelect => this is Views.Grid.GridView g && g.OptionsSelection.MultiSelect && g.OptionsSelection.MultiSelectMode == Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
        public int[] GetSelectedRows()
        {
            Ensure();
            if (!MultiSelect) return IsValidRowHandle(focused) ? new[] { focused } : new int[0];
            return selected.Where(IsValidRowHandle).OrderBy(h => h).ToArray();
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        public bool IsRowSelected(int rowHandle) => MultiSelect ? selected.Contains(rowHandle) : rowHandle == focused && IsValidRowHandle(rowHandle);
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle) && selected.Add(rowHandle)) SelectionDone(CollectionChangeAction.Add, rowHandle); }
        public void UnselectRow(int rowHandle) { if (selected.Remove(rowHandle)) SelectionDone(CollectionChangeAction.Remove, rowHandle); }
        public void SelectRange(int start, int end) { for (int i = Math.Min(start, end); i <= Math.Max(start, end); i++) if (IsValidRowHandle(i)) selected.Add(i); SelectionDone(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle); }
        public void SelectAll() { for (int i = 0; i < RowCount; i++) selected.Add(i); SelectionDone(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle); }
        public void ClearSelection() { selected.Clear(); SelectionDone(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle); }
        /// <summary>CheckBoxSelectorField: the bool field of the rows that holds their selection.</summary>
        string SelField => this is Views.Grid.GridView g && g.OptionsSelection.MultiSelect && !string.IsNullOrEmpty(g.OptionsSelection.CheckBoxSelectorField) ? g.OptionsSelection.CheckBoxSelectorField : null;
        void ReadSelField(int index)
        {
            var f = SelField;
            if (f == null || index < 0 || index >= rows.Count) return;
            if (GetValue(rows[index], Col(f)) is bool b && b) selected.Add(index); else selected.Remove(index);
        }
        void SelectionDone(CollectionChangeAction action, int handle)
        {
            var f = SelField;
            if (f != null)
            {
                syncing = true;
                try { for (int i = 0; i < rows.Count; i++) { bool want = selected.Contains(i); if (!(GetValue(rows[i], Col(f)) is bool b && b == want)) SetValue(rows[i], Col(f), want); } }
                finally { syncing = false; }
            }
            SyncSelection();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, handle));
        }

        // ----- editing -----------------------------------------------------------------------------------
        object pendingNew;
        public void AddNewRow()
        {
            var row = CreateRow();
            if (row == null) return;
            dirty = true; Sync();
            int h = IndexOfRow(row is DataRow dr ? (object)Rows.Cast<object>().FirstOrDefault(o => o is DataRowView v && v.Row == dr) : row);
            if (h >= 0) FocusedRowHandle = h;
        }
        /// <summary>A new row in the source, first handed to InitNewRow (as the new item row).</summary>
        object CreateRow()
        {
            var list = ResolveList(Source, GridControl?.DataMember);
            if (list == null) return null;
            object row;
            if (list is DataView dv) row = dv.Table.NewRow();
            else if (list is IBindingList bl && bl.AllowNew) { row = bl.AddNew(); (row as IEditableObject)?.EndEdit(); }
            else
            {
                var t = ListBindingHelper.GetListItemType(list);
                try { row = Activator.CreateInstance(t); } catch (Exception) { return null; }
                list.Add(row);
            }
            pendingNew = row;
            try { InitNewRow?.Invoke(this, new Views.Grid.InitNewRowEventArgs(GridControl.NewItemRowHandle)); }
            finally { pendingNew = null; }
            if (row is DataRow nr) nr.Table.Rows.Add(nr);
            return row;
        }
        /// <summary>Whether the user may add rows in the grid's new item row.</summary>
        internal bool AllowNewItemRow => this is Views.Grid.GridView g && g.OptionsView.NewItemRowPosition != Views.Grid.NewItemRowPosition.None
            && g.OptionsBehavior.AllowAddRows != DefaultBoolean.False && g.OptionsBehavior.Editable && !g.OptionsBehavior.ReadOnly;
        public void DeleteRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            if (row is DataRowView drv) drv.Row.Delete();
            else ResolveList(Source, GridControl?.DataMember)?.Remove(row);
            selected.Clear(); dirty = true; Sync();
        }
        public void DeleteSelectedRows() { foreach (var r in GetSelectedRows().Select(GetRow).ToList()) { if (r is DataRowView d) d.Row.Delete(); else ResolveList(Source, GridControl?.DataMember)?.Remove(r); } selected.Clear(); dirty = true; Sync(); }
        public void ShowEditor() { var g = GridControl?.Grid; if (g?.CurrentCell != null && !g.IsCurrentCellInEditMode) g.BeginEdit(true); }
        public void HideEditor() => GridControl?.Grid.CancelEdit();
        public void CloseEditor() => GridControl?.Grid.EndEdit();
        /// <summary>
        /// PostEditor commits the DataGridView's edit but always returns true. DevExpress returns
        /// false when the editor's value fails validation and is not posted.
        /// </summary>
        public bool PostEditor() { if (IsEditing) GridControl.Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); return true; }
        /// <summary>
        /// UpdateCurrentRow always returns true here, and no ValidateRow is raised by this call.
        /// DevExpress validates the row first and returns false if validation fails.
        /// </summary>
        public bool UpdateCurrentRow() { PostEditor(); (GetFocusedRow() as DataRowView)?.EndEdit(); return true; }
        public void CancelUpdateCurrentRow() => HideEditor();
        /// <summary>
        /// ValidateEditor always returns true and raises no ValidatingEditor. DevExpress checks the
        /// active editor's value and raises ValidatingEditor.
        /// </summary>
        public bool ValidateEditor() => true;
        /// <summary>
        /// Column errors are not stored or shown in this stub, so HasColumnErrors stays false.
        /// DevExpress marks the cell with an error icon and reports the error through
        /// HasColumnErrors.
        /// </summary>
        public void SetColumnError(GridColumn column, string errorText) { }
        public void SetColumnError(GridColumn column, string errorText, object errorType) { }
        public void ClearColumnErrors() { }
        public bool HasColumnErrors => false;
        internal bool Editable(GridColumn c)
        {
            var g = this as Views.Grid.GridView;
            return (g == null || g.OptionsBehavior.Editable && !g.OptionsBehavior.ReadOnly) && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly;
        }

        // ----- sorting, filtering -----------------------------------------------------------------------
        public void ClearSorting() { foreach (var c in Columns) c.SortOrder = ColumnSortOrder.None; DataChanged(); }
        public void ClearGrouping() { foreach (var c in Columns) c.GroupIndex = -1; }
        /// <summary>
        /// Expanding and collapsing group levels do nothing here, since no group rows are built.
        /// </summary>
        public void ExpandGroupLevel(int level) { }
        public void CollapseGroupLevel(int level) { }
        public void ClearColumnsFilter() => ActiveFilterString = "";
        public void ApplyFindFilter(string text) { findText = text ?? ""; DataChanged(); }
        public void ClearFindFilter() => ApplyFindFilter("");
        /// <summary>
        /// ShowFindPanel and HideFindPanel do nothing in this stub. Here the find box appears only
        /// through OptionsFind.AlwaysVisible, applied in Sync. DevExpress opens and closes the find
        /// panel.
        /// </summary>
        public void ShowFindPanel() { }
        public void HideFindPanel() { }
        internal void SortChanged() => DataChanged();
        public void BeginSort() => updateCount++;
        public void EndSort() => EndUpdate();
        public void BeginDataUpdate() => updateCount++;
        public void EndDataUpdate() => EndUpdate();
        public override void BeginUpdate() => updateCount++;
        public override void EndUpdate() { if (updateCount > 0) updateCount--; if (updateCount == 0) Sync(); }
        public override void EndInit() => GridControl?.View?.OnDataSourceChanged();
        public override void RefreshData() { dirty = true; Sync(); }
        public void RefreshRow(int rowHandle) { if (GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Grid.RowCount) GridControl.Grid.InvalidateRow(rowHandle); }
        public override void LayoutChanged() => ColumnsChanged();
        public void PopulateColumns()
        {
            var list = ResolveList(Source, GridControl?.DataMember);
            if (list == null) return;
            populating = true;
            try
            {
                Columns.Clear();
                PropertyDescriptorCollection props = list is ITypedList tl ? tl.GetItemProperties(null) : ListBindingHelper.GetListItemProperties(list);
                int i = 0;
                foreach (PropertyDescriptor p in props)
                    if (p.PropertyType == typeof(string) || p.PropertyType == typeof(byte[]) || !typeof(IEnumerable).IsAssignableFrom(p.PropertyType))
                        Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, Name = "col" + p.Name, Visible = true, VisibleIndex = i++ });
            }
            finally { populating = false; }
        }
        /// <summary>
        /// The dataSource argument is ignored, and columns always come from the grid's own
        /// DataSource and DataMember. DevExpress builds the columns from the object it is given.
        /// </summary>
        public void PopulateColumns(object dataSource) => PopulateColumns();
        public void BestFitColumns() => GridControl?.Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        /// <summary>
        /// The flag is ignored, and the columns are sized to the displayed cells only.
        /// </summary>
        public void BestFitColumns(bool full) => BestFitColumns();
        /// <summary>
        /// Expand and collapse calls on groups do nothing in this stub, since it has no group rows.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ExpandGroupRow(int rowHandle) { }
        public void CollapseGroupRow(int rowHandle) { }
        /// <summary>
        /// GetRowExpanded is always false, and SetRowExpanded changes nothing here.
        /// </summary>
        public bool GetRowExpanded(int rowHandle) => false;
        public void SetRowExpanded(int rowHandle, bool expanded) { }
        /// <summary>
        /// ShowCustomization opens no form, and HideCustomization closes none. DevExpress shows and
        /// hides the column customization form.
        /// </summary>
        public void ShowCustomization() { }
        public void HideCustomization() { }
        /// <summary>
        /// ShowFilterEditor opens no window in this stub, and the column argument is ignored.
        /// DevExpress shows the filter editor dialog.
        /// </summary>
        public void ShowFilterEditor(GridColumn column) { }
        public void InvalidateRow(int rowHandle) => RefreshRow(rowHandle);
        public void InvalidateRowCell(int rowHandle, GridColumn column) => RefreshRow(rowHandle);

        // ----- drawing through the DataGridView ------------------------------------------------------------
        DataGridView hooked;
        internal void Sync()
        {
            var grid = GridControl;
            if (grid == null || grid.MainView != this || grid.Initializing) return;
            var g = grid.Grid;
            if (hooked != g) Hook(g);
            Ensure();
            syncing = true;
            try
            {
                if (g.IsCurrentCellInEditMode) g.CancelEdit();
                if (columnsDirty) BuildColumns(g);
                g.MultiSelect = MultiSelect && !CheckBoxSelect;
                g.ReadOnly = !CheckBoxSelect && this is Views.Grid.GridView gv && (!gv.OptionsBehavior.Editable || gv.OptionsBehavior.ReadOnly);
                g.AllowUserToAddRows = AllowNewItemRow && g.ColumnCount > 0;
                int want = g.ColumnCount == 0 ? 0 : rows.Count + (g.AllowUserToAddRows ? 1 : 0);
                if (g.RowCount != want) { g.RowCount = want; RowCountChanged?.Invoke(this, EventArgs.Empty); }
                var find = (this as Views.Grid.GridView)?.OptionsFind;
                grid.ShowFindBox(find != null && find.AllowFindPanel && find.AlwaysVisible, find?.FindNullPrompt, this);
                g.Invalidate();
            }
            finally { syncing = false; }
            SyncFocus(); SyncSelection();
            grid.UpdateFooter();
        }
        void BuildColumns(DataGridView g)
        {
            columnsDirty = false;
            // Mono's grid leaves its current cell while it clears the columns; a button cell left then (a row's save button, clicked,
            // rebuilding the columns) repaints a column already gone and breaks the grid. It is left before.
            g.CurrentCell = null;
            if (g.RowCount > 0 && !g.AllowUserToAddRows) g.RowCount = 0;
            g.Columns.Clear();
            if (CheckBoxSelect) g.Columns.Add(new DataGridViewCheckBoxColumn { Width = 30, HeaderText = "", Tag = "select", SortMode = DataGridViewColumnSortMode.NotSortable });
            foreach (var c in VisibleColumns)
            {
                var t = FieldType(c);
                bool check = t == typeof(bool) || c.ColumnEdit is XtraEditors.Repository.RepositoryItemCheckEdit;
                var button = CellButton(c);
                DataGridViewColumn dc = button != null ? new DataGridViewButtonColumn { Text = string.IsNullOrEmpty(button.Caption) ? button.Kind == XtraEditors.Controls.ButtonPredefines.Delete ? "X" : "..." : button.Caption, UseColumnTextForButtonValue = t == typeof(object) }
                    : check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn { CellTemplate = new EditorCell() };
                dc.HeaderText = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption;
                dc.Name = c.Name ?? c.FieldName; dc.Tag = c;
                dc.Width = Math.Max(dc.MinimumWidth, c.Width > 0 ? c.Width : 75);
                dc.ValueType = check ? typeof(bool) : t == typeof(object) ? null : t;
                dc.ReadOnly = !Editable(c);
                dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                dc.Frozen = c.Fixed == FixedStyle.Left;
                if (c.SortOrder != ColumnSortOrder.None) dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                g.Columns.Add(dc);
            }
        }
        /// <summary>The editor of a cell being edited: the column's editor with the cell's value. While it is shown it takes the
        /// changed settings of the column's repository item (rows reloaded from its own button), once the event that changed them is done.</summary>
        internal XtraEditors.BaseEdit CreateCellEditor(GridColumn column, int rowIndex)
        {
            var item = column.RealColumnEdit;
            var edit = item.CreateEditor();
            edit.InitEditValue(rowIndex < Rows.Count ? GetValue(Rows[rowIndex], column) : null);
            EventHandler changed = (s, e) => { if (edit.IsHandleCreated) edit.BeginInvoke((Action)(() => { if (!edit.IsDisposed) edit.Properties.Assign(item); })); };
            item.PropertiesChanged += changed;
            edit.Disposed += (s, e) => item.PropertiesChanged -= changed;
            return edit;
        }
        /// <summary>A column whose editor is a button edit without its text box shows the editor's first button; a click raises its ButtonClick.</summary>
        static XtraEditors.Controls.EditorButton CellButton(GridColumn c)
        {
            var be = c.ColumnEdit as XtraEditors.Repository.RepositoryItemButtonEdit;
            if (be == null || !(be.GetType() == typeof(XtraEditors.Repository.RepositoryItemButtonEdit) || be is XtraEditors.Repository.RepositoryItemHyperLinkEdit)) return null;
            if (be.TextEditStyle == XtraEditors.Controls.TextEditStyles.Standard && !(be is XtraEditors.Repository.RepositoryItemHyperLinkEdit)) return null;
            return be.Buttons.FirstOrDefault(b => b.Visible) ?? new XtraEditors.Controls.EditorButton();
        }
        void SyncFocus()
        {
            var g = GridControl?.Grid;
            if (g == null || syncing || GridControl.MainView != this || g.ColumnCount == 0) return;
            syncing = true;
            try
            {
                int row = IsValidRowHandle(focused) && focused < g.RowCount ? focused : focused == GridControl.NewItemRowHandle && g.AllowUserToAddRows ? g.RowCount - 1 : -1;
                if (row >= 0)
                {
                    int ci = focusedColumn == null ? -1 : g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == focusedColumn)?.Index ?? -1;
                    if (ci < 0) ci = g.CurrentCell?.ColumnIndex ?? g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible)?.Index ?? 0;
                    if (g.CurrentCell == null || g.CurrentCell.RowIndex != row || g.CurrentCell.ColumnIndex != ci) g.CurrentCell = g[ci, row];
                }
                else if (g.CurrentCell != null) g.CurrentCell = null;
            }
            catch (Exception) { }
            finally { syncing = false; }
        }
        void SyncSelection()
        {
            var g = GridControl?.Grid;
            if (g == null || syncing || GridControl.MainView != this || !MultiSelect) return;
            syncing = true;
            try
            {
                if (CheckBoxSelect) { g.Invalidate(); return; }
                for (int i = 0; i < g.RowCount; i++) { bool s = selected.Contains(i); if (g.Rows[i].Selected != s) g.Rows[i].Selected = s; }
            }
            catch (Exception) { }
            finally { syncing = false; }
        }
        GridColumn ColOf(int columnIndex, DataGridView g) => columnIndex >= 0 && columnIndex < g.ColumnCount ? g.Columns[columnIndex].Tag as GridColumn : null;
        bool Mine(DataGridView g) => GridControl != null && GridControl.MainView == this && GridControl.Grid == g;

        void Hook(DataGridView g)
        {
            hooked = g;
            g.CellValueNeeded += (s, e) =>
            {
                if (!Mine(g) || e.RowIndex >= rows.Count) return;
                if (g.Columns[e.ColumnIndex].Tag as string == "select") { e.Value = selected.Contains(e.RowIndex); return; }
                var c = ColOf(e.ColumnIndex, g);
                var v = GetValue(rows[e.RowIndex], c);
                e.Value = v is DBNull ? null : v;
            };
            g.CellFormatting += (s, e) =>
            {
                if (!Mine(g) || e.RowIndex < 0 || e.RowIndex >= rows.Count) return;
                var c = ColOf(e.ColumnIndex, g);
                if (c == null || e.Value is bool) return;
                string text = GetDisplayText(rows[e.RowIndex], c);
                if (g.Columns[e.ColumnIndex] is DataGridViewButtonColumn bc && string.IsNullOrEmpty(text)) text = bc.Text;
                if (text != null && !(g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) { e.Value = text; e.FormattingApplied = true; }
                (this as Views.Grid.GridView)?.StyleRow(e.RowIndex, e.CellStyle);
            };
            g.CellValuePushed += (s, e) =>
            {
                if (!Mine(g)) return;
                int rowIndex = e.RowIndex;
                if (rowIndex >= rows.Count)
                {
                    // The user types into the new item row: the row is added to the source, then takes the value.
                    if (!AllowNewItemRow || syncing || ColOf(e.ColumnIndex, g) == null) return;
                    object added;
                    syncing = true;
                    try { added = CreateRow(); } finally { syncing = false; }
                    if (added == null) return;
                    if (!ReferenceEquals(rows, watched)) { dirty = true; Ensure(); }
                    int h = IndexOfRow(added is DataRow ar ? (object)rows.Cast<object>().FirstOrDefault(o => o is DataRowView v && v.Row == ar) : added);
                    if (g.IsHandleCreated) g.BeginInvoke((Action)(() => { Sync(); int at = IndexOfRow(added is DataRow a2 ? (object)rows.Cast<object>().FirstOrDefault(o => o is DataRowView v && v.Row == a2) : added); if (at >= 0) FocusedRowHandle = at; }));
                    if (h < 0) return;
                    UpdateFocus(h, false);
                    rowIndex = h;
                }
                if (g.Columns[e.ColumnIndex].Tag as string == "select") { if (syncing) return; if (e.Value is bool b && b) SelectRow(rowIndex); else UnselectRow(rowIndex); return; }
                var c = ColOf(e.ColumnIndex, g);
                if (c == null || syncing || Same(GetValue(rows[rowIndex], c), e.Value)) return;
                var ve = new XtraEditors.Controls.BaseContainerValidateEditorEventArgs(e.Value);
                ValidatingEditor?.Invoke(this, ve);
                if (!ve.Valid) { InvalidValueException?.Invoke(this, new XtraEditors.Controls.InvalidValueExceptionEventArgs(ve.ErrorText, null, ve.Value)); return; }
                var pushed = rows[rowIndex];
                try { SetRowCellValue(rowIndex, c, ve.Value); edited = IndexOfRow(pushed); }
                catch (Exception ex)
                {
                    var ie = new InvalidRowExceptionEventArgs(rowIndex, rows[rowIndex], ex.Message, ex);
                    InvalidRowException?.Invoke(this, ie);
                    if (InvalidRowException == null) MessageBox.Show(ex.Message);
                }
            };
            g.CellClick += (s, e) =>
            {
                if (Mine(g) && e.RowIndex >= 0 && g.CurrentCell != null && g.CurrentCell.RowIndex == e.RowIndex && g.CurrentCell.ColumnIndex == e.ColumnIndex
                    && ColOf(e.ColumnIndex, g)?.ColumnEdit is XtraEditors.Repository.RepositoryItemLookUpEditBase && (g.IsCurrentCellInEditMode || g.BeginEdit(true))) ActiveEditor?.ShowPopup();
            };
            g.CellContentClick += (s, e) =>
            {
                var c = Mine(g) && e.RowIndex >= 0 ? ColOf(e.ColumnIndex, g) : null;
                if (c == null || !(g.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
                FocusedRowHandle = e.RowIndex; FocusedColumn = c;
                var be = (XtraEditors.Repository.RepositoryItemButtonEdit)c.ColumnEdit;
                be.RaiseButtonClick(be, new XtraEditors.Controls.ButtonPressedEventArgs(CellButton(c)));
            };
            g.DataError += (s, e) => e.ThrowException = false;
            // A tick in the check-box column (click or Space) selects its row at once, as in DevExpress, not when the cell is left.
            g.CellContentClick += (s, e) => { if (Mine(g) && e.RowIndex >= 0 && g.Columns[e.ColumnIndex].Tag as string == "select") g.EndEdit(); };
            g.CellBeginEdit += (s, e) =>
            {
                if (!Mine(g)) return;
                var ce = new CancelEventArgs();
                ShowingEditor?.Invoke(this, ce);
                e.Cancel = ce.Cancel;
            };
            g.EditingControlShowing += (s, e) => { if (Mine(g)) ShownEditor?.Invoke(this, EventArgs.Empty); };
            g.CellEndEdit += (s, e) => { if (Mine(g)) HiddenEditor?.Invoke(this, EventArgs.Empty); };
            g.RowValidating += (s, e) =>
            {
                if (!Mine(g)) return;
                edited = -1;
                if (syncing || ValidateRow == null || e.RowIndex >= rows.Count) return;
                var ve = new ValidateRowEventArgs(e.RowIndex, rows[e.RowIndex]);
                ValidateRow(this, ve);
                if (!ve.Valid) { var ie = new InvalidRowExceptionEventArgs(e.RowIndex, rows[e.RowIndex], ve.ErrorText, null); InvalidRowException?.Invoke(this, ie); e.Cancel = ie.ExceptionMode != XtraEditors.Controls.ExceptionMode.Ignore && ie.ExceptionMode != XtraEditors.Controls.ExceptionMode.NoAction; if (e.Cancel && InvalidRowException == null) MessageBox.Show(ve.ErrorText); }
            };
            g.CurrentCellChanged += (s, e) =>
            {
                if (!Mine(g) || syncing) return;
                var cell = g.CurrentCell;
                var col = cell == null ? null : ColOf(cell.ColumnIndex, g);
                if (col != null && col != focusedColumn) { var old = focusedColumn; focusedColumn = col; FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(old, col)); }
                if (cell == null || cell.RowIndex == focused) return;
                // Mono's grid raises no RowValidating for a row whose edit was ended (Enter) before another row is clicked: it is validated as it is left.
                if (edited == focused && IsValidRowHandle(focused)) { edited = -1; ValidateRow?.Invoke(this, new ValidateRowEventArgs(focused, rows[focused])); }
                if (cell.RowIndex >= rows.Count) { if (g.ContainsFocus) UpdateFocus(GridControl.NewItemRowHandle, false); return; }
                // The grid moves its current cell by itself when it is shown or laid out; only a user's move (the grid has the focus) moves the focused row.
                if (g.ContainsFocus || Control.MouseButtons != MouseButtons.None) UpdateFocus(cell.RowIndex, false);
                else if (g.IsHandleCreated) g.BeginInvoke((Action)SyncFocus);
            };
            g.SelectionChanged += (s, e) =>
            {
                if (!Mine(g) || syncing || !MultiSelect || CheckBoxSelect) return;
                selected.Clear();
                foreach (DataGridViewRow r in g.SelectedRows) selected.Add(r.Index);
                foreach (DataGridViewCell c in g.SelectedCells) selected.Add(c.RowIndex);
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
            };
            g.ColumnHeaderMouseClick += (s, e) =>
            {
                var c = Mine(g) ? ColOf(e.ColumnIndex, g) : null;
                var gv = this as Views.Grid.GridView;
                if (c == null || gv != null && !gv.OptionsCustomization.AllowSort || !c.OptionsColumn.AllowSort || e.Button != MouseButtons.Left) return;
                var order = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
                foreach (var o in Columns) if (o != c) o.SortOrder = ColumnSortOrder.None;
                c.SortOrder = order; columnsDirty = true; DataChanged();
            };
            g.ColumnWidthChanged += (s, e) => { var c = Mine(g) ? ColOf(e.Column.Index, g) : null; if (c != null && !syncing) { c.SetWidth(e.Column.Width); ColumnWidthChanged?.Invoke(this, EventArgs.Empty); RaiseLayout(); } };
            // Mouse positions go out in the grid control's coordinates, as CalcHitInfo takes them.
            MouseEventArgs At(MouseButtons b, int clicks) { var p = g.PointToClient(Control.MousePosition); return new MouseEventArgs(b, clicks, p.X + g.Left, p.Y + g.Top, 0); }
            MouseEventArgs Moved(MouseEventArgs e) => new MouseEventArgs(e.Button, e.Clicks, e.X + g.Left, e.Y + g.Top, e.Delta);
            g.CellMouseClick += (s, e) => { if (Mine(g) && e.RowIndex >= 0) OnCellClick(e.RowIndex, ColOf(e.ColumnIndex, g), At(e.Button, 1)); };
            g.CellMouseDoubleClick += (s, e) => { if (Mine(g) && e.RowIndex >= 0) OnCellClick(e.RowIndex, ColOf(e.ColumnIndex, g), At(e.Button, 2)); };
            g.MouseDown += (s, e) => { if (Mine(g)) RaiseMouse(0, Moved(e)); };
            g.MouseUp += (s, e) => { if (Mine(g)) RaiseMouse(1, Moved(e)); };
            g.MouseClick += (s, e) => { if (Mine(g)) RaiseMouse(2, Moved(e)); };
            g.MouseDoubleClick += (s, e) => { if (Mine(g)) RaiseMouse(3, Moved(e)); };
            g.KeyPress += (s, e) => { if (Mine(g)) RaiseKeyPress(e); };
        }
        internal virtual void OnCellClick(int rowHandle, GridColumn column, MouseEventArgs e) { }

        // ----- export and print --------------------------------------------------------------------------
        internal List<GridColumn> ExportColumns => VisibleColumns.ToList();
        internal List<string[]> ExportRows() => Rows.Cast<object>().Select(r => ExportColumns.Select(c => GetDisplayText(r, c) ?? "").ToArray()).ToList();
        public void ExportToXlsx(string path) => GridExport.Xlsx(this, path);
        public void ExportToXlsx(System.IO.Stream stream) { var t = System.IO.Path.GetTempFileName(); ExportToXlsx(t); using (var f = System.IO.File.OpenRead(t)) f.CopyTo(stream); System.IO.File.Delete(t); }
        /// <summary>
        /// The options argument is ignored here, as in every export overload below that takes one.
        /// DevExpress applies those export options.
        /// </summary>
        public void ExportToXlsx(string path, object options) => GridExport.Xlsx(this, path);
        /// <summary>
        /// ExportToXls makes the same GridExport.Html call as ExportToHtml. DevExpress writes an
        /// XLS workbook instead.
        /// </summary>
        public void ExportToXls(string path) => GridExport.Html(this, path);
        public void ExportToXls(string path, object options) => GridExport.Html(this, path);
        public void ExportToCsv(string path) => GridExport.Text(this, path, ",");
        public void ExportToCsv(string path, object options) => GridExport.Text(this, path, ",");
        public void ExportToText(string path) => GridExport.Text(this, path, "\t");
        public void ExportToText(string path, object options) => GridExport.Text(this, path, "\t");
        public void ExportToHtml(string path) => GridExport.Html(this, path);
        public void ExportToHtml(string path, object options) => GridExport.Html(this, path);
        public void ExportToPdf(string path) => GridExport.Pdf(this, path);
        public void ExportToPdf(string path, object options) => GridExport.Pdf(this, path);
        public void ExportToRtf(string path) => GridExport.Rtf(this, path);
        public void ExportToRtf(string path, object options) => GridExport.Rtf(this, path);
        /// <summary>
        /// ExportToDocx makes the same GridExport.Rtf call as ExportToRtf. DevExpress writes a DOCX
        /// document instead.
        /// </summary>
        public void ExportToDocx(string path) => GridExport.Rtf(this, path);
        public void ExportToDocx(string path, object options) => GridExport.Rtf(this, path);
        public void ShowPrintPreview() => GridExport.Preview(this, false);
        /// <summary>
        /// ShowRibbonPrintPreview makes the same call as ShowPrintPreview. DevExpress shows the
        /// preview with a ribbon instead of a toolbar.
        /// </summary>
        public void ShowRibbonPrintPreview() => GridExport.Preview(this, false);
        public void Print() => GridExport.Preview(this, true);
        /// <summary>
        /// PrintDialog makes the same call as Print.
        /// </summary>
        public void PrintDialog() => GridExport.Preview(this, true);
        /// <summary>
        /// IsPrintingAvailable is always true in this stub. DevExpress returns false when its
        /// printing library cannot be loaded.
        /// </summary>
        public bool IsPrintingAvailable => true;
    }

    /// <summary>ActiveFilter of a view: its filter string.</summary>
    public class ViewFilter
    {
        readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        public void Clear() => view.ActiveFilterString = "";
        public void NonColumnFilter(string s) => view.ActiveFilterString = s;
        public string Expression => view.ActiveFilterString;
        public bool IsEmpty => string.IsNullOrEmpty(view.ActiveFilterString);
        public override string ToString() => view.ActiveFilterString;
    }

    public enum ScrollVisibility { Auto, Always, Never }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
}
