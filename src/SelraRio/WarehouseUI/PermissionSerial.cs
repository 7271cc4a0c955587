/*
 * Scans serials into an existing permission one at a time, with the permission's stored serials
 * listed below the entry box. On Enter the serial is resolved to a good and matched to the
 * permission line with the same good code. It is then inserted against that line and the list is
 * reloaded. Any failure, including the not-found, repeated and wrong-good cases raised here, is
 * shown as a message. The box is cleared either way.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Model.Table.Permission;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Enum;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// Reads serials into a permission: each serial is looked up for the permission, put on the
    /// permission line of its good code and listed. With InsertNewUserXPermission the current
    /// user is joined to the permission at the first serial.
    /// </summary>
    public class PermissionSerial : DevExpress.XtraEditors.XtraForm
    {
        private readonly PermissionManager objPermission;
        private readonly UsersManager objUser = new UsersManager();
        private readonly PermissionInfo Info;
        private readonly PermissionFormType PermissionType;
        private readonly System.Windows.Forms.rdsTextBox txtSerial = new System.Windows.Forms.rdsTextBox();
        private readonly DataGridView grdSerials = new DataGridView();

        public int? BasePermissionID { get; set; }
        public bool InsertNewUserXPermission { get; set; }

        public PermissionSerial(PermissionInfo _Info, PermissionFormType _PermissionType)
        {
            Info = _Info;
            PermissionType = _PermissionType;
            objPermission = new PermissionManager(_PermissionType);
            Name = "PermissionSerial";
            Text = "سریال های مجوز " + Info.PermissionNo;
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(600, 450);
            RightToLeft = RightToLeft.Yes;

            txtSerial.Dock = DockStyle.Top;
            txtSerial.KeyDown += txtSerial_KeyDown;
            grdSerials.Dock = DockStyle.Fill;
            grdSerials.ReadOnly = true;
            grdSerials.AllowUserToAddRows = false;
            Controls.Add(grdSerials);
            Controls.Add(txtSerial);
            Load += (s, e) => FillSerials();
        }

        private void FillSerials()
        {
            try
            {
                // Refetches every serial of the permission. It runs at load and after each
                // successful insert, so the grid shows what is stored.
                grdSerials.DataSource = objPermission.GetPermissionSerialsByPermissionID(Info.PermissionID.ToString());
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void txtSerial_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys other than Enter, and blank input, are ignored.
            if (e.KeyCode != Keys.Enter || txtSerial.Text.Trim() == "")
                return;
            try
            {
                var good = objPermission.GetGoodByBarcodeForPermissionSerials(txtSerial.Text.Trim(), Info.SourceStore?.ID, Info.PermissionPeriodID, (int)PermissionType, Info.PermissionID);
                // A null result and a non-empty SerialRepetedMsg both become exceptions, so the
                // single catch below shows them the same way.
                if (good == null)
                    throw new Exception("سریال یافت نشد");
                if (!good.SerialRepetedMsg.IsNullOrEmpty())
                    throw new Exception(good.SerialRepetedMsg);
                // Lines are fetched again for each scan. If several lines share the good code, the
                // serial goes on the first one returned.
                var line = objPermission.GetPermissionLineByPermissionID(Info.PermissionID.ToString()).Rows.Cast<DataRow>()
                    .FirstOrDefault(r => r["GoodCodeID"].ToInt32() == good.GoodCodeID);
                if (line == null)
                    throw new Exception("کالای این سریال در مجوز نیست");
                // The line key comes from PermissionLineID when the table has that column, and
                // from ID otherwise.
                objPermission.InsertPermissionSerials("-1", good.Serial, (line.Table.Columns.Contains("PermissionLineID") ? line["PermissionLineID"] : line["ID"]).ToString(),
                    ((int)PermissionType).ToString(), General.CurrentUserID.ToString(), null, null, good.GoodID.ToString());
                if (InsertNewUserXPermission)
                {
                    objUser.SaveUserXPermission(null, General.CurrentUserID, Info.PermissionID);
                    // Cleared after the first join, so later serials in this dialog do not save
                    // the user link again.
                    InsertNewUserXPermission = false;
                }
                FillSerials();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after success and after error alike.
                txtSerial.Text = "";
            }
        }
    }
}
