using SharedLibrary.Enum;

namespace SelraRio.ReportViewer
{
    // The names the report screens give the SelectionMode codes of the properties they offer as
    // filters: the properties whose values are picked from a list (SelectionMode 1 and 2, the "cmb"
    // controls) and the multi-select one (7).

    public enum PropSlectionMode
    {
        Combobox = SelectionMode.GoodCode,
        CheckedComboBox = SelectionMode.MultiSelectCmb,
    }

    public enum DataTableColumnSelectValueType
    {
        DataTableSelectSearchEdit = SelectionMode.GoodCode,
        DataTableSelectDialog = SelectionMode.Good,
    }

    public enum GoodInfoType
    {
        ConstantValue = SelectionMode.GoodCode,
        RangeofConstantValue = SelectionMode.Good,
    }

    public static class BasicProperty
    {
        public enum SelectionMod
        {
            Key = SelectionMode.GoodCode,
            Custom = SelectionMode.Good,
        }
    }
}
