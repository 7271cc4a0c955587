namespace SharedLibrary.Enum
{
    /// <summary>
    /// Starts at 1, so an unset status reads as undefined value 0.
    /// </summary>
    public enum InvoiceStatusItems
    {
        Draft = 1,
        Registered = 2,
        Active = 3,
        Final = 4,
        Paid = 5,
        UnPaid = 6,
        Usual = 7,
        Cancel = 8,
        FinalFactor = 9,
        // Other names the callers use
        Return = 10,
        // The names the invoice screen's pieces use
        New = Draft, Saved = Registered, WarehouseEqual = 11, CantCancel = 12, WarehouseReceiptIsset = 13, Received = 14,
        ReceivedStuff = 15, ClosedInLadingBill = 16, Closed = 17, Inactive = 18
    }
}
