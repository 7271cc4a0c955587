// Stand-in for DevExpress (DevExpress.XtraEditors.Repository, DevExpress.XtraEditors.Mask): only the members SelraRio calls.
// A repository item holds an editor's settings and its events; an editor (or a grid column) raises them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, TimeSpanAdvancingCaret }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public CultureInfo Culture { get; set; }
        public void Assign(MaskProperties m) { if (m == null) return; MaskType = m.MaskType; EditMask = m.EditMask; IgnoreMaskBlank = m.IgnoreMaskBlank; SaveLiteral = m.SaveLiteral; ShowPlaceHolders = m.ShowPlaceHolders; UseMaskAsDisplayFormat = m.UseMaskAsDisplayFormat; }
    }

    /// <summary>Newer form of the mask settings: named values (MaskManagerType, mask …).</summary>
    public class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public void Set(string name, object value) => values[name] = value;
        public object Get(string name) => values.TryGetValue(name, out var v) ? v : null;
        public Type MaskManagerType { get => Get("MaskManagerType") as Type; set => Set("MaskManagerType", value); }
        public bool IsNumeric => MaskManagerType == typeof(Data.Mask.NumericMaskManager);
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The clear (x) button of a search box.</summary>
    public class ClearButton : EditorButton { public ClearButton() : base(ButtonPredefines.Clear) { } }
    /// <summary>The search button of a search box.</summary>
    public class SearchButton : EditorButton { public SearchButton() : base(ButtonPredefines.Search) { } }
    public enum CalendarView { Default, Classic, Vista, TouchUI, Fluent }
    public enum GridLookUpSearchMode { AutoComplete, AutoFilter, AutoSearch, OnlyInPopup }

    /// <summary>The editors a grid keeps for its columns.</summary>
    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public RepositoryItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
    }

    public class RepositoryItem : Component, ISupportInitialize
    {
        BaseEdit ownerEdit;
        bool readOnly;
        int updateCount;
        public RepositoryItem() { }

        /// <summary>Raised when a setting that changes what the owner shows is set (read-only, items, buttons …).</summary>
        internal event EventHandler PropertiesChanged;
        protected internal void OnPropertiesChanged() { if (updateCount == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event CancelEventHandler QueryPopUp;

        public BaseEdit OwnerEdit => ownerEdit;
        internal void SetOwner(BaseEdit edit) => ownerEdit = edit;
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", "");
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public string NullText { get; set; } = "";
        public string AccessibleDescription { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ExportMode ExportMode { get; set; }
        public bool IsLoading => updateCount > 0;

        public virtual void BeginInit() => updateCount++;
        public virtual void EndInit() { if (updateCount > 0) updateCount--; OnPropertiesChanged(); }
        public void BeginUpdate() => updateCount++;
        public void EndUpdate() => EndInit();

        /// <summary>Text shown for a value: the display format, then the CustomDisplayText handlers.</summary>
        public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);
        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = editValue == null || editValue is DBNull ? NullText ?? "" : (format ?? DisplayFormat).GetDisplayText(editValue);
            return RaiseCustomDisplayText(editValue, text);
        }
        protected internal string RaiseCustomDisplayText(object value, string text)
        {
            if (CustomDisplayText == null) return text;
            var e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(ownerEdit ?? (object)this, e);
            return e.DisplayText;
        }

        protected internal virtual void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        protected internal virtual void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        protected internal object RaiseParseEditValue(object sender, object value)
        {
            if (ParseEditValue == null) return value;
            var e = new ConvertEditValueEventArgs(value); ParseEditValue(sender, e); return e.Value;
        }
        protected internal void RaiseClick(object s, EventArgs e) => Click?.Invoke(s, e);
        protected internal void RaiseDoubleClick(object s, EventArgs e) => DoubleClick?.Invoke(s, e);
        protected internal void RaiseEnter(object s, EventArgs e) => Enter?.Invoke(s, e);
        protected internal void RaiseLeave(object s, EventArgs e) => Leave?.Invoke(s, e);
        protected internal void RaiseKeyDown(object s, KeyEventArgs e) => KeyDown?.Invoke(s, e);
        protected internal void RaiseKeyUp(object s, KeyEventArgs e) => KeyUp?.Invoke(s, e);
        protected internal void RaiseKeyPress(object s, KeyPressEventArgs e) => KeyPress?.Invoke(s, e);
        protected internal void RaiseMouseDown(object s, MouseEventArgs e) => MouseDown?.Invoke(s, e);
        protected internal void RaiseMouseUp(object s, MouseEventArgs e) => MouseUp?.Invoke(s, e);
        protected internal bool RaiseQueryPopUp(object s) { var e = new CancelEventArgs(); QueryPopUp?.Invoke(s, e); return !e.Cancel; }

        /// <summary>An editor that uses this item (shared settings and events), as a grid cell editor.</summary>
        public BaseEdit CreateEditor()
        {
            // Here the editor class is looked up by name in the editors' assembly, first
            // EditorTypeName and then that name plus "Edit", and any name with no concrete
            // BaseEdit match gives a plain TextEdit; DevExpress instead creates the editor
            // registered for the item's EditorTypeName.
            var t = typeof(BaseEdit).Assembly.GetType("DevExpress.XtraEditors." + EditorTypeName) ?? typeof(BaseEdit).Assembly.GetType("DevExpress.XtraEditors." + EditorTypeName + "Edit");
            var edit = t != null && typeof(BaseEdit).IsAssignableFrom(t) && !t.IsAbstract ? (BaseEdit)Activator.CreateInstance(t) : new TextEdit();
            edit.Properties.Assign(this);
            return edit;
        }

        /// <summary>
        /// This stub copies only part of the settings. It leaves out the Enter, Leave, MouseDown,
        /// MouseUp and QueryPopUp handlers, the disabled and focused appearances, and LookAndFeel,
        /// all of which DevExpress's Assign carries over to the copy.
        /// </summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            Name = item.Name; Tag = item.Tag; readOnly = item.readOnly; AutoHeight = item.AutoHeight; AllowFocused = item.AllowFocused; BorderStyle = item.BorderStyle;
            NullText = item.NullText; Appearance.Assign(item.Appearance); DisplayFormat.Assign(item.DisplayFormat); EditFormat.Assign(item.EditFormat);
            EditValueChanged = item.EditValueChanged; EditValueChanging = item.EditValueChanging; CustomDisplayText = item.CustomDisplayText;
            ParseEditValue = item.ParseEditValue; FormatEditValue = item.FormatEditValue;
            Click = item.Click; DoubleClick = item.DoubleClick; KeyDown = item.KeyDown; KeyUp = item.KeyUp; KeyPress = item.KeyPress;
        }
        public virtual RepositoryItem Clone() { var r = (RepositoryItem)Activator.CreateInstance(GetType()); r.Assign(this); return r; }
    }

    public enum ExportMode { Default, Value, DisplayText }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        bool useSystemPasswordChar;
        CharacterCasing casing;
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; OnPropertiesChanged(); } }
        public string NullValuePrompt { get; set; } = "";
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool HideSelection { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public bool IsNumericMask => Mask.MaskType == MaskType.Numeric || MaskSettings.IsNumeric;
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemTextEdit t) { Mask.Assign(t.Mask); maxLength = t.maxLength; passwordChar = t.passwordChar; casing = t.casing; NullValuePrompt = t.NullValuePrompt; }
        }
    }
    public enum EditValueChangedFiringMode { Default, Buffered }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit()
        {
            if (GetType() == typeof(RepositoryItemButtonEdit)) Buttons.Add(Buttons.Default = new EditorButton());
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
        /// <summary>
        /// This stub raises ButtonPressed and ButtonClick together, ButtonPressed first and then
        /// the button's own click. In DevExpress, ButtonPressed fires when the button is pressed
        /// down, and ButtonClick fires only when the click completes.
        /// </summary>
        protected internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); ButtonClick?.Invoke(sender, e); e.Button?.RaiseClick(sender); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemButtonEdit b) { Buttons.Assign(b.Buttons); textEditStyle = b.textEditStyle; ButtonClick = b.ButtonClick; ButtonPressed = b.ButtonPressed; }
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        /// <summary>A drop-down starts with its Combo button (a button edit with its ellipsis); a designer's Buttons.AddRange replaces it.</summary>
        public RepositoryItemPopupBase() { Buttons.Add(Buttons.Default = new EditorButton(ButtonPredefines.Combo)); }
        public event EventHandler Popup;
        public event EventHandler BeforePopup;
        public event ClosedEventHandler Closed;
        public Size PopupFormMinSize { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public bool ImmediatePopup { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        protected internal void RaiseBeforePopup(object s) => BeforePopup?.Invoke(s, EventArgs.Empty);
        protected internal void RaisePopup(object s) => Popup?.Invoke(s, EventArgs.Empty);
        protected internal void RaiseClosed(object s, PopupCloseMode mode) => Closed?.Invoke(s, new ClosedEventArgs(mode));
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemPopupBase p) { BeforePopup = p.BeforePopup; Popup = p.Popup; Closed = p.Closed; }
        }
    }

    /// <summary>Settings of a look-up: its rows (DataSource), the shown field and the value field.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        ListSource source;
        public event ProcessNewValueEventHandler ProcessNewValue;
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (source?.List is IBindingList old) old.ListChanged -= OnSourceListChanged;
                dataSource = value; source = null;
                if (Source.List is IBindingList bl) bl.ListChanged += OnSourceListChanged;
                OnDataChanged();
            }
        }
        /// <summary>Raised when the rows of DataSource change (added, removed, edited).</summary>
        public event ListChangedEventHandler ListChanged;
        void OnSourceListChanged(object s, ListChangedEventArgs e) { ListChanged?.Invoke(this, e); OnPropertiesChanged(); }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public string KeyMember { get; set; } = "";
        public BestFitMode BestFitMode { get; set; }
        public bool ShowFooter { get; set; } = true;
        public PopupFilterMode PopupFilterMode { get; set; }
        public PopupWidthMode PopupWidthMode { get; set; }
        public bool CaseSensitiveSearch { get; set; }
        internal ListSource Source
        {
            get
            {
                if (source == null) source = new ListSource(dataSource);
                return source;
            }
        }
        internal void ResetSource() => source = null;
        protected virtual void OnDataChanged() => OnPropertiesChanged();
        /// <summary>The field that the shown text comes from (DisplayMember, else ValueMember).</summary>
        internal string DisplayField => !string.IsNullOrEmpty(displayMember) ? displayMember : valueMember;
        internal object KeyOf(int index) => string.IsNullOrEmpty(valueMember) ? Source[index] : Source.GetValue(index, valueMember);
        internal int IndexOfKey(object key)
        {
            if (key == null || key is DBNull) return -1;
            if (string.IsNullOrEmpty(valueMember)) { for (int i = 0; i < Source.Count; i++) if (Equals(Source[i], key)) return i; return -1; }
            return Source.IndexOf(valueMember, key);
        }
        internal string DisplayTextOf(int index)
        {
            if (index < 0 || index >= Source.Count) return "";
            var v = string.IsNullOrEmpty(DisplayField) ? Source[index] : Source.GetValue(index, DisplayField);
            return DisplayFormat.GetDisplayText(v);
        }
        public object GetDataSourceRowByKeyValue(object keyValue) { int i = IndexOfKey(keyValue); return i < 0 ? null : Source[i]; }
        public object GetDataSourceRowByDisplayValue(object displayValue) { int i = Source.IndexOf(DisplayField, displayValue); return i < 0 ? null : Source[i]; }
        public object GetDataSourceValue(string fieldName, int rowIndex) => Source.GetValue(rowIndex, fieldName);
        public object GetDataSourceValue(object column, int rowIndex) => Source.GetValue(rowIndex, column is LookUpColumnInfo c ? c.FieldName : column?.ToString());
        public int GetDataSourceRowIndex(string fieldName, object value) => Source.IndexOf(fieldName, value);
        public object GetKeyValueByDisplayText(string displayText) { int i = Source.IndexOf(DisplayField, displayText); return i < 0 ? null : KeyOf(i); }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue == null || editValue is DBNull) return RaiseCustomDisplayText(editValue, NullText ?? "");
            int i = IndexOfKey(editValue);
            return RaiseCustomDisplayText(editValue, i < 0 ? "" : DisplayTextOf(i));
        }
        public void ForceInitialize() => source = null;
        internal void RaiseProcessNewValue(object s, ProcessNewValueEventArgs e) => ProcessNewValue?.Invoke(s, e);
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEditBase l) { dataSource = l.dataSource; source = null; displayMember = l.displayMember; valueMember = l.valueMember; }
        }
    }

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum HeaderClickMode { Default, Sorting, AutoSearch }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public event LookUpEditAutoSearchEventHandler AutoSearch;
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public bool UseDropDownRowsAsMaxCount { get; set; }
        public SearchMode SearchMode { get; set; } = SearchMode.AutoComplete;
        public HeaderClickMode HeaderClickMode { get; set; }
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        /// <summary>Builds the columns from the fields of the data source.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (var f in Source.FieldNames()) Columns.Add(new LookUpColumnInfo(f, f));
        }
        public void PopulateColumns(object dataSource) { DataSource = dataSource; PopulateColumns(); }
        internal void RaiseAutoSearch(object s, LookUpEditAutoSearchEventArgs e) => AutoSearch?.Invoke(s, e);
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEdit l) { Columns.Clear(); foreach (var c in l.Columns) Columns.Add(c); ShowHeader = l.ShowHeader; ShowFooter = l.ShowFooter; DropDownRows = l.DropDownRows; }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool ShowIcon { get; set; } = true;
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public bool AutoWidth { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public HorzAlignment GlyphAlignment { get; set; }
        public GlyphVerticalAlignment GlyphVerticalAlignment { get; set; }
        internal void RaiseCheckedChanged(object s, EventArgs e) { CheckedChanged?.Invoke(s, e); CheckStateChanged?.Invoke(s, e); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemCheckEdit c) { caption = c.caption; ValueChecked = c.ValueChecked; ValueUnchecked = c.ValueUnchecked; ValueGrayed = c.ValueGrayed; AllowGrayed = c.AllowGrayed; CheckedChanged = c.CheckedChanged; }
        }
    }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2 }
    public enum GlyphVerticalAlignment { Default, Top, Center, Bottom }
    public enum StyleIndeterminate { Inactive, Grayed, Unchecked }
}
