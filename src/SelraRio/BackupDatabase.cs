/*
 * Collects a database name and a folder on the server, checks the user's button permissions, and
 * hands both to BackupRestoreDatabaseManager.SaveBackup. Permissions are loaded once when the form
 * loads and checked on each click of btnSave, before any input is validated.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Model.View;
using SelraRio.BusinessLogic;
using Utility;

namespace SelraRio
{
    /// <summary>Asks the server to back up a database to a path on the server.</summary>
    public partial class BackupDatabase : DevExpress.XtraEditors.XtraForm
    {
        private readonly BackupRestoreDatabaseManager objBackup = new BackupRestoreDatabaseManager();
        /// <summary>
        /// Filled in Load; btnSave_Click passes it to GetButtonPermission, so a click depends on
        /// Load having run.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;

        public BackupDatabase()
        {
            InitializeComponent();
        }

        private void BackupDatabase_Load(object sender, EventArgs e)
        {
            try
            {
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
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
                // Permission comes first, so a user without access is refused before the fields
                // are looked at.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btnSave.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Blank or whitespace-only names are refused, but SaveBackup receives the
                // untrimmed text.
                if (txtDatabaseName.Text.Trim() == "")
                {
                    rdsMessageBox.Show("نام بانک اطلاعات وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (txtBackupPath.Text.Trim() == "")
                {
                    rdsMessageBox.Show("مسیر پشتیبان وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                objBackup.SaveBackup(txtDatabaseName.Text, txtBackupPath.Text);
                rdsMessageBox.Show("ثبت با موفقیت انجام شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                // Any failure from the permission lookup or the backup call ends here, and the
                // success message is skipped.
                HandleException.GetError(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
