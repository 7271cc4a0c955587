/*
 * Lets a user list, filter, add, edit and delete the current product's periods, each tied to a
 * store, and lock or unlock them. Period_Load puts the form in its idle mode, binds the store
 * lookup and fills the grid. It then loads the user's button permissions, which both click
 * handlers check before doing anything. NewMode and EditMode lock the grid, open the editors and
 * set EditBool, which the save step reads to choose between inserting and updating the focused
 * row. Every write resets PeriodManager.PeriodsAllList and calls FillGrid, which rebinds the
 * filtered list and copies the focused row into the editors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Model.View;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Period;
using Utility;

namespace SelraRio
{
    /// <summary>
    /// The product's periods per store: define, edit, delete, and btnActive to lock or activate
    /// one (an activated period becomes the store's period for every user).
    /// </summary>
    public partial class Period : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private readonly PeriodManager objPeriod = new PeriodManager();
        /// <summary>
        /// Filled at the end of Period_Load for the current user, product and this form's Name;
        /// both click handlers look buttons up in it by the button's Name.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// EditMode sets this true and NewMode sets it false. DefaultMode leaves it as it was, so
        /// the save step always sees the mode chosen by the last New or Edit click.
        /// </summary>
        private bool EditBool;

        public Period()
        {
            InitializeComponent();
            // The shared action bar's print button is hidden and blanked; the switch in btn_Click
            // has no print case.
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Text = "";
        }

        private void Period_Load(object sender, EventArgs e)
        {
            DefaultMode();
            // ValueMember is StoreID, so cmbStore.EditValue holds a store's ID. The save step
            // converts it with ToInt32, and FillTexts writes a row's StoreID back into it.
            cmbStore.Properties.DataSource = new StoreManager().GetStoreList();
            cmbStore.Properties.DisplayMember = "Name";
            cmbStore.Properties.ValueMember = "StoreID";
            FillGrid();
            // The permission lookup is keyed by this form's Name, so the form's Name decides which
            // permission set applies.
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
        }

        /// <summary>
        /// Handles every action bar button, choosing the action by the sender's Name.
        /// btnActions.Cancel starts false on each click and is set true when the action is refused,
        /// fails validation, finds no row to edit or throws.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                btnActions.Cancel = false;
                var btn = (SimpleButton)sender;
                // The check runs before the switch, so it covers every button, including Excel and
                // Cancel.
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
                        // Editing needs a focused row; without one the form stays in its idle mode
                        // and Cancel is set.
                        if (grdViewPeriod.FocusedRowObject == null)
                        {
                            btnActions.Cancel = true;
                            return;
                        }
                        EditMode();
                        break;
                    case "btnSave":
                        // Only the name and the store are required; the Latin name and start date
                        // are saved exactly as typed, even when empty.
                        if (txtName.Text.Trim() == "")
                        {
                            rdsMessageBox.Show("نام وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            btnActions.Cancel = true;
                            return;
                        }
                        if (cmbStore.EditValue == null)
                        {
                            rdsMessageBox.Show("انبار انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            btnActions.Cancel = true;
                            return;
                        }
                        // A new period is sent with ID -1 and unlocked. EditMode disables the
                        // grid, so the focused row is still the one being edited. Its ID and
                        // current IsLock are reused, so saving an edit never changes the lock:
                        // editing locked row 7 sends ID 7 with isLock true.
                        int ID = -1;
                        bool isLock = false;
                        if (EditBool)
                        {
                            ID = ((ViewModelForGetAllPeriodCache)grdViewPeriod.FocusedRowObject).ID;
                            isLock = ((ViewModelForGetAllPeriodCache)grdViewPeriod.FocusedRowObject).IsLock;
                        }
                        objPeriod.SavePeriod(ID, General.ProductID, txtName.Text, txtNameEng.Text, txtStartDate.Text, isLock, General.CurrentUserID, cmbStore.EditValue.ToInt32());
                        // Reset on every write before the grid reloads; because the property is
                        // static, the reset applies to every user of PeriodManager in the process.
                        PeriodManager.PeriodsAllList = null;
                        FillGrid();
                        // FillGrid has just refilled the editors from the focused row; DefaultMode
                        // then locks them and re-enables the grid and btnActive.
                        DefaultMode();
                        break;
                    case "btnDelete":
                        // With no focused row nothing is deleted, and the click ends without
                        // setting Cancel.
                        if (grdViewPeriod.FocusedRowObject == null)
                            return;
                        objPeriod.DeletePeriodByID(((ViewModelForGetAllPeriodCache)grdViewPeriod.FocusedRowObject).ID);
                        PeriodManager.PeriodsAllList = null;
                        FillGrid();
                        break;
                    case "btnCancel":
                        // Cancelling discards typed values: FillGrid clears the editors and
                        // refills them from the focused row.
                        DefaultMode();
                        FillGrid();
                        break;
                    case "btnExcel":
                        SaveFileDialog sfd = new SaveFileDialog();
                        // FilterIndex is one-based, so 1 is the first entry, .xlsx; any other
                        // choice exports the older .xls format.
                        sfd.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls";
                        sfd.RestoreDirectory = true;
                        if (sfd.ShowDialog() == DialogResult.OK && sfd.FileName != "")
                        {
                            if (sfd.FilterIndex == 1) grdViewPeriod.ExportToXlsx(sfd.FileName);
                            else grdViewPeriod.ExportToXls(sfd.FileName);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception marks the action as not done before the error is reported.
                btnActions.Cancel = true;
                HandleException.GetError(ex);
            }
        }

        /// <summary>Locks an open period, or opens a locked one and makes it the store's period for every user.</summary>
        private void btnActive_Click(object sender, EventArgs e)
        {
            try
            {
                // btnActive is not part of the action bar, so it runs its own permission check and
                // never touches btnActions.Cancel.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btnActive.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                var period = grdViewPeriod.FocusedRowObject as ViewModelForGetAllPeriodCache;
                if (period == null)
                    return;
                // Saves the row unchanged except for the flipped lock. Below, period.IsLock still
                // holds the value read before the save. True means the period was locked and has
                // just been opened, so every user's period for its store is set to it. For
                // example, a locked row with ID 4 and StoreID 2 becomes unlocked, and all users of
                // store 2 move to period 4. Locking an open period moves no user.
                objPeriod.SavePeriod(period.ID, period.ProductID, period.Name, period.NameEng, period.StartDate, !period.IsLock, General.CurrentUserID, period.StoreID);
                if (period.IsLock)
                    objPeriod.UpdateAllUserPeriodByStoreID(period.StoreID, period.ID);
                PeriodManager.PeriodsAllList = null;
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Locks the grid and btnActive while a new period is typed, so neither the focused row nor
        /// its lock state can change underneath the editors.
        /// </summary>
        private void NewMode()
        {
            grpDetail.Enabled = true;
            grdPeriod.Enabled = false;
            btnActive.Enabled = false;
            EditBool = false;
        }

        /// <summary>
        /// Leaves EditBool untouched; the flag only matters again after the next New or Edit.
        /// </summary>
        private void DefaultMode()
        {
            grdPeriod.Enabled = true;
            grpDetail.Enabled = false;
            btnActive.Enabled = true;
        }

        private void EditMode()
        {
            grdPeriod.Enabled = false;
            grpDetail.Enabled = true;
            btnActive.Enabled = false;
            EditBool = true;
        }

        /// <summary>
        /// Clears the editors first, so they stay empty when the new list focuses no row. The
        /// filter matches case-insensitively as a substring of the name, the Latin name or the
        /// store name, and null fields count as empty. An empty filter keeps every row. Typing main
        /// keeps a row whose StoreName is Main Store.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                ClearTexts();
                string filter = txtFilter.Text.ToUpper();
                grdPeriod.DataSource = objPeriod.GetAllPeriod(General.ProductID)
                    .Where(p => (p.Name ?? "").ToUpper().Contains(filter) || (p.NameEng ?? "").ToUpper().Contains(filter) || (p.StoreName ?? "").ToUpper().Contains(filter))
                    .ToList();
                // Columns are looked up by the view model's property names and hidden again after
                // every rebind.
                foreach (var hidden in new[] { "ID", "ProductID", "StoreID", "IsStuffStore", "PeriodStatusID", "UserID" })
                    grdViewPeriod.Columns[hidden].Visible = false;
                grdViewPeriod.Columns["Name"].Caption = "نام دوره";
                grdViewPeriod.Columns["NameEng"].Caption = "نام لاتین";
                grdViewPeriod.Columns["StartDate"].Caption = "تاریخ شروع";
                grdViewPeriod.Columns["StoreName"].Caption = "انبار";
                grdViewPeriod.Columns["IsActive"].Caption = "فعال";
                grdViewPeriod.Columns["IsLock"].Caption = "قفل";
                grdViewPeriod.Columns["PeriodStatusName"].Caption = "وضعیت";
                grdViewPeriod.BestFitColumns();
                // Runs last, so the editors show whichever row the new data source left focused.
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void ClearTexts()
        {
            txtName.Text = "";
            txtNameEng.Text = "";
            txtStartDate.Text = "";
            cmbStore.EditValue = null;
        }

        private void FillTexts()
        {
            var period = grdViewPeriod.FocusedRowObject as ViewModelForGetAllPeriodCache;
            // With no focused row the editors keep whatever they held; when called from FillGrid,
            // that is the cleared state.
            if (period == null)
                return;
            txtName.Text = period.Name;
            txtNameEng.Text = period.NameEng;
            txtStartDate.Text = period.StartDate;
            // Assigning the ID selects the matching store in the lookup.
            cmbStore.EditValue = period.StoreID;
        }

        /// <summary>
        /// Each keystroke queries GetAllPeriod again and rebinds the grid.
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
        /// Keeps the editors in step with the grid. While New or Edit is active the grid is
        /// disabled, so focus cannot move.
        /// </summary>
        private void grdViewPeriod_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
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
