/*
 * Flat line row for paged display, holding the good, serial, barcode, prices, permission and good
 * code fields. Both prices are nullable, and Qty2 is not.
 */
namespace SharedLibrary.WarehouseInOutLine
{
    public class GetSimplePaginatedWarehouseInOutLineViewModel
    {

        public int ID { get; set; }
        public int GoodID { get; set; }
        public string Serial { get; set; }
        public string Barcode { get; set; }
        public string ProductDate { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? TotalPrice { get; set; }
        public int? PermissionLineID { get; set; }
        public string PermissionCode { get; set; }
        public int GoodCodeID { get; set; }
        public string GoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public decimal Qty { get; set; }
        /// <summary>
        /// Unlike WarehouseInOutLineViewModel, Qty2 is non-nullable here, so an unset value
        /// defaults to 0.
        /// </summary>
        public decimal Qty2 { get; set; }
        public string UnitName { get; set; }
        public string SecUnitName { get; set; }
    }
}
