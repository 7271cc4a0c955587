/*
 * Manages the list of types kept for one feature, which is chosen by the enum passed to the
 * constructor. The enum's name is stored once and passed to every manager call, so each feature
 * keeps its own list. Load reads the user's button permissions and binds the property lookup.
 * FillGrid reloads both grids. Every button checks permission and a single selected row, calls the
 * manager, then reruns FillGrid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Model.View;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Enum;
using Utility;

namespace SelraRio.PackingUI
{
    /// <summary>
    /// The types (items of a property) that do not have a feature (assembly, ...): pick a
    /// property, add its types to the list, remove them, or switch the feature back on for one.
    /// </summary>
    public partial class TypesHaveNotFeature : DevExpress.XtraEditors.XtraForm
    {
        private readonly TypesHaveNotFeatureManager objTypesHaveNotFeature = new TypesHaveNotFeatureManager();
        private readonly string FeatureFormName;
        /// <summary>
        /// This is filled in Load and read by HasPermission, so the buttons depend on Load having
        /// run first.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// FillGrid keeps this in step with GridTypesHaveNotFeature and passes it to the types
        /// query as the rows already listed.
        /// </summary>
        List<TypesHaveNotFeatureManager.clsTypesHaveNotFeatureGrid> lstTypesHaveNotFeature = new List<TypesHaveNotFeatureManager.clsTypesHaveNotFeatureGrid>();

        public TypesHaveNotFeature(enumTypesHaveNotFeature feature)
        {
            InitializeComponent();
            FeatureFormName = feature.ToString();
        }

        private void TypesHaveNotFeature_Load(object sender, EventArgs e)
        {
            try
            {
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
                cmbProperty.Properties.DataSource = GoodPropertyManager.PropertyList;
                cmbProperty.Properties.DisplayMember = "Name";
                cmbProperty.Properties.ValueMember = "ID";
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Runs on every property change, every keystroke in txtFilter and after each action,
        /// reloading both grids from the manager each time.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                lstTypesHaveNotFeature = objTypesHaveNotFeature.GetAllTypesHaveNotFeatureList(FeatureFormName, txtFilter.Text);
                GridTypesHaveNotFeature.DataSource = lstTypesHaveNotFeature;
                // The columns are looked up by name, so the list element must expose ID, TypesID,
                // Code, Name, NameEng and IsActiveFeature; if one is missing, an exception is
                // thrown and goes to the catch below.
                GridTypesHaveNotFeature.Columns["ID"].Visible = false;
                GridTypesHaveNotFeature.Columns["TypesID"].Visible = false;
                GridTypesHaveNotFeature.Columns["Code"].HeaderText = "کد";
                GridTypesHaveNotFeature.Columns["Name"].HeaderText = "نام";
                GridTypesHaveNotFeature.Columns["NameEng"].HeaderText = "نام لاتین";
                GridTypesHaveNotFeature.Columns["IsActiveFeature"].HeaderText = "فعال";
                // With no property selected, GridTypes gets an empty DataTable. Otherwise it gets
                // that property's types, filtered by the same text, with the current list passed
                // along.
                GridTypes.DataSource = cmbProperty.EditValue == null
                    ? new DataTable()
                    : TypesManager.GetTypesHaveNotFeatureByPropID_Filter(cmbProperty.EditValue.ToString(), txtFilter.Text, lstTypesHaveNotFeature);
                // Only Code, Name and NameEng stay visible, whatever the query returns; the
                // Contains checks cover the empty table, which has none of them.
                foreach (DataGridViewColumn col in GridTypes.Columns)
                    col.Visible = col.Name == "Code" || col.Name == "Name" || col.Name == "NameEng";
                if (GridTypes.Columns.Contains("Code")) GridTypes.Columns["Code"].HeaderText = "کد";
                if (GridTypes.Columns.Contains("Name")) GridTypes.Columns["Name"].HeaderText = "نام";
                if (GridTypes.Columns.Contains("NameEng")) GridTypes.Columns["NameEng"].HeaderText = "نام لاتین";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Looks up the button's Name in the loaded permissions and shows a warning when it is not
        /// allowed, so callers only need to return on false.
        /// </summary>
        private bool HasPermission(Control btn)
        {
            if (General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                return true;
            rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>Adds the chosen type to the list with its feature off.</summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (!HasPermission(btnNew))
                    return;
                // MultiSelect is off, so a count other than one means no row is chosen.
                if (GridTypes.SelectedRows.Count != 1)
                {
                    rdsMessageBox.Show("سطری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // false.ToString() sends the text "False" as the flag, and the ID cell of
                // GridTypes is sent as the type.
                objTypesHaveNotFeature.InsertTypesHaveNotFeature(GridTypes.SelectedRows[0].Cells["ID"].Value.ToString(), FeatureFormName, false.ToString());
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>Switches the feature of the chosen row on or off.</summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (!HasPermission(btnEdit) || GridTypesHaveNotFeature.SelectedRows.Count != 1)
                    return;
                // The bound item is the list element itself, so ID and IsActiveFeature are read
                // directly, and the negated flag is written back.
                var row = (TypesHaveNotFeatureManager.clsTypesHaveNotFeatureGrid)GridTypesHaveNotFeature.SelectedRows[0].DataBoundItem;
                objTypesHaveNotFeature.UpdateIsActiveFeature(row.ID, !row.IsActiveFeature);
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (!HasPermission(btnDelete) || GridTypesHaveNotFeature.SelectedRows.Count != 1)
                    return;
                // No (Button2) is the default, so pressing Enter alone does not delete.
                if (rdsMessageBox.Show("آیا از حذف اطمینان دارید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;
                objTypesHaveNotFeature.DeleteTypesHaveNotFeatureByID(GridTypesHaveNotFeature.SelectedRows[0].Cells["ID"].Value.ToString());
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Any change of property reruns FillGrid, so both grids follow the selection at once.
        /// </summary>
        private void cmbProperty_EditValueChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            FillGrid();
        }
    }
}
