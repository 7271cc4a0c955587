/*
 * Holds the shared state and logic behind the users screen's rights trees, user groups and store
 * access. Stored objects load into three unbound trees, for desktop, Android and groups, and each
 * node keeps its object's ID in a hidden column. A reload can instead rebuild the desktop or
 * Android tree from the main window's ribbon, giving negative temporary IDs to items that are not
 * yet stored. Checks are set from the rights granted to a user or group, and a save walks a tree
 * into TUserObjects, one row per stored node. Change flags set by any check make closing the form
 * or switching groups save first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;
using Utility.Classes;

namespace SelraRio
{
    /// <summary>Which tree SetCheckedObjectTreeNodes marks: the desktop menus, the Android menus or a user group's.</summary>
    public enum UsersSetCheckedTreeMode
    {
        MenuWeb,
        MenuAndroid,
        Group
    }

    /// <summary>
    /// The constructor, state, tree builders and handlers the pieces of the users screen call.
    /// The trees show the stored objects (menus and their buttons) with the user's rights checked;
    /// a reload rebuilds them from the main window's ribbon and the buttons of each screen.
    /// </summary>
    public partial class Users
    {
        /// <summary>
        /// Passed in by the caller and used for this screen's objects, rights and periods; the
        /// group reload and group save use General.ProductID instead.
        /// </summary>
        readonly int ProductID;
        readonly bool IfCheckPermission;
        readonly string ProductNameEng = General.ProductNameEng;
        readonly SharedLibrary.Product.ViewModel dtProduct = ProductManager.Product;
        /// <summary>
        /// Next temporary ID for a tree node with no stored object; it only goes down (-1, -2,
        /// ...), and IDs below zero are painted red and skipped by AddTreeRights.
        /// </summary>
        int _tempID = -1;
        /// <summary>
        /// The user whose rights are shown; at 0 or less, SetCheckedObjectTreeNodes clears every
        /// check, and the rights tabs are refused.
        /// </summary>
        int UserID;
        bool EditBool;
        /// <summary>
        /// Set by any check in the matching tree and read when the form closes, and for groups on a
        /// group switch, to save before the checks are lost.
        /// </summary>
        bool IsChangeTree, IsChangeTreeAndroid, IsChangeTreeGroup;
        bool IsReloadObjects, IsReloadObjectsAndroid;
        bool DelAndReloadObjects_1stNotRun = true, DelAndReloadObjects_1stNotRunAndroid = true;
        /// <summary>
        /// Stored desktop menu objects; shared by the desktop and group trees, and used to match
        /// ribbon items to stored IDs by English name.
        /// </summary>
        List<ObjectClass> lstObject = new List<ObjectClass>();
        List<ObjectClass> lstObjectAndroid = new List<ObjectClass>();
        List<Model.View.ButtonPermission> lstButtonPermission = new List<Model.View.ButtonPermission>();
        /// <summary>
        /// Rights buffer filled before each save: one row per stored node with owner, object and
        /// checked state; in group saves the UserID column holds the group ID.
        /// </summary>
        readonly DataTable TUserObjects = new DataTable();
        readonly UsersManager objUsers = new UsersManager();
        readonly ObjectsManager objObjects = new ObjectsManager();
        readonly ObjectUserManager objObjectUser = new ObjectUserManager();
        readonly DocTypeManager objDocType = new DocTypeManager();
        readonly GoodPropertyManager objProperty = new GoodPropertyManager();

        public Users(int productID, bool ifCheckPermission)
        {
            InitializeComponent();
            ProductID = productID;
            IfCheckPermission = ifCheckPermission;
            TUserObjects.Columns.Add("UserID", typeof(int));
            TUserObjects.Columns.Add("ObjectID", typeof(int));
            TUserObjects.Columns.Add("IsActive", typeof(bool));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Form

        private void Users_Load(object sender, EventArgs e)
        {
            try
            {
                // Rights for this form's buttons are loaded first, so later clicks can be checked
                // against them.
                lstButtonPermission = objObjectUser.GetrdsButtonsPermission(General.CurrentUserID, ProductID, this.Name);
                FillcmbGroup();
                FillGridUser();
                DefaultMode();
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp, "", "", false);
            }
        }

        private void Users_Shown(object sender, EventArgs e)
        {
            try
            {
                // Objects are fetched when the form is shown, not when it loads; the second call
                // asks for the Android objects.
                lstObject = objObjects.GetObjects(ProductID);
                lstObjectAndroid = objObjects.GetObjects(ProductID, true);
                FillTreeByObjects(ObjectsTree, lstObject);
                FillTreeByObjects(ObjectsTreeAndroid, lstObjectAndroid);
                // The group tree is built from the same desktop list as the desktop tree.
                FillTreeByObjects(ObjectsTreeGroups, lstObject);
                // While UserID is still 0 or less, both trees end with every node unchecked.
                SetCheckedObjectTreeNodes(UsersSetCheckedTreeMode.MenuWeb, UserID);
                SetCheckedObjectTreeNodes(UsersSetCheckedTreeMode.MenuAndroid, UserID);
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp, "", "", false);
            }
        }

        /// <summary>Unsaved tree changes are saved (after the usual question) before the screen closes.</summary>
        private void Users_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsChangeTree)
                btn_Click(this.btnSaveAccess, EventArgs.Empty);
            if (IsChangeTreeAndroid)
                btn_Click(this.btnSaveAccessAndroid, EventArgs.Empty);
            if (IsChangeTreeGroup)
                btnGroup_Click(this.btnSaveAccessGroup, EventArgs.Empty);
        }

        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // The rights tabs need a user; the user tab may not be left while a user is edited.
            if (e.Page != tabUser && e.Page != tabUserGroups && UserID <= 0)
                e.Cancel = true;
            else if (e.PrevPage == tabUser && grpDetailUser.Enabled)
                e.Cancel = true;
            else if (e.Page == tabPermission)
            {
                // Opening the desktop rights tab refreshes the stores and re-marks the checks for
                // the current user. Example: with UserID 0, a click on this tab is refused by the
                // first rule and never reaches here.
                fillGridStore();
                SetCheckedObjectTreeNodes(UsersSetCheckedTreeMode.MenuWeb, UserID);
            }
            else if (e.Page == tabPermissionAndroid)
                SetCheckedObjectTreeNodes(UsersSetCheckedTreeMode.MenuAndroid, UserID);
        }

        #endregion

        #region Trees

        /// <summary>Three columns (ID, ObjectNameEng, ObjectName) and, unbound, one node per object under its parent.</summary>
        private static void FillTreeByObjects(TreeList tree, List<ObjectClass> objects)
        {
            PrepareTree(tree);
            tree.BeginUnboundLoad();
            // Starts from the roots, the objects whose ParentID is null.
            AppendObjects(tree, objects, null, null);
            tree.EndUnboundLoad();
        }

        private static void AppendObjects(TreeList tree, List<ObjectClass> objects, int? parentID, TreeListNode parentNode)
        {
            // Each level filters the whole list, so an object whose ParentID matches no listed
            // object never appears.
            foreach (var item in objects.Where(p => p.ParentID == parentID))
            {
                var node = tree.AppendNode(new object[] { item.ID, item.ObjectNameEng, item.ObjectName }, parentNode);
                // Recursing with this object's ID places its children under the node just created.
                AppendObjects(tree, objects, item.ID, node);
            }
        }

        private static void PrepareTree(TreeList tree)
        {
            // Nodes are always cleared, but columns are created only on the first call; later
            // fills reuse them.
            tree.Nodes.Clear();
            if (tree.Columns.Count > 0)
                return;
            tree.BeginUpdate();
            foreach (var field in new[] { "ID", "ObjectNameEng", "ObjectName" })
            {
                var col = tree.Columns.Add();
                col.Name = field;
                col.FieldName = field;
                // Only ObjectName is visible; ID and ObjectNameEng stay hidden but still hold the
                // values that GetValue reads.
                col.VisibleIndex = field == "ObjectName" ? 0 : -1;
            }
            tree.Columns["ObjectName"].Caption = "نام";
            tree.EndUpdate();
        }

        /// <summary>
        /// Rebuilds the desktop tree (or, with android, the tree of the ribbon's Android groups) from the
        /// main window's ribbon: pages, groups and items, each item with the buttons of its screen.
        /// </summary>
        private void FillMenuTreeByMainMenu(bool android = false)
        {
            var tree = android ? ObjectsTreeAndroid : ObjectsTree;
            var objects = android ? lstObjectAndroid : lstObject;
            // The ribbon is the first control named RibbonMain on any open form; if there is none,
            // the tree stays empty because PrepareTree has already cleared it.
            var ribbon = Application.OpenForms.OfType<Form>().Select(f => f.Controls["RibbonMain"]).OfType<RibbonControl>().FirstOrDefault();
            PrepareTree(tree);
            if (ribbon == null)
                return;
            tree.BeginUnboundLoad();
            foreach (RibbonPage page in ribbon.Pages)
            {
                var pageNode = new TreeNode { Name = page.Name, Text = page.Text };
                foreach (RibbonPageGroup grp in page.Groups)
                {
                    // Groups whose name contains Android go only to the Android tree, and all
                    // others only to the desktop tree.
                    if (grp.Name.Contains("Android") != android)
                        continue;
                    // A plain TreeNode branch is built first and then copied into the TreeList by
                    // AppendTreeNode, which assigns the IDs.
                    var grpNode = new TreeNode { Name = grp.Name, Text = grp.Text };
                    foreach (BarItemLink link in grp.ItemLinks)
                        grpNode.Nodes.Add(MenuItemNode(link.Item));
                    // Groups with no items, and then pages with no groups left, are not added.
                    if (grpNode.Nodes.Count > 0)
                        pageNode.Nodes.Add(grpNode);
                }
                if (pageNode.Nodes.Count > 0)
                    AppendTreeNode(tree, objects, pageNode, null);
            }
            tree.EndUnboundLoad();
        }

        /// <summary>An item that drops down a menu holds its items; any other item holds the buttons of its screen.</summary>
        private TreeNode MenuItemNode(BarItem item)
        {
            var node = new TreeNode { Name = item.Name, Text = item.Caption };
            // A button that drops down a popup menu recurses into that menu's items, so nested
            // menus become nested nodes.
            if (item is BarButtonItem btn && btn.DropDownControl is PopupMenuBase popup)
            {
                foreach (BarItemLink link in popup.ItemLinks)
                    node.Nodes.Add(MenuItemNode(link.Item));
            }
            else
            {
                try
                {
                    // A failure while adding a screen's buttons is reported and the item is kept
                    // without buttons, so one screen does not stop the whole reload.
                    AddFormrdsButtonsToTreeView(node);
                }
                catch (Exception exp)
                {
                    HandleException.GetError(exp, "", "", false);
                }
            }
            return node;
        }

        /// <summary>A node's ID is its Tag, else the stored object of its name, else the next _tempID.</summary>
        private void AppendTreeNode(TreeList tree, List<ObjectClass> objects, TreeNode node, TreeListNode parent)
        {
            // Example: a node with no Tag whose Name matches no stored ObjectNameEng gets -1, and
            // the next such node gets -2. Two nodes with the same name both get the first match's
            // ID.
            var id = node.Tag ?? objects.FirstOrDefault(p => p.ObjectNameEng == node.Name)?.ID ?? _tempID--;
            // The node's Name goes into ObjectNameEng and its Text into ObjectName.
            var listNode = tree.AppendNode(new object[] { id, node.Name, node.Text }, parent);
            foreach (TreeNode child in node.Nodes)
                AppendTreeNode(tree, objects, child, listNode);
        }

        /// <summary>Checks the nodes whose objects are granted to the user (or, in Group mode, to the user group).</summary>
        private void SetCheckedObjectTreeNodes(UsersSetCheckedTreeMode mode, int id)
        {
            var tree = mode == UsersSetCheckedTreeMode.MenuWeb ? ObjectsTree : mode == UsersSetCheckedTreeMode.MenuAndroid ? ObjectsTreeAndroid : ObjectsTreeGroups;
            // Without an owner there are no rights, so every node is unchecked; group rights and
            // user rights come from different calls, and the user call passes an empty form name.
            var granted = id <= 0 ? new List<Model.View.ButtonPermission>()
                : mode == UsersSetCheckedTreeMode.Group ? objObjectUser.GetButtonsGroupPermission(id, ProductID)
                : objObjectUser.GetrdsButtonsPermission(id, ProductID, "");
            // Only rights whose IsActive is true count; a false or null value leaves the node
            // unchecked.
            var ids = new HashSet<int>(granted.Where(p => p.IsActive == true).Select(p => p.ID));
            foreach (var node in tree.GetNodeList())
                node.Checked = ids.Contains(node.GetValue("ID").ToInt32());
        }

        /// <summary>
        /// Both the desktop and the Android variant write the same rows for UserID.
        /// </summary>
        private void SaveUserObject(TreeListNode node) => AddTreeRights(node, UserID);

        private void SaveUserObjectAndroid(TreeListNode node) => AddTreeRights(node, UserID);

        /// <summary>One TUserObjects row per stored node of the branch: the owner, the object and whether it is checked.</summary>
        private void AddTreeRights(TreeListNode node, int ownerID)
        {
            var id = node.GetValue("ID").ToInt32();
            // Nodes with a temporary ID get no row, but their children are still walked, so a
            // stored item under an unstored group still gets its row.
            if (id > 0)
                TUserObjects.Rows.Add(ownerID, id, node.Checked);
            foreach (TreeListNode child in node.Nodes)
                AddTreeRights(child, ownerID);
        }

        private void ObjectsTree_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // One handler serves all three trees; any sender other than the two menu trees counts
            // as the group tree.
            if (sender == ObjectsTree)
                IsChangeTree = true;
            else if (sender == ObjectsTreeAndroid)
                IsChangeTreeAndroid = true;
            else
                IsChangeTreeGroup = true;
        }

        /// <summary>Nodes not yet stored (their ID is a _tempID) are shown in red until the tree is saved.</summary>
        private void ObjectsTree_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node.GetValue("ID").ToInt32() < 0)
                e.Appearance.ForeColor = System.Drawing.Color.Red;
        }

        private void ObjectsTree_Resize(object sender, EventArgs e) => ObjectsTree.BestFitColumns();

        private void ObjectsTreeAndroid_Resize(object sender, EventArgs e) => ObjectsTreeAndroid.BestFitColumns();

        #endregion

        #region User groups

        private void btnGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // The group comes from the combo; with none (0 or less) the click does nothing,
                // and finally still restores the cursor.
                var groupID = cmbUserGroupInGroup.EditValue.ToInt32();
                if (groupID <= 0)
                    return;
                Cursor.Current = AdvancedCursors.WaitCursor01;
                if (sender == btnReloadObjectGroup)
                {
                    // The reload replaces lstObject, which the desktop tree's name matching also
                    // uses, and fetches with General.ProductID.
                    lstObject = objObjects.GetObjects(General.ProductID);
                    FillTreeByObjects(ObjectsTreeGroups, lstObject);
                    SetCheckedObjectTreeNodes(UsersSetCheckedTreeMode.Group, groupID);
                }
                else if (sender == btnSaveAccessGroup)
                {
                    // The buffer is cleared first so only this tree's rows are sent; if no node is
                    // stored, nothing is saved.
                    TUserObjects.Rows.Clear();
                    foreach (TreeListNode item in ObjectsTreeGroups.Nodes)
                        AddTreeRights(item, groupID);
                    if (TUserObjects.Rows.Count > 0)
                        objObjectUser.InsertUpdateUserGroupsObject(TUserObjects, General.ProductID.ToString());
                }
                // Both branches clear the flag, but after an error it stays set.
                IsChangeTreeGroup = false;
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp, "", "", false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void cmbUserGroupInGroup_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Pending checks go through the save handler before the tree is re-marked for the
                // selected group; the flag is then cleared.
                if (IsChangeTreeGroup)
                    btnGroup_Click(this.btnSaveAccessGroup, EventArgs.Empty);
                SetCheckedObjectTreeNodes(UsersSetCheckedTreeMode.Group, cmbUserGroupInGroup.EditValue.ToInt32());
                IsChangeTreeGroup = false;
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp, "", "", false);
            }
        }

        /// <summary>The plus button refreshes the group lists.</summary>
        private void cmbUserGroupInGroup_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                FillcmbGroup();
        }

        #endregion

        #region Stores and periods

        private void grdViewStore_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            try
            {
                // Only store rows are handled; any other focus change leaves the label and the
                // periods as they were.
                if (!(e.Row is Model.Table.Store.StoreRow store))
                    return;
                lblStoreNameOfPeriod.Text = "دوره های انبار _ " + store.Name + " :";
                // The periods shown depend on the product, the current user and the focused store.
                grdPeriod.DataSource = new PeriodManager().GetPeriodByProductID(ProductID, UserID, store.StoreID);
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp, "", "", false);
            }
        }

        /// <summary>An edited store access right selects the store for the user.</summary>
        private void grdViewStore_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Example: full access off and source access on gives IsSelect true, while clearing
            // all three gives false; columns not starting with Has leave IsSelect alone.
            if (grdViewStore.GetRow(e.RowHandle) is Model.Table.Store.StoreRow store && e.Column.FieldName.StartsWith("Has"))
                store.IsSelect = store.HasFullAccess || store.HasSourceAccess || store.HasDestinationAccess;
        }

        /// <summary>Checking a period of the focused store makes it the user's active period there.</summary>
        private void grdViewPeriod_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Only a change to true saves, so unchecking a period does nothing here; the
                // period row's own StoreID is used.
                if (!(grdViewPeriod.GetRow(e.RowHandle) is SharedLibrary.Period.ViewModelForGetAllPeriodCache period) || !e.Value.ToBoolean())
                    return;
                // Saved at once, separately from the user's own save.
                new PeriodManager().SaveUserPeriodForActivePeriod(period.StoreID, period.ID, UserID);
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp, "", "", false);
            }
        }

        /// <summary>The select-all boxes set that access on every store of the grid.</summary>
        private void checkedListBoxControl1_ItemCheck(object sender, EventArgs e)
        {
            // Works only while the grid is bound to a list of store rows.
            if (!(grdViewStore.DataSource is List<Model.Table.Store.StoreRow> stores))
                return;
            var value = ((DevExpress.XtraEditors.CheckEdit)sender).Checked;
            foreach (var store in stores)
            {
                // chkFull and chkSource set their own access; any other sender sets destination
                // access.
                if (sender == chkFull) store.HasFullAccess = value;
                else if (sender == chkSource) store.HasSourceAccess = value;
                else store.HasDestinationAccess = value;
                store.IsSelect = store.HasFullAccess || store.HasSourceAccess || store.HasDestinationAccess;
            }
            // The row objects were changed directly, so the grid is refreshed to show the new
            // values.
            grdViewStore.RefreshData();
        }

        #endregion

        #region Validation and printing

        private bool Validate_TextBox(rdsTextBox txt)
        {
            if (txt == null)
                return true;
            // Text made only of whitespace counts as empty.
            var valid = !string.IsNullOrWhiteSpace(txt.Text);
            // An empty error text clears any earlier mark on the box.
            errRequieredValue.SetError(txt, valid ? "" : "مقدار این فیلد را وارد کنید");
            return valid;
        }

        private bool Validate_Password()
        {
            // Only equality is checked, so two empty boxes pass.
            var valid = txtPassword.Text == txtRePassword.Text;
            errValidPassword.SetError(txtRePassword, valid ? "" : "رمز عبور و تکرار آن یکسان نیستند");
            return valid;
        }

        private void btnPrint_Click()
        {
            grdViewUsers.ShowPrintPreview();
        }

        #endregion
    }
}
