/*
 * Keeps a list of teams, each a name and a station, and the lines of the focused team, each a
 * person with an optional device. Loading splits one fetched list of types into the station,
 * person and device choices, then fills the team grid. Every refill of the grid runs FillTexts,
 * which copies the focused team into the detail boxes and reloads its lines through FillLines. All
 * action-bar buttons go through btn_Click, which checks the user's button rights first. The mode
 * methods switch between browsing, with the grid and lines usable, and entry, with only the detail
 * group usable; EditBool decides whether a save sends an ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Logic.BusinessLogic;
using Model.View;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Enum;
using Utility;

namespace SelraRio
{
    /// <summary>
    /// The teams of a station (name, station) and, for the focused team, its members: a person
    /// with the device they work on (optional); State's list with City's header and lines.
    /// </summary>
    public partial class Teams : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private readonly TeamManager objTeam = new TeamManager();
        private readonly PerformanceOfOperatorsDevicesManager objPOD = new PerformanceOfOperatorsDevicesManager();
        /// <summary>
        /// Filled at the end of Teams_Load; btn_Click looks up each pressed button's name in it
        /// before doing anything.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission = null;
        /// <summary>
        /// True only after btnEdit, so a save sends the focused team's ID instead of null; NewMode
        /// clears it.
        /// </summary>
        private bool EditBool;

        public Teams()
        {
            InitializeComponent();
            // The action bar's print button is hidden on this screen, so btnExcel is the export
            // offered.
            btnActions.btnPrint.Visible = false;
        }

        private void Teams_Load(object sender, EventArgs e)
        {
            DefaultMode();
            // One call fetches every type, and the three filters below split it by PropID; a null
            // result becomes an empty list, so each combo ends up with an empty list instead of
            // throwing.
            var types = objPOD.GetTypesByPropID(null) ?? new List<SharedLibrary.POD.Types.ViewModel>();
            cmbStation.DataSource = types.Where(w => w.PropID == (int)PODProperties.Station).ToList();
            cmbStation.DisplayMember = "Name";
            cmbStation.ValueMember = "ID";
            cmbPerson.DataSource = types.Where(w => w.PropID == (int)PODProperties.Person).ToList();
            cmbPerson.DisplayMember = "Name";
            cmbPerson.ValueMember = "ID";
            var devices = types.Where(w => w.PropID == (int)PODProperties.Device).ToList();
            // A blank entry with ID 0 leads the device list so a line can be added without a
            // device; btnAddLine turns this 0 into a null device.
            devices.Insert(0, new SharedLibrary.POD.Types.ViewModel { ID = 0, Name = "" });
            cmbDevice.DataSource = devices;
            cmbDevice.DisplayMember = "Name";
            cmbDevice.ValueMember = "ID";
            // FillGrid runs after the combos are bound, because FillTexts sets cmbStation's value
            // from the focused row.
            FillGrid();
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click starts uncancelled and is marked cancelled wherever it stops early or
                // fails.
                btnActions.Cancel = false;
                var btn = (DevExpress.XtraEditors.SimpleButton)sender;
                // Rights are looked up by the button's control name, for example btnSave, in the
                // list loaded for this form.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnActions.Cancel = true;
                    return;
                }

                switch (btn.Name)
                {
                    case "btnNew":
                        txtName.Text = "";
                        NewMode();
                        txtName.Focus();
                        break;
                    case "btnEdit":
                        // Editing needs a focused team; with an empty grid the click is marked
                        // cancelled and nothing changes mode.
                        if (grdTeams.CurrentRow == null)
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
                        if (cmbStation.SelectedValue == null)
                        {
                            rdsMessageBox.Show("ایستگاه انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            btnActions.Cancel = true;
                            return;
                        }
                        // When editing, the ID comes from the focused row, which cannot move
                        // meanwhile because NewMode disabled the grid; a new team sends null.
                        int? ID = EditBool ? grdTeams.CurrentRow.Cells["ID"].Value.ToInt32() : (int?)null;
                        objTeam.SaveTeamHeader(ID, txtName.Text.Trim(), cmbStation.SelectedValue.ToInt32());
                        // The refill runs before DefaultMode: it reloads the boxes from the
                        // focused row, then the detail group is locked again.
                        FillGrid();
                        DefaultMode();
                        break;
                    case "btnDelete":
                        if (grdTeams.CurrentRow == null)
                            return;
                        int teamID = grdTeams.CurrentRow.Cells["ID"].Value.ToInt32();
                        // Every line of the team is deleted one by one before the header, so the
                        // header goes last; a null line list counts as no lines. There is no
                        // confirmation question.
                        foreach (var line in objTeam.GetTeamLineByIDOrTeamHeaderID(null, teamID) ?? new List<SharedLibrary.POD.Team.TeamLine.ViewModel>())
                            objTeam.DeleteTeamLineByID(line.ID);
                        objTeam.DeleteTeamHeaderByID(teamID);
                        FillGrid();
                        break;
                    case "btnCancel":
                        // Cancel drops typed values, because the refill copies the focused team
                        // back into the name and station boxes.
                        DefaultMode();
                        FillGrid();
                        break;
                    case "btnExcel":
                        rdsControls.General.Export2Excel(grdTeams, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure marks the click cancelled and is handed to HandleException instead
                // of escaping the handler.
                btnActions.Cancel = true;
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void NewMode()
        {
            // Only the detail group stays usable; the team grid and the lines are locked so the
            // focused team cannot change during entry.
            grpDetail.Enabled = true;
            grdTeams.Enabled = false;
            grpLines.Enabled = false;
            EditBool = false;
        }

        private void EditMode()
        {
            // NewMode resets EditBool, so the flag has to be set after calling it.
            NewMode();
            EditBool = true;
        }

        private void DefaultMode()
        {
            // EditBool is left as it is here; the next btnNew or btnEdit sets it again.
            grdTeams.Enabled = true;
            grpLines.Enabled = true;
            grpDetail.Enabled = false;
        }

        private void FillGrid()
        {
            try
            {
                // A null list becomes an empty typed list, so the grid still has the columns that
                // the lines below hide and rename.
                grdTeams.DataSource = objTeam.GetALLTeamHeaders() ?? new List<SharedLibrary.POD.Team.TeamHeader.ViewModel>();
                foreach (var col in new[] { "ID", "StationID", "CreateDateTime", "CreateUserID" })
                    grdTeams.Columns[col].Visible = false;
                grdTeams.Columns["Name"].HeaderText = "نام تیم";
                grdTeams.Columns["StationName"].HeaderText = "ایستگاه";
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void FillTexts()
        {
            // With no focused team the lines grid is emptied, while the name and station boxes
            // keep their last values.
            if (grdTeams.CurrentRow == null)
            {
                grdLines.DataSource = null;
                return;
            }
            txtName.Text = grdTeams.CurrentRow.Cells["Name"].Value?.ToString();
            // The station is chosen by ID, so the combo shows the focused team's station by name.
            cmbStation.SelectedValue = grdTeams.CurrentRow.Cells["StationID"].Value.ToInt32();
            FillLines();
        }

        private void FillLines()
        {
            // Reads the focused team's ID, so it runs only while a team row is focused; lines are
            // fetched by header ID with a null line ID.
            grdLines.DataSource = objTeam.GetTeamLineByIDOrTeamHeaderID(null, grdTeams.CurrentRow.Cells["ID"].Value.ToInt32()) ?? new List<SharedLibrary.POD.Team.TeamLine.ViewModel>();
            foreach (var col in new[] { "ID", "TeamHeaderID", "TeamHeaderName", "TypesParentID", "TypesChildID", "CreateDateTime", "CreateUserID", "LastModificationDateTime", "LastModifier" })
                grdLines.Columns[col].Visible = false;
            // A line's child type is the person and its parent type the device, matching the order
            // in which btnAddLine passes them to SaveTeamLine.
            grdLines.Columns["TypesChildName"].HeaderText = "شخص";
            grdLines.Columns["TypesParentName"].HeaderText = "دستگاه";
        }

        private void grdTeams_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Moving in the team grid, including the moves during a refill, reloads the boxes
                // and the lines.
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnAddLine_Click(object sender, EventArgs e)
        {
            try
            {
                // Lines belong to the focused team, so nothing happens without one.
                if (grdTeams.CurrentRow == null)
                    return;
                if (cmbPerson.SelectedValue == null)
                {
                    rdsMessageBox.Show("شخص انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Example: the blank device gives 0, so null is sent as the device; a device with
                // ID 7 sends 7. The new line gets a null line ID.
                int device = cmbDevice.SelectedValue.ToInt32();
                objTeam.SaveTeamLine(null, grdTeams.CurrentRow.Cells["ID"].Value.ToInt32(), device > 0 ? device : (int?)null, cmbPerson.SelectedValue.ToInt32());
                FillLines();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the focused line is removed, without a question, and the lines grid then
                // reloads for the same team.
                if (grdLines.CurrentRow == null)
                    return;
                objTeam.DeleteTeamLineByID(grdLines.CurrentRow.Cells["ID"].Value.ToInt32());
                FillLines();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }
    }
}
