/*
 * Edits processes and, for the process focused in grdProcess, its ordered zone and station steps.
 * Process_Load fills the zone and station lists, the process grid and the user's button
 * permissions. Every action-bar button goes through btn_Click, which checks permission first.
 * NewMode, EditMode and DefaultMode switch which panels can be used, and the EditBool flag they
 * set decides at save time whether a process is updated or created. A change of the focused
 * process runs FillTexts, which copies the row into the detail fields and reloads its steps
 * through FillLines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Logic.BusinessLogic;
using Model.View;
using SharedLibrary;
using SharedLibrary.Enum;
using Utility;

namespace SelraRio.PerformanceOfOperatorDevices
{
    /// <summary>
    /// The processes (name, description, active) and, for the focused process, its steps: a zone
    /// and station in order, with the pass check and printing flags; City's header and lines pattern.
    /// </summary>
    public partial class Process : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// One manager instance serves every read and write on this form: processes, steps, types
        /// and header checks.
        /// </summary>
        private readonly PerformanceOfOperatorsDevicesManager objPOD = new PerformanceOfOperatorsDevicesManager();
        /// <summary>
        /// Holds the current user's button rights for this form's Name and product; it stays null
        /// until the end of Process_Load, and btn_Click checks each clicked button's name against
        /// it.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission = null;
        /// <summary>
        /// NewMode sets this to false and EditMode sets it to true; btnSave reads it to choose
        /// between updating the focused row and inserting. DefaultMode leaves it unchanged.
        /// </summary>
        private bool EditBool;

        public Process()
        {
            InitializeComponent();
            btnActions.btnPrint.Visible = false;
        }

        private void Process_Load(object sender, EventArgs e)
        {
            DefaultMode();
            // One call with a null property ID returns every type, which is then split by PropID
            // into zones and stations; a null result becomes an empty list, so both combos bind
            // empty instead of throwing.
            var types = objPOD.GetTypesByPropID(null) ?? new List<SharedLibrary.POD.Types.ViewModel>();
            cmbZone.DataSource = types.Where(w => w.PropID == (int)PODProperties.Zone).ToList();
            cmbZone.DisplayMember = "Name";
            cmbZone.ValueMember = "ID";
            cmbStation.DataSource = types.Where(w => w.PropID == (int)PODProperties.Station).ToList();
            cmbStation.DisplayMember = "Name";
            cmbStation.ValueMember = "ID";
            FillGrid();
            lstButtonPermission = new BusinessLogic.ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel starts false on every click and is set to true on each refusal or failure
                // below, so it reports only this click's outcome.
                btnActions.Cancel = false;
                var btn = (DevExpress.XtraEditors.SimpleButton)sender;
                // The permission key is the button's control name, such as "btnSave", which is the
                // same string the switch below dispatches on.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnActions.Cancel = true;
                    return;
                }

                switch (btn.Name)
                {
                    case "btnNew":
                        // A new process starts with empty name and description and is active by
                        // default.
                        txtName.Text = "";
                        txtDesc.Text = "";
                        chkIsActive.Checked = true;
                        NewMode();
                        txtName.Focus();
                        break;
                    case "btnEdit":
                        // Editing needs a focused process; without one, the mode is not entered
                        // and Cancel is set.
                        if (grdProcess.CurrentRow == null)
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
                        // Example: in edit mode with the focused row's ID 7, SaveProcess gets 7
                        // and updates that row; in new mode it gets null and inserts. The grid is
                        // disabled during both modes, so the focused row cannot change between
                        // Edit and Save.
                        int? ID = EditBool ? grdProcess.CurrentRow.Cells["ID"].Value.ToInt32() : (int?)null;
                        objPOD.SaveProcess(ID, txtName.Text.Trim(), txtDesc.Text.Trim(), chkIsActive.Checked);
                        // Reloading the grid re-runs FillTexts, so the detail fields show the
                        // stored values before the panels are locked again.
                        FillGrid();
                        DefaultMode();
                        break;
                    case "btnDelete":
                        // Unlike the other guards, this return leaves Cancel false.
                        if (grdProcess.CurrentRow == null)
                            return;
                        int processID = grdProcess.CurrentRow.Cells["ID"].Value.ToInt32();
                        // A process that a POD header uses cannot be deleted; the check runs
                        // before any step is touched, so a refused delete removes nothing.
                        if (objPOD.ProcessHasPODHeader(processID))
                        {
                            rdsMessageBox.Show("آيتم مورد نظر در قسمت ديگري از \nبرنامه مورد استفاده قرار گرفته است\nبنابراين نمي توان آن را حذف نمود", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                        // Every step is deleted one by one before the process itself, so no step
                        // outlives its process.
                        foreach (var line in objPOD.GetProcessXTypes(processID) ?? new List<SharedLibrary.POD.ProcessXTypes.ViewModel>())
                            objPOD.DeleteProcessXTypes(line.ID);
                        objPOD.DeleteProcess(processID);
                        FillGrid();
                        break;
                    case "btnCancel":
                        // Cancel restores the normal mode and reloads from storage, so the detail
                        // fields lose any unsaved typing.
                        DefaultMode();
                        FillGrid();
                        break;
                    case "btnExcel":
                        rdsControls.General.Export2Excel(grdProcess, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the cases above marks the action as cancelled and is
                // reported, not rethrown.
                btnActions.Cancel = true;
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Disabling the process grid and the steps group keeps the focus from moving while a
        /// process is being entered, so the save targets the row that was focused when editing
        /// began.
        /// </summary>
        private void NewMode()
        {
            grpDetail.Enabled = true;
            grdProcess.Enabled = false;
            grpLines.Enabled = false;
            EditBool = false;
        }

        /// <summary>
        /// EditMode shares NewMode's panel state and sets EditBool only after that, because NewMode
        /// itself resets it to false.
        /// </summary>
        private void EditMode()
        {
            NewMode();
            EditBool = true;
        }

        private void DefaultMode()
        {
            grdProcess.Enabled = true;
            grpLines.Enabled = true;
            grpDetail.Enabled = false;
        }

        private void FillGrid()
        {
            try
            {
                // Rebinding the grid moves focus to a row, and the FillTexts call below copies
                // that row into the fields. A null result shows an empty grid.
                grdProcess.DataSource = objPOD.GetProcess(null) ?? new List<SharedLibrary.POD.Process.ViewModel>();
                grdProcess.Columns["ID"].Visible = false;
                grdProcess.Columns["ProcessName"].HeaderText = "نام فرآیند";
                grdProcess.Columns["ProcessDesc"].HeaderText = "توضیحات";
                grdProcess.Columns["IsActive"].HeaderText = "فعال";
                FillTexts();
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        private void FillTexts()
        {
            // With no focused process, the steps grid is cleared but the text fields keep their
            // previous values.
            if (grdProcess.CurrentRow == null)
            {
                grdLines.DataSource = null;
                return;
            }
            txtName.Text = grdProcess.CurrentRow.Cells["ProcessName"].Value?.ToString();
            txtDesc.Text = grdProcess.CurrentRow.Cells["ProcessDesc"].Value?.ToString();
            chkIsActive.Checked = grdProcess.CurrentRow.Cells["IsActive"].Value.ToBoolean();
            FillLines();
        }

        private void FillLines()
        {
            // The steps of the focused process are sorted by OrderNo, so steps saved with orders
            // 3, 1, 2 show as 1, 2, 3 whatever order they were added in.
            grdLines.DataSource = (objPOD.GetProcessXTypes(grdProcess.CurrentRow.Cells["ID"].Value.ToInt32()) ?? new List<SharedLibrary.POD.ProcessXTypes.ViewModel>())
                .OrderBy(x => x.OrderNo).ToList();
            foreach (var col in new[] { "ID", "ProcessID", "ZoneID", "StationID", "RowStatus", "DoneLevel" })
                grdLines.Columns[col].Visible = false;
            grdLines.Columns["ZoneName"].HeaderText = "ناحیه";
            grdLines.Columns["StationName"].HeaderText = "ایستگاه";
            grdLines.Columns["OrderNo"].HeaderText = "ترتیب";
            grdLines.Columns["ChkPass"].HeaderText = "کنترل عبور";
            grdLines.Columns["HasPrinting"].HeaderText = "چاپ";
        }

        private void grdProcess_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on every focus change, including those caused by rebinding in FillGrid.
                FillTexts();
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnAddLine_Click(object sender, EventArgs e)
        {
            try
            {
                // A step needs a focused process and both a zone and a station. The new step is
                // saved with a null ID, so it is always inserted; this code does not check for a
                // repeated zone, station or order number.
                if (grdProcess.CurrentRow == null)
                    return;
                if (cmbZone.SelectedValue == null || cmbStation.SelectedValue == null)
                {
                    rdsMessageBox.Show("ناحیه و ایستگاه را انتخاب کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                objPOD.SaveProcessXTypes(null, grdProcess.CurrentRow.Cells["ID"].Value.ToInt32(), cmbZone.SelectedValue.ToInt32(), cmbStation.SelectedValue.ToInt32(),
                    (int)txtOrderNo.Value, chkPass.Checked, chkHasPrinting.Checked);
                // Only the steps grid is reloaded; the process grid and fields stay as they are.
                FillLines();
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdLines.CurrentRow == null)
                    return;
                // The step is deleted by its own row ID, not by process, and the list is then
                // reloaded for the still-focused process.
                objPOD.DeleteProcessXTypes(grdLines.CurrentRow.Cells["ID"].Value.ToInt32());
                FillLines();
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
