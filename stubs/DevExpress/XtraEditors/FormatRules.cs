// Stand-in for DevExpress (DevExpress.XtraEditors conditional-format rules): only the members SelraRio calls.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Conditional-format rules decide from a cell value whether a rule applies: a value rule
    /// compares it with Value1 and Value2, and an icon-set rule returns the first icon whose
    /// threshold the value passes.
    /// </summary>
    public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }
    public enum FormatConditionComparisonType { Greater, GreaterOrEqual }
    public enum FormatConditionValueType { Automatic, Number, Percent }

    /// <summary>A rule of a grid's conditional formatting.</summary>
    public abstract class FormatConditionRuleBase
    {
        /// <summary>Whether a cell value meets the rule (an expression rule is left to its owner).</summary>
        internal virtual bool Fit(object value) => false;
    }

    /// <summary>Colours cells whose value compares to Value1 (and Value2) as Condition says.</summary>
    public class FormatConditionRuleValue : FormatConditionRuleBase
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; } = "";
        public string PredefinedName { get; set; } = "";
        public AppearanceObjectEx Appearance { get; } = new AppearanceObjectEx();
        internal override bool Fit(object value)
        {
            switch (Condition)
            {
                case FormatCondition.Equal: return ListSource.ValuesEqual(value, Value1);
                case FormatCondition.NotEqual: return !ListSource.ValuesEqual(value, Value1);
                case FormatCondition.Less: return Compare(value, Value1) < 0;
                case FormatCondition.Greater: return Compare(value, Value1) > 0;
                case FormatCondition.LessOrEqual: return Compare(value, Value1) <= 0;
                case FormatCondition.GreaterOrEqual: return Compare(value, Value1) >= 0;
                case FormatCondition.Between: return Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case FormatCondition.NotBetween: return Compare(value, Value1) < 0 || Compare(value, Value2) > 0;
                // An Expression condition never fits here because Expression is not evaluated,
                // unlike DevExpress, which evaluates it.
                default: return false;
            }
        }
        static int Compare(object a, object b)
        {
            if (a == null || a is DBNull || b == null || b is DBNull) return a == null || a is DBNull ? (b == null || b is DBNull ? 0 : -1) : 1;
            try { return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b)); }
            catch (Exception) { return string.CompareOrdinal(a.ToString(), b.ToString()); }
        }
    }

    public class FormatConditionIconSetIcon
    {
        public string PredefinedName { get; set; } = "";
        public decimal Value { get; set; }
        public FormatConditionComparisonType ValueComparison { get; set; }
        public Image Icon { get; set; }
    }

    public class FormatConditionIconSet
    {
        public string CategoryName { get; set; } = "";
        public string Name { get; set; } = "";
        public FormatConditionValueType ValueType { get; set; }
        public Collection<FormatConditionIconSetIcon> Icons { get; } = new Collection<FormatConditionIconSetIcon>();
    }

    /// <summary>Shows an icon chosen by the value (the highest icon whose threshold the value reaches).</summary>
    public class FormatConditionRuleIconSet : FormatConditionRuleBase
    {
        public FormatConditionIconSet IconSet { get; set; }
        internal FormatConditionIconSetIcon IconFor(object value)
        {
            // ValueType is ignored, so thresholds are compared with the raw value even for
            // Percent, unlike DevExpress.
            if (IconSet == null || value == null || value is DBNull) return null;
            decimal v; try { v = Convert.ToDecimal(value); } catch (Exception) { return null; }
            foreach (var i in IconSet.Icons)
                if (i.ValueComparison == FormatConditionComparisonType.Greater ? v > i.Value : v >= i.Value) return i;
            return null;
        }
        internal override bool Fit(object value) => IconFor(value) != null;
    }
}
