namespace SharedLibrary.WarehouseInOut
{
    /// <summary>
    /// PageNumber and RowsInPage are unsigned, so negative values cannot be sent.
    /// </summary>
    public class GetSimplePaginatedWarehouseInOutLineQueryModel
    {
        public int WarehouseInOutID { get; set; }

        /// <summary>
        /// فعال سازی صفحه بندی
        /// </summary>
        public bool IsActivePaging { set; get; }

        /// <summary>
        /// شماره صفحه
        /// </summary>
        public uint PageNumber { set; get; }

        /// <summary>
        /// تعداد سطر در هر صفحه
        /// </summary>
        public uint RowsInPage { set; get; }
    }
}
