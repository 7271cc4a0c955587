namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// How an invoice is loaded into the form: opened for editing, or taken over (activated) from
    /// another document.
    /// </summary>
    public enum InvoiceLoadHeaderMode
    {
        Edit,
        Activate
    }
}
