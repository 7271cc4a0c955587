/*
 * Asks for a shift supervisor and their password, and sets DialogResult to OK only when the stored
 * Password column equals General.GetHashPass of the typed text. On Load the lookup is filled from
 * ShiftSupervisorManager, either by the personnel ID given to the constructor or with all
 * supervisors. It is then locked to a preset ShiftSupervisorID, or auto-selected when exactly one
 * row exists. Pressing Enter in the password box runs the OK button's click handler, which reads
 * the lookup's EditValue and fetches that supervisor's row.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using SharedLibrary;
using General = Utility.General;

namespace SelraRio.PackingUI
{
    public partial class ValidateBySupervisorPassword : DevExpress.XtraEditors.XtraForm
    {
        private readonly int? ShiftPersonnelID;
        /// <summary>
        /// Must be set before the form loads; when non-null, Load selects this value and disables
        /// the lookup so the supervisor cannot be changed.
        /// </summary>
        public int? ShiftSupervisorID { get; set; }

        public ValidateBySupervisorPassword(int? shiftPersonnelID = null)
        {
            InitializeComponent();
            this.ShiftPersonnelID = shiftPersonnelID;
            General.AdjustCulture(this);
        }

        ShiftSupervisorManager objShiftSupervisor = new ShiftSupervisorManager();

        private void ValidateBySupervisorPassword_Load(object sender, EventArgs e)
        {
            this.LoadSuperVisorCMB();
            if (this.ShiftSupervisorID != null)
            {
                this.cmbShiftSupervisor.Enabled = false;
                this.cmbShiftSupervisor.EditValue = this.ShiftSupervisorID.Value;
            }
            else
            {
                // A null or non-DataTable source makes the count null, so nothing is
                // auto-selected; with exactly one row, that row is picked and focus moves to the
                // password box.
                if ((this.cmbShiftSupervisor.Properties.DataSource as System.Data.DataTable)?.Rows?.Count == 1)
                {
                    this.cmbShiftSupervisor.ItemIndex = 0;
                    this.ActiveControl = this.txtPassWord;
                }

            }

        }
        private void btnPassOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbShiftSupervisor.EditValue.IsNullOrEmpty())
                {
                    rdsMessageBox.Show("سرپرست انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                var ShiftSupervisorID = this.cmbShiftSupervisor.EditValue.ToInt32();

                var dt = objShiftSupervisor.GetShiftSupervisorByShiftSupervisorID(ShiftSupervisorID);

                // A missing row and a wrong password show the same message, and the form stays
                // open for another try.
                if (dt.Rows.Count == 0 || dt.Rows[0]["Password"].ToString() != General.GetHashPass(this.txtPassWord.Text))
                {
                    rdsMessageBox.Show("رمز سرپرست نامعتبر است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }


                // Setting DialogResult closes a form shown with ShowDialog, so the caller can read
                // OK.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }

        }

        private void txtPassWord_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnPassOK.PerformClick();
            }
        }

        private void LoadSuperVisorCMB()
        {
            try
            {


                this.cmbShiftSupervisor.Properties.DataSource = this.ShiftPersonnelID != null
                    ? this.objShiftSupervisor.GetShiftSupervisorByPersonnelID(this.ShiftPersonnelID.Value)
                    : this.objShiftSupervisor.GetShiftSupervisor();

                this.cmbShiftSupervisor.Properties.DisplayMember = "ShiftSupervisorName";
                // The value member, and so the ID that btnPassOK looks up, depends on which query
                // supplied the rows.
                this.cmbShiftSupervisor.Properties.ValueMember = this.ShiftPersonnelID != null ? "ID" : "ShiftSupervisorID";
                this.cmbShiftSupervisor.Properties.PopulateColumns();
                if (this.cmbShiftSupervisor.Properties.Columns.Count > 0)
                {
                    // Only the name column stays visible in the dropdown; the count check skips
                    // this when no columns were generated.
                    foreach (LookUpColumnInfo column in this.cmbShiftSupervisor.Properties.Columns)
                        column.Visible = (column.FieldName == "ShiftSupervisorName");

                    this.cmbShiftSupervisor.Properties.Columns["ShiftSupervisorName"].Caption = "انتخاب";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void cmbShiftSupervisor_EditValueChanged(object sender, EventArgs e)
        {
            // This also fires when Load presets EditValue, so the caption and focus update then
            // too.
            this.grpSupervisor.Text = "سرپرست شیفت : " + this.cmbShiftSupervisor.Text;
            this.txtPassWord.Focus();
        }
    }
}
