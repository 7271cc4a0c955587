// Stand-in for DevExpress (XtraTreeList): only the members SelraRio calls.
namespace DevExpress.XtraTreeList.Localization
{
    public enum TreeListStringId { ColumnFilterPopupSearchTextButtonCaption, ColumnsListBoxCaption, ExpressionEditorFormCaption, GridGroupPanelText, GridSearchPanelButtonHint, GridSearchPanelClearButtonHint, GridSearchPanelHint, GridSearchPanelNextButtonHint, GridSearchPanelPrevButtonHint, MenuColumnBestFit, MenuColumnBestFitAllColumns, MenuColumnClearFilter, MenuColumnClearSorting, MenuColumnColumnCustomization, MenuColumnSortAscending, MenuColumnSortDescending, MenuFooterAverage, MenuFooterAverageFormat, MenuFooterCount, MenuFooterCountFormat, MenuFooterFullNode, MenuFooterMax, MenuFooterMaxFormat, MenuFooterMin, MenuFooterMinFormat, MenuFooterNone, MenuFooterSum, MenuFooterSumFormat, MenuGroupPanelCollapse, MenuGroupPanelCollapseAll, MenuGroupPanelExpand, MenuGroupPanelExpandAll, NewItemRowChildText, NewItemRowText, NewItemRowTopText }

    /// <summary>Strings of the tree list; a subclass set as Active answers them.</summary>
    public class TreeListLocalizer : Utils.Localization.XtraLocalizer<TreeListStringId>
    {
        static TreeListLocalizer active;
        public static new TreeListLocalizer Active { get => active ?? (active = new TreeListLocalizer()); set => active = value; }
        public override string Language => "English";
        /// <summary>
        /// Gives each id's enum name, unlike DevExpress, which returns the English tree list text.
        /// </summary>
        public override string GetLocalizedString(TreeListStringId id) => id.ToString();
    }
}
namespace DevExpress.XtraTreeList.Win { internal static class NamespaceAnchor { } }
