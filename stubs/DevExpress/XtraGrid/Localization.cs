// Stand-in for DevExpress (XtraGrid): only the members SelraRio calls.
namespace DevExpress.XtraGrid.Localization
{
    /// <summary>
    /// Grid string ids, and a localizer whose Active instance is created on first read if none was
    /// set.
    /// </summary>
    public enum GridStringId
    {
        AutoFilterCalculateAllPages, AutoFilterCalculateBy, AutoFilterCalculateCheckedOnlyPages, AutoFilterCalculateMixedPages, AutoFilterHideFooter, AutoFilterShowFooter, CardViewNewCard, CardViewQuickCustomizationButton, ColumnChooserSearch, ColumnChooserSelect, ColumnsListBoxCaption, FilterEditorBlank, FilterEditorClearFilter, FilterEditorMenuEditText, FilterEditorOK, FooterAverage, FooterAverageFormat, FooterCount, FooterCountFormat, FooterCountGroupFormat, FooterMax, FooterMaxFormat, FooterMin, FooterMinFormat, FooterNone, FooterSum, FooterSumFormat, GridGroupPanelText, MenuColumnBestFit, MenuColumnBestFitAllColumns, MenuColumnClearFilter, MenuColumnClearSorting, MenuColumnColumnCustomization, MenuColumnFilterEditor, MenuColumnFormatFormat, MenuColumnGroup, MenuColumnHideColumn, MenuColumnHideCustomization, MenuColumnNone, MenuColumnResetGrouping, MenuColumnShowColumn, MenuColumnShowCustomization, MenuColumnShowGroupPanel, MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnSortNone, MenuColumnUnGroup, MenuFooterAverage, MenuFooterCount, MenuFooterMax, MenuFooterMin, MenuFooterNone, MenuFooterSum, MenuFooterSumFormat, MenuGroupPanelCollapse, MenuGroupPanelCollapseAll, MenuGroupPanelExpand, MenuGroupPanelExpandAll, MenuGroupPanelHide, MenuGroupPanelShow, NewRowText, PivotGridFilterApplyButton, PivotGridFilterCancelButton, PivotGridFilterEditorApplyPopupFiltersButton, PivotGridFilterEditorCaption, PivotGridFilterGroupHint, PivotGridLabelAverage, PivotGridLabelCount, PivotGridLabelMax, PivotGridLabelMin, PivotGridLabelTotal, PopupFilterAll, SummaryEditorAdd, SummaryEditorAverage, SummaryEditorCancel, SummaryEditorCaption, SummaryEditorClear, SummaryEditorCount, SummaryEditorGroupByColumn, SummaryEditorItems, SummaryEditorMax, SummaryEditorMin, SummaryEditorNext, SummaryEditorOK, SummaryEditorOrder, SummaryEditorPrev, SummaryEditorRemoveAll, SummaryEditorSearch, SummaryEditorTotal, UnGroupByLabel
    }

    /// <summary>Strings of the grid; a subclass set as Active answers them.</summary>
    public class GridLocalizer : Utils.Localization.XtraLocalizer<GridStringId>
    {
        static GridLocalizer active;
        public static new GridLocalizer Active { get => active ?? (active = new GridLocalizer()); set => active = value; }
        public override string Language => "English";
        /// <summary>
        /// Returns the enum member's name, unlike DevExpress, whose default grid localizer returns
        /// English interface text.
        /// </summary>
        public override string GetLocalizedString(GridStringId id) => id.ToString();
    }
}
