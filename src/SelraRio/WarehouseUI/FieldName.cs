/*
 * Shows field-name records in a grid and lets a user add or edit one through a detail panel
 * holding form-type, subject, name and language inputs. Load fills the form-type combo, which
 * drives the subject combo, then reads the current user's button permissions and fills the grid.
 * Every action-bar button goes to btn_Click, which checks permission by button name and then
 * switches on that name. The mode methods keep either the grid or the detail panel enabled, never
 * both. Saves and Visible toggles write through objWarehouse and then set
 * SubjectManager.AllListFormSubjectsFieldName to null.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using Model.View;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class FieldName : RibbonForm
    {

        /// <summary>
        /// Filled in FieldName_Load and looked up by button name on every btn_Click.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;
        WarehouseInOutManager objWarehouse = new WarehouseInOutManager();
        public FieldName()
        {
            InitializeComponent();
            // The Print handler stays wired in the designer, but the button is hidden and
            // btn_Click has no case for it.
            btnAction.btnPrint.Visible = false;
            btnAction.btnPrint.Text = "";
        }

        private void FieldName_Load(object sender, EventArgs e)
        {
            try
            {
                FillCmbFormType();
                // Called directly so the subject combo is filled for whatever form type is
                // selected after binding, whether or not binding raised the event.
                cmbFormType_SelectedIndexChanged(sender, e);
                // Loaded before DefaultMode and FillGrid, so permissions are in place before the
                // user can press a button.
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
                DefaultMode();
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Has the same effect as EditMode; the two differ only in that the btnNew case clears
        /// txtName first.
        /// </summary>
        private void NewMode()
        {
            try
            {
                grpDetail.Enabled = true;
                grdBaseData.Enabled = false;

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        private void DefaultMode()
        {
            try
            {
                grdBaseData.Enabled = true;
                grpDetail.Enabled = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        private void EditMode()
        {
            try
            {
                grdBaseData.Enabled = false;
                grpDetail.Enabled = true;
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
                // Reset on each click and set to true only on a denied permission, so a true left
                // from an earlier denial does not carry into this click.
                btnAction.Cancel = false;
                SimpleButton btn = (SimpleButton)sender;
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    btnAction.Cancel = true;
                    return;
                }
                // Cases match the designer's button Name values; any other name, such as btnPrint,
                // does nothing.
                switch (btn.Name)
                {
                    case "btnNew":
                        txtName.Text = string.Empty;
                        NewMode();
                        txtName.Focus();
                        break;
                    case "btnEdit":
                        EditMode();
                        txtName.Focus();
                        break;
                    case "btnSave":
                        if (ValidateForm())
                        {
                            // Sends the selected type and subject IDs, the typed name, and the
                            // selected language, or an empty string when no language is chosen.
                            objWarehouse.SaveFieldName(cmbFormType.SelectedValue.ToInt32(), cmbFormSubjects.SelectedValue.ToInt32(), txtName.Text, (!cmbLanguage.SelectedItem.IsNullOrEmpty()) ? cmbLanguage.SelectedItem.ToString() : "");
                            FillGrid();
                            SubjectManager.AllListFormSubjectsFieldName = null;
                        }
                        // Runs even when validation fails, so a rejected save also returns the
                        // form to default mode with the detail panel disabled.
                        DefaultMode();
                        break;
                    case "btnDelete":
                        // Deletion is always refused, whatever row is focused.
                        rdsMessageBox.Show("امکان حذف وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        break;
                    case "btnCancel":
                        DefaultMode();
                        break;
                    case "btnExcel":
                        SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
                        SaveFileDialog1.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls";
                        SaveFileDialog1.RestoreDirectory = true;
                        // FilterIndex is 1-based and follows the filter order: 1 is xlsx, 2 is
                        // xls.
                        if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
                            if (SaveFileDialog1.FileName != "")
                                switch (SaveFileDialog1.FilterIndex)
                                {
                                    case 1:
                                        grdViewBaseData.ExportToXlsx(SaveFileDialog1.FileName);
                                        break;
                                    case 2:
                                        grdViewBaseData.ExportToXls(SaveFileDialog1.FileName);
                                        break;
                                }
                        break;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Checks run in order (form type, subject, name), and only the first failure is reported.
        /// The name check compares with an exact empty string, so a name of only spaces passes.
        /// </summary>
        bool ValidateForm()
        {
            try
            {
                if (cmbFormType.SelectedIndex == -1)
                {
                    rdsMessageBox.Show("نوع فرم انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return false;
                }
                if (cmbFormSubjects.SelectedIndex == -1)
                {
                    rdsMessageBox.Show("عنوان انتخاب نشده است ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return false;
                }
                if (txtName.Text == "")
                {
                    rdsMessageBox.Show("نام وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The data must contain every column named below, or the indexer returns null and the
        /// lookup throws. ID, FieldName and FormTypeID are hidden but still read by the row-focus
        /// and cell-change handlers.
        /// </summary>
        void FillGrid()
        {
            try
            {
                grdBaseData.DataSource = objWarehouse.GetWarehouseSubject();
 
                grdViewBaseData.Columns["ID"].Visible = false;
                grdViewBaseData.Columns["FieldName"].Visible = false;
                grdViewBaseData.Columns["FormTypeID"].Visible = false;
                grdViewBaseData.Columns["FormTypeName"].Caption = "نوع فرم";
                grdViewBaseData.Columns["SubjectName"].Caption = "عنوان";
                grdViewBaseData.Columns["Name"].Caption = "نام";
                grdViewBaseData.Columns["InputLanguage"].Caption = "زبان تایپ";
                grdViewBaseData.Columns["Visible"].Caption = "نمایش";

                foreach (GridColumn item in grdViewBaseData.Columns)
                {
                    // All columns are locked, and Visible is then reopened as the only editable
                    // column.
                    item.OptionsColumn.AllowEdit = false;
                    if (item.FieldName == "Visible")
                    {
                        item.OptionsColumn.AllowEdit = true;
                    }
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// If GetFormType returns no rows, the combo stays unbound with SelectedIndex -1, so no
        /// subjects load and ValidateForm rejects any save.
        /// </summary>
        private void FillCmbFormType()
        {
            DataTable dt = objWarehouse.GetFormType();
            if (dt.Rows.Count > 0)
            {
                cmbFormType.ValueMember = "FormTypeID";
                cmbFormType.DisplayMember = "FormTypeName";
                cmbFormType.DataSource = dt;
            }
        }

        /// <summary>
        /// Also runs when grdViewBaseData_FocusedRowChanged sets SelectedValue, reloading subjects
        /// for that type before the subject is selected.
        /// </summary>
        private void cmbFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbFormType.SelectedIndex != -1)
                {
                    FillCmbFormSubjects(cmbFormType.SelectedValue.ToInt32());
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        void FillCmbFormSubjects(int FormTypeID)
        {
            try
            {
                DataTable dt2 = new DataTable();
                // Builds a filter string, for example "FormTypeID=3" for type 3.
                DataTable dt = objWarehouse.GetFormSubjectsByWhereClause("FormTypeID=" + FormTypeID);
                cmbFormSubjects.DataSource = dt;
                cmbFormSubjects.ValueMember = "FormSubjectID";
                cmbFormSubjects.DisplayMember = "SubjectName";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The form type is set before the subject so the subject combo already holds that type's
        /// subjects when its SelectedValue is assigned. The hidden FieldName column supplies the
        /// subject ID.
        /// </summary>
        private void grdViewBaseData_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (grdViewBaseData.SelectedRowsCount > 0)
            {
                cmbFormType.SelectedValue = grdViewBaseData.GetFocusedRowCellValue("FormTypeID").ToString();
                cmbFormSubjects.SelectedValue = grdViewBaseData.GetFocusedRowCellValue("FieldName").ToInt32();
                txtName.Text = grdViewBaseData.GetFocusedRowCellValue("Name").ToString();
                string language = grdViewBaseData.GetFocusedRowCellValue("InputLanguage").ToString();
                // An empty InputLanguage clears the selection; otherwise the item matching the
                // stored text is selected.
                if (language.IsNullOrEmpty())
                {
                    cmbLanguage.SelectedIndex = -1;
                }
                else
                {
                    cmbLanguage.SelectedItem = language;
                }
            }
        }

        private void grdViewBaseData_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // Only a Visible edit on a row handle other than -1, with a value that is neither
                // null nor DBNull, is written. The row is identified by its hidden ID.
                if (e.RowHandle != -1)
                    if (e.Column.FieldName == "Visible")
                        if (!grdViewBaseData.GetRowCellValue(e.RowHandle, "Visible").IsNullOrDBNull())
                        {
                            objWarehouse.UpdateVisibleFieldName(grdViewBaseData.GetRowCellValue(e.RowHandle, "ID").ToString(), grdViewBaseData.GetRowCellValue(e.RowHandle, "Visible").ToBoolean());

                            // Cleared after each successful Visible write, the same as after a
                            // save.
                            SubjectManager.AllListFormSubjectsFieldName = null;
                        }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }

        private void grdViewBaseData_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Flips the stored Visible value directly. Null, DBNull or false becomes true; true
            // becomes false. grdViewBaseData_CellValueChanged then reads back and saves that
            // flipped value.
            if (e.Column.FieldName == "Visible")
            {
                grdViewBaseData.SetRowCellValue(e.RowHandle, "Visible", (!grdViewBaseData.GetRowCellValue(e.RowHandle, "Visible").IsNullOrDBNull() && grdViewBaseData.GetRowCellValue(e.RowHandle, "Visible").ToBoolean()) ? false : true);
            }
        }

    }
}
