/*
 * Lists assets in a grid and edits one asset at a time in the detail group; each asset's place
 * (location, person, cost centre) is kept as separate AssetMng rows. On load the form fills the
 * lookups and the grid, then reads the user's button permissions, which every button checks by its
 * Name before acting. Selecting a row loads the row's fields and the asset's last AssetMng row
 * into the editors and records that place in ShownPlace. Saving writes the asset and adds an
 * AssetMng row only when the chosen place differs from ShownPlace, while EditBool decides whether
 * the save updates the current row or adds an asset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Model.View;
using rdsControls;
using SharedLibrary;
using SelraRio.BusinessLogic;
using General = Utility.General;

namespace SelraRio.Asset
{
    /// <summary>
    /// The assets (plate, sub group, company, serial, price) and where each one is: its location,
    /// the person who holds it and its cost centre (the AssetMng row). The three extra buttons
    /// open the groups, sub groups and companies in ComboBoxCRUD.
    /// </summary>
    public partial class Asset : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Filled at the end of Asset_Load; both click handlers look up permissions in it by the
        /// sender's Name.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;
        private BusinessLogic.AssetManager objAssetManager = new BusinessLogic.AssetManager();
        /// <summary>
        /// The same table the grid is bound to after FillGrid. The filter always searches this
        /// table, so clearing or widening the filter brings back rows that an earlier filter
        /// removed.
        /// </summary>
        private DataTable DT4FilterSource = new DataTable();
        /// <summary>
        /// Set true by EditMode and false by NewMode. DefaultMode leaves it alone, so it keeps the
        /// last mode until the next New or Edit.
        /// </summary>
        private bool EditBool;
        // The place (location|person|cost centre) the shown asset was last moved to; a save that
        // changes it adds the asset's next AssetMng row.
        private string ShownPlace = "";

        public Asset()
        {
            InitializeComponent();
            // The original title is kept in Tag, so FillGrid and FillTexts can append a
            // "row/count" counter to it without counters piling up.
            grpDetail.Tag = grpDetail.Text;
            // The print action is hidden and its text cleared; the remaining actions all go to
            // btn_Click.
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Text = "";
        }

        private void Asset_Load(object sender, EventArgs e)
        {
            DefaultMode();
            FillCombos();
            FillGrid();

            // Permissions load last, so lstButtonPermission is null until this line runs.
            lstButtonPermission =
                new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
        }

        /// <summary>
        /// One handler serves the New, Edit, Save, Delete, Cancel and Excel events of btnActions.
        /// It branches on the sender's Name, so each button must keep the names used in the switch.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                var btn = (DevExpress.XtraEditors.SimpleButton)sender;

                // Cancel starts false on each click. It is set true on the denied path, the
                // invalid-save path and the exception path.
                btnActions.Cancel = false;

                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    btnActions.Cancel = true;
                    return;
                }

                switch (btn.Name)
                {
                    case "btnNew":
                        {
                            NewMode();
                            txtPelak.Focus();
                            break;
                        }
                    case "btnEdit":
                        {
                            // With no current row, Edit returns without entering edit mode and
                            // without setting Cancel.
                            if (grdAsset.CurrentRow.IsNullOrDBNullOrEmpty()) { return; }
                            EditMode();
                            break;
                        }
                    case "btnSave":
                        {
                            // Plate and sub group are required. The message lists each missing
                            // one; with both missing it shows two lines joined by a newline.
                            if (txtPelak.Text.IsNullOrEmpty() || cmbAssetType.EditValue.IsNullOrDBNullOrEmpty())
                            {
                                var msg = (txtPelak.Text.IsNullOrEmpty() ? "پلاک را وارد کنید" + "\n" : "") +
                                          (cmbAssetType.EditValue.IsNullOrDBNullOrEmpty() ? "گروه فرعی دارایی را انتخاب کنید" : "");
                                rdsMessageBox.Show(msg, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                btnActions.Cancel = true;
                                return;
                            }

                            // Taken before FillGrid rebinds the grid, so an edited asset can be
                            // reselected at the same position.
                            var selectedRecordIndex = General.GetGridSelectedIndex(grdAsset);

                            // In edit mode ID is the current row's ID; for a new asset it is null.
                            // SaveAsset returns the asset's ID, which the AssetMng write uses. An
                            // empty price is saved as null, while text that Convert.ToDecimal
                            // cannot parse throws and ends in the catch with Cancel set.
                            var id = objAssetManager.SaveAsset(new SharedLibrary.Asset.Asset.SaveModel
                            {
                                ID = EditBool ? grdAsset.CurrentRow.Cells["ID"].Value.ToInt32() : (int?)null,
                                Pelak = txtPelak.Text,
                                AssetTypeID = cmbAssetType.EditValue.ToInt32(),
                                CompanyID = cmbCompany.EditValue.IsNullOrDBNullOrEmpty() ? (int?)null : cmbCompany.EditValue.ToInt32(),
                                Serial = txtSerial.Text,
                                AssetDesc = txtAssetDesc.Text,
                                OperationDate = txtOperationDate.Text,
                                Price = txtPrice.Text.IsNullOrEmpty() ? (decimal?)null : Convert.ToDecimal(txtPrice.Text)
                            });

                            // Moving the asset: its location, person and cost centre.
                            if (Place() != ShownPlace)
                                objAssetManager.SaveAssetMng(new SharedLibrary.Asset.AssetMng.SaveModel
                                {
                                    ID = Guid.Empty,
                                    LocationID = cmbLocation.EditValue.ToInt32(),
                                    PersonID = cmbPerson.EditValue.ToInt32(),
                                    CostCenterID = cmbCostCenter.EditValue.ToInt32()
                                }, id);

                            // The AssetMng row is added only when Place() differs from ShownPlace.
                            // For example, a move from "3|12|5" to "3|14|5" adds one row with ID
                            // Guid.Empty for the returned asset ID.
                            FillGrid();
                            // In edit mode the old position is reselected; after a new asset the
                            // last row is selected.
                            General.SetGridSelectedIndex(grdAsset, EditBool ? (selectedRecordIndex) : (grdAsset.Rows.Count - 1));
                            // Called directly, so the editors show the selected row's saved values
                            // even if the selection index did not change.
                            grdBaseData_SelectionChanged(grdAsset, e);

                            DefaultMode();
                            break;
                        }
                    case "btnDelete":
                        {
                            if (grdAsset.CurrentRow.IsNullOrDBNullOrEmpty()) { return; }

                            // Deletes the current row by its ID, passed as a string, and then
                            // reloads the grid.
                            objAssetManager.DeleteAssetByID(grdAsset.CurrentRow.Cells["ID"].Value.ToString());

                            FillGrid();
                            break;
                        }
                    case "btnCancel":
                        {
                            // Returns the form to browsing and reloads the grid from the manager;
                            // EditBool is left as it was.
                            DefaultMode();
                            FillGrid();
                            break;
                        }
                    case "btnExcel":
                        {
                            rdsControls.General.Export2Excel(grdAsset, false);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a save error, marks the click as cancelled before the
                // error is handled.
                btnActions.Cancel = true;
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// The groups, sub groups and companies, each in ComboBoxCRUD; the lookups are read again after it closes.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                var btn = (Control)sender;
                // Permission is checked by the button's Name against the same list btn_Click uses.
                // A denial returns without reloading the lookups.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Each dialog is modal, so FillCombos below runs only after it closes. A name that
                // matches none of the three still reloads the lookups.
                if (btn.Name == "btnAddAssetTypeGroup")
                    new ComboBoxCRUD("AssetTypeGroup", "گروه اصلی دارایی").ShowDialog();
                else if (btn.Name == "btnAddAssetType")
                    new ComboBoxCRUD("AssetType", "گروه فرعی دارایی").ShowDialog();
                else if (btn.Name == "btnAddAssetCompany")
                    new ComboBoxCRUD("AssetCompany", "شرکت").ShowDialog();

                FillCombos();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Each of these forwards to btnAdd_Click, which picks the dialog from the sender's Name.
        /// </summary>
        private void btnAddAssetTypeGroup_Click(object sender, EventArgs e) => btnAdd_Click(sender, e);
        private void btnAddAssetType_Click(object sender, EventArgs e) => btnAdd_Click(sender, e);
        private void btnAddAssetCompany_Click(object sender, EventArgs e) => btnAdd_Click(sender, e);

        private void NewMode()
        {
            try
            {
                // Clearing first resets ShownPlace to the empty place. A new asset saved with no
                // place chosen therefore gets no AssetMng row, while any chosen place becomes its
                // first row.
                ClearTexts();
                grpDetail.Enabled = true;
                grdAsset.Enabled = false;
                txtFilter.Enabled = false;
                EditBool = false;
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
                grdAsset.Enabled = true;
                txtFilter.Enabled = true;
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
                // The editors keep the values FillTexts loaded from the current row. The grid is
                // disabled, so the selection, and with it the row Save updates, cannot change.
                grdAsset.Enabled = false;
                txtFilter.Enabled = false;
                grpDetail.Enabled = true;
                EditBool = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void FillLookUp(DevExpress.XtraEditors.LookUpEdit cmb, DataTable dt, string display)
        {
            cmb.Properties.DataSource = dt;
            // With "ID" as the value member, EditValue holds the row's ID: FillTexts assigns it as
            // an integer and Save reads it back with ToInt32.
            cmb.Properties.ValueMember = "ID";
            cmb.Properties.DisplayMember = display;
        }

        private void FillCombos()
        {
            try
            {
                FillLookUp(cmbAssetType, objAssetManager.GetAssetType(), "Name");
                FillLookUp(cmbCompany, objAssetManager.GetAssetCompany(), "Name");
                FillLookUp(cmbLocation, objAssetManager.GetLocationTree(), "Name");
                FillLookUp(cmbCostCenter, objAssetManager.GetCostCenter(), "Name");
                // Persons get a computed FullName column, so FName "A" and LName "B" show as "A
                // B". If either column is missing, the column is not added, yet the lookup is
                // still told to display FullName.
                var dtPerson = objAssetManager.GetPerson();
                if (dtPerson.Columns.Contains("FName") && dtPerson.Columns.Contains("LName"))
                    dtPerson.Columns.Add("FullName", typeof(string), "FName + ' ' + LName");
                FillLookUp(cmbPerson, dtPerson, "FullName");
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
                // The grid and DT4FilterSource share one freshly loaded table.
                grdAsset.DataSource = DT4FilterSource = objAssetManager.GetAsset();
                if (grdAsset.Columns.Count > 0)
                {
                    // Every column whose name ends in ID, such as ID, AssetTypeID and CompanyID,
                    // is hidden, and so is Img. Their values stay in the rows, so Cell and Save
                    // can still read them.
                    foreach (DataGridViewColumn column in grdAsset.Columns)
                        column.Visible = !column.Name.EndsWith("ID") && column.Name != "Img";
                    var headers = new Dictionary<string, string>
                    {
                        {"Pelak", "پلاک"}, {"AssetDesc", "شرح"}, {"Serial", "سریال"}, {"Price", "قیمت"},
                        {"OperationDate", "تاریخ بهره برداری"}, {"AssetTypeName", "گروه فرعی"}, {"CompanyName", "شرکت"}
                    };
                    // Only columns the query returned get a new header.
                    foreach (var h in headers.Where(h => grdAsset.Columns.Contains(h.Key)))
                        grdAsset.Columns[h.Key].HeaderText = h.Value;
                }

                // The filter text is reapplied only when EditBool is true. The filter handler
                // ignores its sender, which here is the text itself.
                if (!txtFilter.Text.IsNullOrEmpty() && EditBool)
                    txtFilter_TextChanged(txtFilter.Text, new EventArgs());

                // The counter reads "1/N" when rows exist and "0/0" otherwise; FillTexts later
                // replaces it with the current row's position.
                grpDetail.Text = grpDetail.Tag +
                                 $"       {(grdAsset.RowCount > 0 ? "1" : "0")}/{grdAsset.RowCount}";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void ClearTexts()
        {
            try
            {
                txtPelak.Text = txtSerial.Text = txtAssetDesc.Text = txtPrice.Text = txtOperationDate.Text = "";
                cmbAssetType.EditValue = cmbCompany.EditValue = cmbLocation.EditValue = cmbPerson.EditValue = cmbCostCenter.EditValue = null;
                // Taken after the lookups are cleared, so ShownPlace becomes the empty place.
                // FillTexts overwrites it when the asset has AssetMng rows.
                ShownPlace = Place();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void grdBaseData_SelectionChanged(object sender, EventArgs e)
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

        /// <summary>
        /// Joins the three lookup IDs: location 3, person 12 and cost centre 5 give "3|12|5". Save
        /// compares this string with ShownPlace to decide whether the asset moved.
        /// </summary>
        private string Place() =>
            $"{cmbLocation.EditValue.ToInt32()}|{cmbPerson.EditValue.ToInt32()}|{cmbCostCenter.EditValue.ToInt32()}";

        /// <summary>
        /// Returns null when the grid has no such column. Callers need a current row, which
        /// FillTexts checks.
        /// </summary>
        private object Cell(string name) =>
            grdAsset.Columns.Contains(name) ? grdAsset.CurrentRow.Cells[name].Value : null;

        private void FillTexts()
        {
            try
            {
                if (grdAsset.CurrentRow != null)
                {
                    // Because the form is cleared first, an asset with no AssetMng rows shows
                    // empty place lookups and keeps the empty ShownPlace.
                    ClearTexts();
                    txtPelak.Text = Cell("Pelak")?.ToString();
                    txtSerial.Text = Cell("Serial")?.ToString();
                    txtAssetDesc.Text = Cell("AssetDesc")?.ToString();
                    txtPrice.Text = Cell("Price")?.ToString();
                    txtOperationDate.Text = Cell("OperationDate")?.ToString();
                    cmbAssetType.EditValue = Cell("AssetTypeID").IsNullOrDBNullOrEmpty() ? null : (object)Cell("AssetTypeID").ToInt32();
                    cmbCompany.EditValue = Cell("CompanyID").IsNullOrDBNullOrEmpty() ? null : (object)Cell("CompanyID").ToInt32();

                    // The asset's last place.
                    var dtMng = objAssetManager.GetAssetMngByAssetID(Cell("ID").ToInt32());
                    // The last row returned is taken as the asset's current place, so the
                    // manager's row order decides which move is shown.
                    if (dtMng.Rows.Count > 0)
                    {
                        var dr = dtMng.Rows[dtMng.Rows.Count - 1];
                        cmbLocation.EditValue = dr["LocationID"].IsNullOrDBNullOrEmpty() ? null : (object)dr["LocationID"].ToInt32();
                        cmbPerson.EditValue = dr["PersonID"].IsNullOrDBNullOrEmpty() ? null : (object)dr["PersonID"].ToInt32();
                        cmbCostCenter.EditValue = dr["CostCenterID"].IsNullOrDBNullOrEmpty() ? null : (object)dr["CostCenterID"].ToInt32();
                        // Recorded after all three lookups are set, so a save with an unchanged
                        // place adds no AssetMng row.
                        ShownPlace = Place();
                    }

                    // The position counts against the bound table, which after filtering is the
                    // filtered copy; the third of four matches shows "3/4".
                    grpDetail.Text = grpDetail.Tag + $@"       {(grdAsset.CurrentRow.Index + 1)}/{((DataTable)grdAsset.DataSource).Rows.Count}";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Matches are case-insensitive substrings of Pelak, or of AssetDesc when that
                // column exists, so "ab1" matches plate "AB123". Empty text matches every row and
                // restores the full list.
                var fg = DT4FilterSource.Rows.Cast<DataRow>().Where(p =>
                        p["Pelak"].ToString().ToUpper().Contains(txtFilter.Text.ToUpper()) ||
                        (DT4FilterSource.Columns.Contains("AssetDesc") && p["AssetDesc"].ToString().ToUpper().Contains(txtFilter.Text.ToUpper())))
                    .ToList();
                // CopyToDataTable throws on an empty sequence. When nothing matches, the grid is
                // bound to an empty clone of the current table, which keeps the columns.
                grdAsset.DataSource = fg.Count > 0
                    ? fg.CopyToDataTable()
                    : ((DataTable)grdAsset.DataSource).Clone();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
