// Stand-in for DevExpress (XtraGrid): only the members SelraRio calls.
// The grid shows its main view's rows in a DataGridView (virtual mode); the view answers from those rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        internal readonly DataGridView Grid;
        readonly Label footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleLeft };
        object dataSource;
        BaseView mainView;
        int initCount;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AutoGenerateColumns = false, RowHeadersWidth = 24, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false, BackgroundColor = SystemColors.Window, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2
            };
            Controls.Add(Grid);
            Controls.Add(footer);
            ViewCollection = new ViewRepositoryCollection(this);
            Grid.KeyDown += (s, e) => { ProcessGridKey?.Invoke(this, e); if (!e.Handled) OnKeyDown(e); View?.RaiseKeyDown(e); };
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Grid.KeyPress += (s, e) => OnKeyPress(e);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.MouseClick += (s, e) => OnMouseClick(e);
            Grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.Enter += (s, e) => OnEnter(e);
            Grid.Leave += (s, e) => OnLeave(e);
        }

        TextBox findBox;
        /// <summary>The find panel: a text box over the rows; its text filters them (ApplyFindFilter).</summary>
        internal void ShowFindBox(bool show, string prompt, ColumnView view)
        {
            if (!show) { if (findBox != null) findBox.Visible = false; return; }
            if (findBox == null)
            {
                findBox = new TextBox { Dock = DockStyle.Top };
                findBox.TextChanged += (s, e) => View?.ApplyFindFilter(findBox.Text);
                Controls.Add(findBox);
                Grid.BringToFront();
            }
            findBox.Visible = true;
            if (!string.IsNullOrEmpty(prompt)) new ToolTip().SetToolTip(findBox, prompt);
        }
        internal ColumnView View => mainView as ColumnView;
        internal Label Footer => footer;
        internal bool Initializing => initCount > 0;

        [DefaultValue(null)]
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; foreach (var v in ViewCollection.OfType<ColumnView>()) v.OnDataSourceChanged(); }
        }
        public string DataMember { get; set; } = "";
        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                if (value.GridControl != this) value.GridControl = this;
                (value as ColumnView)?.OnDataSourceChanged();
            }
        }
        /// <summary>
        /// Setting FocusedView is ignored, and reading it always gives the main view. In DevExpress
        /// it can be a detail view, and setting it moves focus there.
        /// </summary>
        public BaseView FocusedView { get => mainView; set { } }
        public BaseView DefaultView => mainView;
        public ViewRepositoryCollection ViewCollection { get; }
        public ViewRepositoryCollection Views => ViewCollection;
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new XtraEditors.Repository.RepositoryItemCollection();
        public object MenuManager { get; set; }
        public object ExternalRepository { get; set; }
        public Utils.ToolTipController ToolTipController { get; set; }
        public bool UseDisabledStatePainter { get; set; } = true;
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public event KeyEventHandler ProcessGridKey;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) View?.OnDataSourceChanged(); }
        public void BeginUpdate() => BeginInit();
        public void EndUpdate() => EndInit();
        public void ForceInitialize() { initCount = 0; View?.OnDataSourceChanged(); }
        public void RefreshDataSource() { foreach (var v in ViewCollection.OfType<ColumnView>()) v.RefreshData(); }
        public void UpdateFooter()
        {
            var v = View as Views.Grid.GridView;
            string text = v == null || !v.OptionsView.ShowFooter ? "" : string.Join("    ", v.Columns.SelectMany(c => c.Summary.Cast<GridColumnSummaryItem>()).Select(s => s.GetDisplayText()).Where(s => s.Length > 0));
            footer.Text = text; footer.Visible = text.Length > 0;
        }

        public void ExportToXlsx(string path) => View?.ExportToXlsx(path);
        /// <summary>
        /// The options argument of every export overload is ignored, while DevExpress applies those
        /// export options.
        /// </summary>
        public void ExportToXlsx(string path, object options) => View?.ExportToXlsx(path);
        public void ExportToXls(string path) => View?.ExportToXls(path);
        public void ExportToXls(string path, object options) => View?.ExportToXls(path);
        public void ExportToCsv(string path) => View?.ExportToCsv(path);
        public void ExportToCsv(string path, object options) => View?.ExportToCsv(path);
        public void ExportToText(string path) => View?.ExportToText(path);
        public void ExportToText(string path, object options) => View?.ExportToText(path);
        public void ExportToHtml(string path) => View?.ExportToHtml(path);
        public void ExportToHtml(string path, object options) => View?.ExportToHtml(path);
        public void ExportToPdf(string path) => View?.ExportToPdf(path);
        public void ExportToPdf(string path, object options) => View?.ExportToPdf(path);
        public void ExportToRtf(string path) => View?.ExportToRtf(path);
        public void ExportToRtf(string path, object options) => View?.ExportToRtf(path);
        public void ExportToDocx(string path) => View?.ExportToDocx(path);
        public void ExportToDocx(string path, object options) => View?.ExportToDocx(path);
        public void ShowPrintPreview() => View?.ShowPrintPreview();
        /// <summary>
        /// Opens the same plain preview as ShowPrintPreview, while DevExpress shows a ribbon-style
        /// preview window.
        /// </summary>
        public void ShowRibbonPrintPreview() => View?.ShowPrintPreview();
        public void Print() => View?.Print();
        /// <summary>
        /// Always true here, while DevExpress reports whether its printing library can be loaded.
        /// </summary>
        public bool IsPrintingAvailable => true;
    }

    public class ViewRepositoryCollection : CollectionBase, IEnumerable<BaseView>
    {
        readonly GridControl owner;
        public ViewRepositoryCollection(GridControl owner) { this.owner = owner; }
        public BaseView this[int index] => (BaseView)List[index];
        public void Add(BaseView view) { List.Add(view); if (view.GridControl != owner) view.GridControl = owner; }
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
        public bool Contains(BaseView view) => List.Contains(view);
        public void Remove(BaseView view) => List.Remove(view);
        public new IEnumerator<BaseView> GetEnumerator() { foreach (BaseView v in List) yield return v; }
    }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
    public class GridLevelNodeCollection : List<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) => base.AddRange(nodes);
    }
}
