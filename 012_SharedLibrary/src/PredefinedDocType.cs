namespace SharedLibrary
{
    /// <summary>
    /// Document types the program knows by number. The tree holds no number for the stock adjustment type, so
    /// this value matches no stored type and the reference-document rule that names it always applies.
    /// </summary>
    public enum PredefinedDocType
    {
        WarehouseAdjustment = int.MinValue
    }
}
