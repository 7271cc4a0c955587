/*
 * Lists the invoice descriptions fetched from the invoice manager, showing each by its title, and
 * returns the full text of the checked ones joined by line breaks. A row is skipped only when an
 * IsActive column exists and is false for it. The OK button is shown only when FromInvoice is set
 * before the form loads. Otherwise the dialog can only be browsed and closed, and Descriptions
 * stays empty.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;

namespace SelraRio.WarehouseUI.Invoice
{
    /// <summary>
    /// The invoice descriptions kept on the server (InvoiceManager.GetInvoiceDescription): the
    /// active ones are listed by title; those checked come back, one per line, in Descriptions
    /// when the form closes with OK. The invoice screen opens it with FromInvoice set.
    /// </summary>
    public class InvoiceDescription : DevExpress.XtraEditors.XtraForm
    {
        private readonly CheckedListBox lstDescriptions = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly System.Windows.Forms.rdsButton btnOk = new System.Windows.Forms.rdsButton { Text = "تایید", Dock = DockStyle.Bottom };
        private DataTable dtDescriptions = new DataTable();

        public bool FromInvoice { get; set; }
        public string Descriptions { get; private set; } = "";

        public InvoiceDescription()
        {
            Name = "InvoiceDescription";
            Text = "شرح فاکتور";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(500, 400);
            Controls.Add(lstDescriptions);
            Controls.Add(btnOk);
            btnOk.Click += btnOk_Click;
            Load += InvoiceDescription_Load;
        }

        private void InvoiceDescription_Load(object sender, EventArgs e)
        {
            try
            {
                dtDescriptions = new InvoiceManager().GetInvoiceDescription();
                foreach (DataRow dr in dtDescriptions.Rows)
                    if (!dtDescriptions.Columns.Contains("IsActive") || dr["IsActive"].ToBoolean())
                        lstDescriptions.Items.Add(new DescriptionItem(dr));
                btnOk.Visible = FromInvoice;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Items keep list order; for example, checking the first and third gives their
            // descriptions on two lines. With nothing checked the result is empty, but
            // DialogResult is still OK.
            Descriptions = string.Join(Environment.NewLine, lstDescriptions.CheckedItems.Cast<DescriptionItem>().Select(i => i.Description));
            DialogResult = DialogResult.OK;
            Close();
        }

        private class DescriptionItem
        {
            public DescriptionItem(DataRow dr)
            {
                // A missing column gives an empty string, so a table without DescriptionTitle
                // shows blank entries.
                Title = dr.Table.Columns.Contains("DescriptionTitle") ? dr["DescriptionTitle"].ToString() : "";
                Description = dr.Table.Columns.Contains("Description") ? dr["Description"].ToString() : "";
            }
            public string Title { get; }
            public string Description { get; }
            /// <summary>
            /// ToString supplies the text that the CheckedListBox shows.
            /// </summary>
            public override string ToString() => Title;
        }
    }
}
