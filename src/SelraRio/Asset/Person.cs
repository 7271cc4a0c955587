/*
 * Lists the persons in a read-only grid and edits one at a time in the detail panel. The form
 * moves between three modes: default (grid and filter usable, panel locked) and new or edit (the
 * reverse). The EditBool flag, set by NewMode and EditMode, decides whether Save sends the current
 * row's ID and which row is selected afterwards. Every grid selection change refills the panel,
 * including the person's ticked cost centres, and every button first passes a permission check by
 * its name. DT4FilterSource keeps the last loaded list so the filter box can narrow it without
 * going back to the store.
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
    /// The persons who hold assets: code, name, their cost centres and the password of their web
    /// page (btnSetNewPassword sets a new one for the chosen person).
    /// </summary>
    public partial class Person : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        List<ButtonPermission> lstButtonPermission;
        private BusinessLogic.AssetManager objAssetManager = new BusinessLogic.AssetManager();
        /// <summary>
        /// The full list from the last FillGrid; the filter always searches this table, not the
        /// grid's current and possibly filtered source.
        /// </summary>
        private DataTable DT4FilterSource = new DataTable();
        /// <summary>
        /// True from Edit until New is pressed; it stays true through Save and Cancel, so it also
        /// shapes later FillGrid calls.
        /// </summary>
        private bool EditBool;

        public Person()
        {
            InitializeComponent();
            // Keeps the panel's plain caption so the row counter can be appended to it afresh each
            // time instead of piling up.
            grpDetail.Tag = grpDetail.Text;
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Text = "";
        }

        private void Person_Load(object sender, EventArgs e)
        {
            DefaultMode();
            // Cost centres load before the grid so FillTexts finds the list's items when a row
            // fills the panel.
            FillCostCenter();
            FillGrid();

            lstButtonPermission =
                new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // All action buttons share this handler; the sender's Name (btnNew, btnEdit and so
                // on) picks both the branch and the permission.
                var btn = (DevExpress.XtraEditors.SimpleButton)sender;

                // Cancel is reset on every click and set true whenever the action is refused,
                // fails validation or throws.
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
                            txtCode.Focus();
                            break;
                        }
                    case "btnEdit":
                        {
                            // There is nothing to edit when no row is current, e.g. an empty or
                            // fully filtered grid.
                            if (grdPerson.CurrentRow.IsNullOrDBNullOrEmpty()) { return; }
                            EditMode();
                            break;
                        }
                    case "btnSave":
                        {
                            if (txtCode.Text.IsNullOrEmpty() || txtFName.Text.IsNullOrEmpty() || txtLName.Text.IsNullOrEmpty())
                            {
                                // Each missing part gets its own line; e.g. a blank code with both
                                // names typed shows only the code line, and a missing first or
                                // last name adds the names line.
                                var msg = (txtCode.Text.IsNullOrEmpty() ? "کد را وارد کنید" + "\n" : "") +
                                          (txtFName.Text.IsNullOrEmpty() || txtLName.Text.IsNullOrEmpty() ? "نام و نام خانوادگی را وارد کنید" : "");
                                rdsMessageBox.Show(msg, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                btnActions.Cancel = true;
                                return;
                            }

                            var selectedRecordIndex = General.GetGridSelectedIndex(grdPerson);

                            // A password typed for a new person is sent to be set. On edit
                            // SetNewPassword is false, so passwords change only through
                            // btnSetNewPassword_Click.
                            objAssetManager.SavePerson(Model(!EditBool && !txtPassword.Text.IsNullOrEmpty()));

                            FillGrid();
                            // After an edit the old row index is reselected, and after a new
                            // person the last row is chosen. The panel is then refilled from that
                            // row directly.
                            General.SetGridSelectedIndex(grdPerson, EditBool ? (selectedRecordIndex) : (grdPerson.Rows.Count - 1));
                            grdBaseData_SelectionChanged(grdPerson, e);

                            DefaultMode();
                            break;
                        }
                    case "btnDelete":
                        {
                            if (grdPerson.CurrentRow.IsNullOrDBNullOrEmpty()) { return; }

                            // Deletes by the current row's ID at once, with no confirmation, then
                            // reloads the list.
                            objAssetManager.DeletePersonByID(grdPerson.CurrentRow.Cells["ID"].Value.ToString());

                            FillGrid();
                            break;
                        }
                    case "btnCancel":
                        {
                            DefaultMode();
                            // Cancel saves nothing and reloads the list.
                            FillGrid();
                            break;
                        }
                    case "btnExcel":
                        {
                            rdsControls.General.Export2Excel(grdPerson, false);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                btnActions.Cancel = true;
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Sets the chosen person's new web password.
        /// </summary>
        private void btnSetNewPassword_Click(object sender, EventArgs e)
        {
            try
            {
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btnSetNewPassword.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (grdPerson.CurrentRow.IsNullOrDBNullOrEmpty()) { return; }
                // A password is required here, unlike Save, which sends one only when it is typed
                // for a new person.
                if (txtPassword.Text.IsNullOrEmpty())
                {
                    rdsMessageBox.Show("رمز عبور را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The ID is taken from the current row whatever EditBool says, so this works from
                // default mode. The other fields come from the panel as it stands.
                var model = Model(true);
                model.ID = grdPerson.CurrentRow.Cells["ID"].Value.ToInt32();
                objAssetManager.SavePerson(model);
                txtPassword.Text = "";
                rdsMessageBox.Show("رمز عبور ثبت شد", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Builds the save model from the panel: ID is null for a new person and the current row's
        /// ID when editing. Checked cost centres become their IDs, e.g. ticking the items with IDs
        /// 3 and 5 gives [3, 5].
        /// </summary>
        private SharedLibrary.Asset.Person.SaveModel Model(bool setNewPassword)
        {
            return new SharedLibrary.Asset.Person.SaveModel
            {
                ID = EditBool ? grdPerson.CurrentRow.Cells["ID"].Value.ToInt32() : (int?)null,
                Code = txtCode.Text,
                FName = txtFName.Text,
                LName = txtLName.Text,
                CostCenterIDs = lstCostCenter.CheckedItems.Cast<DataRowView>().Select(r => r["ID"].ToInt32()).ToArray(),
                Password = txtPassword.Text,
                SetNewPassword = setNewPassword
            };
        }

        private void NewMode()
        {
            try
            {
                // New starts from empty boxes and no ticked cost centres.
                ClearTexts();
                grpDetail.Enabled = true;
                grdPerson.Enabled = false;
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
                grdPerson.Enabled = true;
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
                grdPerson.Enabled = false;
                txtFilter.Enabled = false;
                grpDetail.Enabled = true;
                // Edit keeps the boxes as FillTexts filled them from the current row.
                EditBool = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void FillCostCenter()
        {
            try
            {
                // The items are rows of the cost-centre table, which is why Model and FillTexts
                // read them as DataRowView.
                lstCostCenter.DataSource = objAssetManager.GetCostCenter();
                lstCostCenter.DisplayMember = "Name";
                lstCostCenter.ValueMember = "ID";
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
                // The same table becomes both the grid's source and the filter's source.
                grdPerson.DataSource = DT4FilterSource = objAssetManager.GetPerson();
                // Only Code, FName and LName stay visible; the hidden ID and CostCenterIDs columns
                // are still read by Model, delete and FillTexts.
                if (grdPerson.Columns.Count > 0)
                {
                    foreach (DataGridViewColumn column in grdPerson.Columns)
                        column.Visible = column.Name == "Code" || column.Name == "FName" || column.Name == "LName";
                    grdPerson.Columns["Code"].HeaderText = "کد";
                    grdPerson.Columns["FName"].HeaderText = "نام";
                    grdPerson.Columns["LName"].HeaderText = "نام خانوادگی";
                }

                // The filter is reapplied only when it has text and EditBool is set; otherwise the
                // full list stays shown.
                if (!txtFilter.Text.IsNullOrEmpty() && EditBool)
                    txtFilter_TextChanged(txtFilter.Text, new EventArgs());

                // Caption counter before any row is chosen: 1/N when there are rows, 0/0 when
                // there are none.
                grpDetail.Text = grpDetail.Tag +
                                 $"       {(grdPerson.RowCount > 0 ? "1" : "0")}/{grdPerson.RowCount}";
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
                txtCode.Text = txtFName.Text = txtLName.Text = txtPassword.Text = "";
                // Unticks every cost centre; FillTexts relies on this before ticking the current
                // person's.
                for (int i = 0; i < lstCostCenter.Items.Count; i++) lstCostCenter.SetItemChecked(i, false);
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

        private void FillTexts()
        {
            try
            {
                // With no current row, e.g. an empty grid, the panel is left as it was.
                if (grdPerson.CurrentRow != null)
                {
                    ClearTexts();
                    txtCode.Text = grdPerson.CurrentRow.Cells["Code"].Value.ToString();
                    txtFName.Text = grdPerson.CurrentRow.Cells["FName"].Value.ToString();
                    txtLName.Text = grdPerson.CurrentRow.Cells["LName"].Value.ToString();
                    // The cost centres come as a comma list of IDs.
                    var ids = grdPerson.Columns.Contains("CostCenterIDs")
                        ? grdPerson.CurrentRow.Cells["CostCenterIDs"].Value.ToString().Split(',').Select(s => s.Trim()).ToList()
                        : new List<string>();
                    // An item is ticked when its ID text is in the list; e.g. "3, 5" ticks IDs 3
                    // and 5. Without a CostCenterIDs column none is ticked.
                    for (int i = 0; i < lstCostCenter.Items.Count; i++)
                        lstCostCenter.SetItemChecked(i, ids.Contains(((DataRowView)lstCostCenter.Items[i])["ID"].ToString()));
                    // Shows the row's 1-based position over the row count of the grid's current
                    // source, which after filtering is the filtered table; e.g. the third of 8
                    // rows shown gives 3/8.
                    grpDetail.Text = grpDetail.Tag + $@"       {(grdPerson.CurrentRow.Index + 1)}/{((DataTable)grdPerson.DataSource).Rows.Count}";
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
                // Matches case-insensitively on the code or on first and last name joined by a
                // space, so text spanning both names matches; e.g. filter "p1" matches code "P10".
                // An empty filter matches every row and restores the full list.
                var fg = DT4FilterSource.Rows.Cast<DataRow>().Where(p =>
                        p["Code"].ToString().ToUpper().Contains(txtFilter.Text.ToUpper()) ||
                        (p["FName"] + " " + p["LName"]).ToUpper().Contains(txtFilter.Text.ToUpper()))
                    .ToList();
                // CopyToDataTable throws on an empty sequence, so when nothing matches the grid
                // gets an empty clone of its current source with the same columns.
                grdPerson.DataSource = fg.Count > 0
                    ? fg.CopyToDataTable()
                    : ((DataTable)grdPerson.DataSource).Clone();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
