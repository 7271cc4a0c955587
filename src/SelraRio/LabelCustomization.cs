/*
 * Builds a tree of the open main window's ribbon (pages, groups, buttons and their popup menus),
 * keeping only entries found and visible in the product's menu list. Under each customizable
 * button it lists the marked labels of that button's form, so their text, font style and color can
 * be edited for the current culture. On load the menu list is read into lstMenu, then the tree is
 * filled and the font-style combo is bound. GetRibbonChild and GetRibbonChildPopM walk the ribbon
 * recursively, and customizable leaves call AddFormLabelsToTreeView. Each editable node carries a
 * LabelCustomizationRow in its Tag; focusing a node copies it into the editors, and saving writes
 * them back and replaces the Tag.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Model.Table.LabelCustomization;
using SelraRio.Properties;
using SharedLibrary;
using DevExpress.XtraTreeList;
using Utility;

namespace SelraRio
{
    public partial class LabelCustomization : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// GetAllLabel compares each control's exact runtime type against this array, so a subclass
        /// of Label or rdsLabel is not collected.
        /// </summary>
        static readonly Type[] types = new Type[] { typeof(Label), typeof(rdsLabel) };
        LabelCustomizationManager objLabelCustomization = new LabelCustomizationManager();
        MenuManager objMenu = new MenuManager();
        /// <summary>
        /// Filled in LabelCustomization_Load before the tree is built; every tree-building method
        /// looks up ribbon names in it, so it must be loaded first.
        /// </summary>
        List<MenuClass> lstMenu = new List<MenuClass>();

        public LabelCustomization()
        {
            InitializeComponent();
        }
        private void LabelCustomization_Load(object sender, EventArgs e)
        {
            try
            {
                MenuTree.KeyFieldName = "ID";
                // The menu list is read before FillMenuTreeByMainMenu runs, because every node it
                // appends depends on a match in lstMenu.
                lstMenu = objMenu.GetMenu(General.ProductID.ToString() !);
                FillMenuTreeByMainMenu();
                FillFontStyle();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }
        private void FillMenuTreeByMainMenu()
        {
            try
            {
                // The columns are created only once; later calls just clear and reload the nodes.
                // ID and MenuName are hidden data columns that the other methods read with
                // GetValue, and only Caption is shown.
                if (MenuTree.Columns.Count == 0)
                {
                    MenuTree.OptionsView.AutoWidth = true;
                    MenuTree.OptionsBehavior.Editable = false;

                    MenuTree.BeginUpdate();
                    var ID = MenuTree.Columns.Add();
                    ID.Name = "ID";
                    ID.FieldName = "ID";
                    ID.VisibleIndex = -1;
                    var MenuName = MenuTree.Columns.Add();
                    MenuName.Name = "MenuName";
                    MenuName.FieldName = "MenuName";
                    MenuName.VisibleIndex = -1;
                    var Caption = MenuTree.Columns.Add();
                    Caption.Name = "Caption";
                    Caption.FieldName = "Caption";
                    Caption.Caption = "نـام منو";
                    Caption.VisibleIndex = 0;
                    MenuTree.EndUpdate();
                }
                MenuTree.Nodes.Clear();
                MenuTree.BeginUnboundLoad();

                TreeListNode? RootNode = null;
                // Requires an open form named "Main" holding a RibbonControl named "RibbonMain";
                // if either is missing, a null reference is thrown and reported by the catch
                // below. SingleOrDefault also throws if two menu rows share a name.
                foreach (RibbonPage tab in (System.Windows.Forms.Application.OpenForms["Main"].Controls["RibbonMain"] as RibbonControl).Pages!)
                {
                    MenuClass? mnu = lstMenu.SingleOrDefault(sd => sd.MenuName == tab.Name);
                    if (mnu != null && mnu.Visible)
                    {
                        // RootNode stays null, so each ribbon page becomes a top-level node with
                        // values ID, MenuName and the page's visible text.
                        var rNode = MenuTree.AppendNode(new object[] { mnu.ID, mnu.MenuName, tab.Text }, RootNode);
                        GetRibbonChild(tab.Groups, null, rNode);
                        // A page stays visible only if at least one group under it is visible; for
                        // example, a page whose groups hold no customizable buttons is hidden.
                        rNode.Visible = (rNode.Nodes.Any(a => a.Visible));
                        rNode.Expanded = true;
                    }
                }
                MenuTree.EndUnboundLoad();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }

        /// <summary>
        /// Walks the links of a button's popup menu with the same rules as the command loop in
        /// GetRibbonChild, recursing for nested drop-down buttons. It always returns the ParentNode
        /// it was given, so callers reassigning the result keep the same node.
        /// </summary>
        private TreeListNode GetRibbonChildPopM(BarItemLinkCollection commands, TreeListNode ParentNode)
        {
            try
            {
                for (int i = 0; commands.Count > i; i++)
                {
                    string RibbonPageGroupName = commands[i].GetType().Name;

                    // The link's type name is compared as a string, so only these two exact names
                    // are handled; any other link type shows a message and is skipped.
                    if (RibbonPageGroupName == "BarButtonItem" || RibbonPageGroupName == "BarButtonItemLink")
                    {
                        MenuClass? mnu = lstMenu.SingleOrDefault(sd => sd.MenuName == commands[i].Item.Name);
                        // Plain buttons become leaves, and only those whose menu row has
                        // HasCustomization get a node and their form's labels. Buttons with any
                        // other style are treated as drop-downs whose popup is walked.
                        if (((((BarButtonItem)commands[i].Item)).ButtonStyle == BarButtonStyle.Default))
                        {
                            if (mnu != null && mnu.Visible && mnu.HasCustomization)
                            {
                                var aNode = MenuTree.AppendNode(new object[] { mnu.ID, mnu.MenuName, commands[i].Caption }, ParentNode);
                                AddFormLabelsToTreeView(aNode);
                            }
                        }
                        else if (mnu != null && mnu.Visible)
                        {
                            var nNode = MenuTree.AppendNode(new object[] { mnu.ID, mnu.MenuName, commands[i].Caption }, ParentNode);
                            nNode = GetRibbonChildPopM(((PopupMenuBase)((BarButtonItem)commands[i].Item).DropDownControl!).ItemLinks, nNode);
                            // Here a drop-down node is kept visible only if one of its children is
                            // visible, not merely present.
                            nNode.Visible = (nNode.HasChildren && nNode.Nodes.Any(a => a.Visible));
                        }
                    }
                    else
                    {
                        rdsMessageBox.Show(commands[i].GetType().Name + "در قسمت سوئیچ وارد شود. User نوع جدید ،لطفا در منوها");
                        continue;
                    }
                }
                return ParentNode;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
                return ParentNode;
            }
        }
        /// <summary>
        /// Works in two modes. With a group collection, it appends a node for each visible group
        /// and calls itself with that group's item links. With Allgrp null, it walks the given
        /// links as buttons. The ParentNode it was passed is returned in both modes.
        /// </summary>
        private TreeListNode GetRibbonChild(RibbonPageGroupCollection? Allgrp, RibbonPageGroupItemLinkCollection? commands, TreeListNode ParentNode)
        {
            try
            {
                if (Allgrp != null)
                {
                    foreach (RibbonPageGroup grp in Allgrp)
                    {
                        MenuClass? mnu = lstMenu.SingleOrDefault(sd => sd.MenuName == grp.Name);
                        if (mnu != null && mnu.Visible)
                        {
                            var rNode = MenuTree.AppendNode(new object[] { mnu.ID, mnu.MenuName, grp.Text }, ParentNode);
                            rNode = GetRibbonChild(null, grp.ItemLinks, rNode);
                            // A group is shown only when it has at least one visible child node.
                            rNode.Visible = (rNode.HasChildren && rNode.Nodes.Any(a => a.Visible));
                        }
                    }
                    return ParentNode;
                }
                for (int i = 0; commands!.Count > i; i++)
                {
                    string RibbonPageGroupName = commands[i].GetType().Name;

                    if (RibbonPageGroupName == "BarButtonItem" || RibbonPageGroupName == "BarButtonItemLink")
                    {
                        MenuClass? mnu = lstMenu.SingleOrDefault(sd => sd.MenuName == commands[i].Item.Name);
                        if (((((BarButtonItem)commands[i].Item)).ButtonStyle == BarButtonStyle.Default))
                        {
                            if (mnu != null && mnu.Visible && mnu.HasCustomization)
                            {
                                var aNode = MenuTree.AppendNode(new object[] { mnu.ID, mnu.MenuName, commands[i].Caption }, ParentNode);
                                AddFormLabelsToTreeView(aNode);
                            }
                        }
                        else if (mnu != null && mnu.Visible)
                        {
                            var nNode = MenuTree.AppendNode(new object[] { mnu.ID, mnu.MenuName, commands[i].Caption }, ParentNode);
                            nNode = GetRibbonChildPopM(((PopupMenuBase)((BarButtonItem)commands[i].Item).DropDownControl!).ItemLinks, nNode);
                            // In this loop a drop-down node is shown whenever it has any child,
                            // whether or not that child is visible.
                            nNode.Visible = (nNode.HasChildren);
                        }
                    }
                    else
                    {
                        rdsMessageBox.Show(commands[i].GetType().Name + "در قسمت سوئیچ وارد شود. User نوع جدید ،لطفا در منوها");
                        continue;
                    }
                }
                return ParentNode;
            }
            catch (Exception ex)
            {                
                HandleException.GetError(ex, "", "");
                return ParentNode;
            }
        }
        /// <summary>
        /// Loads the saved customizations for the current culture and this menu's ID, then appends
        /// one node per marked label on the button's form. Only the menu names in the switch
        /// produce labels; any other name leaves listOfLabel empty, so the node gets no children.
        /// Errors are rethrown to the calling walker's catch.
        /// </summary>
        private void AddFormLabelsToTreeView(TreeListNode ParentNode)
        {
            try
            {
                List<Control> listOfLabel = new List<Control>();
                // Saved rows are matched to controls by LabelName equal to the control's Name.
                List<LabelCustomizationRow> listLabel = objLabelCustomization.GetLabelCustomization(CultureManager.CultureID, ParentNode.GetValue("ID").ToString()!);
                string menuName = ParentNode.GetValue("MenuName").ToString()!;
                switch (menuName)
                {
                    case "CMDLocation":
                        listOfLabel = GetAllLabel(new WarehouseUI.Location(false));
                        break;
                    case "CMDLocationReport":
                        listOfLabel = GetAllLabel(new ReportViewer.LocationReportStimul(-1));
                        break;
                    case "CMDImportFileFromExcel":
                        using (SelraRio.PackingUI.ImportFileFromExcel fm1 = new SelraRio.PackingUI.ImportFileFromExcel())
                        {
                            listOfLabel = GetAllLabel(fm1);
                            // For this screen the menu node itself is also editable: its caption
                            // is stored as a label row keyed by the menu name, under the parent
                            // node's ID (the page group's, which Main reads its caption by), and read from there.
                            LabelCustomizationRow? lblCustomize = objLabelCustomization.GetLabelCustomization(CultureManager.CultureID, ParentNode.ParentNode.GetValue("ID").ToString()!).SingleOrDefault(sd => sd.LabelName == ParentNode.GetValue("MenuName").ToString());
                            ParentNode.Tag = lblCustomize ?? new LabelCustomizationRow("Regular")
                            {
                                ID = Guid.Empty,
                                MenuID = (ParentNode.ParentNode.GetValue("ID").ToInt32()),
                                CultureID = CultureManager.CultureID,
                                LabelName = ParentNode.GetValue("MenuName").ToString()!,
                                TextOfControl = ParentNode.GetValue("Caption").ToString()!,
                                ForeColor = null
                            };
                        }
                        break;
                }

                foreach (Control lbl in listOfLabel)
                {
                    LabelCustomizationRow? lblCustomize = listLabel.SingleOrDefault(sd => sd.LabelName == lbl.Name);
                    // The node shows the saved text when a saved row with a non-empty LabelName
                    // exists, and the control's design-time Text otherwise. The ID cell holds the
                    // saved row's ID, or null when nothing is saved.
                    var labelItem = MenuTree.AppendNode(new object[] { lblCustomize?.ID, lbl.Name, (lblCustomize == null || lblCustomize.LabelName.IsNullOrDBNullOrEmpty()) ? lbl.Text : lblCustomize.TextOfControl! }, ParentNode);
                    // With no saved row, the Tag gets a row built from the control's current font
                    // style, text and ARGB fore color, under the menu's ID, so focusing the node
                    // shows the label as it looks now.
                    labelItem.Tag = lblCustomize ?? new LabelCustomizationRow(lbl.Font.Style)
                    {
                        ID = Guid.Empty,
                        MenuID = (ParentNode.GetValue("ID").ToInt32()),
                        CultureID = CultureManager.CultureID,
                        LabelName = lbl.Name,
                        TextOfControl = lbl.Text,
                        ForeColor = (lbl.ForeColor.ToArgb()),
                    };
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Searches the control tree depth-first for controls whose name ends with "_" and whose
        /// type is exactly Label or rdsLabel. The children of a matching control are not searched.
        /// For example, a panel holding lblName_ (Label) and lblCode (Label) yields only lblName_.
        /// </summary>
        public static List<Control> GetAllLabel(Control control)
        {
            List<Control> lstForm = new List<Control>();
            foreach (Control item in control.Controls)
            {
                if (item.Name.EndsWith("_") && types.Contains(item.GetType()))
                {
                    lstForm.Add(item);
                }
                else if(item.HasChildren)
                {                    
                    lstForm.AddRange(GetAllLabel(item));
                }
               
                
            }
            return lstForm;
        }
        /// <summary>
        /// Dispatches on the sender's Name; only btnSaveConfig is handled.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                Control _sender = (Control)sender;
                switch (_sender.Name)
                {
                    case "btnSaveConfig":
                        // Only nodes with a Tag are saveable: label nodes, and the import screen's
                        // menu node set up in AddFormLabelsToTreeView.
                        if (MenuTree.FocusedNode != null && MenuTree.FocusedNode.Tag != null)
                        {
                            LabelCustomizationRow row = (LabelCustomizationRow)MenuTree.FocusedNode.Tag!;
                            // The new row keeps the identity fields of the focused row (ID,
                            // MenuID, CultureID, LabelName) and takes the text, font style and
                            // color from the editors. An empty picker or a value of 0 is stored as
                            // a null ForeColor; any other value is stored as its integer.
                            LabelCustomizationRow r = objLabelCustomization.SaveLabelCustomization(new LabelCustomizationRow((FontStyle)cmbFontStyle.SelectedValue!)
                            {
                                ID = row.ID,
                                MenuID = row.MenuID,
                                CultureID = row.CultureID,
                                LabelName = row.LabelName,
                                TextOfControl = txtTextOfControl.Text,
                                ForeColor = (colorPickerForeColor.EditValue != null && colorPickerForeColor.EditValue.ToInt32() != 0) ? (colorPickerForeColor.EditValue.ToInt32()) : default(int?)
                            })!;
                            // The returned row replaces the Tag, so a second save of the same node
                            // carries the ID the manager returned rather than the initial one. The
                            // node's ID and Caption cells are refreshed to match.
                            MenuTree.FocusedNode.Tag = r;
                            MenuTree.FocusedNode.SetValue("ID", r.ID);
                            MenuTree.FocusedNode.SetValue("Caption", r.TextOfControl);
                            rdsMessageBox.Show("اطلاعات با موفقیت ثبت شد", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }
        private void FillFontStyle()
        {
            try
            {
                // The combo shows each entry's Name and yields its Value, which
                // MenuTree_FocusedNodeChanged sets from row.FontStyle and btn_Click casts back to
                // FontStyle.
                cmbFontStyle.DataSource = LabelCustomizationRow.FontStyleList;
                cmbFontStyle.DisplayMember = "Name";
                cmbFontStyle.ValueMember = "Value";
                // No style is preselected; one is chosen only when an editable node is focused.
                cmbFontStyle.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }

        private void MenuTree_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                // Page, group and button nodes without a Tag clear the editors and disable saving.
                // A tagged node loads its row, with a null ForeColor shown as Color.Empty.
                if (e.Node != null && e.Node.Tag != null)
                {
                    btnSaveConfig.Enabled = true;
                    LabelCustomizationRow row = (LabelCustomizationRow)e.Node.Tag!;
                    txtTextOfControl.Text = row.TextOfControl;
                    cmbFontStyle.SelectedValue = row.FontStyle;
                    this.colorPickerForeColor.EditValue = (row.ForeColor.HasValue) ? Color.FromArgb(row.ForeColor.Value) : Color.Empty;
                }
                else
                {
                    txtTextOfControl.Text = "";
                    cmbFontStyle.SelectedIndex = -1;
                    this.colorPickerForeColor.EditValue = Color.Empty;
                    btnSaveConfig.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }
    }
}
