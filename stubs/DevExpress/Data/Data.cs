// Stand-in for DevExpress (DevExpress.Data): only the members SelraRio calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum SummaryMode { AllRows, Selection, Mixed }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    /// <summary>Reads the rows and fields of any data source a control is given (DataTable, DataView,
    /// DataSet, BindingSource, IList, IEnumerable). Shared by the stand-in's data-bound controls.</summary>
    internal sealed class ListSource
    {
        public ListSource(object dataSource, string dataMember = "")
        {
            DataSource = dataSource;
            object list = dataSource == null ? null : ListBindingHelper.GetList(dataSource, dataMember ?? "");
            if (list is IList l) List = l;
            else if (list is IEnumerable e) { var a = new ArrayList(); foreach (var o in e) a.Add(o); List = a; }
            else List = new ArrayList();
            Properties = List is ITypedList t ? t.GetItemProperties(null) : ListBindingHelper.GetListItemProperties(List);
            if ((Properties == null || Properties.Count == 0) && List.Count > 0 && List[0] != null) Properties = TypeDescriptor.GetProperties(List[0]);
        }
        public object DataSource { get; }
        public IList List { get; }
        public PropertyDescriptorCollection Properties { get; }
        public int Count => List.Count;
        public object this[int index] => index >= 0 && index < List.Count ? List[index] : null;

        public PropertyDescriptor Find(string field) => string.IsNullOrEmpty(field) || Properties == null ? null : Properties.Find(field, true);
        public object GetValue(int index, string field) => GetValue(this[index], field);
        public object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            if (row is DataRowView v) return v.Row.Table.Columns.Contains(field) ? v[field] : null;
            if (row is DataRow r) return r.Table.Columns.Contains(field) ? r[field] : null;
            var p = Find(field) ?? TypeDescriptor.GetProperties(row).Find(field, true);
            return p?.GetValue(row);
        }
        public void SetValue(int index, string field, object value)
        {
            var row = this[index];
            if (row == null || string.IsNullOrEmpty(field)) return;
            if (row is DataRowView v) { v.Row[field] = value ?? DBNull.Value; return; }
            var p = Find(field) ?? TypeDescriptor.GetProperties(row).Find(field, true);
            if (p == null || p.IsReadOnly) return;
            if (value != null && !(value is DBNull) && !p.PropertyType.IsInstanceOfType(value))
            {
                var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                try { value = t.IsEnum ? Enum.ToObject(t, value) : Convert.ChangeType(value, t); } catch (Exception) { }
            }
            p.SetValue(row, value is DBNull ? null : value);
        }
        /// <summary>Index of the first row whose field equals the key (numbers compare by value, text as text).</summary>
        public int IndexOf(string field, object key)
        {
            if (key == null || key is DBNull) return -1;
            for (int i = 0; i < List.Count; i++) if (ValuesEqual(GetValue(i, field), key)) return i;
            return -1;
        }
        public static bool ValuesEqual(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            if (IsNumber(a) && IsNumber(b)) { try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (Exception) { return false; } }
            // Values without a text of their own (an int[] of keys) differ unless they are the same object.
            return a.ToString() != a.GetType().ToString() && string.Equals(a.ToString(), b.ToString(), StringComparison.Ordinal);
        }
        static bool IsNumber(object o) => o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte || (o != null && o.GetType().IsEnum);
        /// <summary>Row as the caller expects it: the DataRow behind a DataRowView, else the object itself.</summary>
        public static object RowObject(object row) => row is DataRowView v ? v.Row : row;
        public string[] FieldNames()
        {
            var names = new List<string>();
            if (Properties != null) foreach (PropertyDescriptor p in Properties) if (!typeof(IList).IsAssignableFrom(p.PropertyType) || p.PropertyType == typeof(string) || p.PropertyType == typeof(byte[])) names.Add(p.Name);
            return names.ToArray();
        }
    }
}

namespace DevExpress.Data.Helpers
{
    public enum OperationState { None, Processing, Completed, Canceled }
}

namespace DevExpress.Data.Mask
{
    public abstract class MaskManager { }
    public class NumericMaskManager : MaskManager { }
    public class RegExpMaskManager : MaskManager { }
}

namespace DevExpress.Data.Filtering
{
    public enum FilterCondition { Default, Contains, StartsWith, Like, Equals }
    public enum FindPanelParserKind { Default, And, Or, Exact, Mixed }
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual }

    /// <summary>A filter condition over the fields of a row.</summary>
    public abstract class CriteriaOperator
    {
        /// <summary>Whether a row whose fields the function answers passes the condition.</summary>
        internal abstract bool Fit(Func<string, object> field);
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type) { PropertyName = propertyName; Value = value; OperatorType = type; }
        public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal) { }
        public string PropertyName { get; }
        public object Value { get; }
        public BinaryOperatorType OperatorType { get; }
        internal override bool Fit(Func<string, object> field)
        {
            var v = field(PropertyName);
            if (OperatorType == BinaryOperatorType.Equal) return ListSource.ValuesEqual(v, Value);
            if (OperatorType == BinaryOperatorType.NotEqual) return !ListSource.ValuesEqual(v, Value);
            if (v == null || v is DBNull || Value == null) return false;
            int c;
            try { c = v is IComparable && v.GetType() == Value.GetType() ? ((IComparable)v).CompareTo(Value) : Convert.ToDecimal(v).CompareTo(Convert.ToDecimal(Value)); }
            catch (Exception) { c = string.CompareOrdinal(v.ToString(), Value.ToString()); }
            switch (OperatorType)
            {
                case BinaryOperatorType.Greater: return c > 0;
                case BinaryOperatorType.Less: return c < 0;
                case BinaryOperatorType.GreaterOrEqual: return c >= 0;
                default: return c <= 0;
            }
        }
        public override string ToString() => $"[{PropertyName}] {OperatorType} {Value}";
    }
}
