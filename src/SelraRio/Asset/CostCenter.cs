/*
 * A cost-center maintenance form: a read-only grid lists records fetched through the asset
 * manager, and a detail group below holds the code and name editors. The form switches between a
 * browse state (grid and filter enabled, details disabled) and an entry state (the reverse).
 * EditBool records whether entry began from Edit or New, so Save knows which ID to send. Every
 * action button, including the Excel upload, goes through one click handler that first checks the
 * user's per-button permission. Filtering works on a cached copy of the last fetched table and
 * swaps the grid's data source, leaving the cache untouched.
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
    public partial class CostCenter : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Filled in Load after the first FillGrid and searched by button Name on every click.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;
        private BusinessLogic.AssetManager objAssetManager = new BusinessLogic.AssetManager();
        /// <summary>
        /// Holds the full unfiltered table from the last FillGrid, so each filter change searches
        /// all rows rather than narrowing an already filtered view.
        /// </summary>
        private DataTable DT4FilterSource = new DataTable();
        /// <summary>
        /// True after Edit and false after New; Save uses it to choose between the current row's ID
        /// and "-1" and to pick which row to reselect, and FillGrid re-applies the filter only when
        /// it is true.
        /// </summary>
        private bool EditBool;
        #region Constructors

        public CostCenter()
        {
            InitializeComponent();
            // The original caption is kept in Tag so the position counter can be appended to it
            // repeatedly without piling up.
            grpDetail.Tag = grpDetail.Text;
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Text = "";
        }

        #endregion

        #region Event Handlers
        private void CostCenter_Load(object sender, EventArgs e)
        {
            DefaultMode();
            FillGrid();

            #region ButtonsPermission

            // Permissions are looked up per user, product and this form's Name.
            lstButtonPermission =
                new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);

            #endregion
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Dispatch below is by the sender's Name, so the strip's inner buttons and
                // btnOpenExcel share this handler.
                var btn = (DevExpress.XtraEditors.SimpleButton)sender;

                // Cleared on each click and set true on every early exit and in the catch, so the
                // button strip sees which actions did not complete.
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
                            // Without a current row Edit does nothing and the form stays in browse
                            // mode.
                            if (grdCostCenter.CurrentRow.IsNullOrDBNullOrEmpty()) { return; }
                            EditMode();
                            break;
                        }
                    case "btnSave":
                        {
                            // The ID is read before the grid is rebound; a new record is sent with
                            // "-1".
                            var id = EditBool ? grdCostCenter.CurrentRow.Cells["ID"].Value.ToString() : "-1";
                            if (txtCode.Text.IsNullOrEmpty() || txtCostCenterName.Text.IsNullOrEmpty())
                            {
                                // Lists each missing field, so with both fields empty the message
                                // has two lines.
                                var msg = (txtCode.Text.IsNullOrEmpty() ? "کد را وارد کنید" + "\n" : "") +
                                          (txtCostCenterName.Text.IsNullOrEmpty() ? "نام را وارد کنید" : "");
                                rdsMessageBox.Show(msg, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                btnActions.Cancel = true;
                                return;
                            }

                            // Captured before FillGrid replaces the data source and resets the
                            // selection.
                            var selectedRecordIndex = General.GetGridSelectedIndex(grdCostCenter);

                            objAssetManager.SaveCostCenter(id, txtCostCenterName.Text, txtCode.Text);

                            FillGrid();
                            // An edit reselects the same index; a new record selects the last row,
                            // e.g. index 4 when 5 rows are loaded.
                            General.SetGridSelectedIndex(grdCostCenter, EditBool ? (selectedRecordIndex) : (grdCostCenter.Rows.Count - 1));
                            // Called directly so the text boxes and counter follow the reselected
                            // row.
                            grdBaseData_SelectionChanged(grdCostCenter, e);

                            DefaultMode();

                            break;
                        }
                    case "btnDelete":
                        {
                            if (grdCostCenter.CurrentRow.IsNullOrDBNullOrEmpty()) { return; }


                            objAssetManager.DeleteCostCenterByID(grdCostCenter.CurrentRow.Cells["ID"].Value.ToString());

                            // Only the grid is reloaded here; the form stays in browse mode.
                            FillGrid();
                            break;
                        }
                    case "btnCancel":
                        {
                            DefaultMode();
                            FillGrid();
                            break;
                        }
                    case "btnExcel":
                        {
                            rdsControls.General.Export2Excel(grdCostCenter, false);
                            break;
                        }
                    case "btnOpenExcel":
                        {
                            // The upload expects a Code column that is unique and non-null and a
                            // Name column that is non-null; the result string is shown to the
                            // user, then the grid is reloaded.
                            var fd = new OpenFileDialog() { Title = "Open File", Filter = "Excel Files|*.xls;*.xlsx" };
                            if (fd.ShowDialog() == DialogResult.OK)
                            {
                                var res = objAssetManager.ImportExcel(fd.FileName, "CostCenter",
                                    new DataColumn[]
                                    {
                                        new DataColumn("Code", typeof(string)) {Unique = true, AllowDBNull = false, Caption = "Code"},
                                        new DataColumn("Name", typeof(string)) {AllowDBNull = false, Caption = "Name"}
                                    }, "ID", "");

                                rdsMessageBox.Show(res, "نتیجه", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                FillGrid();
                            }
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
        #endregion   

        #region Methods

        private void NewMode()
        {
            try
            {
                ClearTexts();
                grpDetail.Enabled = true;
                // Grid and filter are locked during entry so the selected row, and with it the ID
                // used by Save, cannot change.
                grdCostCenter.Enabled = false;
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
                // Restores browse state; EditBool is left as it was and only reset by NewMode or
                // EditMode.
                grdCostCenter.Enabled = true;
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
                grdCostCenter.Enabled = false;
                txtFilter.Enabled = false;

                grpDetail.Enabled = true;
                EditBool = true;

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
                // The chained assignment binds the grid and the filter cache to the same fetched
                // table.
                grdCostCenter.DataSource = DT4FilterSource = objAssetManager.GetCostCenter();
                // Columns are renamed only when binding produced columns.
                if (grdCostCenter.Columns.Count > 0)
                {
                    grdCostCenter.Columns["ID"].Visible = false;
                    grdCostCenter.Columns["Name"].HeaderText = "نام";
                    grdCostCenter.Columns["Code"].HeaderText = "کد";
                }

                // Only after a save from Edit is the filter text re-applied; after New, Delete or
                // Cancel the grid shows all rows even if filter text remains.
                if (!txtFilter.Text.IsNullOrEmpty() && EditBool)
                    txtFilter_TextChanged(txtFilter.Text, new EventArgs());

                // Shows "1/N" for a non-empty grid, or "0/0" when it is empty.
                grpDetail.Text = grpDetail.Tag +
                                 $"       {(grdCostCenter.RowCount > 0 ? "1" : "0")}/{grdCostCenter.RowCount}";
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
                txtCostCenterName.Text = "";
                txtCode.Text = "";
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
                if (grdCostCenter.CurrentRow != null)
                {
                    // Both texts are refreshed on every selection change, overwriting any unsaved
                    // input.
                    txtCostCenterName.Text = grdCostCenter.CurrentRow.Cells["Name"].Value.ToString();
                    txtCode.Text = grdCostCenter.CurrentRow.Cells["Code"].Value.ToString();
                    // E.g. the third row of a 10-row source shows "3/10"; after filtering, the
                    // total counts the filtered table.
                    grpDetail.Text = grpDetail.Tag + $@"       {(grdCostCenter.CurrentRow.Index + 1)}/{((DataTable)grdCostCenter.DataSource).Rows.Count}";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        #endregion

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Help is looked up from this form.
            General.ShowHelp(this);
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Case-insensitive substring match on code or name; an empty filter matches every
                // row because Contains("") is true.
                var fg = DT4FilterSource.Rows.Cast<DataRow>().Where(p =>
                        p["Code"].ToString().ToUpper().Contains(txtFilter.Text.ToUpper()) ||
                        p["Name"].ToString().ToUpper().Contains(txtFilter.Text.ToUpper()))
                    .ToList();
                // CopyToDataTable throws on an empty sequence, so no matches bind an empty clone
                // that keeps the column layout.
                grdCostCenter.DataSource = fg.Count > 0
                    ? fg.CopyToDataTable()
                    : ((DataTable)grdCostCenter.DataSource).Clone();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
