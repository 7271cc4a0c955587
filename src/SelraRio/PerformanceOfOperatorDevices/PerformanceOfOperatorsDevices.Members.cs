/*
 * Holds the screen's shared state and its start-up load. On Load it fetches the current user's
 * button permissions for this form, the process list, and one list of types that feeds both the
 * zone and station pickers. FillGrid later reads those pickers and the reference box to bind the
 * time-sheet grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Logic.BusinessLogic;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio.PerformanceOfOperatorDevices
{
    /// <summary>The constructor, state and grid loader the pieces of this screen call.</summary>
    public partial class PerformanceOfOperatorsDevices
    {
        readonly PerformanceOfOperatorsDevicesManager objPOD = new PerformanceOfOperatorsDevicesManager();
        readonly TeamManager objTeam = new TeamManager();
        List<Model.View.ButtonPermission> lstButtonPermission = new List<Model.View.ButtonPermission>();
        List<SharedLibrary.POD.Types.ViewModel> lstTypesLine = new List<SharedLibrary.POD.Types.ViewModel>();
        List<SharedLibrary.POD.ProcessXTypes.ViewModel> lstProcessXTypes = new List<SharedLibrary.POD.ProcessXTypes.ViewModel>();
        List<SharedLibrary.POD.TimeSheet.ViewModel> lstTimeSheet = new List<SharedLibrary.POD.TimeSheet.ViewModel>();
        List<SharedLibrary.POD.Team.TeamHeader.ViewModel> LstTeamHeaders = new List<SharedLibrary.POD.Team.TeamHeader.ViewModel>();
        List<SharedLibrary.POD.Team.TeamLine.ViewModel> LstTeamLines = new List<SharedLibrary.POD.Team.TeamLine.ViewModel>();
        /// <summary>
        /// Readonly means the list is never replaced, so code collecting team-line errors must
        /// clear it rather than reassign it.
        /// </summary>
        readonly List<string> LstTeamLinesErrors = new List<string>();

        public PerformanceOfOperatorsDevices()
        {
            InitializeComponent();
        }

        private void PerformanceOfOperatorsDevices_Load(object sender, EventArgs e)
        {
            try
            {
                // Permissions are keyed by the form's Name, set to
                // "PerformanceOfOperatorsDevices", so renaming the form changes which rows come
                // back.
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
                // One fetch serves both pickers, and the zone and station sources are cut from it
                // client-side by PropID.
                lstTypesLine = objPOD.GetTypesByPropID(null);
                cmbProcess.Properties.DataSource = objPOD.GetProcess(null);
                cmbProcess.Properties.DisplayMember = "ProcessName";
                cmbProcess.Properties.ValueMember = "ID";
                cmbZone.Properties.DataSource = lstTypesLine.Where(w => w.PropID == (int)DbConstant.Type.Zone).ToList();
                cmbZone.Properties.DisplayMember = "Name";
                cmbZone.Properties.ValueMember = "ID";
                cmbStation.Properties.DataSource = lstTypesLine.Where(w => w.PropID == (int)DbConstant.Type.Station).ToList();
                cmbStation.Properties.DisplayMember = "Name";
                cmbStation.Properties.ValueMember = "ID";
            }
            catch (Exception exp)
            {
                exp.GetError();
            }
        }

        /// <summary>Loads the time-sheet entries of the reference number at the chosen zone and station.</summary>
        private void FillGrid()
        {
            // Zone and station go through ToIntNull, and the reference number is trimmed so spaces
            // around it don't change the query.
            lstTimeSheet = objPOD.GetTimeSheetByFilters(cmbZone.EditValue.ToIntNull(), cmbStation.EditValue.ToIntNull(), txtReferenceNo.Text.Trim())
                           ?? new List<SharedLibrary.POD.TimeSheet.ViewModel>();
            // A null result becomes an empty list, so the grid binds zero rows instead of null and
            // lstTimeSheet is never null.
            grdPOD.DataSource = lstTimeSheet;
        }
    }
}
