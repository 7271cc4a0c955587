namespace SharedLibrary.Enum
{
    /// <summary>
    /// Document group of the doc types (the DocGroup value sent with GetDocType).
    /// </summary>
    public enum WarehouseInOutBillDocType : byte
    {
        Permission = 1
    }
}
