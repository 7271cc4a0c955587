// Stand-in for DevExpress (DevExpress.XtraEditors.Controls): only the members SelraRio calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, Minus, Plus, OK, Delete, Undo, Redo, Search, Clear, DropDown, SpinUp, SpinDown, SpinLeft, SpinRight, Separator }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum CheckBoxStyle { Default, Standard, CheckBox, Radio, SvgCheckBox1, SvgFlag1, SvgFlag2, SvgRadio1, SvgRadio2, SvgStar1, SvgToggle1, Custom }
    public enum ExceptionMode { Default, DisplayError, ThrowException, Ignore, NoAction }
    public enum FilterButtonShowMode { Default, Button, SmartTag }
    public enum PaintStyles { Default, Light }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum PopupBorderStyles { Default, NoBorder, Simple, Flat, Style3D }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum SpinStyles { Vertical, Horizontal }
    /// <summary>Shows one of its Images at a time, with buttons to the previous and next.</summary>
    public class ImageSlider : Control
    {
        readonly PictureBox box = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        int current;
        public ImageSlider()
        {
            var prev = new Button { Text = "<", Dock = DockStyle.Left, Width = 24 };
            var next = new Button { Text = ">", Dock = DockStyle.Right, Width = 24 };
            prev.Click += (s, e) => Show(current - 1);
            next.Click += (s, e) => Show(current + 1);
            Controls.Add(box); Controls.Add(prev); Controls.Add(next);
            Images.CollectionChanged += (s, e) => Show(current);
        }
        public ImageSliderImages Images { get; } = new ImageSliderImages();
        void Show(int index)
        {
            current = Images.Count == 0 ? 0 : Math.Max(0, Math.Min(index, Images.Count - 1));
            box.Image = Images.Count == 0 ? null : Images[current];
        }
    }
    public class ImageSliderImages : Collection<Image>
    {
        internal event EventHandler CollectionChanged;
        protected override void InsertItem(int index, Image item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A button beside the text of a ButtonEdit (or of any editor built on it).</summary>
    public class EditorButton
    {
        EditorButtonCollection collection;
        bool enabled = true, visible = true;
        string caption = "";
        ButtonPredefines kind = ButtonPredefines.Ellipsis;
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) { this.kind = kind; this.caption = caption ?? ""; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions)
            : this(kind, caption, width, enabled, visible, isLeft, imageOptions, null, null, null, null, null, null, null, null, ToolTipAnchor.Default) { }
        /// <summary>
        /// This stub drops the four appearance arguments, so Appearance keeps its defaults;
        /// DevExpress copies the given appearances into the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
            KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        {
            this.kind = kind; this.caption = caption ?? ""; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft;
            if (imageOptions != null) ImageOptions = imageOptions;
            Shortcut = shortcut ?? KeyShortcut.Empty; ToolTip = toolTip; Tag = tag; SuperTip = superTip; ToolTipAnchor = toolTipAnchor;
        }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image,
            KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind, caption, width, enabled, visible, isLeft, new EditorButtonImageOptions { Image = image, Location = imageLocation }, shortcut, appearance, null, null, null, toolTip, tag, superTip, toolTipAnchor) { }

        /// <summary>Raised when this button is pressed (besides the editor's ButtonClick).</summary>
        public event EventHandler Click;
        public ButtonPredefines Kind { get => kind; set { kind = value; Changed(); } }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public bool IsLeft { get; set; }
        public int Width { get; set; } = -1;
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public KeyShortcut Shortcut { get; set; } = KeyShortcut.Empty;
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
        public Image Image { get => ImageOptions.Image; set { ImageOptions.Image = value; Changed(); } }
        public StateAppearances Appearance { get; } = new StateAppearances();
        public int Index => collection?.IndexOf(this) ?? -1;
        public EditorButtonCollection Collection => collection;
        internal void SetCollection(EditorButtonCollection c) => collection = c;
        internal void RaiseClick(object sender) => Click?.Invoke(sender ?? this, EventArgs.Empty);
        void Changed() => collection?.RaiseChanged();
        public override string ToString() => string.IsNullOrEmpty(caption) ? kind.ToString() : caption;
    }

    public class EditorButtonImageOptions : ImageOptions
    {
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler CollectionChanged;
        internal void RaiseChanged() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        internal EditorButton Default;
        public void AddRange(EditorButton[] buttons) { if (Count == 1 && this[0] == Default) Clear(); foreach (var b in buttons) Add(b); }
        public int VisibleCount { get { int n = 0; foreach (var b in this) if (b.Visible) n++; return n; } }
        public EditorButton this[string caption] { get { foreach (var b in this) if (b.Caption == caption) return b; return null; } }
        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); item?.SetCollection(this); RaiseChanged(); }
        protected override void SetItem(int index, EditorButton item) { base.SetItem(index, item); item?.SetCollection(this); RaiseChanged(); }
        protected override void RemoveItem(int index) { this[index]?.SetCollection(null); base.RemoveItem(index); RaiseChanged(); }
        protected override void ClearItems() { foreach (var b in this) b?.SetCollection(null); base.ClearItems(); RaiseChanged(); }
        public void Assign(EditorButtonCollection source) { Clear(); if (source != null) foreach (var b in source) Add(b); }
    }

    /// <summary>A column of the drop-down list of a LookUpEdit.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible,
            HorzAlignment alignment, Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; SortOrder = sortOrder; AllowSort = allowSort; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public HorzAlignment Alignment { get; set; }
        public Data.ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public int Index { get; internal set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
        public LookUpColumnInfo this[string fieldName] { get { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; } }
        public int VisibleCount { get { int n = 0; foreach (var c in this) if (c.Visible) n++; return n; } }
        protected override void InsertItem(int index, LookUpColumnInfo item) { base.InsertItem(index, item); for (int i = 0; i < Count; i++) this[i].Index = i; }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) { Value = value; Description = value?.ToString(); }
        public ImageComboBoxItem(string description, object value) { Description = description; Value = value; }
        public ImageComboBoxItem(string description, int imageIndex) { Description = description; ImageIndex = imageIndex; }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description ?? Value?.ToString() ?? "";
    }

    public class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        internal event EventHandler CollectionChanged;
        protected override void InsertItem(int index, ImageComboBoxItem item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public void AddRange(ImageComboBoxItem[] items) { foreach (var i in items) Add(i); }
        public ImageComboBoxItem Add(string description, object value, int imageIndex) { var i = new ImageComboBoxItem(description, value, imageIndex); Add(i); return i; }
        public ImageComboBoxItem GetItem(object value) { foreach (var i in this) if (Equals(i.Value, value)) return i; return null; }
        public void AddEnum(Type enumType) { foreach (var v in Enum.GetValues(enumType)) Add(new ImageComboBoxItem(v.ToString(), v)); }
        public void AddEnum<T>() => AddEnum(typeof(T));
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub, so each Add between them raises
        /// CollectionChanged at once; in DevExpress, changes made between the two calls are
        /// announced only once, when EndUpdate runs.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class ImageListBoxItem
    {
        public ImageListBoxItem() { }
        public ImageListBoxItem(object value) { Value = value; }
        public ImageListBoxItem(object value, int imageIndex) { Value = value; ImageIndex = imageIndex; }
        public ImageListBoxItem(object value, string description, int imageIndex) { Value = value; Description = description; ImageIndex = imageIndex; }
        public object Value { get; set; }
        public string Description { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description ?? Value?.ToString() ?? "";
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() => Description ?? "";
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler CollectionChanged;
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value) || (this[i].Value != null && value != null && this[i].Value.ToString() == value.ToString())) return i; return -1; }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    // Event arguments and handlers ------------------------------------------------------------------------
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : base(cancel) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public enum PopupCloseMode { Normal, Immediate, Cancel, CloseUpKey, ButtonClick }
    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(string errorText, Exception exception) { ErrorText = errorText; Exception = exception; }
        public string ErrorText { get; set; }
        public Exception Exception { get; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
        public string WindowCaption { get; set; }
        public string WindowText { get; set; }
    }
    public class InvalidValueExceptionEventArgs : ExceptionEventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, Exception exception, object value) : base(errorText, exception) { Value = value; }
        public object Value { get; }
    }
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public CheckState State { get; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class ItemCheckingEventArgs : CancelEventArgs
    {
        public ItemCheckingEventArgs(int index, CheckState newValue, CheckState oldValue) { Index = index; NewValue = newValue; OldValue = oldValue; }
        public int Index { get; }
        public CheckState NewValue { get; set; }
        public CheckState OldValue { get; }
    }
    public delegate void ItemCheckingEventHandler(object sender, ItemCheckingEventArgs e);

    public class LookUpEditAutoSearchEventArgs : EventArgs
    {
        public LookUpEditAutoSearchEventArgs(string text) { Text = text; }
        public string Text { get; }
        public bool Handled { get; set; }
        public void SetParameters(Data.Filtering.FindPanelParserKind parserKind, Data.Filtering.FilterCondition condition) { ParserKind = parserKind; Condition = condition; }
        public Data.Filtering.FindPanelParserKind ParserKind { get; private set; }
        public Data.Filtering.FilterCondition Condition { get; private set; }
    }
    public delegate void LookUpEditAutoSearchEventHandler(object sender, LookUpEditAutoSearchEventArgs e);

    public class SpinEventArgs : EventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
        public bool IsSpinUp { get; }
        public bool Handled { get; set; }
    }
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    // Localizer ----------------------------------------------------------------------------------------------
    public enum StringId
    {
        None, ButtonBrowse, CalcToday, ConfigFCAnyCheckedItem, ConfigRuleClearAllBtnText, ConfigRuleEditorLabel, ConfigRuleEditorOperatorBeginsWith,
        ConfigRuleEditorOperatorBetween, ConfigRuleEditorOperatorBetweenAnd, ConfigRuleEditorOperatorContains, ConfigRuleEditorOperatorEndsWith,
        ConfigRuleEditorOperatorEquals, ConfigRuleEditorOperatorGreater, ConfigRuleEditorOperatorGreaterOrEqualTo, ConfigRuleEditorOperatorIsNotNull,
        ConfigRuleEditorOperatorIsNotNullOrBlank, ConfigRuleEditorOperatorIsNull, ConfigRuleEditorOperatorIsNullOrBlank, ConfigRuleEditorOperatorLess,
        ConfigRuleEditorOperatorLessOrEqualTo, ConfigRuleEditorOperatorLike, ConfigRuleEditorOperatorNonOf, ConfigRuleEditorOperatorNotBetween,
        ConfigRuleEditorOperatorNotContains, ConfigRuleEditorOperatorNotEqual, ConfigRuleEditorOperatorNotLike, ConfigRuleEditorPleaseSpecifyValueMsg,
        ConfigRuleIsBlankLabel, ConfigRuleKeyDelete, ConfigRuleKeyInsert, ConfigRuleManageBtnText, ConfigRuleMenuAddGroup, ConfigRuleMenuAddSubItem,
        ConfigRuleMenuAdditem, ConfigRuleMenuRemoveItem, ConfigureColumnsLabel, DataErrorCancelButton, DataErrorOkButton, DateFilterDayAfter,
        DateFilterDayPast, DateFilterFuturePeriodAfter, DateFilterHourAfter, DateFilterHourPast, DateFilterMonthAfter, DateFilterMonthPast, DateFilterPast,
        DateFilterYearAfter, DateFilterYearPast, ExcMessageBoxCancel, ExcMessageBoxDontShowAgain, ExcMessageBoxIgnore, ExcMessageBoxNo, ExcMessageBoxRetry,
        ExcMessageBoxYes, FCConditionalFormattingManagerAnyRowItemName, FCConditionalFormattingManagerFormCaption, FCConditionalFormattingManagerFormText,
        FCConditionalFormattingManagerFormatNone, FCFormatConditionApplyToRowColName, FCFormatConditionApplyToSectionCaption,
        FCFormatConditionConditionColName, FCFormatConditionDeleteBtnText, FCFormatConditionEditBtnText, FCFormatConditionEditRuleFormCaption,
        FCFormatConditionEditRuleTypeLabelText, FCFormatConditionFieldNameColName, FCFormatConditionFormatColName, FCFormatConditionMoveDownBtnText,
        FCFormatConditionMoveUpBtnText, FCFormatConditionNewBtnText, FCFormatConditionNewRuleFormCaption, FCFormatConditionPreviewTextLabelCaption,
        FCFormatConditionRuleTypeLabelText, FCFormatConditionStopIfTrueColName, FilterAboveAverageText, FilterApplyFilterButtonText, FilterBuilderDayOfMonth,
        FilterContainsText, FilterControlEmptyValuePanelText, FilterControlToolTipTitleColumn, FilterControlToolTipTitleOperator, FilterEditorDateLastWeek,
        FilterEditorDateNextWeek, FilterEditorDateThisMonth, FilterEditorDateThisWeek, FilterEditorDateToday, FilterEditorDateTomorrow,
        FilterEditorDateYesterday, FilterEditorValueEditorBetweenItem, FilterEditorValueEditorNotNull, FilterEditorValueEditorNull, FilterEndsWithText,
        FormatConditionRuleDataBarCloseParenthesis, FormatConditionRuleDataBarOpenParenthesis, GridFilterColumnText, InvalidLookupValueText, InvalidValueText,
        MemoContextMenu_Copy, MemoContextMenu_Cut, MemoContextMenu_Load, MemoContextMenu_Paste, MemoContextMenu_Remove, MemoContextMenu_Save,
        NavigatorDeleteButtonHint, NavigatorTextStringFormat, NewFormatCondition_Caption_Long, NullLookupValueDisplayText, PictureEdit_ContextMenu_ExportTo,
        PictureEdit_ContextMenu_SaveAs, PivotGridCustomizationFormFieldsArea, PivotGridStatAverage, PivotGridStatCount, PivotGridStatMax, PivotGridStatMin,
        PivotGridStatSum, PopupEditMenu_Any, PopupEditMenu_Open, PreviewFormZoomItemName, TextEditMenuCopy, TextEditMenuCut, TextEditMenuDelete,
        TextEditMenuPaste, TextEditMenuSelectAll, TextEditMenuUndo
    }

    /// <summary>Strings of the editors (buttons of message boxes, menus …); a subclass may answer them.</summary>
    public class Localizer : Utils.Localization.XtraLocalizer<StringId>
    {
        static Localizer active;
        public static new Localizer Active { get => active ?? (active = new Localizer()); set => active = value; }
        public override string Language => "English";
        /// <summary>
        /// Gives the enum member's name, such as "CalcToday", as the text for every id;
        /// DevExpress's Localizer instead returns a readable English string for each id.
        /// </summary>
        public override string GetLocalizedString(StringId id) => id.ToString();
    }
}
