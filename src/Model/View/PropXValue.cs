/*
 * Property-value records for goods. PropXValue holds Value and DevideValue as text.
 * PropXValue_Merge ties a decimal value to a good ID and its DataRow, with a child flag and a
 * logging tuple of filled flag, document state and property text.
 */
using System;

namespace Model.View
{
    public class PropXValue
    {
        public string propName { get; set; }
        public int propID { get; set; }
        public int propSelectionMode { get; set; }
        public string Value { get; set; }
        public string DevideValue { get; set; }
        public int? typesParentID { get; set; }
    }

    public class PropXValue_Merge
    {
        public bool IsChild { get; set; }
        public int GoodID { get; set; }
        public System.Data.DataRow drGood { get; set; }
        public string propName { get; set; }
        public int propID { get; set; }
        public int propSelectionMode { get; set; }
        public decimal Value { get; set; }
        public int? typesParentID { get; set; }
        public (bool IsFilled, SharedLibrary.Enum.DocState DocState, string PropText) LogData { get; set; }
    }
}
