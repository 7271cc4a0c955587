// Stand-in for DevExpress (DevExpress.XtraEditors: spin, date, combo, check-list, toggle, radio, picture editors): only the members SelraRio calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public event SpinEventHandler Spin;
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public SpinStyles SpinStyle { get; set; }
        internal bool RaiseSpin(object s, bool up) { var e = new SpinEventArgs(up); Spin?.Invoke(s, e); return e.Handled; }
        /// <summary>The value kept inside MinValue..MaxValue (when a range is set) and whole when not IsFloatValue.</summary>
        internal decimal Fit(decimal v)
        {
            if (!IsFloatValue) v = Math.Round(v);
            if (MaxValue > MinValue || (MinValue != 0 && MaxValue == MinValue)) v = Math.Max(MinValue, Math.Min(MaxValue, v));
            return v;
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        /// <summary>
        /// MinValue and MaxValue are only stored in this stub: DateEdit never passes them to its
        /// DateTimePicker, so any date can be picked. DevExpress limits the dates the editor
        /// accepts to this range.
        /// </summary>
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public CalendarView CalendarView { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemTimeSpanEdit : RepositoryItemButtonEdit
    {
        public string EditMask { get => Mask.EditMask; set => Mask.EditMask = value; }
        public bool UseMaskAsDisplayFormat { get => Mask.UseMaskAsDisplayFormat; set => Mask.UseMaskAsDisplayFormat = value; }
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler CollectionChanged;
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        public void AddRange(ICollection items) { foreach (var i in items) Add(i); }
        /// <summary>
        /// BeginUpdate does nothing in this stub, so every Add between BeginUpdate and EndUpdate
        /// still raises CollectionChanged and refreshes the editor, and EndUpdate raises it once
        /// more. DevExpress holds change notifications back until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public bool AutoComplete { get; set; } = true;
        public bool CaseSensitiveSearch { get; set; }
        /// <summary>
        /// Sorted is only stored here: ComboBoxEdit lists Items in the order they were added.
        /// DevExpress shows the items sorted when Sorted is true.
        /// </summary>
        public bool Sorted { get; set; }
        internal void RaiseSelectedIndexChanged(object s) { SelectedIndexChanged?.Invoke(s, EventArgs.Empty); SelectedValueChanged?.Invoke(s, EventArgs.Empty); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemComboBox c) { Items.Clear(); foreach (var i in c.Items) Items.Add(i); SelectedIndexChanged = c.SelectedIndexChanged; }
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public object HtmlImages { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var item = Items.GetItem(editValue);
            return RaiseCustomDisplayText(editValue, item != null ? item.Description ?? "" : base.GetDisplayText(format, editValue));
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemImageComboBox c) { Items.Clear(); foreach (var i in c.Items) Items.Add(i); }
        }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public RepositoryItemCheckedComboBoxEdit() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public object DataSource { get => dataSource; set { dataSource = value; LoadFromDataSource(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; LoadFromDataSource(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; LoadFromDataSource(); } }
        public char SeparatorChar { get; set; } = ',';
        public int DropDownRows { get; set; } = 7;
        public bool IncrementalSearch { get; set; }
        /// <summary>
        /// ShowButtons is only stored here: the stub's drop-down has no OK or Cancel buttons, and
        /// each check in the list changes EditValue at once. In DevExpress, while these buttons are
        /// shown, checks made in the popup are applied only when the user confirms them.
        /// </summary>
        public bool ShowButtons { get; set; } = true;
        /// <summary>The items of the list (built from the data source when there is one).</summary>
        public CheckedListBoxItemCollection GetItems() => Items;
        void LoadFromDataSource()
        {
            if (dataSource == null) { OnPropertiesChanged(); return; }
            var checkedValues = Items.GetCheckedValues();
            Items.BeginUpdate();
            Items.Clear();
            var src = new ListSource(dataSource);
            string disp = displayMember.Length > 0 ? displayMember : valueMember;
            for (int i = 0; i < src.Count; i++)
            {
                var value = valueMember.Length > 0 ? src.GetValue(i, valueMember) : src[i];
                var text = disp.Length > 0 ? src.GetValue(i, disp) : src[i];
                bool was = checkedValues.Any(v => ListSource.ValuesEqual(v, value));
                Items.Add(new CheckedListBoxItem(value, text?.ToString() ?? "", was ? CheckState.Checked : CheckState.Unchecked));
            }
            Items.EndUpdate();
        }
        internal void ResetDataSource() => LoadFromDataSource();
        /// <summary>EditValue text of the checked items: their values joined by the separator.</summary>
        internal string CheckedValuesText() => string.Join(SeparatorChar + " ", Items.GetCheckedValues().Select(v => v?.ToString()));
        internal string CheckedDisplayText() => string.Join(SeparatorChar + " ", Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString()));
        /// <summary>Checks the items named in an EditValue (a separated string or a list of values).</summary>
        internal void CheckFromValue(object value)
        {
            IEnumerable<object> values;
            if (value == null || value is DBNull) values = new object[0];
            else if (value is string s) values = s.Split(SeparatorChar).Select(x => (object)x.Trim()).Where(x => ((string)x).Length > 0);
            else if (value is IEnumerable e) values = e.Cast<object>();
            else values = new[] { value };
            var list = values.ToList();
            foreach (var item in Items) item.SetState(list.Any(v => ListSource.ValuesEqual(v, item.Value)) ? CheckState.Checked : CheckState.Unchecked);
        }
        public override string GetDisplayText(FormatInfo format, object editValue) => RaiseCustomDisplayText(editValue, CheckedDisplayText());
    }
    public enum EditValueTypeCollection { CSV, List }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
        public bool ShowText { get; set; } = true;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public event EventHandler SelectedIndexChanged;
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public ItemHorzAlignment ItemHorzAlignment { get; set; }
        public ItemVertAlignment ItemVertAlignment { get; set; }
        internal void RaiseSelectedIndexChanged(object s) => SelectedIndexChanged?.Invoke(s, EventArgs.Empty);
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            int i = Items.GetItemIndexByValue(editValue);
            return RaiseCustomDisplayText(editValue, i < 0 ? "" : Items[i].Description);
        }
    }
    public enum ItemHorzAlignment { Default, Near, Center, Far }
    public enum ItemVertAlignment { Default, Top, Center, Bottom }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        double zoomPercent = 100;
        public RepositoryItemPictureEdit() { ContextButtons.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public event ContextItemClickEventHandler ContextButtonClick;
        public event ContextButtonValueChangedEventHandler ContextButtonValueChanged;
        internal event EventHandler ZoomChanged;
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public bool ShowScrollBars { get; set; }
        /// <summary>
        /// AllowScrollViaMouseDrag and AllowZoomOnMouseWheel are only stored here: PictureEdit
        /// handles neither dragging nor the mouse wheel. In DevExpress these options let the user
        /// scroll the image by dragging it and zoom it with the wheel.
        /// </summary>
        public bool AllowScrollViaMouseDrag { get; set; }
        public DefaultBoolean AllowZoomOnMouseWheel { get; set; }
        public ContextButtonOptions ContextButtonOptions { get; } = new ContextButtonOptions();
        public ContextItemCollection ContextButtons { get; } = new ContextItemCollection();
        public double ZoomPercent { get => zoomPercent; set { if (zoomPercent == value) return; zoomPercent = value; ZoomChanged?.Invoke(this, EventArgs.Empty); } }
        internal void RaiseContextButtonClick(ContextItem item) => ContextButtonClick?.Invoke(this, new ContextItemClickEventArgs(item, null));
        internal void RaiseContextButtonValueChanged(ContextItem item, object value) => ContextButtonValueChanged?.Invoke(this, new ContextButtonValueEventArgs(item, value));
    }
    public delegate void ContextButtonValueChangedEventHandler(object sender, ContextButtonValueEventArgs e);

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public KeyShortcut StartKey { get; set; } = KeyShortcut.Empty;
        public bool StartLinkOnClickingEmptySpace { get; set; } = true;
        public bool SingleClick { get; set; }
        public string Caption { get; set; }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A number editor: a ButtonEdit whose Combo button is the up/down pair, its number at the far side; EditValue and Value are decimals.</summary>
    public class SpinEdit : ButtonEdit
    {
        readonly GlyphButton up = new GlyphButton { Text = "+", Dock = DockStyle.Right };
        readonly GlyphButton down = new GlyphButton { Text = "-", Dock = DockStyle.Right };
        public SpinEdit()
        {
            up.Click += (s, e) => DoSpin(true);
            down.Click += (s, e) => DoSpin(false);
            Controls.Add(down); Controls.Add(up);
            textBox.BringToFront();
            textBox.TextAlign = HorizontalAlignment.Right;
            base.EditValue = 0m;
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public event SpinEventHandler Spin { add => Properties.Spin += value; remove => Properties.Spin -= value; }
        /// <summary>The Combo button is the spin (up/down) pair; the other buttons stand beside it.</summary>
        protected override bool IsOwnButton(EditorButton b) => b.Kind == ButtonPredefines.Combo;
        public decimal Value
        {
            get { try { return EditValue == null || EditValue is DBNull ? 0 : Convert.ToDecimal(EditValue); } catch (Exception) { return 0; } }
            set => EditValue = Properties.Fit(value);
        }
        void DoSpin(bool isUp)
        {
            if (ReadOnly) return;
            if (Properties.RaiseSpin(this, isUp)) return;
            ChangeEditValue(Properties.Fit(Value + (isUp ? Properties.Increment : -Properties.Increment)), true);
        }
        protected override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return Properties.AllowNullInput == DefaultBoolean.True ? null : (object)0m;
            return decimal.TryParse(text.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, ""), NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? Properties.Fit(d) : EditValue;
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.Up) { DoSpin(true); e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { DoSpin(false); e.Handled = true; }
        }
    }

    /// <summary>A date editor: a DateTimePicker; EditValue is a DateTime or null.</summary>
    public class DateEdit : PopupBaseEdit
    {
        readonly DateTimePicker picker;
        public DateEdit()
        {
            picker = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
            picker.ValueChanged += (s, e) => { if (!UpdatingDisplay) ChangeEditValue(picker.Checked ? (object)picker.Value : null, true); };
            ForwardEvents(picker);
            textBox.Visible = false;
            Controls.Add(picker);
            picker.BringToFront();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        public override string Text { get => EditValue is DateTime d ? d.ToShortDateString() : ""; set => EditValue = DateTime.TryParse(value, out var d) ? (object)d : null; }
        protected override void UpdateDisplayCore()
        {
            if (picker == null) return;
            if (EditValue is DateTime d && d >= picker.MinDate && d <= picker.MaxDate) { picker.Value = d; picker.Checked = true; }
            else picker.Checked = false;
        }
        protected override void OnGotFocus(EventArgs e) => picker?.Focus();
    }

    /// <summary>A drop-down of Properties.Items; EditValue is the chosen item (or typed text).</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        protected readonly ComboBox combo;
        public ComboBoxEdit()
        {
            combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
            combo.SelectedIndexChanged += (s, e) => { if (!UpdatingDisplay) { ChangeEditValue(combo.SelectedIndex < 0 ? null : ItemValue(combo.SelectedIndex), true); Properties.RaiseSelectedIndexChanged(this); } };
            combo.TextChanged += (s, e) => { if (!UpdatingDisplay && combo.SelectedIndex < 0 && combo.DropDownStyle == ComboBoxStyle.DropDown) ChangeEditValue(combo.Text, true); OnTextChanged(EventArgs.Empty); };
            combo.DropDown += (s, e) => { Properties.RaiseBeforePopup(this); Properties.RaisePopup(this); };
            combo.DropDownClosed += (s, e) => Properties.RaiseClosed(this, PopupCloseMode.Normal);
            ForwardEvents(combo);
            textBox.Visible = false;
            Controls.Add(combo);
            combo.BringToFront();
            RefreshItems();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public event EventHandler SelectedValueChanged { add => Properties.SelectedValueChanged += value; remove => Properties.SelectedValueChanged -= value; }
        public int SelectedIndex { get => combo.SelectedIndex; set => EditValue = value < 0 || value >= ItemCount ? null : ItemValue(value); }
        public object SelectedItem { get => SelectedIndex < 0 ? null : ItemObject(SelectedIndex); set => EditValue = value is ImageComboBoxItem i ? i.Value : value; }
        public override string Text { get => combo?.Text ?? ""; set { if (combo != null) combo.Text = value; } }
        public override bool IsPopupOpen => combo != null && combo.DroppedDown;
        public override void ShowPopup() { if (combo != null) combo.DroppedDown = true; }
        public override void ClosePopup() { if (combo != null) combo.DroppedDown = false; }
        protected virtual int ItemCount => Properties.Items.Count;
        protected virtual object ItemObject(int i) => Properties.Items[i];
        protected virtual object ItemValue(int i) => Properties.Items[i];
        protected virtual int IndexOfValue(object v) { for (int i = 0; i < ItemCount; i++) if (ListSource.ValuesEqual(ItemValue(i), v)) return i; return -1; }
        protected void RefreshItems()
        {
            if (combo == null) return;
            combo.BeginUpdate();
            combo.Items.Clear();
            for (int i = 0; i < ItemCount; i++) combo.Items.Add(ItemObject(i)?.ToString() ?? "");
            combo.EndUpdate();
        }
        protected override void OnPropertiesChanged()
        {
            if (combo != null)
            {
                RefreshItems();
                combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !(this is ImageComboBoxEdit) ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                combo.Enabled = Enabled && !Properties.ReadOnly;
            }
            base.OnPropertiesChanged();
        }
        protected override void UpdateDisplayCore()
        {
            if (combo == null) return;
            int i = IndexOfValue(EditValue);
            if (combo.SelectedIndex != i) combo.SelectedIndex = i;
            if (i < 0 && combo.DropDownStyle == ComboBoxStyle.DropDown) combo.Text = EditValue == null || EditValue is DBNull ? "" : EditValue.ToString();
        }
        protected override void OnGotFocus(EventArgs e) => combo?.Focus();
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override int ItemCount => Properties.Items.Count;
        protected override object ItemObject(int i) => Properties.Items[i];
        protected override object ItemValue(int i) => Properties.Items[i].Value;
    }

    /// <summary>A drop-down list of check boxes. EditValue is the checked values joined by SeparatorChar.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        readonly ToolStripDropDown dropDown = new ToolStripDropDown { AutoClose = true };
        readonly CheckedListBox list = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None, IntegralHeight = false };
        readonly GlyphButton arrow = new GlyphButton { Text = "v", Dock = DockStyle.Right };
        bool filling;
        public CheckedComboBoxEdit()
        {
            textBox.ReadOnly = true;
            arrow.Click += (s, e) => ShowPopup();
            textBox.Click += (s, e) => ShowPopup();
            Controls.Add(arrow);
            textBox.BringToFront();
            var host = new ToolStripControlHost(list) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false };
            dropDown.Items.Add(host);
            dropDown.Padding = Padding.Empty;
            list.ItemCheck += (s, e) =>
            {
                if (filling || e.Index < 0 || e.Index >= Properties.Items.Count) return;
                Properties.Items[e.Index].SetState(e.NewValue);
                ChangeEditValue(Properties.CheckedValuesText(), true);
            };
            dropDown.Closed += (s, e) => Properties.RaiseClosed(this, PopupCloseMode.Normal);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        public override bool IsPopupOpen => dropDown.Visible;
        public override void ShowPopup()
        {
            if (ReadOnly || !Properties.RaiseQueryPopUp(this)) return;
            Properties.RaiseBeforePopup(this);
            filling = true;
            list.Items.Clear();
            foreach (var item in Properties.Items) list.Items.Add(item.ToString(), item.CheckState == CheckState.Checked);
            filling = false;
            var host = (ToolStripControlHost)dropDown.Items[0];
            host.Size = new Size(Math.Max(Width, 120), Math.Min(Math.Max(1, list.Items.Count), Properties.DropDownRows + 3) * (list.ItemHeight + 2) + 6);
            dropDown.Show(this, new Point(0, Height));
            Properties.RaisePopup(this);
        }
        public override void ClosePopup() => dropDown.Close();
        public void CheckAll() { foreach (var i in Properties.Items) i.SetState(CheckState.Checked); ChangeEditValue(Properties.CheckedValuesText(), false); }
        public void SetEditValue(object value) => EditValue = value;
        public new void RefreshEditValue() { Properties.CheckFromValue(EditValue); UpdateDisplay(); }
        public override object EditValue
        {
            get => base.EditValue;
            set { Properties.CheckFromValue(value); base.EditValue = value == null || value is DBNull ? value : Properties.CheckedValuesText(); }
        }
        protected override object ParseText(string text) => EditValue;
        protected override void UpdateDisplayCore() { if (textBox != null) textBox.Text = Properties.GetDisplayText(EditValue); }
        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); if (textBox != null) textBox.ReadOnly = true; }
    }

    public class CheckedListBoxItem
    {
        CheckState state;
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; state = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description) { state = checkState; }
        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled) : this(value, description, checkState) { Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public CheckState CheckState { get => state; set => state = value; }
        internal void SetState(CheckState s) => state = s;
        public override string ToString() => Description ?? Value?.ToString() ?? "";
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        int updating;
        internal event EventHandler CollectionChanged;
        void Changed() { if (updating == 0) CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public void BeginUpdate() => updating++;
        public void EndUpdate() { if (updating > 0) updating--; Changed(); }
        public void AddRange(CheckedListBoxItem[] items) { BeginUpdate(); foreach (var i in items) Add(i); EndUpdate(); }
        public CheckedListBoxItem Add(object value, string description) { var i = new CheckedListBoxItem(value, description); Add(i); return i; }
        public CheckedListBoxItem Add(object value, string description, CheckState state, bool enabled) { var i = new CheckedListBoxItem(value, description, state, enabled); Add(i); return i; }
        public CheckedListBoxItem Add(object value, bool isChecked) { var i = new CheckedListBoxItem(value, isChecked); Add(i); return i; }
        /// <summary>Values of the checked items.</summary>
        public List<object> GetCheckedValues() => this.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value).ToList();
        public CheckedListBoxItem this[object value] { get { foreach (var i in this) if (ListSource.ValuesEqual(i.Value, value)) return i; return null; } }
        protected override void InsertItem(int index, CheckedListBoxItem item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        protected override void SetItem(int index, CheckedListBoxItem item) { base.SetItem(index, item); Changed(); }
    }

    /// <summary>A toggle: a CheckEdit shown as a button with On/Off text; IsOn is Checked.</summary>
    public class ToggleSwitch : CheckEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        public event EventHandler Toggled { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
        public bool IsOn { get => Checked; set => Checked = value; }
        public override string Text { get => IsOn ? Properties.OnText : Properties.OffText; set { } }
        protected override void UpdateDisplayCore()
        {
            base.UpdateDisplayCore();
            var box = Controls.Count > 0 ? Controls[0] as CheckBox : null;
            if (box != null && Properties.ShowText) box.Text = IsOn ? Properties.OnText : Properties.OffText;
        }
    }

    /// <summary>A group of radio buttons from Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill };
        readonly List<RadioButton> buttons = new List<RadioButton>();
        public RadioGroup() { Controls.Add(panel); Size = new Size(100, 96); Rebuild(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public int SelectedIndex { get => Properties.Items.GetItemIndexByValue(EditValue); set => EditValue = value < 0 || value >= Properties.Items.Count ? null : Properties.Items[value].Value; }
        protected override void OnPropertiesChanged() { Rebuild(); base.OnPropertiesChanged(); }
        void Rebuild()
        {
            if (panel == null || buttons == null) return;
            panel.SuspendLayout();
            panel.Controls.Clear();
            buttons.Clear();
            var items = Properties.Items;
            int cols = Properties.Columns > 0 ? Properties.Columns : 1;
            panel.ColumnCount = cols;
            panel.RowCount = Math.Max(1, (items.Count + cols - 1) / cols);
            panel.ColumnStyles.Clear(); panel.RowStyles.Clear();
            for (int c = 0; c < cols; c++) panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cols));
            for (int r = 0; r < panel.RowCount; r++) panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / panel.RowCount));
            for (int i = 0; i < items.Count; i++)
            {
                var index = i;
                var rb = new RadioButton { Text = items[i].Description ?? "", Enabled = items[i].Enabled, AutoCheck = false, Dock = DockStyle.Fill };
                rb.Click += (s, e) => { if (!ReadOnly && SelectedIndex != index && ChangeEditValue(Properties.Items[index].Value, true)) { } };
                buttons.Add(rb);
                panel.Controls.Add(rb, i % cols, i / cols);
            }
            panel.ResumeLayout();
            UpdateDisplay();
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseSelectedIndexChanged(this); }
        protected override void UpdateDisplayCore()
        {
            if (buttons == null) return;
            int sel = SelectedIndex;
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == sel;
        }
    }

    /// <summary>An image box; EditValue is the Image (or its bytes). Context buttons sit in bars over it.</summary>
    public class PictureEdit : BaseEdit
    {
        readonly Panel view = new Panel { Dock = DockStyle.Fill };
        readonly PictureBox box = new PictureBox { SizeMode = PictureBoxSizeMode.Normal };
        readonly FlowLayoutPanel topBar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Visible = false };
        readonly FlowLayoutPanel bottomBar = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, Visible = false };
        public PictureEdit()
        {
            ForwardEvents(box);
            view.Controls.Add(box);
            Controls.Add(view); Controls.Add(topBar); Controls.Add(bottomBar);
            Size = new Size(100, 96);
            view.Resize += (s, e) => ArrangeImage();
            Properties.ZoomChanged += (s, e) => { ArrangeImage(); ZoomPercentChanged?.Invoke(this, EventArgs.Empty); };
            BuildContextButtons();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public event Events.PopupMenuShowingEventHandler PopupMenuShowing;
        public event EventHandler ZoomPercentChanged;
        public event ContextItemClickEventHandler ContextButtonClick { add => Properties.ContextButtonClick += value; remove => Properties.ContextButtonClick -= value; }
        public Image Image { get => box.Image; set => EditValue = value; }
        public double ZoomPercent { get => Properties.ZoomPercent; set => Properties.ZoomPercent = value; }
        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); BuildContextButtons(); }
        /// <summary>One button (or track bar) per context item, in the top or bottom bar.</summary>
        void BuildContextButtons()
        {
            if (topBar == null) return;
            topBar.Controls.Clear(); bottomBar.Controls.Clear();
            foreach (ContextItem item in Properties.ContextButtons)
            {
                if (!item.Visible) continue;
                Control c;
                if (item is TrackBarContextButton t)
                {
                    var bar = new TrackBar { Minimum = t.Minimum, Maximum = Math.Max(t.Minimum, t.Maximum), TickStyle = TickStyle.None, Width = 150 };
                    bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, t.AllowUseMiddleValue && t.Value == 0 ? t.MiddleValue : t.Value));
                    bar.ValueChanged += (s, e) => { t.Value = bar.Value; Properties.RaiseContextButtonValueChanged(t, bar.Value); };
                    c = bar;
                }
                else
                {
                    var img = item.ImageOptionsCollection.ItemNormal.Image ?? item.ImageOptions.Image;
                    var b = new Button { Image = img, Text = img == null ? (item as ContextButton)?.Caption ?? item.Name : "", AutoSize = true, Enabled = item.Enabled, FlatStyle = FlatStyle.Flat };
                    if (Properties.ContextButtonOptions.ItemCursor != null) b.Cursor = Properties.ContextButtonOptions.ItemCursor;
                    b.Click += (s, e) => Properties.RaiseContextButtonClick(item);
                    if (!string.IsNullOrEmpty(item.ToolTip)) new ToolTip().SetToolTip(b, item.ToolTip);
                    c = b;
                }
                (item.AlignmentOptions.Panel == ContextItemPanel.Bottom ? bottomBar : topBar).Controls.Add(c);
            }
            topBar.Visible = topBar.Controls.Count > 0;
            bottomBar.Visible = bottomBar.Controls.Count > 0;
            if (!Properties.ContextButtonOptions.TopPanelColor.IsEmpty) topBar.BackColor = Color.FromArgb(255, Properties.ContextButtonOptions.TopPanelColor);
            if (!Properties.ContextButtonOptions.BottomPanelColor.IsEmpty) bottomBar.BackColor = Color.FromArgb(255, Properties.ContextButtonOptions.BottomPanelColor);
        }
        /// <summary>Fits, stretches or zooms the image as SizeMode and ZoomPercent ask.</summary>
        void ArrangeImage()
        {
            if (box == null) return;
            var img = box.Image;
            view.AutoScroll = Properties.ShowScrollBars || Properties.ZoomPercent != 100;
            if (img == null) { box.Size = Size.Empty; return; }
            if (Properties.ZoomPercent != 100 || Properties.SizeMode == PictureSizeMode.Clip)
            {
                box.SizeMode = PictureBoxSizeMode.StretchImage; box.Dock = DockStyle.None;
                box.Size = new Size(Math.Max(1, (int)(img.Width * Properties.ZoomPercent / 100)), Math.Max(1, (int)(img.Height * Properties.ZoomPercent / 100)));
            }
            else
            {
                box.Dock = DockStyle.Fill;
                box.SizeMode = Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Zoom;
            }
        }
        public void LoadImage() { using (var d = new OpenFileDialog()) if (d.ShowDialog() == DialogResult.OK) ChangeEditValue(Image.FromFile(d.FileName), true); }
        public void SaveImage() { if (box.Image == null) return; using (var d = new SaveFileDialog { Filter = "PNG|*.png|JPEG|*.jpg|BMP|*.bmp" }) if (d.ShowDialog() == DialogResult.OK) box.Image.Save(d.FileName); }
        public void CopyImage() { if (box.Image != null) Clipboard.SetImage(box.Image); }
        public void PasteImage() { if (!ReadOnly && Clipboard.ContainsImage()) ChangeEditValue(Clipboard.GetImage(), true); }
        public void CutImage() { CopyImage(); if (!ReadOnly) ChangeEditValue(null, true); }
        /// <summary>The right-click menu: cut, copy, paste, delete, load, save and zoom; PopupMenuShowing may change it.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right || !Properties.ShowMenu) return;
            string L(StringId id) => Localizer.Active.GetLocalizedString(id);
            var menu = new Utils.Menu.DXPopupMenu();
            menu.Items.Add(new Utils.Menu.DXMenuItem(L(StringId.MemoContextMenu_Cut), (s, a) => CutImage()) { Enabled = !ReadOnly && box.Image != null });
            menu.Items.Add(new Utils.Menu.DXMenuItem(L(StringId.MemoContextMenu_Copy), (s, a) => CopyImage()) { Enabled = box.Image != null });
            menu.Items.Add(new Utils.Menu.DXMenuItem(L(StringId.MemoContextMenu_Paste), (s, a) => PasteImage()) { Enabled = !ReadOnly });
            menu.Items.Add(new Utils.Menu.DXMenuItem(L(StringId.MemoContextMenu_Remove), (s, a) => { if (!ReadOnly) ChangeEditValue(null, true); }) { Enabled = !ReadOnly && box.Image != null });
            menu.Items.Add(new Utils.Menu.DXMenuItem(L(StringId.MemoContextMenu_Load), (s, a) => LoadImage()) { Enabled = !ReadOnly, BeginGroup = true });
            menu.Items.Add(new Utils.Menu.DXMenuItem(L(StringId.MemoContextMenu_Save), (s, a) => SaveImage()) { Enabled = box.Image != null });
            var zoom = new Utils.Menu.DXSubMenuItem(L(StringId.PreviewFormZoomItemName)) { BeginGroup = true };
            foreach (var z in new[] { 50, 100, 200 }) { double percent = z; zoom.Items.Add(new Utils.Menu.DXMenuItem(z + "%", (s, a) => ZoomPercent = percent)); }
            menu.Items.Add(zoom);
            var args = new Events.PopupMenuShowingEventArgs(menu, e.Location);
            PopupMenuShowing?.Invoke(this, args);
            if (!args.Cancel) menu.ShowAt(this, e.Location);
        }
        protected override void UpdateDisplayCore()
        {
            if (box == null) return;
            var v = EditValue;
            if (v is Image img) box.Image = img;
            else if (v is byte[] bytes && bytes.Length > 0) { try { box.Image = Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { box.Image = null; } }
            else box.Image = null;
            ArrangeImage();
        }
    }

    /// <summary>A button with a drop-down (a popup menu or control shown under it).</summary>
    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        /// <summary>
        /// This stub opens DropDownControl on every click and never reads ActAsDropDown. In
        /// DevExpress, when ActAsDropDown is false, the button is split: a click on its main part
        /// only raises Click, and the drop-down opens from the arrow part.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DropDownControl is ContextMenuStrip m) m.Show(this, new Point(0, Height));
            else if (DropDownControl is IDXDropDownControl d) d.Show(this, new Point(0, Height));
            else if (DropDownControl is XtraBars.PopupMenuBase p) p.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }
    public enum DropDownArrowStyle { Default, SplitButton, Show, Hide }
    /// <summary>A control that a DropDownButton can show.</summary>
    public interface IDXDropDownControl { void Show(Control owner, Point location); void Hide(); bool Visible { get; } }
}
