/*
 * Shows and edits machine colour plans for one effective date. The grid lists the plans returned
 * for the date in dtAffectDate, and the detail panel shows the selected row's machine ID and its
 * sixteen colour texts. Every action button raises btn_Click, which checks the user's permission
 * for that button and then dispatches on the button's Name. NewMode, EditMode and DefaultMode
 * switch between browsing (grid enabled, detail locked) and entry (detail enabled, grid locked).
 * EditBool records whether the next save sends the selected row's ID or a new-plan marker. The
 * grid's Enabled flag also serves as the browse-mode flag that the selection and date handlers
 * check before reloading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Model.View;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio
{
    /// <summary>
    /// The colour plan of each machine from a date on: the machine, its sixteen colour slots (two
    /// rows of eight) and the date the plan takes effect; the plans of the chosen date are listed.
    /// Driver's pattern.
    /// </summary>
    public partial class MachinePlan : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// One manager instance serves the grid query, save and delete calls.
        /// </summary>
        private readonly MachinePlanManager objMachinePlan = new MachinePlanManager();
        /// <summary>
        /// Filled at the end of MachinePlan_Load and checked on every click in btn_Click.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// NewMode sets this to false and EditMode sets it to true; the save branch reads it to
        /// choose between "-1" and the selected row's ID.
        /// </summary>
        private bool EditBool;

        public MachinePlan()
        {
            InitializeComponent();
            // Hidden because btn_Click has no print case, so the button would do nothing.
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Text = "";
        }

        private void MachinePlan_Load(object sender, EventArgs e)
        {
            // The grid starts enabled, so if this assignment raises ValueChanged the grid also
            // loads here; the explicit FillGrid below covers the case where the value was already
            // today.
            dtAffectDate.Value = DateTime.Today;
            DefaultMode();
            FillGrid();
            // Permissions are looked up by current user, product and this form's Name.
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so that only the paths that reject a click leave Cancel set.
                btnActions.Cancel = false;
                // The same Name drives both the permission lookup and the switch below.
                var btn = (DevExpress.XtraEditors.SimpleButton)sender;
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnActions.Cancel = true;
                    return;
                }
                switch (btn.Name)
                {
                    case "btnNew":
                        // Texts are cleared before the detail panel unlocks, so a new plan starts
                        // from empty slots with EditBool false.
                        ClearTexts();
                        NewMode();
                        break;
                    case "btnEdit":
                        // Editing needs a selected row, because the save branch later reads that
                        // row's ID.
                        if (grdMachinePlan.CurrentRow == null)
                        {
                            btnActions.Cancel = true;
                            return;
                        }
                        EditMode();
                        break;
                    case "btnSave":
                        // Only the machine ID is required; any of the sixteen colour slots may be
                        // left blank.
                        if (txtMachineID.Text.Trim() == "")
                        {
                            rdsMessageBox.Show("کد ماشین وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            btnActions.Cancel = true;
                            return;
                        }
                        // During entry the grid is disabled, so CurrentRow stays on the row that
                        // was selected when Edit was pressed.
                        string ID = "-1";
                        if (EditBool)
                            ID = grdMachinePlan.CurrentRow.Cells["ID"].Value.ToString();
                        // Colours are passed slot by slot with both rows per slot, (1,1), (2,1),
                        // (1,2), (2,2) and so on, so this order must match SaveMachinePlan's
                        // parameters; a null date falls back to today.
                        objMachinePlan.SaveMachinePlan(ID, txtMachineID.Text.Trim(),
                            Color(1, 1), Color(2, 1), Color(1, 2), Color(2, 2), Color(1, 3), Color(2, 3), Color(1, 4), Color(2, 4),
                            Color(1, 5), Color(2, 5), Color(1, 6), Color(2, 6), Color(1, 7), Color(2, 7), Color(1, 8), Color(2, 8),
                            dtAffectDate.Value ?? DateTime.Today);
                        // Reloading before DefaultMode still refreshes the texts, because FillGrid
                        // calls FillTexts directly without checking the grid's state.
                        FillGrid();
                        DefaultMode();
                        break;
                    case "btnDelete":
                        if (grdMachinePlan.CurrentRow == null)
                            return;
                        // The selected row's ID and the current time go to the manager, and the
                        // grid reloads so the deleted plan disappears from the list.
                        objMachinePlan.DeleteMachnePlanByID(grdMachinePlan.CurrentRow.Cells["ID"].Value.ToString(), DateTime.Now);
                        FillGrid();
                        break;
                    case "btnCancel":
                        // Entered text is discarded by reloading, which refills the detail panel
                        // from the current row.
                        DefaultMode();
                        FillGrid();
                        break;
                    case "btnExcel":
                        rdsControls.General.Export2Excel(grdMachinePlan, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure marks the click as cancelled before the exception is handed to
                // HandleException.
                btnActions.Cancel = true;
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Converts 1-based row and slot to array indices; Color(2, 8) reads txtColor[1, 7], which
        /// the designer names txtColor28.
        /// </summary>
        private string Color(int row, int slot) => txtColor[row - 1, slot - 1].Text.Trim();

        private void NewMode()
        {
            grpDetail.Enabled = true;
            // Locking the grid keeps the selected row fixed while the user types.
            grdMachinePlan.Enabled = false;
            EditBool = false;
        }

        private void EditMode()
        {
            // EditMode reuses NewMode and then overrides EditBool, so these two calls must stay in
            // this order.
            NewMode();
            EditBool = true;
        }

        private void DefaultMode()
        {
            grdMachinePlan.Enabled = true;
            // EditBool is left unchanged here; every save passes through NewMode or EditMode
            // first, and one of them sets it.
            grpDetail.Enabled = false;
        }

        /// <summary>The plans that take effect on the chosen date.</summary>
        private void FillGrid()
        {
            try
            {
                // The DataSource is replaced on each call; the ID column is hidden and MachineID
                // relabelled only when the result contains them.
                grdMachinePlan.DataSource = objMachinePlan.GetMachinePlanByAffectDate(dtAffectDate.Value ?? DateTime.Today);
                if (grdMachinePlan.Columns.Contains("ID"))
                    grdMachinePlan.Columns["ID"].Visible = false;
                if (grdMachinePlan.Columns.Contains("MachineID"))
                    grdMachinePlan.Columns["MachineID"].HeaderText = "ماشین";
                // With no rows FillTexts returns early, so the detail panel keeps whatever text it
                // had before.
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void ClearTexts()
        {
            txtMachineID.Text = "";
            // A foreach over the two-dimensional array visits all sixteen slot boxes.
            foreach (var txt in txtColor)
                txt.Text = "";
        }

        private void FillTexts()
        {
            if (grdMachinePlan.CurrentRow == null)
                return;
            // Assumes the grid is bound to DataRowView items, such as a DataTable or DataView
            // result.
            var row = ((DataRowView)grdMachinePlan.CurrentRow.DataBoundItem).Row;
            txtMachineID.Text = row["MachineID"].ToString();
            for (int r = 1; r <= 2; r++)
                for (int s = 1; s <= 8; s++)
                    txtColor[r - 1, s - 1].Text = row.Table.Columns.Contains("Color" + r + s) ? row["Color" + r + s].ToString() : "";
        }

        private void grdMachinePlan_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Only in browse mode, so text typed during entry is not overwritten while the
                // grid is locked.
                if (grdMachinePlan.Enabled)
                    FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void dtAffectDate_ValueChanged(object sender, EventArgs e)
        {
            // A date change during entry does not reload the grid; the next save uses the newly
            // chosen date.
            if (grdMachinePlan.Enabled)
                FillGrid();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }
    }
}
