// Stand-in for DevExpress (XtraGrid): only the members SelraRio calls.
using System;
using System.Collections;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Summary items compute their value on every read, from the rows of the view that owns the
    /// column they were added to. They format that value with DisplayFormat; a format without
    /// braces is wrapped, so "n2" becomes "{0:n2}". Group summary items added through their
    /// collection get no Owner.
    /// </summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public SummaryMode Mode { get; set; }
        internal GridColumn Owner { get; set; }
        /// <summary>Computed over the rows the view shows.</summary>
        public object SummaryValue
        {
            get
            {
                var view = Owner?.View;
                // A Custom summary always yields null here, unlike DevExpress, which raises the
                // view's CustomSummaryCalculate event to get the value.
                if (view == null || SummaryType == SummaryItemType.None || SummaryType == SummaryItemType.Custom) return null;
                var col = string.IsNullOrEmpty(FieldName) || FieldName == Owner.FieldName ? Owner : view.Columns.ColumnByFieldName(FieldName) ?? Owner;
                var values = view.Rows.Cast<object>().Select(r => view.GetValue(r, col)).Where(v => v != null && !(v is DBNull)).ToList();
                if (SummaryType == SummaryItemType.Count) return values.Count;
                if (values.Count == 0) return null;
                if (SummaryType == SummaryItemType.Min) return values.Min();
                if (SummaryType == SummaryItemType.Max) return values.Max();
                try
                {
                    decimal sum = values.Sum(v => Convert.ToDecimal(v));
                    return SummaryType == SummaryItemType.Sum ? sum : sum / values.Count;
                }
                catch (Exception) { return null; }
            }
        }
        public string GetDisplayText() => GetDisplayText(SummaryValue, false);
        public string GetDisplayText(object value, bool isExporting)
        {
            if (SummaryType == SummaryItemType.None) return "";
            string f = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            try { return string.Format(f.Contains("{") ? f : "{0:" + f + "}", value); } catch (FormatException) { return Convert.ToString(value); }
        }
    }
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, SummaryMode mode, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { Mode = mode; }
    }
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat) : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInColumn; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
        public string ShowInGroupColumnFooterName { get; set; }
    }

    public class GridColumnSummaryItemCollection : CollectionBase
    {
        readonly GridColumn owner;
        public GridColumnSummaryItemCollection(GridColumn owner) { this.owner = owner; }
        public GridSummaryItem this[int index] => (GridSummaryItem)List[index];
        public int ActiveCount => List.Cast<GridSummaryItem>().Count(i => i.SummaryType != SummaryItemType.None);
        public GridColumnSummaryItem Add() => Add(new GridColumnSummaryItem());
        public GridColumnSummaryItem Add(GridColumnSummaryItem item) { item.Owner = owner; List.Add(item); return item; }
        public GridColumnSummaryItem Add(SummaryItemType type) => Add(new GridColumnSummaryItem(type, owner.FieldName, null));
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat) => Add(new GridColumnSummaryItem(type, fieldName, displayFormat));
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) { i.Owner = owner; List.Add(i); } }
    }
    public class GridGroupSummaryItemCollection : CollectionBase
    {
        public GridSummaryItem this[int index] => (GridSummaryItem)List[index];
        public GridGroupSummaryItem Add(GridGroupSummaryItem item) { List.Add(item); return item; }
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn showInColumn, string displayFormat) => Add(new GridGroupSummaryItem(type, fieldName, showInColumn, displayFormat));
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn showInColumn) => Add(new GridGroupSummaryItem(type, fieldName, showInColumn, null));
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName) => Add(new GridGroupSummaryItem(type, fieldName, null, null));
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) List.Add(i); }
    }

    /// <summary>A conditional format: kept, its style applies to the rows the rule's expression selects.</summary>
    public class GridFormatRule
    {
        public string Name { get; set; }
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public object Rule { get; set; }
        public object Tag { get; set; }
    }
    public class GridFormatRuleCollection : CollectionBase
    {
        public GridFormatRule this[int index] => (GridFormatRule)List[index];
        public GridFormatRule Add(GridFormatRule rule) { List.Add(rule); return rule; }
        public void AddRange(GridFormatRule[] rules) { foreach (var r in rules) List.Add(r); }
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing here, while in DevExpress they defer re-applying
        /// the rules until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
}
