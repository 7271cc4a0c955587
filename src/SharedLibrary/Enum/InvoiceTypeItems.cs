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
        // Other names the callers use
        BackOffice = 5,
        وضعیت_پیش_فاکتور = PreInvoice, وضعیت_فاکتور = Invoice,
        // The names the permission form uses for the sale and purchase invoice lists
        SinicFactor = Invoice, NoSinicFactor = PurchaseInvoice,
        // The names the invoice screen's pieces use
        Sale = Invoice, Final = Invoice, ReturnSalesInvoice = ReturnInvoice, BuyInvoice = PurchaseInvoice,
        // Its save's branches: WarehouseReceipt makes the sale invoice (a return's base), Postponed the purchase invoice (type 4)
        WarehouseReceipt = Invoice, PartialFactor = 7, Postponed = PurchaseInvoice, Recipt = 9, SentAndRequest = 10, SentStuffRequest = 11,
        SentAndRequestInSameProject = 12, Sent = 13, SentStuff = 14, Permission = 15, WarehouseInOut = 16
    }
}
