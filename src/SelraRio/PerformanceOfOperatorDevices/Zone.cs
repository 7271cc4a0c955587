/*
 * Shows the zone list from PODTypes built for the Zone property and adds a side panel of the
 * stations linked to the focused zone. TypeChanged gets a zone ID and reloads both the linked
 * stations and the combo of stations that can still be picked. The add and delete handlers change
 * one link and then call TypeChanged again with the focused zone's ID, so both lists stay current.
 */
using System;
using System.Windows.Forms;
using SharedLibrary;
using Utility;

namespace SelraRio.PerformanceOfOperatorDevices
{
    /// <summary>The zones, and for the focused zone the stations linked to it (a station not yet linked is picked).</summary>
    public partial class Zone : PODTypes
    {
        public Zone() : base(SharedLibrary.Enum.PODProperties.Zone, "نواحی")
        {
            InitializeZone();
        }

        protected override void TypeChanged(int ID)
        {
            // The links whose parent is this zone are shown by child name only; their IDs and the
            // parent columns stay hidden, and the hidden ID column is what the delete handler
            // reads.
            grdStations.DataSource = objPOD.GetLinksWithParentID(ID);
            grdStations.Columns["ID"].Visible = false;
            grdStations.Columns["ParentID"].Visible = false;
            grdStations.Columns["ParnetName"].Visible = false;
            grdStations.Columns["ChildID"].Visible = false;
            grdStations.Columns["ChildName"].HeaderText = "ایستگاه";
            // This list is fetched without a zone ID, so it is the same for every zone, and it is
            // rebound on each reload so that a newly linked station drops out of it.
            cmbStation.DataSource = objPOD.GetTypsThatArentLink();
            cmbStation.DisplayMember = "Name";
            cmbStation.ValueMember = "ID";
        }

        private void btnAddStation_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdTypes.CurrentRow == null || cmbStation.SelectedValue == null)
                {
                    rdsMessageBox.Show("ایستگاه انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // A null ID creates a new link, with the focused zone as parent and the chosen
                // station as child.
                objPOD.SaveLink(null, grdTypes.CurrentRow.Cells["ID"].Value.ToInt32(), cmbStation.SelectedValue.ToInt32());
                TypeChanged(grdTypes.CurrentRow.Cells["ID"].Value.ToInt32());
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnDeleteStation_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdStations.CurrentRow == null)
                    return;
                // The link is removed by its own ID; the zone grid's focused row is then used to
                // reload.
                objPOD.DeleteLinkByID(grdStations.CurrentRow.Cells["ID"].Value.ToInt32());
                TypeChanged(grdTypes.CurrentRow.Cells["ID"].Value.ToInt32());
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }
    }
}
