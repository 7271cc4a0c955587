/*
 * Supplies Persian interface text for DevExpress grids, shared editors and filter builders, the
 * filter UI elements, tree lists and print preview. Each nested class overrides one family's
 * GetLocalizedString. Its switch maps ids to fixed Persian strings, a few format ids take the
 * stock text and swap English tokens so the placeholders survive, and any other id falls through
 * to the base lookup. The outer class holds one lazily built instance per family in a static
 * field, exposed through a read-only property. The instances share no state, so they can be
 * requested in any order.
 */
using DevExpress.XtraGrid.Localization;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Filtering.Internal;
using DevExpress.XtraTreeList.Localization;
using DevExpress.XtraPrinting.Localization;

namespace Utility.Classes
{
    /// <summary>
    /// Holds one localizer subclass per component family, each exposed through a static property
    /// that builds it on first read and returns that same instance afterwards.
    /// </summary>
    public class PersianDevLocalizer
    {
        /// <summary>
        /// Persian text for grid ids. Any id without a case here falls through to the stock text of
        /// the base class, so a missing entry shows the default wording instead of failing.
        /// </summary>
        public class PersianGridLocalizer : GridLocalizer
        {
            /// <summary>
            /// Overrides the grid family's lookup. A listed id returns either a fixed Persian
            /// string or a stock text with one English token swapped. Any other id leaves the
            /// switch and gets the base text. For the fixed-text ids the result depends only on the
            /// id, so repeated calls give equal strings.
            /// </summary>
            public override string GetLocalizedString(GridStringId id)
            {
                // Every case ends in a return, so no case runs into the next and no break is
                // needed. A new id needs its own case with its own return. Switch labels must be
                // unique, so listing an id twice would not compile.
                switch (id)
                {
                    #region Grid
                    // The plain captions in this block return constants and never consult the base
                    // text, so a later change to the stock wording has no effect on these ids.
                    case GridStringId.ColumnsListBoxCaption: return "ستون های جدول";
                    case GridStringId.FilterEditorMenuEditText: return "ویرایش فیلتر";
                    case GridStringId.FilterEditorBlank: return "(همه)";
                    case GridStringId.FilterEditorOK: return "تایید";
                    case GridStringId.FilterEditorClearFilter: return "حذف فیلتر";
                    // The footer caption ids return whole words. The matching Format ids further
                    // down start from the stock format string instead, because a format string
                    // must keep its placeholders.
                    case GridStringId.FooterSum: return "مجموع";
                    case GridStringId.FooterMin: return "کمترین";
                    case GridStringId.FooterMax: return "بیشترین";
                    case GridStringId.FooterCount: return "تعداد";
                    case GridStringId.FooterAverage: return "میانگین";
                    case GridStringId.FooterNone: return "هیچکدام";
                    // Footer format strings carry composite-format placeholders. Only the caption
                    // token is swapped, so the placeholders stay intact and the grid can still
                    // fill in the value. If the base text were "SUM={0:#.##}", the result would be
                    // "جمع کل={0:#.##}". When the token is absent, the text comes back unchanged.
                    case GridStringId.FooterSumFormat: return base.GetLocalizedString(id).Replace("SUM", "جمع کل");
                    // Replace is ordinal and case-sensitive, so only the exact uppercase token
                    // "MIN" in the stock format is swapped.
                    case GridStringId.FooterMinFormat: return base.GetLocalizedString(id).Replace("MIN", "کمترین");
                    // MAX and the other tokens are matched as plain substrings. If the letters MAX
                    // also appeared inside a longer uppercase word in the stock text, those
                    // letters would be swapped as well.
                    case GridStringId.FooterMaxFormat: return base.GetLocalizedString(id).Replace("MAX", "بیشترین");
                    // The token is swapped before any value is formatted. The count itself is
                    // inserted later through the placeholder, so the swap never changes the
                    // number.
                    case GridStringId.FooterCountFormat: return base.GetLocalizedString(id).Replace("COUNT", "تعداد");
                    // The same rule applies here: "AVG" must match the stock format exactly, or
                    // the text is returned untouched.
                    case GridStringId.FooterAverageFormat: return base.GetLocalizedString(id).Replace("AVG", "میانگین");
                    // Column header menu captions start here. They are fixed strings. A caption
                    // left out of this list keeps the stock English wording through the fallback
                    // after the switch.
                    case GridStringId.MenuColumnSortAscending: return "مرتب سازی صعودی";
                    case GridStringId.MenuColumnSortDescending: return "مرتب سازی نزولی";
                    case GridStringId.MenuColumnShowColumn: return "نمایش ستون";
                    case GridStringId.MenuColumnHideColumn: return "مخفی کردن ستون";
                    case GridStringId.MenuColumnGroup: return "گروهبندی با این ستون";
                    case GridStringId.MenuColumnUnGroup: return "حذف این ستون از گروهبندی";
                    case GridStringId.MenuColumnColumnCustomization: return "انتخابگر ستون ها";
                    case GridStringId.MenuColumnBestFit: return "بهترین اندازه ستون در صفحه";
                    case GridStringId.MenuColumnClearFilter: return "حذف فیلتر";
                    case GridStringId.MenuColumnBestFitAllColumns: return "بهترین اندازه ستون ها در صفحه";
                    // MenuFooterNone and FooterNone are distinct ids, so translating one does not
                    // translate the other; each needs its own case.
                    case GridStringId.MenuFooterNone: return "بدون مرتب سازی";
                    // Both replacements hit every occurrence, not only whole words. Any "by"
                    // inside a longer word, and every hyphen, in the stock format is rewritten
                    // too.
                    case GridStringId.MenuFooterSumFormat: return base.GetLocalizedString(id).Replace("by", "با‏").Replace("-", "،");
                    // Footer menu item captions return bare words. The format versions of the same
                    // summaries go through the token swaps earlier in the switch.
                    case GridStringId.MenuFooterSum: return "مجموع";
                    case GridStringId.MenuFooterMin: return "کمترین";
                    case GridStringId.MenuFooterMax: return "بیشترین";
                    case GridStringId.MenuFooterCount: return "تعداد";
                    case GridStringId.MenuFooterAverage: return "میانگین";
                    // PopupFilterAll and FilterEditorBlank return the same text. Each id is looked
                    // up on its own, so a wording change has to be made in both cases.
                    case GridStringId.PopupFilterAll: return "(همه)";
                    case GridStringId.UnGroupByLabel: return "مرتب سازی با آیتم های «خلاصه»";
                    case GridStringId.SummaryEditorGroupByColumn: return "ویرایش «خلاصه» گروهبندی...";
                    case GridStringId.MenuColumnFormatFormat: return "قالب بندی با";
                    case GridStringId.MenuGroupPanelExpand: return "باز کردن";
                    case GridStringId.MenuGroupPanelCollapse: return "بستن";
                    case GridStringId.MenuGroupPanelExpandAll: return "باز کردن همه";
                    case GridStringId.MenuGroupPanelCollapseAll: return "بستن همه";
                    case GridStringId.MenuColumnNone: return "بدون گروهبندی";
                    case GridStringId.MenuGroupPanelShow: return "نمایش ناحیه گروهبندی";
                    case GridStringId.MenuGroupPanelHide: return "بستن ناحیه گروهبندی";
                    // The Latin word inside the Persian text is part of the same literal and is
                    // returned as is.
                    case GridStringId.GridGroupPanelText: return "برای گروهبندی ستون مورد نظر را به اینجا کلیک و Drag کنید.";
                    case GridStringId.NewRowText: return "جهت اضافه کردن سطر جدید کلیک کنید";
                    // This matches the mixed-case "Count" rather than the uppercase "COUNT" used
                    // in the footer formats, so it only works if the stock group format uses that
                    // exact casing.
                    case GridStringId.FooterCountGroupFormat: return base.GetLocalizedString(id).Replace("Count", "تعداد");
                    // Card view ids belong to the grid enum, so they are translated here rather
                    // than in a separate class.
                    case GridStringId.CardViewNewCard: return "جدید";
                    case GridStringId.CardViewQuickCustomizationButton: return "تنظیمات سریع";
                    case GridStringId.MenuColumnSortNone: return "بدون مرتب سازی";
                    case GridStringId.MenuColumnClearSorting: return "حذف تمام مرتب سازی ها";
                    case GridStringId.MenuColumnFilterEditor: return "ویرایشگر فیلتر...";
                    case GridStringId.MenuColumnResetGrouping: return "مخفی کردن سطر جستجو";
                    case GridStringId.MenuColumnShowGroupPanel: return "نمایش سطر جستجو";
                    case GridStringId.MenuColumnHideCustomization: return "عدم نمایش قسمت جستجو";
                    case GridStringId.MenuColumnShowCustomization: return "نمایش قسمت جستجو";
                    // Pivot grid filter and label ids are also members of the grid enum, so this
                    // one override covers them alongside the grid's own texts.
                    case GridStringId.PivotGridFilterApplyButton: return "تایید";
                    case GridStringId.PivotGridFilterCancelButton: return "انصراف";
                    case GridStringId.PivotGridFilterEditorApplyPopupFiltersButton: return "اعمال فیلتر";
                    case GridStringId.PivotGridFilterEditorCaption: return "ویرایشگر فیلتر";
                    case GridStringId.PivotGridFilterGroupHint: return "ستون های مورد نظر را به اینجا کلیک و Drag کنید";
                    case GridStringId.PivotGridLabelTotal: return "مجموع";
                    case GridStringId.PivotGridLabelMin: return "کمترین";
                    case GridStringId.PivotGridLabelMax: return "بیشترین";
                    case GridStringId.PivotGridLabelAverage: return "میانگین";
                    case GridStringId.PivotGridLabelCount: return "تعداد";
                    // The summary editor captions return their OK and Cancel texts as separate
                    // cases, apart from the same words used elsewhere in this class, because each
                    // id is resolved independently.
                    case GridStringId.SummaryEditorCaption: return "ویرایش «خلاصه» گروهبندی";
                    case GridStringId.SummaryEditorOK: return "تایید";
                    case GridStringId.SummaryEditorCancel: return "انصراف";
                    case GridStringId.SummaryEditorItems: return "آیتم ها";
                    case GridStringId.SummaryEditorOrder: return "ترتیب";
                    case GridStringId.SummaryEditorMin: return "کمترین";
                    case GridStringId.SummaryEditorMax: return "بیشترین";
                    case GridStringId.SummaryEditorAverage: return "میانگین";
                    case GridStringId.SummaryEditorTotal: return "مجموع";
                    case GridStringId.SummaryEditorCount: return "تعداد";
                    case GridStringId.SummaryEditorSearch: return "جستجو";
                    case GridStringId.SummaryEditorClear: return "پاک کردن";
                    case GridStringId.SummaryEditorNext: return "بعدی";
                    case GridStringId.SummaryEditorPrev: return "قبلی";
                    case GridStringId.SummaryEditorAdd: return "اضافه کردن";
                    case GridStringId.SummaryEditorRemoveAll: return "حذف تمام آیتم ها";
                    // Column chooser and auto-filter texts close the grid region. Any id not
                    // matched by a case reaches the fallback.
                    case GridStringId.ColumnChooserSelect: return "انتخاب";
                    case GridStringId.ColumnChooserSearch: return "جستجو ...";
                    case GridStringId.AutoFilterShowFooter: return "نمایش پاورقی";
                    case GridStringId.AutoFilterHideFooter: return "مخفی کردن پاورقی";
                    case GridStringId.AutoFilterCalculateBy: return "محاسبه بر اساس";
                    case GridStringId.AutoFilterCalculateAllPages: return "همه";
                    case GridStringId.AutoFilterCalculateCheckedOnlyPages: return "انتخابی";
                    case GridStringId.AutoFilterCalculateMixedPages: return "میکس";
                        #endregion
                }
                // This is the default for every id not listed above, so unlisted grid texts keep
                // the stock wording.
                return base.GetLocalizedString(id);
            }
        }

