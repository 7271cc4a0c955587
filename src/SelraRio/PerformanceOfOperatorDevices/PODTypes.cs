/*
 * Maintains the performance types of one kind, fixed by the PODProperties value passed to the
 * constructor: the grid lists that kind's types, and the detail fields show the current row's
 * code, name and visibility. Every action-strip button runs through btn_Click, which checks the
 * user's permission by button name, then creates, updates, deletes, exports or cancels. NewMode,
 * EditMode and DefaultMode switch between the locked detail group and the locked grid, and
 * EditBool tells btnSave whether to pass the current row's ID or null. DefaultMode and TypeChanged
 * are virtual hooks, and TypeChanged is called with the current type's ID each time the fields are
 * filled from the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Logic.BusinessLogic;
using Model.View;
using SharedLibrary.Enum;
using SharedLibrary;
using Utility;

namespace SelraRio.PerformanceOfOperatorDevices
{
    /// <summary>
    /// The screen of one kind of performance type (person, device, station, zone, stop reason):
    /// code, name and visibility of the types whose PropID is the kind the screen fixes, in
    /// Eff_StopReason's pattern.
    /// </summary>
    public partial class PODTypes : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        protected readonly PerformanceOfOperatorsDevicesManager objPOD = new PerformanceOfOperatorsDevicesManager();
        /// <summary>
        /// Null until PODTypes_Load has finished, since it is loaded after the first FillGrid.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission = null;
        /// <summary>
        /// Every read and write on this screen passes this value as an int, so the screen touches
        /// only types of this one kind.
        /// </summary>
        private readonly PODProperties PropID;
        private bool EditBool;

        public PODTypes(PODProperties propID, string title)
        {
            InitializeComponent();
            // The title comes from the caller, so the same form serves each kind under its own
            // caption.
            PropID = propID;
            Text = title;
            btnActions.btnPrint.Visible = false;
        }

        private void PODTypes_Load(object sender, EventArgs e)
        {
            DefaultMode();
            FillGrid();
            // Loaded after the grid is filled; btn_Click reads it.
            lstButtonPermission = new BusinessLogic.ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset on every click and set true on each refusal or exception, so the button
                // strip sees only the outcome of this click.
                btnActions.Cancel = false;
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
                        ClearTexts();
                        NewMode();
                        txtCode.Focus();
                        break;
                    case "btnEdit":
                        // Editing needs a current row; with an empty grid the click is cancelled.
                        if (grdTypes.CurrentRow == null)
                        {
                            btnActions.Cancel = true;
                            return;
                        }
                        EditMode();
                        break;
                    case "btnSave":
                        if (txtName.Text.Trim() == "")
                        {
                            rdsMessageBox.Show("نام وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            btnActions.Cancel = true;
                            return;
                        }
                        // Null when creating and the current row's ID when editing. The grid is
                        // disabled during the edit, so the current row is still the one that was
                        // edited.
                        int? ID = EditBool ? grdTypes.CurrentRow.Cells["ID"].Value.ToInt32() : (int?)null;
                        // The fixed kind is saved with every type, so new types always get this
                        // screen's PropID.
                        objPOD.SaveTypes(ID, (int)PropID, txtName.Text.Trim(), txtCode.Text.Trim(), chkVisible.Checked);
                        FillGrid();
                        // Comes after FillGrid so the form goes back to browsing with the
                        // refreshed rows.
                        DefaultMode();
                        break;
                    case "btnDelete":
                        if (grdTypes.CurrentRow == null)
                            return;
                        // Deletes by the current row's ID alone; if the grid is empty the click
                        // does nothing.
                        objPOD.DeleteTypesByID(grdTypes.CurrentRow.Cells["ID"].Value.ToInt32());
                        FillGrid();
                        break;
                    case "btnCancel":
                        DefaultMode();
                        FillGrid();
                        break;
                    case "btnExcel":
                        rdsControls.General.Export2Excel(grdTypes, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                btnActions.Cancel = true;
                // The message is upper-cased first, so any exception whose message contains
                // "reference" in any case gets the in-use stop message instead of the general
                // error handler.
                if (ex.Message.ToUpper().Contains("REFERENCE"))
                    rdsMessageBox.Show("آيتم مورد نظر در قسمت ديگري از \nبرنامه مورد استفاده قرار گرفته است\nبنابراين نمي توان آن را حذف نمود", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                else
                    BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        private void NewMode()
        {
            grpDetail.Enabled = true;
            grdTypes.Enabled = false;
            EditBool = false;
        }

        private void EditMode()
        {
            grdTypes.Enabled = false;
            grpDetail.Enabled = true;
            EditBool = true;
        }

        /// <summary>
        /// Does not reset EditBool; NewMode and EditMode always set it before btnSave can run.
        /// </summary>
        protected virtual void DefaultMode()
        {
            grdTypes.Enabled = true;
            grpDetail.Enabled = false;
        }

        private void FillGrid()
        {
            try
            {
                // A null result becomes an empty list of the same view model, so the grid still
                // gets the columns the next lines look up by name.
                grdTypes.DataSource = objPOD.GetTypesByPropID((int)PropID) ?? new List<SharedLibrary.POD.Types.ViewModel>();
                grdTypes.Columns["ID"].Visible = false;
                grdTypes.Columns["PropID"].Visible = false;
                grdTypes.Columns["PropName"].Visible = false;
                grdTypes.Columns["Code"].HeaderText = "کد";
                grdTypes.Columns["Name"].HeaderText = "نام";
                grdTypes.Columns["Visible"].HeaderText = "فعال";
                FillTexts();
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        private void ClearTexts()
        {
            txtCode.Text = "";
            txtName.Text = "";
            chkVisible.Checked = true;
        }

        private void FillTexts()
        {
            if (grdTypes.CurrentRow == null)
                return;
            // The null-conditional leaves the box empty when a cell holds null instead of
            // throwing.
            txtCode.Text = grdTypes.CurrentRow.Cells["Code"].Value?.ToString();
            txtName.Text = grdTypes.CurrentRow.Cells["Name"].Value?.ToString();
            chkVisible.Checked = grdTypes.CurrentRow.Cells["Visible"].Value.ToBoolean();
            // Tells a derived screen which type is now current, so it can show more about that
            // type.
            TypeChanged(grdTypes.CurrentRow.Cells["ID"].Value.ToInt32());
        }

        /// <summary>The focused type's ID, for a kind whose screen shows more of it (Zone's stations).</summary>
        protected virtual void TypeChanged(int ID) { }

        private void grdTypes_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Wrapped in its own try because selection changes also fire while FillGrid
                // rebinds the grid.
                FillTexts();
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }
    }
}
