/*
 * Lets the user review a permission's BOM lines in a grid and confirm or cancel them in a modal
 * dialog. The caller must set lstBOM before the form loads, because the grid is bound to it only
 * in the Load handler. Afterwards the caller reads DialogResult, the same list and
 * EnableDiffrenceCol.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Model.View;
using SharedLibrary.Enum;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// Shows the BOM lines a production permission expands to, for review and editing (quantity,
    /// store) before the save goes on. OK returns the edited lstBOM; EnableDiffrenceCol tells the
    /// caller to use the Difference column instead of Qty.
    /// </summary>
    public class PermissionBOM : DevExpress.XtraEditors.XtraForm
    {
        private readonly GridControl grdBOM = new GridControl();
        private readonly GridView grdViewBOM = new GridView();
        private readonly DevExpress.XtraEditors.CheckEdit chkDiffrenceCol = new DevExpress.XtraEditors.CheckEdit();
        private readonly System.Windows.Forms.rdsButton btnOk = new System.Windows.Forms.rdsButton();
        private readonly System.Windows.Forms.rdsButton btnCancel = new System.Windows.Forms.rdsButton();

        public BindingList<PermissionBomView> lstBOM { get; set; }
        public string DateTimeSelectorRequest { get; set; }
        /// <summary>
        /// Read from the check box on every access rather than stored, so it reflects the box at
        /// the moment the caller asks.
        /// </summary>
        public bool EnableDiffrenceCol => chkDiffrenceCol.Checked;

        public PermissionBOM(PermissionFormType _PermissionType)
        {
            Name = "PermissionBOM";
            Text = "BOM";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(900, 450);
            RightToLeft = RightToLeft.Yes;

            grdBOM.Dock = DockStyle.Fill;
            grdBOM.MainView = grdViewBOM;
            grdViewBOM.GridControl = grdBOM;
            chkDiffrenceCol.Properties.Caption = "ثبت با ستون اختلاف";
            chkDiffrenceCol.Dock = DockStyle.Top;
            btnOk.Text = "تایید";
            btnOk.Dock = DockStyle.Bottom;
            // Giving both buttons a DialogResult makes a click end the modal dialog with that
            // result, so no click handlers are needed. AcceptButton and CancelButton below map
            // Enter and Escape to these same buttons.
            btnOk.DialogResult = DialogResult.OK;
            btnCancel.Text = "انصراف";
            btnCancel.Dock = DockStyle.Bottom;
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(grdBOM);
            Controls.Add(chkDiffrenceCol);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            // Binding waits for Load so that lstBOM, which is set after construction, is already
            // in place. Grid edits change the objects in that same list, which is what OK hands
            // back.
            Load += (s, e) => grdBOM.DataSource = lstBOM;
        }
    }
}