        /// <summary>
        /// Persian text for the shared editor, filter-builder and message-box ids. Unlisted ids
        /// fall back to the base class.
        /// </summary>
        public class PersianLocalizer : Localizer
        {
            /// <summary>
            /// Overrides the shared editor lookup for StringId values. It follows the same pattern
            /// as the grid override: fixed captions for listed ids, base text with token swaps for
            /// a few format ids, and the base text for everything else.
            /// </summary>
            public override string GetLocalizedString(StringId id)
            {
                // The cases mix one-line and two-line layouts. Both forms return immediately, so
                // the layout makes no difference to behaviour.
                switch (id)
                {
                    // StringId.None is an ordinary enum member here and gets a fixed caption like
                    // any other id.
                    case StringId.None: return "هیچ";
                    case StringId.InvalidValueText: return "متن نامعتبر";
                    // Popup editor menu captions. PopupEditMenu_Any keeps an English word in
                    // parentheses inside the returned text.
                    case StringId.PopupEditMenu_Open: return "جستجو ...";
                    case StringId.PopupEditMenu_Any: return "همه موارد (Any)";
                    case StringId.CalcToday: return "امروز";
                    case StringId.NavigatorDeleteButtonHint: return "حذف";
                    case StringId.DataErrorOkButton: return "تایید";
                    // The data error dialog buttons take fixed captions. Their text is independent
                    // of the message box button ids further down.
                    case StringId.DataErrorCancelButton: return "انصراف";
                    // Two chained ordinal replacements on the navigator format. "of" is replaced
                    // wherever it occurs in the stock text, and the format placeholders are left
                    // as they are.
                    case StringId.NavigatorTextStringFormat: return base.GetLocalizedString(id).Replace("Record", "ردیف").Replace("of", "از");
                    // Memo editor context menu items. The matching text editor menu items further
                    // down are separate ids and return their own strings.
                    case StringId.MemoContextMenu_Cut: return "برش";
                    case StringId.MemoContextMenu_Copy: return "کپی";
                    case StringId.MemoContextMenu_Paste: return "جایگذاری";
                    case StringId.MemoContextMenu_Remove: return "حذف";
                    case StringId.MemoContextMenu_Load: return "بارگذاری";
                    case StringId.MemoContextMenu_Save: return "ذخیره";
                    // From here on, the cases put each return on its own line. The mapping rule
                    // stays the same.
                    case StringId.PictureEdit_ContextMenu_SaveAs:
                        return "ذخیره تصویر...";
                    case StringId.NullLookupValueDisplayText:
                        return "[مقداری انتخاب نشده است]";
                    case StringId.InvalidLookupValueText:
                        return "مقدار نامعتبر";
                    case StringId.ButtonBrowse:
                        return "انتخاب";
                    case StringId.PictureEdit_ContextMenu_ExportTo:
                        return "بدون تصویر";
                    case StringId.ConfigureColumnsLabel:
                        return "تایید";
                    case StringId.ConfigRuleEditorLabel:
                        return "انصراف";
                    // Exception message box button captions, one fixed string per listed button
                    // id.
                    case StringId.ExcMessageBoxYes:
                        return "بله";
                    case StringId.ExcMessageBoxNo:
                        return "خیر";
                    case StringId.ExcMessageBoxCancel:
                        return "لغو";
                    case StringId.ExcMessageBoxRetry:
                        return "مجدد";
                    case StringId.ExcMessageBoxIgnore:
                        return "نادیده بگیر";
                    case StringId.ExcMessageBoxDontShowAgain:
                        return "این پیام را دوباره نمایش نده";
                    // Text editor context menu. Undo keeps its English name in parentheses beside
                    // the Persian word.
                    case StringId.TextEditMenuUndo:
                        return "متن قبلی (Undo)";
                    case StringId.TextEditMenuCut:
                        return "برش";
                    case StringId.TextEditMenuCopy:
                        return "کپی";
                    case StringId.TextEditMenuPaste:
                        return "جایگذاری";
                    case StringId.TextEditMenuDelete:
                        return "حذف";
                    case StringId.TextEditMenuSelectAll:
                        return "انتخاب همه";
                    case StringId.ConfigFCAnyCheckedItem:
                        return "(همه)";
                    // Filter rule operator names start here. Each operator id gets its own
                    // caption, and an operator id with no case keeps its stock name.
                    case StringId.ConfigRuleEditorOperatorBeginsWith:
                        return "شروع شود با";
                    case StringId.ConfigRuleEditorOperatorBetween:
                        return "بین";
                    case StringId.ConfigRuleEditorOperatorBetweenAnd:
                        return "بین و";
                    case StringId.ConfigRuleEditorOperatorContains:
                        return "شامل";
                    case StringId.ConfigRuleEditorOperatorEndsWith:
                        return "تمام شود با";
                    case StringId.ConfigRuleEditorOperatorEquals:
                        return "برابر";
                    case StringId.ConfigRuleEditorOperatorGreater:
                        return "بزرگتر";
                    case StringId.ConfigRuleEditorOperatorGreaterOrEqualTo:
                        return "بزرگتر مساوی";
                    // The null-test operators keep the word Null in Latin script inside the
                    // Persian text.
                    case StringId.ConfigRuleEditorOperatorIsNotNull:
                        return "Null نباشد";
                    case StringId.ConfigRuleEditorOperatorIsNull:
                        return "Null باشد";
                    case StringId.ConfigRuleEditorOperatorIsNotNullOrBlank:
                        return "Null یا خالی نباشد";
                    case StringId.ConfigRuleEditorOperatorIsNullOrBlank:
                        return "Null یا خالی باشد";
                    case StringId.ConfigRuleEditorOperatorLess:
                        return "کوچکتر";
                    case StringId.ConfigRuleEditorOperatorLessOrEqualTo:
                        return "کوچکتر مساوی";
                    case StringId.ConfigRuleEditorOperatorLike:
                        return "مشابه باشد";
                    case StringId.ConfigRuleEditorOperatorNonOf:
                        return "هیچ کدام از";
                    case StringId.ConfigRuleEditorOperatorNotBetween:
                        return "بین نباشد";
                    case StringId.ConfigRuleEditorOperatorNotContains:
                        return "شامل نشود";
                    case StringId.ConfigRuleEditorOperatorNotEqual:
                        return "برابر نباشد";
                    case StringId.ConfigRuleEditorOperatorNotLike:
                        return "مشابه نباشد";
                    // Prompt text and rule menu captions for the condition editor.
                    case StringId.ConfigRuleEditorPleaseSpecifyValueMsg:
                        return "مقدار موردنظر وارد کنید";
                    case StringId.ConfigRuleIsBlankLabel:
                        return "خالی";
                    case StringId.ConfigRuleMenuAdditem:
                        return "اضافه کردن شرط";
                    case StringId.ConfigRuleMenuAddGroup:
                        return "اضافه کردن گروه";
                    case StringId.ConfigRuleMenuAddSubItem:
                        return "اضافه کردن شرط جدید به این گروه";
                    case StringId.ConfigRuleMenuRemoveItem:
                        return "حذف این شرط";
                    // The key names Insert and Delete stay in English inside these texts.
                    case StringId.ConfigRuleKeyInsert:
                        return "(استفاده از کلید Insert یا +)";
                    case StringId.ConfigRuleKeyDelete:
                        return "(استفاده از کلید Delete یا -)";
                    // This pivot grid id belongs to StringId, so it is resolved by this override
                    // and not by the grid localizer.
                    case StringId.PivotGridCustomizationFormFieldsArea:
                        return "ویرایش کنترل";
                    // These two ids share one body through case fall-through. They return the
                    // stock text explicitly, which gives the same result as leaving them out of
                    // the switch.
                    case StringId.FilterEditorValueEditorNull:
                    case StringId.FilterEditorValueEditorNotNull:
                        return base.GetLocalizedString(id);

                    // Filter editor value and relative date captions. Each relative date id is a
                    // separate case with a fixed string.
                    case StringId.FilterEditorValueEditorBetweenItem:
                        return "بین";
                    case StringId.FilterEditorDateToday:
                        return "امروز";
                    case StringId.FilterEditorDateThisMonth:
                        return "ماه جاری";
                    case StringId.FilterEditorDateThisWeek:
                        return "هفته جاری";
                    case StringId.FilterEditorDateNextWeek:
                        return "هفته بعد";
                    case StringId.FilterEditorDateTomorrow:
                        return "فردا";
                    case StringId.FilterEditorDateYesterday:
                        return "دیروز";
                    case StringId.FilterEditorDateLastWeek:
                        return "هفته قبل";
                    // Fixed captions for the above-average, ends-with and contains filters, plus
                    // the apply button. Other filter ids of this kind fall back to the base.
                    case StringId.FilterAboveAverageText:
                        return "بالاتر از میانگین";
                    case StringId.FilterEndsWithText:
                        return "تمام شود با";
                    case StringId.FilterContainsText:
                        return "شامل";
                    case StringId.FilterApplyFilterButtonText:
                        return "اعمال تغییرات";
                    // Pivot statistics ids in the shared enum reuse the grid footer's words, but
                    // as separate cases.
                    case StringId.PivotGridStatAverage:
                        return "میانگین";
                    case StringId.PivotGridStatCount:
                        return "شمارش";
                    case StringId.PivotGridStatMax:
                        return "بیشترین";
                    case StringId.PivotGridStatMin:
                        return "کمترین";
                    case StringId.PivotGridStatSum:
                        return "مجموع";
                    // The zoom caption for the preview form is held in the shared editor enum, so
                    // it is answered here.
                    case StringId.PreviewFormZoomItemName:
                        return "بزرگنمایی";
                    case StringId.DateFilterYearPast:
                        return "روز";
                    case StringId.DateFilterMonthPast:
                        return "ساعت";
                    case StringId.DateFilterDayPast:
                        return "دقیقه";
                    case StringId.DateFilterHourPast:
                        return "ثانیه";
                    case StringId.DateFilterPast:
                        return "";
                    // Button captions for clearing and managing format rules.
                    case StringId.ConfigRuleClearAllBtnText:
                        return "حذف شروط";
                    case StringId.ConfigRuleManageBtnText:
                        return "مدیریت شروط";
                    case StringId.GridFilterColumnText:
                        return "جستجو ستون ...";
                    // The conditional formatting manager's form title, column headers, button
                    // texts and rule captions are each a separate id with its own case.
                    case StringId.FCConditionalFormattingManagerFormText:
                        return "مدیریت شروط قالب بندی";
                    case StringId.FCConditionalFormattingManagerFormCaption:
                        return "نمایش شرط برای :";
                    case StringId.FCFormatConditionMoveUpBtnText:
                        return "بالا";
                    case StringId.FCFormatConditionMoveDownBtnText:
                        return "پایین";
                    case StringId.FCFormatConditionNewBtnText:
                        return "جدید...";
                    case StringId.FCFormatConditionEditBtnText:
                        return "ویرایش...";
                    case StringId.FCFormatConditionDeleteBtnText:
                        return "حذف";
                    case StringId.FCFormatConditionConditionColName:
                        return "شرط";
                    case StringId.FCFormatConditionFormatColName:
                        return "قالب بندی";
                    case StringId.FCFormatConditionApplyToRowColName:
                        return "اعمال به سطر";
                    case StringId.FCFormatConditionFieldNameColName:
                        return "ستون";
                    // This column header is returned in English. It is still served from this
                    // override, so the fallback is not used for it.
                    case StringId.FCFormatConditionStopIfTrueColName:
                        return "Stop If True";
                    case StringId.FCFormatConditionApplyToSectionCaption:
                        return "اعمال شود به ستون؟";
                    case StringId.FCConditionalFormattingManagerAnyRowItemName:
                        return "(همه)";
                    case StringId.FCFormatConditionNewRuleFormCaption:
                        return "شرط/قالب بندی جدید";
                    case StringId.FCFormatConditionEditRuleFormCaption:
                        return "ویرایش شرط/قالب بندی";
                    case StringId.FCFormatConditionRuleTypeLabelText:
                        return "انتخاب نوع شرط :";
                    case StringId.FCFormatConditionEditRuleTypeLabelText:
                        return "ویرایش شرط/قالب بندی انتخابی :";
                    case StringId.FCFormatConditionPreviewTextLabelCaption:
                        return "پیش نمایش:";
                    case StringId.FCConditionalFormattingManagerFormatNone:
                        return "بدون قالب بندی";
                    // The data bar parenthesis ids return words rather than parenthesis
                    // characters, and the text shown is exactly what each case returns.
                    case StringId.FormatConditionRuleDataBarOpenParenthesis:
                        return "وقتی";
                    case StringId.FormatConditionRuleDataBarCloseParenthesis:
                        return "مقدار هست";
                    case StringId.NewFormatCondition_Caption_Long:
                        return "قالب بندی...";
                    case StringId.DateFilterFuturePeriodAfter:
                        // Only the token "Week" is translated. The rest of the stock text,
                        // including any format placeholders, is kept as is.
                        return base.GetLocalizedString(id).Replace("Week", "هفته");
                    // These date filter ids return fixed text without consulting the base, unlike
                    // the period id just above, which keeps the stock text and swaps one word.
                    case StringId.DateFilterYearAfter:
                        return "ماه بعد";
                    case StringId.DateFilterMonthAfter:
                        return "سال بعد";
                    case StringId.DateFilterDayAfter:
                        return "ماه قبل";
                    case StringId.DateFilterHourAfter:
                        return "سال قبل";
                    case StringId.FilterBuilderDayOfMonth:
                        // The whole phrase "day of month" must appear verbatim for the swap to
                        // happen; otherwise the stock text is returned unchanged.
                        return base.GetLocalizedString(id).Replace("day of month", "روز");
                    // Filter control prompt and tooltip titles. FilterControlToolTipTitleOperator
                    // is the last listed id before the fallback.
                    case StringId.FilterControlEmptyValuePanelText:
                        return "مقدار را وارد کنید...";
                    case StringId.FilterControlToolTipTitleColumn:
                        return "نام فیلد";
                    case StringId.FilterControlToolTipTitleOperator:
                        return "نسخه";

                }
                // This is the default for every editor id not listed in the switch.
                return base.GetLocalizedString(id);
            }
        }

