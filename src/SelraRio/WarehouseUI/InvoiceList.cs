/*
 * A modal picker that lists invoices of one type in a read-only grid and records the chosen
 * invoice's ID before closing. The grid is filled on Load, so a caller must set FromPermissionForm
 * and StoreID before showing the form. With FromPermissionForm set, the store-filtered query is
 * used. The select button and a double-click on the grid share one handler. Escape, or a click
 * with no focused row, closes or leaves the form without setting InvoiceHeaderID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Enum;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// Picks an invoice of the given type (of the store when opened from the permission form).
    /// The picked invoice comes back in InvoiceHeaderID (0: none).
    /// </summary>
    public class InvoiceList : BaseFormBrowser
    {
        private readonly InvoiceManager objInvoice = new InvoiceManager();
        private readonly System.Windows.Forms.rdsButton btnSelect = new System.Windows.Forms.rdsButton();
        private readonly GridControl grdInvoice = new GridControl();
        private readonly GridView grdViewInvoice = new GridView();
        private readonly InvoiceTypeItems InvoiceType;

        public bool FromPermissionForm { get; set; }
        public int StoreID { get; set; }
        public int InvoiceHeaderID { get; private set; }

        public InvoiceList(InvoiceTypeItems _InvoiceType)
        {
            InvoiceType = _InvoiceType;
            Name = "InvoiceList";
            Text = "فهرست فاکتورها";
            StartPosition = FormStartPosition.Manual;
            Size = new System.Drawing.Size(800, 400);
            RightToLeft = RightToLeft.Yes;
            KeyPreview = true;

            btnSelect.Text = "انتخاب";
            btnSelect.Dock = DockStyle.Bottom;
            btnSelect.Click += btnSelect_Click;
            grdInvoice.Dock = DockStyle.Fill;
            grdInvoice.MainView = grdViewInvoice;
            grdViewInvoice.GridControl = grdInvoice;
            grdViewInvoice.OptionsBehavior.Editable = false;
            grdViewInvoice.DoubleClick += btnSelect_Click;
            Controls.Add(grdInvoice);
            Controls.Add(btnSelect);
            Load += InvoiceList_Load;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        private void InvoiceList_Load(object sender, EventArgs e)
        {
            try
            {
                // Page 1 with int.MaxValue rows fetches every invoice in one page, and the empty
                // string applies no filter. If the query throws, the error is reported and the
                // grid stays empty.
                grdInvoice.DataSource = FromPermissionForm
                    ? objInvoice.GetInvoiceForPermissionForm((int)InvoiceType, 1, int.MaxValue, "", StoreID)
                    : objInvoice.GetInvoice((int)InvoiceType, 1, int.MaxValue, "");
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // GetDataRow yields null when no data row is focused, for example on an empty grid, so
            // the form stays open and InvoiceHeaderID is left unchanged.
            if (!(grdViewInvoice.GetDataRow(grdViewInvoice.FocusedRowHandle) is DataRow row))
                return;
            // The two queries may name the key column differently, so InvoiceHeaderID is preferred
            // and ID is the fallback.
            InvoiceHeaderID = (row.Table.Columns.Contains("InvoiceHeaderID") ? row["InvoiceHeaderID"] : row["ID"]).ToInt32();
            Close();
        }
    }
}
