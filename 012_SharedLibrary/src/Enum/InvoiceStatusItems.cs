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
        // Other names the 005 callers use
        Return = 10
    }
}
