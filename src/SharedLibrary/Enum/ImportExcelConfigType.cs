namespace SharedLibrary.Enum
{
    /// <summary>
    /// Values start at 1, so default(ImportExcelConfigType) is 0, which names no member.
    /// </summary>
    public enum ImportExcelConfigType
    {
        NormalHav = 1,
        /// <summary>
        /// روان
        /// </summary>
        MovHav = 2,
        StuffNormalHav = 3,
        StuffMovHav = 4,
        Receipt = 5,
        Produce = 6,
        ImportAsset = 7,
        // Other names the callers use
        WarehouseReceipt = 8, WarehouseDraft = 9, Draft = 10,
        // Other names the permission form uses
        Exit = NormalHav, PermissionLineExcel = NormalHav, Enter = MovHav, WarehouseInOut = MovHav, Production = Produce, Sale = Receipt, BuildProduct = Receipt
    }
}
