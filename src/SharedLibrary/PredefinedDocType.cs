namespace SharedLibrary
{
    /// <summary>
    /// Document types the program knows by number. The stock adjustment type is -1000, the value the warehouse
    /// screen's reference-document rule uses for a type that needs no base document.
    /// </summary>
    public enum PredefinedDocType
    {
        WarehouseAdjustment = -1000
    }
}
