/*
 * Manages asset locations in two views: a flat grid of the locations that belong to the group
 * chosen in the lookup combo, and a tree of location groups. Grid records are edited in the detail
 * box through the shared action bar. btn_Click sends every action-bar button through a permission
 * check against the list loaded in Location_Load and then switches on the button's name. NewMode,
 * EditMode and DefaultMode lock and unlock the controls, and EditBool tells the save step whether
 * to insert or update. Tree groups are edited in a small panel that is built at run time, where
 * IsEditGroup decides between adding a child and updating the focused node, and every tree change
 * ends by reloading the tree and refocusing it by ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using Model.View;
using rdsControls;
using SharedLibrary;
using General = Utility.General;

namespace SelraRio.Asset
{
    public partial class Location : RibbonForm
    {
        #region "Variables"

        #region "ObjectManager"

        /// <summary>
        /// One manager instance serves every load, save, delete and import on this form, for both
        /// the grid and the tree.
        /// </summary>
        AssetManager objAssetManager = new AssetManager();

        #endregion

        #region "DataTable"

        /// <summary>
        /// Holds the full table of locations for the selected group as last loaded by FillGrid.
        /// Filtering always starts from this table rather than from the grid's current source, so
        /// narrowing the filter and then widening it brings rows back.
        /// </summary>
        DataTable DT4FilterSource = new DataTable();

        #endregion

        /// <summary>
        /// Stays null until Location_Load fills it. btn_Click and cmbGroupLocation_ButtonClick both
        /// look up permissions in it by button name.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;

        /// <summary>
        /// Set to true by EditMode and to false by NewMode, and left as it is by DefaultMode. The
        /// save branch uses it to choose between the current row's ID and "-1" and to decide which
        /// row to reselect. FillGrid reapplies the filter text only while it is true.
        /// </summary>
        bool EditBool;
        /// <summary>
        /// Set by the tree's New and Edit handlers before ShowActionGroupStuff runs. That method
        /// uses it to decide whether to prefill the text boxes. BtnSaveGroupStuff_Click uses it to
        /// decide whether to update the focused node or add a child under it.
        /// </summary>
        bool IsEditGroup;

        #endregion

        #region "Constructors"

        /// <summary>
        /// Stores the detail box's designer caption in its Tag, so that FillGrid and FillTexts can
        /// rebuild the caption with a position counter appended. Also hides the action bar's print
        /// button, which this form never handles.
        /// </summary>
        public Location()
        {
            InitializeComponent();
            grpDetail.Tag = grpDetail.Text;
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Text = "";
        }

        #endregion

        #region "Event Handlers"

        private void Location_Load(object sender, EventArgs e)
        {
            // The tree builds its hierarchy on the ID field, and the same field is used later by
            // FindNodeByFieldValue to refocus nodes after a reload.
            treeLocation.KeyFieldName = "ID";
            treeLocation.DataSource = objAssetManager.GetLocationTree();
            // ForceInitialize creates the nodes now instead of on first paint. Without it,
            // Nodes.Count could still be 0 here and the first root would not be expanded.
            treeLocation.ForceInitialize();
            if (treeLocation.Nodes.Count > 0)
            {
                treeLocation.Nodes[0].Expand();
            }
            treeLocation.BestFitColumns();
            // Replaces the designer's captions with group captions, because the tree lists
            // location groups rather than single locations.
            treeLocation.Columns["Name"].Caption = "نام گروه";
            treeLocation.Columns["Code"].Caption = "کد گروه";
            FillCmb();
            // Permissions are looked up by the current user, the product and this form's Name,
            // which is "Location".
            lstButtonPermission = new BusinessLogic.ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
        }

        /// <summary>
        /// پرکردن کمبوی گروه موقعیت
        /// </summary>
        private void FillCmb()
        {
            try
            {
                // PopulateColumns creates one lookup column for each field of the returned table.
                // The count check protects the lookups by column name below. For example, a table
                // with ID, Code and Name gives three columns: ID and Code are hidden, and only
                // Name is shown, under the caption "انتخاب".
                cmbGroupLocation.Properties.DataSource = objAssetManager.GetGroupLocation();
                cmbGroupLocation.Properties.ValueMember = "ID";
                cmbGroupLocation.Properties.DisplayMember = "Name";
                cmbGroupLocation.Properties.PopulateColumns();
                if (cmbGroupLocation.Properties.Columns.Count > 2)
                {
                    cmbGroupLocation.Properties.Columns["ID"].Visible = false;
                    cmbGroupLocation.Properties.Columns["Code"].Visible = false;
                    cmbGroupLocation.Properties.Columns["Name"].Caption = "انتخاب";
                }
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp);
            }
        }

        /// <summary>
        /// کنترل رخدادهای کلیک تمام کنترل های موجود در صفحه
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast and the switch below depend on the sender's Name, which must be one of
                // btnNew, btnEdit, btnSave, btnDelete, btnCancel, btnExcel or btnOpenExcel. Each
                // of these is wired to this handler in the designer.
                SimpleButton btn = (SimpleButton)sender;
                // Cancel is cleared first and set again on every early exit through a denial, a
                // failed validation or an exception, so it reflects only this click.
                btnActions.Cancel = false;

                // The permission is matched by the button's Name, so renaming a button also
                // changes which permission it needs.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    btnActions.Cancel = true;
                    return;
                }
                switch (btn.Name)
                {
                    //دکمه جدید
                    case "btnNew":
                        NewMode();
                        txtCode.Focus();
                        break;
                    //دکمه ویرایش
                    case "btnEdit":
                        // Edit and Delete do nothing when the grid has no current row.
                        if (grdLocation.CurrentRow.IsNullOrDBNullOrEmpty())
                        {
                            return;
                        }
                        EditMode();
                        break;
                    //دکمه ذخیره
                    case "btnSave":
                        // "-1" marks a new record. For an edit, the ID is read from the current
                        // row now, before FillGrid rebinds the grid.
                        var ID = EditBool ? grdLocation.CurrentRow.Cells["ID"].Value.ToString() : "-1";
                        // ItemIndex is -1 when no group is selected. The thrown message goes to
                        // the catch below, which sets Cancel and reports it.
                        if (cmbGroupLocation.ItemIndex <= -1)
                        {
                            cmbGroupLocation.Focus();
                            throw new Exception("ابتدا گروه موقعیت انتخاب گردد");
                        }
                        if (txtCode.Text.IsNullOrEmpty() || txtLocationName.Text.IsNullOrEmpty())
                        {
                            // Builds one message for all the missing fields. If both boxes are
                            // empty it has two lines, the code message first; if only the name is
                            // missing, it holds only the name message.
                            string MSG = (txtCode.Text.IsNullOrEmpty() ? "کد را وارد کنید\n" : "") + (txtLocationName.Text.IsNullOrEmpty() ? "نام را وارد کنید" : "");
                            rdsMessageBox.Show(MSG, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            btnActions.Cancel = true;
                            return;
                        }
                        // The selected index is taken before saving, because FillGrid rebinds the
                        // grid and the selection is lost.
                        var Index = General.GetGridSelectedIndex(grdLocation);
                        objAssetManager.SaveLocation(ID, txtLocationName.Text, txtCode.Text, cmbGroupLocation.EditValue.ToString());
                        FillGrid();
                        // After an edit the same index is selected again. After an insert the last
                        // row is selected instead; for example, with 5 rows after the save, index
                        // 4 is selected.
                        General.SetGridSelectedIndex(grdLocation, (EditBool ? Index : grdLocation.Rows.Count - 1));
                        // Called directly so that the detail boxes and the position counter follow
                        // the row that was just reselected.
                        grdBaseData_SelectionChanged(grdLocation, e);
                        DefaultMode();
                        break;
                    //دکمه حذف
                    case "btnDelete":
                        if (grdLocation.CurrentRow.IsNullOrDBNullOrEmpty())
                        {
                            return;
                        }
                        // Deletes without asking for confirmation, then reloads the grid.
                        objAssetManager.DeleteLocationByID(grdLocation.CurrentRow.Cells["ID"].Value.ToString());
                        FillGrid();
                        break;
                    //دکمه انصراف
                    case "btnCancel":
                        // Leaves edit mode first and then reloads the grid from the store, so the
                        // detail boxes no longer hold values that were typed but not saved.
                        DefaultMode();
                        FillGrid();
                        break;
                    case "btnExcel":
                        // Exports whatever the grid is bound to, which is the filtered table while
                        // a filter is active.
                        rdsControls.General.Export2Excel(grdLocation, false);
                        break;
                    case "btnOpenExcel":
                        {
                            // An import needs a group, because every imported row is assigned to
                            // it.
                            if (cmbGroupLocation.ItemIndex <= -1)
                            {
                                cmbGroupLocation.Focus();
                                throw new Exception("ابتدا گروه موقعیت انتخاب گردد");
                            }
                            OpenFileDialog choofdlog = new OpenFileDialog();
                            choofdlog.Title = "Open File";
                            choofdlog.Filter = "Excel Files|*.xls;*.xlsx";
                            if (choofdlog.ShowDialog() == DialogResult.OK)
                            {
                                // The sheet must have a Code column, unique and required, and a
                                // Name column, required. "ID" is passed as the key column. The
                                // last argument joins a field name and a value with a bar; for
                                // group ID 7 it is "GroupLocationID|7".
                                string result = objAssetManager.ImportExcel(choofdlog.FileName, "Location", new DataColumn[] {new DataColumn("Code", typeof(string)){ Unique=true,AllowDBNull=false,Caption="Code"  },
                                    new DataColumn("Name", typeof(string)){AllowDBNull=false,Caption="Name"  } },
                                    "ID", "GroupLocationID|"+cmbGroupLocation.EditValue.ToString());
                                // The manager's result text is shown exactly as returned, and the
                                // grid is reloaded so that the imported rows appear.
                                rdsMessageBox.Show(result, "نتیجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                FillGrid();
                            }
                        }
                        break;
                }
            }
            catch (Exception exc)
            {
                // Every exception here, including the validation messages thrown above, cancels
                // the action-bar step and is passed to HandleException.
                btnActions.Cancel = true;
                HandleException.GetError(exc);
            }
        }

        /// <summary>
        /// Insert mode: clears and enables the detail boxes, and locks the grid, the filter and the
        /// group combo, so that neither the row nor the group can change while a new record is
        /// typed. EditBool is set to false so that the save inserts.
        /// </summary>
        void NewMode()
        {
            try
            {
                ClearTexts();
                grpDetail.Enabled = true;
                grdLocation.Enabled = false;
                txtFilter.Enabled = false;
                cmbGroupLocation.Enabled = false;
                EditBool = false;
            }
            catch (Exception exc)
            {
                HandleException.GetError(exc);
            }
        }

        /// <summary>
        /// Undoes the locks set by NewMode and EditMode. EditBool keeps its value, because the save
        /// branch has already read it by the time this runs.
        /// </summary>
        void DefaultMode()
        {
            try
            {
                grdLocation.Enabled = true;
                txtFilter.Enabled = true;
                cmbGroupLocation.Enabled = true;
                grpDetail.Enabled = false;
            }
            catch (Exception exc)
            {
                HandleException.GetError(exc);
            }
        }

        /// <summary>
        /// Sets the same locks as NewMode but keeps the current row's values in the detail boxes.
        /// EditBool is set so that the save updates that row.
        /// </summary>
        void EditMode()
        {
            try
            {
                grdLocation.Enabled = false;
                txtFilter.Enabled = false;
                cmbGroupLocation.Enabled = false;
                grpDetail.Enabled = true;
                EditBool = true;
            }
            catch (Exception exc)
            {
                HandleException.GetError(exc);
            }
        }

        /// <summary>
        /// پر کردن گرید 
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // With no group selected there is nothing to load, and the grid keeps what it
                // showed before.
                if (cmbGroupLocation.ItemIndex < 0)
                    return;
                // Binds the returned table and stores the same table in DT4FilterSource, so later
                // filters start from the group's full list.
                grdLocation.DataSource =
                DT4FilterSource = objAssetManager.GetLocationByGroupID(cmbGroupLocation.EditValue.ToString());
                // The four named columns are expected in the returned table. The count check only
                // skips the block when nothing was bound.
                if (grdLocation.Columns.Count > 0)
                {
                    grdLocation.Columns["ID"].Visible = false;
                    grdLocation.Columns["GroupLocationID"].Visible = false;
                    grdLocation.Columns["Name"].HeaderText = "نام";
                    grdLocation.Columns["Code"].HeaderText = "کد";
                }
                // A non-empty filter is reapplied only in edit mode. In other modes the reload
                // shows the full list while the filter box keeps its text. The handler ignores its
                // sender, so passing the text as the sender has no effect.
                if (!txtFilter.Text.IsNullOrEmpty() && EditBool)
                {
                    txtFilter_TextChanged(txtFilter.Text, new EventArgs());
                }
                // The counter is "1/N" when there are rows and "0/0" when there are none. For
                // example, 12 rows give the stored caption followed by "1/12".
                grpDetail.Text = grpDetail.Tag + "       " +
                                 (grdLocation.RowCount > 0 ? "1" : "0") + "/" + grdLocation.RowCount;
            }
            catch (Exception exc)
            {
                HandleException.GetError(exc);
            }
        }

        /// <summary>
        /// پاکسازی کنترل های لازم جهت ثبت یک موقعیت جدید
        /// </summary>
        private void ClearTexts()
        {
            try
            {
                txtLocationName.Text = "";
                txtCode.Text = "";
            }
            catch (Exception exc)
            {
                HandleException.GetError(exc);
            }
        }

        /// <summary>
        /// پر کردن متن های موجود در صفحه، در هنگام تغییر یک سطر از گرید
        /// </summary>
        private void grdBaseData_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                FillTexts();
            }
            catch (Exception exc)
            {
                HandleException.GetError(exc);
            }
        }

        /// <summary>
        /// پر کردن متن های موجود در صفحه، در هنگام تغییر یک سطر از گرید
        /// </summary>
        private void FillTexts()
        {
            try
            {
                // Cells are read by name. A null cell value would throw here and be reported by
                // the catch.
                if (grdLocation.CurrentRow != null)
                {
                    txtLocationName.Text = grdLocation.CurrentRow.Cells["Name"].Value.ToString();
                    txtCode.Text = grdLocation.CurrentRow.Cells["Code"].Value.ToString();
                    // Shows the 1-based position against the bound table's row count; the third
                    // row of 8 shows "3/8". The cast holds because FillGrid and the filter handler
                    // only ever bind DataTables.
                    grpDetail.Text = grpDetail.Tag + "       " + (grdLocation.CurrentRow.Index + 1) + "/" + ((DataTable)grdLocation.DataSource).Rows.Count;
                }
            }
            catch (Exception exc)
            {
                HandleException.GetError(exc);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        void txtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Case-insensitive substring match on Code or Name, made by upper-casing both
                // sides. For example, "ab" matches the code "XAB1". An empty filter matches every
                // row, since every string contains "".
                var rows = DT4FilterSource.Rows.Cast<DataRow>().Where(p => p["Code"].ToString().ToUpper().Contains(txtFilter.Text.ToUpper()) ||
                         p["Name"].ToString().ToUpper().Contains(txtFilter.Text.ToUpper())).ToList();
                // CopyToDataTable throws on an empty sequence. When nothing matches, the current
                // source's schema is cloned instead, giving an empty grid with the same columns.
                grdLocation.DataSource = rows.Count > 0 ? rows.CopyToDataTable() : ((DataTable)grdLocation.DataSource).Clone();

            }
            catch (Exception exc)
            {
                HandleException.GetError(exc);
            }
        }
        /// <summary>
        /// Any change of group reloads the grid. This also runs when the CRUD dialog's selection is
        /// assigned in the button handler below.
        /// </summary>
        private void cmbGroupLocation_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                FillGrid();
            }
            catch (Exception exc)
            {
                HandleException.GetError(exc);
            }
        }

        private void cmbGroupLocation_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Index 1 is the second button added to the combo in the designer, the one with
                // the Up glyph. Index 0 is the drop-down button, and it is ignored here.
                if (e.Button.Index == 1)
                {
                    if (!General.Instance.GetButtonPermission(lstButtonPermission, "btnAddGroupLocation"))
                    {
                        rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Opens the shared CRUD dialog for the GroupLocation table, titled with the
                    // label's text minus its colon. The dialog receives the current source table,
                    // and its table is bound back after it closes. Setting EditValue to the
                    // dialog's SelectedID raises EditValueChanged, which reloads the grid.
                    ComboBoxCRUD Frm = new ComboBoxCRUD("GroupLocation", this.lblCombo.Text.Replace(":", ""), 0);
                    Frm.dtAllData = (DataTable)cmbGroupLocation.Properties.DataSource;
                    Frm.ShowDialog();
                    cmbGroupLocation.Properties.DataSource = Frm.dtAllData;
                    cmbGroupLocation.EditValue = Frm.SelectedID;

                }

            }
            catch (Exception exc)
            {
                HandleException.GetError(exc);
            }
        }

        private void TStripMnuItmAction_Click(object sender, EventArgs e)
        {
            try
            {
                var Node = treeLocation.FocusedNode;
                // Each context-menu item is told apart by its Name.
                switch (((ToolStripItem)sender).Name)
                {
                    case "TStripMnuItmNew":
                        IsEditGroup = false;
                        // New with no focused node is allowed only when the tree is empty, and it
                        // creates a root group. Otherwise the focused node becomes the parent.
                        // When the tree has nodes but none is focused, nothing happens.
                        if (Node.IsNull() && treeLocation.AllNodesCount == 0)
                            ShowActionGroupStuff(null);
                        else if (!Node.IsNull())
                            ShowActionGroupStuff(Node);
                        break;

                    case "TStripMnuItmEdit":
                        IsEditGroup = true;
                        // The exact type-name check skips nodes of types derived from
                        // TreeListNode, so only plain data nodes can be edited or deleted.
                        if (!Node.IsNull() && Node.GetType().Name == "TreeListNode")
                            ShowActionGroupStuff(Node);
                        break;

                    case "TStripMnuItmDelete":
                        if (!Node.IsNull() && Node.GetType().Name == "TreeListNode")
                        {
                            // A node with children is first asked about deleting it along with all
                            // its descendants. If that is declined, or the node has no children, a
                            // plain delete question follows. No is the default button in both
                            // questions.
                            if (Node.HasChildren && rdsMessageBox.Show("گروه انتخابی دارای زیرشاخه می باشد، \n آیا از حذف آن با تمام زیرشاخه های آن مطمئن هستید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                objAssetManager.DeleteLocationHasChildrenByID(Node.GetValue("ID").ToInt32());
                            }
                            else if (rdsMessageBox.Show("گروه انتخابی حذف گردد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                objAssetManager.DeleteLocationByID(Node.GetValue("ID").ToInt32());

                            }
                            // The tree is reloaded whether or not anything was deleted. The old
                            // node's parent is found again by ID, because the reload replaces
                            // every node object, and it is then focused and expanded.
                            treeLocation.DataSource = objAssetManager.GetLocationTree();
                            treeLocation.ForceInitialize();
                            if (treeLocation.Nodes.Count > 0 && !Node.ParentNode.IsNull())
                            {
                                treeLocation.FocusedNode = treeLocation.FindNodeByFieldValue("ID", Node.ParentNode.GetValue("ID"));
                                treeLocation.FocusedNode.Expand();
                            }
                        }
                        break;
                }

            }
            catch (Exception exc)
            {
                // A database reference-conflict message is recognised by its text and replaced by
                // a message telling the user to remove the dependent items first. Any other error
                // text is shown as it is.
                rdsMessageBox.Show(exc.Message.Contains("The DELETE statement conflicted with the REFERENCE") ? "ابتدا آیتم های تعریف شده به عنوان اموال پلاک شده و دسترسی کاربران  را حذف کنید" : exc.Message, "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void ShowActionGroupStuff(TreeListNode Node)
        {
            try
            {
                // The panel is built from scratch on each call and no reference to it is kept. The
                // save and cancel handlers find it again through its Name, "pnlActionGroupStuff".
                var pnlActionGroupStuff = new rdsGroupControl();
                var btnCancelGroupStuff = new rdsButton();
                var btnSaveGroupStuff = new rdsButton();
                var txtNameGroupStuff = new TextBox();
                var txtCodeGroupStuff = new TextBox();
                var lblNameG = new Label();
                var lblCodeG = new Label();
                pnlActionGroupStuff.SuspendLayout();
                pnlActionGroupStuff.Controls.Add(btnCancelGroupStuff);
                pnlActionGroupStuff.Controls.Add(btnSaveGroupStuff);
                pnlActionGroupStuff.Controls.Add(txtNameGroupStuff);
                pnlActionGroupStuff.Controls.Add(txtCodeGroupStuff);
                pnlActionGroupStuff.Controls.Add(lblNameG);
                pnlActionGroupStuff.Controls.Add(lblCodeG);
                // With no usable node the panel sits at Y 110. Otherwise it goes 40 pixels below
                // the node's row, or 83 above it when the row lies within 144 pixels of the form's
                // height. For a form 540 high, a row at Y 420 gives 337 (since 540 <= 564), and a
                // row at Y 200 gives 240.
                var NodeY = Node.IsNull() || treeLocation.Nodes.Count < 1 || Node.GetType() != typeof(TreeListNode) ? 110 : this.Height <= treeLocation.ViewInfo.RowsInfo[Node].Bounds.Location.Y + 144 ? treeLocation.ViewInfo.RowsInfo[Node].Bounds.Location.Y - 83 : treeLocation.ViewInfo.RowsInfo[Node].Bounds.Location.Y + 40;
                // The panel is 250 wide, so subtracting 125 centres it horizontally on the form.
                pnlActionGroupStuff.Location = new Point((this.Width / 2) - 125, NodeY);
                pnlActionGroupStuff.Name = "pnlActionGroupStuff";
                pnlActionGroupStuff.Text = Node.IsNull() ? "" : Node.GetDisplayText("StuffGroupName");
                pnlActionGroupStuff.Size = new Size(250, 129);
                pnlActionGroupStuff.TabIndex = 0;
                //
                // lblNameG
                //
                lblNameG.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
                lblNameG.AutoSize = true;
                lblNameG.ForeColor = System.Drawing.Color.Black;
                lblNameG.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                lblNameG.Location = new System.Drawing.Point(218, 21);
                lblNameG.Name = "nameLabelG";
                lblNameG.Size = new System.Drawing.Size(29, 13);
                lblNameG.TabIndex = 10;
                lblNameG.Text = "نام  :";
                //
                // lblCodeG
                //
                lblCodeG.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
                lblCodeG.AutoSize = true;
                lblCodeG.ForeColor = System.Drawing.Color.Black;
                lblCodeG.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                lblCodeG.Location = new System.Drawing.Point(218, 48);
                lblCodeG.Name = "codeLabelG";
                lblCodeG.Size = new System.Drawing.Size(25, 13);
                lblCodeG.TabIndex = 9;
                lblCodeG.Text = "کد :";
                //
                // txtCodeGroupStuff
                //
                txtCodeGroupStuff.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
                txtCodeGroupStuff.Location = new System.Drawing.Point(3, 45);
                txtCodeGroupStuff.Name = "txtCodeGroupStuff";
                txtCodeGroupStuff.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                txtCodeGroupStuff.Size = new System.Drawing.Size(209, 20);
                txtCodeGroupStuff.TabIndex = 2;
                txtCodeGroupStuff.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                //
                // txtNameGroupStuff
                //
                txtNameGroupStuff.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
                txtNameGroupStuff.Location = new System.Drawing.Point(3, 19);
                txtNameGroupStuff.Name = "txtNameGroupStuff";
                txtNameGroupStuff.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                txtNameGroupStuff.Size = new System.Drawing.Size(209, 20);
                txtNameGroupStuff.TabIndex = 1;
                txtNameGroupStuff.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                //
                // btnSaveGroupStuff
                //
                btnSaveGroupStuff.ImageOptions.Image = Resources.saveas16;
                btnSaveGroupStuff.Location = new System.Drawing.Point(12, 102);
                btnSaveGroupStuff.Name = "btnSaveGroupStuff";
                btnSaveGroupStuff.Size = new System.Drawing.Size(75, 23);
                btnSaveGroupStuff.TabIndex = 5;
                btnSaveGroupStuff.Text = "ذخیره";
                btnSaveGroupStuff.Click += BtnSaveGroupStuff_Click;
                //
                // btnCancelGroupStuff
                //

                btnCancelGroupStuff.ImageOptions.Image = Resources.undo16;
                btnCancelGroupStuff.Location = new System.Drawing.Point(137, 102);
                btnCancelGroupStuff.Name = "btnCancelGroupStuff";
                btnCancelGroupStuff.Size = new System.Drawing.Size(75, 23);
                btnCancelGroupStuff.TabIndex = 6;
                btnCancelGroupStuff.Text = "انصراف";
                btnCancelGroupStuff.Click += BtnCancelGroupStuff_Click;
                // The panel is added to the form itself, not to the tree. SetChildIndex 0 brings
                // it to the front, so it is drawn over the tree.
                this.Controls.Add(pnlActionGroupStuff);
                pnlActionGroupStuff.ResumeLayout(false);
                pnlActionGroupStuff.PerformLayout();
                this.Controls.SetChildIndex(pnlActionGroupStuff, 0);
                // In edit mode the boxes are filled from the node's Name and Code. In new mode
                // they stay empty.
                if (IsEditGroup)
                {
                    txtNameGroupStuff.Text = Node.GetValue("Name").ToString();
                    txtCodeGroupStuff.Text = Node.GetValue("Code").ToString();
                }
                this.Invalidate();
            }
            catch (Exception exc)
            {
                rdsMessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void BtnCancelGroupStuff_Click(object sender, EventArgs e)
        {
            try
            {
                // Disposing the panel also removes it from the form's controls. If no panel is
                // open, nothing happens.
                if (this.Controls.Find("pnlActionGroupStuff", true).Count() > 0)
                    this.Controls.Find("pnlActionGroupStuff", true)[0].Dispose();
            }
            catch (Exception exc)
            {
                rdsMessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnSaveGroupStuff_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.Controls.Find("pnlActionGroupStuff", true).Count() > 0)
                {
                    // The text boxes are looked up by name inside the panel, because they exist
                    // only as locals of ShowActionGroupStuff.
                    var txtName = (this.Controls.Find("pnlActionGroupStuff", true)[0] as rdsGroupControl).Controls.Find("txtNameGroupStuff", false)[0] as TextBox;
                    var txtCode = (this.Controls.Find("pnlActionGroupStuff", true)[0] as rdsGroupControl).Controls.Find("txtCodeGroupStuff", false)[0] as TextBox;
                    if (txtName.Text.IsNullOrEmpty() || txtCode.Text.IsNullOrEmpty())
                        throw new Exception("نام/کد وارد نشده است.");
                    // Only a plain TreeListNode counts as focused. In any other case Node is null
                    // and the group is saved at root level.
                    var Node = !treeLocation.FocusedNode.IsNull() && treeLocation.FocusedNode.GetType() == typeof(TreeListNode) ? treeLocation.FocusedNode : null;
                    if (!Node.IsNull() && Node.Level >= 1)
                    {
                        var node = FindParentNodeByLevel(Node, 1);
                    }
                    // An edit updates the focused node's own record and keeps its current parent.
                    // An add makes the focused node the parent of the new record.
                    TransactionManager.BeginTransaction();
                    // "-1" marks a new record. An empty parent ID saves the group at root level,
                    // which happens when no plain node is focused or when a root group is edited.
                    objAssetManager.SaveLocation(IsEditGroup ? Node.GetValue("ID").ToString() : "-1", txtName.Text, txtCode.Text, Node.IsNull() ? "" : IsEditGroup ? (Node.ParentNode.IsNull() ? "" : Node.ParentNode.GetValue("ID").ToString()) : Node.GetValue("ID").ToString());
                    TransactionManager.EndTransaction();
                    // The panel is closed only after the commit, so a failed save leaves it open
                    // with the typed values still in it.
                    this.Controls.Find("pnlActionGroupStuff", true)[0].Dispose();
                    treeLocation.DataSource = objAssetManager.GetLocationTree();
                    treeLocation.ForceInitialize();
                    // After the reload, focus goes to the first root when no node was used;
                    // otherwise the same group is found by ID. After an add, that group is the new
                    // record's parent, so expanding it shows the new child.
                    if (Node.IsNull())
                        treeLocation.FocusedNode = treeLocation.Nodes.FirstNode;
                    else
                        treeLocation.FocusedNode = treeLocation.FindNodeByFieldValue("ID", Node.GetValue("ID"));
                    treeLocation.FocusedNode.Expand();
                }
            }
            catch (Exception exc)
            {
                TransactionManager.RollBackTransaction();
                rdsMessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Walks up ParentNode links until it reaches the requested level. For example, a node at
        /// level 3 asked for level 1 climbs to its parent at level 2, then to that node's parent at
        /// level 1, and returns it. Returns null for a level of 0 or less, and for any root node.
        /// </summary>
        private TreeListNode FindParentNodeByLevel(TreeListNode Node, int level)
        {
            try
            {
                if (level <= 0 || Node.ParentNode.IsNull())
                    return null;
                else if (Node.Level == level)
                    return Node;
                else
                    return FindParentNodeByLevel(Node.ParentNode, level);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// In-cell counterpart of the context menu's New item, following the same rules about focus
        /// and an empty tree.
        /// </summary>
        private void repoNew_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                var Node = treeLocation.FocusedNode;
                IsEditGroup = false;
                if (Node.IsNull() && treeLocation.AllNodesCount == 0)
                    ShowActionGroupStuff(null);
                else if (!Node.IsNull())
                    ShowActionGroupStuff(Node);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// In-cell counterpart of the context menu's Edit item, with the same exact-type check.
        /// </summary>
        private void repoEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                var Node = treeLocation.FocusedNode;
                IsEditGroup = true;
                if (!Node.IsNull() && Node.GetType().Name == "TreeListNode")
                    ShowActionGroupStuff(Node);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// In-cell counterpart of the context menu's Delete item: the same two confirmations, the
        /// same reload and parent refocus, and the same mapping of reference-conflict messages.
        /// </summary>
        private void repoDelete_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                var Node = treeLocation.FocusedNode;
                if (!Node.IsNull() && Node.GetType().Name == "TreeListNode")
                {
                    if (Node.HasChildren && rdsMessageBox.Show("گروه انتخابی دارای زیرشاخه می باشد، \n آیا از حذف آن با تمام زیرشاخه های آن مطمئن هستید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        objAssetManager.DeleteLocationHasChildrenByID(Node.GetValue("ID").ToInt32());
                    }
                    else if (rdsMessageBox.Show("گروه انتخابی حذف گردد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        objAssetManager.DeleteLocationByID(Node.GetValue("ID").ToInt32());

                    }
                    treeLocation.DataSource = objAssetManager.GetLocationTree();
                    treeLocation.ForceInitialize();
                    if (treeLocation.Nodes.Count > 0 && !Node.ParentNode.IsNull())
                    {
                        treeLocation.FocusedNode = treeLocation.FindNodeByFieldValue("ID", Node.ParentNode.GetValue("ID"));
                        treeLocation.FocusedNode.Expand();
                    }
                }
            }
            catch (Exception exc)
            {
                rdsMessageBox.Show(exc.Message.Contains("The DELETE statement conflicted with the REFERENCE") ? "ابتدا آیتم های تعریف شده به عنوان اموال پلاک شده و دسترسی کاربران  را حذف کنید" : exc.Message, "Error", MessageBoxButtons.OK,
                   MessageBoxIcon.Error);
            }
        }

        private void repoExcel_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                var Node = treeLocation.FocusedNode;
                OpenFileDialog choofdlog = new OpenFileDialog();
                choofdlog.Title = "Open File";
                choofdlog.Filter = "Excel Files|*.xls;*.xlsx";
                if (choofdlog.ShowDialog() == DialogResult.OK)
                {
                    // Imports the rows as children of the focused node. The last argument pairs
                    // ParentID with that node's ID; for ID 12 it is "ParentID|12". Code must be
                    // unique and is required, and Name is required.
                    string result = objAssetManager.ImportExcel(choofdlog.FileName, "Location", new DataColumn[] {new DataColumn("Code", typeof(string)){ Unique=true,AllowDBNull=false,Caption="Code"  },
                                    new DataColumn("Name", typeof(string)){AllowDBNull=false,Caption="Name"  } },
                                   "ID", "ParentID|"+Node.GetValue("ID").ToString());
                    rdsMessageBox.Show(result, "نتیجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reloads the tree the same way Location_Load does, so only the first root is
                    // expanded again afterwards.
                    treeLocation.KeyFieldName = "ID";
                    treeLocation.DataSource = objAssetManager.GetLocationTree();
                    treeLocation.ForceInitialize();
                    if (treeLocation.Nodes.Count > 0)
                        treeLocation.Nodes[0].Expand();
                    treeLocation.BestFitColumns();
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        private void treeLstLocation_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            try
            {
                // The focused node is skipped so that the designer's selected-row colour still
                // shows. Nodes of derived types are skipped too.
                if (e.Node.Focused || e.Node.GetType() != typeof(TreeListNode)) return;
                var Colors = new Color[] { Color.Snow, Color.Ivory, Color.AliceBlue, Color.Cornsilk, Color.Wheat, Color.Azure, Color.MistyRose, Color.AntiqueWhite, Color.Honeydew }; ;
                // Colours rows by depth: level 0 gets Snow, level 8 gets Honeydew, and level 9 or
                // deeper gets Gray.
                e.Appearance.BackColor = e.Node.Level >= Colors.Count() ? Color.Gray : Colors[e.Node.Level];
                // Chooses white or black text by the back colour's brightness. The nine listed
                // colours are all light, and Gray (128,128,128) has a brightness of 128/255, about
                // 0.502, so every cell drawn here gets black text.
                if (e.Appearance.BackColor.GetBrightness() < 0.5)
                { e.Appearance.ForeColor = System.Drawing.Color.White; }
                else
                { e.Appearance.ForeColor = System.Drawing.Color.Black; }
            }
            catch (Exception exc)
            {
                rdsMessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
