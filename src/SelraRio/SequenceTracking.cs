/*
 * A form that records and reviews one sequence's tracking for a scanned serial. Load fills the
 * grid with one row per property linked to the sequence, as a hidden PropID, a name and an empty
 * value, and fills the confirmation list. btnShow_Click is the central refresh: it reads the
 * master and values for the trimmed serial, caches the master id in TrackingMasterID, and fills
 * the values and state label. Save, confirm and delete all end by calling it, and all three rely
 * on the id it cached. Each handler passes exceptions to HandleException.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio
{
    /// <summary>
    /// Tracking of one sequence: a serial is scanned, the sequence's properties are given their
    /// values and saved as the serial's tracking of that sequence, read back when the serial is
    /// scanned again, confirmed with a confirmation state, or deleted.
    /// </summary>
    public partial class SequenceTracking : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Every query pairs this id with the serial.
        /// </summary>
        private readonly int SequenceID;
        private readonly TrackingManager objTracking = new TrackingManager();
        private readonly SequenceManager objSeq = new SequenceManager();
        /// <summary>
        /// Set only by btnShow_Click; null means the last shown serial had no master. It is not
        /// reset when the serial text changes, so it describes the serial last shown.
        /// </summary>
        private int? TrackingMasterID;

        public SequenceTracking(int sequenceID)
        {
            InitializeComponent();
            SequenceID = sequenceID;
        }

        private void SequenceTracking_Load(object sender, EventArgs e)
        {
            try
            {
                var seq = objSeq.GetSequenceByID(SequenceID);
                // The title gets the sequence name only when its row exists.
                if (seq.Rows.Count > 0)
                    Text = "تعقیب سکانس " + seq.Rows[0]["SequenceName"];
                var props = new GoodPropertyManager().GetListPropFromLocal(true, true);
                foreach (DataRow dr in objSeq.GetSeqXPropbySeqID(SequenceID).Rows)
                {
                    int propID = dr["PropID"].ToInt32();
                    // Falls back to the id text when the property is missing locally, e.g. PropID
                    // 12 shows "12".
                    grdValues.Rows.Add(propID, props.FirstOrDefault(p => p.ID == propID)?.Name ?? propID.ToString(), "");
                }
                cmbConfirmation.DataSource = new ConfirmationManager().GetConfirmation();
                cmbConfirmation.DisplayMember = "ConfirmationDesc";
                cmbConfirmation.ValueMember = "ConfirmationID";
                // With no master the label reads as not registered.
                ShowState();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private bool SerialEntered()
        {
            // Whitespace-only input counts as empty, matching the Trim used by the queries.
            if (txtPreSerial.Text.Trim() != "")
                return true;
            rdsMessageBox.Show("سریال وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            txtPreSerial.Focus();
            return false;
        }

        /// <summary>The serial's tracking of this sequence: its master row (state) and the value of each property.</summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                if (!SerialEntered())
                    return;
                var master = objTracking.GetTrackingMasterByPreSerial_SeqID(txtPreSerial.Text.Trim(), SequenceID);
                // Takes the first master row's ID, or null when none exists.
                TrackingMasterID = master.Rows.Count > 0 ? master.Rows[0]["ID"].ToInt32() : (int?)null;
                var values = objTracking.GetTrackingByPreSerial_SeqID(txtPreSerial.Text.Trim(), SequenceID);
                // Each row gets the value whose PropID matches its hidden PropID, else "", e.g. a
                // value row (3, "A") fills row 3 only.
                foreach (DataGridViewRow row in grdValues.Rows)
                    row.Cells["Value"].Value = values.Rows.Cast<DataRow>().FirstOrDefault(r => r["PropID"].ToInt32() == row.Cells["PropID"].Value.ToInt32())?["Value"].ToString() ?? "";
                ShowState(master.Rows.Count > 0 ? master.Rows[0] : null);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void ShowState(DataRow master = null)
        {
            // No master means not registered; a non-null ConfirmationID means confirmed; any other
            // master means registered.
            if (master == null)
                lblState.Text = "ثبت نشده";
            else if (master.Table.Columns.Contains("ConfirmationID") && !master["ConfirmationID"].IsNullOrDBNull())
                lblState.Text = "تایید شده";
            else
                lblState.Text = "ثبت شده";
        }

        private void txtPreSerial_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter behaves like the show button.
            if (e.KeyCode == Keys.Enter)
                btnShow_Click(sender, e);
        }

        /// <summary>Saves the values as the serial's tracking, replacing what was saved for it before.</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!SerialEntered())
                    return;
                // Commits the cell being edited so its value is saved.
                grdValues.EndEdit();
                string preSerial = txtPreSerial.Text.Trim();
                // The old master and values are removed before inserting, so the serial keeps a
                // single tracking.
                if (TrackingMasterID.HasValue)
                    objTracking.DeleteTrackingMasterAndTrackingByPreSerial_SeqID(preSerial, SequenceID);
                // The returned id links the value rows to this master, stamped with the current
                // user and solar date.
                int masterID = objTracking.InsertTrackingMaster(SequenceID, General.CurrentUserID, preSerial, General.SolarDateNow(), "", "", "");
                // Blank cells are not stored and read back as blank.
                foreach (DataGridViewRow row in grdValues.Rows)
                    if (row.Cells["Value"].Value.ToString() != "")
                        objTracking.InsertTracking(masterID, row.Cells["PropID"].Value.ToInt32(), row.Cells["Value"].Value.ToString(), null, "", "", "", false, General.CurrentUserID, false);
                // Re-reading makes TrackingMasterID hold the new master's id.
                btnShow_Click(sender, e);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                if (!SerialEntered())
                    return;
                // Confirmation needs a master found by the last show.
                if (!TrackingMasterID.HasValue)
                {
                    rdsMessageBox.Show("برای این سریال تعقیبی ثبت نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Sends the selected confirmation id as text, or null when none is selected.
                objTracking.UpdateTrackingMasterConfirmation(TrackingMasterID.Value, General.CurrentUserID, cmbConfirmation.SelectedValue?.ToString());
                btnShow_Click(sender, e);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns without a message when no master was found.
                if (!SerialEntered() || !TrackingMasterID.HasValue)
                    return;
                // After deletion the refresh blanks the values and shows not registered.
                objTracking.DeleteTrackingMasterAndTrackingByPreSerial_SeqID(txtPreSerial.Text.Trim(), SequenceID);
                btnShow_Click(sender, e);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
