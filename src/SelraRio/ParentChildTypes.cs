/*
 * Lists and maintains the items of one property, each tied to a single item of that property's
 * parent property, which the user picks in cmbParent. The grid always shows the chosen parent's
 * items, narrowed by txtFilter, and is rebuilt whenever the parent, the filter or the data
 * changes. Every action-strip button goes through btn_Click, which checks the user's permission by
 * button name and then switches on that name. NewMode, EditMode and DefaultMode lock either the
 * grid side or the detail side and set EditBool and SuperEditBool, which btnSave reads to decide
 * between insert and update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model.View;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio
{
    /// <summary>
    /// The items of a property in a one-to-one relation (the 1:1 twin of ParentChildTypesN_N):
    /// each item belongs to one item of the parent property. Pick the parent item, then define,
    /// edit and delete its items; btnSuperEdit edits an item that goods already use.
    /// </summary>
    public partial class ParentChildTypes : DevExpress.XtraEditors.XtraForm
    {
        private readonly TypesManager objTypes = new TypesManager();
        /// <summary>
        /// The property whose items are edited here; its parent property is looked up from it when
        /// the form loads.
        /// </summary>
        private readonly int PropertyID;
        List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// True only between btnEdit and the end of the edit, so btnSave updates the selected row
        /// instead of inserting a new one.
        /// </summary>
        private bool EditBool;
        /// <summary>
        /// Set only by btnSuperEdit_Click and passed to SaveTypes on update; NewMode and
        /// DefaultMode clear it.
        /// </summary>
        private bool SuperEditBool;

        public ParentChildTypes(int propertyID)
        {
            InitializeComponent();
            PropertyID = propertyID;
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Text = "";
        }

        private void ParentChildTypes_Load(object sender, EventArgs e)
        {
            try
            {
                // Starts with the grid and combo enabled and the detail fields locked, before any
                // data is bound.
                DefaultMode();
                var prop = GoodPropertyManager.GetPropertiesByID(PropertyID);
                if (prop != null)
                    Text = prop.Name;
                var parentProp = GoodPropertyManager.GetParentProp(PropertyID);
                // When the property has no parent property the combo gets an empty table, so no
                // parent can be picked and btnNew always refuses.
                cmbParent.Properties.DataSource = parentProp == null ? new DataTable() : objTypes.GetTypesByPropID(parentProp.ID.ToString());
                cmbParent.Properties.DisplayMember = "Name";
                cmbParent.Properties.ValueMember = "ID";
                if (parentProp != null)
                    lblParent.Text = parentProp.Name + " :";
                // btn_Click and btnSuperEdit_Click check against this list, so it must be loaded
                // before the user can press a button.
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset on every click and set true on each refusal or exception, so the button
                // strip sees only the outcome of this click.
                btnActions.Cancel = false;
                var btn = (SimpleButton)sender;
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnActions.Cancel = true;
                    return;
                }
                switch (btn.Name)
                {
                    case "btnNew":
                        // A new item is linked to the chosen parent on save, so it can't be
                        // started without one.
                        if (cmbParent.EditValue == null)
                        {
                            rdsMessageBox.Show("ابتدا " + lblParent.Text.TrimEnd(' ', ':') + " را انتخاب کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            btnActions.Cancel = true;
                            return;
                        }
                        ClearTexts();
                        NewMode();
                        break;
                    case "btnEdit":
                        // Editing works only on exactly one selected row; with none or several the
                        // click is cancelled.
                        if (GridTypes.SelectedRows.Count != 1)
                        {
                            btnActions.Cancel = true;
                            return;
                        }
                        EditMode();
                        break;
                    case "btnSave":
                        if (txtName.Text.Trim() == "")
                        {
                            rdsMessageBox.Show("نام وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            btnActions.Cancel = true;
                            return;
                        }
                        // The combo is disabled in new and edit mode, so this is still the parent
                        // that was chosen when the action began.
                        string parentID = cmbParent.EditValue.ToString();
                        if (!EditBool)
                        {
                            // Inserts with ID "-1", takes the first element of the returned array
                            // as the new item's ID, then links that item to the parent.
                            string newID = objTypes.SaveTypes("-1", txtCode.Text.Trim(), txtName.Text.Trim(), txtNameEng.Text.Trim(), PropertyID.ToString(), true, false)[0];
                            objTypes.SaveLink(parentID, newID, PropertyID.ToString());
                        }
                        else
                        {
                            // The row selected when btnEdit was pressed; the grid is disabled
                            // during the edit, so the selection can't have moved.
                            string ID = GridTypes.SelectedRows[0].Cells["ID"].Value.ToString();
                            var result = objTypes.SaveTypes(ID, txtCode.Text.Trim(), txtName.Text.Trim(), txtNameEng.Text.Trim(), PropertyID.ToString(), true, false,
                                EditBool: true, ChkTransaction: true, SuperEditBool: SuperEditBool);
                            // A non-empty second element means the item was not updated because
                            // goods use it; the link is then left as it was, but the form still
                            // refreshes and returns to default mode.
                            if (result.Length > 1 && result[1] != "")
                                rdsMessageBox.Show("این آیتم در کالاها استفاده شده است و ویرایش نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            else
                                objTypes.SaveLink(parentID, ID, PropertyID.ToString(), true);
                        }
                        // Clears TypesManager's static lists after every save or delete, so they
                        // no longer hold the state from before the change.
                        TypesManager.TypesAllList = null;
                        TypesManager.TypesList = null;
                        FillGrid();
                        // Comes after FillGrid, which clears the text boxes, so the detail fields
                        // end up locked and filled from the selected row.
                        DefaultMode();
                        break;
                    case "btnDelete":
                        if (GridTypes.SelectedRows.Count != 1)
                            return;
                        string typesID = GridTypes.SelectedRows[0].Cells["ID"].Value.ToString();
                        // The item's link to the current parent is deleted first, then the item
                        // itself.
                        objTypes.DeleteLink(cmbParent.EditValue.ToString(), typesID);
                        objTypes.DeleteTypes(typesID);
                        TypesManager.TypesAllList = null;
                        TypesManager.TypesList = null;
                        FillGrid();
                        break;
                    case "btnCancel":
                        DefaultMode();
                        FillGrid();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure cancels the action, so the button strip does not treat it as
                // completed.
                btnActions.Cancel = true;
                HandleException.GetError(ex);
            }
        }

        /// <summary>Edits an item even when goods already use it.</summary>
        private void btnSuperEdit_Click(object sender, EventArgs e)
        {
            if (!General.Instance.GetButtonPermission(lstButtonPermission, btnSuperEdit.Name))
            {
                rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Goes through btn_Click, so the btnEdit permission and the single-row check also
            // apply.
            btnActions.btnEdit.PerformClick();
            // Set after the click because EditMode leaves this flag alone: it is true only if edit
            // mode was actually entered, and false if the edit was refused from default mode.
            SuperEditBool = EditBool;
        }

        private void NewMode()
        {
            grpDetail.Enabled = true;
            // Locks the parent combo and the grid, so the parent and selection can't change until
            // save or cancel.
            GridTypes.Enabled = cmbParent.Enabled = false;
            EditBool = false;
            SuperEditBool = false;
        }

        private void DefaultMode()
        {
            GridTypes.Enabled = cmbParent.Enabled = true;
            grpDetail.Enabled = false;
            EditBool = false;
            SuperEditBool = false;
        }

        private void EditMode()
        {
            // Unlike NewMode, this leaves SuperEditBool as it is, so btnSuperEdit_Click can set it
            // right after entering edit mode.
            GridTypes.Enabled = cmbParent.Enabled = false;
            grpDetail.Enabled = true;
            EditBool = true;
        }

        /// <summary>The items under the chosen parent item.</summary>
        private void FillGrid()
        {
            try
            {
                ClearTexts();
                // With no parent picked, the grid is bound to an empty table with no columns,
                // which is why the header lines below check Contains first.
                GridTypes.DataSource = cmbParent.EditValue == null
                    ? new DataTable()
                    : TypesManager.GetTypesByParentChildID_Filter(cmbParent.EditValue.ToInt32(), PropertyID, txtFilter.Text);
                // Hides every column except Code, Name and NameEng, including ID, which the button
                // handlers still read from the cells.
                foreach (DataGridViewColumn col in GridTypes.Columns)
                    col.Visible = col.Name == "Code" || col.Name == "Name" || col.Name == "NameEng";
                if (GridTypes.Columns.Contains("Code")) GridTypes.Columns["Code"].HeaderText = "کد";
                if (GridTypes.Columns.Contains("Name")) GridTypes.Columns["Name"].HeaderText = "نام ويژگی";
                if (GridTypes.Columns.Contains("NameEng")) GridTypes.Columns["NameEng"].HeaderText = "نام انگليسي ويژگی";
                // Refills the detail fields from the selected row after rebinding; if there isn't
                // exactly one selected row they stay empty.
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void ClearTexts()
        {
            txtCode.Text = "";
            txtName.Text = "";
            txtNameEng.Text = "";
        }

        private void FillTexts()
        {
            // With no selected row or more than one, the fields keep whatever they held, which is
            // empty after ClearTexts.
            if (GridTypes.SelectedRows.Count != 1)
                return;
            txtCode.Text = GridTypes.SelectedRows[0].Cells["Code"].Value.ToString();
            txtName.Text = GridTypes.SelectedRows[0].Cells["Name"].Value.ToString();
            txtNameEng.Text = GridTypes.SelectedRows[0].Cells["NameEng"].Value.ToString();
        }

        private void GridTypes_SelectionChanged(object sender, EventArgs e)
        {
            // While the detail group is enabled (new or edit mode), a selection change does not
            // overwrite what the user is typing.
            if (!grpDetail.Enabled)
                FillTexts();
        }

        private void cmbParent_EditValueChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            FillGrid();
        }
    }
}
