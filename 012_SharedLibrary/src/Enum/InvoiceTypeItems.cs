namespace SharedLibrary.Enum
{
    public enum InvoiceTypeItems
    {
        /// <summary>
        /// None is -1, so BasedInPreInvoice gets 0, PreInvoice 1, up to PurchaseInvoice 4.
        /// </summary>
        None = -1,
        BasedInPreInvoice,
        PreInvoice,
        Invoice,
        ReturnInvoice,
        PurchaseInvoice,
        // Other names the 005 callers use
        BackOffice = 5,
        وضعیت_پیش_فاکتور = PreInvoice, وضعیت_فاکتور = Invoice,
        // The names the permission form uses for the sale and purchase invoice lists
        SinicFactor = Invoice, NoSinicFactor = PurchaseInvoice
    }
}