        /// <summary>
        /// Persian text for the filter UI element strings. It derives from the ResX-based
        /// localizer, so unlisted ids keep whatever that base resolves.
        /// </summary>
        public class PersianFilterUIElementResXLocalizer : FilterUIElementResXLocalizer
        {
            /// <summary>
            /// Overrides the ResX-backed lookup for filter UI element ids. Listed ids return fixed
            /// strings without reading resources. No case here swaps a token, so every listed value
            /// is a constant.
            /// </summary>
            public override string GetLocalizedString(FilterUIElementLocalizerStringId id)
            {
                // Every case is a single-line return. An unlisted id leaves the switch and goes to
                // the ResX base.
                switch (id)
                {
                    // Filter type captions for numbers, dates, times and text.
                    case FilterUIElementLocalizerStringId.Types_Numeric: return "فیلتر اعداد";
                    case FilterUIElementLocalizerStringId.Types_DateTime: return "فیلتر تاریخ";
                    case FilterUIElementLocalizerStringId.Types_Time: return "فیلتر زمان";
                    case FilterUIElementLocalizerStringId.Types_String: return "فیلتر متنی";
                    // Numeric and text comparison operators. Each negated operator is a separate
                    // id with its own caption.
                    case FilterUIElementLocalizerStringId.NumericOperator_Equal: return "برابر باشد با";
                    case FilterUIElementLocalizerStringId.NumericOperator_NotEqual: return "برابر نباشد با";
                    case FilterUIElementLocalizerStringId.TextOperator_BeginsWith: return "شروع شود با";
                    case FilterUIElementLocalizerStringId.TextOperator_EndsWith: return "تمام شود با";
                    case FilterUIElementLocalizerStringId.TextOperator_NotBeginsWith: return "شروع نشود با";
                    case FilterUIElementLocalizerStringId.TextOperator_NotEndsWith: return "تمام نشود با";
                    case FilterUIElementLocalizerStringId.TextOperator_Contains: return "شامل";
                    case FilterUIElementLocalizerStringId.TextOperator_NotContains: return "شامل نشود";
                    case FilterUIElementLocalizerStringId.TextOperator_IsEmptyOrNull: return "خالی باشد";
                    case FilterUIElementLocalizerStringId.TextOperator_IsNotEmptyOrNull: return "خالی نباشد";
                    case FilterUIElementLocalizerStringId.TextOperator_Like: return "مشابه باشد";
                    case FilterUIElementLocalizerStringId.TextOperator_NotLike: return "مشابه نباشد";
                    // Relative date operators for days, weeks, months, quarters and years, each as
                    // an independent case.
                    case FilterUIElementLocalizerStringId.DateTimeOperator_ThisDay: return "این روز";
                    case FilterUIElementLocalizerStringId.DateTimeOperator_Previous: return "قبل";
                    case FilterUIElementLocalizerStringId.DateTimeOperator_Next: return "بعد";
                    case FilterUIElementLocalizerStringId.DateTimeOperator_Tomorrow: return "فردا";
                    case FilterUIElementLocalizerStringId.DateTimeOperator_Today: return "امروز";
                    case FilterUIElementLocalizerStringId.DateTimeOperator_Yesterday: return "دیروز";
                    case FilterUIElementLocalizerStringId.DateTimeOperator_NextWeek: return "هفته بعد";
                    case FilterUIElementLocalizerStringId.DateTimeOperator_ThisWeek: return "هفته جاری";
                    case FilterUIElementLocalizerStringId.DateTimeOperator_LastWeek: return "هفته قبل";
                    case FilterUIElementLocalizerStringId.DateTimeOperator_NextMonth: return "ماه بعد";
                    case FilterUIElementLocalizerStringId.DateTimeOperator_ThisMonth: return "ماه جاری";
                    case FilterUIElementLocalizerStringId.DateTimeOperator_LastMonth: return "ماه قبل";
                    case FilterUIElementLocalizerStringId.DateTimeOperator_NextQuarter: return "فصل بعد";
                    case FilterUIElementLocalizerStringId.DateTimeOperator_ThisQuarter: return "فصل جاری";
                    case FilterUIElementLocalizerStringId.DateTimeOperator_LastQuarter: return "فصل قبل";
                    case FilterUIElementLocalizerStringId.DateTimeOperator_NextYear: return "سال بعد";
                    case FilterUIElementLocalizerStringId.DateTimeOperator_ThisYear: return "سال جاری";
                    case FilterUIElementLocalizerStringId.DateTimeOperator_LastYear: return "سال قبل";
                    case FilterUIElementLocalizerStringId.Types_DateTime_PeriodRistrictions: return "بازه های پیش فرض";
                    // Message bar and custom filter dialog texts.
                    case FilterUIElementLocalizerStringId.MessageBar_SelectSomething: return "یکی را انتخاب کنید";
                    case FilterUIElementLocalizerStringId.CustomizeDialog_CustomFilter: return "فیلتر سفارشی";
                    case FilterUIElementLocalizerStringId.CustomizeDialog_TwoConditions: return "دو شرط ترکیب شده توسط عملگرهای AND یا OR";
                    // Prompt texts for empty inputs. Some end in a single ellipsis character and
                    // others in three dots, exactly as each literal is written.
                    case FilterUIElementLocalizerStringId.EmptyValueDataText_Select: return "یکی را انتخاب کنید…";
                    case FilterUIElementLocalizerStringId.EmptyValueDataText_SelectDate: return "تاریخ را وارد کنید...";
                    case FilterUIElementLocalizerStringId.EmptyValueDataText_SelectTime: return "مدت زمان را وارد کنید...";
                    case FilterUIElementLocalizerStringId.EmptyValueDataText_SelectValue: return "مقدار موردنظر را انتخاب کنید";
                    case FilterUIElementLocalizerStringId.EmptyValueDataText_TypeValue: return "مقدار موردنظر را وارد کنید...";
                    case FilterUIElementLocalizerStringId.EmptyValueDataText_SelectADate: return "تاریخ را انتخاب کنید";
                    case FilterUIElementLocalizerStringId.EmptyValueDataText_SelectATime: return "مدت زمان را انتخاب کنید";
                    case FilterUIElementLocalizerStringId.EmptyValueDataText_TypeSearchText: return "متن موردنظر را برای جستجو وارد کنید…";
                    // Captions for the two conditions of the custom dialog and for its by-values
                    // option.
                    case FilterUIElementLocalizerStringId.CustomizeDialog_FirstCondition: return "فیلتر اول";
                    case FilterUIElementLocalizerStringId.CustomizeDialog_SecondCondition: return "فیلتر دوم";
                    case FilterUIElementLocalizerStringId.CustomizeDialog_ByValues: return "براساس مقادیر";
                    // Header filter form button captions.
                    case FilterUIElementLocalizerStringId.HeaderFilterForm_ClearFilter: return "حذف فیلتر";
                    case FilterUIElementLocalizerStringId.HeaderFilterForm_Close: return "بستن";
                    // Names for extracting the year, month and day parts of a date.
                    case FilterUIElementLocalizerStringId.Extraction_Year: return "سال";
                    case FilterUIElementLocalizerStringId.Extraction_Month: return "ماه";
                    case FilterUIElementLocalizerStringId.Extraction_Day: return "روز";
                    // Filter control value and operand type labels, the last entries before the
                    // ResX fallback.
                    case FilterUIElementLocalizerStringId.FilterControl_Value: return "مقدار";
                    case FilterUIElementLocalizerStringId.FilterControl_OperandType: return "نوع";

                }
                // Unlisted filter UI ids fall through to the ResX base lookup.
                return base.GetLocalizedString(id);
            }
        }
        /// <summary>
        /// Persian text for the tree list. The footer format cases use the same token-swap approach
        /// as the grid localizer.
        /// </summary>
        public class PersianTreeListLocalizer : TreeListLocalizer
        {
            /// <summary>
            /// Overrides the tree list lookup. Fixed captions return constants, the five footer
            /// format ids swap a token in the base text, and any other id gets the base text.
            /// </summary>
            public override string GetLocalizedString(TreeListStringId id)
            {
                // As in the grid override, each case returns at once, so the order of the cases
                // has no effect on results.
                switch (id)
                {
                    #region TreeList

                    // Footer menu captions. MenuFooterFullNode has no counterpart among the grid
                    // cases in this class.
                    case TreeListStringId.MenuFooterSum: return "مجموع";
                    case TreeListStringId.MenuFooterMin: return "کمترین";
                    case TreeListStringId.MenuFooterMax: return "بیشترین";
                    case TreeListStringId.MenuFooterCount: return "تعداد";
                    case TreeListStringId.MenuFooterAverage: return "میانگین";
                    case TreeListStringId.MenuFooterNone: return "هیچکدام";
                    case TreeListStringId.MenuFooterFullNode: return "محاسبه در تمام سطوح";
                    // The uppercase "SUM" in the stock tree list format is swapped, and its
                    // placeholders are kept so the value can still be formatted.
                    case TreeListStringId.MenuFooterSumFormat: return base.GetLocalizedString(id).Replace("SUM", "جمع کل");
                    // MIN, MAX, COUNT and AVG use the same ordinal, case-sensitive swap as SUM. If
                    // the stock tree list text spells a token differently, that id keeps its
                    // English word.
                    case TreeListStringId.MenuFooterMinFormat: return base.GetLocalizedString(id).Replace("MIN", "کمترین");
                    case TreeListStringId.MenuFooterMaxFormat: return base.GetLocalizedString(id).Replace("MAX", "بیشترین");
                    case TreeListStringId.MenuFooterCountFormat: return base.GetLocalizedString(id).Replace("COUNT", "تعداد");
                    case TreeListStringId.MenuFooterAverageFormat: return base.GetLocalizedString(id).Replace("AVG", "میانگین");
                    // Column header menu captions for sorting, column customization and best fit.
                    case TreeListStringId.MenuColumnSortAscending: return "مرتب سازی صعودی";
                    case TreeListStringId.MenuColumnSortDescending: return "مرتب سازی نزولی";
                    case TreeListStringId.MenuColumnClearSorting: return "بدون مرتب سازی";
                    case TreeListStringId.MenuColumnColumnCustomization: return "انتخابگر ستون ها";
                    case TreeListStringId.MenuColumnBestFit: return "بهترین اندازه ستون در صفحه";
                    case TreeListStringId.MenuColumnBestFitAllColumns: return "بهترین اندازه ستون ها در صفحه";
                    // Captions for the column list, the group panel and the search panel with its
                    // buttons.
                    case TreeListStringId.ColumnsListBoxCaption: return "ستون های جدول";
                    case TreeListStringId.GridGroupPanelText: return "ستون های مورد نظر را به اینجا کلیک و Drag کنید";
                    case TreeListStringId.GridSearchPanelHint: return "نمایش قسمت جستجو";
                    case TreeListStringId.GridSearchPanelButtonHint: return "جستجو";
                    case TreeListStringId.GridSearchPanelClearButtonHint: return "پاک کردن";
                    case TreeListStringId.GridSearchPanelNextButtonHint: return "بعدی";
                    case TreeListStringId.GridSearchPanelPrevButtonHint: return "قبلی";
                    // Captions for the expression editor and the column filter popup.
                    case TreeListStringId.ExpressionEditorFormCaption: return "ویرایشگر Expression ...";
                    case TreeListStringId.ColumnFilterPopupSearchTextButtonCaption: return "جستجو ...";
                    // MenuColumnClearFilter is a separate id from MenuColumnClearSorting, so the
                    // two captions change independently.
                    case TreeListStringId.MenuColumnClearFilter: return "بدون مرتب سازی (همه ستون ها)";
                    case TreeListStringId.MenuGroupPanelExpandAll: return "بازکردن همه";
                    case TreeListStringId.MenuGroupPanelCollapseAll: return "بستن همه";
                    case TreeListStringId.MenuGroupPanelExpand: return "باز کردن";
                    case TreeListStringId.MenuGroupPanelCollapse: return "بستن";
                    // Captions for the new item row in its plain, child and top forms, the last
                    // cases before the fallback.
                    case TreeListStringId.NewItemRowText: return "اضافه کردن";
                    case TreeListStringId.NewItemRowChildText: return "اضافه کردن فرزند";
                    case TreeListStringId.NewItemRowTopText: return "اضافه کردن سطر جدید";

                        #endregion
                }
                // Unlisted tree list ids keep the stock wording.
                return base.GetLocalizedString(id);
            }
        }

