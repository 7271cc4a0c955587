/*
 * Links permits to document types. One grid lists this product's document types, of the stuff or
 * the warehouse kind as chosen by IsStuff, and the other shows the links of the focused type,
 * reloaded through FillGrid whenever the focus moves. New and Edit fill the permit combo for the
 * focused type's kind and direction, unlock the detail group and lock both grids. Save then posts
 * the chosen permit for the focused type, with EditBool deciding whether the focused link's ID or
 * null is sent. Every action first passes the user's button permissions, loaded at startup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model.View;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Enum;
using Utility;

namespace SelraRio
{
    /// <summary>
    /// The permits linked to each document type (warehouse documents, or stuff documents when
    /// isStuff): pick a type, then add, change or remove its permits.
    /// </summary>
    public partial class DocTypesXPermissions : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private readonly DocTypeXPermissionManager objDocTypeXPermission = new DocTypeXPermissionManager();
        /// <summary>
        /// Set once in the constructor; it picks the kind of document types, the active period and
        /// the stuff or warehouse permit form types.
        /// </summary>
        private readonly bool IsStuff;
        /// <summary>
        /// Loaded in Load; btn_Click checks each action against it.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// Set by EditMode and cleared by NewMode; while true, Save sends the focused link's ID
        /// instead of null.
        /// </summary>
        private bool EditBool;

        public DocTypesXPermissions(bool isStuff)
        {
            InitializeComponent();
            IsStuff = isStuff;
            // btn_Click has no case for printing, so its button is hidden and its caption cleared.
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Text = "";
        }

        private void DocTypesXPermissions_Load(object sender, EventArgs e)
        {
            try
            {
                // Unlocks the grids before any data is bound.
                DefaultMode();
                // Kind "2" is asked for when IsStuff is set, and "1" otherwise.
                grdDocType.DataSource = new DocTypeManager().GetDocType(General.ProductID.ToString(), IsStuff ? "2" : "1");
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdViewDocType.Columns)
                    col.Visible = col.FieldName == "Code" || col.FieldName == "Name";
                if (grdViewDocType.Columns["Code"] != null) grdViewDocType.Columns["Code"].Caption = "کد";
                if (grdViewDocType.Columns["Name"] != null) grdViewDocType.Columns["Name"].Caption = "نوع سند";
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
                // Shows the links of whichever type is focused after loading, or an empty list
                // when none is.
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>The focused document type's ID, or -1.</summary>
        private int DocTypeID => grdViewDocType.FocusedRowObject == null ? -1 : grdViewDocType.GetFocusedRowCellValue("ID").ToInt32();

        /// <summary>The permits of the active period of the document's kind (receipt or exit by the type's action).</summary>
        private void FillCmbPermission()
        {
            // Takes the key of the first active period whose IsStuffStore matches IsStuff. With no
            // active periods or no match it is 0.
            int periodID = General.ActivePeriod?.FirstOrDefault(p => p.Value.IsStuffStore == IsStuff).Key ?? 0;
            // A negative ActionCode on the focused type counts as an exit, and zero or more as a
            // receipt; for example, -1 with IsStuff set gives ExitStuff. With no type focused it
            // is a receipt.
            bool isExit = grdViewDocType.FocusedRowObject != null && grdViewDocType.GetFocusedRowCellValue("ActionCode").ToInt32() < 0;
            PermissionFormType type = IsStuff ? (isExit ? PermissionFormType.ExitStuff : PermissionFormType.ReciptStuff) : (isExit ? PermissionFormType.Exit : PermissionFormType.Receipt);
            // Only Item1 of the result is bound; the combo shows PermissionNo and keeps
            // PermissionID.
            cmbPermission.Properties.DataSource = new PermissionManager(type).GetPermissionForUserXPermission((int)type, periodID, 1, int.MaxValue, false).Item1;
            cmbPermission.Properties.DisplayMember = "PermissionNo";
            cmbPermission.Properties.ValueMember = "PermissionID";
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                btnActions.Cancel = false;
                var btn = (SimpleButton)sender;
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnActions.Cancel = true;
                    return;
                }
                switch (btn.Name)
                {
                    case "btnNew":
                        // A link needs a document type, so New is refused when none is focused.
                        if (DocTypeID == -1)
                        {
                            btnActions.Cancel = true;
                            return;
                        }
                        FillCmbPermission();
                        // The combo is refilled for the focused type, then cleared so no earlier
                        // choice carries over.
                        cmbPermission.EditValue = null;
                        NewMode();
                        break;
                    case "btnEdit":
                        if (grdViewDocTypeXPermission.FocusedRowObject == null)
                        {
                            btnActions.Cancel = true;
                            return;
                        }
                        FillCmbPermission();
                        // Set after FillCmbPermission, so the value is matched against the freshly
                        // loaded permits.
                        cmbPermission.EditValue = grdViewDocTypeXPermission.GetFocusedRowCellValue("PermissionID");
                        EditMode();
                        break;
                    case "btnSave":
                        if (cmbPermission.EditValue.IsNullOrEmpty())
                        {
                            rdsMessageBox.Show("مجوز انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            btnActions.Cancel = true;
                            return;
                        }
                        // ID stays null for a new link and takes the focused link's ID in edit
                        // mode. The link always goes to the focused type, which cannot change
                        // while the grids are locked.
                        int? ID = null;
                        if (EditBool)
                            ID = grdViewDocTypeXPermission.GetFocusedRowCellValue("ID").ToInt32();
                        objDocTypeXPermission.SaveDocTypeXPermission(ID, cmbPermission.EditValue.ToInt32(), DocTypeID);
                        FillGrid();
                        DefaultMode();
                        break;
                    case "btnDelete":
                        if (grdViewDocTypeXPermission.FocusedRowObject == null)
                            return;
                        // Deletes the focused link by its ID at once, then reloads the links of
                        // the same type.
                        objDocTypeXPermission.DeleteDocTypeXPermissionByID(grdViewDocTypeXPermission.GetFocusedRowCellValue("ID").ToInt32());
                        FillGrid();
                        break;
                    case "btnCancel":
                        // Drops the combo choice, unlocks the grids and reloads the links.
                        DefaultMode();
                        FillGrid();
                        break;
                    case "btnExcel":
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls";
                        sfd.RestoreDirectory = true;
                        if (sfd.ShowDialog() == DialogResult.OK && sfd.FileName != "")
                        {
                            // FilterIndex counts from 1: index 1 is the .xlsx filter, and any
                            // other index writes the older .xls format.
                            if (sfd.FilterIndex == 1) grdViewDocTypeXPermission.ExportToXlsx(sfd.FileName);
                            else grdViewDocTypeXPermission.ExportToXls(sfd.FileName);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure marks the action cancelled and is reported through HandleException.
                btnActions.Cancel = true;
                HandleException.GetError(ex);
            }
        }

        private void NewMode()
        {
            grpDetail.Enabled = true;
            // Both grids are locked while editing, so the focused type and link that Save reads
            // cannot change.
            grdDocType.Enabled = grdDocTypeXPermission.Enabled = false;
            EditBool = false;
        }

        private void DefaultMode()
        {
            grdDocType.Enabled = grdDocTypeXPermission.Enabled = true;
            grpDetail.Enabled = false;
        }

        private void EditMode()
        {
            grdDocType.Enabled = grdDocTypeXPermission.Enabled = false;
            grpDetail.Enabled = true;
            EditBool = true;
        }

        /// <summary>The links of the focused document type.</summary>
        private void FillGrid()
        {
            try
            {
                // With no focused type, or a null result from the manager, the grid gets an empty
                // list of the same view model. The column settings below then still find the ID,
                // DocTypeID and PermissionID columns.
                grdDocTypeXPermission.DataSource = DocTypeID == -1
                    ? new List<SharedLibrary.Permission.DocTypeXPermission.ViewModel>()
                    : objDocTypeXPermission.GetDocTypeXPermissionByDocTypeID(DocTypeID) ?? new List<SharedLibrary.Permission.DocTypeXPermission.ViewModel>();
                grdViewDocTypeXPermission.Columns["ID"].Visible = false;
                grdViewDocTypeXPermission.Columns["DocTypeID"].Visible = false;
                grdViewDocTypeXPermission.Columns["PermissionID"].Caption = "مجوز";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void grdViewDocType_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            // Each newly focused type shows its own links.
            FillGrid();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help for this form.
            General.ShowHelp(this);
        }
    }
}
