/*
 * Lists, adds, edits and deletes the counties of the one province chosen in cmbState. Load fills
 * the province lookup, and each change of the chosen province rebuilds the grid with that
 * province's counties, filtered by txtFilter. btn_Click runs each action-bar command after a
 * permission check and uses EditBool from NewMode or EditMode to decide between adding and
 * updating. The mode methods lock both the grid and the province lookup while the detail group is
 * open, so Save writes to the province whose counties were shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using SelraRio.BusinessLogic;
using Model.Table.StateCountyCityAndCity;
using Model.View;
using SharedLibrary;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>The counties of a province (State.cs's twin one level down); City.cs lists their cities.</summary>
    public partial class CountyCity : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Loaded last in Load and checked by btn_Click on every press.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission;
        private StateManager objState = new StateManager();
        private CountyCityManager objCountyCity = new CountyCityManager();
        /// <summary>
        /// Set to false by NewMode and to true by EditMode; Save reads it to choose between the
        /// focused row's ID and null.
        /// </summary>
        bool EditBool;

        public CountyCity()
        {
            InitializeComponent();
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Text = "";
        }

        private void CountyCity_Load(object sender, EventArgs e)
        {
            // No province is chosen yet, so FillGrid is not called here; the grid first fills when
            // cmbState's value changes.
            DefaultMode();
            FillStateCmb();
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
        }

        private void FillStateCmb()
        {
            try
            {
                // Provinces are sorted by name. PopulateColumns builds the columns from the item
                // type's properties, and the columns are hidden by index, with the name taken as
                // the second of three, so any change in property order changes which columns show.
                cmbState.Properties.DataSource = objState.GetStatesList().OrderBy(ob => ob.State).ToList();
                cmbState.Properties.DisplayMember = "State";
                cmbState.Properties.ValueMember = "ID";
                cmbState.Properties.PopulateColumns();
                cmbState.Properties.Columns[0].Visible = false;
                cmbState.Properties.Columns[1].Caption = "نام استان";
                cmbState.Properties.Columns[2].Visible = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void FillGrid()
        {
            try
            {
                ClearTexts();
                // With no province chosen, the method stops after clearing the editors and leaves
                // the grid's DataSource as it was.
                if (cmbState.EditValue == null)
                    return;
                string filter = txtFilter.Text.ToUpper();
                // The cast requires the lookup's value to be a boxed int. A county matches when
                // either name contains the upper-cased filter. Each name is checked for null
                // first, so a county with both names null is dropped even under an empty filter.
                // For example, the filter "TEH" keeps a county whose Latin name is "Tehran".
                grdCountyCity.DataSource = objCountyCity.GetCountyCitysListByStateID((int)cmbState.EditValue)
                    .Where(p => (p.CountCity != null && p.CountCity.ToUpper().Contains(filter)) || (p.CountyCityEng != null && p.CountyCityEng.ToUpper().Contains(filter)))
                    .OrderBy(ob => ob.CountCity).ToList();
                // Columns are found by the row type's property names, with CountCity spelt as it
                // stands.
                grdViewCountyCity.Columns["ID"].Visible = false;
                grdViewCountyCity.Columns["StateID"].Visible = false;
                grdViewCountyCity.Columns["CountCity"].Caption = "نام شهرستان";
                grdViewCountyCity.Columns["CountyCityEng"].Caption = "نام لاتین شهرستان";
                grdViewCountyCity.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                FillTexts();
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
                // Reset on each press; a refusal, a failed check or an exception sets it back to
                // true.
                btnActions.Cancel = false;
                SimpleButton sb = (SimpleButton)sender;
                if (General.Instance.GetButtonPermission(lstButtonPermission, sb.Name) == false)
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    btnActions.Cancel = true;
                    return;
                }
                switch (sb.Name)
                {
                    case "btnNew":
                        // A new county needs a province, because Save casts cmbState's value to
                        // int.
                        if (cmbState.EditValue == null)
                        {
                            rdsMessageBox.Show("استان انتخاب نشده است");
                            btnActions.Cancel = true;
                            return;
                        }
                        ClearTexts();
                        NewMode();
                        break;
                    case "btnEdit":
                        if (grdViewCountyCity.FocusedRowObject == null)
                        {
                            btnActions.Cancel = true;
                            return;
                        }
                        EditMode();
                        break;
                    case "btnSave":
                        {
                            // Only the county name is required; an empty Latin name is passed on
                            // as the empty string.
                            if (txtCountyCity.Text == "")
                            {
                                rdsMessageBox.Show("نام شهرستان وارد نشده است");
                                btnActions.Cancel = true;
                                return;
                            }
                            // A null id makes SaveCountyCity add a county to the chosen province.
                            int? id = EditBool ? grdViewCountyCity.GetFocusedRowCellValue("ID").ToInt32() : (int?)null;
                            objCountyCity.SaveCountyCity(id, (int)cmbState.EditValue, txtCountyCity.Text, txtCountyCityEng.Text);
                            // FillGrid reloads the list and refills the editors before DefaultMode
                            // closes the detail group and unlocks the grid and the province
                            // lookup.
                            FillGrid();
                            DefaultMode();
                        }
                        break;
                    case "btnDelete":
                        // With no focused row, Delete does nothing and leaves Cancel false.
                        if (grdViewCountyCity.FocusedRowObject == null)
                            return;
                        objCountyCity.DeleteCountyCityByID(grdViewCountyCity.GetFocusedRowCellValue("ID").ToInt32());
                        FillGrid();
                        break;
                    case "btnCancel":
                        DefaultMode();
                        FillGrid();
                        break;
                    case "btnExcel":
                        {
                            var save = new SaveFileDialog
                            {
                                Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls",
                                RestoreDirectory = true
                            };
                            // Returns when the dialog is dismissed or no file name is given;
                            // FilterIndex 1 is the .xlsx entry, and any other choice writes .xls.
                            if (save.ShowDialog() != DialogResult.OK || save.FileName == "") return;
                            if (save.FilterIndex == 1) grdViewCountyCity.ExportToXlsx(save.FileName);
                            else grdViewCountyCity.ExportToXls(save.FileName);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                btnActions.Cancel = true;
                HandleException.GetError(ex);
            }
        }

        private void NewMode()
        {
            grpDetail.Enabled = true;
            // Locking the province lookup keeps its EditValueChanged handler from rebuilding the
            // grid and clearing the editors during entry.
            grdCountyCity.Enabled = cmbState.Enabled = false;
            EditBool = false;
            // Puts the cursor in the required county name box.
            txtCountyCity.Focus();
        }

        private void DefaultMode()
        {
            grdCountyCity.Enabled = cmbState.Enabled = true;
            grpDetail.Enabled = false;
        }

        private void EditMode()
        {
            grdCountyCity.Enabled = cmbState.Enabled = false;
            grpDetail.Enabled = true;
            EditBool = true;
        }

        private void ClearTexts()
        {
            txtCountyCity.Text = "";
            txtCountyCityEng.Text = "";
        }

        private void FillTexts()
        {
            // The focused row is read as a CountyCityRow; when no row is focused or the row is
            // another type, the editors are left as they are.
            var row = grdViewCountyCity.FocusedRowObject as CountyCityRow;
            if (row == null)
                return;
            txtCountyCity.Text = row.CountCity;
            // A null Latin name is shown as an empty box.
            txtCountyCityEng.Text = row.CountyCityEng ?? "";
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        /// <summary>
        /// Choosing another province reloads its counties, which clears the editors and then
        /// refills them from the focused row.
        /// </summary>
        private void cmbState_EditValueChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// Keeps the editors showing the newly focused county.
        /// </summary>
        private void grdViewCountyCity_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
