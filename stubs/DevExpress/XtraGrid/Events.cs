// Stand-in for DevExpress (XtraGrid): only the members SelraRio calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class FocusedRowObjectChangedEventArgs : EventArgs
    {
        public FocusedRowObjectChangedEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);
    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRow, object value, bool isGetAction, object row) { Column = column; ListSourceRowIndex = listSourceRow; Value = value; IsGetData = isGetAction; Row = row; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
        public object Row { get; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int rowHandle) { Column = column; Value = value; DisplayText = displayText; RowHandle = rowHandle; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int RowHandle { get; }
        /// <summary>
        /// ListSourceRowIndex only repeats the row handle here. In DevExpress it is the row's index
        /// in the data source, which differs from the handle once rows are sorted, grouped or
        /// filtered. IsForGroupRow is fixed at false, while DevExpress sets it for group rows.
        /// </summary>
        public int ListSourceRowIndex => RowHandle;
        public bool IsForGroupRow => false;
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public class InvalidRowExceptionEventArgs : XtraEditors.Controls.ExceptionEventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, object row, string errorText, Exception exception) : base(errorText, exception) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
    public class PrintInitializeEventArgs : EventArgs
    {
        public object PrintingSystem { get; set; }
        public object Link { get; set; }
    }
    public delegate void PrintInitializeEventHandler(object sender, PrintInitializeEventArgs e);

    /// <summary>Owner-draw events: the stand-in draws cells itself, so these carry the cell and never fire.</summary>
    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance) { Graphics = graphics; Bounds = bounds; Appearance = appearance ?? new AppearanceObject(); }
        public Graphics Graphics { get; }
        public Utils.Drawing.GraphicsCache Cache => new Utils.Drawing.GraphicsCache(Graphics);
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
        /// <summary>
        /// The body is empty. In DevExpress, DefaultDraw paints the element the standard way so
        /// that a handler can draw over it, but here nothing is painted.
        /// </summary>
        public void DefaultDraw() { }
    }
    public class RowObjectCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowObjectCustomDrawEventArgs(Graphics g, Rectangle bounds, AppearanceObject appearance, int rowHandle, object info) : base(g, bounds, appearance) { RowHandle = rowHandle; Info = info; }
        public int RowHandle { get; }
        public object Info { get; }
        /// <summary>
        /// Always null here, while DevExpress supplies the painter object for the element being
        /// drawn.
        /// </summary>
        public object Painter => null;
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);
    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics g, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object value, string displayText) : base(g, bounds, appearance) { RowHandle = rowHandle; Column = column; CellValue = value; DisplayText = displayText; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public class RowGroupRowCellEventArgs : RowCellCustomDrawEventArgs
    {
        public RowGroupRowCellEventArgs(Graphics g, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object value, string displayText) : base(g, bounds, appearance, rowHandle, column, value, displayText) { }
        public Grid.ViewInfo.GridGroupRowInfo GroupRow { get; set; } = new Grid.ViewInfo.GridGroupRowInfo();
        public GridSummaryItem SummaryItem { get; set; }
    }
    public delegate void RowGroupRowCellEventHandler(object sender, RowGroupRowCellEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(DXMouseEventArgs me, int rowHandle, GridHitInfo hitInfo) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { RowHandle = rowHandle; HitInfo = hitInfo; }
        public int RowHandle { get; }
        public GridHitInfo HitInfo { get; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public class RowCellClickEventArgs : RowClickEventArgs
    {
        public RowCellClickEventArgs(DXMouseEventArgs me, int rowHandle, GridColumn column, object cellValue, GridHitInfo hitInfo) : base(me, rowHandle, hitInfo) { Column = column; CellValue = cellValue; }
        public GridColumn Column { get; }
        public object CellValue { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
        /// <summary>
        /// Always null in this stub, while DevExpress reports the row's state, such as focused or
        /// selected.
        /// </summary>
        public object State => null;
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public class RowCellStyleEventArgs : RowStyleEventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) : base(rowHandle, appearance) { Column = column; }
        public GridColumn Column { get; }
        public object CellValue { get; set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, XtraEditors.Repository.RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; set; }
        public XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
    public class FooterCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public FooterCellCustomDrawEventArgs(Graphics g, Rectangle bounds, AppearanceObject appearance, GridColumn column, DevExpress.XtraGrid.Drawing.FooterCellInfoArgs info) : base(g, bounds, appearance) { Column = column; Info = info; }
        public GridColumn Column { get; }
        public DevExpress.XtraGrid.Drawing.FooterCellInfoArgs Info { get; }
        public int RowHandle => GridControl.InvalidRowHandle;
        /// <summary>
        /// Null here too, unlike DevExpress, which supplies the footer painter.
        /// </summary>
        public object Painter => null;
    }
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridHitInfo hitInfo) { HitInfo = hitInfo; }
        public GridHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
        public object Menu { get; set; }
        public GridMenuType MenuType { get; set; }
        public Point Point { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public enum GridMenuType { Column, Group, Summary, User, Row, AutoFilter }
}
