namespace SharedLibrary.Enum
{
    /// <summary>
    /// The document group of the warehouse bills a screen lists (DocGroup of DocType): permissions
    /// are the serial goods documents (1).
    /// </summary>
    public enum WarehouseInOutBillDocType
    {
        Permission = 1,
    }
}
