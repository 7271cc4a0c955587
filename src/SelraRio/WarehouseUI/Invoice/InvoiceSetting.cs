/*
 * Maintains the invoice descriptions (title, text and an active flag) and shows the invoice
 * configuration rows read-only beside them. Every toolbar button goes through btnActions_Click,
 * which checks the user's permission by the clicked button's name and then switches on that same
 * name. Setting btnActions.Cancel tells the toolbar that the action did not go through. New and
 * Edit unlock the detail panel and lock the grid, and Save and Cancel return to DefaultMode.
 * EditBool, set by the two mode methods, decides whether Save updates the focused row or inserts a
 * new one.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Model.View;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio.WarehouseUI.Invoice
{
    /// <summary>
    /// The invoice settings: the invoice descriptions (title, text, active) that the invoice screen
    /// picks from (InvoiceDescription), kept with InvoiceManager's description methods, and the
    /// invoice configuration rows (GetInvoiceConfig) listed beside them.
    /// </summary>
    public partial class InvoiceSetting : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// One InvoiceManager instance serves the description list, its saves and deletes, and the
        /// configuration grid.
        /// </summary>
        private InvoiceManager objInvoice = new InvoiceManager();
        /// <summary>
        /// Stays null until the end of Load, after both grids have been filled.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// NewMode sets it to false and EditMode sets it to true. Save reads it to choose between
        /// updating the focused row and inserting a new one.
        /// </summary>
        private bool EditBool;

        public InvoiceSetting()
        {
            InitializeComponent();
            // The print button is hidden, and the switch in btnActions_Click has no case for it.
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Text = "";
        }

        private void InvoiceSetting_Load(object sender, EventArgs e)
        {
            // DefaultMode runs before FillGrid, so the detail fields start locked while FillGrid
            // fills them from the first row.
            DefaultMode();
            FillGrid();
            try
            {
                // The configuration grid has its own try block, so a failure here still lets the
                // permissions load below.
                grdConfig.DataSource = objInvoice.GetInvoiceConfig();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
        }

        private void btnActions_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel is reset on every click, so a refusal on an earlier click does not carry
                // over to this one.
                btnActions.Cancel = false;
                // The cast expects a SimpleButton. Its Name (btnNew, btnEdit, and so on) is the
                // key for both the permission lookup and the switch.
                SimpleButton btn = (SimpleButton)sender;
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    btnActions.Cancel = true;
                    return;
                }
                switch (btn.Name)
                {
                    case "btnNew":
                        ClearTexts();
                        NewMode();
                        txtTitle.Focus();
                        break;
                    case "btnEdit":
                        // With an empty list there is nothing to edit, so Cancel is set and the
                        // form stays in its current mode.
                        if (grdViewDescription.RowCount == 0)
                        {
                            btnActions.Cancel = true;
                            return;
                        }
                        EditMode();
                        break;
                    case "btnSave":
                        // A title that is empty or only spaces stops the save, keeps the panel
                        // open and returns focus to the title.
                        if (txtTitle.Text.Trim() == "")
                        {
                            rdsMessageBox.Show("عنوان شرح وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            txtTitle.Focus();
                            btnActions.Cancel = true;
                            return;
                        }
                        // -1 asks InserUpdateInvoiceDescription for an insert. In edit mode, the
                        // focused row's hidden ID is sent so that row is updated. For example,
                        // editing the row with ID 7 sends 7, and New sends -1.
                        int ID = EditBool && grdViewDescription.RowCount > 0 ? grdViewDescription.GetFocusedRowCellValue("ID").ToInt32() : -1;
                        objInvoice.InserUpdateInvoiceDescription(ID, txtTitle.Text, txtDescription.Text, chkIsActive.Checked);
                        // FillGrid runs before DefaultMode, so the grid shows the saved row and
                        // the fields reload from the focused row before they are locked again.
                        FillGrid();
                        DefaultMode();
                        break;
                    case "btnDelete":
                        // Delete on an empty list returns without doing anything, and Cancel stays
                        // false.
                        if (grdViewDescription.RowCount == 0)
                            return;
                        // The focused row is deleted by its hidden ID, and the reload refills the
                        // fields from the new focused row.
                        objInvoice.DeleteInvoiceDescriptionByID(grdViewDescription.GetFocusedRowCellValue("ID").ToInt32());
                        FillGrid();
                        break;
                    case "btnCancel":
                        // Cancel throws away unsaved edits by locking the panel and reloading,
                        // which puts the fields back to the focused row's stored values.
                        DefaultMode();
                        FillGrid();
                        break;
                    case "btnExcel":
                        SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                        saveFileDialog1.Filter = "Excel files (*.xlsx)|*.xlsx";
                        saveFileDialog1.RestoreDirectory = true;
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
                            grdViewDescription.ExportToXlsx(saveFileDialog1.FileName);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure also sets Cancel, so the toolbar does not move on as if the action
                // had succeeded.
                btnActions.Cancel = true;
                HandleException.GetError(ex);
            }
        }

        private void NewMode()
        {
            grpDetail.Enabled = true;
            // The grid is disabled while the detail panel is open, so the focus cannot move and
            // overwrite the fields being edited.
            grdDescription.Enabled = false;
            EditBool = false;
        }

        private void EditMode()
        {
            grpDetail.Enabled = true;
            grdDescription.Enabled = false;
            EditBool = true;
        }

        private void DefaultMode()
        {
            grdDescription.Enabled = true;
            grpDetail.Enabled = false;
        }

        private void FillGrid()
        {
            try
            {
                grdDescription.DataSource = objInvoice.GetInvoiceDescription();
                // Each column is checked for null before it is changed, because the columns come
                // from whatever GetInvoiceDescription returns. ID is hidden but can still be read
                // through GetFocusedRowCellValue for Save and Delete.
                if (grdViewDescription.Columns["ID"] != null)
                    grdViewDescription.Columns["ID"].Visible = false;
                if (grdViewDescription.Columns["DescriptionTitle"] != null)
                    grdViewDescription.Columns["DescriptionTitle"].Caption = "عنوان";
                if (grdViewDescription.Columns["Description"] != null)
                    grdViewDescription.Columns["Description"].Caption = "شرح";
                if (grdViewDescription.Columns["IsActive"] != null)
                    grdViewDescription.Columns["IsActive"].Caption = "فعال";
                // The fields are refilled after rebinding so they match the new focused row.
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void ClearTexts()
        {
            txtTitle.Text = "";
            txtDescription.Text = "";
            // A new description starts out active.
            chkIsActive.Checked = true;
        }

        private void FillTexts()
        {
            // With no rows, the fields fall back to blank text and an active flag.
            if (grdViewDescription.RowCount == 0)
            {
                ClearTexts();
                return;
            }
            // Null or empty cell values become empty strings, so the text boxes never receive
            // null.
            txtTitle.Text = grdViewDescription.GetFocusedRowCellValue("DescriptionTitle").IsNullOrEmpty() ? "" : grdViewDescription.GetFocusedRowCellValue("DescriptionTitle").ToString();
            txtDescription.Text = grdViewDescription.GetFocusedRowCellValue("Description").IsNullOrEmpty() ? "" : grdViewDescription.GetFocusedRowCellValue("Description").ToString();
            chkIsActive.Checked = grdViewDescription.GetFocusedRowCellValue("IsActive").ToBoolean();
        }

        private void grdViewDescription_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // Keeps the detail fields in step with the grid focus in default mode. The grid is
                // disabled while New or Edit is open.
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