        /// <summary>
        /// Persian text for print preview, watermark and export dialogs. Unlisted ids fall back to
        /// the base class.
        /// </summary>
        public class PersianPreviewLocalizer : PreviewLocalizer
        {
            /// <summary>
            /// Overrides the printing preview lookup. Every listed id returns a constant and none
            /// derives from the base text, so there are no token swaps here.
            /// </summary>
            public override string GetLocalizedString(PreviewStringId id)
            {
                // Each case puts its return on its own line. Any preview id not listed leaves the
                // switch for the base text.
                switch (id)
                {
                    #region Preview
                    // Document building messages and the help file caption.
                    case PreviewStringId.Msg_CancelBuilding:
                        return "انصراف";
                    case PreviewStringId.Msg_ConfirmBuilding:
                        return "تایید";
                    case PreviewStringId.Msg_HelpFile:
                        return "راهنما";
                    // Watermark form captions. The text watermark presets that follow have one
                    // case per preset word.
                    case PreviewStringId.WatermarkForm_Apply:
                        return "اعمال تغییرات";
                    case PreviewStringId.WatermarkForm_Text:
                        return "پیش نمایش";
                    case PreviewStringId.Msg_PageCreating:
                        return "درحال ایجاد...";
                    case PreviewStringId.Msg_PageCreatingLong:
                        return "درحال چاپ...";
                    case PreviewStringId.Msg_ProgressExportLong:
                        return "درحال گرفتن خروجی...";
                    case PreviewStringId.WatermarkForm_SelectPicture:
                        return "انتخاب تصویر...";
                    // Preset watermark texts. Each returned string is the text for that preset id,
                    // so editing a case changes that preset's wording directly.
                    case PreviewStringId.TextWatermarkForm_Important:
                        return "هرچه سریعتر";
                    case PreviewStringId.TextWatermarkForm_Private:
                        return "محرمانه";
                    case PreviewStringId.TextWatermarkForm_Copy:
                        return "کپی";
                    case PreviewStringId.TextWatermarkForm_DoNotCopy:
                        return "کپی نشود";
                    case PreviewStringId.TextWatermarkForm_Draft:
                        return "پیش نویس";
                    case PreviewStringId.TextWatermarkForm_Evaluation:
                        return "ارزیابی";
                    case PreviewStringId.TextWatermarkForm_Original:
                        return "اصلی";
                    case PreviewStringId.TextWatermarkForm_Personal:
                        return "شخصی";
                    case PreviewStringId.TextWatermarkForm_Sample:
                        return "نمونه";
                    case PreviewStringId.TextWatermarkForm_Secret:
                        return "فوق سری";
                    case PreviewStringId.TextWatermarkForm_Urgent:
                        return "فوری";
                    // Watermark direction choices.
                    case PreviewStringId.TextWatermarkForm_Horizontal:
                        return "افقی";
                    case PreviewStringId.TextWatermarkForm_Vertical:
                        return "عمودی";
                    case PreviewStringId.TextWatermarkForm_DiagonalForward:
                        return "مورب پایین به بالا";
                    case PreviewStringId.TextWatermarkForm_DiagonalBackward:
                        return "مورب بالا به پایین";
                    // Watermark position choices.
                    case PreviewStringId.TextWatermarkForm_Bottom:
                        return "پایین";
                    case PreviewStringId.TextWatermarkForm_Center:
                        return "وسط";
                    case PreviewStringId.TextWatermarkForm_Top:
                        return "بالا";
                    case PreviewStringId.TextWatermarkForm_Left:
                        return "چپ";
                    case PreviewStringId.TextWatermarkForm_ShowBehind:
                        return "وسط";
                    case PreviewStringId.TextWatermarkForm_Right:
                        return "راست";
                    // File menu captions and toolbar tooltip captions.
                    case PreviewStringId.Menu_File_Save:
                        return "ذخیره...";
                    case PreviewStringId.Menu_File_Print:
                        return "چاپ";
                    case PreviewStringId.Menu_File_Exit:
                        return "خروج";
                    case PreviewStringId.SendCommandToolTip:
                        return "چاپ";
                    case PreviewStringId.PageSetupCommandToolTip:
                        return "تنظیمات صفحه";
                    case PreviewStringId.ViewPanelCommandToolTip:
                        return "پنل نمایش";
                    case PreviewStringId.ZoomCommandToolTip:
                        return "بزرگنمایی";
                    case PreviewStringId.WatermarkCommandToolTip:
                        return "پس زمینه صفحه";
                    case PreviewStringId.SaveCommandToolTip:
                        return "ذخیره با فرمت دیگر";
                    // Captions for the header and footer editor, the print dialog and the export
                    // dialog.
                    case PreviewStringId.EditPageHF_DocCaption:
                        return "سند";
                    case PreviewStringId.EditPageHF_Close:
                        return "بستن";
                    case PreviewStringId.PrintDialog_Caption:
                        return "چاپ";
                    case PreviewStringId.ExportDialog_Close:
                        return "بستن";
                    case PreviewStringId.ExportFormsGroupCaption:
                        return "ذخیره";
                    case PreviewStringId.OpenCommandToolTip:
                        return "بازکردن";
                    case PreviewStringId.OpenFileDialogFilter:
                        return "باز کردن...";
                    // Initial value texts for image and string parameters in the parameters
                    // dialog.
                    case PreviewStringId.ParametersDialog_ImageParameterInitialValueText:
                        return "عکس";
                    case PreviewStringId.ParametersDialog_StringParameterInitialValueText:
                        return "نوشته";
                    // Short progress messages, the last cases before the fallback to the base
                    // text.
                    case PreviewStringId.Msg_PageCreatingShort:
                        return "درحال چاپ...";
                    case PreviewStringId.Msg_ProgressExportShort:
                        return "درحال پردازش...";
                        #endregion
                }
                // Unlisted preview ids keep the stock wording.
                return base.GetLocalizedString(id);
            }
        }

