namespace System.Windows.Forms
{
    /// <summary>A tree whose checked state passes from a node to its children while SetChildChecked is on.</summary>
    public class rdsTreeView : TreeView
    {
        public bool SetChildChecked { get; set; } = true;

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (!SetChildChecked) return;
            foreach (TreeNode child in e.Node.Nodes)
                if (child.Checked != e.Node.Checked)
                    child.Checked = e.Node.Checked;
        }
    }
}
