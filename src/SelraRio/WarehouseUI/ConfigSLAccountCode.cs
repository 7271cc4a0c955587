/*
 * Maintains the links between good codes and subsidiary-ledger account codes: the grid shows every
 * link joined to the good code table loaded at start-up, and the detail group edits one link at a
 * time. btn_Click dispatches the shared action bar by button name and checks the permission list
 * before any action runs. The three mode methods decide whether the grid or the detail group can
 * be used. EditBool, set only by NewMode and EditMode, tells Save whether to add or update.
 * FillGrid and the focused-row handler keep the editors in step with the focused grid row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using SelraRio.BusinessLogic;
using Model.View;
using SharedLibrary;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>The subsidiary-ledger (معین) account code of each good code, over GoodCodeXAccountCodeManager.</summary>
    public partial class ConfigSLAccountCode : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Business object that Save, Delete and FillGrid use for every read and write of links.
        /// </summary>
        private readonly GoodCodeXAccountCodeManager objGoodCodeXAccountCode = new GoodCodeXAccountCodeManager();
        /// <summary>
        /// Filled at the end of Load and read by btn_Click on each button press.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// True after EditMode and false after NewMode; Save reads it to choose between the focused
        /// row's ID and -1.
        /// </summary>
        private bool EditBool;
        /// <summary>
        /// Good code table kept for the form's life: it feeds the lookup, and FillGrid joins it to
        /// turn each GoodCodeID into a code and a name.
        /// </summary>
        private DataTable dtGoodCode;

        public ConfigSLAccountCode()
        {
            InitializeComponent();
            // btn_Click's switch has no case for print, so the button is hidden.
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Text = "";
        }

        private void ConfigSLAccountCode_Load(object sender, EventArgs e)
        {
            try
            {
                // The lookup shows the code and name columns but stores the row's ID, which Save
                // passes on as the good code ID.
                dtGoodCode = new GoodCodeManager().GetGoodCode();
                cmbGoodCode.Properties.DataSource = dtGoodCode;
                cmbGoodCode.Properties.DisplayMember = "GoodCodeName";
                cmbGoodCode.Properties.ValueMember = "ID";
                cmbGoodCode.Properties.Columns.Clear();
                cmbGoodCode.Properties.Columns.Add(new LookUpColumnInfo("GoodCode", "کد کالا"));
                cmbGoodCode.Properties.Columns.Add(new LookUpColumnInfo("GoodCodeName", "نام کالا"));
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
            // These calls sit outside the try, so they run even when loading the good codes
            // failed.
            DefaultMode();
            FillGrid();
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset on each press; a refusal, a failed check or an exception sets it back to
                // true for the action bar to read.
                btnActions.Cancel = false;
                var btn = (SimpleButton)sender;
                // Permissions are looked up by the button's Name, the same string the switch cases
                // match on.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnActions.Cancel = true;
                    return;
                }
                switch (btn.Name)
                {
                    case "btnNew":
                        ClearTexts();
                        NewMode();
                        break;
                    case "btnEdit":
                        // Edit needs a focused row, whose values FillTexts has already put into
                        // the editors.
                        if (grdViewSLAccountCode.FocusedRowObject == null)
                        {
                            btnActions.Cancel = true;
                            return;
                        }
                        EditMode();
                        break;
                    case "btnSave":
                        // Save requires both a chosen good code and a non-empty account code.
                        if (cmbGoodCode.EditValue == null)
                        {
                            rdsMessageBox.Show("کالا انتخاب نشده است");
                            btnActions.Cancel = true;
                            return;
                        }
                        if (txtSLAccountCode.Text == "")
                        {
                            rdsMessageBox.Show("کد معین وارد نشده است");
                            btnActions.Cancel = true;
                            return;
                        }
                        // -1 marks a new link; an edit changes only the account code.
                        int ID = EditBool ? grdViewSLAccountCode.GetFocusedRowCellValue("ID").ToInt32() : -1;
                        objGoodCodeXAccountCode.InsertUpdateGoodCodeXAccountCode(ID, cmbGoodCode.EditValue.ToInt32(), txtSLAccountCode.Text);
                        // FillGrid reloads the list and refills the editors from the focused row
                        // before DefaultMode locks the detail group.
                        FillGrid();
                        DefaultMode();
                        break;
                    case "btnDelete":
                        // With no focused row, Delete does nothing and leaves Cancel false; the ID
                        // is passed on as a string.
                        if (grdViewSLAccountCode.FocusedRowObject == null)
                            return;
                        objGoodCodeXAccountCode.DeleteGoodCodeXAccountCodeByID(grdViewSLAccountCode.GetFocusedRowCellValue("ID").ToString());
                        FillGrid();
                        break;
                    case "btnCancel":
                        DefaultMode();
                        FillGrid();
                        break;
                    case "btnExcel":
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls";
                        sfd.RestoreDirectory = true;
                        // FilterIndex is 1-based, so 1 is the .xlsx entry, and any other choice
                        // writes the older .xls format.
                        if (sfd.ShowDialog() == DialogResult.OK && sfd.FileName != "")
                        {
                            if (sfd.FilterIndex == 1) grdViewSLAccountCode.ExportToXlsx(sfd.FileName);
                            else grdViewSLAccountCode.ExportToXls(sfd.FileName);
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
            cmbGoodCode.Enabled = true;
            // Disabling the grid keeps the focused row, and with it the editors, from changing
            // during entry.
            grdSLAccountCode.Enabled = false;
            EditBool = false;
        }

        private void DefaultMode()
        {
            grdSLAccountCode.Enabled = true;
            grpDetail.Enabled = false;
        }

        private void EditMode()
        {
            grdSLAccountCode.Enabled = false;
            grpDetail.Enabled = true;
            // Only NewMode enables cmbGoodCode again; DefaultMode leaves it disabled.
            cmbGoodCode.Enabled = false;
            EditBool = true;
        }

        private void FillGrid()
        {
            try
            {
                // The editors are cleared first, so an empty result leaves them blank, because
                // FillTexts returns when no row is focused.
                ClearTexts();
                string filter = txtFilter.Text.ToUpper();
                // -1 asks for every link (of every good code).
                var rows = objGoodCodeXAccountCode.GetGoodCodeXAccountCode(-1, -1);
                // The group join followed by FirstOrDefault is a left join: a link whose
                // GoodCodeID has no row in dtGoodCode still appears, with an empty code and name.
                // The filter tests for an upper-cased substring in the code, the name and the
                // account code. An empty filter keeps every row, because Contains with an empty
                // string is true. For example, the filter "ab" keeps a row whose GoodCode is
                // "X-AB1".
                grdSLAccountCode.DataSource = (from r in rows
                                               join g in dtGoodCode.AsEnumerable() on r.GoodCodeID equals g["ID"].ToInt32() into gs
                                               let g = gs.FirstOrDefault()
                                               select new { r.ID, r.GoodCodeID, GoodCode = g?["GoodCode"].ToString() ?? "", GoodCodeName = g?["GoodCodeName"].ToString() ?? "", r.SLAccountCode })
                                              .Where(p => p.GoodCode.ToUpper().Contains(filter) || p.GoodCodeName.ToUpper().Contains(filter) || (p.SLAccountCode ?? "").ToUpper().Contains(filter)).ToList();
                // Columns are found by the anonymous type's property names, so renaming a property
                // in the select breaks these lookups.
                grdViewSLAccountCode.Columns["ID"].Visible = false;
                grdViewSLAccountCode.Columns["GoodCodeID"].Visible = false;
                grdViewSLAccountCode.Columns["GoodCode"].Caption = "کد کالا";
                grdViewSLAccountCode.Columns["GoodCodeName"].Caption = "نام کالا";
                grdViewSLAccountCode.Columns["SLAccountCode"].Caption = "کد معین";
                grdViewSLAccountCode.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void ClearTexts()
        {
            cmbGoodCode.EditValue = null;
            txtSLAccountCode.Text = "";
        }

        private void FillTexts()
        {
            if (grdViewSLAccountCode.FocusedRowObject == null)
                return;
            // GoodCodeID is converted to int to match the lookup's ID values; a null account code
            // sets Text to null.
            cmbGoodCode.EditValue = grdViewSLAccountCode.GetFocusedRowCellValue("GoodCodeID").ToInt32();
            txtSLAccountCode.Text = grdViewSLAccountCode.GetFocusedRowCellValue("SLAccountCode")?.ToString();
        }

        /// <summary>
        /// Each keystroke queries the whole link list again and joins it again.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        /// <summary>
        /// Keeps the editors showing the newly focused row.
        /// </summary>
        private void grdViewSLAccountCode_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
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
