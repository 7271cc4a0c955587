/*
 * Loads the current product's single mail-settings row into the form on Load, and on Save writes
 * the edited fields back, both through EmailInfoManager keyed by General.ProductID. Load also
 * fetches the user's button permissions for this form, and Save checks them before anything else,
 * so Save depends on Load having run.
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
    /// The product's mail settings: the sender account, subject, body, copies, and whether
    /// warehouse documents are mailed (WarehouseInOut reads them back).
    /// </summary>
    public partial class EmailSetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One manager serves both Load and Save, so both read and write the same product's
        /// settings.
        /// </summary>
        private readonly EmailInfoManager objEmailInfo = new EmailInfoManager();
        /// <summary>
        /// Filled on Load for this form's Name, and Save looks up btnSave's entry in it.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;

        public EmailSetting()
        {
            InitializeComponent();
        }

        private void EmailSetting_Load(object sender, EventArgs e)
        {
            try
            {
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
                DataTable dtEmailInfo = objEmailInfo.GetEmailInfo(General.ProductID.ToString());
                // With no stored row the fields keep their empty designer values.
                if (dtEmailInfo.Rows.Count == 0)
                    return;
                // Only the first row is read, and any further rows for the product are ignored.
                DataRow dr = dtEmailInfo.Rows[0];
                txtEmail.Text = dr["Email"].ToString();
                txtPassword.Text = dr["Password"].ToString();
                txtSubject.Text = dr["Subject"].ToString();
                txtBody.Text = dr["Body"].ToString();
                txtCC.Text = dr["CC"].ToString();
                txtBcc.Text = dr["Bcc"].ToString();
                // Columns are read by name, so a missing column throws and lands in the catch
                // below, leaving the fields filled so far.
                chkIsSendMailWarehouseInOut.Checked = dr["IsSendMailWarehouseInOut"].ToBoolean();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The permission check comes first, so a user without it gets the warning before
                // the email is even validated.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btnSave.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Only the sender address is required, and Trim makes a field holding only spaces
                // count as empty; the password, subject, body and copies may all be blank.
                if (txtEmail.Text.Trim() == "")
                {
                    rdsMessageBox.Show("ایمیل وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Every field is sent untrimmed, as typed, in one call together with the product
                // ID.
                objEmailInfo.SaveEmailInfo(General.ProductID.ToString(), txtEmail.Text, txtPassword.Text, txtSubject.Text, txtBody.Text, txtCC.Text, txtBcc.Text, chkIsSendMailWarehouseInOut.Checked);
                rdsMessageBox.Show("  با موفقیت ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
