// Stand-in for DevExpress (DevExpress.XtraEditors grid and tree look-ups): only the members SelraRio calls.
// The drop-down is a small window holding a GridControl whose main view is Properties.PopupView.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>A look-up whose rows are shown by a grid view (PopupView) over DataSource.</summary>
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        /// <summary>
        /// A grid or tree look-up opens a borderless PopupWindow below the editor, filled with the
        /// repository item's grid or tree bound to its DataSource. A click, double-click or Enter
        /// on a row turns that row's ValueMember value into the EditValue and closes the popup,
        /// unless multi-select or check boxes keep it open.
        /// </summary>
        ColumnView popupView;
        internal readonly GridControl PopupGrid = new GridControl { Dock = DockStyle.Fill };
        public event LookUpEditAutoSearchEventHandler AutoSearch;
        public ColumnView PopupView { get => popupView ?? (PopupView = new GridView()); set { popupView = value; AttachView(); } }
        /// <summary>
        /// ShowClearButton, SearchMode and AutoComplete are stored but not read here, so they do
        /// not change the popup, unlike DevExpress.
        /// </summary>
        public bool ShowClearButton { get; set; } = true;
        public GridLookUpSearchMode SearchMode { get; set; }
        public bool AutoComplete { get; set; }
        /// <summary>The popup grid shows this item's DataSource through PopupView.</summary>
        void AttachView()
        {
            if (popupView == null) return;
            PopupGrid.DataSource = DataSource;
            if (PopupGrid.MainView != popupView) PopupGrid.MainView = popupView;
        }
        protected override void OnDataChanged() { AttachView(); base.OnDataChanged(); }
        /// <summary>Builds the view's columns from the data source's fields.</summary>
        public void PopulateViewColumns() { AttachView(); PopupView.Columns.Clear(); PopupView.PopulateColumns(); }
        public object GetRowByKeyValue(object keyValue) => GetDataSourceRowByKeyValue(keyValue);
        public int GetIndexByKeyValue(object keyValue) => IndexOfKey(keyValue);
        internal void RaiseAutoSearch(object s, LookUpEditAutoSearchEventArgs e) => AutoSearch?.Invoke(s, e);
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemGridLookUpEditBase g) { popupView = g.popupView; AutoSearch = g.AutoSearch; AttachView(); }
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public GridView View => PopupView as GridView;
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public GridView View => PopupView as GridView;
        /// <summary>
        /// ShowAddNewButton is stored only, so no Add New button appears in the popup, unlike
        /// DevExpress.
        /// </summary>
        public bool ShowAddNewButton { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A borderless window under an editor, closed when it loses focus or on Escape.</summary>
    internal class PopupWindow : Form
    {
        public PopupWindow()
        {
            FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual; KeyPreview = true;
            Padding = new System.Windows.Forms.Padding(1); BackColor = SystemColors.ControlDark;
        }
        public event EventHandler PopupClosed;
        public void ShowUnder(Control owner, Size size)
        {
            Size = size;
            var p = owner.PointToScreen(new Point(0, owner.Height));
            var screen = Screen.FromControl(owner).WorkingArea;
            if (p.Y + size.Height > screen.Bottom) p.Y = owner.PointToScreen(Point.Empty).Y - size.Height;
            if (owner.RightToLeft == RightToLeft.Yes) p.X = owner.PointToScreen(new Point(owner.Width, 0)).X - size.Width;
            p.X = Math.Max(screen.Left, Math.Min(p.X, screen.Right - size.Width));
            Location = p;
            var form = owner.FindForm();
            if (form != null && !ReferenceEquals(Owner, form)) Owner = form;
            Show();
            Activate();
        }
        public void ClosePopup() { if (!Visible) return; Hide(); PopupClosed?.Invoke(this, EventArgs.Empty); }
        protected override void OnDeactivate(EventArgs e) { base.OnDeactivate(e); ClosePopup(); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); if (e.KeyCode == Keys.Escape) { ClosePopup(); e.Handled = true; } }
        protected override void OnFormClosing(FormClosingEventArgs e) { if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; ClosePopup(); } base.OnFormClosing(e); }
    }

    /// <summary>A look-up whose drop-down is a grid of the rows; a click (or Enter) on a row chooses it.</summary>
    public class GridLookUpEditBase : LookUpEditBase
    {
        PopupWindow popup;
        readonly GlyphButton arrow = new GlyphButton { Text = "v", Dock = DockStyle.Right };
        public GridLookUpEditBase()
        {
            arrow.Click += (s, e) => { if (IsPopupOpen) ClosePopup(); else ShowPopup(); };
            textBox.Click += (s, e) => { if (!IsPopupOpen) ShowPopup(); };
            Controls.Add(arrow);
            textBox.BringToFront();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEditBase();
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;
        public override bool IsPopupOpen => popup != null && popup.Visible;
        /// <summary>Extra controls above the grid (the search box of SearchLookUpEdit).</summary>
        protected virtual Control CreatePopupTop() => null;
        protected virtual void OnPopupShown() { }
        bool MultiSelect => (Properties.PopupView as GridView)?.OptionsSelection.MultiSelect == true;
        public override void ShowPopup()
        {
            if (ReadOnly || !Properties.RaiseQueryPopUp(this)) return;
            Properties.RaiseBeforePopup(this);
            if (popup == null)
            {
                popup = new PopupWindow();
                var grid = Properties.PopupGrid;
                popup.Controls.Add(grid);
                var top = CreatePopupTop();
                if (top != null) { top.Dock = DockStyle.Top; popup.Controls.Add(top); }
                grid.Click += (s, e) => { if (!MultiSelect) ChooseFocused(); };
                grid.DoubleClick += (s, e) => ChooseFocused();
                grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { ChooseFocused(); e.Handled = true; } };
                popup.PopupClosed += (s, e) => Properties.RaiseClosed(this, PopupCloseMode.Normal);
            }
            var min = Properties.PopupFormMinSize;
            var size = new Size(Math.Max(Width, 300), 250);
            size = new Size(Math.Max(size.Width, min.Width), Math.Max(size.Height, min.Height));
            if (Properties.PopupWidthMode == PopupWidthMode.UseEditorWidth) size.Width = Width;
            popup.RightToLeft = RightToLeft;
            popup.ShowUnder(this, size);
            int index = Properties.IndexOfKey(EditValue);
            var view = Properties.PopupView;
            if (index >= 0) view.FocusedRowHandle = view.GetRowHandle(index);
            OnPopupShown();
            Properties.RaisePopup(this);
        }
        public override void ClosePopup() => popup?.ClosePopup();
        public override void CancelPopup() => ClosePopup();
        /// <summary>The focused row of the popup view becomes the value; the editor takes the keys again.</summary>
        void ChooseFocused()
        {
            var row = Properties.PopupView.GetFocusedRow();
            if (row == null) return;
            object key = string.IsNullOrEmpty(Properties.ValueMember) ? row : Properties.Source.GetValue(row, Properties.ValueMember);
            if (!MultiSelect) { ClosePopup(); Focus(); }
            ChangeEditValue(key, true);
            UpdateDisplay();
            OnTextChanged(EventArgs.Empty);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.Down && e.Alt || e.KeyCode == Keys.F4)) { ShowPopup(); e.Handled = true; }
        }
        protected override void Dispose(bool disposing) { if (disposing) popup?.Dispose(); base.Dispose(disposing); }
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);
    }

    /// <summary>A grid look-up with a search box over the grid: the typed text filters the rows.</summary>
    public class SearchLookUpEdit : GridLookUpEditBase
    {
        TextBox find;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);
        protected override Control CreatePopupTop()
        {
            find = new TextBox();
            find.TextChanged += (s, e) => Properties.PopupView.ApplyFindFilter(find.Text);
            find.KeyDown += (s, e) => { if (e.KeyCode == Keys.Down) { Properties.PopupGrid.Focus(); e.Handled = true; } };
            return find;
        }
        protected override void OnPopupShown() { if (find != null) { find.Text = ""; find.Focus(); } }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>A look-up whose rows are shown as a tree (TreeList over DataSource).</summary>
    public class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
    {
        XtraTreeList.TreeList treeList;
        public XtraTreeList.TreeList TreeList { get => treeList ?? (TreeList = new XtraTreeList.TreeList()); set { treeList = value; AttachTree(); } }
        public bool AutoExpandAllNodes { get; set; } = true;
        void AttachTree() { if (treeList != null && !ReferenceEquals(treeList.DataSource, DataSource)) treeList.DataSource = DataSource; }
        protected override void OnDataChanged() { AttachTree(); base.OnDataChanged(); }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A look-up whose drop-down is the tree of Properties.TreeList; a click on a node chooses it
    /// (with check boxes shown, the user checks nodes instead and the popup stays open).</summary>
    public class TreeListLookUpEdit : LookUpEditBase
    {
        PopupWindow popup;
        readonly GlyphButton arrow = new GlyphButton { Text = "v", Dock = DockStyle.Right };
        public TreeListLookUpEdit()
        {
            arrow.Click += (s, e) => { if (IsPopupOpen) ClosePopup(); else ShowPopup(); };
            textBox.Click += (s, e) => { if (!IsPopupOpen) ShowPopup(); };
            Controls.Add(arrow);
            textBox.BringToFront();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTreeListLookUpEdit();
        public new RepositoryItemTreeListLookUpEdit Properties => (RepositoryItemTreeListLookUpEdit)base.Properties;
        public override bool IsPopupOpen => popup != null && popup.Visible;
        bool Checking => Properties.TreeList.OptionsView.CheckBoxStyle == XtraTreeList.DefaultNodeCheckBoxStyle.Check || Properties.TreeList.OptionsView.ShowCheckBoxes;
        public override void ShowPopup()
        {
            if (ReadOnly || !Properties.RaiseQueryPopUp(this)) return;
            Properties.RaiseBeforePopup(this);
            var tree = Properties.TreeList;
            if (popup == null)
            {
                popup = new PopupWindow();
                tree.Dock = DockStyle.Fill;
                tree.Visible = true;
                popup.Controls.Add(tree);
                tree.Click += (s, e) => { if (!Checking) ChooseFocused(); };
                tree.DoubleClick += (s, e) => ChooseFocused();
                tree.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { ChooseFocused(); e.Handled = true; } };
                popup.PopupClosed += (s, e) => Properties.RaiseClosed(this, PopupCloseMode.Normal);
            }
            if (Properties.AutoExpandAllNodes) tree.ExpandAll();
            var min = Properties.PopupFormMinSize;
            popup.RightToLeft = RightToLeft;
            popup.ShowUnder(this, new Size(Math.Max(Math.Max(Width, 250), min.Width), Math.Max(250, min.Height)));
            Properties.RaisePopup(this);
        }
        public override void ClosePopup() => popup?.ClosePopup();
        void ChooseFocused()
        {
            var row = Properties.TreeList.GetDataRecordByNode(Properties.TreeList.FocusedNode);
            if (row == null) return;
            object key = string.IsNullOrEmpty(Properties.ValueMember) ? row : Properties.Source.GetValue(row, Properties.ValueMember);
            if (!Checking) ClosePopup();
            ChangeEditValue(key, true);
            UpdateDisplay();
            OnTextChanged(EventArgs.Empty);
        }
        protected override void Dispose(bool disposing) { if (disposing) popup?.Dispose(); base.Dispose(disposing); }
    }
}
