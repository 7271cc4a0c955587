/*
 * Holds one permission line's values, plus a flag computed from the remaining-count text.
 */
namespace SelraRio.WarehouseUI
{
    public class GridPermissionLine
    {
        public int PermissionLineID { get; set; }
        public int GoodCodeID { get; set; }
        public string GoodCode { get; set; }
        public decimal Qty { get; set; }
        public bool NotAllowedLoading { get; set; }
        public decimal QtyReservation { get; set; }
        public string QtyRemainCount { get; set; }
        public string UnitName { get; set; }
        public int? PermissionLineTypesID { get; set; }
        public string PermissionLineTypesName { get; set; }

        /// <summary>
        /// Null or unparsable text counts as zero and yields true; for example "3.5" gives false,
        /// while "0" or "-2" gives true.
        /// </summary>
        public bool Order_NotRemainCount => (decimal.TryParse(QtyRemainCount ?? "0", out var result) ? result : 0) <= 0;
    }
}
