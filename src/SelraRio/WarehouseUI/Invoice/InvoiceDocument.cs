/*
 * Pages the invoices of one chosen invoice type into a grid, 50 rows at a time, and shows the
 * lines of whichever invoice row has focus. Load fills the type list and the user's button
 * permissions, and choosing a type fills the status list. Search, Next and Previous set Page and
 * call FillGrid, which recomputes PageCount from the count query before it fetches the page, so
 * Page and PageCount are state shared by the paging buttons and FillGrid. The status button writes
 * the chosen status to the focused invoice and then reloads the same page so the grid shows the
 * new value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Model.View;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio.WarehouseUI.Invoice
{
    /// <summary>
    /// The list of invoices of one invoice type, a page at a time (InvoiceManager.GetInvoice with
    /// GetCountOfInvoice for the page count); the focused invoice's lines are shown
    /// (GetInvoiceByInvoiceID) and its status can be changed (UpdateInvoiceStatusByInvoiceHeaderID).
    /// </summary>
    public partial class InvoiceDocument : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One InvoiceManager instance serves every query and update on this form.
        /// </summary>
        private InvoiceManager objInvoice = new InvoiceManager();
        /// <summary>
        /// Filled once in Load and read by btnChangeStatus and btnExcel, which look up a permission
        /// by button name. It is an empty list until Load runs.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission = new List<ButtonPermission>();
        /// <summary>
        /// Page size passed to GetInvoice and used as the divisor when PageCount is computed.
        /// </summary>
        private const int RowsOfPage = 50;
        /// <summary>
        /// The current page, counting from 1. Search resets it to 1, and Next and Previous move it
        /// within 1..PageCount.
        /// </summary>
        private int Page = 1;
        /// <summary>
        /// Recomputed by every FillGrid and used by Next as the upper bound. It starts at 1, so
        /// Next does nothing before the first search.
        /// </summary>
        private int PageCount = 1;

        public InvoiceDocument()
        {
            InitializeComponent();
        }

        private void InvoiceDocument_Load(object sender, EventArgs e)
        {
            try
            {
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
                cmbInvoiceType.ValueMember = "InvoiceTypeID";
                cmbInvoiceType.DisplayMember = "InvoiceTypename";
                cmbInvoiceType.DataSource = objInvoice.GetInvoiceType();
                // The selection is cleared after binding so that no type is chosen at first, which
                // keeps the status list empty and makes FillGrid ask for a type.
                cmbInvoiceType.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void cmbInvoiceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The old statuses are cleared first, so a type value of 0 or below leaves the
                // list empty instead of showing the previous type's statuses.
                cmbInvoiceStatus.DataSource = null;
                if (cmbInvoiceType.SelectedValue.ToInt32() <= 0)
                    return;
                cmbInvoiceStatus.ValueMember = "InvoiceStatusID";
                cmbInvoiceStatus.DisplayMember = "InvoiceStatusName";
                cmbInvoiceStatus.DataSource = objInvoice.GetInvoiceStatus(cmbInvoiceType.SelectedValue.ToInt32());
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A new search always starts again on the first page, because the number of pages may
            // be different now.
            Page = 1;
            FillGrid();
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            // Next stops at the PageCount computed by the latest FillGrid, and Previous stops at
            // page 1.
            if (Page >= PageCount)
                return;
            Page++;
            FillGrid();
        }

        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            if (Page <= 1)
                return;
            Page--;
            FillGrid();
        }

        private void FillGrid()
        {
            try
            {
                if (cmbInvoiceType.SelectedValue.ToInt32() <= 0)
                {
                    rdsMessageBox.Show("لطفا نوع فاکتور را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                int InvoiceTypeID = cmbInvoiceType.SelectedValue.ToInt32();
                DataTable dtCount = objInvoice.GetCountOfInvoice(InvoiceTypeID, "");
                // An empty count result counts as zero invoices.
                int count = dtCount.Rows.Count > 0 ? dtCount.Rows[0][0].ToInt32() : 0;
                // This is ceiling division with a floor of 1. For example, 120 invoices give (120
                // + 49) / 50 = 3 pages, 100 give 2, and 0 invoices still give 1, so the label
                // reads "1 / 1".
                PageCount = Math.Max(1, (count + RowsOfPage - 1) / RowsOfPage);
                grdInvoice.DataSource = objInvoice.GetInvoice(InvoiceTypeID, Page, RowsOfPage, "");
                lblPage.Text = Page + " / " + PageCount;
                // The line grid is refreshed after the page loads, so it matches the focused row
                // of the new page, or is cleared when the page is empty.
                ShowLines();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Takes InvoiceHeaderID from the focused row and falls back to the ID column when that
        /// value is null, DBNull or empty. It gives 0 when the grid has no rows, and callers treat
        /// 0 as "nothing selected".
        /// </summary>
        private int FocusedInvoiceID => grdViewInvoice.RowCount == 0 ? 0 : grdViewInvoice.GetFocusedRowCellValue("InvoiceHeaderID").IsNullOrDBNullOrEmpty() ? grdViewInvoice.GetFocusedRowCellValue("ID").ToInt32() : grdViewInvoice.GetFocusedRowCellValue("InvoiceHeaderID").ToInt32();

        private void ShowLines()
        {
            // A null data source clears the line grid when no invoice is focused.
            grdLines.DataSource = FocusedInvoiceID > 0 ? objInvoice.GetInvoiceByInvoiceID(FocusedInvoiceID) : null;
        }

        private void grdViewInvoice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                ShowLines();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnChangeStatus_Click(object sender, EventArgs e)
        {
            try
            {
                // Changing the status is gated by the "btnEdit" permission, not by a permission
                // named after this button.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, "btnEdit"))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (FocusedInvoiceID <= 0)
                {
                    rdsMessageBox.Show("ابتدا یک/چند سطر را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (cmbInvoiceStatus.SelectedValue.ToInt32() <= 0)
                {
                    rdsMessageBox.Show("وضعیت فاکتور انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Only the focused invoice is updated. The reload keeps the current Page, so the
                // user stays on the same page.
                objInvoice.UpdateInvoiceStatusByInvoiceHeaderID(FocusedInvoiceID, cmbInvoiceStatus.SelectedValue.ToInt32());
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Export needs the "btnExcel" permission.
            if (!General.Instance.GetButtonPermission(lstButtonPermission, "btnExcel"))
            {
                rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SaveFileDialog saveFileDialog1 = new SaveFileDialog { Filter = "Excel files (*.xlsx)|*.xlsx", RestoreDirectory = true };
            // The export writes the invoice grid view as loaded, which holds only the current
            // page.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
                grdViewInvoice.ExportToXlsx(saveFileDialog1.FileName);
        }
    }
}
