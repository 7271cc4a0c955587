/*
 * Records which part serials make up an assembled serial for one assembly sequence and part
 * property. Load fills the sequence list and binds the parts grid to an in-memory table. Picking a
 * sequence fills the property list. Ready guards every action that needs the sequence, the
 * property and the serial. Entering the serial shows its saved parts, scanned parts gather in the
 * table after duplicate checks, and save sends the table, clears it and reloads the saved list.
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
    /// Assembly tracking: for an assembly sequence and its part property, the serial of the
    /// assembled good is scanned, then the serials of its parts (a part already assembled elsewhere
    /// is refused); saving records the parts as the serial's tracking of that sequence, and the
    /// serial's saved assembly is listed when it is scanned.
    /// </summary>
    public partial class AssemblyTracking : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private readonly TrackingManager objTracking = new TrackingManager();
        private readonly SequenceManager objSeq = new SequenceManager();
        /// <summary>
        /// Unsaved parts, bound to grdParts; cleared only after a successful save.
        /// </summary>
        private readonly DataTable dtAssembly = new DataTable();

        public AssemblyTracking()
        {
            InitializeComponent();
            // The column order must match the positional Rows.Add in btnAddPart_Click: TypesID,
            // RecNo, BatchNo, SerialNo, IsWaste.
            dtAssembly.Columns.Add("TypesID", typeof(int));
            dtAssembly.Columns.Add("RecNo", typeof(string));
            dtAssembly.Columns.Add("BatchNo", typeof(string));
            dtAssembly.Columns.Add("SerialNo", typeof(string));
            dtAssembly.Columns.Add("IsWaste", typeof(bool));
        }

        private void AssemblyTracking_Load(object sender, EventArgs e)
        {
            try
            {
                cmbSequence.DisplayMember = "SequenceName";
                cmbSequence.ValueMember = "SequenceID";
                // DisplayMember and ValueMember are set before DataSource, so the binding's first
                // SelectedIndexChanged already sees SelectedValue as a SequenceID.
                cmbSequence.DataSource = objSeq.GetSeqByProductIDAndIsAssembly(General.ProductID, 1);
                grdParts.DataSource = dtAssembly;
                // Grid columns exist only once the table is bound, so the hiding has to come after
                // the binding.
                grdParts.Columns["TypesID"].Visible = false;
                grdParts.Columns["RecNo"].Visible = false;
                grdParts.Columns["BatchNo"].Visible = false;
                grdParts.Columns["SerialNo"].HeaderText = "سریال قطعه";
                grdParts.Columns["IsWaste"].HeaderText = "ضایعات";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void cmbSequence_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // During binding, SelectedValue can be null or the whole DataRowView instead of an
                // ID, and those cases are skipped.
                if (cmbSequence.SelectedValue == null || cmbSequence.SelectedValue is DataRowView)
                    return;
                // A property missing from the local list shows its raw ID, so PropID 7 with no
                // match is listed as "7".
                var props = new GoodPropertyManager().GetListPropFromLocal(true, true);
                cmbProp.DataSource = objSeq.GetSeqXPropbySeqID(cmbSequence.SelectedValue.ToInt32()).Rows.Cast<DataRow>()
                    .Select(r => new { PropID = r["PropID"].ToInt32(), Name = props.FirstOrDefault(p => p.ID == r["PropID"].ToInt32())?.Name ?? r["PropID"].ToString() }).ToList();
                cmbProp.DisplayMember = "Name";
                cmbProp.ValueMember = "PropID";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private bool Ready()
        {
            // Both combos are checked before the serial, and each failure shows a warning and
            // returns false.
            if (cmbSequence.SelectedValue == null || cmbProp.SelectedValue == null)
            {
                rdsMessageBox.Show("سکانس و ویژگی قطعه را انتخاب کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
            if (txtPreSerial.Text.Trim() == "")
            {
                rdsMessageBox.Show("سریال وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                txtPreSerial.Focus();
                return false;
            }
            return true;
        }

        /// <summary>The parts saved for the scanned serial.</summary>
        private void txtPreSerial_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Runs only on Enter, and only after Ready has passed.
                if (e.KeyCode != Keys.Enter || !Ready())
                    return;
                // Lists what is already saved for this serial and property, then moves focus to
                // the part box so scanning can go on.
                grdAssembled.DataSource = objTracking.GetSeqAssemblyByPreSerial(txtPreSerial.Text.Trim(), cmbProp.SelectedValue.ToInt32());
                txtPartSerial.Focus();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnAddPart_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Ready())
                    return;
                string part = txtPartSerial.Text.Trim();
                if (part == "")
                    return;
                // A part is refused if the same trimmed serial is already in the table or is
                // stored as assembled for the chosen property; both cases show the same warning.
                if (dtAssembly.Rows.Cast<DataRow>().Any(r => r["SerialNo"].ToString() == part)
                    || objTracking.GetSeqAssemblyByPreSerialForIsAssemble(part, cmbProp.SelectedValue.ToInt32()).Rows.Count > 0)
                {
                    rdsMessageBox.Show("این قطعه قبلا مونتاژ شده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // TypesID 0 and empty RecNo and BatchNo go in for every scanned part. The waste
                // box is not reset, so its state carries over to the next part.
                dtAssembly.Rows.Add(0, "", "", part, chkIsWaste.Checked);
                txtPartSerial.Text = "";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void txtPartSerial_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the part box runs the same checks and add as the button.
            if (e.KeyCode == Keys.Enter)
                btnAddPart_Click(sender, e);
        }

        private void btnDeletePart_Click(object sender, EventArgs e)
        {
            // Removes the table row at the grid's current index; nothing happens when the grid has
            // no current row.
            if (grdParts.CurrentRow != null)
                dtAssembly.Rows.RemoveAt(grdParts.CurrentRow.Index);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Ready())
                    return;
                // A save with no parts is refused before anything is sent.
                if (dtAssembly.Rows.Count == 0)
                {
                    rdsMessageBox.Show("قطعه ای وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                objTracking.SaveAssemblyTracking(txtPreSerial.Text.Trim(), 0, cmbSequence.SelectedValue.ToInt32(), General.CurrentUserID, dtAssembly,
                    cmbProp.SelectedValue.ToInt32(), "");
                // Clearing and reloading happen only if the save did not throw, so a failed save
                // keeps the scanned parts for a retry.
                dtAssembly.Rows.Clear();
                grdAssembled.DataSource = objTracking.GetSeqAssemblyByPreSerial(txtPreSerial.Text.Trim(), cmbProp.SelectedValue.ToInt32());
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
