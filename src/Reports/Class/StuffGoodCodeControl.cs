/*
 * Provides a two-step product picker for reports: a checkable tree of product groups narrows a
 * searchable, multi-select grid of products, and the result is exposed as comma-separated ID
 * strings plus the code and name of a single chosen product. On load the group tree is bound and
 * every visible product is listed. Checking or unchecking groups reloads the product table and
 * clears the product choice. Checked grid rows are turned into an int[] EditValue by the grid's
 * SelectionChanged handler, and EditValueChanged then fills the code box. Two fields are shared
 * between handlers: a cached display string and a flag that lets EditValueChanging accept only
 * values assigned through SetNewEditValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.Localization;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace Reports.Class
{
    /// <summary>
    /// StuffGroupID, GoodCodeID and GoodCodeName are read-only and recomputed from the editors on
    /// every read, so callers always see the current selection; GoodCode is the one read/write
    /// value and maps straight to the code text box.
    /// </summary>
    public class StuffGoodCodeControl : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblGoodCodeName;
        /// <summary>
        /// Group picker whose own EditValue is not used for selection; the checked nodes of its
        /// tree are the selection, and its text comes from cmbTreeLstStuffG_CustomDisplayText.
        /// </summary>
        private DevExpress.XtraEditors.TreeListLookUpEdit cmbTreeLstStuffG;
        /// <summary>
        /// Assigned as cmbTreeLstStuffG.Properties.TreeList in InitializeComponent, so both names
        /// refer to the same tree; its AfterCheckNode event drives the product reload.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeListLookUpEdit1TreeList;
        private System.Windows.Forms.rdsTextBox txtGoodCode;
        private System.Windows.Forms.Label lblGoodCode;
        private System.Windows.Forms.Label lblTreeLstStuffG;
        /// <summary>
        /// Product lookup whose EditValue is kept as an int[] of product IDs or null by the
        /// EditValueChanging gate.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit cmbGoodCodeName;
        /// <summary>
        /// Popup grid of the product lookup; rows are chosen with check boxes bound to the
        /// IsSelected column that FillComboGoodCodeName adds.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;

        /// <summary>
        /// Supplies the group table and both product queries; one instance per control.
        /// </summary>
        StuffManager objStuff = new StuffManager();

        /// <summary>
        /// Read only in the Load handler, so a change made after loading has no effect on the popup
        /// grid.
        /// </summary>
        public bool ActiveMultiSelect { get; set; } = true;

        /// <summary>
        /// Joins the IDs of the checked tree nodes, such as "3,7,15"; it is passed as the filter to
        /// FillComboGoodCodeName and also decides the group display text.
        /// </summary>
        public string StuffGroupID
        {
            get
            {
                return GetAllCheckedNodesStuffGroupID(cmbTreeLstStuffG.Properties.TreeList.GetAllCheckedNodes());
            }
        }

        public string GoodCodeID
        {
            get
            {
                // EditValue holds an int[] of selected product IDs, as set in SelectionChanged;
                // for {4, 9} this returns "4,9", and with no selection it returns "".
                if (!cmbGoodCodeName.EditValue.IsNullOrDBNullOrEmpty())
                {
                    return string.Join(",", (int[])cmbGoodCodeName.EditValue);
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Has a value only when exactly one product is selected; with several or none it is "".
        /// </summary>
        public string GoodCodeName
        {
            get
            {
                if (!cmbGoodCodeName.EditValue.IsNullOrDBNullOrEmpty() && ((int[])cmbGoodCodeName.EditValue).Length == 1)
                {
                    // The first ID is looked up in the current product table through ValueMember
                    // "ID", and the row comes back as a DataRowView because the data source is a
                    // DataTable.
                    return ((DataRowView)cmbGoodCodeName.Properties.GetRowByKeyValue(((int[])cmbGoodCodeName.EditValue)[0])).Row["GoodCodeName"]?.ToString();
                }
                return "";
            }
        }

        /// <summary>
        /// The box is filled by EditValueChanged for a single selection; setting it from outside
        /// changes only the text, not the product selection.
        /// </summary>
        public string GoodCode
        {
            get
            {
                return txtGoodCode.Text;
            }
            set
            {
                txtGoodCode.Text = value;
            }
        }

        /// <summary>
        /// Text shown in the product lookup by CustomDisplayText; it is built in SelectionChanged
        /// and reset to "" on reload, on a null value or on error.
        /// </summary>
        string DisplayMemberOfcmbGoodCodeName = "";


        /// <summary>
        /// When true, each product change also writes GoodCodeName into a sibling txtGoodCodeName
        /// on the parent.
        /// </summary>
        public bool IsFillControlGoodCodeName { get; set; }

        /// <summary>
        /// Holds only the last offset set; the labels' actual shift is the sum of all sets.
        /// </summary>
        int _LabelX;
        public int LabelX
        {
            get
            {
                return _LabelX;
            }
            // Each set shifts the labels by the new value from their current spot rather than from
            // a fixed origin, so setting 10 twice moves them 20 pixels.
            set
            {
                _LabelX = value;
                lblGoodCode.Location = new System.Drawing.Point(lblGoodCode.Location.X + _LabelX, lblGoodCode.Location.Y);
                lblGoodCodeName.Location = new System.Drawing.Point(lblGoodCodeName.Location.X + _LabelX, lblGoodCodeName.Location.Y);
                lblTreeLstStuffG.Location = new System.Drawing.Point(lblTreeLstStuffG.Location.X + _LabelX, lblTreeLstStuffG.Location.Y);
            }
        }
        /// <summary>
        /// Only builds the child controls; data is loaded later, in the Load handler.
        /// </summary>
        public StuffGoodCodeControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Data loading is skipped in the designer. Multi-select is set from ActiveMultiSelect
        /// here, so the property has to be set before the control loads.
        /// </summary>
        private void StuffGoodCodeControl_Load(object sender, EventArgs e)
        {
            if (this.DesignMode == false)
            {
                // GridLocalizer.Active and Localizer.Active are static, so these assignments
                // switch the strings of every DevExpress grid and editor in the process, not only
                // this control.
                GridLocalizer.Active = Utility.Classes.PersianDevLocalizer.PersianGrid;
                DevExpress.XtraEditors.Controls.Localizer.Active = Utility.Classes.PersianDevLocalizer.PersianCommon;
                FillTreeComboBox();
                // Runs after FillTreeComboBox and overrides the MultiSelect value set in
                // InitializeComponent.
                searchLookUpEdit1View.OptionsSelection.MultiSelect = ActiveMultiSelect;
            }
        }


        /// <summary>
        /// Configures the group tree for check boxes, binds the groups, adjusts columns and then
        /// loads every visible product; errors here go to HandleException.GetError, while the other
        /// handlers show a message box.
        /// </summary>
        private void FillTreeComboBox()
        {
            try
            {
                // The key field has to match the StuffGroupID column that
                // GetAllCheckedNodesStuffGroupID reads from each checked node.
                cmbTreeLstStuffG.Properties.TreeList.KeyFieldName = "StuffGroupID";
                cmbTreeLstStuffG.Properties.TreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
                cmbTreeLstStuffG.Properties.TreeList.OptionsSelection.MultiSelect = true;

                cmbTreeLstStuffG.Properties.DataSource = objStuff.GetStuffGroups();
                // Building the nodes now lets the first root be expanded and the columns be
                // adjusted before the popup first opens.
                cmbTreeLstStuffG.Properties.TreeList.ForceInitialize();

                // An empty group table produces no nodes, so expanding is skipped rather than
                // indexing Nodes[0].
                if (cmbTreeLstStuffG.Properties.TreeList.Nodes.Count > 0)
                {
                    cmbTreeLstStuffG.Properties.TreeList.Nodes[0].Expand();
                }

                cmbTreeLstStuffG.Properties.TreeList.BestFitColumns();


                // The named columns must exist in the group data; a missing one throws and is
                // caught below.
                if (cmbTreeLstStuffG.Properties.TreeList.Columns.Count > 0)
                {
                    cmbTreeLstStuffG.Properties.TreeList.Columns["DisplayMember"].Caption = "انتخاب گروه کالا";
                    cmbTreeLstStuffG.Properties.TreeList.Columns["StuffGroupName"].Visible = false;
                    cmbTreeLstStuffG.Properties.TreeList.Columns["StuffGroupCode"].Visible = false;

                    // These two lines hide both the TypeName and the TypeNameEng columns,
                    // whichever language is active.
                    cmbTreeLstStuffG.Properties.TreeList.Columns[General.LanguageIsRtl ? "TypeName" : "TypeNameEng"].Visible = false;
                    cmbTreeLstStuffG.Properties.TreeList.Columns[!General.LanguageIsRtl ? "TypeName" : "TypeNameEng"].Visible = false;
                    cmbTreeLstStuffG.Properties.TreeList.Columns["GoodCodeTypesID"].Visible = false;
                }



                // The editor text is replaced by CustomDisplayText anyway; these members set what
                // the lookup treats as its key and label.
                cmbTreeLstStuffG.Properties.DisplayMember = "DisplayMember";
                cmbTreeLstStuffG.Properties.ValueMember = "StuffGroupID";
                // No group is checked yet, so the empty filter loads all visible products.
                FillComboGoodCodeName("");
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp);
            }
        }

        /// <summary>
        /// Each check or uncheck reloads the product list for the groups now checked, which
        /// discards the current product list.
        /// </summary>
        private void treeListLookUpEdit1TreeList_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            try
            {
                // The product list is reloaded before the value is cleared, so the null goes into
                // an editor already bound to the new table.
                FillComboGoodCodeName(StuffGroupID);
                SetNewEditValue(null);
            }
            catch (Exception exp)
            {
                rdsMessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Joins the StuffGroupID of every checked node; three checked nodes give "3,7,15", and
        /// none give "".
        /// </summary>
        private string GetAllCheckedNodesStuffGroupID(List<TreeListNode> CheckedNodes)
        {
            var Result = "";
            try
            {
                // A null or empty node list leaves Result as "", which callers treat as no group
                // chosen.
                if (CheckedNodes != null && CheckedNodes.Count > 0)
                {
                    foreach (var item in CheckedNodes)
                    {
                        // If a node has no StuffGroupID value, ToString throws; the catch shows
                        // the message and the IDs joined up to that node are still returned.
                        Result = Result + item.GetValue("StuffGroupID").ToString() + ",";
                    }
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Drops the trailing comma left by the loop.
            if (Result.EndsWith(","))
                Result = Result.Remove(Result.Length - 1);

            return Result;

        }

        /// <summary>
        /// Used for the group display text when exactly one group is checked; returns "" when
        /// nothing is checked or the read fails.
        /// </summary>
        private string Get1stCheckedNodeName()
        {
            try
            {
                var CheckedNode = cmbTreeLstStuffG.Properties.TreeList.GetAllCheckedNodes()?.FirstOrDefault();
                if (CheckedNode != null)
                {
                    return CheckedNode.GetValue("DisplayMember").ToString();
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return "";
        }

        /// <summary>
        /// Rebuilds the product table for the given group IDs, trims it to name, code and ID, adds
        /// the IsSelected column and rebinds the lookup and its grid columns; callers clear the
        /// product value afterwards because the old IDs may not exist in the new table.
        /// </summary>
        private void FillComboGoodCodeName(string StuffGroupIDs)
        {
            try
            {
                // Loading a new product list voids the names cached from the earlier selection.
                DisplayMemberOfcmbGoodCodeName = "";
                // A fresh column is built on each call because a DataColumn can belong to only one
                // DataTable.
                DataColumn IsSelected = new DataColumn("IsSelected", typeof(bool));
                IsSelected.DefaultValue = false;

                // An empty ID list loads every visible product; otherwise only the products of the
                // comma-separated groups are loaded.
                var dt = StuffGroupIDs == "" ? objStuff.GetAllStuffByVisible(true.ToString()) : objStuff.GetStuffByStuffGroupID(StuffGroupIDs);


                // Removes one column per pass, skipping GoodCodeName, GoodCode and ID, until only
                // three remain. If one of those three names is absent, no column can be removed
                // once three are left, and the loop never ends.
                while (dt.Columns.Count > 3)
                {
                    // Each pass takes the first column that is not one of the three kept names, so
                    // the extra columns are removed left to right.
                    var Column = dt.Columns.Cast<DataColumn>().FirstOrDefault(f => f.ColumnName != "GoodCodeName" && f.ColumnName != "GoodCode" && f.ColumnName != "ID");
                    if (Column != null)
                    {
                        dt.Columns.Remove(Column);
                    }
                }


                // IsSelected is the CheckBoxSelectorField of the popup view; it is added after
                // trimming so that it survives, and it defaults to false so that every row starts
                // unchecked.
                dt.Columns.Add(IsSelected);
                cmbGoodCodeName.Properties.DataSource = dt;
                cmbGoodCodeName.Properties.ValueMember = "ID";
                cmbGoodCodeName.Properties.DisplayMember = "GoodCodeName";


                // Grid columns are rebuilt from the new table here, so the hiding and captions
                // below must come after this call.
                this.cmbGoodCodeName.Properties.PopulateViewColumns();

                // With IsSelected and ID present there are more than two columns, so all but name
                // and code are hidden and captions are set.
                if (this.cmbGoodCodeName.Properties.View.Columns.Count > 2)
                {
                    foreach (GridColumn ss in this.cmbGoodCodeName.Properties.View.Columns)
                    {
                        if (ss.FieldName != "GoodCodeName" && ss.FieldName != "GoodCode")
                        {
                            ss.Visible = false;
                        }
                    }
                    this.cmbGoodCodeName.Properties.View.Columns["GoodCodeName"].Caption = "نام کالا";
                    this.cmbGoodCodeName.Properties.View.Columns["GoodCode"].Caption = "کد کالا";
                }

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs only after a change that EditValueChanging allowed, which means after
        /// SetNewEditValue.
        /// </summary>
        private void cmbGoodCodeName_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The code box and the neighbouring name field are filled only for a single
                // selection and cleared otherwise.
                if (!cmbGoodCodeName.EditValue.IsNullOrDBNullOrEmpty() && ((int[])cmbGoodCodeName.EditValue).Length == 1)
                {
                    txtGoodCode.Text = ((DataRowView)cmbGoodCodeName.Properties.GetRowByKeyValue(((int[])cmbGoodCodeName.EditValue)[0])).Row["GoodCode"]?.ToString();
                    // Called after the code box is set; it reads GoodCodeName, which is "" unless
                    // exactly one product is selected.
                    Set_txtGoodCodeName();
                }
                else
                {
                    txtGoodCode.Text = "";
                    Set_txtGoodCodeName();

                }


            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Writes to a sibling control named "txtGoodCodeName" on the parent, searched only at the
        /// parent's top level, and only when IsFillControlGoodCodeName is set.
        /// </summary>
        void Set_txtGoodCodeName()
        {
            if (IsFillControlGoodCodeName)
            {

                var Controls = this.Parent?.Controls.Find("txtGoodCodeName", false);

                if (Controls != null && Controls.Length > 0)
                {
                    // Only the first match is written, and only when the parent holds a control
                    // with that name.
                    Controls[0].Text = GoodCodeName;
                }
            }
        }

        /// <summary>
        /// Turns off column filtering every time before the popup opens, so columns added by a
        /// reload are covered as well.
        /// </summary>
        private void cmbGoodCodeName_BeforePopup(object sender, EventArgs e)
        {
            foreach (GridColumn col in searchLookUpEdit1View.Columns)
            {
                col.OptionsFilter.AllowFilter = false;
            }
        }

        /// <summary>
        /// Delete unchecks every group, reloads all products and clears the product selection. Plus
        /// toggles whether checking a parent also checks its children, keeping the state in the
        /// button's Tag, which starts as false.
        /// </summary>
        private void cmbTreeLstStuffG_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Delete unchecks all groups, reloads the full product list, clears the product value
            // and then moves focus to the product lookup.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                cmbTreeLstStuffG.Properties.TreeList.UncheckAll();
                FillComboGoodCodeName("");
                SetNewEditValue(null);
                cmbGoodCodeName.Focus();
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // A Tag that is null or not a boolean counts as false, so the first click turns
                // the option on.
                var NewTagValue = !(e.Button.Tag).ToBooleanNull().GetValueOrDefault();
                // The toggle state is kept in Tag; InitializeComponent gives the Plus button an
                // initial Tag of false.
                e.Button.Tag = NewTagValue;

                e.Button.ToolTip = "انتخاب زیرشاخه ها با انتخاب سرشاخه - " + (NewTagValue ? "فعال" : "غیرفعال");
                // When on, checking a parent node also checks its children, and AfterCheckNode
                // then reloads products for all of them.
                cmbTreeLstStuffG.Properties.TreeList.OptionsBehavior.AllowRecursiveNodeChecking = NewTagValue;
            }
        }

        /// <summary>
        /// Clears both the edit value and the grid's checked rows, since the selection would
        /// otherwise be rebuilt from rows still checked.
        /// </summary>
        private void cmbGoodCodeName_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                SetNewEditValue(null);
                // The checked rows are cleared as well, because SelectionChanged builds the value
                // from those rows.
                cmbGoodCodeName.Properties.PopupView.ClearSelection();
            }
        }

        /// <summary>
        /// The cached names are shown instead of the lookup's DisplayMember, and an empty cache
        /// shows the nothing-selected caption.
        /// </summary>
        private void cmbGoodCodeName_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            try
            {

                e.DisplayText = DisplayMemberOfcmbGoodCodeName == "" ? "[مقداری انتخاب نشده است]" : DisplayMemberOfcmbGoodCodeName;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Rebuilds the selected ID array and the display text from the grid's checked rows; this
        /// handler, not the lookup itself, is what sets EditValue.
        /// </summary>
        private void searchLookUpEdit1View_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Cleared before anything else so that only SetNewEditValue below can change
                // EditValue.
                EditValueOfcmbGoodCodeName_IsNew = false;
                // The handler is attached only to searchLookUpEdit1View, so sender is that grid.
                GridView View = sender as GridView;
                string Result = "";
                DisplayMemberOfcmbGoodCodeName = "";

                // In check-box selection mode these are the handles of the checked rows, in grid
                // order.
                int[] SelectRows = View.GetSelectedRows();
                for (int i = 0; i < SelectRows.Length; i++)
                {
                    DataRow dr = View.GetDataRow(SelectRows[i]);

                    // A handle without a data row, such as a group row, gives null and is skipped.
                    if (dr != null)
                    {
                        Result = Result + dr["ID"].ToString() + ",";

                        // Only the first 20 names go into the display text; for 25 selected rows
                        // the text shows 20 names followed by ",...".
                        if (i < 20)
                        {
                            DisplayMemberOfcmbGoodCodeName = DisplayMemberOfcmbGoodCodeName + dr["GoodCodeName"].ToString() + ",";
                        }

                    }
                }
                Result = Result.TrimEnd(',');

                // With no rows checked the text stays "", so CustomDisplayText falls back to its
                // caption.
                DisplayMemberOfcmbGoodCodeName = DisplayMemberOfcmbGoodCodeName.TrimEnd(',') + (SelectRows.Length > 20 ? ",..." : "");

                if (Result != "")
                {
                    // For rows with IDs 4, 9 and 12, Result is "4,9,12" and becomes the array {4,
                    // 9, 12}.
                    SetNewEditValue(Result.Split(',').Select(s => s.ToInt32()).ToArray());
                }
                else
                {
                    SetNewEditValue(null);
                }


            }
            catch (Exception ex)
            {
                // After an error the gate is closed and the cached text dropped, so the editor
                // shows the nothing-selected caption.
                EditValueOfcmbGoodCodeName_IsNew = false;
                DisplayMemberOfcmbGoodCodeName = "";
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// A null value also clears the cached display text, so the editor falls back to the
        /// "nothing selected" caption.
        /// </summary>
        private void SetNewEditValue(object editValue)
        {
            try
            {
                if (editValue == null)
                    DisplayMemberOfcmbGoodCodeName = "";


                // The flag opens the gate in EditValueChanging for exactly this one assignment and
                // is closed again right after, also when the assignment throws.
                EditValueOfcmbGoodCodeName_IsNew = true;
                // Setting EditValue raises EditValueChanging and then EditValueChanged during this
                // line, which is why the flag must be true right here.
                cmbGoodCodeName.EditValue = editValue;
                EditValueOfcmbGoodCodeName_IsNew = false;
            }
            catch
            {
                EditValueOfcmbGoodCodeName_IsNew = false;
                // An exception from the assignment is absorbed here without a message.
                return;
            }

        }

        /// <summary>
        /// Gate read by EditValueChanging; it is true only for the span of the assignment in
        /// SetNewEditValue.
        /// </summary>
        bool EditValueOfcmbGoodCodeName_IsNew;
        /// <summary>
        /// Only edits routed through SetNewEditValue are allowed; any other change, such as typing
        /// or the editor's own lookup, is cancelled, so EditValue stays an int[] of IDs or null.
        /// </summary>
        private void cmbGoodCodeName_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!EditValueOfcmbGoodCodeName_IsNew)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs the same path as the tree's Delete button, so groups, product list and product
        /// selection are all reset.
        /// </summary>
        public void ClearSelectedItem()
        {
            // A synthetic Delete button press reuses the reset logic of the group editor's
            // ButtonClick handler.
            cmbTreeLstStuffG_Properties_ButtonClick(cmbTreeLstStuffG, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)));
        }

        /// <summary>
        /// Shows the nothing-selected caption, the name of a single checked group or a count of
        /// checked groups.
        /// </summary>
        private void cmbTreeLstStuffG_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {

            try
            {
                // No commas means a single group, shown by name; otherwise the count is commas
                // plus one, so "3,7,15" shows 3 items.
                e.DisplayText = StuffGroupID == "" ? "[مقداری انتخاب نشده است]" : StuffGroupID.Count(c => c == ',') == 0 ? Get1stCheckedNodeName() : $"{StuffGroupID.Count(c => c == ',') + 1} آیتم انتخاب شده";
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// After the group popup closes, focus moves on to the product lookup, where the reloaded
        /// list is waiting.
        /// </summary>
        private void cmbTreeLstStuffG_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            cmbGoodCodeName.Focus();
        }

        /// <summary>
        /// Disposes the components container when present, then the base control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the labels, editors, buttons and popup views, sets their layout and attaches
        /// every event handler above; the Plus button starts with Tag false and an off-state
        /// tooltip, matching the toggle logic, and the product grid uses check-box row selection
        /// bound to IsSelected.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblGoodCodeName = new System.Windows.Forms.Label();
            this.lblTreeLstStuffG = new System.Windows.Forms.Label();
            this.cmbTreeLstStuffG = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.txtGoodCode = new System.Windows.Forms.rdsTextBox();
            this.lblGoodCode = new System.Windows.Forms.Label();
            this.cmbGoodCodeName = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTreeLstStuffG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoodCodeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGoodCodeName
            // 
            this.lblGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGoodCodeName.AutoSize = true;
            this.lblGoodCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblGoodCodeName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblGoodCodeName.Location = new System.Drawing.Point(186, 28);
            this.lblGoodCodeName.Name = "lblGoodCodeName";
            this.lblGoodCodeName.Size = new System.Drawing.Size(49, 13);
            this.lblGoodCodeName.TabIndex = 76;
            this.lblGoodCodeName.Text = "نام کالا :";
            // 
            // lblTreeLstStuffG
            // 
            this.lblTreeLstStuffG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTreeLstStuffG.AutoSize = true;
            this.lblTreeLstStuffG.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTreeLstStuffG.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTreeLstStuffG.Location = new System.Drawing.Point(186, 5);
            this.lblTreeLstStuffG.Name = "lblTreeLstStuffG";
            this.lblTreeLstStuffG.Size = new System.Drawing.Size(58, 13);
            this.lblTreeLstStuffG.TabIndex = 74;
            this.lblTreeLstStuffG.Text = "گروه کالا :";
            // 
            // cmbTreeLstStuffG
            // 
            this.cmbTreeLstStuffG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTreeLstStuffG.EditValue = "بدون مقدار";
            this.cmbTreeLstStuffG.Location = new System.Drawing.Point(0, 2);
            this.cmbTreeLstStuffG.Name = "cmbTreeLstStuffG";
            this.cmbTreeLstStuffG.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbTreeLstStuffG.Properties.AutoExpandAllNodes = false;
            this.cmbTreeLstStuffG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "خالی کردن", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "هیچ کدام از آیتم ها انتخاب نباشد", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "انتخاب زیرشاخه ها با انتخاب سرشاخه - غیرفعال", false, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbTreeLstStuffG.Properties.ImmediatePopup = true;
            this.cmbTreeLstStuffG.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbTreeLstStuffG.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cmbTreeLstStuffG.Properties.TreeList = this.treeListLookUpEdit1TreeList;
            this.cmbTreeLstStuffG.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbTreeLstStuffG_Properties_ButtonClick);
            this.cmbTreeLstStuffG.Size = new System.Drawing.Size(184, 20);
            this.cmbTreeLstStuffG.TabIndex = 73;
            this.cmbTreeLstStuffG.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.cmbTreeLstStuffG_Closed);
            this.cmbTreeLstStuffG.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.cmbTreeLstStuffG_CustomDisplayText);
            // 
            // treeListLookUpEdit1TreeList
            // 
            this.treeListLookUpEdit1TreeList.Location = new System.Drawing.Point(41, 109);
            this.treeListLookUpEdit1TreeList.Name = "treeListLookUpEdit1TreeList";
            this.treeListLookUpEdit1TreeList.OptionsBehavior.Editable = false;
            this.treeListLookUpEdit1TreeList.OptionsCustomization.AllowBandMoving = false;
            this.treeListLookUpEdit1TreeList.OptionsCustomization.AllowColumnMoving = false;
            this.treeListLookUpEdit1TreeList.OptionsCustomization.AllowFilter = false;
            this.treeListLookUpEdit1TreeList.OptionsCustomization.AllowQuickHideColumns = false;
            this.treeListLookUpEdit1TreeList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.treeListLookUpEdit1TreeList.OptionsFilter.ExpandNodesOnFiltering = true;
            this.treeListLookUpEdit1TreeList.OptionsFilter.ShowAllValuesInFilterPopup = true;
            this.treeListLookUpEdit1TreeList.OptionsFind.FindNullPrompt = "جستجو ...";
            this.treeListLookUpEdit1TreeList.OptionsLayout.AddNewColumns = false;
            this.treeListLookUpEdit1TreeList.OptionsMenu.EnableColumnMenu = false;
            this.treeListLookUpEdit1TreeList.OptionsMenu.EnableNodeMenu = false;
            this.treeListLookUpEdit1TreeList.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeListLookUpEdit1TreeList.OptionsView.ShowAutoFilterRow = true;
            this.treeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListLookUpEdit1TreeList.Size = new System.Drawing.Size(400, 200);
            this.treeListLookUpEdit1TreeList.TabIndex = 0;
            this.treeListLookUpEdit1TreeList.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListLookUpEdit1TreeList_AfterCheckNode);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodCode.EditValue = "";
            this.txtGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.None;
            this.txtGoodCode.Location = new System.Drawing.Point(0, 48);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGoodCode.Properties.Appearance.Options.UseFont = true;
            this.txtGoodCode.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtGoodCode.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtGoodCode.Size = new System.Drawing.Size(184, 22);
            this.txtGoodCode.TabIndex = 72;
            this.txtGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtGoodCode.ValidChar = null;
            // 
            // lblGoodCode
            // 
            this.lblGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGoodCode.AutoSize = true;
            this.lblGoodCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGoodCode.Location = new System.Drawing.Point(186, 53);
            this.lblGoodCode.Name = "lblGoodCode";
            this.lblGoodCode.Size = new System.Drawing.Size(46, 13);
            this.lblGoodCode.TabIndex = 71;
            this.lblGoodCode.Text = "کد کالا :";
            // 
            // cmbGoodCodeName
            // 
            this.cmbGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbGoodCodeName.Location = new System.Drawing.Point(0, 25);
            this.cmbGoodCodeName.Name = "cmbGoodCodeName";
            this.cmbGoodCodeName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbGoodCodeName.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.cmbGoodCodeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "خالی کردن", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "هیچ کدام از آیتم ها انتخاب نباشد", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbGoodCodeName.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbGoodCodeName.Properties.PopupFormMinSize = new System.Drawing.Size(56, 10);
            this.cmbGoodCodeName.Properties.PopupView = this.searchLookUpEdit1View;
            this.cmbGoodCodeName.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.cmbGoodCodeName.Properties.ShowClearButton = false;
            this.cmbGoodCodeName.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbGoodCodeName_Properties_ButtonClick);
            this.cmbGoodCodeName.Size = new System.Drawing.Size(184, 20);
            this.cmbGoodCodeName.TabIndex = 75;
            this.cmbGoodCodeName.BeforePopup += new System.EventHandler(this.cmbGoodCodeName_BeforePopup);
            this.cmbGoodCodeName.EditValueChanged += new System.EventHandler(this.cmbGoodCodeName_EditValueChanged);
            this.cmbGoodCodeName.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbGoodCodeName_EditValueChanging);
            this.cmbGoodCodeName.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.cmbGoodCodeName_CustomDisplayText);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsBehavior.ReadOnly = true;
            this.searchLookUpEdit1View.OptionsFilter.AllowColumnMRUFilterList = false;
            this.searchLookUpEdit1View.OptionsFilter.AllowFilterEditor = false;
            this.searchLookUpEdit1View.OptionsFilter.AllowMRUFilterList = false;
            this.searchLookUpEdit1View.OptionsFilter.ShowCustomFunctions = DevExpress.Utils.DefaultBoolean.False;
            this.searchLookUpEdit1View.OptionsFind.FindNullPrompt = "جستجو ...";
            this.searchLookUpEdit1View.OptionsMenu.EnableColumnMenu = false;
            this.searchLookUpEdit1View.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.searchLookUpEdit1View.OptionsSelection.CheckBoxSelectorField = "IsSelected";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsSelection.MultiSelect = true;
            this.searchLookUpEdit1View.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.searchLookUpEdit1View.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.searchLookUpEdit1View.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.searchLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.searchLookUpEdit1View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit1View.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.searchLookUpEdit1View_SelectionChanged);
            // 
            // StuffGoodCodeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblGoodCodeName);
            this.Controls.Add(this.lblTreeLstStuffG);
            this.Controls.Add(this.cmbTreeLstStuffG);
            this.Controls.Add(this.txtGoodCode);
            this.Controls.Add(this.lblGoodCode);
            this.Controls.Add(this.cmbGoodCodeName);
            this.Name = "StuffGoodCodeControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(251, 72);
            this.Load += new System.EventHandler(this.StuffGoodCodeControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTreeLstStuffG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoodCodeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
