/*
 * Manages the cities that belong to a county-city chosen under a state. The chain runs state
 * lookup, then county-city grid, then city grid, then the two detail text boxes, and each step
 * reloads the one below it. Both grids are narrowed by their filter box. Every action button goes
 * to one handler that first checks the per-button permissions loaded at form load and then
 * switches on the button's name. New and Edit unlock the detail group and lock both grids until
 * Save or Cancel restores default mode, and the EditBool flag set by those modes decides which ID
 * Save sends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using Model.Table.StateCountyCityAndCity;
using Model.View;
using SharedLibrary;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class City : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Permissions for this form's buttons, keyed by user, product and form Name; null until
        /// the Load handler has run.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission;
        private StateManager objState = new StateManager();
        private CountyCityManager objCountyCity = new CountyCityManager();
        private CityManager objCity = new CityManager();
        /// <summary>
        /// Set true by Edit and false by New; Save sends the focused city ID only while it is true,
        /// otherwise null.
        /// </summary>
        bool EditBool;

        public City()
        {
            InitializeComponent();
            // Print is hidden and its caption cleared, although the designer still wires its click
            // to btnCity_Click.
            btnCityActions.btnPrint.Visible = false;
            btnCityActions.btnPrint.Text = "";
        }

        /// <summary>
        /// Wired to the form's Load event: default mode disables the detail group, then the state
        /// list is filled, then permissions are fetched.
        /// </summary>
        private void AnbarBaseData_Load(object sender, EventArgs e)
        {
            CityDefaultMode();
            FillStateCmb();
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
        }

        private void FillStateCmb()
        {
            try
            {
                // Columns are generated from the list items' properties, so the indices below (0
                // and 2 hidden, 1 captioned) depend on that property order; an index out of range
                // lands in the catch.
                cmbState.Properties.DataSource = objState.GetStatesList().OrderBy(ob => ob.State).ToList();
                cmbState.Properties.DisplayMember = "State";
                cmbState.Properties.ValueMember = "ID";
                cmbState.Properties.PopulateColumns();
                cmbState.Properties.Columns[0].Visible = false;
                cmbState.Properties.Columns[1].Caption = "نام استان";
                cmbState.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                cmbState.Properties.Columns[2].Visible = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void FillCountyCityGrid()
        {
            try
            {
                if (cmbState.SelectedText != null)
                {
                    // The filter compares upper-cased text against either the Persian or the Latin
                    // name, skipping null names; an empty filter keeps every row with a non-null
                    // name. Example: filter "ab" matches Latin name "Tabriz" because "TABRIZ"
                    // contains "AB".
                    grdCountyCity.DataSource = objCountyCity.GetCountyCitysListByStateID((int)cmbState.EditValue).Where(p => (p.CountCity != null && p.CountCity.ToUpper().Contains(txtCountyCityFilter.Text.ToUpper()) || (p.CountyCityEng != null && p.CountyCityEng.ToUpper().Contains(txtCountyCityFilter.Text.ToUpper())))).OrderBy(ob => ob.CountCity).ToList();
                }
                else
                {
                    // Returning here skips the column setup below, which needs the columns created
                    // by binding.
                    return;
                }
                // Columns are addressed by field name and set again after every rebind.
                grdViewCountyCity.Columns["ID"].Visible = false;
                grdViewCountyCity.Columns["StateID"].Visible = false;
                grdViewCountyCity.Columns["CountCity"].Caption = "نام شهرستان";
                grdViewCountyCity.Columns["CountyCityEng"].Caption = "نام لاتین شهرستان";
                grdViewCountyCity.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnCity_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset on every click so a refusal from an earlier click does not carry over; it
                // is set true only when permission is denied.
                this.btnCityActions.Cancel = false;

                // The sender's Name selects the case, so the buttons inside btnCityActions must
                // keep the names btnNew, btnEdit and so on.
                SimpleButton sb = (SimpleButton)sender;

                #region Check ButtonPermission

                if (General.Instance.GetButtonPermission(lstButtonPermission, sb.Name) == false)
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.btnCityActions.Cancel = true;
                    return;
                }

                #endregion Check ButtonPermission

                switch (sb.Name)
                {
                    case "btnNew":
                        CityNewMode();
                        break;

                    case "btnEdit":
                        CityEditMode();
                        break;

                    case "btnSave":
                        {
                            // An empty city grid gives null, otherwise the focused row's ID;
                            // outside edit mode it is forced to null. Example: Edit on city 7
                            // sends 7, New sends null. The county-city ID always comes from the
                            // focused county-city row.
                            int? id = grdViewCity.RowCount > 0 ? grdViewCity.GetFocusedRowCellValue("ID").ToInt32() : (int?)null;
                            if (EditBool == false) id = null;
                            objCity.SaveCity(id, grdViewCountyCity.GetFocusedRowCellValue("ID").ToInt32(), this.txtCity.Text, this.txtCityEng.Text);
                            // Reloading shows the saved row; default mode then unlocks the grids
                            // and disables the detail group.
                            FillCityGridByCountyCityID();
                            CityDefaultMode();
                        }
                        break;

                    case "btnDelete":
                        // Deletes by the focused city row's ID and then reloads the grid.
                        objCity.DeleteCountyCityByID(grdViewCity.GetFocusedRowCellValue("ID").ToInt32());
                        FillCityGridByCountyCityID();
                        break;

                    case "btnCancel":
                        // Leaves New/Edit without saving and reloads the list for the current
                        // county-city.
                        CityDefaultMode();
                        FillCityGridByCountyCityID();
                        break;

                    case "btnExcel":
                        {
                            var save = new SaveFileDialog
                            {
                                Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls",
                                RestoreDirectory = true
                            };
                            // A cancelled dialog or an empty file name ends the click without
                            // exporting.
                            if (save.ShowDialog() != DialogResult.OK || save.FileName == "") return;
                            // FilterIndex is 1-based and follows the order of the Filter string: 1
                            // is .xlsx, 2 is .xls.
                            switch (save.FilterIndex)
                            {
                                case 1:
                                    grdViewCity.ExportToXlsx(save.FileName);
                                    break;

                                case 2:
                                    grdViewCity.ExportToXls(save.FileName);
                                    break;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void CityNewMode()
        {
            try
            {
                // Empty boxes and EditBool false make the next Save send a null city ID.
                ClearCityTexts();
                txtCity.Focus();
                grpCityDetail.Enabled = true;
                grdCountyCity.Enabled = grdCity.Enabled = false;
                EditBool = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void CityDefaultMode()
        {
            try
            {
                // The mode shown after Load, Save and Cancel: grids usable, detail boxes
                // read-only.
                grdCountyCity.Enabled = grdCity.Enabled = true;
                grpCityDetail.Enabled = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void CityEditMode()
        {
            try
            {
                grdCountyCity.Enabled = grdCity.Enabled = false;
                grpCityDetail.Enabled = true;
                EditBool = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void FillCityGridByCountyCityID()
        {
            try
            {
                // With no selected county-city row the method returns and the city grid keeps its
                // previous data.
                if (grdViewCountyCity.SelectedRowsCount > 0)
                {
                    grdCity.DataSource = objCity.GetCitysListByCountyCityID((int)grdViewCountyCity.GetFocusedRowCellValue("ID")).Where(p => (p.City != null && p.City.ToUpper().Contains(txtCityFilter.Text.ToUpper()) || (p.CityEng != null && p.CityEng.ToUpper().Contains(txtCityFilter.Text.ToUpper())))).OrderBy(ob => ob.City).ToList();
                }
                else
                {
                    return;
                }
                grdViewCity.Columns["ID"].Visible = false;
                grdViewCity.Columns["CountyCityID"].Visible = false;
                grdViewCity.Columns["City"].Caption = "نام شهر";
                grdViewCity.Columns["CityEng"].Caption = "نام لاتین شهر";
                grdViewCity.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void ClearCityTexts()
        {
            try
            {
                this.txtCity.Text = "";
                this.txtCityEng.Text = "";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void FillCityTexts()
        {
            try
            {
                // City is converted directly, while a null or empty CityEng becomes an empty
                // string.
                if (grdViewCity.SelectedRowsCount > 0)
                {
                    this.txtCity.Text = grdViewCity.GetFocusedRowCellValue("City").ToString();
                    this.txtCityEng.Text = grdViewCity.GetFocusedRowCellValue("CityEng").IsNullOrEmpty() ? String.Empty : grdViewCity.GetFocusedRowCellValue("CityEng")?.ToString();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void txtCityFilter_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reloads the list from objCity and reapplies the filter.
            FillCityGridByCountyCityID();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        private void gridViewCity_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                FillCityTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void cmbState_Properties_EditValueChanged(object sender, EventArgs e)
        {
            FillCountyCityGrid();
            // Calls the county-city handler directly with synthetic arguments (ignored by it) so
            // the city grid and detail boxes refresh even when rebinding leaves the focused row
            // unchanged and no focus event fires.
            grdViewCountyCity_FocusedRowChanged(cmbState, new FocusedRowChangedEventArgs(0, 0));
        }

        private void grdViewCountyCity_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                FillCityGridByCountyCityID();
                // Pushes the refresh down one more level so the detail boxes follow the newly
                // loaded city list.
                gridViewCity_FocusedRowChanged(grdViewCountyCity, new FocusedRowChangedEventArgs(0, 0));
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void txtCountyCityFilter_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reloads the county-city list for the selected state and reapplies the
            // filter.
            FillCountyCityGrid();
        }
    }
}
