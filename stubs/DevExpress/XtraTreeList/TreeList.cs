// Stand-in for DevExpress (XtraTreeList): only the members SelraRio calls.
// A TreeView inside shows the nodes (built from DataSource by KeyFieldName/ParentFieldName, or appended);
// each node's text is its visible columns' values; check boxes carry the nodes' checked state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DefaultNodeCheckBoxStyle { Default, Check, Radio }
    public enum DragNodesMode { Default, None, Single, Multiple }
    public enum DropNodesMode { Default, Standard, Advanced }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum LineStyle { None, Percent50, Solid, Dark, Large, Light, Wide }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never, ActiveFilterString }
    public enum TreeListAnimationType { Default, None, AnimateFocusedNode, AnimateAllContent, NeverAnimate, AllAnimations }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(TreeListNode node, CheckState prev, CheckState state) : base(node) { PrevState = prev; State = state; }
        public CheckState PrevState { get; }
        public CheckState State { get; set; }
        public bool CanCheck { get; set; } = true;
    }
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);
    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(TreeListNode node, TreeListColumn column, object value, string text) { Node = node; Column = column; Value = value; DisplayText = text; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(Graphics g, Rectangle bounds, TreeListNode node, TreeListColumn column) { Graphics = g; Bounds = bounds; Node = node; Column = column; }
        public Graphics Graphics { get; }
        public Utils.Drawing.GraphicsCache Cache => new Utils.Drawing.GraphicsCache(Graphics);
        public Rectangle Bounds { get; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string CellText { get; set; }
        public object CellValue => Node?.GetValue(Column);
        public bool Handled { get; set; }
        public void DefaultDraw() { }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
    public class GetStateImageEventArgs : NodeEventArgs
    {
        public GetStateImageEventArgs(TreeListNode node) : base(node) { }
        public int NodeImageIndex { get; set; } = -1;
    }
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);
    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column) : base(node) { Column = column; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class TreeListOptionsView
    {
        public TreeListAnimationType AnimationType { get; set; }
        public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; }
        public bool ShowCheckBoxes { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public XtraEditors.Controls.FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        /// <summary>
        /// No column headers are drawn here whatever ShowColumns says, unlike DevExpress.
        /// </summary>
        public bool ShowColumns { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowIndentAsRowStyle { get; set; }
        public bool ShowSummaryFooter { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public bool RootCheckBoxStyle { get; set; }
    }
    public class TreeListOptionsBehavior
    {
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool AllowIndeterminateCheckState { get; set; }
        public bool AllowCopyToClipboard { get; set; } = true;
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool PopulateServiceColumns { get; set; }
        public bool EnableFiltering { get; set; }
        public bool ImmediateEditor { get; set; } = true;
        public bool AutoNodeHeight { get; set; } = true;
        public bool ExpandNodeOnDrag { get; set; }
        public bool KeepSelectedOnClick { get; set; }
        public bool ShowToolTips { get; set; } = true;
    }
    public class TreeListOptionsCustomization
    {
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }
    public class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }
        public DropNodesMode DropNodesMode { get; set; }
        public bool ExpandNodeOnDrag { get; set; }
        public bool InsertNodesInSelectionOrder { get; set; }
        public bool AcceptOuterNodes { get; set; }
    }
    public class TreeListOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool ExpandNodesOnFiltering { get; set; }
        public bool ShowAllValuesInFilterPopup { get; set; }
        public FilterMode FilterMode { get; set; }
    }
    public enum FilterMode { Default, Standard, Extended, Smart, ParentBranch, EntireBranch, Matches }
    public class TreeListOptionsFind
    {
        public bool AllowFindPanel { get; set; }
        public bool AlwaysVisible { get; set; }
        public string FindNullPrompt { get; set; }
        public XtraEditors.FindMode FindMode { get; set; }
        public bool ShowCloseButton { get; set; } = true;
    }
    public class TreeListOptionsLayout { public bool AddNewColumns { get; set; } = true; public bool RemoveOldColumns { get; set; } = true; public bool StoreAppearance { get; set; } }
    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableNodeMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowExpandCollapseItems { get; set; } = true;
    }
    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool MultiSelect { get; set; }
        public bool UseIndicatorForSelection { get; set; }
        public bool InvertSelection { get; set; }
    }
    public class TreeListAppearanceCollection
    {
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject TreeLine { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    }
    public class TreeListMultiSelection : IEnumerable<TreeListNode>
    {
        readonly TreeList owner;
        readonly List<TreeListNode> nodes = new List<TreeListNode>();
        internal TreeListMultiSelection(TreeList owner) { this.owner = owner; }
        public int Count => nodes.Count;
        public TreeListNode this[int index] => nodes[index];
        public void Add(TreeListNode node) { if (node != null && !nodes.Contains(node)) nodes.Add(node); }
        public void Set(TreeListNode node) { nodes.Clear(); Add(node); owner.FocusedNode = node; }
        public void Remove(TreeListNode node) => nodes.Remove(node);
        public void Clear() => nodes.Clear();
        public void UnselectAll() => nodes.Clear();
        public void SelectAll() { nodes.Clear(); nodes.AddRange(owner.AllNodes()); }
        public bool Contains(TreeListNode node) => nodes.Contains(node);
        public IEnumerator<TreeListNode> GetEnumerator() => nodes.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => nodes.GetEnumerator();
    }

    public class TreeList : Control, ISupportInitialize
    {
        internal readonly TreeView View = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true };
        object dataSource;
        string keyField = "ID", parentField = "ParentID";
        int init, unbound;
        TreeListNode focused;
        bool syncing;
        internal int NextId;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            Selection = new TreeListMultiSelection(this);
            Controls.Add(View);
            // Clicking a node moves FocusedNode but leaves Selection unchanged, so Selection and
            // DeleteSelectedNodes cover only nodes added by code, while DevExpress selects the
            // clicked node.
            View.AfterSelect += (s, e) => { if (!syncing) FocusedNode = e.Node?.Tag as TreeListNode; };
            View.AfterCheck += (s, e) =>
            {
                if (syncing || !(e.Node.Tag is TreeListNode n)) return;
                n.SetChecked(e.Node.Checked, true);
            };
            // Expanding or collapsing in the TreeView by mouse or keyboard is not passed back:
            // TreeListNode.Expanded stays as code set it, AfterExpand and AfterCollapse are not
            // raised, and the next Render collapses the node again, unlike DevExpress, which
            // raises them for user actions.
            View.NodeMouseDoubleClick += (s, e) => { if (!OptionsBehavior.AllowExpandOnDblClick) { syncing = true; try { if (e.Node.IsExpanded) e.Node.Collapse(); else e.Node.Expand(); } finally { syncing = false; } } };
            View.DoubleClick += (s, e) => OnDoubleClick(e);
            View.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            View.MouseClick += (s, e) => OnMouseClick(e);
            View.Click += (s, e) => OnClick(e);
            View.MouseDown += (s, e) => OnMouseDown(e);
            View.MouseUp += (s, e) => OnMouseUp(e);
            View.KeyDown += (s, e) => OnKeyDown(e);
            View.KeyUp += (s, e) => OnKeyUp(e);
            View.KeyPress += (s, e) => OnKeyPress(e);
            View.DragDrop += (s, e) => OnDragDrop(e);
            View.DragOver += (s, e) => OnDragOver(e);
            View.DragEnter += (s, e) => OnDragEnter(e);
        }

        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public TreeListMultiSelection Selection { get; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new XtraEditors.Repository.RepositoryItemCollection();
        public bool ActiveFilterEnabled { get; set; } = true;
        /// <summary>
        /// ActiveFilterString and ActiveFilterEnabled are stored only; no nodes are filtered here,
        /// unlike DevExpress.
        /// </summary>
        public string ActiveFilterString { get; set; }
        public string CheckBoxFieldName { get; set; }
        public string ImageIndexFieldName { get; set; }
        /// <summary>
        /// Never read here: Build makes a row a root when its parent key is empty, matches no row's
        /// key, or equals its own key, while DevExpress roots rows whose parent value equals
        /// RootValue.
        /// </summary>
        public object RootValue { get; set; } = 0;
        public string PreviewFieldName { get; set; }
        public LineStyle TreeLineStyle { get; set; }
        public object StateImageList { get; set; }
        public object SelectImageList { get; set; }
        public object MenuManager { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public int TreeLevelWidth { get; set; }
        public string DataMember { get; set; }
        public bool IsUnboundMode => dataSource == null;
        public TreeListViewInfo ViewInfo => new TreeListViewInfo(this);
        public int AllNodesCount => AllNodes().Count();
        public TreeListColumn FocusedColumn { get; set; }
        public TreeListNode Root => null;

        public event NodeEventHandler AfterCheckNode, AfterExpand, AfterCollapse, AfterFocusNode, NodeChanged;
        public event CheckNodeEventHandler BeforeCheckNode;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        /// <summary>
        /// CustomDrawNodeCell, GetStateImage, GetSelectImage and NodeCellStyle are never raised
        /// here, as the TreeView draws its nodes itself; DevExpress raises them while painting.
        /// </summary>
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event GetStateImageEventHandler GetStateImage, GetSelectImage;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event EventHandler DataSourceChanged;

        public object DataSource { get => dataSource; set { dataSource = value; Build(); DataSourceChanged?.Invoke(this, EventArgs.Empty); } }
        public string KeyFieldName { get => keyField; set { keyField = value; if (dataSource != null) Build(); } }
        public string ParentFieldName { get => parentField; set { parentField = value; if (dataSource != null) Build(); } }

        public void BeginInit() => init++;
        public void EndInit() { if (--init <= 0) { init = 0; if (dataSource != null) Build(); else Render(); } }
        public void BeginUpdate() { init++; View.BeginUpdate(); }
        public void EndUpdate() { View.EndUpdate(); EndInit(); }
        public void BeginUnboundLoad() => unbound++;
        public void EndUnboundLoad() { if (--unbound <= 0) { unbound = 0; Render(); } }
        public void ForceInitialize() { init = 0; if (dataSource != null) Build(); else Render(); }
        public void RefreshDataSource() => Build();
        public void LayoutChanged() => Render();
        /// <summary>
        /// Column widths are not computed here, unlike DevExpress, which sizes columns to their
        /// content.
        /// </summary>
        public void BestFitColumns() { }
        public void BestFitColumns(bool applyAutoWidth) { }
        public void PopulateColumns()
        {
            var list = Rows();
            if (list == null) return;
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor p in Props(list))
                if (p.Name != keyField && p.Name != parentField) Columns.Add(new TreeListColumn { FieldName = p.Name, Caption = p.DisplayName, Visible = true, VisibleIndex = i++ });
        }

        // ----- data ---------------------------------------------------------------------------------------
        IList Rows()
        {
            var s = dataSource;
            if (s is BindingSource bs) return bs.List;
            if (s is DataSet ds) return string.IsNullOrEmpty(DataMember) ? ds.Tables[0].DefaultView : ds.Tables[DataMember].DefaultView;
            if (s is IListSource ls) return ls.GetList();
            if (s is IList l) return l;
            if (s is IEnumerable e) { var a = new ArrayList(); foreach (var o in e) a.Add(o); return a; }
            return null;
        }
        static PropertyDescriptorCollection Props(IList list) => list is ITypedList t ? t.GetItemProperties(null) : ListBindingHelper.GetListItemProperties(list);
        internal static object Field(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            if (row is DataRowView v) return v.Row.Table.Columns.Contains(field) && v.Row.RowState != DataRowState.Deleted ? v.Row[field] : null;
            if (row is DataRow r) return r.Table.Columns.Contains(field) ? r[field] : null;
            return TypeDescriptor.GetProperties(row).Find(field, true)?.GetValue(row);
        }
        internal static void SetField(object row, string field, object value)
        {
            if (row is DataRowView v) { if (v.Row.Table.Columns.Contains(field)) v.Row[field] = value ?? DBNull.Value; return; }
            var p = row == null ? null : TypeDescriptor.GetProperties(row).Find(field, true);
            if (p != null && !p.IsReadOnly) { try { p.SetValue(row, value is DBNull ? null : value is IConvertible && p.PropertyType != value.GetType() ? Convert.ChangeType(value, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType) : value); } catch (Exception) { } }
        }
        static string Key(object v) => v == null || v is DBNull ? null : v.ToString();

        void Build()
        {
            if (init > 0) return;
            var oldFocus = focused;
            Nodes.ClearSilently(); NextId = 0;
            var list = Rows();
            if (list != null)
            {
                if (Columns.Count == 0) PopulateColumns();
                var rows = list.Cast<object>().ToList();
                var keys = new HashSet<string>(rows.Select(r => Key(Field(r, keyField))).Where(k => k != null));
                var byParent = rows.GroupBy(r => { var p = Key(Field(r, parentField)); return p != null && keys.Contains(p) && p != Key(Field(r, keyField)) ? p : ""; }).ToDictionary(g => g.Key, g => g.ToList());
                var seen = new HashSet<string>();
                void Add(TreeListNodes target, string parentKey, int depth)
                {
                    if (!byParent.TryGetValue(parentKey, out var children) || depth > 200) return;
                    foreach (var r in children)
                    {
                        var n = target.AddNode(new TreeListNode(this) { Row = r });
                        if (!string.IsNullOrEmpty(CheckBoxFieldName) && Field(r, CheckBoxFieldName) is bool b) n.InitChecked(b);
                        var k = Key(Field(r, keyField));
                        if (k != null && seen.Add(k)) Add(n.Nodes, k, depth + 1);
                    }
                }
                Add(Nodes, "", 0);
            }
            Render();
            var f = oldFocus == null ? null : FindNodeByKeyID(oldFocus.GetValue(keyField));
            SetFocus(f ?? Nodes.FirstNode, true);
        }

        // ----- drawing ------------------------------------------------------------------------------------
        internal void Render()
        {
            if (init > 0 || unbound > 0) return;
            syncing = true;
            try
            {
                // Radio style gets no radio buttons: the TreeView shows plain check boxes when
                // ShowCheckBoxes is set and none otherwise, unlike DevExpress.
                View.CheckBoxes = OptionsView.ShowCheckBoxes || OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Check;
                View.BeginUpdate();
                View.Nodes.Clear();
                foreach (var n in Nodes) RenderNode(n, View.Nodes);
                View.EndUpdate();
                if (focused?.TreeNode != null) View.SelectedNode = focused.TreeNode;
            }
            finally { syncing = false; }
        }
        void RenderNode(TreeListNode n, TreeNodeCollection target)
        {
            if (!n.Visible) { n.TreeNode = null; return; }
            var t = new TreeNode(NodeText(n)) { Tag = n, Checked = n.Checked };
            n.TreeNode = t;
            target.Add(t);
            foreach (var c in n.Nodes) RenderNode(c, t.Nodes);
            if (n.Expanded) t.Expand();
        }
        internal string NodeText(TreeListNode n)
        {
            var cols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            if (cols.Count == 0 && n.Values != null) return string.Join("  ", n.Values.Select(v => v?.ToString()));
            return string.Join("  |  ", cols.Select(c => n.GetDisplayText(c)).Where(s => !string.IsNullOrEmpty(s)));
        }
        internal string DisplayText(TreeListNode n, TreeListColumn c)
        {
            var v = n.GetValue(c);
            string text = v == null || v is DBNull ? "" : c.Format.GetDisplayText(v);
            if (CustomColumnDisplayText != null) { var e = new CustomColumnDisplayTextEventArgs(n, c, v, text); CustomColumnDisplayText(this, e); text = e.DisplayText; }
            return text;
        }
        internal void NodeChangedText(TreeListNode n) { if (n.TreeNode != null) n.TreeNode.Text = NodeText(n); NodeChanged?.Invoke(this, new NodeEventArgs(n)); }
        internal void CheckChanged(TreeListNode n, bool byUser)
        {
            if (n.TreeNode != null && n.TreeNode.Checked != n.Checked) { syncing = true; try { n.TreeNode.Checked = n.Checked; } finally { syncing = false; } }
            if (!string.IsNullOrEmpty(CheckBoxFieldName) && n.Row != null) SetField(n.Row, CheckBoxFieldName, n.Checked);
            if (byUser) AfterCheckNode?.Invoke(this, new NodeEventArgs(n));
        }
        internal bool BeforeCheck(TreeListNode n, CheckState state)
        {
            if (BeforeCheckNode == null) return true;
            var e = new CheckNodeEventArgs(n, n.CheckState, state);
            BeforeCheckNode(this, e);
            // Only CanCheck is read back; a handler's change to e.State has no effect here, unlike
            // DevExpress, where it sets the new state.
            return e.CanCheck;
        }
        internal void ExpandedChanged(TreeListNode n)
        {
            if (n.TreeNode != null && n.TreeNode.IsExpanded != n.Expanded) { syncing = true; try { if (n.Expanded) n.TreeNode.Expand(); else n.TreeNode.Collapse(); } finally { syncing = false; } }
            (n.Expanded ? AfterExpand : AfterCollapse)?.Invoke(this, new NodeEventArgs(n));
        }

        // ----- nodes --------------------------------------------------------------------------------------
        public TreeListNode FocusedNode { get => focused; set => SetFocus(value, false); }
        void SetFocus(TreeListNode node, bool force)
        {
            if (node == focused && !force) return;
            var old = focused; focused = node;
            if (View.SelectedNode != node?.TreeNode) { syncing = true; try { View.SelectedNode = node?.TreeNode; } finally { syncing = false; } }
            if (old != node) { FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node)); AfterFocusNode?.Invoke(this, new NodeEventArgs(node)); }
        }
        internal IEnumerable<TreeListNode> AllNodes() { foreach (var n in Nodes) foreach (var d in n.Self()) yield return d; }
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) => AppendNode(nodeData, parentNode, null);
        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId), null);
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            var n = new TreeListNode(this) { Tag = tag };
            if (nodeData is object[] values) n.Values = values; else if (nodeData is DataRow dr) n.Values = dr.ItemArray; else if (nodeData != null) n.Row = nodeData;
            (parentNode?.Nodes ?? Nodes).AddNode(n);
            if (unbound == 0 && init == 0)
            {
                if (parentNode == null) { syncing = true; try { RenderNode(n, View.Nodes); } finally { syncing = false; } }
                else if (parentNode.TreeNode != null) { syncing = true; try { RenderNode(n, parentNode.TreeNode.Nodes); } finally { syncing = false; } }
            }
            return n;
        }
        /// <summary>
        /// The three image indexes are ignored here, unlike DevExpress, which stores them on the
        /// node.
        /// </summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, CheckState checkState, int imageIndex, int selectImageIndex, int stateImageIndex) { var n = AppendNode(nodeData, parentNode); n.CheckState = checkState; return n; }
        public void DeleteNode(TreeListNode node) { (node?.ParentNode?.Nodes ?? Nodes).Remove(node); }
        public void ClearNodes() { Nodes.Clear(); }
        public void DeleteSelectedNodes() { foreach (var n in Selection.ToList()) DeleteNode(n); }
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) => AllNodes().FirstOrDefault(n => Same(n.GetValue(fieldName), value));
        public TreeListNode FindNodeByKeyID(object keyID) => AllNodes().FirstOrDefault(n => Same(n.GetValue(keyField), keyID));
        public TreeListNode FindNodeByID(int nodeID) => AllNodes().FirstOrDefault(n => n.Id == nodeID);
        public TreeListNode FindNode(Predicate<TreeListNode> match) => AllNodes().FirstOrDefault(n => match(n));
        static bool Same(object a, object b) => Key(a) == Key(b);
        public TreeListNode GetNodeByVisibleIndex(int index) => VisibleNodes().ElementAtOrDefault(index);
        public int GetVisibleIndexByNode(TreeListNode node) => VisibleNodes().ToList().IndexOf(node);
        IEnumerable<TreeListNode> VisibleNodes()
        {
            IEnumerable<TreeListNode> Walk(TreeListNodes ns) { foreach (var n in ns.Where(n => n.Visible)) { yield return n; if (n.Expanded) foreach (var c in Walk(n.Nodes)) yield return c; } }
            return Walk(Nodes);
        }
        public List<TreeListNode> GetAllCheckedNodes() => AllNodes().Where(n => n.Checked).ToList();
        public List<TreeListNode> GetNodeList() => AllNodes().ToList();
        public void CheckAll() { foreach (var n in AllNodes()) n.Checked = true; }
        public void UncheckAll() { foreach (var n in AllNodes()) n.Checked = false; }
        public void SetNodeCheckState(TreeListNode node, CheckState state) => node.CheckState = state;
        public void SetNodeCheckState(TreeListNode node, CheckState state, bool recursive) { node.CheckState = state; if (recursive) foreach (var c in node.Self().Skip(1)) c.CheckState = state; }
        public void ExpandAll() { foreach (var n in AllNodes()) n.Expanded = true; }
        public void CollapseAll() { foreach (var n in AllNodes()) n.Expanded = false; }
        public void ExpandToLevel(int level) { foreach (var n in AllNodes()) n.Expanded = n.Level < level; }
        public void SelectNode(TreeListNode node) { Selection.Add(node); FocusedNode = node; }
        public void UnselectNode(TreeListNode node) => Selection.Remove(node);
        public void SelectAll() => Selection.SelectAll();
        public object GetDataRecordByNode(TreeListNode node) => node?.Row;
        public DataRow GetDataRow(TreeListNode node) => (node?.Row as DataRowView)?.Row;
        public DataRow GetFocusedDataRow() => GetDataRow(focused);
        public object GetFocusedRowCellValue(string fieldName) => focused?.GetValue(fieldName);
        public object GetFocusedRowCellValue(TreeListColumn column) => focused?.GetValue(column);
        /// <summary>
        /// Returns the whole node text, all visible columns joined, not the focused cell's text as
        /// in DevExpress.
        /// </summary>
        public string GetFocusedDisplayText() => focused == null ? "" : NodeText(focused);
        public object GetRowCellValue(TreeListNode node, string fieldName) => node?.GetValue(fieldName);
        public object GetRowCellValue(TreeListNode node, TreeListColumn column) => node?.GetValue(column);
        public string GetRowCellDisplayText(TreeListNode node, TreeListColumn column) => node == null ? "" : DisplayText(node, column);
        public void SetRowCellValue(TreeListNode node, TreeListColumn column, object value) => node?.SetValue(column, value);
        public void SetFocusedNode(TreeListNode node) => FocusedNode = node;
        public void MoveFirst() => FocusedNode = Nodes.FirstNode;
        public void MoveNext() => FocusedNode = GetNodeByVisibleIndex(GetVisibleIndexByNode(focused) + 1) ?? focused;
        public void MovePrev() => FocusedNode = GetNodeByVisibleIndex(Math.Max(0, GetVisibleIndexByNode(focused) - 1)) ?? focused;
        /// <summary>
        /// Editors are not supported in this stub: these four methods do nothing, unlike
        /// DevExpress, which opens, posts and closes in-place cell editors.
        /// </summary>
        public void PostEditor() { }
        public void CloseEditor() { }
        public void ShowEditor() { }
        public void HideEditor() { }
        /// <summary>
        /// Both are empty here, so the find panel never filters nodes, unlike DevExpress.
        /// </summary>
        public void ClearFindFilter() { }
        public void ApplyFindFilter(string text) { }
        /// <summary>
        /// Column is always null and only Empty, NodeCheckBox and Cell are reported, whereas
        /// DevExpress also names the column, expand button, images and other regions under the
        /// point.
        /// </summary>
        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var t = View.HitTest(pt);
            return new TreeListHitInfo { Node = t.Node?.Tag as TreeListNode, HitInfoType = t.Node == null ? HitInfoType.Empty : t.Location == TreeViewHitTestLocations.StateImage ? HitInfoType.NodeCheckBox : HitInfoType.Cell };
        }

        // ----- export -------------------------------------------------------------------------------------
        (string[] head, List<string[]> rows) Table()
        {
            var cols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            return (cols.Select(c => c.GetCaption()).ToArray(), AllNodes().Select(n => cols.Select(c => new string(' ', n.Level * 2) + DisplayText(n, c)).ToArray()).ToList());
        }
        public void ExportToXlsx(string path) { var t = Table(); XtraGrid.GridExport.Xlsx(t.head, t.rows, path); }
        /// <summary>
        /// The options argument is ignored, unlike DevExpress, which applies its export settings.
        /// </summary>
        public void ExportToXlsx(string path, object options) => ExportToXlsx(path);
        /// <summary>
        /// Writes through the same GridExport.Html call as ExportToHtml, not the binary Excel
        /// format DevExpress writes for xls.
        /// </summary>
        public void ExportToXls(string path) { var t = Table(); XtraGrid.GridExport.Html(t.head, t.rows, path); }
        public void ExportToXls(string path, object options) => ExportToXls(path);
        public void ExportToCsv(string path) { var t = Table(); XtraGrid.GridExport.Text(t.head, t.rows, path, ","); }
        public void ExportToPdf(string path) { var t = Table(); XtraGrid.GridExport.Pdf(t.head, t.rows, path); }
        public void ExportToHtml(string path) { var t = Table(); XtraGrid.GridExport.Html(t.head, t.rows, path); }
        public void ShowPrintPreview() { var t = Table(); XtraGrid.GridExport.Preview(t.head, t.rows, false); }
        /// <summary>
        /// Opens the same preview as ShowPrintPreview, with no ribbon form as in DevExpress.
        /// </summary>
        public void ShowRibbonPrintPreview() => ShowPrintPreview();
        public void Print() { var t = Table(); XtraGrid.GridExport.Preview(t.head, t.rows, true); }
        /// <summary>
        /// Layout saving and restoring are empty here, unlike DevExpress, which stores the column
        /// layout and appearance.
        /// </summary>
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }
        public void SaveLayoutToRegistry(string path) { }
        public void RestoreLayoutFromRegistry(string path) { }
    }

    public enum HitInfoType { None, Empty, Cell, Column, Button, NodeCheckBox, StateImage, SelectImage, RowIndicator }
    public class TreeListHitInfo
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public HitInfoType HitInfoType { get; set; }
        public bool InRow => Node != null;
        public bool InRowCell => Node != null && HitInfoType == HitInfoType.Cell;
    }
    public class TreeListViewInfo
    {
        readonly TreeList owner;
        internal TreeListViewInfo(TreeList owner) { this.owner = owner; RowsInfo = new RowsInfoCollection(); }
        public RowsInfoCollection RowsInfo { get; }
        public class RowsInfoCollection
        {
            public RowInfo this[TreeListNode node] => new RowInfo { Node = node, Bounds = node?.TreeNode?.Bounds ?? Rectangle.Empty };
        }
        public class RowInfo
        {
            public TreeListNode Node { get; set; }
            public Rectangle Bounds { get; set; }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> list = new List<TreeListNode>();
        internal TreeListNodes(TreeList tree, TreeListNode parent) { TreeList = tree; ParentNode = parent; }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public int Count => list.Count;
        public TreeListNode this[int index] => list[index];
        public TreeListNode FirstNode => list.FirstOrDefault();
        public TreeListNode LastNode => list.LastOrDefault();
        public TreeListNode Add(object nodeData) => TreeList.AppendNode(nodeData, ParentNode);
        public TreeListNode Add(params object[] values) => TreeList.AppendNode(values, ParentNode);
        internal TreeListNode AddNode(TreeListNode n) { n.ParentNode = ParentNode; n.Id = TreeList.NextId++; list.Add(n); return n; }
        internal void ClearSilently() => list.Clear();
        public void Clear() { list.Clear(); TreeList.Render(); }
        public void Remove(TreeListNode node) { if (list.Remove(node)) TreeList.Render(); }
        public void RemoveAt(int index) => Remove(list[index]);
        public int IndexOf(TreeListNode node) => list.IndexOf(node);
        public bool Contains(TreeListNode node) => list.Contains(node);
        public IEnumerator<TreeListNode> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class TreeListNode
    {
        bool check, expanded, visible = true;
        CheckState state;
        internal TreeListNode(TreeList tree) { TreeList = tree; Nodes = new TreeListNodes(tree, this); }
        public TreeList TreeList { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Owner => ParentNode?.Nodes ?? TreeList.Nodes;
        public int Id { get; internal set; }
        public object Tag { get; set; }
        internal object Row { get; set; }
        internal object[] Values { get; set; }
        internal TreeNode TreeNode { get; set; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool HasChildren => Nodes.Count > 0;
        public TreeListNode FirstNode => Nodes.FirstNode;
        public TreeListNode LastNode => Nodes.LastNode;
        public TreeListNode PrevNode { get { int i = Owner.IndexOf(this); return i > 0 ? Owner[i - 1] : null; } }
        public TreeListNode NextNode { get { int i = Owner.IndexOf(this); return i >= 0 && i < Owner.Count - 1 ? Owner[i + 1] : null; } }
        public TreeListNode RootNode => ParentNode == null ? this : ParentNode.RootNode;
        public bool Focused { get => TreeList.FocusedNode == this; set { if (value) TreeList.FocusedNode = this; } }
        public bool Selected { get => TreeList.Selection.Contains(this); set { if (value) TreeList.Selection.Add(this); else TreeList.Selection.Remove(this); } }
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; TreeList.Render(); } }
        public bool Expanded { get => expanded; set { if (expanded == value) return; expanded = value; TreeList.ExpandedChanged(this); } }
        public void Expand() => Expanded = true;
        public void Collapse() => Expanded = false;
        public void ExpandAll() { foreach (var n in Self()) n.Expanded = true; }
        public void CollapseAll() { foreach (var n in Self()) n.Expanded = false; }
        /// <summary>
        /// ImageIndex, SelectImageIndex and StateImageIndex are kept but never shown here, while
        /// DevExpress draws images from the tree's image lists.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public int SelectImageIndex { get; set; } = -1;
        public int StateImageIndex { get; set; } = -1;
        public bool Checked { get => check; set => SetChecked(value, false); }
        public CheckState CheckState { get => state; set { state = value; SetChecked(value == CheckState.Checked, false); state = value; } }
        internal void InitChecked(bool value) { check = value; state = value ? CheckState.Checked : CheckState.Unchecked; }
        internal void SetChecked(bool value, bool byUser)
        {
            if (byUser && !TreeList.BeforeCheck(this, value ? CheckState.Checked : CheckState.Unchecked)) { TreeList.CheckChanged(this, false); return; }
            bool changed = check != value;
            InitChecked(value);
            if (changed || byUser) TreeList.CheckChanged(this, byUser);
            if (byUser && TreeList.OptionsBehavior.AllowRecursiveNodeChecking)
            {
                foreach (var c in Self().Skip(1)) if (c.check != value) { c.InitChecked(value); TreeList.CheckChanged(c, false); }
                for (var p = ParentNode; p != null; p = p.ParentNode)
                {
                    bool all = p.Nodes.All(n => n.check), none = p.Nodes.All(n => !n.check);
                    p.state = all ? CheckState.Checked : none ? CheckState.Unchecked : CheckState.Indeterminate;
                    bool pc = p.state != CheckState.Unchecked;
                    if (p.check != pc) { p.check = pc; TreeList.CheckChanged(p, false); }
                }
            }
        }
        internal IEnumerable<TreeListNode> Self() { yield return this; foreach (var c in Nodes) foreach (var d in c.Self()) yield return d; }

        public object GetValue(object column)
        {
            if (column is TreeListColumn c)
            {
                if (Row != null) return TreeList.Field(Row, c.FieldName);
                int i = c.AbsoluteIndex;
                return Values != null && i >= 0 && i < Values.Length ? Values[i] : null;
            }
            if (column is int index) return Values != null && index >= 0 && index < Values.Length ? Values[index] : Row == null ? null : GetValue(TreeList.Columns[index]);
            if (column is string field)
            {
                if (Row != null) return TreeList.Field(Row, field);
                var col = TreeList.Columns.ColumnByFieldName(field) ?? TreeList.Columns.ColumnByName(field);
                return col == null ? null : GetValue(col);
            }
            return null;
        }
        public void SetValue(object column, object value)
        {
            var c = column as TreeListColumn ?? (column is string f ? TreeList.Columns.ColumnByFieldName(f) ?? TreeList.Columns.ColumnByName(f) : column is int i && i >= 0 && i < TreeList.Columns.Count ? TreeList.Columns[i] : null);
            if (Row != null) TreeList.SetField(Row, c?.FieldName ?? column as string, value);
            else if (c != null)
            {
                int idx = c.AbsoluteIndex;
                if (Values == null || Values.Length <= idx) { var v = new object[Math.Max(idx + 1, TreeList.Columns.Count)]; Values?.CopyTo(v, 0); Values = v; }
                Values[idx] = value;
            }
            TreeList.NodeChangedText(this);
        }
        public string GetDisplayText(object column)
        {
            var c = column as TreeListColumn ?? (column is string f ? TreeList.Columns.ColumnByFieldName(f) : column is int i && i >= 0 && i < TreeList.Columns.Count ? TreeList.Columns[i] : null);
            return c == null ? GetValue(column)?.ToString() ?? "" : TreeList.DisplayText(this, c);
        }
        public object this[object column] { get => GetValue(column); set => SetValue(column, value); }
        public bool IsVisible => visible && (ParentNode == null || ParentNode.IsVisible && ParentNode.Expanded);
        public override string ToString() => TreeList.NodeText(this);
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        string caption, fieldName = "";
        bool visible; int visibleIndex = -1;
        internal TreeList Tree;
        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Tree?.Render(); } }
        public string Caption { get => caption; set { caption = value; } }
        public string GetCaption() => string.IsNullOrEmpty(caption) ? fieldName : caption;
        public bool Visible { get => visible; set { visible = value; if (value && visibleIndex < 0) visibleIndex = Tree?.Columns.Count(c => c.visible && c != this) ?? 0; if (!value) visibleIndex = -1; Tree?.Render(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; Tree?.Render(); } }
        /// <summary>
        /// Width and MinWidth have no effect, as each node is shown as one line of text, unlike
        /// DevExpress columns.
        /// </summary>
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public int AbsoluteIndex => Tree?.Columns.IndexOf(this) ?? -1;
        /// <summary>
        /// ColumnEdit is never used for display or editing here, unlike DevExpress.
        /// </summary>
        public XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public FormatInfo DisplayFormat => Format;
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public TreeListOptionsColumnFilter OptionsFilter { get; } = new TreeListOptionsColumnFilter();
        /// <summary>
        /// SortOrder and SortIndex are not applied; nodes keep data-source order here, while
        /// DevExpress sorts them.
        /// </summary>
        public Data.ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        /// <summary>
        /// UnboundType and UnboundExpression are stored only, never computing values as DevExpress
        /// does.
        /// </summary>
        public Data.UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public bool ShowButtonMode { get; set; }
        /// <summary>
        /// No summary footer is computed or shown here, unlike DevExpress.
        /// </summary>
        public TreeListColumnSummaryItem SummaryFooter { get; set; }
        public string SummaryFooterStrFormat { get; set; }
        public void BestFit() { }
        public override string ToString() => GetCaption();
    }
    public class TreeListColumnSummaryItem { }
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
    }
    public class TreeListOptionsColumnFilter { public bool AllowFilter { get; set; } = true; public bool AllowAutoFilter { get; set; } = true; }
    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        readonly TreeList tree;
        readonly List<TreeListColumn> list = new List<TreeListColumn>();
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public int Count => list.Count;
        public TreeListColumn this[int index] => list[index];
        public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);
        public TreeListColumn ColumnByFieldName(string fieldName) => list.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public TreeListColumn ColumnByName(string name) => list.FirstOrDefault(c => c.Name == name);
        public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
        public void Add(TreeListColumn column) { column.Tree = tree; list.Add(column); }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName, Name = "col" + fieldName }; Add(c); return c; }
        public TreeListColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public TreeListColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Remove(TreeListColumn column) => list.Remove(column);
        public void Clear() => list.Clear();
        public int IndexOf(TreeListColumn column) => list.IndexOf(column);
        public IEnumerator<TreeListColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
