// Stand-in for DevExpress (XtraGrid): the in-place editor of a grid cell. While a cell is edited its column's editor
// (made from ColumnEdit, a TextEdit for a column without one) is shown over the cell: the view's ActiveEditor.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A text cell whose editing control holds the column's editor.</summary>
    internal class EditorCell : DataGridViewTextBoxCell
    {
        public override Type EditType => typeof(CellEditorHost);
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            var column = (GridColumn)OwningColumn.Tag;
            ((CellEditorHost)DataGridView.EditingControl).Show(column.View.CreateCellEditor(column, rowIndex));
        }
        public override void PositionEditingControl(bool setLocation, bool setSize, Rectangle cellBounds, Rectangle cellClip, DataGridViewCellStyle cellStyle,
            bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            if (DataGridView.EditingControl != null) DataGridView.EditingControl.Bounds = cellBounds;
        }
        /// <summary>A text editor's text is parsed as a typed cell's (empty is no value); another editor gives its EditValue.</summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            var edit = (DataGridView?.EditingControl as CellEditorHost)?.Editor;
            if (edit == null || !CellEditorHost.IsText(edit)) return edit != null ? edit.EditValue : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            if (string.IsNullOrWhiteSpace(edit.Text) && ValueType != typeof(string)) return DBNull.Value;
            return base.ParseFormattedValue(edit.Text, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }

    /// <summary>The DataGridView's editing control of an EditorCell: the editor fills it and takes the keys.</summary>
    internal class CellEditorHost : Control, IDataGridViewEditingControl
    {
        internal BaseEdit Editor { get; private set; }
        internal static bool IsText(BaseEdit edit) => edit is TextEdit && !(edit is PopupBaseEdit);
        internal void Show(BaseEdit editor)
        {
            Editor = editor;
            editor.Dock = DockStyle.Fill;
            Controls.Add(editor);
        }
        TextBox Box => (Editor as TextEdit)?.MaskBox;
        public DataGridView EditingControlDataGridView { get; set; }
        public object EditingControlFormattedValue { get => GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting); set { } }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor => Cursors.Default;
        public bool RepositionEditingControlOnValueChange => false;
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle) { }
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => Editor == null ? "" : IsText(Editor) ? Editor.Text : Editor.EditValue?.ToString() ?? "";
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData)
            {
                case Keys.Left: return Box != null && Box.SelectionStart != 0;
                case Keys.Right: return Box != null && Box.SelectionStart != Box.TextLength;
                case Keys.Up: case Keys.Down: return false;
                default: return true;
            }
        }
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            Editor?.Focus();
            if (selectAll) Editor?.SelectAll();
        }
        /// <summary>The grid ends the edit from the editor's own events (a pick in its drop-down): the editor goes once they are done,
        /// the grid keeping the keys.</summary>
        protected override void Dispose(bool disposing)
        {
            var edit = Editor;
            if (disposing && edit != null && EditingControlDataGridView?.IsHandleCreated == true)
            {
                bool focused = edit.ContainsFocus;
                Controls.Remove(edit);
                if (focused) EditingControlDataGridView.Focus();
                EditingControlDataGridView.BeginInvoke((Action)edit.Dispose);
            }
            base.Dispose(disposing);
        }
        /// <summary>The key that opened the editor comes from the grid: a text editor's box takes it.</summary>
        protected override void WndProc(ref Message m)
        {
            if ((m.Msg == 0x100 || m.Msg == 0x102) && Box is HostedTextBox box) box.Deliver(ref m);
            else base.WndProc(ref m);
        }
    }
}
