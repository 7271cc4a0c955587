namespace SelraRio.WarehouseUI.Invoice
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class InvoiceDocument : DevExpress.XtraEditors.XtraForm
    {
        public InvoiceDocument()
        {
            Text = "لیست اسناد فاکتور";
        }
    }
}
