/*
 * One good row returned by the barcode-type lookup, with an optional second quantity and optional
 * second existence value.
 */
namespace SharedLibrary.FixWarehouseInOut.GetGoodByBarcodeTypeForFixWarehouseInOut
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string Serial { get; set; }
        public string Barcode { get; set; }
        public int GoodCodeID { get; set; }
        public decimal Qty { get; set; }
        public decimal? Qty2 { get; set; }
        public decimal IsExist { get; set; }
        public decimal? IsExist2 { get; set; }
        public int? WarehouseInOutID { get; set; }
        public string DocInfo { get; set; }
        public string Pallet { get; set; }
        /// <summary>
        /// Computed on every read by negating IsNullOrDBNullOrEmpty applied to Pallet; nothing is
        /// stored.
        /// </summary>
        public bool ReadWithPallet => !Pallet.IsNullOrDBNullOrEmpty();
    }

}
