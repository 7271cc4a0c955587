/*
 * Shows the product's properties as a tree that is built once, when the form loads. A local
 * recursive function walks GoodPropertyManager.PropertyList and adds each property's children
 * under its node. Any error goes to HandleException.GetError.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;

namespace SelraRio
{
    /// <summary>
    /// The product's properties as a tree, each under its parent property, with its relation.
    /// </summary>
    public class PropertiesDiagram : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView treeProps;

        public PropertiesDiagram()
        {
            this.InitializeComponent();
        }

        private void PropertiesDiagram_Load(object sender, EventArgs e)
        {
            try
            {
                var props = GoodPropertyManager.PropertyList;
                void AddChildren(TreeNodeCollection nodes, int? parentID)
                {
                    // At the top level (parentID null) this takes properties with no ParentID and
                    // also those whose ParentID matches no listed property, so orphans still
                    // appear. A property reachable only through a loop of parents is never shown.
                    foreach (var prop in props.Where(w => w.ParentID == parentID || (parentID == null && !props.Any(a => a.ID == w.ParentID))))
                        AddChildren(nodes.Add(prop.NameEng, prop.Name + (string.IsNullOrEmpty(prop.RelationName) ? "" : " (" + prop.RelationName + ")")).Nodes, prop.ID);
                }
                AddChildren(treeProps.Nodes, null);
                treeProps.ExpandAll();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.treeProps = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            this.treeProps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeProps.Name = "treeProps";
            this.treeProps.RightToLeftLayout = true;
            this.ClientSize = new System.Drawing.Size(400, 500);
            this.Controls.Add(this.treeProps);
            this.Name = "PropertiesDiagram";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "نمودار ویژگی ها";
            this.Load += new System.EventHandler(this.PropertiesDiagram_Load);
            this.ResumeLayout(false);
        }
    }
}
