namespace SelraRio
{
    /// <summary>
    /// IDs of the invoice config rows for the automatic documents (the IDs InvoiceManager reads them by).
    /// </summary>
    public enum AutoDocumentConfig
    {
        AutoDocument = 3,
        AutoStuffWareHouoseInoutDoc = 4,
        AutoWareHouseInOutDoc = 5,
        AutoPermission = 6,
        CheckRemainQtyForPermission = 7,
        ReturnAutoDocument = 11,
        ReturnAutoStuffWareHouoseInoutDoc = 12,
        ReturnAutoWareHouseInOutDoc = 13,
        ReturnAutoPermission = 14
    }
}
