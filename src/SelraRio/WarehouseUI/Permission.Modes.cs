/*
 * Switches the permission form between three UI states: new entry, editing a loaded record, and
 * the read-only default. Each mode sets which controls, grid columns and toolbar accept input, and
 * sets the shared flags EditBool, PermissionID and OnlyEditComment that the rest of the form
 * reads. NewMode and DefaultMode call ClearScreen and reset PermissionID to -1. EditMode keeps the
 * loaded record and looks up its serials by PermissionID, so a record must be loaded before it
 * runs.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using SharedLibrary;
using SelraRio.BusinessLogic;
using System.Runtime.CompilerServices;

namespace SelraRio.WarehouseUI
{
    public partial class Permission : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Mode

        public void NewMode()
        {
            grdPermission.ReadOnly = false;
            // Only the Count, NotAllowedLoading, Comment, TypesID and RevisionID columns stay
            // editable, so unlocking the grid as a whole still leaves every other column fixed.
            foreach (DataGridViewColumn col in grdPermission.Columns)
            {
                col.ReadOnly = !new[] { "Count", "NotAllowedLoading", "Comment", "TypesID", "RevisionID" }.Contains(col.Name);
            }

            tlsAction.Enabled = true;

            // ClearScreen runs before the defaults below are set, so these values are what a new
            // entry starts with.
            ClearScreen();

            EditBool = false;

            btnFindRequest.Enabled = false;
            txtPermissionNo.Enabled = true;
            cmbDocType.Enabled = true;
            txtFromToName.Enabled = true;
            chkIsCheckPermissionsBySecondUnit.Enabled = true;

            txtComment.Enabled = true;
            DateTimeSelectorRequest.Enabled = true;

            DateTimeSelectorRequest.Text = DateTime.Now.ToPersianDate(false);

            chkIsCheckPermissionsBySecondUnit.Checked = false;

            int permissionNo = 0;
            // Takes the last number stored for this period and permission type; if the lookup or
            // the Int32 conversion throws, the box shows int.MaxValue instead.
            try { permissionNo = Convert.ToInt32(objPermission.GetLastPermissionNo(ValidPeriodIDThisStore.ToString(), Extension.ToInt16((object)PermissionType).ToString())); }
            catch { permissionNo = int.MaxValue; }
            txtPermissionNo.Text = permissionNo.ToString();

            pnlActionDGVserials.Enabled = pnlDeleteAllSerialPermission.Enabled = false;
            cmbStoreTo.Enabled = true;
            lblCountPerGoodCode.Text = lblTotalOfPermissionLine.Text = lblAllCount.Text = "(" + "0" + ")";
            btnAddSerialToPermission.Enabled = false;

            InsertWithDiffrenceColumn = false;

            // -1 marks that no stored permission is loaded yet.
            PermissionID = -1;
            chkDrafted.IsOn = true;

        }

        public void EditMode()
        {
            // In comment-only mode just the comment box is unlocked and EditBool set; the grid,
            // toolbar and other fields keep whatever state they already had.
            if (OnlyEditComment)
            {
                txtComment.Enabled = true;
                EditBool = true;
                return;
            }

            grdPermission.ReadOnly = false;
            foreach (DataGridViewColumn col in grdPermission.Columns)
            {
                col.ReadOnly = !new[] { "Count", "NotAllowedLoading", "Comment", "TypesID", "RevisionID" }.Contains(col.Name);
            }
            EditBool = true;
            btnFindRequest.Enabled = false;

            tlsAction.Enabled = true;

            txtPermissionNo.Enabled = true;
            cmbDocType.Enabled = true;
            txtFromToName.Enabled = true;

            txtComment.Enabled = true;
            DateTimeSelectorRequest.Enabled = true;

            pnlActionDGVserials.Enabled = pnlDeleteAllSerialPermission.Enabled = false;
            cmbStoreTo.Enabled = true;
            btnAddSerialToPermission.Enabled = false;

            var dtPermissionSerial = objPermission.GetAllSerialsByPermissionID(PermissionID.ToString());

            // Once the permission has any serial rows the second-unit check is locked; with none
            // it stays editable.
            if (dtPermissionSerial.Rows.Count > 0)
                chkIsCheckPermissionsBySecondUnit.Enabled = false;
            else
                chkIsCheckPermissionsBySecondUnit.Enabled = true;
        }

        public void DefaultMode()
        {
            // Default mode is browse-only: grid and toolbar are locked while the request search is
            // enabled.
            grdPermission.ReadOnly = true;
            tlsAction.Enabled = false;

            ClearScreen();

            EditBool = false;
            btnFindRequest.Enabled = true;

            cmbDocType.Enabled = false;
            txtFromToName.Enabled = false;

            txtComment.Enabled = false;
            DateTimeSelectorRequest.Enabled = false;

            pnlActionDGVserials.Enabled = pnlDeleteAllSerialPermission.Enabled = false;
            cmbStoreTo.Enabled = false;

            chkIsCheckPermissionsBySecondUnit.Enabled = false;

            lblCountPerGoodCode.Text = lblTotalOfPermissionLine.Text = lblAllCount.Text = "(" + "0" + ")";
            btnAddSerialToPermission.Enabled = true;

            PermissionID = -1;
            // Clearing this flag means the next EditMode call unlocks the full form unless the
            // flag is set again first.
            OnlyEditComment = false;
            lblDocInfo.Text = "اطلاعات سند:";
        }

        #endregion
    }
}