        /// <summary>
        /// Backing field for the lazy grid instance. It stays null until the property is first
        /// read.
        /// </summary>
        private static PersianGridLocalizer _PersianGrid;
        /// <summary>
        /// The first read creates the localizer; every later read returns the same object, so all
        /// callers share one instance.
        /// </summary>
        public static PersianGridLocalizer PersianGrid
        {
            // The getter never returns null. It either returns the stored object or stores a new
            // one and returns it.
            get
            {
                // A non-null field means the instance was already built, so it is returned without
                // creating another.
                if (_PersianGrid != null)
                    return _PersianGrid;
                // The instance is stored before it is returned, so later reads take the early
                // return and get this same object.
                _PersianGrid = new PersianGridLocalizer();
                return _PersianGrid;
            }
        }
        /// <summary>
        /// Backing field for the shared editor localizer. It is created on first access.
        /// </summary>
        private static PersianLocalizer _PersianCommon;
        /// <summary>
        /// Lazily built on first read and reused afterwards, in the same way as PersianGrid.
        /// </summary>
        public static PersianLocalizer PersianCommon
        {
            // Same pattern as the grid property: one static field, built on the first read.
            get
            {
                // A stored instance is returned at once, so the constructor runs only while the
                // field is still null.
                if (_PersianCommon != null)
                    return _PersianCommon;
                // The new localizer is kept in the static field, so every later read of
                // PersianCommon returns it.
                _PersianCommon = new PersianLocalizer();
                return _PersianCommon;
            }
        }
        /// <summary>
        /// Backing field for the filter UI localizer. It remains null until first requested.
        /// </summary>
        private static PersianFilterUIElementResXLocalizer _PersianFilterUIElementResX;
        /// <summary>
        /// Built on first read and returned unchanged on every later read.
        /// </summary>
        public static PersianFilterUIElementResXLocalizer PersianFilterUIElementResX
        {
            // Getter for the filter UI localizer. It never returns null.
            get
            {
                // Returns the stored ResX localizer once one exists.
                if (_PersianFilterUIElementResX != null)
                    return _PersianFilterUIElementResX;
                // Created and stored on the first read. Later reads take the check above.
                _PersianFilterUIElementResX = new PersianFilterUIElementResXLocalizer();
                return _PersianFilterUIElementResX;

            }
        }
        /// <summary>
        /// Backing field for the tree list localizer. It is created on first access.
        /// </summary>
        private static PersianTreeListLocalizer _PersianTreeList;
        /// <summary>
        /// Lazily created and then reused, following the same pattern as the other properties.
        /// </summary>
        public static PersianTreeListLocalizer PersianTreeList
        {
            // Getter for the tree list localizer, following the same check-then-create steps.
            get
            {
                // An existing tree list instance is returned without building another.
                if (_PersianTreeList != null)
                    return _PersianTreeList;
                // The first read stores the new instance, so every later read returns it.
                _PersianTreeList = new PersianTreeListLocalizer();
                return _PersianTreeList;
            }
        }
        /// <summary>
        /// Backing field for the preview localizer. It remains null until first requested.
        /// </summary>
        private static PersianPreviewLocalizer _PersianPreview;
        /// <summary>
        /// The first read builds the preview localizer, and later reads return that same instance.
        /// </summary>
        public static PersianPreviewLocalizer PersianPreview
        {
            // Getter for the preview localizer, built on demand.
            get
            {
                // Once the field is set, this branch returns the shared instance.
                if (_PersianPreview != null)
                    return _PersianPreview;
                // Runs only while the field is null. The stored object is what every later read
                // returns.
                _PersianPreview = new PersianPreviewLocalizer();
                return _PersianPreview;
            }
        }
    }
}
